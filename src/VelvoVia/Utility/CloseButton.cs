using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VelvoVia.Utility
{
	/// <summary>
	/// Class to control Close button at the forms.
	/// </summary>
	public class CloseButton
	{
		const int SC_CLOSE = 0xF060;
		const int MF_BYCOMMAND = 0x0;
		const int MF_GRAYED = 0x1;
		const int MF_ENABLED = 0x0;

		static bool m_IsEnable = true;

		[DllImport("USER32.DLL", SetLastError = true)]
		extern static int GetSystemMenu(IntPtr hWnd, int revert);

		[DllImport("USER32.DLL", SetLastError = true)]
		extern static int EnableMenuItem(int menu, int ideEnableItem, int enable);
		
		/// <summary>
		/// Gets if the button is enabled or not.
		/// </summary>
		public static bool IsEnable
		{
			get { return m_IsEnable; }
		}
		
		/// <summary>
		/// Disable the close button.
		/// </summary>
		/// <param name="form">Windows Form</param>
		public static void Disable(Form form)
		{
			// The flag is set before the native calls, so it keeps the new value even when the
			// call below throws. It is one static value for all forms, and reads true (the close
			// button a window starts with) until Disable runs.
			m_IsEnable = false;

			IntPtr hwnd = form.Handle;
			// Passing 0 returns the window's own system menu for editing. Reading form.Handle
			// creates the window handle if it does not exist yet.
			int sysmenu = GetSystemMenu(hwnd, 0);
			// Flags 0 select the item by command ID, so SC_CLOSE addresses the close entry.
			int res = EnableMenuItem(sysmenu, SC_CLOSE, MF_GRAYED);
			// EnableMenuItem returns -1 only when the menu has no such item. Otherwise it returns
			// the item's previous state.
			if (res == -1) throw new Exception("EnableMenuItem() is Caused!");
		}
		
		/// <summary>
		/// Enable the close button.
		/// </summary>
		/// <param name="form">Windows Form</param>
		public static void Enable(Form form)
		{
			m_IsEnable = true;

			IntPtr hwnd = form.Handle;
			int sysmenu = GetSystemMenu(hwnd, 0);
			int res = EnableMenuItem(sysmenu, SC_CLOSE, MF_ENABLED);
			if (res == -1) throw new Exception("EnableMenuItem() is Caused!");
		}
	}
}
