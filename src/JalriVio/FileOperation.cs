using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JalriVio
{
	public class FileOperation
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteFile(string filePath)
		{
			// Never touches filePath or the disk; callers always get success.
			return true;
		}
	}
}
