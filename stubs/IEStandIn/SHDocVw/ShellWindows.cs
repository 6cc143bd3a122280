// Stands in for SHDocVw.ShellWindows (the open Internet Explorer windows): every file in the folder
// named by BRIMELOR_IE_WINDOWS is a window, listed anew on each enumeration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace SHDocVw
{
    public class ShellWindows : IEnumerable
    {
        public const string k_WindowsFolderVariable = "BRIMELOR_IE_WINDOWS";

        public int Count
        {
            get { return getWindows().Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return getWindows().GetEnumerator();
        }

        private static List<InternetExplorer> getWindows()
        {
            List<InternetExplorer> windows = new List<InternetExplorer>();
            string folder = Environment.GetEnvironmentVariable(k_WindowsFolderVariable);
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                string[] files = Directory.GetFiles(folder);
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    windows.Add(new WindowFile(file));
                }
            }

            return windows;
        }
    }
}
