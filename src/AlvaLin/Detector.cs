using FMMediaSourceLib;

namespace AlvaLin
{
	public class Detector : IDetector
	{
		/// <summary>
		/// Always zero, whatever Open received.
		/// </summary>
		public uint Error
		{
			get
			{
				return 0u;
			}
		}

		public bool isCompleted
		{
			get
			{
				return true;
			}
		}

		public Detector()
		{
		}

		/// <summary>
		/// Returns true at once and never reads info or level.
		/// </summary>
		public bool Open(SingleVideoInfo info, DetectMode level)
		{
			return true;
		}
	}
}
