using CanonSDK.Camera;

namespace CanonSDK.Command
{
    /// <summary>
    /// A camera operation run against one camera model, which it reports to through notifyObservers.
    /// </summary>
    public abstract class Command
    {
        protected CameraModel model;

        public Command(CameraModel model)
        {
            this.model = model;
        }

        public abstract bool execute();
    }
}
