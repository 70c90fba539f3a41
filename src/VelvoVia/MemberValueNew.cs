/*
 * Holds a set of path, extension, filter and format values as plain mutable fields with no
 * validation, so every string starts as null and the filter index as 0 until a caller assigns
 * them.
 */
namespace VelvoVia
{
    public class MemberValueNew
    {
        private string m_pathTmp;
        private string m_destFullName;
        private string m_subDirTmp;
        private string m_extension;
        private string m_fileFilter;
        private string m_multiDocFormat;
        private int m_filterIndex;
        public string MultiDocFormat
        {
            get { return this.m_multiDocFormat; }
            set { this.m_multiDocFormat = value; }
        }
        public string FileFilter
        {
            get { return this.m_fileFilter; }
            set { this.m_fileFilter = value; }
        }
        public string Extension
        {
            get { return this.m_extension; }
            set { this.m_extension = value; }
        }
        /// <summary>
        /// The destination name is write-only here; it is read back only through GetDesFullName,
        /// which returns the last value set, or null if none was.
        /// </summary>
        public string SetDestFullName
        {
            set { this.m_destFullName = value; }
        }
        public string GetDesFullName
        {
            get { return this.m_destFullName; }
        }
        /// <summary>
        /// The temp path uses the same split: SetPathTmp writes the field and GetPathTmp reads it.
        /// </summary>
        public string SetPathTmp
        {
            set { this.m_pathTmp = value; }
        }
        public string GetPathTmp
        {
            get { return this.m_pathTmp; }
        }
        /// <summary>
        /// The sub-directory follows the same getter and setter pair pattern.
        /// </summary>
        public string GetSubDirTmp
        {
            get { return this.m_subDirTmp; }
        }
        public string SetSubDirTmp
        {
            set { this.m_subDirTmp = value; }
        }
        /// <summary>
        /// There is no range check, so any int, including a negative one, is stored as given.
        /// </summary>
        public int FilterIndex
        {
            get { return this.m_filterIndex; }
            set { this.m_filterIndex = value; }
        }
        /// <summary>
        /// Sets nothing, so callers must assign each value they rely on.
        /// </summary>
        public MemberValueNew() { }
    }
}
