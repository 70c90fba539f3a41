/*
 * Loads and saves the program's settings as text. LoadConfig builds the full file path from the
 * startup folder and reads the whole file into strconf. readSetting then pulls each value out with
 * getvalue into the lists and numbers of capConfig. saveSetting rebuilds the text from the
 * SettingFile template, replaces each value with setvalue and writes it back to filepath. filepath
 * holds the full path only after LoadConfig has run.
 */
using IxteRoEditorPro.Tools;
using CmD6QmcsgiPn76lhP6;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IxteRoEditorPro
{
	public class Configure
	{
		/// <summary>
		/// SettingName and SettingFile are matched by position, and so are UserSettingName and
		/// UserSettingFile. LastUseIndex and Language are stored in the file as text and parsed
		/// with Convert.ToInt32.
		/// </summary>
		public struct ConfigCap
		{
			public List<string> SettingName;

			public List<string> SettingFile;

			public int LastUseIndex;

			public int Language;

			public List<string> UserSettingName;

			public List<string> UserSettingFile;
		}

		private const string sesMain = "[Main]";

		private const string sesUser = "[User]";

		/// <summary>
		/// capConfig is a field, not a property, so the code can assign members of the struct in
		/// place; if it were a property, those assignments would not compile.
		/// </summary>
		public ConfigCap capConfig;

		/// <summary>
		/// Holds the whole file text while reading, and the rebuilt text while saving.
		/// </summary>
		private string strconf;

		private string filepath;

		private string[] strName;

		private string[] strFile;

		private string[] userStrName;

		private string[] userStrFile;

		private char[] charSeparators;

		public Configure()
		{
			capConfig.SettingName = new List<string>();
			capConfig.SettingFile = new List<string>();
			capConfig.UserSettingName = new List<string>();
			capConfig.UserSettingFile = new List<string>();
			// Starts as the file name alone; LoadConfig joins the startup folder path in front of
			// it.
			filepath = LSH1IvEDia2sKbWgPr.ySdEOnZ47(12612);
			strName = new string[0];
			strFile = new string[0];
			userStrName = new string[0];
			userStrFile = new string[0];
			charSeparators = new char[1]
			{
			    ','
			};
		}

		public void LoadConfig()
		{
			string str = Application.StartupPath + LSH1IvEDia2sKbWgPr.ySdEOnZ47(12636);
			filepath = str + LSH1IvEDia2sKbWgPr.ySdEOnZ47(12648) + filepath;
			strconf = "";
			if (File.Exists(filepath))
			{
				using (StreamReader streamReader = File.OpenText(filepath))
				{
					string line;
					while ((line = streamReader.ReadLine()) != null)
					{
						// The lines are joined back into one string, which getvalue and setvalue
						// search by index.
						strconf = strconf + line + LSH1IvEDia2sKbWgPr.ySdEOnZ47(12654);
					}
					streamReader.Close();
				}
				if (strconf != null)
				{
					readSetting();
				}
			}
			else
			{
				// When the file is missing, capConfig keeps the empty lists from the constructor,
				// and LastUseIndex and Language keep the struct default of 0.
				MessageBox.Show(LSH1IvEDia2sKbWgPr.ySdEOnZ47(12660) + filepath.ToString());
			}
		}

		/// <summary>
		/// Split on "a, b,c" gives "a", " b", "c", and each entry is trimmed. An empty value splits
		/// into one empty entry, which SettingName keeps; the user lists skip empty entries.
		/// </summary>
		private void readSetting()
		{
			bool pathExpanded = false;
			strName = getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12724), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12740)).Split(charSeparators);
			strFile = getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12766), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12782)).Split(charSeparators);
			// New lists replace the old ones, so calling this again does not add the entries a
			// second time.
			capConfig.SettingName = new List<string>();
			capConfig.SettingFile = new List<string>();
			capConfig.UserSettingName = new List<string>();
			capConfig.UserSettingFile = new List<string>();
			for (int i = 0; i < strName.Length; i++)
			{
				capConfig.SettingName.Add(strName[i].Trim());
			}
			// IndexOf returns -1 when the text is absent and 0 when it is at the start; both count
			// as not found. Only the first file entry is checked and expanded. pathExpanded makes the
			// expanded path get written back.
			if (strFile[0].IndexOf(LSH1IvEDia2sKbWgPr.ySdEOnZ47(12808)) <= 0)
			{
				strFile[0] = Application.StartupPath + LSH1IvEDia2sKbWgPr.ySdEOnZ47(12814) + strFile[0];
				pathExpanded = true;
			}
			for (int i = 0; i < strFile.Length; i++)
			{
				capConfig.SettingFile.Add(strFile[i].Trim());
			}
			// Convert.ToInt32 throws FormatException on text that is not a number. Nothing here
			// catches it, so the exception comes out of LoadConfig.
			capConfig.LastUseIndex = Convert.ToInt32(getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12828), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12844)));
			capConfig.Language = Convert.ToInt32(getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12872), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12888)));
			userStrName = getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12908), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12924)).Split(charSeparators);
			userStrFile = getvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(12958), LSH1IvEDia2sKbWgPr.ySdEOnZ47(12974)).Split(charSeparators);
			for (int i = 0; i < userStrName.Length; i++)
			{
				// A blank name is skipped together with the file entry at the same index, which
				// keeps the two lists matched: names "a,,b" with files "x,y,z" give [a,b] and
				// [x,z].
				if (userStrName[i].Trim() != "")
				{
					capConfig.UserSettingName.Add(userStrName[i].Trim());
					capConfig.UserSettingFile.Add(userStrFile[i].Trim());
				}
			}
			if (pathExpanded)
			{
				saveSetting();
			}
		}

		/// <summary>
		/// Entries are trimmed and joined with a looked-up string between them, with nothing after
		/// the last one; a null or empty array gives "".
		/// </summary>
		private string mergeString(string[] strin)
		{
			string merged = "";
			if (strin != null)
			{
				for (int i = 0; i < strin.Length; i++)
				{
					merged += strin[i].Trim();
					if (i < strin.Length - 1)
					{
						merged += LSH1IvEDia2sKbWgPr.ySdEOnZ47(13008);
					}
				}
			}
			return merged;
		}

		public void saveSetting()
		{
			// Any failure while building or writing is swallowed, so the caller gets no sign that
			// saving failed.
			try
			{
				// Because the text starts from the template, the written file follows the
				// template's layout, not the layout of the file that was read.
				SettingFile SettingFile = new SettingFile();
				strconf = SettingFile.defaultConfig;
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13016), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13032), mergeString(capConfig.SettingName.ToArray()));
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13058), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13074), mergeString(capConfig.SettingFile.ToArray()));
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13100), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13116), capConfig.LastUseIndex.ToString());
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13144), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13160), capConfig.Language.ToString());
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13180), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13196), mergeString(capConfig.UserSettingName.ToArray()));
				strconf = setvalue(strconf, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13230), LSH1IvEDia2sKbWgPr.ySdEOnZ47(13246), mergeString(capConfig.UserSettingFile.ToArray()));
				StreamWriter streamWriter = new StreamWriter(filepath);
				streamWriter.Write(strconf);
				streamWriter.Flush();
				streamWriter.Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The key is searched for only after the section text, so the same key in an earlier
		/// section is not matched. For example, with the key at 20 and 4 characters long and the
		/// terminator at 30, the value is the 6 characters from 24. A looked-up string is then
		/// removed and the result trimmed. An empty ini gives "".
		/// </summary>
		private string getvalue(string ini, string session, string param)
		{
			string result = "";
			if (ini.Length > 0)
			{
				int startIndex = ini.IndexOf(session);
				int keyIndex = ini.IndexOf(param, startIndex);
				int valueStart = keyIndex + param.Length;
				int valueEnd = ini.IndexOf(LSH1IvEDia2sKbWgPr.ySdEOnZ47(13280), valueStart);
				int length = valueEnd - valueStart;
				result = ini.Substring(valueStart, length);
				result = result.Replace(LSH1IvEDia2sKbWgPr.ySdEOnZ47(13286), "").Trim();
			}
			return result;
		}

		/// <summary>
		/// Finds the key after the section, then the next marker after the key. The text from just
		/// after the marker up to the terminator is replaced with a looked-up prefix plus the
		/// value: with the marker at 40 and the terminator at 47, 6 characters are removed from 41
		/// and the new text goes there. An empty ini is returned unchanged.
		/// </summary>
		private string setvalue(string ini, string session, string param, string value)
		{
			if (ini.Length > 0)
			{
				int startIndex = ini.IndexOf(session);
				int markerIndex = ini.IndexOf(param, startIndex);
				markerIndex = ini.IndexOf(LSH1IvEDia2sKbWgPr.ySdEOnZ47(13292), markerIndex);
				int valueStart = markerIndex + 1;
				int valueEnd = ini.IndexOf(LSH1IvEDia2sKbWgPr.ySdEOnZ47(13298), valueStart);
				int count = valueEnd - valueStart;
				ini = ini.Remove(valueStart, count);
				ini = ini.Insert(valueStart, LSH1IvEDia2sKbWgPr.ySdEOnZ47(13304) + value);
			}
			return ini;
		}
	}
}
