using System.Runtime.CompilerServices;

namespace VelvoVia
{
	public class MemberValue
	{
		/// <summary>
		/// Each of the six string fields starts as null and stays null until its setter runs. No
		/// accessor checks its value, so null or empty strings are stored and returned exactly as
		/// given.
		/// </summary>
		private string m_pathTmp;

		private string m_destFullName;

		private string m_subDirTmp;

		private string m_extension;

		private string m_fileFilter;

		private string m_multiDocFormat;

		public string MultiDocFormat
		{
			// NoInlining keeps every accessor a real method call, so the JIT never inlines these
			// plain field reads and writes.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_multiDocFormat;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_multiDocFormat = value;
			}
		}

		public string FileFilter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_fileFilter;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_fileFilter = value;
			}
		}

		public string Extension
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_extension;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_extension = value;
			}
		}

		/// <summary>
		/// This property is write-only. The value is read back only through GetDesFullName, because
		/// both share m_destFullName.
		/// </summary>
		public string SetDestFullName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_destFullName = value;
			}
		}

		public string GetDesFullName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_destFullName;
			}
		}

		/// <summary>
		/// SetPathTmp and GetPathTmp form a write/read pair over m_pathTmp. SetSubDirTmp and
		/// GetSubDirTmp do the same over m_subDirTmp.
		/// </summary>
		public string SetPathTmp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_pathTmp = value;
			}
		}

		public string GetPathTmp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_pathTmp;
			}
		}

		public string GetSubDirTmp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_subDirTmp;
			}
		}

		public string SetSubDirTmp
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_subDirTmp = value;
			}
		}

		/// <summary>
		/// The constructor assigns nothing, so callers must set the values before reading them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MemberValue()
		{
		}
	}
}
