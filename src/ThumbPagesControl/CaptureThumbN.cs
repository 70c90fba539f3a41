/*
 * A scrolling panel meant for capture thumbnails, holding a file list manager, a naming setup and
 * a 212 by 133 thumbnail size. Its timer is created inside the components container, so Dispose
 * releases it with the container. FormCaptureN is a partial form with a capture panel, a property
 * grid and three radio buttons whose change handlers do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ThumbPagesControl;
using System.Drawing.Imaging;

namespace ThumbPagesControl
{
	public class CaptureThumbN : Panel
	{

		/// <summary>
		/// NameProp returns this struct by value, so a changed field takes effect only when the
		/// whole value is assigned back.
		/// </summary>
		public struct NamingProperty
		{
			public string Destination;
			public string Prefix;
			public int Start;
			public int Digit;
			public string Suffix;
			public bool AddLRsuffix;
			public bool TurnRightLeft;
		}

		public delegate void InvokeDelegate();

        #region Private fielf
        private const int thumbWidth = 212;
        private const int thumbHeight = 133;

		private FileListManage fileListMan;
		private NamingProperty nameProp;
		private Size ThumbSize;
		private IContainer components;
		private OpenFileDialog openFileDialog;
		private System.Windows.Forms.Timer tmReScroll;
        #endregion
        #region Property
        public NamingProperty NameProp {
            get { return this.nameProp; }
            set { this.nameProp = value; }
        }
        #endregion
        public CaptureThumbN()
		{
			fileListMan = new FileListManage();
			ThumbSize = new Size(thumbWidth, thumbHeight);
			InitializeComponent();
		}

		public CaptureThumbN(IContainer container)
		{
			fileListMan = new FileListManage();
			ThumbSize = new Size(thumbWidth, thumbHeight);
			// Registering with the container means disposing the container also disposes this
			// panel.
			container.Add(this);
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoScroll lets the panel scroll when its contents exceed its size.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tmReScroll = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // CaptureThumbN
            // 
            this.AutoScroll = true;
            this.ResumeLayout(false);

		}
	}

    public partial class FormCaptureN : Form
	{

        #region private field
        private IContainer components;

		private CaptureThumbN capThumb;
		private PropertyGrid propertyGrid1;
		private GroupBox groupBox1;
		private RadioButton rdoInsert;
		private RadioButton rdoReplace;
		private RadioButton rdoNew;
        #endregion
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        public FormCaptureN()
		{
			InitializeComponent();
		}

        private void rdoNew_CheckedChanged(object sender, EventArgs e)
		{
		}

        private void rdoReplace_CheckedChanged(object sender, EventArgs e)
		{
		}

        private void rdoInsert_CheckedChanged(object sender, EventArgs e)
		{

		}


	}

}
