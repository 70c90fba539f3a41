/*
 * Switches the camera's Evf mode on when it reads zero, then reports the SDK result to observers.
 */
using EDSDK;
using System.Runtime.InteropServices;
using CanonSDK.Camera;
using System.Windows.Forms;

namespace CanonSDK.Command.EVF
{
    public class CheckEvfCompatible : Command
    {
        public CheckEvfCompatible(CameraModel model)
            : base(model)
        { }

        public override bool execute()
        {
            uint err = 0;
            uint value = model.getEvfMode();

            // Only a value of 0 is changed, to 1. Any other mode is left as is and reported with
            // error 0.
            if (value == 0)
            {
                value = 1;
                err = EDSDK.EDSDK.EdsSetPropertyData(model.getCameraObject(), (uint)EDSDK.EDSDK.PropID_Evf_Mode,0,
                    Marshal.SizeOf((object)value),
                    (object)value);
            }

            // The SDK error code is the EvfCheckCompatible payload.
            model.notifyObservers(commandName.EvfCheckCompatible, (int)err);
            return true;
        }
    }
}
