/*
 * Opens a session with one camera from the SDK's list, hooks its object and property events, and
 * turns them into WinForms events. SDK callbacks, pool threads and the model's observers all pass
 * through update, which re-posts itself to the UI thread before raising status, progress, error or
 * property events. When the camera reports a new directory item, Download names it, sets the
 * shared static model under a static lock and runs DownloadCommand. StartControl must succeed
 * before commands reach a camera. CloseControl clears cameraModel, after which callbacks stop
 * forwarding and commands go to IntPtr.Zero.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using EDSDK;
using CanonSDK.Camera;
using CanonSDK.Command;
using LogManage;

namespace CanonSDK
{
    /// <summary>
    /// Drives one camera, the one at CameraIndex in the SDK's camera list. The camera's events
    /// arrive on the SDK's threads; this control raises them on the UI thread. A picture the
    /// camera takes is downloaded at once, to the id given to TakePicture, or else to the camera
    /// file's own name; FileNameSave plus FileExtension is the last file downloaded.
    /// </summary>
    public class CameraControl : UserControl, Observer
    {
        public delegate void PropertyChangedEventHandler(CameraProperties.CameraSettingProperties CamSetProp, CameraProperties.CaptureProperties CapProp, EventArgs e);
        public delegate void PropertyDescChangedEventHandler(CameraProperties.PropertyDescript propertyDesc, EventArgs e);

        /// <summary>Sender: the camera's name.</summary>
        public event EventHandler DeviceChange;
        /// <summary>Sender: the SDK error code, as an int.</summary>
        public event EventHandler DeviceError;
        /// <summary>Sender: a status text.</summary>
        public event EventHandler DeviceStatus;
        /// <summary>Sender: a warning text.</summary>
        public event EventHandler DeviceWarning;
        public event AsyncCompletedEventHandler LoadCompleted;
        public event ProgressChangedEventHandler LoadProgressChanged;
        public event PropertyChangedEventHandler Property_Changed;
        public event PropertyDescChangedEventHandler Property_Desc_Changed;

        /// <summary>
        /// The model of the camera whose download runs; DownloadCommand reports start and progress
        /// to it. Downloads run one at a time so that it stays right.
        /// </summary>
        public static CameraModel model;
        /// <summary>The extension of the last downloaded camera file, set by DownloadCommand.</summary>
        public static string fileExtension = "";
        /// <summary>
        /// Shared by every instance and by Canon.StartSDK; each entry pairs an action with an SDK
        /// code or file name.
        /// </summary>
        internal static readonly Logger log = new Logger();
        /// <summary>
        /// Static, so downloads from all camera controls run one at a time, keeping the static
        /// model and fileExtension matched to the running download.
        /// </summary>
        static readonly object downloadLock = new object();

        /// <summary>
        /// Null before StartControl succeeds and after CloseControl; the callbacks and CameraObject
        /// test it.
        /// </summary>
        CameraModel cameraModel;
        EdsObjectEventHandler objectEventHandler;
        EdsPropertyEventHandler propertyEventHandler;
        /// <summary>
        /// File name without extension of this control's last download, written inside the lock on
        /// whichever thread runs Download.
        /// </summary>
        string fileNameSave;
        /// <summary>
        /// Name for the next picture the camera creates; null makes Download use the camera file's
        /// own name.
        /// </summary>
        string pictureName;

        public CameraControl()
        {
            // The handlers are kept in fields so they stay referenced while the SDK may call them.
            objectEventHandler = new EdsObjectEventHandler(ObjectEvent);
            propertyEventHandler = new EdsPropertyEventHandler(PropertyEvent);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CameraControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CameraControl";
            this.Size = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);
        }

        /// <summary>Position of this control's camera in the SDK's camera list.</summary>
        public int CameraIndex { get; set; }

        public string FileNameSave
        {
            get { return fileNameSave; }
        }

        /// <summary>
        /// Returns the static field, so it gives the extension of the last download by any camera
        /// control, not only this one.
        /// </summary>
        public string FileExtension
        {
            get { return fileExtension; }
        }

        /// <summary>
        /// Each SDK step runs only if every earlier one returned EDS_ERR_OK, so err ends up holding
        /// the first failure's code. CameraIndex 1, for example, opens the second camera in the
        /// list.
        /// </summary>
        public void StartControl()
        {
            IntPtr cameraList;
            IntPtr camera = IntPtr.Zero;
            uint err = EDSDK.EDSDK.EdsGetCameraList(out cameraList);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                err = EDSDK.EDSDK.EdsGetChildAtIndex(cameraList, CameraIndex, out camera);
                // The list is released at once whether or not the child was fetched; the camera
                // handle is kept and released in CloseControl or on failure below.
                EDSDK.EDSDK.EdsRelease(cameraList);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsOpenSession(camera);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsSetObjectEventHandler(camera, EDSDK.EDSDK.ObjectEvent_All, objectEventHandler, IntPtr.Zero);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
                err = EDSDK.EDSDK.EdsSetPropertyEventHandler(camera, EDSDK.EDSDK.PropertyEvent_All, propertyEventHandler, IntPtr.Zero);
            // The code is logged as eight hex digits, so OK shows as 00000000.
            log.AddLog(Name + " StartControl", err.ToString("X8"));
            if (err != EDSDK.EDSDK.EDS_ERR_OK)
            {
                EDSDK.EDSDK.EdsRelease(camera);
                // On any failure no model is created, so cameraModel stays null and later commands
                // go to IntPtr.Zero.
                update(commandName.Error, (int)err);
                return;
            }
            cameraModel = new CameraModel(camera);
            // Registering this control routes notifyObservers calls from PropertyEvent and
            // DownloadCommand into update.
            cameraModel.addObserver(this);

            EdsDeviceInfo deviceInfo;
            EDSDK.EDSDK.EdsGetDeviceInfo(camera, out deviceInfo);
            // The device description string is passed as the sender.
            if (DeviceChange != null) DeviceChange(deviceInfo.szDeviceDescription, EventArgs.Empty);
            // Pushes the allowed values and current settings right away instead of waiting for the
            // camera's first property event.
            update(commandName.UpdatePropertyList, 0);
            update(commandName.UpdateProperty, 0);
        }

        public void CloseControl()
        {
            if (cameraModel == null) return;
            IntPtr camera = cameraModel.getCameraObject();
            // Cleared before the session closes, so callbacks that arrive during the close see
            // null and no longer forward or download; a second call returns at the check above.
            cameraModel = null;
            uint err = EDSDK.EDSDK.EdsCloseSession(camera);
            EDSDK.EDSDK.EdsRelease(camera);
            log.AddLog(Name + " CloseControl", err.ToString("X8"));
        }

        /// <summary>Takes a picture; it is downloaded to a file named id once the camera has it.</summary>
        public void TakePicture(string id)
        {
            // Set before the command is sent so the DirItemCreated event that follows downloads
            // under this id.
            pictureName = id;
            SendCommand("TakePicture " + id, EDSDK.EDSDK.CameraCommand_TakePicture, 0);
        }

        /// <summary>Presses the shutter button fully and lets it go.</summary>
        public void CameraPressButton()
        {
            // Null makes the download fall back to the camera file's own name.
            pictureName = null;
            SendCommand("PressShutterButton", EDSDK.EDSDK.CameraCommand_PressShutterButton, EDSDK.EDSDK.CameraCommand_ShutterButton_Completely);
            // Pressing and releasing are separate commands; each is logged and its error reported
            // on its own.
            SendCommand("ReleaseShutterButton", EDSDK.EDSDK.CameraCommand_PressShutterButton, EDSDK.EDSDK.CameraCommand_ShutterButton_OFF);
        }

        /// <summary>
        /// A busy device becomes a Warning ("Device busy"); any other failure becomes an Error
        /// carrying the code.
        /// </summary>
        void SendCommand(string name, uint command, int param)
        {
            uint err = EDSDK.EDSDK.EdsSendCommand(CameraObject(), command, param);
            log.AddLog(Name + " " + name, err.ToString("X8"));
            if (err != EDSDK.EDSDK.EDS_ERR_OK)
                update(err == EDSDK.EDSDK.EDS_ERR_DEVICE_BUSY ? commandName.Warning : commandName.Error, (int)err);
        }

        /// <summary>Downloads the newest picture on the camera's card.</summary>
        public void DownloadImage()
        {
            // Walks down from the camera, taking the last child (index count - 1) at each level
            // until it reaches an item that is not a folder, e.g. camera, then card, then folder,
            // then file.
            IntPtr camera = CameraObject();
            IntPtr dir = camera;
            IntPtr item = IntPtr.Zero;
            EdsDirectoryItemInfo info = new EdsDirectoryItemInfo();
            int count;
            uint err;
            // Down from the camera through its card and folders, each time to the newest entry.
            do
            {
                err = EDSDK.EDSDK.EdsGetChildCount(dir, out count);
                if (err == EDSDK.EDSDK.EDS_ERR_OK)
                    err = EDSDK.EDSDK.EdsGetChildAtIndex(dir, count - 1, out item);
                // The level just left is released, except the camera itself, which belongs to
                // cameraModel.
                if (dir != camera) EDSDK.EDSDK.EdsRelease(dir);
                dir = item;
                if (err == EDSDK.EDSDK.EDS_ERR_OK)
                    err = EDSDK.EDSDK.EdsGetDirectoryItemInfo(item, out info);
            } while (err == EDSDK.EDSDK.EDS_ERR_OK && info.isFolder != 0);
            log.AddLog(Name + " DownloadImage " + info.szFileName, err.ToString("X8"));
            if (err != EDSDK.EDSDK.EDS_ERR_OK)
            {
                // On failure the deepest item reached is released before the error is raised.
                if (dir != camera) EDSDK.EDSDK.EdsRelease(dir);
                update(commandName.Error, (int)err);
                return;
            }
            // Runs on a pool thread so the UI thread is not held; the null name makes Download use
            // the camera's file name.
            ThreadPool.QueueUserWorkItem(delegate { Download(item, null); });
        }

        /// <summary>
        /// Called from the SDK's callback thread and from pool threads. With no name, the item's
        /// file name without extension is used: "IMG_0001.JPG" gives "IMG_0001". The static model
        /// is set before DownloadCommand runs so its progress reaches this control.
        /// </summary>
        void Download(IntPtr dirItem, string name)
        {
            lock (downloadLock)
            {
                if (name == null)
                {
                    EdsDirectoryItemInfo info;
                    EDSDK.EDSDK.EdsGetDirectoryItemInfo(dirItem, out info);
                    name = Path.GetFileNameWithoutExtension(info.szFileName);
                }
                fileNameSave = name;
                model = cameraModel;
                new DownloadCommand(cameraModel, dirItem, name).execute();
            }
        }

        uint ObjectEvent(uint inEvent, IntPtr inRef, IntPtr inContext)
        {
            // Only a new directory item on an open control starts a download, on the SDK's thread;
            // every other event's reference is released here.
            if (inEvent == EDSDK.EDSDK.ObjectEvent_DirItemCreated && cameraModel != null)
                Download(inRef, pictureName);
            else
                EDSDK.EDSDK.EdsRelease(inRef);
            return EDSDK.EDSDK.EDS_ERR_OK;
        }

        uint PropertyEvent(uint inEvent, uint inPropertyID, uint inParam, IntPtr inContext)
        {
            // Copied to a local so a CloseControl on another thread cannot null it between the
            // check and the call.
            CameraModel m = cameraModel;
            if (m != null)
                m.notifyObservers(inEvent == EDSDK.EDSDK.PropertyEvent_PropertyDescChanged ? commandName.UpdatePropertyList : commandName.UpdateProperty, (int)inPropertyID);
            return EDSDK.EDSDK.EDS_ERR_OK;
        }

        /// <summary>Turns a camera event into this control's events, on the UI thread.</summary>
        public void update(int eventCode, int value)
        {
            // BeginInvoke queues the call and returns, so SDK and pool threads are not held while
            // the UI handles it; it needs the control's window handle to exist.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, int>(update), eventCode, value);
                return;
            }
            switch (eventCode)
            {
                case commandName.StartDownload:
                    if (DeviceStatus != null) DeviceStatus("Downloading", EventArgs.Empty);
                    break;
                case commandName.Progress:
                    if (LoadProgressChanged != null) LoadProgressChanged(this, new ProgressChangedEventArgs(value, null));
                    break;
                case commandName.Completed:
                    log.AddLog(Name + " Download completed", fileNameSave + fileExtension);
                    if (DeviceStatus != null) DeviceStatus("Download completed", EventArgs.Empty);
                    if (LoadCompleted != null) LoadCompleted(this, new AsyncCompletedEventArgs(null, false, null));
                    break;
                case commandName.Warning:
                    if (DeviceWarning != null) DeviceWarning("Device busy", EventArgs.Empty);
                    break;
                // Close is reported the same way as Error, with the value logged as eight hex
                // digits.
                case commandName.Close:
                case commandName.Error:
                    log.AddLog(Name + " Error", value.ToString("X8"));
                    if (DeviceError != null) DeviceError(value, EventArgs.Empty);
                    break;
                case commandName.UpdateProperty:
                    // All four properties are read fresh from the camera whichever property
                    // changed.
                    if (Property_Changed != null)
                        Property_Changed(new CameraProperties.CameraSettingProperties {
                            ImageQuality = (ImageQuality)GetProperty(EDSDK.EDSDK.PropID_ImageQuality),
                            ExposureCompensation = GetProperty(EDSDK.EDSDK.PropID_ExposureCompensation) },
                            new CameraProperties.CaptureProperties {
                            AvailableShots = GetProperty(EDSDK.EDSDK.PropID_AvailableShots),
                            BatteryLevel = GetProperty(EDSDK.EDSDK.PropID_BatteryLevel) }, EventArgs.Empty);
                    break;
                case commandName.UpdatePropertyList:
                    EdsPropertyDesc desc;
                    // Only exposure compensation's allowed values are read; CameraLCD checks them
                    // for code 24 to pick its scale.
                    EDSDK.EDSDK.EdsGetPropertyDesc(CameraObject(), EDSDK.EDSDK.PropID_ExposureCompensation, out desc);
                    if (Property_Desc_Changed != null)
                        Property_Desc_Changed(new CameraProperties.PropertyDescript { ExposureCompensation = desc.PropDesc }, EventArgs.Empty);
                    break;
            }
        }

        IntPtr CameraObject()
        {
            // IntPtr.Zero when no session is open, so SDK calls then go to a null handle.
            return cameraModel == null ? IntPtr.Zero : cameraModel.getCameraObject();
        }

        uint GetProperty(uint propertyID)
        {
            uint value;
            // The SDK's return code is ignored; whatever it wrote to value is returned.
            EDSDK.EDSDK.EdsGetPropertyData(CameraObject(), propertyID, 0, out value);
            return value;
        }
    }
}
