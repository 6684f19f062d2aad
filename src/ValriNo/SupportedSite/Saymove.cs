using System.Runtime.CompilerServices;

using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Handler for the Saymove site, derived from AbstractSite like the other site handlers.
	/// </summary>
	public class Saymove : AbstractSite
	{
		/// <summary>
		/// Must return the same id passed to the base constructor below; change both together.
		/// </summary>
		public override SiteID SiteID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return global::AlvaLin.SiteID.SAYMOVE;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Saymove() : base(global::AlvaLin.SiteID.SAYMOVE)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string DecodeText(string text)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetValue(string text, string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string CleanText(string text)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override AbstractInfo Parse(PageData page)
		{
			return null;
		}
	}
}
