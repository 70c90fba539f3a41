namespace IxteRoEditorPro.Dialog
{
	partial class Level
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.picView = new PictureControl.PicViewControl();
			this.lblMode = new System.Windows.Forms.Label();
			this.histogramControl = new BravoLio.HistogramControl();
			this.label1 = new System.Windows.Forms.Label();
			this.numMin = new System.Windows.Forms.NumericUpDown();
			this.trackMin = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.numMax = new System.Windows.Forms.NumericUpDown();
			this.trackMax = new System.Windows.Forms.TrackBar();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackMax)).BeginInit();
			this.SuspendLayout();
			// 
			// picView
			// 
			this.picView.Location = new System.Drawing.Point(6, 6);
			this.picView.Name = "picView";
			this.picView.Size = new System.Drawing.Size(520, 548);
			this.picView.TabIndex = 0;
			// 
			// lblMode
			// 
			this.lblMode.AutoSize = true;
			this.lblMode.Location = new System.Drawing.Point(532, 8);
			this.lblMode.Name = "lblMode";
			this.lblMode.TabIndex = 1;
			this.lblMode.Text = "Manual";
			// 
			// histogramControl
			// 
			this.histogramControl.Location = new System.Drawing.Point(532, 28);
			this.histogramControl.Name = "histogramControl";
			this.histogramControl.Size = new System.Drawing.Size(256, 120);
			this.histogramControl.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(532, 162);
			this.label1.Name = "label1";
			this.label1.TabIndex = 3;
			this.label1.Text = "Min";
			// 
			// numMin
			// 
			this.numMin.Location = new System.Drawing.Point(718, 160);
			this.numMin.Maximum = new decimal(new int[] {
			254,
			0,
			0,
			0});
			this.numMin.Name = "numMin";
			this.numMin.Size = new System.Drawing.Size(70, 20);
			this.numMin.TabIndex = 4;
			this.numMin.ValueChanged += new System.EventHandler(this.numMin_ValueChanged);
			// 
			// trackMin
			// 
			this.trackMin.Location = new System.Drawing.Point(532, 184);
			this.trackMin.Maximum = 254;
			this.trackMin.Name = "trackMin";
			this.trackMin.Size = new System.Drawing.Size(256, 45);
			this.trackMin.TabIndex = 5;
			this.trackMin.TickFrequency = 16;
			this.trackMin.Scroll += new System.EventHandler(this.trackMin_Scroll);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(532, 238);
			this.label2.Name = "label2";
			this.label2.TabIndex = 6;
			this.label2.Text = "Max";
			// 
			// numMax
			// 
			this.numMax.Location = new System.Drawing.Point(718, 236);
			this.numMax.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numMax.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numMax.Name = "numMax";
			this.numMax.Size = new System.Drawing.Size(70, 20);
			this.numMax.TabIndex = 7;
			this.numMax.Value = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.numMax.ValueChanged += new System.EventHandler(this.numMax_ValueChanged);
			// 
			// trackMax
			// 
			this.trackMax.Location = new System.Drawing.Point(532, 260);
			this.trackMax.Maximum = 255;
			this.trackMax.Minimum = 1;
			this.trackMax.Name = "trackMax";
			this.trackMax.Size = new System.Drawing.Size(256, 45);
			this.trackMax.TabIndex = 8;
			this.trackMax.TickFrequency = 16;
			this.trackMax.Value = 255;
			this.trackMax.Scroll += new System.EventHandler(this.trackMax_Scroll);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(626, 527);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(78, 27);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(710, 527);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(78, 27);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// Level
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.picView);
			this.Controls.Add(this.lblMode);
			this.Controls.Add(this.histogramControl);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numMin);
			this.Controls.Add(this.trackMin);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numMax);
			this.Controls.Add(this.trackMax);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Level";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Level";
			this.Load += new System.EventHandler(this.Level_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Level_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.trackMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMin)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PictureControl.PicViewControl picView;
		private System.Windows.Forms.Label lblMode;
		private BravoLio.HistogramControl histogramControl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numMin;
		private System.Windows.Forms.TrackBar trackMin;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numMax;
		private System.Windows.Forms.TrackBar trackMax;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
