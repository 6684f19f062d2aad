/*
 * An I/O exception for RTMP failures that can carry the raw output of the dump tool.
 */
using System.IO;

namespace AlvaLin
{
    public class RtmpException : IOException
    {
        public RtmpException()
            : base() { }

        public RtmpException(string message)
            : base(message) { }

        public RtmpException(string message, string rtmpDumpOutput)
            : base(message)
        {
            this.RtmpDumpOutput = rtmpDumpOutput;
        }

        /// <summary>
        /// Set only by the two-argument constructor; otherwise it is null.
        /// </summary>
        public string RtmpDumpOutput { get; }
    }
}
