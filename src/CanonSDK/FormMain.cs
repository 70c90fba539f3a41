/*
 * Windows Forms window for a two-camera capture station built on a Canon SDK wrapper. On load, and
 * again shortly after any Windows device-change message, InitCam starts the SDK if needed, stores
 * the camera count and restarts both camera controls. Buttons forward capture, shutter and
 * download commands to the controls, gated on that count. The controls report back through events:
 * the left one updates its label, status text, progress bar, preview picture and the LCD panel,
 * while the right one drives only its progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CanonSDK;
using System.IO;

namespace CanonSDK
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// SDK wrapper created in FormMain_Load; InitCam checks its isLoadSDK flag to decide
        /// whether to start it and whether the controls must be closed first.
        /// </summary>
        Canon canon;
        bool cam1init = false;
        bool cam2init = false;
        /// <summary>
        /// Number of cameras reported at the last InitCam; the button handlers act only when it is
        /// above zero.
        /// </summary>
        int CamCount = 0;
	    
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private CameraControl cameraControl1;
        private CameraControl cameraControl2;
        private PictureBox picLeft;
        private PictureBox picRight;
        private Button btnCapture;
        private Panel pnLeft;
        private Panel panel1;
        private Label lblCamRight;
        private Label lblCamLeft;
        private Timer tmReCamera;
        private Button btnCam;
        private Label lblRightStatus;
        private Label label5;
        private Label label4;
        private Label lblLeftStatus;
        private Label label2;
        private Label label1;
        private ProgressBar pgBarLeft;
        private ProgressBar pgBarRight;
        private Button btnDownload;
        private TextBox txtInfo;
        private ImageList imgQ;
        private Button btnPrevQuality;
        private Button btnSaveImages;
        private Label lblQ;
        private CameraLCD cameraLCD1;
        private System.ComponentModel.IContainer components;

        public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void FormMain_Load(object sender, EventArgs e)
        {
            canon = new CanonSDK.Canon();
            // The SDK object must exist before InitCam, which reads its load state straight away.
            InitCam();
        }

        private void btnCapture_Click(object sender, EventArgs e)
        {
            if (CamCount > 0)
            {
                cameraControl1.TakePicture("CAMERA_LEFT");
                // The right camera is triggered only when exactly two cameras were counted.
                if(CamCount==2) cameraControl2.TakePicture("CAMERA_RIGHT");
            }
        }

        private void cameraControl1_DeviceChange(object sender, EventArgs e)
        {
            // The control passes the device id as the sender itself, so it is unboxed as a string.
            string id=(string)sender;
            lblCamLeft.Text = id;
        }

        private void cameraControl1_DeviceError(object sender, EventArgs e)
        {
            // The sender carries the SDK error code as a boxed int.
            lblLeftStatus.Text = GetCaptureErrStr((int)sender );
        }

        private void cameraControl1_DeviceStatus(object sender, EventArgs e)
        {
            lblLeftStatus.Text = (String)sender;
        }

        private void cameraControl1_DeviceWarning(object sender, EventArgs e)
        {
            lblLeftStatus.Text = (String)sender;
        }

        private void cameraControl1_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            pgBarLeft.Value = 0;
            // The image path is the control's save name with its extension appended; the preview
            // is then read back from that file on disk.
            String fileName = cameraControl1.FileNameSave + cameraControl1.FileExtension;
            FileInfo fi = new FileInfo(fileName);
            picLeft.Load(fileName);
        }

        private void cameraControl1_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgBarLeft.Value = e.ProgressPercentage;
        }

        private void cameraControl1_Property_Changed(CameraProperties.CameraSettingProperties CamSetProp, CameraProperties.CaptureProperties CapProp, EventArgs e)
        {
            cameraLCD1.CamSetProperty = CamSetProp;
            cameraLCD1.CaptureProperty = CapProp;
        }

        private void cameraControl1_Property_Desc_Changed(CameraProperties.PropertyDescript propertyDesc, EventArgs e)
        {
            cameraLCD1.CamPropDesc = propertyDesc;
        }

        private void cameraControl2_DeviceChange(object sender, EventArgs e)
        {
        }

        private void cameraControl2_DeviceError(object sender, EventArgs e)
        {
        }

        private void cameraControl2_DeviceStatus(object sender, EventArgs e)
        {
        }

        private void cameraControl2_DeviceWarning(object sender, EventArgs e)
        {
        }

        private void cameraControl2_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            pgBarRight.Value = 0;
        }

        private void cameraControl2_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgBarRight.Value = e.ProgressPercentage;
        }
  
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The base handler runs first so normal message processing happens before any
            // re-initialisation is scheduled.
            base.WndProc(ref m);

            if (m.Msg == Constant.WM_DEVICECHANGE)
            {
                // Only the timer is armed here; the re-init waits for its tick, so several device
                // messages arriving before it lead to one InitCam call.
                tmReCamera.Enabled = true;
            }
        }

        private void tmReCamera_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so each armed tick re-initialises once.
            tmReCamera.Enabled = false;
            InitCam();
        }

        /// <summary>
        /// Starts the SDK when it is not loaded, then refreshes CamCount. When the SDK reports
        /// loaded, both controls are closed before being restarted so no earlier session stays
        /// open; otherwise they are just started.
        /// </summary>
        private void InitCam()
        {
            cam1init = true;
 
            if (!canon.isLoadSDK)
            {
                canon.StartSDK();
            }
            CamCount = canon.CameraCount();

            if (canon.isLoadSDK)
            {
                cameraControl1.CloseControl();
                cameraControl2.CloseControl();
                cameraControl1.StartControl();
                cameraControl2.StartControl();
            }
            else
            {
                cameraControl1.StartControl();
                cameraControl2.StartControl();
            }
        }

        private void btnCam_Click(object sender, EventArgs e)
        {
            if (CamCount > 0)
            {

                cameraControl1.CameraPressButton();
            }
        }

        /// <summary>
        /// Only the low byte of the code selects a message, so 0x0104 masks to 4 and gives the
        /// time-out text. Codes 0 and 9 to 255 return an empty string.
        /// </summary>
        private string GetCaptureErrStr(int er)
        {
            er = er & 0xFF;
            string sReturn = "";

            switch (er)
            {
                case 1:
                    sReturn = "Waiting for image file download from the camera.";
                    break;
                case 2:
                    sReturn = "Command disable.";
                    break;
                case 3:
                    sReturn =  "Command disable";                    
                    break;
                case 4:
                    sReturn = "Time out and SDK terminates operation.SDK sends Idle to camera and executes BUSY going wait.	";                    
                    break;
                case 5:
                    sReturn = "Some setting in the camera is changed by external request.	";
                    break;
                case 6:
                    sReturn = "There is error in the camera hardware.	";
                    break;
                case 7:
                    sReturn = "Cancel error notification command. Execute again later.	";
                    break;
                case 8:
                    sReturn = "Evf related Properties in the camera is changed.	";
                    break;
 
            }

            return sReturn;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (CamCount > 0)
            {
                cameraControl1.DownloadImage();
            }
        }

        private void btnSaveImages_Click(object sender, EventArgs e)
        {
            // Each image in the list is written as a PNG named by its index, for example
            // result0.png, in one fixed folder, overwriting files already there.
            for(int i=0;i<imgQ.Images.Count;i++)
            {
                Image image = imgQ.Images[i];
                image.Save("c:/temp/result"+ i.ToString() +".png",System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void btnPrevQuality_Click(object sender, EventArgs e)
        {
            // Quality images come in groups of three, so this steps back one group and is ignored
            // while the index is still in the first group.
            if(lblQ.ImageIndex >= 3)
            {
                lblQ.ImageIndex = lblQ.ImageIndex - 3;
                // The label shows the one-based group number: index 7 steps back to 4, and 4 / 3 +
                // 1 gives 2.
                lblQ.Text = (lblQ.ImageIndex / 3 +1).ToString() ;
            }
        }



        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not during
			// finalisation.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
