/*
 * Wraps a camera handle like its base model, but isLegacy always answers true.
 */
using System;
using CanonSDK.Camera;

namespace CanonSDK
{
    public class CameraModelLegacyo : CameraModelo
    {
        public CameraModelLegacyo(IntPtr camera) : base(camera)
        {
        }

        public override bool isLegacy()
        {
            return true;
        }
    }
}
