using System;
using System.Linq;
using System.Net;
using FMMediaSourceLib;

namespace AlvaLin
{
	public class Detector : IDetector
	{
		private uint m_error;

		private bool m_completed;

		/// <summary>
		/// Zero, or DetectorError.Namespace + 1 when no link of the info answered.
		/// </summary>
		public uint Error
		{
			get
			{
				return m_error;
			}
		}

		public bool isCompleted
		{
			get
			{
				return m_completed;
			}
		}

		public Detector()
		{
		}

		/// <summary>
		/// DONTUSE does nothing; otherwise asks each link of info (HTTP HEAD) and succeeds when one answers.
		/// </summary>
		public bool Open(SingleVideoInfo info, DetectMode level)
		{
			bool answered = level == DetectMode.DONTUSE
				|| (info.VideoLink != null && info.VideoLink.Any(link => Answers(link.m_url)));
			m_error = answered ? 0 : DetectorError.Namespace + 1;
			m_completed = true;
			return answered;
		}

		private static bool Answers(string url)
		{
			try
			{
				WebRequest request = WebRequest.Create(url);
				request.Method = "HEAD";
				using (request.GetResponse())
					return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
