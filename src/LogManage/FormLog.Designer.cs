namespace LogManage {
    partial class FormLog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lvLog = new System.Windows.Forms.ListView();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chMessage = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvLog
            // 
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTime,
            this.chMessage,
            this.chValue});
            this.lvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLog.FullRowSelect = true;
            this.lvLog.Name = "lvLog";
            this.lvLog.View = System.Windows.Forms.View.Details;
            this.chTime.Text = "Time";
            this.chTime.Width = 100;
            this.chMessage.Text = "Message";
            this.chMessage.Width = 300;
            this.chValue.Text = "Value";
            this.chValue.Width = 150;
            // 
            // FormLog
            // 
            this.ClientSize = new System.Drawing.Size(580, 360);
            this.Controls.Add(this.lvLog);
            this.Name = "FormLog";
            this.Text = "Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLog_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chMessage;
        private System.Windows.Forms.ColumnHeader chValue;
    }
}
