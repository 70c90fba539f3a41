namespace IxteRoEditorPro.Dialog
{
	partial class BrightContrast
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.pnMain = new System.Windows.Forms.Panel();
			this.picView = new PictureControl.PicViewControl();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.fitWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fitHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.histogramControl = new BravoLio.HistogramControl();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numBrightness = new System.Windows.Forms.NumericUpDown();
			this.trackBrightness = new System.Windows.Forms.TrackBar();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numContrast = new System.Windows.Forms.NumericUpDown();
			this.trackContrast = new System.Windows.Forms.TrackBar();
			this.btnReset = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tmTrick = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.pnMain.SuspendLayout();
			this.toolMain.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackContrast)).BeginInit();
			this.panel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Controls.Add(this.pnMain, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.11F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.89F));
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 640);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// pnMain
			// 
			this.pnMain.Controls.Add(this.picView);
			this.pnMain.Controls.Add(this.toolMain);
			this.pnMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnMain.Location = new System.Drawing.Point(3, 3);
			this.pnMain.Name = "pnMain";
			this.pnMain.Size = new System.Drawing.Size(634, 634);
			this.pnMain.TabIndex = 0;
			// 
			// picView
			// 
			this.picView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picView.Location = new System.Drawing.Point(0, 25);
			this.picView.Name = "picView";
			this.picView.Size = new System.Drawing.Size(632, 607);
			this.picView.TabIndex = 0;
			this.picView.ImageChanged += new System.EventHandler(this.picView_ImageChanged);
			// 
			// toolMain
			// 
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton1});
			this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolMain.Location = new System.Drawing.Point(0, 0);
			this.toolMain.Name = "toolMain";
			this.toolMain.Size = new System.Drawing.Size(632, 25);
			this.toolMain.TabIndex = 1;
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fitWindowToolStripMenuItem,
			this.fitWidthToolStripMenuItem,
			this.fitHeightToolStripMenuItem,
			this.actualSizeToolStripMenuItem});
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(56, 22);
			this.toolStripDropDownButton1.Text = "Zoom";
			// 
			// fitWindowToolStripMenuItem
			// 
			this.fitWindowToolStripMenuItem.Name = "fitWindowToolStripMenuItem";
			this.fitWindowToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.fitWindowToolStripMenuItem.Text = "Fit window";
			this.fitWindowToolStripMenuItem.Click += new System.EventHandler(this.fitWindowToolStripMenuItem_Click);
			// 
			// fitWidthToolStripMenuItem
			// 
			this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
			this.fitWidthToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.fitWidthToolStripMenuItem.Text = "Fit width";
			this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
			// 
			// fitHeightToolStripMenuItem
			// 
			this.fitHeightToolStripMenuItem.Name = "fitHeightToolStripMenuItem";
			this.fitHeightToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.fitHeightToolStripMenuItem.Text = "Fit height";
			this.fitHeightToolStripMenuItem.Click += new System.EventHandler(this.fitHeightToolStripMenuItem_Click);
			// 
			// actualSizeToolStripMenuItem
			// 
			this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
			this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
			this.actualSizeToolStripMenuItem.Text = "Actual size";
			this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.histogramControl);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.numBrightness);
			this.panel2.Controls.Add(this.trackBrightness);
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.numContrast);
			this.panel2.Controls.Add(this.trackContrast);
			this.panel2.Controls.Add(this.btnReset);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(643, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(254, 634);
			this.panel2.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 6);
			this.label3.Name = "label3";
			this.label3.TabIndex = 0;
			this.label3.Text = "Histogram";
			// 
			// histogramControl
			// 
			this.histogramControl.Location = new System.Drawing.Point(6, 24);
			this.histogramControl.Name = "histogramControl";
			this.histogramControl.Size = new System.Drawing.Size(242, 140);
			this.histogramControl.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(6, 180);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(26, 182);
			this.label1.Name = "label1";
			this.label1.TabIndex = 3;
			this.label1.Text = "Brightness";
			// 
			// numBrightness
			// 
			this.numBrightness.Location = new System.Drawing.Point(178, 180);
			this.numBrightness.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numBrightness.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.numBrightness.Name = "numBrightness";
			this.numBrightness.Size = new System.Drawing.Size(70, 20);
			this.numBrightness.TabIndex = 4;
			this.numBrightness.ValueChanged += new System.EventHandler(this.numBrightness_ValueChanged);
			// 
			// trackBrightness
			// 
			this.trackBrightness.Location = new System.Drawing.Point(6, 204);
			this.trackBrightness.Maximum = 100;
			this.trackBrightness.Minimum = -100;
			this.trackBrightness.Name = "trackBrightness";
			this.trackBrightness.Size = new System.Drawing.Size(242, 45);
			this.trackBrightness.TabIndex = 5;
			this.trackBrightness.TickFrequency = 20;
			this.trackBrightness.Scroll += new System.EventHandler(this.trackBrightness_Scroll);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(6, 260);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 262);
			this.label2.Name = "label2";
			this.label2.TabIndex = 7;
			this.label2.Text = "Contrast";
			// 
			// numContrast
			// 
			this.numContrast.Location = new System.Drawing.Point(178, 260);
			this.numContrast.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.numContrast.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.numContrast.Name = "numContrast";
			this.numContrast.Size = new System.Drawing.Size(70, 20);
			this.numContrast.TabIndex = 8;
			this.numContrast.ValueChanged += new System.EventHandler(this.numContrast_ValueChanged);
			// 
			// trackContrast
			// 
			this.trackContrast.Location = new System.Drawing.Point(6, 284);
			this.trackContrast.Maximum = 100;
			this.trackContrast.Minimum = -100;
			this.trackContrast.Name = "trackContrast";
			this.trackContrast.Size = new System.Drawing.Size(242, 45);
			this.trackContrast.TabIndex = 9;
			this.trackContrast.TickFrequency = 20;
			this.trackContrast.Scroll += new System.EventHandler(this.trackContrast_Scroll);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(6, 340);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(242, 30);
			this.btnReset.TabIndex = 10;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tableLayoutPanel2);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 594);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(254, 40);
			this.panel3.TabIndex = 11;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(254, 40);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.Location = new System.Drawing.Point(3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(121, 34);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Location = new System.Drawing.Point(130, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(121, 34);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// tmTrick
			// 
			this.tmTrick.Interval = 300;
			this.tmTrick.Tick += new System.EventHandler(this.tmTrick_Tick);
			// 
			// BrightContrast
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 640);
			this.Controls.Add(this.tableLayoutPanel1);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.MinimizeBox = false;
			this.Name = "BrightContrast";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Brightness / Contrast";
			this.Load += new System.EventHandler(this.BrightContrast_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrightContrast_FormClosing);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			this.pnMain.ResumeLayout(false);
			this.pnMain.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
