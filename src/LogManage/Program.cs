/*
 * Starts a standalone Windows Forms application whose only window is a FormLog, running until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace LogManage {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormLog());
        }
    }
}
