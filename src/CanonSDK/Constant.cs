namespace CanonSDK
{
    public class Constant
    {
        /// <summary>Windows message sent when a device is plugged in or removed.</summary>
        public const int WM_DEVICECHANGE = 0x0219;
    }
}
