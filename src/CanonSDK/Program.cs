/*
 * Starts the application by enabling visual styles, setting the text rendering default and running
 * FormMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace CanonSDK
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
