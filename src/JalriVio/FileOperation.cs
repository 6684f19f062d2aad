using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JalriVio
{
	public class FileOperation
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteFile(string filePath)
		{
			try
			{
				File.Delete(filePath);
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}
	}
}
