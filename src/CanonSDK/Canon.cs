/*
 * Starts the camera SDK, remembering whether it succeeded, and counts connected cameras by
 * fetching and releasing the SDK's camera list.
 */
using System;

namespace CanonSDK
{
    /// <summary>Starts the camera SDK and counts the cameras connected to it.</summary>
    public class Canon
    {
        /// <summary>
        /// True only after StartSDK got an OK code; a failed start resets it to false.
        /// </summary>
        public bool isLoadSDK = false;

        public uint StartSDK()
        {
            uint err = EDSDK.EDSDK.EdsInitializeSDK();
            isLoadSDK = err == EDSDK.EDSDK.EDS_ERR_OK;
            CameraControl.log.AddLog("StartSDK", err.ToString("X8"));
            return err;
        }

        /// <summary>
        /// Returns 0 if the camera list cannot be fetched.
        /// </summary>
        public int CameraCount()
        {
            IntPtr cameraList;
            int count = 0;
            if (EDSDK.EDSDK.EdsGetCameraList(out cameraList) == EDSDK.EDSDK.EDS_ERR_OK)
            {
                EDSDK.EDSDK.EdsGetChildCount(cameraList, out count);
                EDSDK.EDSDK.EdsRelease(cameraList);
            }
            return count;
        }
    }
}
