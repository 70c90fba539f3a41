/*
 * Shows one of three crop modes as a clickable picture that toggles between selected and
 * unselected. The image list holds three images per mode, and setImage, hover and leave all pick
 * from it by mode times three plus a state offset.
 */
using System.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace IxteRoEditorPro.Component
{
    public class CropOption : PictureBox
    {
        /// <summary>
        /// Writing this field directly, unlike cropType, does not refresh the background image.
        /// </summary>
        public CropType crop;
        /// <summary>
        /// State offset into the image list: 0 when unselected, 2 when selected; hover adds 1 only
        /// when unselected.
        /// </summary>
        int event_bt;
        bool selected;
        private IContainer components;
        private ImageList imgButtons;

        public enum CropType { Global, Local1, Local2 }

        public CropOption()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        public CropOption(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public CropType cropType
        {
            get
            {
                return crop;
            }
            set
            {
                crop = value;
                setImage();
            }
        }
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                if (selected) event_bt = 2;
                else event_bt = 0;
                setImage();
            }
        }

        void setImage()
        {
            // For Local1 (1) selected the index is 1*3+2 = 5; the nine images cover the three
            // modes.
            BackgroundImage = imgButtons.Images[(int)crop * 3 + event_bt];
        }
        protected override void OnClick(EventArgs e)
        {
            // Toggling before base.OnClick means Click handlers already see the new Selected
            // value.
            Selected = !Selected;
            base.OnClick(e);
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            int im = selected ? 0 : 1;
            BackgroundImage = imgButtons.Images[(int)crop * 3 + event_bt + im];
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            setImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CropOption));
            imgButtons = new ImageList(components);
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            imgButtons.ImageStream = (ImageListStreamer)resources.GetObject("imgButtons.ImageStream");
            imgButtons.TransparentColor = Color.Transparent;
            imgButtons.Images.SetKeyName(0, "image0");
            imgButtons.Images.SetKeyName(1, "image1");
            imgButtons.Images.SetKeyName(2, "image2");
            imgButtons.Images.SetKeyName(3, "image3");
            imgButtons.Images.SetKeyName(4, "image4");
            imgButtons.Images.SetKeyName(5, "image5");
            imgButtons.Images.SetKeyName(6, "image6");
            imgButtons.Images.SetKeyName(7, "image7");
            imgButtons.Images.SetKeyName(8, "image8");
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
