/*
 * Holds download error codes, each the base 16 plus a small offset, in an object that a bare uint
 * converts to implicitly.
 */
namespace AlvaLin
{
	public class DownloaderError
	{
		public const uint Namespace = 16u;

		/// <summary>
		/// For example, UnknownError is 16 + 7 = 23, and the other codes use offsets 1, 2, 3, 5 and
		/// 6.
		/// </summary>
		public const uint UnknownError = Namespace + 7u;

		public const uint CannotGetRemoteFileInfo = Namespace + 3u;

		public const uint CannotCreateDirectory = Namespace + 1u;

		public const uint CannotOpenFile = Namespace + 2u;

		public const uint NotEnoughFreeSpaceError = Namespace + 6u;

		public const uint TrackDownloadParsingError = Namespace + 5u;

		public uint m_error;

		public static implicit operator DownloaderError(uint code)
		{
			return new DownloaderError { m_error = code };
		}

		public DownloaderError()
		{
		}
	}
}
