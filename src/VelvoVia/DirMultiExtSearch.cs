namespace VelvoVia
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Lists the files of a folder that match any of several extensions, given as a pattern
    /// ("*.tif") or as an extension (".tif").
    /// </summary>
    public class DirMultiExtSearch
    {
        public List<string> SearchExtensions = new List<string>();

        public FileInfo[] Search(string folder)
        {
            DirectoryInfo dir = new DirectoryInfo(folder);
            List<FileInfo> found = new List<FileInfo>();
            foreach (string ext in SearchExtensions)
            {
                string pattern = ext.StartsWith("*") ? ext : "*" + ext;
                foreach (FileInfo fi in dir.GetFiles(pattern))
                {
                    if (!found.Exists(x => x.FullName == fi.FullName))
                    {
                        found.Add(fi);
                    }
                }
            }
            return found.ToArray();
        }
    }
}
