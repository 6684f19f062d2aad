/*
 * Wraps a uint error code in an object, and a bare uint converts to it implicitly.
 */
namespace AlvaLin
{
	public class DetectorError
	{
		public const uint Namespace = 32u;

		public uint m_error;

		public DetectorError()
		{
		}

		public static implicit operator DetectorError(uint code)
		{
			return new DetectorError { m_error = code };
		}
	}
}
