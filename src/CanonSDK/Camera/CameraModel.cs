using System;
using System.Collections.Generic;

namespace CanonSDK.Camera
{
    /// <summary>Told of a camera's events, as commandName codes.</summary>
    public interface Observer
    {
        void update(int eventCode, int value);
    }

    /// <summary>
    /// One opened camera: its SDK object and the observers that its events are passed to.
    /// </summary>
    public class CameraModel
    {
        private IntPtr camera;
        private List<Observer> observers = new List<Observer>();

        public CameraModel(IntPtr camera)
        {
            this.camera = camera;
        }

        public IntPtr getCameraObject()
        {
            return camera;
        }

        /// <summary>The camera's live-view mode (0 off, 1 on), read from the camera.</summary>
        public uint getEvfMode()
        {
            uint mode;
            EDSDK.EDSDK.EdsGetPropertyData(camera, EDSDK.EDSDK.PropID_Evf_Mode, 0, out mode);
            return mode;
        }

        public void addObserver(Observer observer)
        {
            observers.Add(observer);
        }

        public void notifyObservers(int eventCode, int value)
        {
            foreach (Observer observer in observers)
            {
                observer.update(eventCode, value);
            }
        }
    }

    /// <summary>A camera model that tells legacy cameras apart.</summary>
    public class CameraModelo : CameraModel
    {
        public CameraModelo(IntPtr camera) : base(camera)
        {
        }

        public virtual bool isLegacy()
        {
            return false;
        }
    }
}
