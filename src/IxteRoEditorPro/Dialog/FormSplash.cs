/*
 * Builds a borderless splash window in code: the SplashEditorPro resource image stretched over a
 * fixed 480 by 300 client area, centred on the screen.
 */
using System.Windows.Forms;

namespace IxteRoEditorPro.Dialog
{
    /// <summary>
    /// The start-up splash image, shown while the licence check runs.
    /// </summary>
    public class FormSplash : Form
    {
        public FormSplash()
        {
            this.BackgroundImage = global::IxteRoEditorPro.Properties.Resources.SplashEditorPro;
            // Stretch scales the image to the client size set below, so it fills the window
            // whatever its own size.
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IxteRoEditorPro";
        }
    }
}
