using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Language
{
    /// <summary>
    /// Texts of the language file in use, by key (the name of a top element of the file).
    /// </summary>
    public static class lang
    {
        private static readonly string FileName = Path.Combine(Path.Combine(Application.StartupPath, "lang"), "en.xml");

        public static string getString(string key)
        {
            if (!File.Exists(FileName))
                return key;
            XmlDocument doc = new XmlDocument();
            doc.Load(FileName);
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            return node != null ? node.InnerText : key;
        }
    }
}
