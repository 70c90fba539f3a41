using System;
using System.Windows.Forms;

namespace LogManage {
    /// <summary>
    /// The log window that Logger fills. Entries may come from any thread.
    /// </summary>
    public partial class FormLog : Form {

        public FormLog() {
            InitializeComponent();
        }

        public void AddList(string time, string message, string value) {
            if (InvokeRequired) {
                BeginInvoke(new Action<string, string, string>(AddList), time, message, value);
                return;
            }
            ListViewItem _item = new ListViewItem(new string[] { time, message, value });
            lvLog.Items.Add(_item);
            _item.EnsureVisible();
        }

        private void FormLog_FormClosing(object sender, FormClosingEventArgs e) {
            // Logger keeps one window and shows it again, so a user's close only hides it while
            // another form of the program is still open.
            if (e.CloseReason == CloseReason.UserClosing && Application.OpenForms.Count > 1) {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
