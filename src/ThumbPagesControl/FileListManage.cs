namespace ThumbPagesControl
{
	/// <summary>
	/// File list of the capture panel (CaptureThumbN). The panel only creates it; no member of it
	/// is used yet.
	/// </summary>
	public class FileListManage
	{
	}
}
