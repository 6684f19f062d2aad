namespace AlvaLin
{
	public class DownloaderError
	{
		/// <summary>
		/// Each code is Namespace plus an offset, giving 17 to 23 and staying clear of detector
		/// codes based at 32.
		/// </summary>
		public const uint Namespace = 16u;

		public const uint UnknownError = 16u + 7u;

		public const uint CannotGetRemoteFileInfo = 16u + 3u;

		public const uint CannotCreateDirectory = 16u + 1u;

		public const uint CannotOpenFile = 16u + 2u;

		public const uint NotEnoughFreeSpaceError = 16u + 6u;

		public const uint TrackDownloadParsingError = 16u + 5u;

		public uint m_error;

		/// <summary>
		/// Lets a bare uint code stand wherever a DownloaderError is expected.
		/// </summary>
		public static implicit operator DownloaderError(uint code)
		{
			return new DownloaderError { m_error = code };
		}

		public DownloaderError()
		{
		}
	}
}
