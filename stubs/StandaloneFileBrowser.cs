// Replaces the StandaloneFileBrowser plug-in: each dialog reads a path from standard input;
// an empty line, or the end of input, cancels.
using System;
using System.IO;

namespace SFB
{
    public class StandaloneFileBrowser
    {
        /// <summary>
        /// Ignores multiselect; the plug-in allows several folders.
        /// </summary>
        public static string[] OpenFolderPanel(string title, string directory, bool multiselect)
        {
            string path = SaveFilePanel(title, directory, "", "");
            return path == "" ? new string[0] : new string[] { path };
        }

        public static string SaveFilePanel(string title, string directory, string defaultName, string extension)
        {
            Console.WriteLine(title + ":");
            string line = Console.ReadLine();
            return string.IsNullOrEmpty(line) ? "" : Path.Combine(Directory.GetCurrentDirectory(), directory ?? "", line);
        }
    }
}
