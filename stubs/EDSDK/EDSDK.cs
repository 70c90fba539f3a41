// Stand-in for the camera maker's SDK (EDSDK), which can't be had here. It has only the members
// that src/CanonSDK calls. It presents two connected cameras, each with an in-memory card: a
// picture taken puts a blank JPEG frame of the image-quality size on the card and raises the
// object event. Image files are read with System.Drawing; it decodes no camera RAW.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using EDSDK;

namespace EDSDK
{
    public delegate uint EdsProgressCallback(uint inPercent, IntPtr inContext, ref bool outCancel);
    public delegate uint EdsObjectEventHandler(uint inEvent, IntPtr inRef, IntPtr inContext);
    public delegate uint EdsPropertyEventHandler(uint inEvent, uint inPropertyID, uint inParam, IntPtr inContext);

    public enum EdsFileCreateDisposition { CreateAlways = 1, OpenExisting = 2 }
    public enum EdsAccess { Read = 0, ReadWrite = 2 }
    public enum EdsProgressOption { Periodically = 2 }
    public enum EdsTargetImageType { RGB = 9 }

    public struct EdsDirectoryItemInfo
    {
        public UInt64 Size;
        public int isFolder;
        public string szFileName;
    }

    public struct EdsDeviceInfo
    {
        public string szDeviceDescription;
    }

    public struct EdsRect
    {
        public int x, y, width, height;
    }

    public struct EdsSize
    {
        public int width, height;
    }

    public struct EdsImageInfo
    {
        public uint Width, Height;
        public EdsRect EffectRect;
    }

    public struct EdsPropertyDesc
    {
        public int NumElements;
        public int[] PropDesc;
    }
}

namespace CanonSDK.EDSDKError
{
    /// <summary>An SDK call that did not return EDS_ERR_OK; ErrorCode is the SDK's code.</summary>
    public class EDSDKException : Exception
    {
        public readonly uint ErrorCode;

        public EDSDKException(uint err) : base("EDSDK error 0x" + err.ToString("X8"))
        {
            ErrorCode = err;
        }
    }
}

namespace CanonSDK.EDSDK
{
    public enum EdsImageSource { RAWFullView = 4 }

    public class EDSDK
    {
        public const uint EDS_ERR_OK = 0;
        public const uint EDS_ERR_OPERATION_CANCELLED = 0x05;
        public const uint EDS_ERR_NOT_SUPPORTED = 0x07;
        public const uint EDS_ERR_FILE_NOT_FOUND = 0x22;
        public const uint EDS_ERR_FILE_OPEN_ERROR = 0x23;
        public const uint EDS_ERR_FILE_FORMAT_UNRECOGNIZED = 0x2C;
        public const uint EDS_ERR_PROPERTIES_UNAVAILABLE = 0x50;
        public const uint EDS_ERR_INVALID_HANDLE = 0x61;
        public const uint EDS_ERR_INVALID_INDEX = 0x63;
        public const uint EDS_ERR_DEVICE_BUSY = 0x81;
        public const uint EDS_ERR_SESSION_NOT_OPEN = 0x2003;

        public const uint PropID_BatteryLevel = 0x008;
        public const uint PropID_ImageQuality = 0x100;
        public const uint PropID_ExposureCompensation = 0x407;
        public const uint PropID_AvailableShots = 0x40A;
        public const uint PropID_Evf_Mode = 0x501;

        public const uint PropertyEvent_All = 0x100;
        public const uint PropertyEvent_PropertyChanged = 0x101;
        public const uint PropertyEvent_PropertyDescChanged = 0x102;
        public const uint ObjectEvent_All = 0x200;
        public const uint ObjectEvent_DirItemCreated = 0x204;

        public const uint CameraCommand_TakePicture = 0x00;
        public const uint CameraCommand_PressShutterButton = 0x04;
        public const int CameraCommand_ShutterButton_OFF = 0x00;
        public const int CameraCommand_ShutterButton_Completely = 0x03;

        class Item
        {
            public string Name;
            public byte[] Data;
            public List<Item> Children;
        }

        class Camera
        {
            public string Name;
            public bool Open;
            public bool Busy;
            public int Counter;
            public Item Card = new Item { Name = "CARD", Children = new List<Item>() };
            public Dictionary<uint, uint> Props = new Dictionary<uint, uint> {
                { PropID_ImageQuality, 0x0010FF0F }, { PropID_ExposureCompensation, 0 },
                { PropID_BatteryLevel, 100 }, { PropID_Evf_Mode, 0 } };
            public EdsObjectEventHandler ObjectHandler;
            public IntPtr ObjectContext;
            public EdsPropertyEventHandler PropertyHandler;
            public IntPtr PropertyContext;
        }

        class StreamRef
        {
            public Stream Stream;
            public EdsProgressCallback Progress;
            public EdsProgressOption Option;
            public IntPtr Context;
            public GCHandle Pin;
        }

        const long CardCapacity = 8L << 30;
        // Exposure compensation steps of 1/3 EV from +3 to -3, negative ones as their byte value.
        static readonly int[] ExposureSteps = { 24, 21, 19, 16, 13, 11, 8, 5, 3, 0, 253, 251, 248, 245, 243, 240, 237, 235, 232 };
        static readonly Camera[] cameras = { new Camera { Name = "Camera 1" }, new Camera { Name = "Camera 2" } };
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static int lastRef;

        static IntPtr NewRef(object o)
        {
            lock (refs) {
                IntPtr r = (IntPtr)(++lastRef);
                refs[r] = o;
                return r;
            }
        }

        static T Get<T>(IntPtr r) where T : class
        {
            lock (refs) {
                object o;
                refs.TryGetValue(r, out o);
                return o as T;
            }
        }

        /// <summary>
        /// Does nothing but return EDS_ERR_OK here, while in the real SDK this call sets up the
        /// library before the other calls can work; EdsTerminateSDK below is likewise empty.
        /// </summary>
        public static uint EdsInitializeSDK() { return EDS_ERR_OK; }

        public static uint EdsTerminateSDK() { return EDS_ERR_OK; }

        /// <summary>
        /// This stub keeps no reference count: the first release removes the reference and frees a
        /// bitmap or stream at once, unlike the real SDK, which counts references and frees an
        /// object only when its count drops to zero.
        /// </summary>
        public static uint EdsRelease(IntPtr inRef)
        {
            object o;
            lock (refs) {
                if (!refs.TryGetValue(inRef, out o)) return EDS_ERR_INVALID_HANDLE;
                refs.Remove(inRef);
            }
            if (o is Bitmap) ((Bitmap)o).Dispose();
            StreamRef s = o as StreamRef;
            if (s != null) {
                if (s.Pin.IsAllocated) s.Pin.Free();
                s.Stream.Dispose();
            }
            return EDS_ERR_OK;
        }

        public static uint EdsGetCameraList(out IntPtr outCameraListRef)
        {
            // Always lists the same two cameras from the static array, whether or not a camera is
            // attached, unlike the real SDK, which lists only the cameras actually connected.
            outCameraListRef = NewRef(cameras);
            return EDS_ERR_OK;
        }

        static IList<object> Children(object o)
        {
            if (o is Camera[]) return cameras;
            if (o is Camera) return new object[] { ((Camera)o).Card };
            Item item = o as Item;
            return item != null && item.Children != null ? item.Children.ConvertAll(c => (object)c) : null;
        }

        public static uint EdsGetChildCount(IntPtr inRef, out int outCount)
        {
            IList<object> children = Children(Get<object>(inRef));
            outCount = children == null ? 0 : children.Count;
            return children == null ? EDS_ERR_INVALID_HANDLE : EDS_ERR_OK;
        }

        public static uint EdsGetChildAtIndex(IntPtr inRef, int inIndex, out IntPtr outRef)
        {
            outRef = IntPtr.Zero;
            IList<object> children = Children(Get<object>(inRef));
            if (children == null) return EDS_ERR_INVALID_HANDLE;
            if (inIndex < 0 || inIndex >= children.Count) return EDS_ERR_INVALID_INDEX;
            outRef = NewRef(children[inIndex]);
            return EDS_ERR_OK;
        }

        public static uint EdsGetDeviceInfo(IntPtr inCameraRef, out EdsDeviceInfo outDeviceInfo)
        {
            Camera c = Get<Camera>(inCameraRef);
            outDeviceInfo = new EdsDeviceInfo { szDeviceDescription = c == null ? null : c.Name };
            return c == null ? EDS_ERR_INVALID_HANDLE : EDS_ERR_OK;
        }

        public static uint EdsOpenSession(IntPtr inCameraRef)
        {
            Camera c = Get<Camera>(inCameraRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            c.Open = true;
            return EDS_ERR_OK;
        }

        public static uint EdsCloseSession(IntPtr inCameraRef)
        {
            Camera c = Get<Camera>(inCameraRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            c.Open = false;
            return EDS_ERR_OK;
        }

        /// <summary>
        /// inEvent is ignored: one handler per camera takes every object event, where the real SDK
        /// registers a handler for the event kind given. EdsSetPropertyEventHandler below ignores
        /// it the same way.
        /// </summary>
        public static uint EdsSetObjectEventHandler(IntPtr inCameraRef, uint inEvent, EdsObjectEventHandler inHandler, IntPtr inContext)
        {
            Camera c = Get<Camera>(inCameraRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            c.ObjectHandler = inHandler;
            c.ObjectContext = inContext;
            return EDS_ERR_OK;
        }

        public static uint EdsSetPropertyEventHandler(IntPtr inCameraRef, uint inEvent, EdsPropertyEventHandler inHandler, IntPtr inContext)
        {
            Camera c = Get<Camera>(inCameraRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            c.PropertyHandler = inHandler;
            c.PropertyContext = inContext;
            return EDS_ERR_OK;
        }

        /// <summary>The pixel size of the JPEG frame that an image quality gives.</summary>
        static Size FrameSize(uint quality)
        {
            // A single-format value keeps its size in the top byte, a RAW+JPEG pair the JPEG's in bits 8-15.
            uint size = (quality & 0xFFFF) == 0xFF0F ? quality >> 24 : (quality >> 8) & 0xFF;
            switch (size) {
                case 0x1: return new Size(3456, 2304);
                case 0x2:
                case 0xE: return new Size(2592, 1728);
                case 0xF: return new Size(1920, 1280);
                case 0x10: return new Size(720, 480);
                default: return new Size(5184, 3456);
            }
        }

        public static uint EdsSendCommand(IntPtr inCameraRef, uint inCommand, int inParam)
        {
            Camera c = Get<Camera>(inCameraRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            if (!c.Open) return EDS_ERR_SESSION_NOT_OPEN;
            // Any other command, such as a half press of the shutter button, is accepted with
            // EDS_ERR_OK and does nothing here, where a real camera acts on it.
            if (inCommand == CameraCommand_TakePicture
                || (inCommand == CameraCommand_PressShutterButton && inParam == CameraCommand_ShutterButton_Completely)) {
                lock (c) {
                    // The camera takes no new picture while it is still writing the last one.
                    if (c.Busy) return EDS_ERR_DEVICE_BUSY;
                    c.Busy = true;
                }
                ThreadPool.QueueUserWorkItem(_ => Capture(c));
            }
            return EDS_ERR_OK;
        }

        /// <summary>Runs on a worker thread, as the camera's own events do.</summary>
        static void Capture(Camera c)
        {
            Size size = FrameSize(c.Props[PropID_ImageQuality]);
            MemoryStream jpeg = new MemoryStream();
            using (Bitmap frame = new Bitmap(size.Width, size.Height)) {
                using (Graphics g = Graphics.FromImage(frame)) g.Clear(Color.White);
                frame.Save(jpeg, ImageFormat.Jpeg);
            }
            Item item = new Item { Data = jpeg.ToArray() };
            lock (c) {
                item.Name = "IMG_" + (++c.Counter).ToString("D4") + ".JPG";
                c.Card.Children.Add(item);
                c.Busy = false;
            }
            if (c.ObjectHandler != null) c.ObjectHandler(ObjectEvent_DirItemCreated, NewRef(item), c.ObjectContext);
            if (c.PropertyHandler != null) c.PropertyHandler(PropertyEvent_PropertyChanged, PropID_AvailableShots, 0, c.PropertyContext);
        }

        public static uint EdsGetPropertyData(IntPtr inRef, uint inPropertyID, int inParam, out uint outPropertyData)
        {
            outPropertyData = 0;
            Camera c = Get<Camera>(inRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            // Available shots are reckoned from a fixed 8 GiB card, not reported by a camera. With
            // the default quality 0x0010FF0F, FrameSize falls to its default of 5184 x 3456, so
            // each frame counts as 5,971,968 bytes, and an empty card gives 8,589,934,592 /
            // 5,971,968 = 1438 shots.
            if (inPropertyID == PropID_AvailableShots) {
                Size size = FrameSize(c.Props[PropID_ImageQuality]);
                long used = 0;
                lock (c) foreach (Item i in c.Card.Children) used += i.Data.Length;
                // A camera reckons with about a third of a byte per pixel for a JPEG frame.
                outPropertyData = (uint)((CardCapacity - used) / (size.Width * (long)size.Height / 3));
                return EDS_ERR_OK;
            }
            return c.Props.TryGetValue(inPropertyID, out outPropertyData) ? EDS_ERR_OK : EDS_ERR_PROPERTIES_UNAVAILABLE;
        }

        /// <summary>
        /// inParam and inPropertySize are ignored, and any value is turned into a uint. Only the
        /// four properties seeded in Camera.Props can be set; any other gives
        /// EDS_ERR_PROPERTIES_UNAVAILABLE, even where a real camera has that property.
        /// </summary>
        public static uint EdsSetPropertyData(IntPtr inRef, uint inPropertyID, int inParam, int inPropertySize, object inPropertyData)
        {
            Camera c = Get<Camera>(inRef);
            if (c == null) return EDS_ERR_INVALID_HANDLE;
            if (!c.Props.ContainsKey(inPropertyID)) return EDS_ERR_PROPERTIES_UNAVAILABLE;
            c.Props[inPropertyID] = Convert.ToUInt32(inPropertyData);
            return EDS_ERR_OK;
        }

        public static uint EdsGetPropertyDesc(IntPtr inRef, uint inPropertyID, out EdsPropertyDesc outPropertyDesc)
        {
            outPropertyDesc = new EdsPropertyDesc { PropDesc = new int[0] };
            if (Get<Camera>(inRef) == null) return EDS_ERR_INVALID_HANDLE;
            // Only exposure compensation has a description here; every other property gives
            // EDS_ERR_PROPERTIES_UNAVAILABLE, unlike a real camera, which also describes
            // properties such as aperture and ISO.
            if (inPropertyID != PropID_ExposureCompensation) return EDS_ERR_PROPERTIES_UNAVAILABLE;
            outPropertyDesc = new EdsPropertyDesc { NumElements = ExposureSteps.Length, PropDesc = (int[])ExposureSteps.Clone() };
            return EDS_ERR_OK;
        }

        public static uint EdsGetDirectoryItemInfo(IntPtr inDirItemRef, out EdsDirectoryItemInfo outDirItemInfo)
        {
            outDirItemInfo = new EdsDirectoryItemInfo();
            Item item = Get<Item>(inDirItemRef);
            if (item == null) return EDS_ERR_INVALID_HANDLE;
            outDirItemInfo.szFileName = item.Name;
            outDirItemInfo.isFolder = item.Children != null ? 1 : 0;
            outDirItemInfo.Size = item.Data == null ? 0 : (UInt64)item.Data.Length;
            return EDS_ERR_OK;
        }

        public static uint EdsCreateFileStream(string inFileName, EdsFileCreateDisposition inCreateDisposition, EdsAccess inDesiredAccess, out IntPtr outStream)
        {
            outStream = IntPtr.Zero;
            try {
                FileStream fs = new FileStream(inFileName,
                    inCreateDisposition == EdsFileCreateDisposition.CreateAlways ? FileMode.Create : FileMode.Open,
                    inDesiredAccess == EdsAccess.Read ? FileAccess.Read : FileAccess.ReadWrite);
                outStream = NewRef(new StreamRef { Stream = fs });
                return EDS_ERR_OK;
            } catch (FileNotFoundException) {
                return EDS_ERR_FILE_NOT_FOUND;
            } catch (Exception) {
                return EDS_ERR_FILE_OPEN_ERROR;
            }
        }

        public static uint EdsCreateMemoryStream(UInt64 inBufferSize, out IntPtr outStream)
        {
            outStream = NewRef(new StreamRef { Stream = new MemoryStream((int)inBufferSize) });
            return EDS_ERR_OK;
        }

        /// <summary>The start of a memory stream's data, which stays in place until the stream is released.</summary>
        public static uint EdsGetPointer(IntPtr inStreamRef, out IntPtr outPointer)
        {
            outPointer = IntPtr.Zero;
            StreamRef s = Get<StreamRef>(inStreamRef);
            MemoryStream ms = s == null ? null : s.Stream as MemoryStream;
            if (ms == null) return EDS_ERR_INVALID_HANDLE;
            if (!s.Pin.IsAllocated) s.Pin = GCHandle.Alloc(ms.GetBuffer(), GCHandleType.Pinned);
            outPointer = s.Pin.AddrOfPinnedObject();
            return EDS_ERR_OK;
        }

        public static uint EdsSetProgressCallback(IntPtr inRef, EdsProgressCallback inProgressFunc, EdsProgressOption inProgressOption, IntPtr inContext)
        {
            StreamRef s = Get<StreamRef>(inRef);
            if (s == null) return EDS_ERR_INVALID_HANDLE;
            s.Progress = inProgressFunc;
            s.Option = inProgressOption;
            s.Context = inContext;
            return EDS_ERR_OK;
        }

        /// <summary>Copies the item's bytes into the stream, reporting progress as it goes.</summary>
        public static uint EdsDownload(IntPtr inDirItemRef, UInt64 inReadSize, IntPtr outStream)
        {
            Item item = Get<Item>(inDirItemRef);
            StreamRef s = Get<StreamRef>(outStream);
            if (item == null || item.Data == null || s == null) return EDS_ERR_INVALID_HANDLE;
            int total = (int)Math.Min(inReadSize, (UInt64)item.Data.Length);
            int chunk = Math.Max(total / 20, 1);
            uint lastPercent = 0;
            for (int done = 0; done < total; ) {
                int n = Math.Min(chunk, total - done);
                s.Stream.Write(item.Data, done, n);
                done += n;
                uint percent = (uint)(done * 100L / total);
                bool cancel = false;
                if (s.Progress != null && percent != lastPercent
                    && (s.Option == EdsProgressOption.Periodically || percent == 100))
                    s.Progress(percent, s.Context, ref cancel);
                lastPercent = percent;
                if (cancel) return EDS_ERR_OPERATION_CANCELLED;
            }
            s.Stream.Flush();
            return EDS_ERR_OK;
        }

        public static uint EdsDownloadComplete(IntPtr inDirItemRef)
        {
            return Get<Item>(inDirItemRef) == null ? EDS_ERR_INVALID_HANDLE : EDS_ERR_OK;
        }

        /// <summary>Opens the image in a stream; one System.Drawing can't read is an unrecognised format.</summary>
        public static uint EdsCreateImageRef(IntPtr inStreamRef, out IntPtr outImageRef)
        {
            outImageRef = IntPtr.Zero;
            StreamRef s = Get<StreamRef>(inStreamRef);
            if (s == null) return EDS_ERR_INVALID_HANDLE;
            MemoryStream copy = new MemoryStream();
            s.Stream.Position = 0;
            s.Stream.CopyTo(copy);
            try {
                // Copying the image makes System.Drawing decode all of it here.
                using (Image image = Image.FromStream(copy))
                    outImageRef = NewRef(new Bitmap(image, image.Size));
                return EDS_ERR_OK;
            } catch (ArgumentException) {
                return EDS_ERR_FILE_FORMAT_UNRECOGNIZED;
            }
        }

        /// <summary>
        /// inImageSource is ignored, so every source reports the full decoded bitmap, where the
        /// real SDK gives different sizes for a thumbnail, a preview or the full view.
        /// </summary>
        public static uint EdsGetImageInfo(IntPtr inImageRef, EdsImageSource inImageSource, out EdsImageInfo outImageInfo)
        {
            outImageInfo = new EdsImageInfo();
            Bitmap bmp = Get<Bitmap>(inImageRef);
            if (bmp == null) return EDS_ERR_INVALID_HANDLE;
            outImageInfo.Width = (uint)bmp.Width;
            outImageInfo.Height = (uint)bmp.Height;
            outImageInfo.EffectRect = new EdsRect { width = bmp.Width, height = bmp.Height };
            return EDS_ERR_OK;
        }

        /// <summary>Writes the source rectangle, scaled to the destination size, as packed R,G,B bytes.</summary>
        public static uint EdsGetImage(IntPtr inImageRef, EdsImageSource inImageSource, EdsTargetImageType inImageType,
            EdsRect inSrcRect, EdsSize inDstSize, IntPtr outStreamRef)
        {
            Bitmap bmp = Get<Bitmap>(inImageRef);
            StreamRef s = Get<StreamRef>(outStreamRef);
            if (bmp == null || s == null) return EDS_ERR_INVALID_HANDLE;
            // Only RGB output is produced, while the real SDK can also write other target types
            // such as JPEG or TIFF.
            if (inImageType != EdsTargetImageType.RGB) return EDS_ERR_NOT_SUPPORTED;
            int w = inDstSize.width, h = inDstSize.height;
            using (Bitmap dst = new Bitmap(w, h, PixelFormat.Format24bppRgb)) {
                using (Graphics g = Graphics.FromImage(dst))
                    g.DrawImage(bmp, new Rectangle(0, 0, w, h),
                        new Rectangle(inSrcRect.x, inSrcRect.y, inSrcRect.width, inSrcRect.height), GraphicsUnit.Pixel);
                BitmapData data = dst.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[data.Stride];
                for (int y = 0; y < h; y++) {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, data.Stride);
                    // Format24bppRgb holds B,G,R in memory; the SDK's RGB is R,G,B.
                    for (int x = 0; x < w * 3; x += 3) {
                        byte b = row[x];
                        row[x] = row[x + 2];
                        row[x + 2] = b;
                    }
                    s.Stream.Write(row, 0, w * 3);
                }
                dst.UnlockBits(data);
            }
            return EDS_ERR_OK;
        }
    }
}
