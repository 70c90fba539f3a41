namespace CanonSDK
{
    /// <summary>The camera properties that CameraControl reads and CameraLCD shows.</summary>
    public class CameraProperties
    {
        public class CameraSettingProperties
        {
            public ImageQuality ImageQuality;
            public uint ExposureCompensation;
        }

        public class CaptureProperties
        {
            public uint AvailableShots;
            public uint BatteryLevel;
        }

        /// <summary>The values the camera allows.</summary>
        public class PropertyDescript
        {
            public int[] ExposureCompensation;
        }
    }
}
