using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using static ThumbPagesControl.DualThumbnails;

using CanonSDK.RAW;

using Process.Imaging.Filters;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Summary description for CropPreview.
	/// </summary>
	public partial class CropPreview : Form
	{
		private System.ComponentModel.IContainer components;

		#region Controls

		private PictureControl.PicViewControl picRight;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Timer tmLeft;
		private System.Windows.Forms.TableLayoutPanel tblMain;
		private System.Windows.Forms.Panel panel1;
		private PictureControl.PicViewControl picLeft;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel pnCropRight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numCropRX;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numCropRW;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numCropRY;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnRtoL;
		private System.Windows.Forms.NumericUpDown numCropRH;
		private System.Windows.Forms.Panel pnPadRight;
		private System.Windows.Forms.CheckBox chkPadR;
		private System.Windows.Forms.Button btnRPreview;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numPadRL;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numPadRT;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numPadRR;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numPadRB;
		private System.Windows.Forms.TableLayoutPanel tblPic;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel10;
		private IxteRoEditorPro.Component.CropOption cropOption2;
		private IxteRoEditorPro.Component.CropOption cropOption1;
		private IxteRoEditorPro.Component.CropOption cropOption3;
		private System.Windows.Forms.Panel pnCropLeft;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numCropLX;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numCropLW;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numCropLY;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btnLtoR;
		private System.Windows.Forms.NumericUpDown numCropLH;
		private System.Windows.Forms.Panel pnPadLeft;
		private System.Windows.Forms.CheckBox chkPadL;
		private System.Windows.Forms.Button btnLPreview;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numPadLL;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numPadLT;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numPadLR;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numPadLB;
		private System.Windows.Forms.Timer tmRight;

		#endregion

		#region Private Properties

		private BookStruct book;
		private Bitmap bmpLeft;
		private Bitmap bmpRight;
		private int thumbIndex;
		private System.Drawing.RotateFlipType leftRotate;
		private System.Drawing.RotateFlipType rightRotate;

		private Rectangle cropLeft;
		private Rectangle cropRight;

		private bool usePadLeft;
		private bool usePadRight;

		private Crop.Padding padLeft;
		private Crop.Padding padRight;

		private CropOptional cropOption;
		
		private bool processing;

		private pageDetector pageLDet;
		private pageDetector pageRDet;

		private Waiting frmWait;

		private Rectangle rectBorderLeft;
		private Rectangle rectContentLeft;
		private Rectangle rectBorderRight;
		private Rectangle rectContentRight;		


		private bool proceed;

		private bool previewLeft;
		private bool previewRight;

		#endregion

		#region Contructors
			
		/// <summary>
		/// CropPreview Constructor
		/// </summary>
		public CropPreview()
		{
			
			//
			// Required for Windows Form Designer support
			//
			book = new BookStruct( );
			// book starts as an empty struct, so the spread picker always receives a value even
			// when the Book property was never set.
			InitializeComponent();
		}

		/// <summary>
		/// Property BookStruct
		/// </summary>
		public BookStruct Book
		{
			set
			{
				book = value;
			}
		}

		/// <summary>
		/// Property BmpLeft
		/// </summary>
		public Bitmap BmpLeft
		{
			get
			{
				return this.bmpLeft;
			}
			set
			{
				this.bmpLeft = value;
			}
		}

		/// <summary>
		/// Property BmpRight
		/// </summary>
		public Bitmap BmpRight
		{
			get
			{
				return this.bmpRight;
			}
			set
			{
				this.bmpRight = value;
			}
		}

		/// <summary>
		/// Property ThumbIndex
		/// </summary>
		public int ThumbIndex
		{
			get
			{
				return this.thumbIndex;
			}
			set
			{
				this.thumbIndex = value;
			}
		}

		/// <summary>
		/// Property LeftRotate
		/// </summary>
		public RotateFlipType LeftRotate
		{
			get
			{
				return this.leftRotate;
			}
			set
			{
				this.leftRotate = value;
			}
		}

		/// <summary>
		/// Property RightRotate
		/// </summary>
		public RotateFlipType RightRotate
		{
			get
			{
				return this.rightRotate;
			}
			set
			{
				this.rightRotate = value;
			}
		}

		/// <summary>
		/// Property CropRectLeft
		/// </summary>
		public Rectangle CropRectLeft
		{
			// The getter reads the crop rectangle from the control, while the setter only stores
			// it. A value set after the dialog has loaded is not shown until LoadLeft runs again.
			get
			{
				return this.picLeft.CropRect;
			}
			set
			{
				this.cropLeft = value;
			}
		}

		/// <summary>
		/// Property CropRectRight
		/// </summary>
		public Rectangle CropRectRight
		{
			get
			{
				return this.picRight.CropRect;
			}
			set
			{
				this.cropRight = value;
			}
		}

		/// <summary>
		/// Property UsePadLeft
		/// </summary>
		public bool UsePadLeft
		{
			get
			{
				return this.usePadLeft;
			}
			set
			{
				this.usePadLeft = value;
			}
		}

		/// <summary>
		/// Property UsePadRight
		/// </summary>
		public bool UsePadRight
		{
			get
			{
				return this.usePadRight;
			}
			set
			{
				this.usePadRight = value;
			}
		}

		/// <summary>
		/// Property CropPadLeft
		/// </summary>
		public Crop.Padding CropPadLeft
		{
			get
			{
				return this.padLeft;
			}
			set
			{
				this.padLeft = value;
			}
		}

		/// <summary>
		/// Property CropPadRight
		/// </summary>
		public Crop.Padding CropPadRight
		{
			get
			{
				return this.padRight;
			}
			set
			{
				this.padRight = value;
			}
		}

		#endregion

		#region Form events

		/// <summary>
		/// CropPreview Form Load
		/// </summary>
		private void CropPreview_Load(object sender, EventArgs e)
		{
			Loading();
		}


		#endregion

		#region Loading

		/// <summary>
		/// Performs Load data actions.
		/// </summary>
		private void Loading()
		{
			LoadLeft();
			LoadRight();
			
			// Set And Initial Values
			SetPaddingValue();
			CropOptionSet();

			// Auto-detection runs on load only when the left crop is exactly 100 x 100. That is
			// the minimum size the crop-change handlers clamp to, so any other incoming left crop
			// is kept as given. Detection is also skipped while a detection pass is already
			// running.
			if( !this.processing  &&  this.bmpLeft != null  &&  this.cropLeft.Width == 100  &&  this.cropLeft.Height == 100 )
			{
				if( bmpLeft != null  ||  bmpRight != null )
					Detector();
			}
		}

		#endregion

		#region Load Left

		/// <summary>
		/// Performs Load Left actions.
		/// </summary>
		private void LoadLeft()
		{
			// if left image has data
			if( this.bmpLeft != null )
			{
				this.picLeft.LoadImage( (Bitmap)this.bmpLeft );
				SetCropValueLeft( this.cropLeft );
				this.picLeft.CropRect = cropLeft;
				this.picLeft.ShowCrop = true;
				
			}
			else
			{
				// With no left image, the left crop and padding panels are disabled, and so is
				// copying the right size onto the left page.
				this.pnCropLeft.Enabled = false;
				this.pnPadLeft.Enabled = false;
				this.btnRtoL.Enabled = false;
			}

			chkPadL.Checked = this.usePadLeft;
			// Setting Checked to the value it already has raises no event, so the handler is
			// called directly to bring the padding controls' enabled state in line.
			chkPadL_CheckedChanged(this, null);
		}

		#endregion

		#region Load Right

		/// <summary>
		/// Performs Load Right actions.
		/// </summary>
		private void LoadRight()
		{
			// if Right has Image data
			if( this.bmpRight != null )
			{
				this.picRight.LoadImage( (Bitmap)this.bmpRight );
				SetCropValueRight( this.cropRight );
				this.picRight.CropRect = cropRight;
				this.picRight.ShowCrop = true;
			}
			else
			{
				this.pnCropRight.Enabled = false;
				this.pnPadRight.Enabled = false;
				this.btnLtoR.Enabled = false;
			}

			chkPadR.Checked = this.usePadRight;
			// Same direct call as the left side, for the right padding controls.
			chkPadR_CheckedChanged(this, null);
		}

		#endregion

		#region SetPaddingValue

		/// <summary>
		/// Performs set Padding Value actions.
		/// </summary>
		private void SetPaddingValue()
		{
			// Setting Value raises the ValueChanged handlers, which write the same numbers back
			// into the padding. A value outside a box's Minimum and Maximum throws
			// ArgumentOutOfRangeException.
			this.numPadLL.Value = this.padLeft.Left;
			this.numPadLR.Value = this.padLeft.Right;
			this.numPadLT.Value = this.padLeft.Top;
			this.numPadLB.Value = this.padLeft.Bottom;
			
			this.numPadRL.Value = this.padRight.Left;
			this.numPadRR.Value = this.padRight.Right;
			this.numPadRT.Value = this.padRight.Top;
			this.numPadRB.Value = this.padRight.Bottom;
		}

		#endregion

		#region Open Book


		/// <summary>
		/// Open Book Click event
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{

			SelectThumb frm = new SelectThumb();
			
			frm.Book = this.book;
			frm.ThumbIndex = this.thumbIndex;


			if( frm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
			{
				if( frm.ThumbIndex != this.thumbIndex )
				{
					// Clearing proceed makes the next Detector call build new detectors for this
					// spread instead of reusing the previous spread's rectangles. Picking a spread
					// does not itself start detection.
					this.proceed = false;
					this.thumbIndex = frm.ThumbIndex;

					//reload images
					if( System.IO.File.Exists( this.book.Thumb[this.thumbIndex].FileLeft ) )
					{
						this.bmpLeft = LoadBitmap( this.book.Thumb[this.thumbIndex].FileLeft ); 
						// Rotation is applied after loading, so the preview and any later
						// detection see the page in the same orientation the caller used.
						this.bmpLeft.RotateFlip( this.leftRotate  );
						this.picLeft.LoadImage( (Bitmap)this.bmpLeft );
					}
					else
					{
						this.bmpLeft = null;
						this.picLeft.ClearImage = true;
					}

					if( System.IO.File.Exists( this.book.Thumb[this.thumbIndex].FileRight ) )
					{
						this.bmpRight = LoadBitmap( this.book.Thumb[this.thumbIndex].FileRight );
						this.bmpRight.RotateFlip( this.rightRotate );
						this.picRight.LoadImage( (Bitmap)this.bmpRight );
					}
					else
					{
						this.bmpRight = null;
						this.picRight.ClearImage = true;
					}

				}
			}
			frm.Dispose();
		}

		/// <summary>
		/// If the file is a RAW file reads the data. Otherwise, read to the BitMap.
		/// </summary>
		/// <param name="path">String File Path</param>
		/// <returns>Returns Bitmap</returns>
		private Bitmap LoadBitmap( string path )
		{
			Bitmap bmp = null;
			System.IO.FileInfo fi = null;

			// Check fi extension is RAW

			if( path != null  &&  path != "" )
			{
				fi = new System.IO.FileInfo( path );

				if( fi.Exists )
				{
					// CR2 and ORF files are decoded through RAWtoBMP at the primary monitor size;
					// every other extension goes through the Bitmap constructor. The extension
					// check ignores case. A null, empty or missing path returns null.
					if( fi.Extension.ToUpper() == ".CR2"  ||  fi.Extension.ToUpper() == ".ORF" )
					{
						RAWtoBMP raw = new RAWtoBMP();

						System.Drawing.Size size = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;

						bmp = raw.LoadBitmap( path, size );
						
					}
					else
					{
						bmp = new Bitmap( path );
					}
				}
			}

			return bmp;
		}


		#endregion

		#region Crop Actions

		/// <summary>
		/// Reverts any active preview.
		/// </summary>
		private void ChkPreviewer()
		{
			// Any active preview is reverted first, so the option change and detection work on the
			// uncropped image with the crop overlay shown.
			if( this.previewLeft )
			{
				btnLPreview_Click(this,null);
			}

			if( this.previewRight )
			{
				btnRPreview_Click(this,null);
			}
		}

		/// <summary>
		/// Perform Crop Option Click actions.
		/// </summary>
		private void cropOption1_Click(object sender, EventArgs e)
		{
			ChkPreviewer();

			// Option clicks during a detection pass are ignored.
			if( !this.processing )
			{
				this.cropOption = CropOptional.Global;
				CropOptionSet();
				if( bmpLeft != null  ||  bmpRight != null )
					Detector();
			}
		}

		private void cropOption2_Click(object sender, EventArgs e)
		{
			ChkPreviewer();

			if( !this.processing )
			{
				this.cropOption = CropOptional.LocalBorder;
				CropOptionSet();
				if( bmpLeft != null  ||  bmpRight != null )
					Detector();
			}
		}

		private void cropOption3_Click(object sender, EventArgs e)
		{
			ChkPreviewer();

			if( !this.processing )
			{
				this.cropOption = CropOptional.LocalContent;
				CropOptionSet();
				if( bmpLeft != null  ||  bmpRight != null )
					Detector();
			}
		}

		/// <summary>
		/// Property CropOption
		/// </summary>
		public CropOptional CropOption
		{
			get
			{
				return this.cropOption;
			}
			set
			{
				this.cropOption = value;
			}
		}

		/// <summary>
		/// Performs Crop Option Set actions.
		/// </summary>
		private void CropOptionSet()
		{
			if( !this.processing )
			{
				cropOption1.Selected = false;
				cropOption2.Selected = false;
				cropOption3.Selected = false;

				// A value outside these three leaves no option marked as selected.
				switch( this.cropOption )
				{
					case CropOptional.Global:
						cropOption1.Selected = true;
						break;

					case CropOptional.LocalBorder:
						cropOption2.Selected = true;
						break;

					case CropOptional.LocalContent:
						cropOption3.Selected = true;
						break;
				}
			}
		}

		#endregion


		#region Left Crop Actions

		/// <summary>
		/// Left Crop Change event
		/// </summary>
		private void picLeft_CropPointChange(object sender, EventArgs e)
		{
			// The handler receives the new crop rectangle as the sender. Width and height are
			// raised to at least 100 before being written to the boxes and the field.
			Rectangle rect = (Rectangle)sender;
			
			if( rect.Width < 100 )
				rect.Width = 100;

			if( rect.Height < 100 )
				rect.Height = 100;

			numCropLX.Value = rect.X;
			numCropLY.Value = rect.Y;
			numCropLW.Value = rect.Width;
			numCropLH.Value = rect.Height;

			this.cropLeft = rect;
		}

		/// <summary>
		/// Right Crop Change event
		/// </summary>
		private void picRight_CropPointChange(object sender, EventArgs e)
		{
			// Same 100-pixel minimum as the left page.
			Rectangle rect = (Rectangle)sender;
			
			if( rect.Width < 100 )
				rect.Width = 100;

			if( rect.Height < 100 )
				rect.Height = 100;

			numCropRX.Value = rect.X;
			numCropRY.Value = rect.Y;
			numCropRW.Value = rect.Width;
			numCropRH.Value = rect.Height;

			this.cropRight = rect;
		}


		/// <summary>
		/// Update Crop Right from Left
		/// </summary>
		private void btnLtoR_Click(object sender, EventArgs e)
		{
			// Only width and height are copied. The right page keeps its own X and Y.
			this.numCropRW.Value = this.numCropLW.Value;
			this.numCropRH.Value = this.numCropLH.Value;

			if( this.picRight.ImageBitmap != null )
			{
				this.cropRight = new Rectangle( (int)this.numCropRX.Value, (int)this.numCropRY.Value, 
											    (int)this.numCropRW.Value, (int)this.numCropRH.Value );
			
				this.picRight.CropRect = this.cropRight;
				this.picRight.ShowCrop = true;
			}
		}

		/// <summary>
		/// Update Crop Left from Right
		/// </summary>
		private void btnRtoL_Click(object sender, EventArgs e)
		{
			// Only the size is copied to the left page; its position is kept.
			this.numCropLW.Value = this.numCropRW.Value;
			this.numCropLH.Value = this.numCropRH.Value;

			if( this.picLeft.ImageBitmap != null )
			{
				this.cropLeft = new Rectangle( (int)this.numCropLX.Value, (int)this.numCropLY.Value, 
											   (int)this.numCropLW.Value, (int)this.numCropLH.Value );
			
				this.picLeft.CropRect = this.cropLeft;
				this.picLeft.ShowCrop = true;
			}
		}


		/// <summary>
		/// Numeric Left X valuechanged event
		/// </summary>
		private void numCropLX_ValueChanged(object sender, EventArgs e)
		{
			// The four numeric boxes only arm the timer. SetCropValueLeft changes all four in a
			// row, and the tick then builds one rectangle from the final values instead of one per
			// partial change.
			this.tmLeft.Enabled = true;
		}

		/// <summary>
		/// Numeric Left Y valuechanged event
		/// </summary>
		private void numCropLY_ValueChanged(object sender, EventArgs e)
		{
			this.tmLeft.Enabled = true;
		}

		/// <summary>
		/// Numeric Left Width valuechanged event
		/// </summary>
		private void numCropLW_ValueChanged(object sender, EventArgs e)
		{
			this.tmLeft.Enabled = true;
		}

		/// <summary>
		/// Numeric Left Height valuechanged event
		/// </summary>
		private void numCropLH_ValueChanged(object sender, EventArgs e)
		{
			this.tmLeft.Enabled = true;
		}

		/// <summary>
		/// Set New value to left crop
		/// </summary>
		private void tmLeft_Tick(object sender, EventArgs e)
		{
			if( this.picLeft.ImageBitmap != null )
			{
				this.cropLeft = new Rectangle( (int)this.numCropLX.Value, (int)this.numCropLY.Value, 
											   (int)this.numCropLW.Value, (int)this.numCropLH.Value );
			
				this.picLeft.CropRect = this.cropLeft;
				this.picLeft.ShowCrop = true;
			}

			// Disabling the timer here makes each arming fire exactly once.
			this.tmLeft.Enabled = false;

		}

		#endregion

		#region Right Crop Actions

		/// <summary>
		/// Numeric Right X valuechanged event
		/// </summary>
		private void numCropRX_ValueChanged(object sender, EventArgs e)
		{
			this.tmRight.Enabled = true;
		}

		/// <summary>
		/// Numeric Right Y valuechanged event
		/// </summary>
		private void numCropRY_ValueChanged(object sender, EventArgs e)
		{
			this.tmRight.Enabled = true;
		}

		/// <summary>
		/// Numeric Right Width valuechanged event
		/// </summary>
		private void numCropRW_ValueChanged(object sender, EventArgs e)
		{
			this.tmRight.Enabled = true;
		}

		/// <summary>
		/// Numeric Right Height valuechanged event
		/// </summary>
		private void numCropRH_ValueChanged(object sender, EventArgs e)
		{
			this.tmRight.Enabled = true;
		}

		/// <summary>
		/// Set New value to Right crop
		/// </summary>
		private void tmRight_Tick(object sender, EventArgs e)
		{
			if( this.picRight.ImageBitmap != null )
			{
				this.cropRight = new Rectangle( (int)this.numCropRX.Value, (int)this.numCropRY.Value, 
											    (int)this.numCropRW.Value, (int)this.numCropRH.Value );
			
				this.picRight.CropRect = this.cropRight;
				this.picRight.ShowCrop = true;
			}

			this.tmRight.Enabled = false;

		}

		#endregion

		#region Detector

		/// <summary>
		/// Start Caculate Crop Rectangle
		/// </summary>
		private void Detector()
		{
			// When proceed is false, new detectors are built on a worker thread. When it is true,
			// the border and content rectangles stored by the last pass are reused, so switching
			// the crop option only swaps between them without detecting again.
			if( !this.proceed )
			{
				this.processing = true;
				tblMain.Enabled = false;

				frmWait = new Waiting();
				// Centres the waiting form over this dialog.
				frmWait.Location = new Point( Location.X + this.Width/2 - frmWait.Width/2 ,
											  Location.Y + this.Height/2 - frmWait.Height/2 );

				frmWait.Show();
							

				// Detection runs off the UI thread, and the table is disabled meanwhile so no
				// input reaches the crop controls. The start is posted, so when Load calls this the
				// dialog's handle is made before AutoDetect's Invokes reach it.
				Thread thAutoDetect = new Thread( new ThreadStart(AutoDetect) );
				this.BeginInvoke( new MethodInvoker( thAutoDetect.Start ) );
			}
			else
			{
				// update left
				if( this.picLeft.ImageBitmap != null )
				{
					if( this.cropOption == CropOptional.LocalContent )
					{
						this.cropLeft = this.rectContentLeft;
					}
					else // border
					{
						this.cropLeft = this.rectBorderLeft;
					}

					this.picLeft.CropRect = this.cropLeft;
					this.picLeft.ShowCrop = true;
					
					SetCropValueLeft( this.cropLeft );
				}


				// update right
				if( this.picRight.ImageBitmap != null )
				{
					if( this.cropOption == CropOptional.LocalContent )
					{
						this.cropRight = this.rectContentRight;
					}
					else // border
					{
						this.cropRight = this.rectBorderRight;
					}

					this.picRight.CropRect = this.cropRight;
					this.picRight.ShowCrop = true;
					
					SetCropValueRight( this.cropRight );
				}
			}
		}


		/// <summary>
		/// Thread To Caculate and Update
		/// </summary>
		private void AutoDetect()
		{
			try
			{
				// left
				if( this.bmpLeft != null )
				{
					if( !this.proceed )
					{
						// The detector works on its own clone, so the displayed bitmap and later
						// previews are not affected by detection.
						this.pageLDet = new pageDetector( (Bitmap)ThumbPagesControl.Images.Clone((Bitmap)this.bmpLeft) );
					}
						
					// The content rectangle is widened to be centred inside the page area, and the
					// border rectangle is kept separately. Both are stored so a later option
					// change can switch between them without detecting again.
					this.rectContentLeft = CenterContent( this.pageLDet.reGetPageArea(),this.pageLDet.getContent() );
					this.rectBorderLeft = this.pageLDet.getPageArea();

					this.Invoke( new MethodInvoker( delegate
					{
						if( this.cropOption == CropOptional.LocalContent )
						{
							SetCropValueLeft( this.rectContentLeft );
						}
						else // border
						{
							SetCropValueLeft( this.rectBorderLeft );
						}
					} ) );
				}

				// right
				if( this.bmpRight != null )
				{
					if( !this.proceed )
					{
						this.pageRDet = new pageDetector( (Bitmap)ThumbPagesControl.Images.Clone((Bitmap)this.bmpRight) );
					}

					
					this.rectContentRight = CenterContent( this.pageRDet.reGetPageArea(), this.pageRDet.getContent() );
					this.rectBorderRight = this.pageRDet.getPageArea();


					// Only the numeric boxes are set here. The crop rectangles are rebuilt from
					// those boxes below, so the values shown and the crop applied always match.
					this.Invoke( new MethodInvoker( delegate
					{
						if( this.cropOption == CropOptional.LocalContent )
						{
							SetCropValueRight( this.rectContentRight );
						}
						else // border
						{
							SetCropValueRight( this.rectBorderRight );
						}
					} ) );
				}	

				// The crop frames, the waiting form and the table belong to the dialog's thread.
				this.Invoke( new MethodInvoker( delegate
				{
					// Left
					if( this.picLeft.ImageBitmap != null )
					{
						this.cropLeft = new Rectangle( (int)this.numCropLX.Value, (int)this.numCropLY.Value, 
													  (int)this.numCropLW.Value, (int)this.numCropLH.Value );
			
						this.picLeft.CropRect = this.cropLeft;
						this.picLeft.ShowCrop = true;
					}
					// Right
					if( this.picRight.ImageBitmap != null )
					{
						this.cropRight = new Rectangle( (int)this.numCropRX.Value, (int)this.numCropRY.Value, 
													   (int)this.numCropRW.Value, (int)this.numCropRH.Value );
			
						this.picRight.CropRect = this.cropRight;
						this.picRight.ShowCrop = true;
					}


					frmWait.Close();
					frmWait.Dispose();

					this.processing = false;
					tblMain.Enabled = true;
				} ) );
				// proceed is set only after a full successful pass. If an exception reaches the
				// catch, it stays false, so the next Detector call detects from scratch.
				this.proceed = true;
			}
			catch( Exception ex )
			{
				// The waiting form is closed on failure as well, processing is cleared so the
				// crop option buttons respond again, the table is enabled and the error shown.
				this.Invoke( new MethodInvoker( delegate
				{
					frmWait.Close();
					frmWait.Dispose();

					this.processing = false;
					tblMain.Enabled = true;
					MessageBox.Show( ex.Message );
				} ) );
			}
		}

		/// <summary>
		/// Perform actions to Center Crop.
		/// </summary>
		/// <param name="rectBorder">Rectangle for Crop</param>
		/// <param name="rectContent">Rectangle for check Center</param>
		private Rectangle CenterContent( Rectangle rectBorder, Rectangle rectContent )
		{
			// Uses the smaller of the two side gaps between content and border as the margin on
			// both sides, and takes its vertical extent from the border. Example: border spans x 0
			// to 1000, content spans 100 to 800. The gaps are 100 and 200, so x = 100, and the
			// result spans 0 to 900 with the content 100 from each side. If the content sticks out
			// past the border, x is negative and the width shrinks.
			Rectangle newrect = new Rectangle();


			// Set Left
			int left = rectContent.Left - rectBorder.Left;

			// Set Right
			int right = rectBorder.Right - rectContent.Right;

			// Set smaller
			int x = left < right ? left : right;

			// Set final point

			newrect.X = rectContent.X - x;
			newrect.Y = rectBorder.Y;

			newrect.Width = rectContent.Width + x + x;
			newrect.Height = rectBorder.Height;

			return newrect;
		}

		/// <summary>
		/// Performs Set Crop Value for Left actions.
		/// </summary>
		/// <param name="rect">Crop Rectangle</param>
		private void SetCropValueLeft( Rectangle rect )
		{
			// The same range rule applies to these boxes. Each assignment arms tmLeft, which
			// applies all four values in one tick.
			this.numCropLX.Value = rect.X;
			this.numCropLY.Value = rect.Y;
			this.numCropLW.Value = rect.Width;
			this.numCropLH.Value = rect.Height;
		}

		/// <summary>
		/// Performs Set Crop Value for Right actions.
		/// </summary>
		/// <param name="rect">Set Crop Rectangle</param>
		private void SetCropValueRight( Rectangle rect )
		{
			// Each assignment arms tmRight. A value outside the box range throws.
			this.numCropRX.Value = rect.X;
			this.numCropRY.Value = rect.Y;
			this.numCropRW.Value = rect.Width;
			this.numCropRH.Value = rect.Height;
		}

		/// <summary>
		/// Perform CheckChanged for Crop Left actions.
		/// </summary>
		private void chkPadL_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking only disables the padding controls. padLeft keeps its last values, and
			// usePadLeft reports whether they apply.
			this.usePadLeft = chkPadL.Checked;
			this.numPadLL.Enabled = this.usePadLeft;
			this.numPadLR.Enabled = this.usePadLeft;
			this.numPadLT.Enabled = this.usePadLeft;
			this.numPadLB.Enabled = this.usePadLeft;
			this.btnLPreview.Enabled = this.usePadLeft;
		}

		/// <summary>
		/// Perform ValueChanged for Padding Left actions.
		/// </summary>
		private void numPadLL_ValueChanged(object sender, EventArgs e)
		{
			this.padLeft.Left = (int)this.numPadLL.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Padding Right actions.
		/// </summary>
		private void numPadLR_ValueChanged(object sender, EventArgs e)
		{
			this.padLeft.Right = (int)this.numPadLR.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Padding Top actions.
		/// </summary>
		private void numPadLT_ValueChanged(object sender, EventArgs e)
		{
			this.padLeft.Top = (int)this.numPadLT.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Padding Bottom actions.
		/// </summary>
		private void numPadLB_ValueChanged(object sender, EventArgs e)
		{
			this.padLeft.Bottom = (int)this.numPadLB.Value;
		}

		/// <summary>
		/// Perform Click for Crop Left actions.
		/// </summary>
		private void btnLPreview_Click(object sender, EventArgs e)
		{
			if( !this.previewLeft ) // Preview
			{
				this.picLeft.ShowCrop = false;

				// The preview crops a clone of bmpLeft using the rectangle currently on the
				// control, so the source bitmap stays intact and Revert can reload it.
				Crop cropPreview = new Crop( this.picLeft.CropRect, this.padLeft );
				// The viewer keeps its own copy, so the cropped result is released.
				using( Bitmap cropped = (Bitmap)cropPreview.Apply( ThumbPagesControl.Images.Clone((Bitmap)this.bmpLeft ) ) )
					this.picLeft.LoadImage( cropped );
				this.btnLPreview.Text = "Revert";
			}
			else // Revert
			{
				// LoadLeft reloads the uncropped image and re-syncs the pad checkbox. Re-arming
				// tmLeft afterwards pushes the numeric boxes back onto the control as its crop
				// rectangle.
				LoadLeft(); // Revert

				this.btnLPreview.Text = "Preview";

				tmLeft.Enabled = true;
			}

			this.previewLeft = !this.previewLeft;
		}

		/// <summary>
		/// Perform CheckChanged for Crop Right actions.
		/// </summary>
		private void chkPadR_CheckedChanged(object sender, EventArgs e)
		{
			this.usePadRight = chkPadR.Checked;
			this.numPadRL.Enabled = this.usePadRight;
			this.numPadRR.Enabled = this.usePadRight;
			this.numPadRT.Enabled = this.usePadRight;
			this.numPadRB.Enabled = this.usePadRight;
			this.btnRPreview.Enabled = this.usePadRight;
		}

		/// <summary>
		/// Perform ValueChanged for Crop Left actions.
		/// </summary>
		private void numPadRL_ValueChanged(object sender, EventArgs e)
		{
			this.padRight.Left = (int)this.numPadRL.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Crop Right actions.
		/// </summary>
		private void numPadRR_ValueChanged(object sender, EventArgs e)
		{
			this.padRight.Right = (int)this.numPadRR.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Crop Top actions.
		/// </summary>
		private void numPadRT_ValueChanged(object sender, EventArgs e)
		{
			this.padRight.Top = (int)this.numPadRT.Value;
		}

		/// <summary>
		/// Perform ValueChanged for Crop Bottom actions.
		/// </summary>
		private void numPadRB_ValueChanged(object sender, EventArgs e)
		{
			this.padRight.Bottom = (int)this.numPadRB.Value;
		}

		/// <summary>
		/// Perform Click for Crop Right actions.
		/// </summary>
		private void btnRPreview_Click(object sender, EventArgs e)
		{
			if( !this.previewRight ) // Preview
			{
				this.picRight.ShowCrop = false;

				// Same preview and revert rule as the left page, using padRight.
				Crop cropPreview = new Crop( this.picRight.CropRect, this.padRight );
				// The viewer keeps its own copy, so the cropped result is released.
				using( Bitmap cropped = (Bitmap)cropPreview.Apply( ThumbPagesControl.Images.Clone((Bitmap)this.bmpRight ) ) )
					this.picRight.LoadImage( cropped );
				this.btnRPreview.Text = "Revert";
				
			}
			else // Revert
			{
				LoadRight(); // Revert

				this.btnRPreview.Text = "Preview";

				tmRight.Enabled = true;
			}

			this.previewRight = !this.previewRight;
		}

		#endregion

		/// <summary>
		/// Control Dispose Method
		/// </summary>
		/// <param name="disposing">bool disposing</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// CropPreview FormClosing Event
		/// </summary>
		private void CropPreview_FormClosing(object sender, FormClosingEventArgs e)
		{

		}
	}



}
