/*
 * Lets the user edit one processing profile (filters, crop areas for a left and a right image,
 * file naming and output format) on a working copy, and writes it back into the shared list on OK.
 * Load copies dProp[prop_index] into propn. A separate thread then loads both images and, through
 * Invoke, fills the controls with setValue, and SetAfterLoaded builds the recent and profile menus
 * and applies the language strings. After that, each control's change handler writes its value
 * straight into propn, so code that sets a control value also stores it. Profile menu items reload
 * propn from an INI file, and OK copies propn back and saves the configuration only when the
 * destination folder exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Summary description for Setting.
	/// </summary>

	public partial class Setting : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnDestination;
		private System.Windows.Forms.TextBox txtDesination;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblCompression;
		private System.Windows.Forms.ComboBox cmbCompress;
		private System.Windows.Forms.Label lblFormat;
		private System.Windows.Forms.ComboBox cmbFormat;
		private System.Windows.Forms.Label lblSize2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TextBox txtPrefix;
		private System.Windows.Forms.Label lblPrefix;
		private System.Windows.Forms.NumericUpDown numDigit;
		private System.Windows.Forms.NumericUpDown numStart;
		private System.Windows.Forms.Label lblSuffix;
		private System.Windows.Forms.Label lblDigit;
		private System.Windows.Forms.Label lblStart;
		private System.Windows.Forms.TextBox txtSuffix;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.ComboBox cmbDPI;
		private System.Windows.Forms.Label lblSample;
		private System.Windows.Forms.FolderBrowserDialog folderBrowser;
		private System.Windows.Forms.ComboBox cmbColor;
		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.Label lblSize1;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.ComboBox cmbRotateRight;
		private System.Windows.Forms.ComboBox cmbRotateLeft;
		private System.Windows.Forms.CheckBox checkCropDynamic;
		private System.Windows.Forms.NumericUpDown numCropRW;
		private System.Windows.Forms.NumericUpDown numCropLW;
		private System.Windows.Forms.NumericUpDown numCropLH;
		private System.Windows.Forms.NumericUpDown numCropRH;
		private System.Windows.Forms.NumericUpDown numBlackBorderSize;
		private System.Windows.Forms.NumericUpDown numDespekleSize;
		private System.Windows.Forms.TrackBar trackBrightness;
		private System.Windows.Forms.TrackBar trackContrast;
		private System.Windows.Forms.ContextMenuStrip contextMenuPic;
		private System.Windows.Forms.ToolStripMenuItem loadImageToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupCropArea;
		private System.Windows.Forms.ToolStripMenuItem cropToolToolStripMenuItem;
		private System.Windows.Forms.ComboBox cmbThreshold;
		private System.Windows.Forms.NumericUpDown numThreshold;
		private System.Windows.Forms.Button btnThreshold;
		private System.Windows.Forms.Button btnRightToLeft;
		private System.Windows.Forms.Button btnLeftToRight;
		private System.Windows.Forms.NumericUpDown numJpegQ;
		private System.Windows.Forms.Button btnBCTool;
		private IxteRoEditorPro.Component.FilterButton picRotate;
		private IxteRoEditorPro.Component.FilterButton picCrop;
		private IxteRoEditorPro.Component.FilterButton picLevel;
		private IxteRoEditorPro.Component.FilterButton picDeskew;
		private IxteRoEditorPro.Component.FilterButton picBlackBorder;
		private IxteRoEditorPro.Component.FilterButton picDespeckle;
		private IxteRoEditorPro.Component.FilterButton picSharpen;
		private IxteRoEditorPro.Component.FilterButton picBrightnessContrast;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private IxteRoEditorPro.Component.FilterButton picSegmentation;
		private System.Windows.Forms.Label lblRotate;
		private System.Windows.Forms.Label lblCrop;
		private System.Windows.Forms.Label lblAutoLevel;
		private System.Windows.Forms.Label lblDeskew;
		private System.Windows.Forms.Label lblBC;
		private System.Windows.Forms.Label lblBlackBorder;
		private System.Windows.Forms.Label lblDespeckle;
		private System.Windows.Forms.Label lblSharpen;
		private System.Windows.Forms.Label lblBackground;
		private IxteRoEditorPro.Component.FilterButton picBackground;
		private System.Windows.Forms.Button btnCropRight;
		private System.Windows.Forms.Button btnCropLeft;
		private System.Windows.Forms.Button btnOpenRight;
		private System.Windows.Forms.Button btnOpenLeft;
		private System.Windows.Forms.OpenFileDialog openImageDlg;
		private System.Windows.Forms.Label lblResize;
		private IxteRoEditorPro.Component.FilterButton picResize;
		private System.Windows.Forms.ComboBox cmbPaperReSize;
		private System.Windows.Forms.NumericUpDown numResizeHeight;
		private System.Windows.Forms.NumericUpDown numResizeWidth;
		private System.Windows.Forms.ComboBox cmbUnit;
		private System.Windows.Forms.NumericUpDown numStep;
		private System.Windows.Forms.Label lblStep;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblResizeHeight;
		private System.Windows.Forms.Label lblResizeWidth;
		private System.Windows.Forms.Label lblCropRH;
		private System.Windows.Forms.Label lblCropRW;
		private System.Windows.Forms.Label lblCropLH;
		private System.Windows.Forms.Label lblCropLW;
		private System.Windows.Forms.Label lblSam;
		private System.Windows.Forms.SaveFileDialog saveSettingDlg;
		private System.Windows.Forms.Button btnBGCleanUp;
		private System.Windows.Forms.ToolTip toolTipSet;
		private System.Windows.Forms.CheckBox chkPadLeft;
		private System.Windows.Forms.CheckBox chkPadRight;
		private System.Windows.Forms.OpenFileDialog openINIDlg;
		private System.Windows.Forms.Button btnDeskewTool;
		private System.Windows.Forms.Button btnLevelTool;
		private System.Windows.Forms.NumericUpDown numCropLY;
		private System.Windows.Forms.NumericUpDown numCropRX;
		private System.Windows.Forms.NumericUpDown numCropLX;
		private System.Windows.Forms.NumericUpDown numCropRY;
		private System.Windows.Forms.ComboBox cmbLevel;
		private System.Windows.Forms.ToolStrip toolRecent;
		private System.Windows.Forms.CheckBox chkSepFolder;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private PictureControl.PicViewControl picRight;
		private PictureControl.PicViewControl picLeft;
		private System.Windows.Forms.ComboBox cmbBgMode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblThreshold;
		private System.Windows.Forms.Label lblFileNaming;
		private System.Windows.Forms.Panel pnFileNaming;
		private System.Windows.Forms.Panel pnOutput;
		private System.Windows.Forms.Label lblOutput;
		private System.Windows.Forms.Label lblDestination;
		private System.Windows.Forms.ToolStripSplitButton toolMatProfile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem userProfileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem existingProfileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.Panel pnDestination;
		private System.Windows.Forms.Panel pnImageProcess;
		private System.Windows.Forms.Label lblImageProcessing;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel pnRotation;
		private System.Windows.Forms.Panel pnDeskew;
		private System.Windows.Forms.Panel pnLevel;
		private System.Windows.Forms.Panel pnBC;
		private System.Windows.Forms.Panel pnBBRemove;
		private System.Windows.Forms.Panel pnDespeckle;
		private System.Windows.Forms.Panel pnBgRemove;
		private System.Windows.Forms.Panel pnResize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel pnThreshold;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chkDeskewRight;
		private System.Windows.Forms.CheckBox chkDeskewLeft;
		private System.Windows.Forms.NumericUpDown numDeskewRight;
		private System.Windows.Forms.NumericUpDown numDeskewLeft;

		/// <summary>
		/// Path of the left image; Loading and the left loader read it, and FileLeft wraps it.
		/// </summary>
		public string imgLeft;
		public string imgRight;
		/// <summary>
		/// Clone of the left image as read from file, before any rotation in the viewer. Preview
		/// and the level tool clone it again. The form owns it and disposes it when closing.
		/// </summary>
		private Bitmap imgSrcLeft;
		private Bitmap imgSrcRight;

		public Configure config;
		/// <summary>
		/// Every profile entry. prop_index picks the one being edited, and recenter holds indexes
		/// into this list for the recent buttons.
		/// </summary>
		public List<FilterProperties> dProp;
		/// <summary>
		/// Working copy, filled by set_prop in Load. Every handler edits it, and only btnOK copies
		/// it back into dProp[prop_index].
		/// </summary>
		private FilterProperties propn;
		public int prop_index;
		public List<int> recenter;
		private Waiting frmWait;
		public delegate void InvokeDelegate();
		private System.ComponentModel.BackgroundWorker bw;

		private string bookName;
		private ToolStripButton[] toolButton;
		private ToolStripMenuItem[] menuProfile;
		private List<ToolStripMenuItem> userProfile;
		/// <summary>
		/// True from the start of Loading until setValue has filled the controls inside the Invoke
		/// block.
		/// </summary>
		private bool evenLoad;

		/// <summary>
		/// Quarter-turn angles whose underlying value is the angle in degrees, so DifferentRotate
		/// can subtract two of them.
		/// </summary>
		private enum Radius
		{
			r0=0,
			r90=90,
			r180=180,
			r270=270
		}
		/// <summary>
		/// Angle already applied to each viewer's bitmap. The rotate combo handlers turn the viewer
		/// by the difference from it, then store the newly chosen angle here.
		/// </summary>
		private Radius CropRotateLeft;
		private Radius CropRotateRight;
		/// <summary>
		/// Last relative turn passed to the viewer's RotateImage, as computed by AbsRotate.
		/// </summary>
		private RotateFlipType LeftRotate;
		private RotateFlipType RightRotate;

		/// <summary>
		/// Filled by setAutoCrop from a crop border: p_start is the border's X and Y, p_end is
		/// Width−X and Height−Y.
		/// </summary>
		public System.Drawing.Point p_start;
		public System.Drawing.Point p_end;
		/// <summary>
		/// Selects the viewer that the shared load and crop-tool handlers act on: 1 means left, any
		/// other value means right.
		/// </summary>
		private int picHandle;

		/// <summary>
		/// Set only by click, key-up and scroll on the resize boxes, so their ValueChanged handlers
		/// can tell a user edit from a value set by code. ResizeChange clears it again.
		/// </summary>
		private bool ResizeByMouseKey;
		public float INCH_TO_CM;
		public float CM_TO_INCH;


        /// <summary>
        /// Language strings. SetLang copies them into the control texts, and
        /// cmbFormat_SelectedIndexChanged reads JpegQuality and Compression from it.
        /// </summary>
        public StrSetting strSetting;
		private bool IsUsedUserProfile;

		/// <summary>
		/// One text per labelled control. SetLang reads ProfileCommand at indexes 0 to 3 and
		/// CropProp at 1 to 3, so those arrays must be at least four long.
		/// </summary>
		public struct StrSetting
		{
			public string Setting;
			public string Profile;
			public string[] ProfileCommand;
			public string Destination;
			public string ImageProcessing;
			public string Rotation;
			public string Deskew;
			public string AutoLevel;
			public string Crop;
			public string[] CropProp;
			public string BC;
			public string Sharpen;
			public string ImageCleanUp;
			public string BlackBoder;
			public string Despeckle;
			public string Background;
			public string FileNaming;
			public string Sample;
			public string Prefix;
			public string Suffix;
			public string Start;
			public string Step;
			public string Digit;
			public string OutputParameter;
			public string Format;
			public string Compression;
			public string JpegQuality;
			public string Resolution;
			public string ColorDepth;
			public string Threshold;
			public string[] ThresholdParam;
			public string Resize;
			public string OK;
			public string Cancel;
			public string Size;
		}
        public Setting()
		{
			config=new Configure();
			dProp=new List<FilterProperties>();
			propn=new FilterProperties();
			recenter=new List<int>();
			frmWait=new Waiting();
			userProfile = new List<ToolStripMenuItem>();

			// CM_TO_INCH comes out at about 0.3937. The resize code multiplies millimetres by 0.1
			// and by this value to get inches, then by the DPI to get pixels.
			INCH_TO_CM=2.54f;
			CM_TO_INCH=(float)1/INCH_TO_CM;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public string FileLeft
		{
			get{return imgLeft;}
			set{imgLeft=value;}
		}

		public string FileRight
		{
			get{return imgRight;}
			set{imgRight=value;}
		}

		public string BookName
		{
			get{return bookName;}
			set{bookName=value;}
		}
        

		/// <summary>
		/// Copies the four members from s into r: Load uses it to fill the working copy, and btnOK
		/// and the recent buttons use it in the other directions.
		/// </summary>
		private void set_prop(FilterProperties r, FilterProperties s)
		{
			
			r.Text=s.Text;
			r.filepath=s.filepath;
			r.filProp=s.filProp;
			r.nameProp=s.nameProp;
		}

		private void Setting_Load(object sender, System.EventArgs e)
		{
			// Copies the selected entry into propn, so edits stay off the shared list until OK.
			set_prop(propn,dProp[prop_index]);
			// panel2 stays disabled until Loading has filled the controls.
			ControlEnable(false);	
						
			if(bookName!="")
				this.Text+=" - "+bookName; 
			
			// The form is disabled and the wait window is centred on it. For example, a form at X
			// 100 and 800 wide with a 200-wide wait window puts the window at 100+400−100 = 400.
			this.Enabled=false;
			frmWait.Location=new System.Drawing.Point(Location.X+(this.Width>>1)-(frmWait.Width>>1),Location.Y+(this.Height>>1)-(frmWait.Height>>1));
			frmWait.Show();
			System.Threading.Thread th=new System.Threading.Thread(new System.Threading.ThreadStart(Loading));
			// Started through BeginInvoke: under Mono the dialog knows its own thread only once its
			// handle is made, after Load, and until then Loading's Invokes would run on Loading's thread.
			this.BeginInvoke(new MethodInvoker(th.Start));
		}
		
		private void CheckPreview()
		{
			// The nine flags are ORed together; Resize and Segmentation do not count toward
			// enabling the preview.
			bool enable=propn.filProp.ImageFilter.Rotation | propn.filProp.ImageFilter.Deskew | propn.filProp.ImageFilter.AutoLevel |
				propn.filProp.ImageFilter.BrightnessContrast | propn.filProp.ImageFilter.Sharpen | propn.filProp.ImageFilter.Crop |
				propn.filProp.ImageFilter.BlackBorderRemove | propn.filProp.ImageFilter.Despeckle | propn.filProp.ImageFilter.Background;
			// With no image in either viewer the preview stays off, whatever the flags.
			if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
				btnPreview.Enabled=enable;
			else
				btnPreview.Enabled=false;
		}
		/// <summary>
		/// Truncates the angle to an int before matching, so any value other than exactly 0, 90,
		/// 180 or 270 gives r0. For example, 89.9 becomes 89 and maps to r0.
		/// </summary>
		private Radius ToRadius(float angle)
		{
			Radius cr=Radius.r0;
			int a=(int)angle;
			switch(a)
			{
				case 0:
					cr=Radius.r0;
					break;
				case 90:
					cr=Radius.r90;
					break;
				case 180:
					cr=Radius.r180;
					break;
				case 270:
					cr=Radius.r270;
					break;
			}
			return cr;
		}

		/// <summary>
		/// The Tag holds the dProp index set in LoadRecent. setValueWithOutCrop then keeps the
		/// current crop boxes, destination and naming instead of taking that entry's.
		/// </summary>
		private void toolButton_Click(object sender, System.EventArgs e)
		{
			ToolStripButton tb=(ToolStripButton)sender;
			int b=(int)tb.Tag;
			set_prop(propn,dProp[b]);
			setValueWithOutCrop();
			
		}

		private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			SetAfterLoaded();
		}

		/// <summary>
		/// Runs on the UI thread, posted from Loading. On any exception it still closes the wait
		/// window, so that window is not left open.
		/// </summary>
		private void SetAfterLoaded()
		{
			try
			{
				// The rotate combos get the angle as text, for example "90", in addition to the
				// index setValue chose.
				cmbRotateLeft.Text=propn.filProp.LeftRotation.ToString();
				cmbRotateRight.Text=propn.filProp.RightRotation.ToString();
				picLeft.CropRect=new Rectangle(propn.filProp.CropLeftBorder.X,propn.filProp.CropLeftBorder.Y,propn.filProp.CropLeftBorder.Width,propn.filProp.CropLeftBorder.Height);
				picRight.CropRect=new Rectangle(propn.filProp.CropRightBorder.X,propn.filProp.CropRightBorder.Y,propn.filProp.CropRightBorder.Width,propn.filProp.CropRightBorder.Height);
				picLeft.ShowCrop=picCrop.Selected;
				picRight.ShowCrop=picCrop.Selected;
			
				// The recent buttons and profile menus are built before SetLang renames the menu
				// commands, and the wait window closes last.
				LoadRecent();
				SetProfile();
				SetLang();
				frmWait.Close();
			}
			catch(Exception)
			{
				//This callback runs in the UI thread
				frmWait.Close();
			}
		}
		private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Loading();			
		}

		private void ControlEnable(bool enable)
		{
			panel2.Enabled=enable;
		}

		/// <summary>
		/// Runs on the thread that Setting_Load starts once the dialog's thread is known, not on the
		/// UI thread. evenLoad is true while
		/// setValue fills the controls. Finishing the UI setup is posted back through BeginInvoke,
		/// so SetAfterLoaded runs on the UI thread.
		/// </summary>
		private void Loading()
		{
			// Runs off the UI thread. Loading the viewers happens here, and reading their bitmaps
			// is passed to the UI thread through Invoke.
			evenLoad=true;
			
			// What touches the controls or their bitmaps is done on the controls' own thread, as the
			// viewers load their images: GDI+ under Mono corrupts its heap when two threads use it.
			if(System.IO.File.Exists(imgLeft))
			{								
				picLeft.LoadImage(imgLeft);
				this.Invoke(new MethodInvoker(delegate{imgSrcLeft=Process.Imaging.Image.Clone((Bitmap)picLeft.ImageBitmap);}));
			}
			if(System.IO.File.Exists(imgRight))
			{			
				picRight.LoadImage(imgRight);
				this.Invoke(new MethodInvoker(delegate{imgSrcRight=Process.Imaging.Image.Clone((Bitmap)picRight.ImageBitmap);}));
			}

			// Filling the controls, enabling them and setting the crop run as one step on the UI
			// thread. SetCrop follows setValue because it reads the crop borders in propn and
			// needs the bitmaps loaded above for border detection.
			this.Invoke(new MethodInvoker(delegate
			{
				setValue();
				evenLoad=false;
				ControlEnable(true);
				SetCrop();
			
				this.Enabled=true;
				CheckPreview();
			}));
			
			// Posted rather than invoked, so this thread does not wait while the menus are built.
			this.BeginInvoke(new InvokeDelegate(this.SetAfterLoaded));			
		}
		
		/// <summary>
		/// Adds one button per recent index, with its Tag holding the dProp index that
		/// toolButton_Click loads. With no recent entries only the separator is hidden.
		/// </summary>
		private void LoadRecent()
		{
			if(recenter.Count>0)
			{
				toolStripSeparator2.Visible=true;
				toolButton=new ToolStripButton[recenter.Count];
				for(int i=0;i<recenter.Count;i++)
				{	
					toolButton[i]=new ToolStripButton();
					toolButton[i].Image=IxteRoEditorPro.Properties.Resources.Book2_setting;
					toolButton[i].ImageTransparentColor = System.Drawing.Color.Magenta;
					toolButton[i].Name = "toolButton"+i.ToString();
					toolButton[i].Size = new System.Drawing.Size(34, 43);					
					toolButton[i].Text= dProp[recenter[i]].Text;
					toolButton[i].TextImageRelation=TextImageRelation.ImageAboveText;
					toolButton[i].ToolTipText=dProp[recenter[i]].Text;
					toolButton[i].Tag=recenter[i];
					toolButton[i].Click+=new System.EventHandler(this.toolButton_Click);
					toolRecent.Items.Add(toolButton[i]);					
				}
			}
			else
			{
				toolStripSeparator2.Visible=false;
			}
		}

		private string sub_string(string input, int len)
		{
			string str=input.Substring(0,len)+"...";
			return str;
		}

		private bool ThumbnailCallback()
		{
			return false;
		}
		/// <summary>
		/// Green marks an active filter button and gray an inactive one.
		/// </summary>
		private void SetFilter(System.Windows.Forms.Button button, bool active)
		{			
			System.Drawing.Color onColor=System.Drawing.Color.Green;
			System.Drawing.Color offColor=System.Drawing.Color.Gray;
			if(active)
			{
				button.BackColor=onColor;
			}
			else
			{
				button.BackColor=offColor;				
			}				
		}

		/// <summary>
		/// Builds one menu item per shared profile, with the item's Tag holding the profile's file.
		/// Setting_Click loads that file.
		/// </summary>
		private void SetProfile()
		{
			int size=config.capConfig.SettingName.Count;			
			menuProfile=new ToolStripMenuItem[size];
			System.Threading.Thread.Sleep(200);
			for(int i=0;i<size;i++)
			{
				try
				{
					menuProfile[i] = new ToolStripMenuItem(config.capConfig.SettingName[i].Trim());
					menuProfile[i].Tag = config.capConfig.SettingFile[i].Trim();
					menuProfile[i].Click += new System.EventHandler(this.Setting_Click);
					// Inserted at position i, so the shared profiles come ahead of the items
					// already in the drop-down.
					toolMatProfile.DropDownItems.Insert(i, menuProfile[i]);

				}
				catch
				{}
			}

			// User profiles are listed only when the name list exists; SettingCommand then shows
			// or hides Delete.
			if (config.capConfig.UserSettingName != null)
			{
				AddUserMenu();
			}

			SettingCommand();
		}
		/// <summary>
		/// Rebuilds the user-profile submenu from scratch. With an empty list it shows a single
		/// disabled "No Profile" item.
		/// </summary>
		private void AddUserMenu()
		{
			if(config.capConfig.UserSettingName.Count > 0)
			{
				int size=config.capConfig.UserSettingName.Count;
				userProfileToolStripMenuItem.DropDownItems.Clear();
				for(int i=0;i<size;i++)
				{					
					AddUserMenuItem(i);
				}
			}
			else
			{
				userProfileToolStripMenuItem.DropDownItems.Clear();
				userProfileToolStripMenuItem.DropDownItems.Add("No Profile");
				userProfileToolStripMenuItem.DropDownItems[0].Enabled=false;
			}
		}
		/// <summary>
		/// Adds userProfile[index], so index must equal userProfile.Count at the call; saveAs
		/// passes that count, and delete clears the list before rebuilding. Index 0 clears the
		/// submenu, which removes the "No Profile" placeholder.
		/// </summary>
		private void AddUserMenuItem(int index)
		{
			if(index==0)
				userProfileToolStripMenuItem.DropDownItems.Clear();
			userProfile.Add(new ToolStripMenuItem(config.capConfig.UserSettingName[index].Trim()));
			userProfile[index].Tag = config.capConfig.UserSettingFile[index].Trim();
			userProfile[index].Click += new System.EventHandler(this.SettingUser_Click);
			userProfileToolStripMenuItem.DropDownItems.Add(userProfile[index]);
		}
		
		/// <summary>
		/// Loads the user INI file named in the Tag into propn. The crop boxes, destination and
		/// naming on screen are kept and written into propn.
		/// </summary>
		private void SettingUser_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tm=(ToolStripMenuItem)sender;  
			toolMatProfile.Text=tm.Text;			
			propn.filepath=tm.Tag.ToString();
			propn.setting();
			SettingCommand();
			IsUsedUserProfile=true;
			setValueWithOutCrop();
		}
		
		/// <summary>
		/// Same as the user-profile handler, for shared profiles. It clears IsUsedUserProfile and
		/// rechecks the preview button.
		/// </summary>
		private void Setting_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem tm=(ToolStripMenuItem)sender;  
			toolMatProfile.Text=tm.Text;			
			propn.filepath=tm.Tag.ToString();			
			propn.setting();
			SettingCommand();
			IsUsedUserProfile=false;
			setValueWithOutCrop();
			CheckPreview();
			
		}
		
		
	

        /// <summary>
        /// Mirrors each filter flag onto its button and enables the matching panel. A panel's
        /// EnabledChanged handler then enables its tool button when an image is loaded. Sharpen has
        /// no panel.
        /// </summary>
        private void SetValueFilter()
		{			
			picRotate.Selected=propn.filProp.ImageFilter.Rotation;
			pnRotation.Enabled=picRotate.Selected;			
			picDeskew.Selected=propn.filProp.ImageFilter.Deskew;
			pnDeskew.Enabled=picDeskew.Selected;			
			picLevel.Selected=propn.filProp.ImageFilter.AutoLevel;
			pnLevel.Enabled=picLevel.Selected;			
			picCrop.Selected=propn.filProp.ImageFilter.Crop;
			groupCropArea.Enabled=picCrop.Selected;			
			picBrightnessContrast.Selected=propn.filProp.ImageFilter.BrightnessContrast;
			pnBC.Enabled=picBrightnessContrast.Selected;			
			picSharpen.Selected=propn.filProp.ImageFilter.Sharpen;			
			picDespeckle.Selected=propn.filProp.ImageFilter.Despeckle;
			pnDespeckle.Enabled=picDespeckle.Selected;			
			picBlackBorder.Selected=propn.filProp.ImageFilter.BlackBorderRemove;
			pnBBRemove.Enabled=picBlackBorder.Selected;			
			picBackground.Selected=propn.filProp.ImageFilter.Background;
			pnBgRemove.Enabled=picBackground.Selected;			
			picResize.Selected=propn.filProp.ImageFilter.Resize;
			pnResize.Enabled=picResize.Selected;				
		}
		/// <summary>
		/// Maps an angle to its combo index: 0° is 0, 90° is 1, 180° is 2 and 270° is 3.
		/// </summary>
		private int SetRotate(Radius CropRotate)
		{
			int item=0;
			
			switch(CropRotate)
			{
				case Radius.r0:
					item=0;
					break;
				case Radius.r90:
					item=1;
					break;
				case Radius.r180:
					item=2;
					break;
				case Radius.r270:
					item=3;
					break;
			}
			return item;
		}

		/// <summary>
		/// Pushes all of propn into the controls, crop included. Setting a value fires that
		/// control's handler, which writes the value back into propn. NumericUpDown throws
		/// ArgumentOutOfRangeException for a value outside its Minimum and Maximum.
		/// </summary>
		private void setValue()
		{
			SetValueFilter();
			// Changing the index fires the rotate handler, which turns a loaded viewer image to
			// the stored angle.
			cmbRotateLeft.SelectedIndex=SetRotate(ToRadius(propn.filProp.LeftRotation));
			cmbRotateRight.SelectedIndex=SetRotate(ToRadius(propn.filProp.RightRotation));
			
			numDeskewLeft.Value=(decimal)propn.filProp.LeftDeskew;
			// "+" checks the box, which disables the numeric angle through
			// chkDeskewLeft_CheckedChanged; any other mode clears it.
			if(propn.filProp.LeftDeskewMode=="+")
				chkDeskewLeft.Checked=true;
			else
				chkDeskewLeft.Checked=false;
			numDeskewRight.Value=(decimal)propn.filProp.RightDeskew;
			if(propn.filProp.RightDeskewMode=="+")
				chkDeskewRight.Checked=true;
			else
				chkDeskewRight.Checked=false;
			
			// "Auto" selects index 0; every other mode string selects 1 (manual).
			cmbLevel.SelectedIndex=(propn.filProp.LevelMode=="Auto")?0:1;
			checkCropDynamic.Checked=propn.filProp.CropDynamic;
			numCropLX.Value=propn.filProp.CropLeftBorder.X;
			numCropLY.Value=propn.filProp.CropLeftBorder.Y;
			numCropLW.Value=propn.filProp.CropLeftBorder.Width;
			numCropLH.Value=propn.filProp.CropLeftBorder.Height;
			chkPadLeft.Checked=propn.filProp.CropLPEnabled;
			numCropRX.Value=propn.filProp.CropRightBorder.X;
			numCropRY.Value=propn.filProp.CropRightBorder.Y;
			numCropRW.Value=propn.filProp.CropRightBorder.Width;
			numCropRH.Value=propn.filProp.CropRightBorder.Height;
			chkPadRight.Checked=propn.filProp.CropRPEnabled;
			
			trackBrightness.Value=propn.filProp.Brightness;
			trackContrast.Value=propn.filProp.Contrast;

			numDespekleSize.Value=propn.filProp.DespeckleSize;
			numBlackBorderSize.Value=propn.filProp.BlackBorderSize;

			// The mode enum's value is used as the combo index, and only index 3 enables the
			// cleanup tool.
			cmbBgMode.SelectedIndex=(int)propn.filProp.BgRemoveMode;
			if(pnBgRemove.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbBgMode.SelectedIndex==3)
					btnBGCleanUp.Enabled=true;
				else
					btnBGCleanUp.Enabled=false;
			}
			else
				btnBGCleanUp.Enabled=false;
			

			ResizeSet();

			txtDesination.Text=propn.nameProp.Destination;
			chkSepFolder.Checked=propn.nameProp.SepalateFolder;			
			// An empty prefix or suffix is written as an empty string.
			txtPrefix.Text=(propn.nameProp.Prefix=="")?"":propn.nameProp.Prefix;
			numStart.Value=propn.nameProp.Start;
			numDigit.Value=propn.nameProp.Digit;
			txtSuffix.Text=(propn.nameProp.Suffix=="")?"":propn.nameProp.Suffix;
			numStep.Value=propn.nameProp.Step;
			lblSample.Text=fileNaming();
			numJpegQ.Value=propn.filProp.JpegQuality;
			// Only Jpeg and Tiff exist in the combo; any other format shows as Jpeg.
			switch(propn.filProp.ImageFormat.ToString())
			{
				case "Jpeg":
					cmbFormat.SelectedIndex=0;
					break;
				case "Tiff":
					cmbFormat.SelectedIndex=1;
					break;
				default:
					cmbFormat.SelectedIndex=0;
					break;
			}
			cmbDPI.Text=propn.filProp.ImageDPI.ToString();
			// A pixel format outside these three leaves the colour combo where it was.
			switch(propn.filProp.PixelFormat.ToString())
			{
				
				case "Format1bppIndexed":
					cmbColor.SelectedIndex=0;
					break;
				case "Format8bppIndexed":
					cmbColor.SelectedIndex=1;
					break;
				case "Format24bppRgb":
					cmbColor.SelectedIndex=2;
					break;
			}
			switch(propn.filProp.EncoderValue.ToString())
			{
				case "CompressionNone":
					cmbCompress.SelectedIndex=0;
					break;
				case "CompressionLZW":
					cmbCompress.SelectedIndex=1;
					break;
				case "CompressionCCITT3":
					cmbCompress.SelectedIndex=2;
					break;
				case "CompressionCCITT4":
					cmbCompress.SelectedIndex=3;
					break;
			}
			// Setting mode index 0 makes the threshold handler reset the value to 128, which
			// replaces the value just set. The handler is also called directly so btnThreshold is
			// refreshed even when the index did not change and no event fired.
			numThreshold.Value=propn.filProp.ThresholdValue;
			cmbThreshold.SelectedIndex=propn.filProp.ThresholdMode;
			cmbThreshold_SelectedIndexChanged(null,null);
		}
		/// <summary>
		/// Like setValue, but the crop boxes and naming controls are read into propn instead of
		/// written from it, so a newly loaded profile keeps the crop area, destination and naming
		/// on screen. The rotation combos and dynamic crop are left unchanged.
		/// </summary>
		private void setValueWithOutCrop()
		{
			SetValueFilter();

			numDeskewLeft.Value=(decimal)propn.filProp.LeftDeskew;
			if(propn.filProp.LeftDeskewMode=="+")
				chkDeskewLeft.Checked=true;
			else
				chkDeskewLeft.Checked=false;
			numDeskewRight.Value=(decimal)propn.filProp.RightDeskew;
			if(propn.filProp.RightDeskewMode=="+")
				chkDeskewRight.Checked=true;
			else
				chkDeskewRight.Checked=false;
			
			cmbLevel.SelectedIndex=(propn.filProp.LevelMode=="Auto")?0:1;

			// Crop values go from the boxes into propn, the opposite of setValue.
			propn.filProp.CropLeftBorder.X=(int)numCropLX.Value;
			propn.filProp.CropLeftBorder.Y=(int)numCropLY.Value;
			propn.filProp.CropLeftBorder.Width=(int)numCropLW.Value;
			propn.filProp.CropLeftBorder.Height=(int)numCropLH.Value;
			chkPadLeft.Checked=propn.filProp.CropLPEnabled;
			propn.filProp.CropRightBorder.X=(int)numCropRX.Value;
			propn.filProp.CropRightBorder.Y=(int)numCropRY.Value;
			propn.filProp.CropRightBorder.Width=(int)numCropRW.Value;
			propn.filProp.CropRightBorder.Height=(int)numCropRH.Value;
			chkPadRight.Checked=propn.filProp.CropRPEnabled;
			
			trackBrightness.Value=propn.filProp.Brightness;
			trackContrast.Value=propn.filProp.Contrast;

			numDespekleSize.Value=propn.filProp.DespeckleSize;
			numBlackBorderSize.Value=propn.filProp.BlackBorderSize;

			cmbBgMode.SelectedIndex=(int)propn.filProp.BgRemoveMode;
			if(pnBgRemove.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbBgMode.SelectedIndex==3)
					btnBGCleanUp.Enabled=true;
				else
					btnBGCleanUp.Enabled=false;
			}
			else
				btnBGCleanUp.Enabled=false;
			

			ResizeSet();
			// The entry takes the book name as its text.
			propn.Text=bookName;
			propn.nameProp.Destination=txtDesination.Text;
			propn.nameProp.SepalateFolder=chkSepFolder.Checked;
			propn.nameProp.Prefix=txtPrefix.Text;
			propn.nameProp.Start=(int)numStart.Value;
			propn.nameProp.Digit=(int)numDigit.Value;
			propn.nameProp.Suffix=txtSuffix.Text;
			propn.nameProp.Step=(int)numStep.Value;
			lblSample.Text=fileNaming();
			numJpegQ.Value=propn.filProp.JpegQuality;
			switch(propn.filProp.ImageFormat.ToString())
			{
				case "Jpeg":
					cmbFormat.SelectedIndex=0;
					break;
				case "Tiff":
					cmbFormat.SelectedIndex=1;
					break;
				default:
					cmbFormat.SelectedIndex=0;
					break;
			}
			cmbDPI.Text=propn.filProp.ImageDPI.ToString();
			switch(propn.filProp.PixelFormat.ToString())
			{
				
				case "Format1bppIndexed":
					cmbColor.SelectedIndex=0;
					break;
				case "Format8bppIndexed":
					cmbColor.SelectedIndex=1;
					break;
				case "Format24bppRgb":
					cmbColor.SelectedIndex=2;
					break;
			}
			switch(propn.filProp.EncoderValue.ToString())
			{
				case "CompressionNone":
					cmbCompress.SelectedIndex=0;
					break;
				case "CompressionLZW":
					cmbCompress.SelectedIndex=1;
					break;
				case "CompressionCCITT3":
					cmbCompress.SelectedIndex=2;
					break;
				case "CompressionCCITT4":
					cmbCompress.SelectedIndex=3;
					break;
			}
			numThreshold.Value=propn.filProp.ThresholdValue;
			cmbThreshold.SelectedIndex=propn.filProp.ThresholdMode;
			cmbThreshold_SelectedIndexChanged(null,null);
		}
        /// <summary>
        /// paperSize has three columns per row, so Length/3 is the row count and column 0 is the
        /// name. Setting the index fires the paper handler, which runs ResizeChange.
        /// </summary>
        private void ResizeSet()
		{
			PaperReSize paper=new PaperReSize();
			cmbPaperReSize.Items.Clear();
			for(int i=0;i<paper.paperSize.Length/3;i++)
				cmbPaperReSize.Items.Add(paper.paperSize[i,0].ToString());			
			cmbPaperReSize.SelectedIndex=propn.filProp.ResizePaper;
			cmbUnit.SelectedIndex=propn.filProp.Unit;
		}

		/// <summary>
		/// Each filter button toggles from propn's flag, not from the button, so the button, its
		/// panel and propn stay in step.
		/// </summary>
		private void picRotate_Click(object sender, System.EventArgs e)
		{
			picRotate.Selected=!propn.filProp.ImageFilter.Rotation;
			pnRotation.Enabled=picRotate.Selected;	
			propn.filProp.ImageFilter.Rotation=picRotate.Selected;
			CheckPreview();
		}

		private void picDeskew_Click(object sender, System.EventArgs e)
		{
			picDeskew.Selected=!propn.filProp.ImageFilter.Deskew;			
			pnDeskew.Enabled=picDeskew.Selected;	
			propn.filProp.ImageFilter.Deskew=picDeskew.Selected;
			CheckPreview();
		}


		private void picLevel_Click(object sender, System.EventArgs e)
		{
			picLevel.Selected=!propn.filProp.ImageFilter.AutoLevel;
			pnLevel.Enabled=picLevel.Selected;	
			propn.filProp.ImageFilter.AutoLevel=picLevel.Selected;
			CheckPreview();
		}

		/// <summary>
		/// Turning crop on or off also clamps the crop rectangle and shows or hides it on both
		/// viewers.
		/// </summary>
		private void picCrop_Click(object sender, System.EventArgs e)
		{
			picCrop.Selected=!propn.filProp.ImageFilter.Crop;
			groupCropArea.Enabled=picCrop.Selected;	
			propn.filProp.ImageFilter.Crop=picCrop.Selected;
			SetCrop();
			picLeft.ShowCrop=picCrop.Selected;
			picRight.ShowCrop=picCrop.Selected;
			CheckPreview();
		}
		/// <summary>
		/// Sends each side's crop border to its viewer. A border of exactly 0,0,100,100 (set by the
		/// image loader) is replaced by the border detected in the image. It is written through the
		/// boxes, whose handlers store it into propn before the clamps below read it.
		/// </summary>
		private void SetCrop()
		{
			try
			{
				if(propn.filProp.CropLeftBorder.X == 0 && propn.filProp.CropLeftBorder.Y == 0 && 
					propn.filProp.CropLeftBorder.Width ==100 && propn.filProp.CropLeftBorder.Height ==100 &&
					picLeft.ImageBitmap!=null)
				{
					Process.Imaging.Filters.BorderDetect bd=new Process.Imaging.Filters.BorderDetect();
					Process.Imaging.Filters.BorderDetect.Border ret=bd.GetBorder(picLeft.ImageBitmap);
					numCropLX.Value=ret.Left;
					numCropLY.Value=ret.Top;
					numCropLW.Value=ret.Width;
					numCropLH.Value=ret.Height;
				}
				if(propn.filProp.CropRightBorder.X == 0 && propn.filProp.CropRightBorder.Y == 0 && 
					propn.filProp.CropRightBorder.Width ==100 && propn.filProp.CropRightBorder.Height ==100 &&
					picRight.ImageBitmap!=null)
				{
					Process.Imaging.Filters.BorderDetect bd=new Process.Imaging.Filters.BorderDetect();
					Process.Imaging.Filters.BorderDetect.Border ret=bd.GetBorder(picRight.ImageBitmap);
					numCropRX.Value=ret.Left;
					numCropRY.Value=ret.Top;
					numCropRW.Value=ret.Width;
					numCropRH.Value=ret.Height;
				}
				
				// Negative X and Y become 0. Width and Height are capped at the image size; for
				// example, a width of 2500 on a 2000-pixel-wide image becomes 2000.
				if(propn.filProp.CropLeftBorder.X<0)
					propn.filProp.CropLeftBorder.X=0;
				if(propn.filProp.CropLeftBorder.Y<0)
					propn.filProp.CropLeftBorder.Y=0;
				if(picLeft.ImageBitmap!=null)
				{
					if(propn.filProp.CropLeftBorder.Width>picLeft.ImageBitmap.Width)
						propn.filProp.CropLeftBorder.Width=picLeft.ImageBitmap.Width;
					if(propn.filProp.CropLeftBorder.Height>picLeft.ImageBitmap.Height)
						propn.filProp.CropLeftBorder.Height=picLeft.ImageBitmap.Height;
				}
				else
				{
					// With no image the size is zeroed, so the viewer gets an empty crop
					// rectangle.
					propn.filProp.CropLeftBorder.Width=0;
					propn.filProp.CropLeftBorder.Height=0;
				}
				if(propn.filProp.CropRightBorder.X<0)
					propn.filProp.CropRightBorder.X=0;
				if(propn.filProp.CropRightBorder.Y<0)
					propn.filProp.CropRightBorder.Y=0;
				if(picRight.ImageBitmap!=null)
				{
					if(propn.filProp.CropRightBorder.Width>picRight.ImageBitmap.Width)
						propn.filProp.CropRightBorder.Width=picRight.ImageBitmap.Width;
					if(propn.filProp.CropRightBorder.Height>picRight.ImageBitmap.Height)
						propn.filProp.CropRightBorder.Height=picRight.ImageBitmap.Height;
				}
				else
				{
					propn.filProp.CropRightBorder.Width=0;
					propn.filProp.CropRightBorder.Height=0;
				}

				// Any exception, such as a detected value outside a box's range, is swallowed, so
				// the viewers may keep their previous rectangles.
				picLeft.CropRect=new Rectangle(propn.filProp.CropLeftBorder.X,propn.filProp.CropLeftBorder.Y,propn.filProp.CropLeftBorder.Width,propn.filProp.CropLeftBorder.Height);				
				picRight.CropRect=new Rectangle(propn.filProp.CropRightBorder.X,propn.filProp.CropRightBorder.Y,propn.filProp.CropRightBorder.Width,propn.filProp.CropRightBorder.Height);
			}
			catch
			{
			}
		}


		private void picBrightnessContrast_Click(object sender, System.EventArgs e)
		{
			picBrightnessContrast.Selected=!propn.filProp.ImageFilter.BrightnessContrast;
			pnBC.Enabled=picBrightnessContrast.Selected;
			propn.filProp.ImageFilter.BrightnessContrast=picBrightnessContrast.Selected;
			CheckPreview();
		}

		/// <summary>
		/// Sharpen has no settings panel, so only the flag and the button change.
		/// </summary>
		private void picSharpen_Click(object sender, System.EventArgs e)
		{
			picSharpen.Selected=!propn.filProp.ImageFilter.Sharpen;			
			propn.filProp.ImageFilter.Sharpen=picSharpen.Selected;
			CheckPreview();
		}

		private void picBackground_Click(object sender, System.EventArgs e)
		{
			picBackground.Selected=!propn.filProp.ImageFilter.Background;
			pnBgRemove.Enabled=picBackground.Selected;
			propn.filProp.ImageFilter.Background=picBackground.Selected;	
			CheckPreview();
		}

		private void picSegmentation_Click(object sender, System.EventArgs e)
		{
			picSegmentation.Selected=!propn.filProp.ImageFilter.Segmentation;			
			propn.filProp.ImageFilter.Segmentation=picSegmentation.Selected;	
			CheckPreview();
		}

		private void picDespeckle_Click(object sender, System.EventArgs e)
		{
			picDespeckle.Selected=!propn.filProp.ImageFilter.Despeckle;
			pnDespeckle.Enabled=picDespeckle.Selected;
			propn.filProp.ImageFilter.Despeckle=picDespeckle.Selected;
			CheckPreview();
		}

		private void picBlackBorder_Click(object sender, System.EventArgs e)
		{
			picBlackBorder.Selected=!propn.filProp.ImageFilter.BlackBorderRemove;
			pnBBRemove.Enabled=picBlackBorder.Selected;
			propn.filProp.ImageFilter.BlackBorderRemove=picBlackBorder.Selected;
			CheckPreview();
		}

		/// <summary>
		/// Resize does not count toward the preview, so the preview button is not rechecked.
		/// </summary>
		private void picResize_Click(object sender, System.EventArgs e)
		{
			picResize.Selected=!propn.filProp.ImageFilter.Resize;			
			pnResize.Enabled=picResize.Selected;	
			propn.filProp.ImageFilter.Resize=picResize.Selected;	
		}

		/// <summary>
		/// The browser starts at the typed path. Only an accepted choice is written into both the
		/// text box and propn.
		/// </summary>
		private void btnDestination_Click(object sender, System.EventArgs e)
		{
			folderBrowser.Description="Directory";
			folderBrowser.ShowNewFolderButton=true;
			folderBrowser.SelectedPath=txtDesination.Text;	
			if(folderBrowser.ShowDialog()==DialogResult.OK)
			{				
				txtDesination.Text=folderBrowser.SelectedPath;
				propn.nameProp.Destination=txtDesination.Text;
			}
		}

		private void txtDesination_TextChanged(object sender, EventArgs e)
		{
			// Only a folder that exists is stored, so typing a partial path leaves propn's
			// destination unchanged.
			if(System.IO.Directory.Exists(txtDesination.Text))
				propn.nameProp.Destination=txtDesination.Text;
			string tmp=txtDesination.Text;
			if(chkSepFolder.Checked)
			{
				if(tmp.EndsWith("\\"))
					tmp+=bookName;
				else
					tmp+="\\"+bookName;
			}
		}
		private void chkSepFolder_CheckedChanged(object sender, EventArgs e)
		{
			propn.nameProp.SepalateFolder=chkSepFolder.Checked;
		}
		/// <summary>
		/// Builds a copy of the input with a forbidden character removed: file-name reserved
		/// characters, '.', '%' and the digits. ret is rebuilt from the input at each match, so one
		/// call drops only the last match; for example, "a.b." gives "a.b".
		/// </summary>
		private string IsMaskText(string strMask)
		{
			string ret=strMask;						
			string[] inv_Chr={"<",">",":","\"","/","\\","|","?","*",".",	
								  "%","0","1","2","3","4","5","6","7","8","9"};			
			for(int i=0;i<strMask.Length;i++)
			{	
				foreach(string inv in inv_Chr)
				{
					if(strMask.Substring(i,1)==inv)
					{
						ret=strMask.Remove(i,1);
					}

				}
			}
			return ret;
		}

		private void txtPrefix_TextChanged(object sender, System.EventArgs e)
		{
			
			// Setting Text fires this handler again. With the repeated calls each forbidden
			// character is removed in turn, and the caret is moved to the end.
			if(txtPrefix.Text!=IsMaskText(txtPrefix.Text))
			{
				txtPrefix.Text=IsMaskText(txtPrefix.Text);
				txtPrefix.SelectionStart=txtPrefix.Text.Length;
			}
			propn.nameProp.Prefix=txtPrefix.Text;
			lblSample.Text=fileNaming();
			
		}

		private void numStart_ValueChanged(object sender, System.EventArgs e)
		{
			propn.nameProp.Start=(int)numStart.Value;
			lblSample.Text=fileNaming();
		}

		private void numDigit_ValueChanged(object sender, System.EventArgs e)
		{
			propn.nameProp.Digit=(int)numDigit.Value;
			lblSample.Text=fileNaming();
		}

		private void txtSuffix_TextChanged(object sender, System.EventArgs e)
		{
			if(txtSuffix.Text!=IsMaskText(txtSuffix.Text))
			{
				txtSuffix.Text=IsMaskText(txtSuffix.Text);
				txtSuffix.SelectionStart=txtSuffix.Text.Length;
			}
			propn.nameProp.Suffix=txtSuffix.Text;
			lblSample.Text=fileNaming();

		}

		private void numStep_ValueChanged(object sender, System.EventArgs e)
		{
			// A step of 0 is raised to 1, which fires this handler again with the new value.
			if(numStep.Value==0)
			{
				numStep.Value=1;
			}
			propn.nameProp.Step=(int)numStep.Value;				
			lblSample.Text=fileNaming();
		}

		/// <summary>
		/// Builds a sample of three names, Start, Start+Step and Start+2·Step, zero-padded to Digit
		/// and joined by "~". For example, prefix "Scan", Digit 4, Start 1 and Step 2 give
		/// "Scan0001~Scan0003~Scan0005.???".
		/// </summary>
		private string fileNaming()
		{
			string ret="";
			int n=propn.nameProp.Start;
			for(int i=0;i<3;i++)
			{
				string temp=n.ToString();
				// The length test uses the box and the padding loop uses propn; the numDigit
				// handler keeps the two equal.
				if(temp.Length<numDigit.Value)
				{
					for(int j=0;j<propn.nameProp.Digit-n.ToString().Length;j++)
						temp="0"+temp;
				}
				if(i>0)
					ret+="~";
				ret+=txtPrefix.Text+temp+txtSuffix.Text;
				n+=propn.nameProp.Step;
			}
			// Over 28 characters the sample is cut to 28 and ends in "..." with no extension. For
			// example, suffix "_A" on the sample above makes 32 characters.
			if(ret.Length>28)
				ret=ret.Substring(0,28)+"...";
			else
				ret+=".???";
			return ret;

		}

		/// <summary>
		/// OK closes the dialog only when the destination folder exists. Otherwise it opens the
		/// folder browser and the dialog stays open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if(System.IO.Directory.Exists(txtDesination.Text))
			{
				// propn is copied into the shared entry and the configuration is saved before
				// DialogResult closes the modal dialog.
				set_prop(dProp[prop_index],propn);
				propn.nameProp.Destination=txtDesination.Text;
				config.saveSetting();
				DialogResult=DialogResult.OK;
			}
			else
			{
				btnDestination_Click(sender,e);
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

		/// <summary>
		/// Resets propn to defaults and refreshes every control, crop included.
		/// </summary>
		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			propn.LoadDefault();
			setValue();
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			propn.setting();
			setValue();
		}

		private void cmbProfile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// These toggles flip the flag and let SetValueFilter refresh the buttons and panels.
		/// </summary>
		private void btnRotation_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Rotation=!propn.filProp.ImageFilter.Rotation;			
			SetValueFilter();
		}

		

		private void btnLevel_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.AutoLevel=!propn.filProp.ImageFilter.AutoLevel;			
			SetValueFilter();
		}

		

		private void btnDeskew_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Deskew=!propn.filProp.ImageFilter.Deskew;			
			SetValueFilter();
		}
		
		
		
		private void btnBrightnessContrast_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.BrightnessContrast=!propn.filProp.ImageFilter.BrightnessContrast;			
			SetValueFilter();		
		}

		private void btnCrop_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Crop=!propn.filProp.ImageFilter.Crop;			
			SetValueFilter();
		}


		private void btnSharpen_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Sharpen=!propn.filProp.ImageFilter.Sharpen;			
			SetValueFilter();	
		}

		private void btnDespeckle_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Despeckle=!propn.filProp.ImageFilter.Despeckle;			
			SetValueFilter();	
		}

		private void btnSegmentation_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.Segmentation=!propn.filProp.ImageFilter.Segmentation;			
			SetValueFilter();		
		}

		private void btnBlackBoder_Click(object sender, System.EventArgs e)
		{
			propn.filProp.ImageFilter.BlackBorderRemove=!propn.filProp.ImageFilter.BlackBorderRemove;			
			SetValueFilter();
		}
		/// <summary>
		/// Maps a rectangle on an image of picWidth by picHeight to where it falls after a turn.
		/// For example, on a 1000 by 1500 image, (100,200,300,400) becomes (600,900,300,400) at
		/// 180° and (900,100,400,300) at 90°.
		/// </summary>
		private Rectangle CropRotate(int picWidth, int picHeight, Rectangle rect, Radius radius)
		{
			Rectangle r=new Rectangle();
			switch(radius)
			{
				case Radius.r0:
					r=rect;
					break;
				case Radius.r90:
					r.X=picHeight-rect.Bottom;
					r.Y=rect.Left;
					r.Width=rect.Height;
					r.Height=rect.Width;
					break;
				case Radius.r180:
					r.X=picWidth-rect.Right;
					r.Y=picHeight-rect.Bottom;
					r.Width=rect.Width;
					r.Height=rect.Height;
					break;
				case Radius.r270:
					r.X=rect.Top;
					r.Y=picWidth-rect.Right;
					r.Width=rect.Height;
					r.Height=rect.Width;
					break;
			}
			return r;
		}
		/// <summary>
		/// Returns the turn that brings rold to rnew, taken modulo 360. For example, rold 270 and
		/// rnew 0 give −270, which maps to r90.
		/// </summary>
		private Radius DifferentRotate(Radius rold, Radius rnew)
		{
			Radius ret=Radius.r0;
			int rr=(int)rnew-(int)rold;
			switch(rr)
			{
				case -270:
					ret=Radius.r90;
					break;
				case -180:
					ret=Radius.r180;
					break;
				case -90:
					ret=Radius.r270;
					break;
				case 0:
					ret=Radius.r0;
					break;
				case 90:
					ret=Radius.r90;
					break;
				case 180:
					ret=Radius.r180;
					break;
				case 270:
					ret=Radius.r270;
					break;
			}
			
			return ret;
		}

		/// <summary>
		/// Converts a combo index into the relative turn from the angle already applied. For
		/// example, refR r90 and index 3 (270°) differ by 180, giving Rotate180FlipNone.
		/// </summary>
		private RotateFlipType AbsRotate(Radius refR, int shiftR)
		{
			RotateFlipType ret=RotateFlipType.RotateNoneFlipNone;
			Radius tmp=Radius.r0;
			switch(shiftR)
			{
				case 0:
					tmp=DifferentRotate(refR,Radius.r0);
					break;
				case 1:
					tmp=DifferentRotate(refR,Radius.r90);
					break;
				case 2:
					tmp=DifferentRotate(refR,Radius.r180);
					break;
				case 3:
					tmp=DifferentRotate(refR,Radius.r270);
					break;
			}
			switch(tmp)
			{
				case Radius.r0:
					ret=RotateFlipType.RotateNoneFlipNone;
					break;
				case Radius.r90:
					ret=RotateFlipType.Rotate90FlipNone;
					break;
				case Radius.r180:
					ret=RotateFlipType.Rotate180FlipNone;
					break;
				case Radius.r270:
					ret=RotateFlipType.Rotate270FlipNone;
					break;
			}
			return ret;
		}
		/// <summary>
		/// Turns the viewer by the difference from the angle already shown, then records the new
		/// angle. CropRotateLeft must be updated last, or the next change would turn by the wrong
		/// amount.
		/// </summary>
		private void cmbRotateLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			float rotate=0;
			LeftRotate=AbsRotate(CropRotateLeft,cmbRotateLeft.SelectedIndex);
			if(picLeft.ImageBitmap!=null)
				picLeft.RotateImage(LeftRotate);
			switch(cmbRotateLeft.SelectedIndex)
			{
				case 0:
					rotate=0f;
					break;
				case 1:
					rotate=90f;
					break;
				case 2:
					rotate=180f;
					break;
				case 3:
					rotate=270f;
					break;
			}
			propn.filProp.LeftRotation=rotate;
			CropRotateLeft=ToRadius(propn.filProp.LeftRotation);
		}

		private void cmbRotateRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			float rotate=0;
			RightRotate=AbsRotate(CropRotateRight,cmbRotateRight.SelectedIndex);
			if(picRight.ImageBitmap!=null)
				picRight.RotateImage(RightRotate);
			switch(cmbRotateRight.SelectedIndex)
			{
				case 0:
					rotate=0f;
					break;
				case 1:
					rotate=90f;
					break;
				case 2:
					rotate=180f;
					break;
				case 3:
					rotate=270f;
					break;
			}
			propn.filProp.RightRotation=rotate;
			CropRotateRight=ToRadius(propn.filProp.RightRotation);
		}

		/// <summary>
		/// "+" stores mode "+" and disables the numeric angle; "-" re-enables it for manual entry.
		/// </summary>
		private void chkDeskewLeft_CheckedChanged(object sender, EventArgs e)
		{
			if(chkDeskewLeft.Checked)
				propn.filProp.LeftDeskewMode="+";
			else
				propn.filProp.LeftDeskewMode="-";
			numDeskewLeft.Enabled=!chkDeskewLeft.Checked;
		}

		private void chkDeskewRight_CheckedChanged(object sender, EventArgs e)
		{

			if(chkDeskewRight.Checked)
				propn.filProp.RightDeskewMode="+";
			else
				propn.filProp.RightDeskewMode="-";
			numDeskewRight.Enabled=!chkDeskewRight.Checked;

		}
		private void numDeskewLeft_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.LeftDeskew=(float)numDeskewLeft.Value;
		}

		private void numDeskewRight_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.RightDeskew=(float)numDeskewRight.Value;
		}

		/// <summary>
		/// The deskew dialog gets clones, so the viewer bitmaps are not touched. The clones are
		/// disposed after the dialog closes, whether or not it returned OK.
		/// </summary>
		private void btnDeskewTool_Click(object sender, System.EventArgs e)
		{
			Deskew df=new Deskew();
			if(picLeft.ImageBitmap!=null)
				df.bmpLeft=Process.Imaging.Image.Clone((Bitmap)picLeft.ImageBitmap);
			if(picRight.ImageBitmap!=null)
				df.bmpRight=Process.Imaging.Image.Clone((Bitmap)picRight.ImageBitmap);
			df.LeftDeskewMode=propn.filProp.LeftDeskewMode;
			df.LeftDeskew=propn.filProp.LeftDeskew;
			df.RightDeskewMode=propn.filProp.RightDeskewMode;
			df.RightDeskew=propn.filProp.RightDeskew;
			if(df.ShowDialog()==DialogResult.OK)
			{
				propn.filProp.LeftDeskewMode=df.LeftDeskewMode;
				propn.filProp.LeftDeskew=df.LeftDeskew;
				propn.filProp.RightDeskewMode=df.RightDeskewMode;
				propn.filProp.RightDeskew=df.RightDeskew;
				
				// Setting the boxes and checkboxes fires their handlers, which store the same
				// values into propn again.
				numDeskewLeft.Value=(decimal)propn.filProp.LeftDeskew;
				if(propn.filProp.LeftDeskewMode=="+")
					chkDeskewLeft.Checked=true;
				else
					chkDeskewLeft.Checked=false;

				numDeskewRight.Value=(decimal)propn.filProp.RightDeskew;
				if(propn.filProp.RightDeskewMode=="+")
					chkDeskewRight.Checked=true;
				else
					chkDeskewRight.Checked=false;

			}
			if(df.bmpLeft!=null)
				df.bmpLeft.Dispose();
			if(df.bmpRight!=null)
				df.bmpRight.Dispose();
			df.Dispose();
		}

		private void checkCropDynamic_CheckedChanged(object sender, EventArgs e)
		{
			propn.filProp.CropDynamic=checkCropDynamic.Checked;
		}

		/// <summary>
		/// Each crop box writes its value straight into the matching border field of propn; the
		/// viewers are not redrawn here.
		/// </summary>
		private void numCropLX_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropLeftBorder.X=(int)numCropLX.Value;
		}

		private void numCropLY_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropLeftBorder.Y=(int)numCropLY.Value;
		}

		private void numCropLW_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropLeftBorder.Width=(int)numCropLW.Value;
		}

		private void numCropLH_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropLeftBorder.Height=(int)numCropLH.Value;
		}


		private void numCropRX_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropRightBorder.X=(int)numCropRX.Value;
		}

		private void numCropRY_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropRightBorder.Y=(int)numCropRY.Value;
		}
		private void numCropRW_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropRightBorder.Width=(int)numCropRW.Value;
		}

		private void numCropRH_ValueChanged(object sender, System.EventArgs e)
		{
			propn.filProp.CropRightBorder.Height=(int)numCropRH.Value;
		}

		/// <summary>
		/// Side 1 is left and 2 is right. p_end gets Width−X and Height−Y; for example, X 50 and
		/// width 400 give 350. The boxes are refreshed only while crop is on.
		/// </summary>
		private void setAutoCrop(int side)
		{
			if(side==1)
			{
				p_start.X = propn.filProp.CropLeftBorder.X;
				p_start.Y = propn.filProp.CropLeftBorder.Y;
				p_end.X = propn.filProp.CropLeftBorder.Width-propn.filProp.CropLeftBorder.X;
				p_end.Y = propn.filProp.CropLeftBorder.Height-propn.filProp.CropLeftBorder.Y;
			}

			if(side==2)
			{
				p_start.X = propn.filProp.CropRightBorder.X;
				p_start.Y = propn.filProp.CropRightBorder.Y;
				p_end.X = propn.filProp.CropRightBorder.Width-propn.filProp.CropRightBorder.X;
				p_end.Y = propn.filProp.CropRightBorder.Height-propn.filProp.CropRightBorder.Y;
			}

			if(side==1 && propn.filProp.ImageFilter.Crop)
			{
				numCropLX.Value = propn.filProp.CropLeftBorder.X;
				numCropLY.Value = propn.filProp.CropLeftBorder.Y;
				numCropLW.Value = propn.filProp.CropLeftBorder.Width;
				numCropLH.Value = propn.filProp.CropLeftBorder.Height;
			}
			if(side==2  && propn.filProp.ImageFilter.Crop)
			{
				numCropRX.Value = propn.filProp.CropRightBorder.X;
				numCropRY.Value = propn.filProp.CropRightBorder.Y;
				numCropRW.Value = propn.filProp.CropRightBorder.Width;
				numCropRH.Value = propn.filProp.CropRightBorder.Height;
			}

		}

		/// <summary>
		/// Dereferences the left bitmap, so an image must be loaded. It clamps as SetCrop does,
		/// shows the rectangle and writes it back to the boxes.
		/// </summary>
		private void SetLeftCropping()
		{
			if(propn.filProp.CropLeftBorder.X<0)
				propn.filProp.CropLeftBorder.X=0;
			if(propn.filProp.CropLeftBorder.Y<0)
				propn.filProp.CropLeftBorder.Y=0;
			if(propn.filProp.CropLeftBorder.Width>picLeft.ImageBitmap.Width)
				propn.filProp.CropLeftBorder.Width=picLeft.ImageBitmap.Width;
			if(propn.filProp.CropLeftBorder.Height>picLeft.ImageBitmap.Height)
				propn.filProp.CropLeftBorder.Height=picLeft.ImageBitmap.Height;
			Rectangle rect=new Rectangle(propn.filProp.CropLeftBorder.X,propn.filProp.CropLeftBorder.Y,propn.filProp.CropLeftBorder.Width,propn.filProp.CropLeftBorder.Height);
			picLeft.CropRect=rect;
			picLeft.ShowCrop=true;

			numCropLX.Value=propn.filProp.CropLeftBorder.X;
			numCropLY.Value=propn.filProp.CropLeftBorder.Y;
			numCropLW.Value=propn.filProp.CropLeftBorder.Width;
			numCropLH.Value=propn.filProp.CropLeftBorder.Height;
		}

		private void SetRightCropping()
		{
			if(propn.filProp.CropRightBorder.X<0)
				propn.filProp.CropRightBorder.X=0;
			if(propn.filProp.CropRightBorder.Y<0)
				propn.filProp.CropRightBorder.Y=0;
			if(propn.filProp.CropRightBorder.Width>picRight.ImageBitmap.Width)
				propn.filProp.CropRightBorder.Width=picRight.ImageBitmap.Width;
			if(propn.filProp.CropRightBorder.Height>picRight.ImageBitmap.Height)
				propn.filProp.CropRightBorder.Height=picRight.ImageBitmap.Height;
			Rectangle rect=new Rectangle(propn.filProp.CropRightBorder.X,propn.filProp.CropRightBorder.Y,propn.filProp.CropRightBorder.Width,propn.filProp.CropRightBorder.Height);
			picRight.CropRect=rect;
			picRight.ShowCrop=true;

			numCropRX.Value=propn.filProp.CropRightBorder.X;
			numCropRY.Value=propn.filProp.CropRightBorder.Y;
			numCropRW.Value=propn.filProp.CropRightBorder.Width;
			numCropRH.Value=propn.filProp.CropRightBorder.Height;

		}
		/// <summary>
		/// The context menu acts on the viewer it was opened on.
		/// </summary>
		private void contextMenuPic_Opening(object sender, CancelEventArgs e)
		{
			picHandle=(contextMenuPic.SourceControl==picLeft)?1:2;
		}

		/// <summary>
		/// The shared loader, used by the context menu and the open buttons; picHandle picks the
		/// side.
		/// </summary>
		private void loadImageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			openImageDlg.InitialDirectory=propn.nameProp.Destination;
			openImageDlg.Filter = "Image (*.tif;*.jpg;*.bmp;*.gif)|*.tif;*.jpg;*.bmp;*.gif"				
				+"|Tiff (*.tif)|*.tif|Jpeg (*.jpg;*.jpeg)|*.jpg;*.jpeg"+
				"|Bitmap (*.bmp)|*.bmp|GIF (*.gif)|*.gif";
			openImageDlg.FilterIndex=1;
			openImageDlg.RestoreDirectory=true;
			if(picHandle==1)
			{
				if(openImageDlg.ShowDialog()==DialogResult.OK)
				{
					// The border is reset to 0,0,100,100, which SetCrop below treats as a request
					// to detect the border of the new image.
					propn.filProp.CropLeftBorder.X=0;
					propn.filProp.CropLeftBorder.Y=0;
					propn.filProp.CropLeftBorder.Width=100;
					propn.filProp.CropLeftBorder.Height=100;
					// Setting rotation to index 0 fires the rotate handler before the new file
					// loads.
					cmbRotateLeft.SelectedIndex=0;
					FileLeft=openImageDlg.FileName;
					picLeft.LoadImage(FileLeft);					
					// Keeps an unrotated clone as the source for preview and the level tool.
					imgSrcLeft=Process.Imaging.Image.Clone((Bitmap)picLeft.ImageBitmap);
				}
			}
			else
			{
				if(openImageDlg.ShowDialog()==DialogResult.OK)
				{
					propn.filProp.CropRightBorder.X=0;
					propn.filProp.CropRightBorder.Y=0;
					propn.filProp.CropRightBorder.Width=100;
					propn.filProp.CropRightBorder.Height=100;
					cmbRotateRight.SelectedIndex=0;
					FileRight=openImageDlg.FileName;
					picRight.LoadImage(FileRight);
					imgSrcRight=Process.Imaging.Image.Clone((Bitmap)picRight.ImageBitmap);
				}
			}
			SetCrop();
		}

		/// <summary>
		/// The crop tool works with start and end points, while this form stores position and size.
		/// Going in, X 50 and width 400 give end 450; coming back, start 60 and end 500 give width
		/// 440.
		/// </summary>
		private void cropToolToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			CropSetting cs=new CropSetting();
			if(picHandle==1)
			{
				cs.filePath=picLeft.ImageLocation;
				cs.Image=Process.Imaging.Image.Clone((Bitmap)picLeft.ImageBitmap);
				if(propn.filProp.ImageFilter.Deskew)
					cs.deskew=true;
				else if(propn.filProp.ImageFilter.Deskew)
					cs.deskew=true;
				cs.p_start.X = (int)numCropLX.Value;
				cs.p_start.Y = (int)numCropLY.Value;
				cs.p_end.X = (int)numCropLX.Value + (int)numCropLW.Value;
				cs.p_end.Y = (int)numCropLY.Value + (int)numCropLH.Value;
				cs.padding = propn.filProp.CropLeftPadding;
				cs.chk_padding = propn.filProp.CropLPEnabled;
			}
			else
			{
				cs.filePath=picRight.ImageLocation;
				cs.Image=Process.Imaging.Image.Clone((Bitmap)picRight.ImageBitmap);
				if(propn.filProp.ImageFilter.Deskew)
					cs.deskew=true;
				else if(propn.filProp.ImageFilter.Deskew)
					cs.deskew=true;
				cs.p_start.X = (int)numCropRX.Value;
				cs.p_start.Y = (int)numCropRY.Value;
				cs.p_end.X = (int)numCropRX.Value + (int)numCropRW.Value;
				cs.p_end.Y = (int)numCropRY.Value + (int)numCropRH.Value;
				cs.padding = propn.filProp.CropRightPadding;
				cs.chk_padding = propn.filProp.CropRPEnabled;
			}
			if(cs.ShowDialog()==DialogResult.OK)
			{
				if(picHandle==1)
				{
					// The boxes' handlers store the new border, and SetLeftCropping then clamps it
					// and redraws.
					numCropLX.Value=cs.p_start.X;						
					numCropLY.Value=cs.p_start.Y;
					numCropLW.Value=cs.p_end.X-cs.p_start.X;						
					numCropLH.Value=cs.p_end.Y-cs.p_start.Y;
					propn.filProp.CropLeftPadding=cs.padding;
					propn.filProp.CropLPEnabled=cs.chk_padding;
					chkPadLeft.Checked=cs.chk_padding;
					SetLeftCropping();
				}
				else
				{
					numCropRX.Value=cs.p_start.X;						
					numCropRY.Value=cs.p_start.Y;
					numCropRW.Value=cs.p_end.X-cs.p_start.X;						
					numCropRH.Value=cs.p_end.Y-cs.p_start.Y;

					propn.filProp.CropRightPadding=cs.padding;
					propn.filProp.CropRPEnabled=cs.chk_padding;
					chkPadRight.Checked=cs.chk_padding;
					SetRightCropping();
				}
			}
		}

		/// <summary>
		/// Fixes the side before calling the shared loader, then refreshes the crop buttons and the
		/// preview button for the new image.
		/// </summary>
		private void btnOpenLeft_Click(object sender, System.EventArgs e)
		{
			picHandle=1;
			loadImageToolStripMenuItem_Click(sender,e);
			groupCropArea_EnabledChanged(sender,e);
			CheckPreview();
		}

		private void btnCropLeft_Click(object sender, System.EventArgs e)
		{
			picHandle=1;
			cropToolToolStripMenuItem_Click(sender,e);
		}

		private void chkPadLeft_CheckedChanged(object sender, EventArgs e)
		{
			propn.filProp.CropLPEnabled=chkPadLeft.Checked;
		}

		private void btnOpenRight_Click(object sender, System.EventArgs e)
		{
			picHandle=2;
			loadImageToolStripMenuItem_Click(sender,e);
			groupCropArea_EnabledChanged(sender,e);
			CheckPreview();
		}

		private void btnCropRight_Click(object sender, System.EventArgs e)
		{
			picHandle=2;
			cropToolToolStripMenuItem_Click(sender,e);
		}
		private void chkPadRight_CheckedChanged(object sender, EventArgs e)
		{
			propn.filProp.CropRPEnabled=chkPadRight.Checked;
		}

		/// <summary>
		/// Copies only width and height; the right side keeps its own X and Y. SetRightCropping
		/// then clamps and redraws.
		/// </summary>
		private void btnLeftToRight_Click(object sender, EventArgs e)
		{
			numCropRW.Value=numCropLW.Value;
			numCropRH.Value=numCropLH.Value;
			SetRightCropping();
		}

		private void btnRightToLeft_Click(object sender, EventArgs e)
		{
			numCropLW.Value=numCropRW.Value;
			numCropLH.Value=numCropRH.Value;
			SetLeftCropping();
		}
		/// <summary>
		/// Scroll fires only on user movement, so values set by setValue are not rewritten here.
		/// </summary>
		private void trackBrightness_Scroll(object sender, EventArgs e)
		{
			propn.filProp.Brightness=trackBrightness.Value;
		}

		private void trackContrast_Scroll(object sender, EventArgs e)
		{
			propn.filProp.Contrast=trackContrast.Value;
		}

		/// <summary>
		/// Uses the left image when there is one, otherwise the right, and passes the dialog a
		/// clone.
		/// </summary>
		private void btnBCTool_Click(object sender, EventArgs e)
		{
			if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
			{
				Bitmap img=null;
				if(picRight.ImageBitmap!=null && picLeft.ImageBitmap==null)
					img=Process.Imaging.Image.Clone((Bitmap)picRight.ImageBitmap);
				if(picLeft.ImageBitmap!=null)
					img=Process.Imaging.Image.Clone((Bitmap)picLeft.ImageBitmap);

				BrightContrast dlg=new BrightContrast(trackBrightness.Value, trackContrast.Value, img);
				if(dlg.ShowDialog()==DialogResult.OK)
				{
					trackBrightness.Value=dlg.Brightness;
					propn.filProp.Brightness=trackBrightness.Value;
					trackContrast.Value=dlg.Contrast;
					propn.filProp.Contrast=trackContrast.Value;
				}

			}
		}

		private void numDespekleSize_ValueChanged(object sender, EventArgs e)
		{
			propn.filProp.DespeckleSize=(int)numDespekleSize.Value;
		}

		private void numBlackBorderSize_ValueChanged(object sender, EventArgs e)
		{
			propn.filProp.BlackBorderSize=(int)numBlackBorderSize.Value;
		}

		/// <summary>
		/// Both bitmaps go to the dialog as they are and may be null. On OK all 16 left and right
		/// values are copied back.
		/// </summary>
		private void btnBGCleanUp_Click(object sender, System.EventArgs e)
		{
			Process.Imaging.Filters.BackgroundRemove bd=new Process.Imaging.Filters.BackgroundRemove((Bitmap)picLeft.ImageBitmap, (Bitmap)picRight.ImageBitmap);
			if(bd.ShowDialog()==DialogResult.OK)
			{
				propn.filProp.BackLeftT=bd.BackLeftT;
				propn.filProp.BackLeftR=bd.BackLeftR;
				propn.filProp.BackLeftG=bd.BackLeftG;
				propn.filProp.BackLeftB=bd.BackLeftB;
				propn.filProp.BackConstLeftT=bd.BackLeftConstT;
				propn.filProp.BackConstLeftR=bd.BackLeftConstR;
				propn.filProp.BackConstLeftG=bd.BackLeftConstG;
				propn.filProp.BackConstLeftB=bd.BackLeftConstB;
				propn.filProp.BackRightT=bd.BackRightT;
				propn.filProp.BackRightR=bd.BackRightR;
				propn.filProp.BackRightG=bd.BackRightG;
				propn.filProp.BackRightB=bd.BackRightB;
				propn.filProp.BackConstRightT=bd.BackRightConstT;
				propn.filProp.BackConstRightR=bd.BackRightConstR;
				propn.filProp.BackConstRightG=bd.BackRightConstG;
				propn.filProp.BackConstRightB=bd.BackRightConstB;
			}
			bd.Dispose();
		}

		/// <summary>
		/// JPEG shows the quality box and TIFF the compression combo, and the label swaps to match.
		/// </summary>
		private void cmbFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbFormat.SelectedIndex)
			{
				case 0:
					propn.filProp.ImageFormat=System.Drawing.Imaging.ImageFormat.Jpeg;
					
					lblCompression.Text=strSetting.JpegQuality;
					cmbCompress.Visible=false;
					numJpegQ.Visible=true;
					break;
				case 1:
					propn.filProp.ImageFormat=System.Drawing.Imaging.ImageFormat.Tiff;
					lblCompression.Text=strSetting.Compression;
					cmbCompress.Visible=true;
					numJpegQ.Visible=false;
					break;
			}
		}

		/// <summary>
		/// For a pick from the list. A text that is not a number shows the conversion error and
		/// changes nothing.
		/// </summary>
		private void cmbDPI_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				int dpi=Convert.ToInt32(cmbDPI.Text);
		
				propn.filProp.ImageDPI=dpi;
				ResizeChange();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}	
		}

		private void cmbDPI_TextChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Typed values are checked here: only 50 to 3200 is kept, and anything else brings back
		/// the stored DPI.
		/// </summary>
		private void cmbDPI_Leave(object sender, EventArgs e)
		{
			try
			{
				int dpi=Convert.ToInt32(cmbDPI.Text);
				if(dpi>=50 && dpi<=3200)
				{
					propn.filProp.ImageDPI=dpi;
					ResizeChange();
				}
				else
				{
					MessageBox.Show("50 - 3200");
					cmbDPI.Text=propn.filProp.ImageDPI.ToString();
				}		
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				cmbDPI.Text=propn.filProp.ImageDPI.ToString();
			}					

		}

		private void cmbDPI_TabStopChanged(object sender, EventArgs e)
		{


		}

		/// <summary>
		/// Matches on the item text. The CCITT codecs are bilevel, so they switch colour to index 0
		/// (1-bit). That handler sets the compression index already chosen, so the handlers do not
		/// loop.
		/// </summary>
		private void cmbCompress_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbCompress.Text)
			{
				case "None":
					propn.filProp.EncoderValue=System.Drawing.Imaging.EncoderValue.CompressionNone;
					break;
				case "LZW":
					propn.filProp.EncoderValue=System.Drawing.Imaging.EncoderValue.CompressionLZW;
					break;
				case "CCITT3":
					propn.filProp.EncoderValue=System.Drawing.Imaging.EncoderValue.CompressionCCITT3;
					cmbColor.SelectedIndex=0;
					break;
				case "CCITT4":
					propn.filProp.EncoderValue=System.Drawing.Imaging.EncoderValue.CompressionCCITT4;
					cmbColor.SelectedIndex=0;
					break;
			}						
		}

		/// <summary>
		/// 1-bit enables the threshold panel and re-syncs the compression combo with the stored
		/// encoder. 8-bit and 24-bit drop a CCITT choice (index above 1) back to None.
		/// </summary>
		private void cmbColor_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(cmbColor.SelectedIndex)
			{
				case 0:
					propn.filProp.PixelFormat=System.Drawing.Imaging.PixelFormat.Format1bppIndexed;
					pnThreshold.Enabled=true;
					int it=0;
					switch(propn.filProp.EncoderValue)
					{
						case System.Drawing.Imaging.EncoderValue.CompressionNone:
							it=0;
							break;
						case System.Drawing.Imaging.EncoderValue.CompressionLZW:
							it=1;
							break;
						case System.Drawing.Imaging.EncoderValue.CompressionCCITT3:
							it=2;
							break;
						case System.Drawing.Imaging.EncoderValue.CompressionCCITT4:
							it=3;
							break;
					}
					cmbCompress.SelectedIndex=it;
					break;
				case 1:
					propn.filProp.PixelFormat=System.Drawing.Imaging.PixelFormat.Format8bppIndexed;
					pnThreshold.Enabled=false;
					if(cmbCompress.SelectedIndex>1)
						cmbCompress.SelectedIndex=0;
					break;
				case 2:
					propn.filProp.PixelFormat=System.Drawing.Imaging.PixelFormat.Format24bppRgb;
					pnThreshold.Enabled=false;
					if(cmbCompress.SelectedIndex>1)
						cmbCompress.SelectedIndex=0;
					break;
			}
		}

		private void groupThreshold_EnabledChanged(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Mode 0 forces the threshold to 128. The threshold tool opens only in mode 1, with an
		/// image loaded and the panel enabled.
		/// </summary>
		private void cmbThreshold_SelectedIndexChanged(object sender, EventArgs e)
		{
			propn.filProp.ThresholdMode=cmbThreshold.SelectedIndex;
			if(cmbThreshold.SelectedIndex==0)
				numThreshold.Value=128;
			if(pnThreshold.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbThreshold.SelectedIndex==1)
					btnThreshold.Enabled=true;
				else
					btnThreshold.Enabled=false;
			}
			else
				btnThreshold.Enabled=false;
		}

		private void numThreshold_ValueChanged(object sender, EventArgs e)
		{
			propn.filProp.ThresholdValue=(int)numThreshold.Value;
		}

		/// <summary>
		/// Uses the left image when there is one, otherwise the right, and passes the viewer's
		/// bitmap itself rather than a clone.
		/// </summary>
		private void btnThreshold_Click(object sender, EventArgs e)
		{
			if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
			{
				Bitmap img=null;
				if(picRight.ImageBitmap!=null && picLeft.ImageBitmap==null)
					img=picRight.ImageBitmap;
				if(picLeft.ImageBitmap!=null)
					img=picLeft.ImageBitmap;
				ThresholdSetting ts=new ThresholdSetting();
				ts.imgSrc=img;
				ts.Threshold=(int)numThreshold.Value;
				if(ts.ShowDialog()==DialogResult.OK)
				{
					numThreshold.Value=ts.Threshold;
				}
			}
		}

		private void numJpegQ_ValueChanged(object sender, EventArgs e)
		{
			propn.filProp.JpegQuality=(int)numJpegQ.Value;
		}

		private void cmbPaperReSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ResizeChange();
		}

		/// <summary>
		/// Changes the unit: the box values are first turned into pixels using the old unit, then
		/// into the new one. For example, 210 mm at 300 DPI gives 210·0.1·0.3937·300 ≈ 2480 pixels,
		/// and in inches 2480/300 ≈ 8.27.
		/// </summary>
		private void cmbUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			decimal w=numResizeWidth.Value;
			decimal h=numResizeHeight.Value;
			switch(propn.filProp.Unit)
			{
				case 0:
					// Unit 0 is millimetres, 1 is inches and 2 is pixels; pixels need no
					// conversion.
					w=(decimal)(((float)w*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI);
					h=(decimal)(((float)h*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI);
					break;
				case 1:
					w=(decimal)((float)w*(float)propn.filProp.ImageDPI);
					h=(decimal)((float)h*(float)propn.filProp.ImageDPI);
					break;
				case 2:
					
					break;
			}
			propn.filProp.ResizeWidth=(int)w;
			propn.filProp.ResizeHeight=(int)h;
			// The new unit is stored only after the old one has been used to convert to pixels.
			propn.filProp.Unit=cmbUnit.SelectedIndex;

			numResizeWidth.DecimalPlaces=0;
			numResizeHeight.DecimalPlaces=0;
			switch(propn.filProp.Unit)
			{
				case 0:
					
					// Only inches show two decimals; millimetres and pixels are whole numbers.
					w= (decimal)(((float)w/(float)propn.filProp.ImageDPI)*INCH_TO_CM*10f);
					h= (decimal)(((float)h/(float)propn.filProp.ImageDPI)*INCH_TO_CM*10f);
					break;
				case 1:
					numResizeWidth.DecimalPlaces=2;
					numResizeHeight.DecimalPlaces=2;
					w= (decimal)((float)w/(float)propn.filProp.ImageDPI);
					h= (decimal)((float)h/(float)propn.filProp.ImageDPI);
					break;
				case 2:
					break;
			}
			limitMinSize(w,h);
		}

		/// <summary>
		/// Sets the unit's lower bound before assigning Value. NumericUpDown throws
		/// ArgumentOutOfRangeException for a value under Minimum. Values below the bound are raised
		/// to it: 76 for mm (3 inches), 3 for inches, 500 for pixels.
		/// </summary>
		private void limitMinSize(decimal width, decimal height)
		{
			switch(propn.filProp.Unit)
			{
				case 0:
					numResizeWidth.Minimum=76;
					numResizeHeight.Minimum=76;					
					break;
				case 1:
					numResizeWidth.Minimum=3;
					numResizeHeight.Minimum=3;
					break;
				case 2:
					numResizeWidth.Minimum=500;
					numResizeHeight.Minimum=500;
					break;			
			}			
			if(width >= numResizeWidth.Minimum )
				numResizeWidth.Value=width;
			else numResizeWidth.Value=numResizeWidth.Minimum;
			if(height >= numResizeHeight.Minimum)
				numResizeHeight.Value=height;
			else 
				numResizeHeight.Value=numResizeHeight.Minimum;
		}

		/// <summary>
		/// These handlers mark the next ValueChanged on a resize box as a user edit.
		/// </summary>
		private void numResizeWidth_Click(object sender, EventArgs e)
		{
			ResizeByMouseKey=true;
		}

		private void numResizeWidth_KeyUp(object sender, KeyEventArgs e)
		{
			ResizeByMouseKey=true;
		}

		private void numResizeWidth_Scroll(object sender, ScrollEventArgs e)
		{
			ResizeByMouseKey=true;
		}

		private void numResizeHeight_Click(object sender, EventArgs e)
		{
			ResizeByMouseKey=true;
		}

		private void numResizeHeight_KeyUp(object sender, KeyEventArgs e)
		{
			ResizeByMouseKey=true;
		}

		private void numResizeHeight_Scroll(object sender, ScrollEventArgs e)
		{
			ResizeByMouseKey=true;
		}
		/// <summary>
		/// A user edit switches the paper to the last entry, then recomputes the pixel size from
		/// the boxes.
		/// </summary>
		private void numResizeWidth_ValueChanged(object sender, EventArgs e)
		{
			if(ResizeByMouseKey)
			{
				cmbPaperReSize.SelectedIndex=cmbPaperReSize.Items.Count-1;
				ResizeChange();
			}
		}

		private void numResizeHeight_ValueChanged(object sender, EventArgs e)
		{
			if(ResizeByMouseKey)
			{
				cmbPaperReSize.SelectedIndex=cmbPaperReSize.Items.Count-1;
				ResizeChange();
			}
		}

		/// <summary>
		/// Works out the resize target in pixels from the selected paper, or from the boxes for
		/// "Custom", and stores it in propn.
		/// </summary>
		private void ResizeChange()
		{
			int w=0;
			int h=0;
			decimal wi=0;
			decimal hi=0;
			propn.filProp.ResizePaper=cmbPaperReSize.SelectedIndex;
			PaperReSize paper=new PaperReSize();
			// Preset rows hold millimetres. For example, 210 by 297 at 300 DPI gives 2480+1 = 2481
			// by 3507+1 = 3508 pixels, shown as 210 by 297 mm, about 8.27 by 11.69 inches, or
			// those pixel counts.
			if(paper.paperSize[cmbPaperReSize.SelectedIndex,0]!="Custom")
			{
				w=Convert.ToInt32(paper.paperSize[cmbPaperReSize.SelectedIndex,1]);
				h=Convert.ToInt32(paper.paperSize[cmbPaperReSize.SelectedIndex,2]);
					
				propn.filProp.ResizeWidth=(int)(((float)w*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI)+1;
				propn.filProp.ResizeHeight=(int)(((float)h*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI)+1;
				switch(propn.filProp.Unit)
				{
					case 0:
						numResizeWidth.DecimalPlaces=0;
						numResizeHeight.DecimalPlaces=0;
						wi=(decimal)w;
						hi=(decimal)h;
						break;
					case 1:
						numResizeWidth.DecimalPlaces=2;
						numResizeHeight.DecimalPlaces=2;
						wi=(decimal)((float)w*0.1f*CM_TO_INCH);
						hi=(decimal)((float)h*0.1f*CM_TO_INCH);
						break;
					case 2:
						numResizeWidth.DecimalPlaces=0;
						numResizeHeight.DecimalPlaces=0;			
						wi=propn.filProp.ResizeWidth;
						hi=propn.filProp.ResizeHeight;
						break;
				}
				// Cleared before limitMinSize sets the boxes, as this branch returns before the end
				// of the method, so the preset stays chosen.
				ResizeByMouseKey=false;
				limitMinSize(wi,hi);
				return;
			}
			else
			{
				// Custom reads the boxes in the current unit. For example, 8.5 inches at 300 DPI
				// gives 2550+1 = 2551 pixels.
				w=(int)numResizeWidth.Value;
				h=(int)numResizeHeight.Value;
				int bw=0;
				int bh=0;
				switch(propn.filProp.Unit)
				{
					case 0:						
						bw=(int)(((float)w*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI)+1;
						bh=(int)(((float)h*0.1f)*CM_TO_INCH*(float)propn.filProp.ImageDPI)+1;
						break;
					case 1:
						bw=(int)((float)numResizeWidth.Value*(float)propn.filProp.ImageDPI)+1;
						bh=(int)((float)numResizeHeight.Value*(float)propn.filProp.ImageDPI)+1;
						break;
					case 2:
						bw=w;
						bh=h;
						break;
				}
				propn.filProp.ResizeWidth=bw;
				propn.filProp.ResizeHeight=bh;
			}		
			ResizeByMouseKey=false;
		}	

		/// <summary>
		/// The preview gets propn and clones of the unrotated source images; the viewer check only
		/// decides which side is sent.
		/// </summary>
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			ProcessPreview pp=new ProcessPreview();
			pp.preprop=propn;
			if(picLeft.ImageBitmap!=null)
				pp.ImageLeft=Process.Imaging.Image.Clone((Bitmap)imgSrcLeft);			
			if(picRight.ImageBitmap!=null)
				pp.ImageRight=Process.Imaging.Image.Clone((Bitmap)imgSrcRight);			
			pp.ShowDialog();
		}

		private void numCropLW_Scroll(object sender, ScrollEventArgs e)
		{

		}
		/// <summary>
		/// Applies the language strings. If an array is missing or too short, the exception is
		/// shown and the texts after that point keep their old values.
		/// </summary>
		private void SetLang()
		{
			try
			{
				this.Text=strSetting.Setting+(bookName!=""?" - "+bookName:"");
				existingProfileToolStripMenuItem.Text=strSetting.ProfileCommand[0];
				saveToolStripMenuItem.Text=strSetting.ProfileCommand[1];
				saveAsToolStripMenuItem.Text=strSetting.ProfileCommand[2];
				deleteToolStripMenuItem.Text=strSetting.ProfileCommand[3];
				lblDestination.Text=strSetting.Destination;
				lblImageProcessing.Text=strSetting.ImageProcessing;
				lblRotate.Text=strSetting.Rotation;
				lblDeskew.Text=strSetting.Deskew;
				lblAutoLevel.Text=strSetting.AutoLevel;
				lblCrop.Text=strSetting.Crop;
				chkPadLeft.Text=strSetting.CropProp[1];
				lblCropLW.Text=strSetting.CropProp[2];
				lblCropLH.Text=strSetting.CropProp[3];
				chkPadRight.Text=chkPadLeft.Text;
				lblCropRW.Text=lblCropLW.Text;
				lblCropRH.Text=lblCropLH.Text;
				// The resize labels reuse the crop width and height texts.
				lblResizeWidth.Text=lblCropLW.Text;
				lblResizeHeight.Text=lblCropLH.Text;
				lblBC.Text=strSetting.BC;
				lblSharpen.Text=strSetting.Sharpen;
				lblBlackBorder.Text=strSetting.BlackBoder;
				lblDespeckle.Text=strSetting.Despeckle;
				lblBackground.Text=strSetting.Background;
				lblFileNaming.Text=strSetting.FileNaming;
				lblSam.Text=strSetting.Sample;
				lblPrefix.Text=strSetting.Prefix;
				lblSuffix.Text=strSetting.Suffix;
				lblStart.Text=strSetting.Start;
				lblStep.Text=strSetting.Step;
				lblDigit.Text=strSetting.Digit;
				lblOutput.Text=strSetting.OutputParameter;
				lblFormat.Text=strSetting.Format;
				lblResolution.Text=strSetting.Resolution;
				lblColor.Text=strSetting.ColorDepth;
				lblThreshold.Text=strSetting.Threshold;
				lblResize.Text=strSetting.Resize;
				btnOK.Text=strSetting.OK;
				btnCancel.Text=strSetting.Cancel;
				lblSize1.Text=strSetting.Size;
				lblSize2.Text=strSetting.Size;
			}
			catch(Exception e)
			{
				MessageBox.Show(e.ToString());
			}
		}

		/// <summary>
		/// Uses the left source image when there is one, otherwise the right. Only on OK are the
		/// new minimum and maximum written back.
		/// </summary>
		private void btnLevelTool_Click(object sender, System.EventArgs e)
		{
			Level lv = new Level();
			if(picLeft.ImageBitmap!=null)
				lv.imgBefore=Process.Imaging.Image.Clone((Bitmap)imgSrcLeft);
			if(picLeft.ImageBitmap==null && picRight.ImageBitmap!=null)
				lv.imgBefore=Process.Imaging.Image.Clone((Bitmap)imgSrcRight);
			lv.Min=propn.filProp.LevelMin;
			lv.Max=propn.filProp.LevelMax;
			lv.Auto=(cmbLevel.SelectedIndex==0)?true:false;
			if(lv.ShowDialog()==DialogResult.OK)
			{
				propn.filProp.LevelMin=lv.Min;
				propn.filProp.LevelMax=lv.Max;
			}
			lv.Dispose();
		}
		
		/// <summary>
		/// Index 1 is "Manual" and anything else "Auto", matching the mapping in setValue.
		/// </summary>
		private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cmbLevel.SelectedIndex==1)
				propn.filProp.LevelMode="Manual";
			else
				propn.filProp.LevelMode="Auto";
		}

		/// <summary>
		/// Each side's crop tool and padding box need that side's image, and both copy buttons need
		/// both images.
		/// </summary>
		private void groupCropArea_EnabledChanged(object sender, EventArgs e)
		{
			 if(picLeft.ImageBitmap!=null)
			{				
				btnCropLeft.Enabled=true;
				chkPadLeft.Enabled=true;
			}
			else
			{				
				btnCropLeft.Enabled=false;
				chkPadLeft.Enabled=false;
				btnLeftToRight.Enabled=false;
				btnRightToLeft.Enabled=false;
			}
			if(picRight.ImageBitmap!=null)
			{				
				btnCropRight.Enabled=true;
				chkPadRight.Enabled=true;
			}
			else
			{
				btnCropRight.Enabled=false;
				chkPadRight.Enabled=false;
				btnLeftToRight.Enabled=false;
				btnRightToLeft.Enabled=false;
			}
			if(picLeft.ImageBitmap!=null && picRight.ImageBitmap!=null)
			{
				btnLeftToRight.Enabled=true;
				btnRightToLeft.Enabled=true;
			}
		}
		/// <summary>
		/// Delete is shown only while at least one user profile is listed.
		/// </summary>
		private void SettingCommand()
		{
			this.deleteToolStripMenuItem.Visible = userProfile.Count>0;
		}

		/// <summary>
		/// Opens an INI file from the Profiles folder under the program folder and reloads every
		/// control from it. The flag and the menu refresh run whether or not a file was chosen.
		/// </summary>
		private void existingProfileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{	
				string strText = strSetting.ProfileCommand[0];
				openINIDlg.Title = strText;
				openINIDlg.Multiselect = false;
				openINIDlg.InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\Profiles";
				openINIDlg.Filter = "INI Files (*.ini)|*.ini";
				if(openINIDlg.ShowDialog()==DialogResult.OK)
				{
					propn.filepath=openINIDlg.FileName;
					propn.setting();
					setValue();
				}
			
				IsUsedUserProfile = true;
				SettingCommand();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Saves propn to a new INI file, registers it in the configuration and adds it to the user
		/// menu.
		/// </summary>
		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string strText = strSetting.ProfileCommand[2];
				saveSettingDlg.Title=strText;				
				saveSettingDlg.OverwritePrompt=true;
				saveSettingDlg.FileName="";
				saveSettingDlg.Filter = "INI Files (*.ini)|*.ini";
				if(saveSettingDlg.ShowDialog()==DialogResult.OK)
				{
					propn.filepath=saveSettingDlg.FileName;				
					propn.saveSetting();
					
					int size = config.capConfig.UserSettingName.Count;
					config.capConfig.UserSettingFile.Add(propn.filepath);
					char[] p = {'\\', '/'};
					string[] n = propn.filepath.Split(p);
					// The menu name is the file name without its last four characters; for
					// example, "C:\Profiles\Book.ini" gives "Book".
					string a1=n[n.Length-1].Substring(0, n[n.Length-1].Length-4);
					config.capConfig.UserSettingName.Add(a1);
					config.saveSetting();
					// Passing userProfile.Count keeps the new item's index in step with the list
					// that AddUserMenuItem indexes.
					AddUserMenuItem(userProfile.Count);

					IsUsedUserProfile=true;
					SettingCommand();
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Writes propn back to the file it was last loaded from or saved to.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string strText = strSetting.ProfileCommand[1];									
				propn.saveSetting();
				IsUsedUserProfile=true;
				SettingCommand();
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				ProfileManage pf=new ProfileManage();
				// Copies, so that Cancel leaves the lists as they were.
				pf.UserProfile=new List<string>(config.capConfig.UserSettingName);
				pf.UserFile=new List<string>(config.capConfig.UserSettingFile);
				if(pf.ShowDialog()==DialogResult.OK)
				{
					// On OK the edited lists replace the configuration's lists. userProfile is
					// cleared first because AddUserMenuItem indexes it by position.
					config.capConfig.UserSettingName=pf.UserProfile;
					config.capConfig.UserSettingFile=pf.UserFile;
					userProfile.Clear();
					AddUserMenu();
					SettingCommand();
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.ToString(), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Reports whether another entry writes to des_name. With a separate folder, an entry's
		/// destination gets its text appended; for example, "D:\out" and "Book1" give
		/// "D:\out\Book1". An empty destination makes Substring throw.
		/// </summary>
		public bool CheckDupDestination(string des_name)
		{
			bool dup=false;
			for(int i=0;i<dProp.Count;i++)
			{
				if(i!=prop_index)
				{
					string new_des=dProp[i].nameProp.Destination;
					if(dProp[i].nameProp.SepalateFolder)
					{
						if(new_des.Substring(new_des.Length-1,1)=="\\")
							new_des+=dProp[i].Text;
						else
							new_des+="\\"+dProp[i].Text;
					}
					if(new_des==des_name)
						dup=true;
				}
			}
			return dup;
		}

		/// <summary>
		/// Both closing handlers dispose the source images. Setting the fields to null lets the
		/// second pass skip them.
		/// </summary>
		private void Setting_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			
			if(imgSrcLeft!=null)
			{
				imgSrcLeft.Dispose();
				imgSrcLeft=null;
			}

			if(imgSrcRight!=null)
			{
				imgSrcRight.Dispose();
				imgSrcRight=null;
			}
			picLeft.DisposeAll();
			picRight.DisposeAll();
		}

		/// <summary>
		/// The viewer raises this event with the new crop rectangle itself as the sender, boxed. It
		/// is stored and echoed into the boxes.
		/// </summary>
		private void picLeft_CropPointChange(object sender, EventArgs e)
		{
			Rectangle pf=(Rectangle)sender;
			propn.filProp.CropLeftBorder.X=pf.X;
			propn.filProp.CropLeftBorder.Y=pf.Y;
			propn.filProp.CropLeftBorder.Width=pf.Width;
			propn.filProp.CropLeftBorder.Height=pf.Height;
			numCropLX.Value=propn.filProp.CropLeftBorder.X;
			numCropLY.Value=propn.filProp.CropLeftBorder.Y;
			numCropLW.Value=propn.filProp.CropLeftBorder.Width;
			numCropLH.Value=propn.filProp.CropLeftBorder.Height;
		}

		private void picRight_CropPointChange(object sender, EventArgs e)
		{
			Rectangle pf=(Rectangle)sender;
			propn.filProp.CropRightBorder.X=pf.X;
			propn.filProp.CropRightBorder.Y=pf.Y;
			propn.filProp.CropRightBorder.Width=pf.Width;
			propn.filProp.CropRightBorder.Height=pf.Height;
			numCropRX.Value=propn.filProp.CropRightBorder.X;
			numCropRY.Value=propn.filProp.CropRightBorder.Y;
			numCropRW.Value=propn.filProp.CropRightBorder.Width;
			numCropRH.Value=propn.filProp.CropRightBorder.Height;
		}

		/// <summary>
		/// The enum value follows the combo index, and index 3 is the mode that uses the cleanup
		/// tool.
		/// </summary>
		private void cmbBgMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			propn.filProp.BgRemoveMode=(FilterProperties.BackgroundRemoveMode)cmbBgMode.SelectedIndex;
			if(pnBgRemove.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbBgMode.SelectedIndex==3)
					btnBGCleanUp.Enabled=true;
				else
					btnBGCleanUp.Enabled=false;
			}
			else
				btnBGCleanUp.Enabled=false;
		}

		/// <summary>
		/// These panel handlers enable each tool button only while its panel is enabled and at
		/// least one image is loaded.
		/// </summary>
		private void pnDeskew_EnabledChanged(object sender, EventArgs e)
		{
			if(pnDeskew.Enabled)
			{
				if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
					btnDeskewTool.Enabled=true;
				else
					btnDeskewTool.Enabled=false;
			}
			else
				btnDeskewTool.Enabled=false;
		}

		private void pnLevel_EnabledChanged(object sender, EventArgs e)
		{
			if(pnLevel.Enabled)
			{
				if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
					btnLevelTool.Enabled=true;
				else
					btnLevelTool.Enabled=false;
			}
			else
				btnLevelTool.Enabled=false;
		}

		private void pnBC_EnabledChanged(object sender, EventArgs e)
		{
			if(pnBC.Enabled)
			{
				if(picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null)
					btnBCTool.Enabled=true;
				else
					btnBCTool.Enabled=false;
			}
			else
				btnBCTool.Enabled=false;
		}

		private void pnBgRemove_EnabledChanged(object sender, EventArgs e)
		{
			if(pnBgRemove.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbBgMode.SelectedIndex==3)
					btnBGCleanUp.Enabled=true;
				else
					btnBGCleanUp.Enabled=false;
			}
			else
				btnBGCleanUp.Enabled=false;
		}

		/// <summary>
		/// The threshold tool additionally needs mode index 1.
		/// </summary>
		private void pnThreshold_EnabledChanged(object sender, EventArgs e)
		{
			if(pnThreshold.Enabled)
			{
				if((picLeft.ImageBitmap!=null || picRight.ImageBitmap!=null) && cmbThreshold.SelectedIndex==1)
					btnThreshold.Enabled=true;
				else
					btnThreshold.Enabled=false;
			}
			else
				btnThreshold.Enabled=false;
		}

		private void Setting_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(imgSrcLeft!=null)
			{
				imgSrcLeft.Dispose();
				imgSrcLeft=null;
			}

			if(imgSrcRight!=null)
			{
				imgSrcRight.Dispose();
				imgSrcRight=null;
			}
			picLeft.DisposeAll();
			picRight.DisposeAll();
		}
	}
}
