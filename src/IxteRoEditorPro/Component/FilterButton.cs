/*
 * Shows one of ten image filters as a clickable picture that toggles between selected and
 * unselected. The image list holds three images per filter, thirty in all, and setImage, hover and
 * leave each pick one by filter times three plus a state offset.
 */
using System.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace IxteRoEditorPro.Component
{
    public class FilterButton : PictureBox
    {
        /// <summary>
        /// Setting this field directly skips the image refresh that FilterImage performs.
        /// </summary>
        public FilterPicture filter;
        /// <summary>
        /// 0 when unselected, 2 when selected; hover adds 1 on top only when unselected.
        /// </summary>
        int event_bt;
        bool selected;
        private IContainer components;
        private ImageList imgButtons;

        public enum FilterPicture : int { Rotate, Deskew, Level, Contrast, Sharpen, Despeckle, BlackBorder, Background, Crop, Resize };

        public FilterButton()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        public FilterButton(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }


        public FilterPicture FilterImage
        {
            get
            {
                return filter;
            }
            set
            {
                filter = value;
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
            // For Contrast (3) selected the index is 3*3+2 = 11.
            BackgroundImage = imgButtons.Images[(int)filter * 3 + event_bt];
        }
        protected override void OnClick(EventArgs e)
        {
            // The flip happens before base.OnClick, so Click subscribers read the updated state.
            Selected = !Selected;
            base.OnClick(e);
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Hovering Contrast while unselected shows 3*3+0+1 = 10; a selected button keeps its
            // selected image.
            int im = selected ? 0 : 1;
            BackgroundImage = imgButtons.Images[(int)filter * 3 + event_bt + im];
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterButton));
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
            imgButtons.Images.SetKeyName(9, "image9");
            imgButtons.Images.SetKeyName(10, "image10");
            imgButtons.Images.SetKeyName(11, "image11");
            imgButtons.Images.SetKeyName(12, "image12");
            imgButtons.Images.SetKeyName(13, "image13");
            imgButtons.Images.SetKeyName(14, "image14");
            imgButtons.Images.SetKeyName(15, "image15");
            imgButtons.Images.SetKeyName(16, "image16");
            imgButtons.Images.SetKeyName(17, "image17");
            imgButtons.Images.SetKeyName(18, "image18");
            imgButtons.Images.SetKeyName(19, "image19");
            imgButtons.Images.SetKeyName(20, "image20");
            imgButtons.Images.SetKeyName(21, "image21");
            imgButtons.Images.SetKeyName(22, "image22");
            imgButtons.Images.SetKeyName(23, "image23");
            imgButtons.Images.SetKeyName(24, "image24");
            imgButtons.Images.SetKeyName(25, "image25");
            imgButtons.Images.SetKeyName(26, "image26");
            imgButtons.Images.SetKeyName(27, "image27");
            imgButtons.Images.SetKeyName(28, "image28");
            imgButtons.Images.SetKeyName(29, "image29");
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
