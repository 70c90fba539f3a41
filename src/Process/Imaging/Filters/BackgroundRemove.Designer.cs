namespace Process.Imaging.Filters
{
    partial class BackgroundRemove
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.fitSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fitHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picViewLeft = new PictureControl.PicViewControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picViewRight = new PictureControl.PicViewControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.picLeftColor = new System.Windows.Forms.PictureBox();
            this.btnLeftChangeCur = new System.Windows.Forms.Button();
            this.btnLeftAuto = new System.Windows.Forms.Button();
            this.btnLeftReset = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.picRightColor = new System.Windows.Forms.PictureBox();
            this.btnRightChangeCur = new System.Windows.Forms.Button();
            this.btnRightAuto = new System.Windows.Forms.Button();
            this.btnRightReset = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblGuide = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeftColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightColor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fitSizeToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.fitHeightToolStripMenuItem,
            this.actualSizeToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 22);
            this.toolStripDropDownButton1.Text = "View";
            // 
            // fitSizeToolStripMenuItem
            // 
            this.fitSizeToolStripMenuItem.Name = "fitSizeToolStripMenuItem";
            this.fitSizeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fitSizeToolStripMenuItem.Text = "Fit Page";
            this.fitSizeToolStripMenuItem.Click += new System.EventHandler(this.fitSizeToolStripMenuItem_Click);
            // 
            // fitWidthToolStripMenuItem
            // 
            this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
            this.fitWidthToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fitWidthToolStripMenuItem.Text = "Fit Width";
            this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
            // 
            // fitHeightToolStripMenuItem
            // 
            this.fitHeightToolStripMenuItem.Name = "fitHeightToolStripMenuItem";
            this.fitHeightToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fitHeightToolStripMenuItem.Text = "Fit Height";
            this.fitHeightToolStripMenuItem.Click += new System.EventHandler(this.fitHeightToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.actualSizeToolStripMenuItem.Text = "Actual Size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 571);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picViewLeft);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 525);
            this.panel1.TabIndex = 0;
            // 
            // picViewLeft
            // 
            this.picViewLeft.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.picViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picViewLeft.Location = new System.Drawing.Point(0, 0);
            this.picViewLeft.Name = "picViewLeft";
            this.picViewLeft.Size = new System.Drawing.Size(442, 523);
            this.picViewLeft.TabIndex = 0;
            this.picViewLeft.Point_Change += new System.EventHandler(this.picViewLeft_Point_Change);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.picViewRight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(453, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 525);
            this.panel2.TabIndex = 1;
            // 
            // picViewRight
            // 
            this.picViewRight.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.picViewRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picViewRight.Location = new System.Drawing.Point(0, 0);
            this.picViewRight.Name = "picViewRight";
            this.picViewRight.Size = new System.Drawing.Size(442, 523);
            this.picViewRight.TabIndex = 0;
            this.picViewRight.Point_Change += new System.EventHandler(this.picViewRight_Point_Change);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBox14, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.picLeftColor, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLeftChangeCur, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLeftAuto, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLeftReset, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 534);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(444, 34);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox14.Location = new System.Drawing.Point(3, 3);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(24, 28);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabIndex = 0;
            this.pictureBox14.TabStop = false;
            // 
            // picLeftColor
            // 
            this.picLeftColor.BackColor = System.Drawing.Color.White;
            this.picLeftColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLeftColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLeftColor.Location = new System.Drawing.Point(33, 3);
            this.picLeftColor.Name = "picLeftColor";
            this.picLeftColor.Size = new System.Drawing.Size(44, 28);
            this.picLeftColor.TabIndex = 1;
            this.picLeftColor.TabStop = false;
            // 
            // btnLeftChangeCur
            // 
            this.btnLeftChangeCur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeftChangeCur.Location = new System.Drawing.Point(83, 3);
            this.btnLeftChangeCur.Name = "btnLeftChangeCur";
            this.btnLeftChangeCur.Size = new System.Drawing.Size(114, 28);
            this.btnLeftChangeCur.TabIndex = 2;
            this.btnLeftChangeCur.Text = "Eyedropper";
            this.btnLeftChangeCur.UseVisualStyleBackColor = true;
            this.btnLeftChangeCur.Click += new System.EventHandler(this.btnLeftChangeCur_Click);
            // 
            // btnLeftAuto
            // 
            this.btnLeftAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeftAuto.Location = new System.Drawing.Point(203, 3);
            this.btnLeftAuto.Name = "btnLeftAuto";
            this.btnLeftAuto.Size = new System.Drawing.Size(114, 28);
            this.btnLeftAuto.TabIndex = 3;
            this.btnLeftAuto.Text = "Auto";
            this.btnLeftAuto.UseVisualStyleBackColor = true;
            this.btnLeftAuto.Click += new System.EventHandler(this.btnLeftAuto_Click);
            // 
            // btnLeftReset
            // 
            this.btnLeftReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeftReset.Location = new System.Drawing.Point(323, 3);
            this.btnLeftReset.Name = "btnLeftReset";
            this.btnLeftReset.Size = new System.Drawing.Size(114, 28);
            this.btnLeftReset.TabIndex = 4;
            this.btnLeftReset.Text = "Reset";
            this.btnLeftReset.UseVisualStyleBackColor = true;
            this.btnLeftReset.Click += new System.EventHandler(this.btnLeftReset_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.Controls.Add(this.pictureBox15, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.picRightColor, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRightChangeCur, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRightAuto, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRightReset, 4, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(453, 534);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(444, 34);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox15.Location = new System.Drawing.Point(3, 3);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(24, 28);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabIndex = 0;
            this.pictureBox15.TabStop = false;
            // 
            // picRightColor
            // 
            this.picRightColor.BackColor = System.Drawing.Color.White;
            this.picRightColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRightColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRightColor.Location = new System.Drawing.Point(33, 3);
            this.picRightColor.Name = "picRightColor";
            this.picRightColor.Size = new System.Drawing.Size(44, 28);
            this.picRightColor.TabIndex = 1;
            this.picRightColor.TabStop = false;
            // 
            // btnRightChangeCur
            // 
            this.btnRightChangeCur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRightChangeCur.Location = new System.Drawing.Point(83, 3);
            this.btnRightChangeCur.Name = "btnRightChangeCur";
            this.btnRightChangeCur.Size = new System.Drawing.Size(114, 28);
            this.btnRightChangeCur.TabIndex = 2;
            this.btnRightChangeCur.Text = "Eyedropper";
            this.btnRightChangeCur.UseVisualStyleBackColor = true;
            this.btnRightChangeCur.Click += new System.EventHandler(this.btnRightChangeCur_Click);
            // 
            // btnRightAuto
            // 
            this.btnRightAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRightAuto.Location = new System.Drawing.Point(203, 3);
            this.btnRightAuto.Name = "btnRightAuto";
            this.btnRightAuto.Size = new System.Drawing.Size(114, 28);
            this.btnRightAuto.TabIndex = 3;
            this.btnRightAuto.Text = "Auto";
            this.btnRightAuto.UseVisualStyleBackColor = true;
            this.btnRightAuto.Click += new System.EventHandler(this.btnRightAuto_Click);
            // 
            // btnRightReset
            // 
            this.btnRightReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRightReset.Location = new System.Drawing.Point(323, 3);
            this.btnRightReset.Name = "btnRightReset";
            this.btnRightReset.Size = new System.Drawing.Size(114, 28);
            this.btnRightReset.TabIndex = 4;
            this.btnRightReset.Text = "Reset";
            this.btnRightReset.UseVisualStyleBackColor = true;
            this.btnRightReset.Click += new System.EventHandler(this.btnRightReset_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 596);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(900, 44);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblGuide);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(714, 38);
            this.panel3.TabIndex = 0;
            // 
            // lblGuide
            // 
            this.lblGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuide.Location = new System.Drawing.Point(0, 0);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new System.Drawing.Size(714, 38);
            this.lblGuide.TabIndex = 0;
            this.lblGuide.Text = "Auto removes the detected paper colour. For more, press Eyedropper and click a background spot that is left.";
            this.lblGuide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnOK);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(723, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(174, 38);
            this.panel4.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(6, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(91, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BackgroundRemove
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.toolStrip1);
            this.MinimizeBox = false;
            this.Name = "BackgroundRemove";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Background Clean-up";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BackgroundRemove_FormClosed);
            this.Load += new System.EventHandler(this.BackgroundRemove_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeftColor)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightColor)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
