using System;
using System.Runtime.CompilerServices;

using AlvaLin;

namespace ValriNo.SupportedSite
{
	/// <summary>
	/// Handler for the Tube8 site; its constructor passes SiteID.TUBE8_COM to AbstractSite.
	/// </summary>
	public class Tube8 : AbstractSite
	{
		/// <summary>
		/// Keep this value equal to the id given to the base constructor, or the two will disagree.
		/// </summary>
		public override SiteID SiteID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return global::AlvaLin.SiteID.TUBE8_COM;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Tube8() : base(global::AlvaLin.SiteID.TUBE8_COM)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private long ToTimestamp(DateTime time)
		{
			return 0L;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override AbstractInfo Parse(PageData page)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RequestSource(string url, ref string htmlDocument, string refer)
		{
		}
	}
}
