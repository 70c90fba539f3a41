namespace IxteRoEditorPro.Dialog
{
    partial class CropSetting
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
            this.groupCrop = new System.Windows.Forms.GroupBox();
            this.chkManual = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numCropX = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numCropY = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.numCropW = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numCropH = new System.Windows.Forms.NumericUpDown();
            this.btnAutoDetect = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.chkPadding = new System.Windows.Forms.CheckBox();
            this.groupPadding = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numPadLeft = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numPadTop = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numPadRight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numPadBottom = new System.Windows.Forms.NumericUpDown();
            this.btnPreview = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tmDelay = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.pnMain.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupCrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCropX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropH)).BeginInit();
            this.groupPadding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPadLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadBottom)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.pnMain, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.67F));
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
            this.pnMain.Size = new System.Drawing.Size(654, 634);
            this.pnMain.TabIndex = 0;
            // 
            // picView
            // 
            this.picView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picView.Location = new System.Drawing.Point(0, 25);
            this.picView.Name = "picView";
            this.picView.Size = new System.Drawing.Size(652, 607);
            this.picView.TabIndex = 0;
            this.picView.CropPointChange += new System.EventHandler(this.picView_CropPointChange);
            // 
            // toolMain
            // 
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMain.Location = new System.Drawing.Point(0, 0);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(652, 25);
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
            this.panel2.Controls.Add(this.groupCrop);
            this.panel2.Controls.Add(this.chkPadding);
            this.panel2.Controls.Add(this.groupPadding);
            this.panel2.Controls.Add(this.btnPreview);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(663, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 634);
            this.panel2.TabIndex = 1;
            // 
            // groupCrop
            // 
            this.groupCrop.Controls.Add(this.chkManual);
            this.groupCrop.Controls.Add(this.label19);
            this.groupCrop.Controls.Add(this.numCropX);
            this.groupCrop.Controls.Add(this.label18);
            this.groupCrop.Controls.Add(this.numCropY);
            this.groupCrop.Controls.Add(this.label22);
            this.groupCrop.Controls.Add(this.numCropW);
            this.groupCrop.Controls.Add(this.label24);
            this.groupCrop.Controls.Add(this.numCropH);
            this.groupCrop.Controls.Add(this.btnAutoDetect);
            this.groupCrop.Controls.Add(this.btnReset);
            this.groupCrop.Location = new System.Drawing.Point(6, 6);
            this.groupCrop.Name = "groupCrop";
            this.groupCrop.Size = new System.Drawing.Size(222, 150);
            this.groupCrop.TabIndex = 0;
            this.groupCrop.Text = "Crop";
            // 
            // chkManual
            // 
            this.chkManual.AutoSize = true;
            this.chkManual.Location = new System.Drawing.Point(10, 20);
            this.chkManual.Name = "chkManual";
            this.chkManual.TabIndex = 0;
            this.chkManual.Text = "Enter by numbers";
            this.chkManual.UseVisualStyleBackColor = true;
            this.chkManual.CheckedChanged += new System.EventHandler(this.chkManual_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 48);
            this.label19.Name = "label19";
            this.label19.TabIndex = 1;
            this.label19.Text = "X";
            // 
            // numCropX
            // 
            this.numCropX.Location = new System.Drawing.Point(28, 46);
            this.numCropX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCropX.Name = "numCropX";
            this.numCropX.Size = new System.Drawing.Size(70, 20);
            this.numCropX.TabIndex = 2;
            this.numCropX.ValueChanged += new System.EventHandler(this.numCropX_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(112, 48);
            this.label18.Name = "label18";
            this.label18.TabIndex = 3;
            this.label18.Text = "Y";
            // 
            // numCropY
            // 
            this.numCropY.Location = new System.Drawing.Point(130, 46);
            this.numCropY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCropY.Name = "numCropY";
            this.numCropY.Size = new System.Drawing.Size(70, 20);
            this.numCropY.TabIndex = 4;
            this.numCropY.ValueChanged += new System.EventHandler(this.numCropY_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 76);
            this.label22.Name = "label22";
            this.label22.TabIndex = 5;
            this.label22.Text = "W";
            // 
            // numCropW
            // 
            this.numCropW.Location = new System.Drawing.Point(28, 74);
            this.numCropW.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCropW.Name = "numCropW";
            this.numCropW.Size = new System.Drawing.Size(70, 20);
            this.numCropW.TabIndex = 6;
            this.numCropW.ValueChanged += new System.EventHandler(this.numCropW_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(112, 76);
            this.label24.Name = "label24";
            this.label24.TabIndex = 7;
            this.label24.Text = "H";
            // 
            // numCropH
            // 
            this.numCropH.Location = new System.Drawing.Point(130, 74);
            this.numCropH.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numCropH.Name = "numCropH";
            this.numCropH.Size = new System.Drawing.Size(70, 20);
            this.numCropH.TabIndex = 8;
            this.numCropH.ValueChanged += new System.EventHandler(this.numCropH_ValueChanged);
            // 
            // btnAutoDetect
            // 
            this.btnAutoDetect.Location = new System.Drawing.Point(10, 106);
            this.btnAutoDetect.Name = "btnAutoDetect";
            this.btnAutoDetect.Size = new System.Drawing.Size(95, 28);
            this.btnAutoDetect.TabIndex = 9;
            this.btnAutoDetect.Text = "Auto detect";
            this.btnAutoDetect.UseVisualStyleBackColor = true;
            this.btnAutoDetect.Click += new System.EventHandler(this.btnAutoDetect_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(111, 106);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(95, 28);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // chkPadding
            // 
            this.chkPadding.AutoSize = true;
            this.chkPadding.Location = new System.Drawing.Point(12, 166);
            this.chkPadding.Name = "chkPadding";
            this.chkPadding.TabIndex = 1;
            this.chkPadding.Text = "Padding";
            this.chkPadding.UseVisualStyleBackColor = true;
            this.chkPadding.CheckedChanged += new System.EventHandler(this.chkPadding_CheckedChanged);
            // 
            // groupPadding
            // 
            this.groupPadding.Controls.Add(this.label1);
            this.groupPadding.Controls.Add(this.numPadLeft);
            this.groupPadding.Controls.Add(this.label2);
            this.groupPadding.Controls.Add(this.numPadTop);
            this.groupPadding.Controls.Add(this.label3);
            this.groupPadding.Controls.Add(this.numPadRight);
            this.groupPadding.Controls.Add(this.label4);
            this.groupPadding.Controls.Add(this.numPadBottom);
            this.groupPadding.Location = new System.Drawing.Point(6, 188);
            this.groupPadding.Name = "groupPadding";
            this.groupPadding.Size = new System.Drawing.Size(222, 84);
            this.groupPadding.TabIndex = 2;
            this.groupPadding.Text = "Padding";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Left";
            // 
            // numPadLeft
            // 
            this.numPadLeft.Location = new System.Drawing.Point(44, 22);
            this.numPadLeft.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPadLeft.Name = "numPadLeft";
            this.numPadLeft.Size = new System.Drawing.Size(60, 20);
            this.numPadLeft.TabIndex = 1;
            this.numPadLeft.ValueChanged += new System.EventHandler(this.numPadLeft_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 24);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Top";
            // 
            // numPadTop
            // 
            this.numPadTop.Location = new System.Drawing.Point(150, 22);
            this.numPadTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPadTop.Name = "numPadTop";
            this.numPadTop.Size = new System.Drawing.Size(60, 20);
            this.numPadTop.TabIndex = 3;
            this.numPadTop.ValueChanged += new System.EventHandler(this.numPadTop_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 52);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Right";
            // 
            // numPadRight
            // 
            this.numPadRight.Location = new System.Drawing.Point(44, 50);
            this.numPadRight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPadRight.Name = "numPadRight";
            this.numPadRight.Size = new System.Drawing.Size(60, 20);
            this.numPadRight.TabIndex = 5;
            this.numPadRight.ValueChanged += new System.EventHandler(this.numPadRight_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(112, 52);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Bottom";
            // 
            // numPadBottom
            // 
            this.numPadBottom.Location = new System.Drawing.Point(150, 50);
            this.numPadBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPadBottom.Name = "numPadBottom";
            this.numPadBottom.Size = new System.Drawing.Size(60, 20);
            this.numPadBottom.TabIndex = 7;
            this.numPadBottom.ValueChanged += new System.EventHandler(this.numPadBottom_ValueChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(6, 282);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(222, 30);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 594);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(234, 40);
            this.panel3.TabIndex = 4;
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(234, 40);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(111, 34);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(120, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tmDelay
            // 
            this.tmDelay.Interval = 300;
            this.tmDelay.Tick += new System.EventHandler(this.tmDelay_Tick);
            // 
            // CropSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.MinimizeBox = false;
            this.Name = "CropSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Crop";
            this.Load += new System.EventHandler(this.CropSetting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CropSetting_FormClosing);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPadBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPadLeft)).EndInit();
            this.groupPadding.ResumeLayout(false);
            this.groupPadding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCropH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCropX)).EndInit();
            this.groupCrop.ResumeLayout(false);
            this.groupCrop.PerformLayout();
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
