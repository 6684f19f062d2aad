using System;
using System.Collections.Generic;

namespace AlvaLin
{
    /// <summary>
    /// Track Download Information
    /// </summary>
    public sealed class TrackDownloadInfo
    {
        /// <summary>
        /// information about different types of demuxes
        /// </summary>
        /// <remarks>you will need to downcast in order to get to appropriate type</remarks>
        private DemuxInfoType _demuxInfo = null;

        /// <summary>
        /// Typed as the base demux info, so callers downcast to reach the specific details. It is
        /// null until set.
        /// </summary>
        public DemuxInfoType DemuxInfo
        {
            get
            {
				return _demuxInfo;
            }
            set { _demuxInfo = value; }
        }

        /// <summary>
        /// index of the track within complete presentation 
        /// </summary>
        private UInt32 _trackNumber;

        /// <summary>
        /// The index is unsigned, so it is never negative, and it is 0 until assigned.
        /// </summary>
        public UInt32 TrackNumber
        {
            get
            {
				return _trackNumber;
            }
            set { _trackNumber = value; }
        }

        /// <summary>
        /// Gets the original type of track
        /// </summary>
        private TrackType _trackType;

        /// <summary>
        /// Gets the original type of track
        /// </summary>
        public TrackType TrackType
        {
            get { return _trackType; }
            set { _trackType = value; }
        }

        /// <summary>
        /// provides information for demuxing process of a track
        /// </summary>
        public class DemuxInfoType
        {
            /// <summary>
            /// After demuxing track will contain single sample. The demuxInfo specifies all information that demuxer will need for demux process
            /// </summary>
            private List<int> _sampleSizeInfo;

            /// <summary>
            /// This is null until assigned, since the field has no initializer. Callers should
            /// check it before reading sizes.
            /// </summary>
            public List<int> SampleSizeInfo
            {
                get { return _sampleSizeInfo; }
                set { _sampleSizeInfo = value; }
            }
        }
    }
}
