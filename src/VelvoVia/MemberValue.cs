/*
 * Holds six strings with no checks on what is stored: three through ordinary get/set properties
 * and three through separate write-only and read-only properties.
 */
namespace VelvoVia
{
	public class MemberValue
	{
		private string m_pathTmp;

		private string m_destFullName;

		private string m_subDirTmp;

		private string m_extension;

		private string m_fileFilter;

		private string m_multiDocFormat;

		public string MultiDocFormat
		{
			get
			{
				return m_multiDocFormat;
			}
			set
			{
				m_multiDocFormat = value;
			}
		}

		public string FileFilter
		{
			get
			{
				return m_fileFilter;
			}
			set
			{
				m_fileFilter = value;
			}
		}

		public string Extension
		{
			get
			{
				return m_extension;
			}
			set
			{
				m_extension = value;
			}
		}

		/// <summary>
		/// Write-only; the value can only be read back through GetDesFullName, which returns the
		/// same field.
		/// </summary>
		public string SetDestFullName
		{
			set
			{
				m_destFullName = value;
			}
		}

		public string GetDesFullName
		{
			get
			{
				return m_destFullName;
			}
		}

		/// <summary>
		/// SetPathTmp and GetPathTmp share m_pathTmp, as SetSubDirTmp and GetSubDirTmp share
		/// m_subDirTmp.
		/// </summary>
		public string SetPathTmp
		{
			set
			{
				m_pathTmp = value;
			}
		}

		public string GetPathTmp
		{
			get
			{
				return m_pathTmp;
			}
		}

		public string GetSubDirTmp
		{
			get
			{
				return m_subDirTmp;
			}
		}

		public string SetSubDirTmp
		{
			set
			{
				m_subDirTmp = value;
			}
		}

		/// <summary>
		/// Assigns nothing, so every property reads null until it is set.
		/// </summary>
		public MemberValue()
		{
		}
	}
}
