/*
 * Holds RTMP connection settings as a serializable struct; additionalParam stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace AlvaLin
{
	
	[Serializable]
	public struct RtmpConnectionInfo
	{
		
		public string app;

		
		public string playpath;

		
		public string pageUrl;

		
		public string flashUrl;

		
		public List<string> additionalParam;
	}
}
