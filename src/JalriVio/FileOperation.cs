/*
 * Deletes a file, returning false instead of throwing when the deletion fails.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalriVio
{
	public class FileOperation
	{
		public static bool DeleteFile(string filePath)
		{
			try
			{
				File.Delete(filePath);
			}
			catch (Exception)
			{
				// Any exception, including one from a null or invalid path, yields false.
				return false;
			}
			// A missing file also returns true, because File.Delete doesn't throw for it.
			return true;
		}
	}
}
