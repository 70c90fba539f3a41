using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
	/// <summary>
	/// Modeless "please wait" window. Setting and CropPreview place it over themselves, show it
	/// while they load or detect on a worker thread, and close it when the work is done.
	/// </summary>
	public partial class Waiting : Form
	{
		public Waiting()
		{
			InitializeComponent();
		}
	}
}
