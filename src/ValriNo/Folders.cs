using System;
using System.IO;

namespace ValriNo
{
    public static class Folders
    {
        /// <summary>
        /// The user's documents folder, ending in a separator so a file name can follow it.
        /// </summary>
        public static string MyDocuments
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar; }
        }
    }
}
