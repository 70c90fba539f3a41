namespace ThumbPagesControl
{
	partial class FormCaptureN
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.capThumb = new ThumbPagesControl.CaptureThumbN(this.components);
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdoNew = new System.Windows.Forms.RadioButton();
			this.rdoReplace = new System.Windows.Forms.RadioButton();
			this.rdoInsert = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// capThumb
			// 
			this.capThumb.Dock = System.Windows.Forms.DockStyle.Left;
			this.capThumb.Location = new System.Drawing.Point(0, 0);
			this.capThumb.Name = "capThumb";
			this.capThumb.Size = new System.Drawing.Size(236, 466);
			this.capThumb.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdoNew);
			this.groupBox1.Controls.Add(this.rdoReplace);
			this.groupBox1.Controls.Add(this.rdoInsert);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(236, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 96);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Capture";
			// 
			// rdoNew
			// 
			this.rdoNew.AutoSize = true;
			this.rdoNew.Checked = true;
			this.rdoNew.Location = new System.Drawing.Point(12, 20);
			this.rdoNew.Name = "rdoNew";
			this.rdoNew.Size = new System.Drawing.Size(47, 17);
			this.rdoNew.TabIndex = 0;
			this.rdoNew.TabStop = true;
			this.rdoNew.Text = "New";
			this.rdoNew.UseVisualStyleBackColor = true;
			this.rdoNew.CheckedChanged += new System.EventHandler(this.rdoNew_CheckedChanged);
			// 
			// rdoReplace
			// 
			this.rdoReplace.AutoSize = true;
			this.rdoReplace.Location = new System.Drawing.Point(12, 43);
			this.rdoReplace.Name = "rdoReplace";
			this.rdoReplace.Size = new System.Drawing.Size(65, 17);
			this.rdoReplace.TabIndex = 1;
			this.rdoReplace.Text = "Replace";
			this.rdoReplace.UseVisualStyleBackColor = true;
			this.rdoReplace.CheckedChanged += new System.EventHandler(this.rdoReplace_CheckedChanged);
			// 
			// rdoInsert
			// 
			this.rdoInsert.AutoSize = true;
			this.rdoInsert.Location = new System.Drawing.Point(12, 66);
			this.rdoInsert.Name = "rdoInsert";
			this.rdoInsert.Size = new System.Drawing.Size(51, 17);
			this.rdoInsert.TabIndex = 2;
			this.rdoInsert.Text = "Insert";
			this.rdoInsert.UseVisualStyleBackColor = true;
			this.rdoInsert.CheckedChanged += new System.EventHandler(this.rdoInsert_CheckedChanged);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Location = new System.Drawing.Point(236, 96);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(264, 370);
			this.propertyGrid1.TabIndex = 2;
			// 
			// FormCaptureN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 466);
			this.Controls.Add(this.propertyGrid1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.capThumb);
			this.Name = "FormCaptureN";
			this.Text = "FormCaptureN";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
