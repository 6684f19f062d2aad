/*
 * Copies the audio codec settings of a FormatCodecAudio into plain public fields of a serializable
 * class. The parameterless constructor leaves every field at its default.
 */
using System;
using FMMediaFormatsLib;

namespace AlvaLin
{
	[Serializable]
	public sealed class FormatCodecAudioAdapter
	{
		public int Bitrate;

		public int Channels;

		public string CodecBSTR;

		public CodecID CodecID;

		public int CodecTag;

		public int FrameSize;

		public int IsUseExtraData;

		public string Language;

		public SampleFormat SampleFormat;

		public int SampleRate;

		public int Type;

		public FM_ChannelLayout ChannelLayout;

		public FormatCodecAudioAdapter()
		{
		}

		/// <summary>
		/// Copies each value one to one. fmAudio must not be null, because the first read
		/// dereferences it.
		/// </summary>
		public FormatCodecAudioAdapter(FormatCodecAudio fmAudio)
		{
			Bitrate = fmAudio.Bitrate;
			Channels = fmAudio.Channels;
			CodecBSTR = fmAudio.CodecBSTR;
			// The library's numeric codec id and sample format are cast to enums. A number with no
			// matching enum name keeps its value unchanged.
			CodecID = (CodecID)fmAudio.AVCodecID;
			CodecTag = fmAudio.CodecTag;
			FrameSize = fmAudio.FrameSize;
			IsUseExtraData = fmAudio.IsUseExtraData;
			Language = fmAudio.Language;
			SampleFormat = (SampleFormat)fmAudio.SampleFormat;
			SampleRate = fmAudio.SampleRate;
			Type = fmAudio.Type;
			ChannelLayout = fmAudio.ChannelLayout;
		}
	}
}
