/*
 * Copies one item from the camera to a local file whose path is fileName with the item's extension
 * added, reporting progress to the camera model's observers. execute chains the SDK calls so that
 * each step runs only while err is still EDS_ERR_OK: read the item info, create the file stream,
 * register ProgressFunc, download, then mark the download complete. Whatever the outcome, the item
 * and stream are released and the GC handle is freed before observers get Completed, or Close with
 * the SDK error code.
 */
using System;
using EDSDK;
using System.Runtime.InteropServices;
using System.IO;
using CanonSDK.Camera;
using System.Windows.Forms;
using LogManage;

namespace CanonSDK.Command
{
    public class DownloadCommand : Command
    {
        /// <summary>
        /// Native directory item handle; execute releases it and sets it to IntPtr.Zero, so the
        /// finalizer then receives zero.
        /// </summary>
        private IntPtr directoryItem;
        /// <summary>
        /// Holding the delegate in a field keeps it reachable while the native SDK may still call
        /// it.
        /// </summary>
        public  EdsProgressCallback inProgressCallback;
        public string fileName;

        /// <summary>
        /// IntPtr型にキャストした値を保持クラスのコンストラクタ
        /// </summary>
        public DownloadCommand(CameraModel inModel, IntPtr dirItem,string FileName)
            : base(inModel)
        {
            fileName = "";
            inProgressCallback = new EdsProgressCallback(ProgressFunc);

            directoryItem = dirItem;
            fileName      = FileName;
        }

        public override bool execute()
        {
            uint err = 0;
            IntPtr outputStream = new IntPtr();
            GCHandle gc = new GCHandle();
            EdsDirectoryItemInfo dirItemInfo = new EdsDirectoryItemInfo();
            // Fills dirItemInfo with the item's file name and size, which the later steps use.
            err = EDSDK.EDSDK.EdsGetDirectoryItemInfo(directoryItem, out dirItemInfo);
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                CameraControl.model.notifyObservers(commandName.StartDownload, 0);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                // Only the extension of the camera's file name is kept; for a base name "shot" and
                // an item named "A.JPG", the file becomes "shot.JPG".
                System.IO.FileInfo fileInfo = new FileInfo(dirItemInfo.szFileName);
                string ext = fileInfo.Extension;
                CameraControl.fileExtension = ext;
                fileName += ext;
                // CreateAlways replaces any file already at that path.
                err = EDSDK.EDSDK.EdsCreateFileStream(fileName,
                    EdsFileCreateDisposition.CreateAlways,
                    EdsAccess.ReadWrite, out outputStream);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                // The handle to this command is passed as the callback context; ProgressFunc does
                // not read it.
                gc = GCHandle.Alloc(this);
                err = EDSDK.EDSDK.EdsSetProgressCallback(outputStream, inProgressCallback, EdsProgressOption.Periodically, (IntPtr)gc);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                    err = EDSDK.EDSDK.EdsDownload(directoryItem, dirItemInfo.Size, outputStream);
            }
            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                    err = EDSDK.EDSDK.EdsDownloadComplete(directoryItem);
            }
            // These releases run whether or not an earlier step failed.
            EDSDK.EDSDK.EdsRelease(directoryItem);
            directoryItem = IntPtr.Zero;//メモリを解放
            EDSDK.EDSDK.EdsRelease(outputStream);
            outputStream = IntPtr.Zero;//メモリを解放
            // gc stays unallocated if the callback step was never reached, so Free is skipped
            // then.
            if (gc.IsAllocated) gc.Free();

            if (err == EDSDK.EDSDK.EDS_ERR_OK)
            {
                model.notifyObservers(commandName.Completed, 0);
            }
            if (err != EDSDK.EDSDK.EDS_ERR_OK)
            {
                model.notifyObservers(commandName.Close, (int)err);
            }
            // Returns true even on failure; errors reach callers only through the Close
            // notification.
            return true;
        }
        ~DownloadCommand()
        {
            EDSDK.EDSDK.EdsRelease(directoryItem);
            directoryItem = IntPtr.Zero;//メモリを解放
        }

        /// <summary>
        /// Forwards the SDK's percentage to observers; outCancel is left untouched, so the download
        /// is never cancelled from here.
        /// </summary>
        public static uint ProgressFunc(uint inPercent, IntPtr inContext, ref bool outCancel)
        {
            CameraControl.model.notifyObservers(commandName.Progress, (int)inPercent);
            return EDSDK.EDSDK.EDS_ERR_OK;
        }

    }
}
