using System;
using System.Windows.Forms;

namespace CanonSDK
{
    /// <summary>
    /// The camera's LCD panel: image quality, exposure compensation, shots left and battery level.
    /// </summary>
    public partial class CameraLCD : UserControl
    {
        public CameraLCD()
        {
            InitializeComponent();
        }

        public CameraProperties.CameraSettingProperties CamSetProperty
        {
            set
            {
                guiImageQuality1.imageQuality = value.ImageQuality;
                exposureCompensation1.ExposureValue = value.ExposureCompensation;
            }
        }

        public CameraProperties.CaptureProperties CaptureProperty
        {
            set
            {
                lblShots.Text = "[" + value.AvailableShots + "]";
                lblBattery.Text = value.BatteryLevel + "%";
            }
        }

        public CameraProperties.PropertyDescript CamPropDesc
        {
            set
            {
                // A camera that offers +3 EV (code 24) needs the three-stop scale.
                exposureCompensation1.Scaler = Array.IndexOf(value.ExposureCompensation, 24) >= 0
                    ? ExposureCompensation.ScaleLength.Scale3 : ExposureCompensation.ScaleLength.Scale2;
            }
        }
    }
}
