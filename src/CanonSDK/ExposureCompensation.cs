/*
 * A user control that draws an exposure-compensation scale as its background image and places a
 * small pointer picture over it. Setting Scaler, ImageBackGround, ExposureValue or ScaleValue
 * stores the value and calls SetImage. SetImage picks one of the image list's six scale pictures
 * and looks up the pointer's x pixel in the map table by raw exposure code. EnablePoint only shows
 * or hides the pointer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CanonSDK
{
    public partial class ExposureCompensation : UserControl
    {
        /// <summary>
        /// X pixel of the 0.00 entry in map; every other position lies to its left (negative) or
        /// right (positive).
        /// </summary>
        const int zero = 58;
        #region enum
        public enum ScaleLength {
            Scale2,
            Scale3
        }
        #endregion

        #region Struct
        /// <summary>
        /// Links one raw exposure code to its compensation in stops and the x pixel of the pointer
        /// on the scale image.
        /// </summary>
        struct mapping
        {
            public uint ExVal;
            public float ExCom;
            public int Xpos;

            public mapping(uint exval, float excom, int xpos) {
                ExVal = exval;
                ExCom = excom;
                Xpos = xpos;
            }
        }
        #endregion

        #region Private field
        ScaleLength scaleLenght;
        float scaleval;
        uint exposval;
        int imgShift;
        /// <summary>
        /// Starts at -1 so the first Scale2 call of SetImage always assigns a background.
        /// </summary>
        int curentimg = -1;
        #endregion

        /// <summary>
        /// Each negative entry's code is 256 minus the code of the matching positive entry, e.g. 8
        /// for +1.00 and 248 for -1.00.
        /// </summary>
        mapping[] map = new mapping[] {
            new mapping(24, 3.00f, 103),
            new mapping(21, 2.67f, 98),
            new mapping(20, 2.50f, 96),
            new mapping(19, 2.33f, 93),
            new mapping(16, 2.00f, 88),
            new mapping(13, 1.67f, 83),
            new mapping(12, 1.50f, 81),
            new mapping(11, 1.33f, 78),
            new mapping( 8, 1.00f, 73),
            new mapping( 5, 0.67f, 68),
            new mapping( 4, 0.50f, 66),
            new mapping( 3, 0.33f, 63),
            new mapping( 0, 0.00f, zero),
            new mapping(253,-0.33f, 53),
            new mapping(252,-0.50f, 50),
            new mapping(251,-0.67f, 48),
            new mapping(248,-1.00f, 43),
            new mapping(245,-1.33f, 38),
            new mapping(244,-1.50f, 35),
            new mapping(243,-1.67f, 33),
            new mapping(240,-2.00f, 28),
            new mapping(237,-2.33f, 23),
            new mapping(236,-2.50f, 20),
            new mapping(235,-2.67f, 18),
            new mapping(232,-3.00f, 13)
        };

        #region Property
        public ScaleLength Scaler{
            get{ return scaleLenght; }
            set { scaleLenght=value; SetImage(); }
        }
        public float ScaleValue{
            get { return scaleval; }
            set { scaleval=value; SetImage(); }
        }
        public uint ExposureValue{
            get { return exposval; }
            set { exposval=value; SetImage(); }
        }
        public bool EnablePoint{
            get { return picPoint.Visible; }
            set { picPoint.Visible = value; }
        }
        public int ImageBackGround{
            get { return imgShift; }
            set { imgShift=value; SetImage(); }
        }
        #endregion

        public ExposureCompensation() {
            InitializeComponent();
        }

        /// <summary>
        /// Scale2 uses images 0 to 2 and Scale3 uses images 3 to 5, each offset by imgShift, so
        /// imgShift must stay within 0 to 2.
        /// </summary>
        private void SetImage() {
            int pos = GetPosition(exposval);
            if(scaleLenght == ScaleLength.Scale2) {
                if (curentimg != imgShift) {
                    this.BackgroundImage = imgScale.Images[imgShift];
                    curentimg = imgShift;
                }
                // Pointer is drawn 2 pixels left of the mapped position: code 8 maps to 73, so the
                // pointer sits at x 71.
                picPoint.Location = new Point(pos-2, 9);
            }
            else {
                this.BackgroundImage = imgScale.Images[3+imgShift];
                curentimg = 3 + imgShift;
                picPoint.Location = new Point(pos-2, 9);
            }
        }
        
        /// <summary>
        /// Linear search of map; an unknown code returns 0, which puts the pointer at x -2.
        /// </summary>
        private int GetPosition(uint exval) {
            for (int i = 0; i < map.Length; i++) {
                if (map[i].ExVal == exval) return map[i].Xpos;
            }
            return 0;
        }
    }
}
