/*
 * Keeps the editor's image-filter, page-crop, background and output-naming settings in memory and
 * moves them to and from a sectioned text file of "Key=value" lines. setting() loads the file into
 * the strini string, or falls back to a built-in template, and readSetting() parses that string
 * field by field into the filProp and nameProp structs. saveSetting() patches the same string in
 * place with the current struct values and writes it back to filepath. Every lookup goes through
 * getvalue and setvalue, which find a section marker and then the first matching key after it, so
 * the layout and order of the text decide which line is read or changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using IxteRoEditorPro.Tools;

namespace IxteRoEditorPro
{
    public class FilterProperties
    {
        public String Text;

        /// <summary>
        /// The numeric order of these members is what gets stored under "Mode=" in the
        /// "#Background" section (ImageCare is 0, Manual is 3), so reordering or inserting members
        /// changes how existing files are read. readSetting casts the stored integer without a
        /// range check, so a stored 7 yields an unnamed enum value.
        /// </summary>
        public enum BackgroundRemoveMode 
        {
            ImageCare,
            TextAndImage,
            TextOnly,
            Manual
        };

        /// <summary>
        /// One on/off flag per filter, each read from and written to the "#ImageFilter" section as
        /// "True" or "False"; the key names differ slightly for some flags, e.g. BrightnessContrast
        /// uses "BrightContrast=" and BlackBorderRemove uses "BlackBorder=".
        /// </summary>
        public struct imageFilter
        {
            public Boolean Rotation;
            public Boolean Deskew;
            public Boolean Crop;
            public Boolean AutoLevel;
            public Boolean BrightnessContrast;
            public Boolean Sharpen;
            public Boolean Despeckle;
            public Boolean BlackBorderRemove;
            public Boolean Segmentation;
            public Boolean Background;
            public Boolean Resize;
        }

        /// <summary>
        /// Output naming settings from the "#Name" section; Destination is stored under the key
        /// "Mode=" and Start under "Number=".
        /// </summary>
        public struct namingProperty
        {
            public string Destination;
            public Boolean SepalateFolder;
            public string Prefix;
            public int Start;
            public int Digit;
            public string Suffix;
            public int Step;
        }

        /// <summary>
        /// Being a struct, this is copied on assignment, so a caller that copies filProp into a
        /// local and edits the copy does not change what saveSetting writes. Rotation, deskew and
        /// crop values for each page side come from the "#LeftPage" and "#RightPage" sections,
        /// while both sides' background values share "#Background".
        /// </summary>
        public struct filterProperty
        {
            public imageFilter ImageFilter;

            public int ImageDPI;
            /// <summary>
            /// PixelFormat and EncoderValue are stored as their integer values and cast back on
            /// load without checking that the number names a member.
            /// </summary>
            public PixelFormat PixelFormat;
            public ImageFormat ImageFormat;
            public EncoderValue EncoderValue;
            public int JpegQuality;
            public int ThresholdMode;
            public int ThresholdValue;
            
            public float LeftRotation;
            public float RightRotation;
            public string LeftDeskewMode;
            public float LeftDeskew;
            public string RightDeskewMode;
            public float RightDeskew;

            public string LevelMode;
            public int LevelMin;
            public int LevelMax;

            public Boolean CropDynamic;
            public Boolean CropCleanBorder;
            public Boolean CropLPEnabled;
            public Boolean CropRPEnabled;
            /// <summary>
            /// CropLPEnabled and CropRPEnabled come from the "Enabled=" key of the matching page
            /// section, next to that side's rectangle and padding keys.
            /// </summary>
            public cropBorder CropLeftBorder;
            public cropBorder CropRightBorder;
            public Process.Imaging.Filters.Crop.Padding CropLeftPadding;
            public Process.Imaging.Filters.Crop.Padding CropRightPadding;

            public int Brightness;
            public int Contrast;

            public int SegBrightness;
            public int SegContrast;

            public int DespeckleSize;
            
            public int BlackBorderSize;

            public BackgroundRemoveMode BgRemoveMode;
            /// <summary>
            /// Left and right background values are told apart by a Left or Right suffix in the key
            /// (e.g. "ThresholdLeft=" and "ThresholdConstLeft="), not by the page sections.
            /// </summary>
            public int BackLeftMode;
            public int BackLeftOption;
            public int BackLeftFilSize;
            public int BackLeftT;
            public int BackLeftR;
            public int BackLeftG;
            public int BackLeftB;
            public int BackConstLeftT;
            public int BackConstLeftR;
            public int BackConstLeftG;
            public int BackConstLeftB;

            public int BackRightMode;
            public int BackRightOption;
            public int BackRightFilSize;
            public int BackRightT;
            public int BackRightR;
            public int BackRightG;
            public int BackRightB;
            public int BackConstRightT;
            public int BackConstRightR;
            public int BackConstRightG;
            public int BackConstRightB;

            public int ResizePaper;
            public int ResizeWidth;
            public int ResizeHeight;
            public int Unit;
        }

        /// <summary>
        /// Crop rectangle made of the CropX, CropY, CropWidth and CropHeight keys of a page
        /// section.
        /// </summary>
        public struct cropBorder
        {
            public int X;
            public int Y;
            public int Width;
            public int Height;
        }

        public struct cropPadding
        {
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        /// <summary>
        /// Both structs live in fields, not properties, so nested assignments such as
        /// filProp.ImageFilter.Rotation = value change the stored value in place; through a
        /// property returning a struct such assignments would not compile.
        /// </summary>
        public filterProperty filProp = new FilterProperties.filterProperty();
        public namingProperty nameProp = new FilterProperties.namingProperty();

        /// <summary>
        /// Full text of the settings file. readSetting parses it and saveSetting edits it, so lines
        /// the code does not know are kept between load and save; saveSetting falls back to the
        /// default template only while it is empty.
        /// </summary>
        private string strini = "";

        /// <summary>
        /// Path of the settings file; a leading "%0" is replaced by the application folder in
        /// setting(), not in saveSetting.
        /// </summary>
        public string filepath;

        /// <summary>
        /// Section markers found with IndexOf at their first occurrence; the leading '#' keeps
        /// "#Filter" from matching inside "#ImageFilter".
        /// </summary>
        private string sesMain = "#Filter";
        private string sesName = "#Name";
        private string sesFilter = "#ImageFilter";
        private string sesParam = "#Param";
        private string sesBG = "#Background";
        private string sesLeft = "#LeftPage";
        private string sesRight = "#RightPage";

        /// <summary>
        /// filepath is still null here and string concatenation treats null as empty, so after
        /// construction the field names the application folder itself with a trailing backslash.
        /// The check avoids doubling the separator when StartupPath already ends in one, as at a
        /// drive root.
        /// </summary>
        public FilterProperties()
        {
            if (Application.StartupPath.Substring(Application.StartupPath.Length - 1, 1) != @"\")
            {
                filepath = Application.StartupPath + @"\" + filepath;
            }
            else
            {
                filepath = Application.StartupPath + filepath;
            }
        }

        /// <summary>
        /// Loads strini from filepath and parses it. The result is true when the file was found and
        /// read; when it is missing the user is asked whether to go on with defaults, a Yes answer
        /// makes the result false, and the defaults are loaded whatever the answer.
        /// </summary>
        public Boolean setting()
        {
            Boolean retVal = true;

            // Clearing strini first keeps text from an earlier load from being prefixed to the new
            // text.
            strini = "";
            // Substring(0, 2) throws ArgumentOutOfRangeException when filepath is shorter than two
            // characters. Example: "%0sub\a.ini" becomes the application folder followed by
            // "\sub\a.ini".
            if (filepath.Substring(0, 2) == "%0")
            {
                filepath = Application.StartupPath + @"\" + filepath.Substring(2);
            }

            if (File.Exists(filepath))
            {
                using (StreamReader sr = File.OpenText(filepath))
                {
                    String input;
                    // Each line is re-ended with "\n" so that getvalue and setvalue, which end a
                    // value at the next "\n", also find the end of the last line; ReadLine has
                    // already removed any "\r\n".
                    while ((input = sr.ReadLine()) != null)
                    {
                        strini = strini + input + "\n";
                    }
                    sr.Close();
                }
                if (strini != null)
                {
                    readSetting();
                }
                retVal = true;
            }
            else
            {
                DialogResult diaResult = MessageBox.Show("Configuration file is not found.\r\nDo you want to proceed with default setting?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (diaResult == DialogResult.Yes)
                {
                    retVal = false;
                }
                LoadDefault();
            }

            return retVal;
        }

        /// <summary>
        /// Replaces the loaded text with the template string from SettingFile and parses it, so a
        /// later saveSetting writes that template with the current values patched in.
        /// </summary>
        public void LoadDefault()
        {
            SettingFile sFile = new SettingFile();
            strini = sFile.defaultSetting;
            readSetting();
        }

        /// <summary>
        /// Parses strini into nameProp and filProp in the fixed order below. The whole body sits in
        /// one try, so the first missing section, empty number or unparsable value silently ends
        /// parsing and every field after it keeps its previous value. Example: an empty "DPI="
        /// makes Convert.ToInt32("") throw FormatException, so ImageDPI and all later fields stay
        /// unchanged while the naming fields are already set.
        /// </summary>
        public void readSetting()
        {
            try
            {
                nameProp.Destination = getvalue(strini, sesName, "Mode=");
                nameProp.Prefix = getvalue(strini, sesName, "Prefix=");
                nameProp.Start = Convert.ToInt32(getvalue(strini, sesName, "Number="));
                nameProp.Digit = Convert.ToInt32(getvalue(strini, sesName, "Digit="));
                nameProp.Suffix = getvalue(strini, sesName, "Suffix=");
                nameProp.Step = Convert.ToInt32(getvalue(strini, sesName, "Step="));

                filProp.ImageDPI = Convert.ToInt32(getvalue(strini, sesMain, "DPI="));
                filProp.PixelFormat = (PixelFormat)Convert.ToInt32(getvalue(strini, sesMain, "Pixel="));
                // getFormatByString returns null for any name other than the five it knows, e.g.
                // "jpeg" in lower case.
                filProp.ImageFormat = getFormatByString(getvalue(strini, sesMain, "Format="));
                filProp.EncoderValue = (EncoderValue)Convert.ToInt32(getvalue(strini, sesMain, "CompMode="));
                filProp.JpegQuality = Convert.ToInt32(getvalue(strini, sesMain, "CompQuality="));
                filProp.ThresholdMode = Convert.ToInt32(getvalue(strini, sesMain, "ThreholMode="));
                filProp.ThresholdValue = Convert.ToInt32(getvalue(strini, sesMain, "ThreholValue="));
                
                // Flag pattern used below: an empty value is read as "False", "Inherit" leaves the
                // flag as it was, and anything else must parse with Convert.ToBoolean ("True" or
                // "False" in any case) or parsing stops here.
                String strVal = getvalue(strini, sesFilter, "Rotation=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Rotation = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Deskew=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Deskew = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Despeckle=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Despeckle = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Crop=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Crop = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "AutoLevel=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.AutoLevel = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "BrightContrast=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.BrightnessContrast = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Sharpen=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Sharpen = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "BlackBorder=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.BlackBorderRemove = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Segmentation=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.ImageFilter.Segmentation = Convert.ToBoolean(strVal);
                }
                // Here an empty value is not mapped to "False", and Convert.ToBoolean("") throws,
                // so an empty Background or Resize entry ends parsing at this point.
                strVal = getvalue(strini, sesFilter, "Background=");
                if (strVal != "Inherit")
                {
                    filProp.ImageFilter.Background = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesFilter, "Resize=");
                if (strVal != "Inherit")
                {
                    filProp.ImageFilter.Resize = Convert.ToBoolean(strVal);
                }

                // Each page section has its own Rotation and Deskew keys; only the section marker
                // passed to getvalue separates the left value from the right one. "Deskew=" does
                // not match inside "DeskewMode=" because the '=' must follow directly.
                filProp.LeftRotation = (float)Convert.ToDouble(getvalue(strini, sesLeft, "Rotation="));
                filProp.RightRotation = (float)Convert.ToDouble(getvalue(strini, sesRight, "Rotation="));
                filProp.LeftDeskewMode = getvalue(strini, sesLeft, "DeskewMode=");
                filProp.RightDeskewMode = getvalue(strini, sesRight, "DeskewMode=");
                filProp.LeftDeskew = (float)Convert.ToDouble(getvalue(strini, sesLeft, "Deskew="));
                filProp.RightDeskew = (float)Convert.ToDouble(getvalue(strini, sesRight, "Deskew="));

                // LevelMode and both deskew modes are kept as raw strings, with no check of their
                // content.
                filProp.LevelMode = getvalue(strini, sesParam, "LevelMode=");
                filProp.LevelMin = Convert.ToInt32(getvalue(strini, sesParam, "LevelMin="));
                filProp.LevelMax = Convert.ToInt32(getvalue(strini, sesParam, "LevelMax="));

                strVal = getvalue(strini, sesParam, "CropDynamic=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.CropDynamic = Convert.ToBoolean(strVal);
                }
                strVal = getvalue(strini, sesParam, "CropClean=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.CropCleanBorder = Convert.ToBoolean(strVal);
                }
                
                filProp.CropLeftBorder.X = Convert.ToInt32(getvalue(strini, sesLeft, "CropX="));
                filProp.CropLeftBorder.Y = Convert.ToInt32(getvalue(strini, sesLeft, "CropY="));
                filProp.CropLeftBorder.Width = Convert.ToInt32(getvalue(strini, sesLeft, "CropWidth="));
                filProp.CropLeftBorder.Height = Convert.ToInt32(getvalue(strini, sesLeft, "CropHeight="));
                strVal = getvalue(strini, sesLeft, "Enabled=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.CropLPEnabled = Convert.ToBoolean(strVal);
                }
                filProp.CropLeftPadding.Left = Convert.ToInt32(getvalue(strini, sesLeft, "PaddingL="));
                filProp.CropLeftPadding.Right = Convert.ToInt32(getvalue(strini, sesLeft, "PaddingR="));
                filProp.CropLeftPadding.Top = Convert.ToInt32(getvalue(strini, sesLeft, "PaddingT="));
                filProp.CropLeftPadding.Bottom = Convert.ToInt32(getvalue(strini, sesLeft, "PaddingB="));

                filProp.CropRightBorder.X = Convert.ToInt32(getvalue(strini, sesRight, "CropX="));
                filProp.CropRightBorder.Y = Convert.ToInt32(getvalue(strini, sesRight, "CropY="));
                filProp.CropRightBorder.Width = Convert.ToInt32(getvalue(strini, sesRight, "CropWidth="));
                filProp.CropRightBorder.Height = Convert.ToInt32(getvalue(strini, sesRight, "CropHeight="));
                strVal = getvalue(strini, sesRight, "Enabled=");
                strVal = strVal == "" ? "False" : strVal;
                if (strVal != "" && strVal != "Inherit")
                {
                    filProp.CropRPEnabled = Convert.ToBoolean(strVal);
                }
                filProp.CropRightPadding.Left = Convert.ToInt32(getvalue(strini, sesRight, "PaddingL="));
                filProp.CropRightPadding.Right = Convert.ToInt32(getvalue(strini, sesRight, "PaddingR="));
                filProp.CropRightPadding.Top = Convert.ToInt32(getvalue(strini, sesRight, "PaddingT="));
                filProp.CropRightPadding.Bottom = Convert.ToInt32(getvalue(strini, sesRight, "PaddingB="));

                filProp.Brightness = Convert.ToInt32(getvalue(strini, sesParam, "Brightness="));
                filProp.Contrast = Convert.ToInt32(getvalue(strini, sesParam, "Contrast="));

                filProp.SegBrightness = Convert.ToInt32(getvalue(strini, sesParam, "SegBrightness="));
                filProp.SegContrast = Convert.ToInt32(getvalue(strini, sesParam, "SegContrast="));

                filProp.DespeckleSize = Convert.ToInt32(getvalue(strini, sesParam, "DespeckleSize="));

                filProp.BlackBorderSize = Convert.ToInt32(getvalue(strini, sesParam, "BlackBorderSize="));

                // The background keys are all searched from the "#Background" marker, so each key
                // name must be unique there.
                filProp.BgRemoveMode = (BackgroundRemoveMode)Convert.ToInt32(getvalue(strini, sesBG, "Mode="));
                filProp.BackLeftMode = Convert.ToInt32(getvalue(strini, sesBG, "MethodLeft="));
                filProp.BackLeftOption = Convert.ToInt32(getvalue(strini, sesBG, "OptionLeft="));
                filProp.BackLeftFilSize = Convert.ToInt32(getvalue(strini, sesBG, "FilSizeLeft="));
                filProp.BackLeftT = Convert.ToInt32(getvalue(strini, sesBG, "ThresholdLeft="));
                filProp.BackLeftR = Convert.ToInt32(getvalue(strini, sesBG, "RedLeft="));
                filProp.BackLeftG = Convert.ToInt32(getvalue(strini, sesBG, "GreenLeft="));
                filProp.BackLeftB = Convert.ToInt32(getvalue(strini, sesBG, "BlueLeft="));
                filProp.BackConstLeftT = Convert.ToInt32(getvalue(strini, sesBG, "ThresholdConstLeft="));
                filProp.BackConstLeftR = Convert.ToInt32(getvalue(strini, sesBG, "RedConstLeft="));
                filProp.BackConstLeftG = Convert.ToInt32(getvalue(strini, sesBG, "GreenConstLeft="));
                filProp.BackConstLeftB = Convert.ToInt32(getvalue(strini, sesBG, "BlueConstLeft="));
                filProp.BackRightMode = Convert.ToInt32(getvalue(strini, sesBG, "MethodRight="));
                filProp.BackRightOption = Convert.ToInt32(getvalue(strini, sesBG, "OptionRight="));
                filProp.BackRightFilSize = Convert.ToInt32(getvalue(strini, sesBG, "FilSizeRight="));
                filProp.BackRightT = Convert.ToInt32(getvalue(strini, sesBG, "ThresholdRight="));
                filProp.BackRightR = Convert.ToInt32(getvalue(strini, sesBG, "RedRight="));
                filProp.BackRightG = Convert.ToInt32(getvalue(strini, sesBG, "GreenRight="));
                filProp.BackRightB = Convert.ToInt32(getvalue(strini, sesBG, "BlueRight="));
                filProp.BackConstRightT = Convert.ToInt32(getvalue(strini, sesBG, "ThresholdConstRight="));
                filProp.BackConstRightR = Convert.ToInt32(getvalue(strini, sesBG, "RedConstRight="));
                filProp.BackConstRightG = Convert.ToInt32(getvalue(strini, sesBG, "GreenConstRight="));
                filProp.BackConstRightB = Convert.ToInt32(getvalue(strini, sesBG, "BlueConstRight="));

                filProp.ResizePaper = Convert.ToInt32(getvalue(strini, sesParam, "ResizePaper="));

                filProp.ResizeWidth = Convert.ToInt32(getvalue(strini, sesParam, "ResizeWidth="));
                filProp.ResizeHeight = Convert.ToInt32(getvalue(strini, sesParam, "ResizeHeight="));
                filProp.Unit = Convert.ToInt32(getvalue(strini, sesParam, "Unit="));
            }
            catch
            { }
        }


        /// <summary>
        /// Writes the current values into strini key by key and saves it to filepath. Only keys
        /// already present in the text are changed: setvalue never adds a missing key or section,
        /// so such values are left out of the saved file without notice.
        /// </summary>
        public void saveSetting()
        {
            // With nothing loaded, the default template supplies the keys that setvalue has to
            // find.
            if (strini == "")
            {
                SettingFile sFile = new SettingFile();
                strini = sFile.defaultSetting;
            }

            // A null string field, such as a Destination left unset, makes setvalue remove the old
            // value and then fail on the insert, so the key is saved with an empty value.
            strini = setvalue(strini, sesName, "Mode=", nameProp.Destination);
            strini = setvalue(strini, sesName, "Prefix=", nameProp.Prefix);
            strini = setvalue(strini, sesName, "Number=", nameProp.Start.ToString());
            strini = setvalue(strini, sesName, "Digit=", nameProp.Digit.ToString());
            strini = setvalue(strini, sesName, "Suffix=", nameProp.Suffix);
            strini = setvalue(strini, sesName, "Step=", nameProp.Step.ToString());

            strini = setvalue(strini, sesMain, "Pixel=", ((int)filProp.PixelFormat).ToString());
            strini = setvalue(strini, sesMain, "DPI=", filProp.ImageDPI.ToString());
            // ImageFormat.ToString gives "Jpeg", "Tiff", "Bmp", "Gif" or "Png" for the standard
            // formats. These are exactly the names getFormatByString accepts on the next load. A
            // format left null by an unknown name is written empty and read back as null.
            strini = setvalue(strini, sesMain, "Format=", Convert.ToString(filProp.ImageFormat));
            strini = setvalue(strini, sesMain, "CompMode=", ((int)filProp.EncoderValue).ToString());
            strini = setvalue(strini, sesMain, "CompQuality=", filProp.JpegQuality.ToString());
            strini = setvalue(strini, sesMain, "ThreholMode=", filProp.ThresholdMode.ToString());
            strini = setvalue(strini, sesMain, "ThreholValue=", filProp.ThresholdValue.ToString());

            strini = setvalue(strini, sesFilter, "Rotation=", filProp.ImageFilter.Rotation.ToString());
            strini = setvalue(strini, sesFilter, "Deskew=", filProp.ImageFilter.Deskew.ToString());
            strini = setvalue(strini, sesFilter, "Despeckle=", filProp.ImageFilter.Despeckle.ToString());
            strini = setvalue(strini, sesFilter, "Crop=", filProp.ImageFilter.Crop.ToString());
            strini = setvalue(strini, sesFilter, "AutoLevel=", filProp.ImageFilter.AutoLevel.ToString());
            strini = setvalue(strini, sesFilter, "BrightContrast=", filProp.ImageFilter.BrightnessContrast.ToString());
            strini = setvalue(strini, sesFilter, "Sharpen=", filProp.ImageFilter.Sharpen.ToString());
            strini = setvalue(strini, sesFilter, "BlackBorder=", filProp.ImageFilter.BlackBorderRemove.ToString());
            strini = setvalue(strini, sesFilter, "Segmentation=", filProp.ImageFilter.Segmentation.ToString());
            strini = setvalue(strini, sesFilter, "Background=", filProp.ImageFilter.Background.ToString());
            strini = setvalue(strini, sesFilter, "Resize=", filProp.ImageFilter.Resize.ToString());

            strini = setvalue(strini, sesLeft, "Rotation=", filProp.LeftRotation.ToString());
            strini = setvalue(strini, sesRight, "Rotation=", filProp.RightRotation.ToString());
            strini = setvalue(strini, sesLeft, "DeskewMode=", filProp.LeftDeskewMode);
            strini = setvalue(strini, sesRight, "DeskewMode=", filProp.RightDeskewMode);
            strini = setvalue(strini, sesLeft, "Deskew=", filProp.LeftDeskew.ToString());
            strini = setvalue(strini, sesRight, "Deskew=", filProp.RightDeskew.ToString());

            strini = setvalue(strini, sesParam, "LevelMode=", filProp.LevelMode);
            strini = setvalue(strini, sesParam, "LevelMin=", filProp.LevelMin.ToString());
            strini = setvalue(strini, sesParam, "LevelMax=", filProp.LevelMax.ToString());

            strini = setvalue(strini, sesParam, "CropDynamic=", filProp.CropDynamic.ToString());
            strini = setvalue(strini, sesParam, "CropClean=", filProp.CropCleanBorder.ToString());
            strini = setvalue(strini, sesLeft, "CropX=", filProp.CropLeftBorder.X.ToString());
            strini = setvalue(strini, sesLeft, "CropY=", filProp.CropLeftBorder.Y.ToString());
            strini = setvalue(strini, sesLeft, "CropWidth=", filProp.CropLeftBorder.Width.ToString());
            strini = setvalue(strini, sesLeft, "CropHeight=", filProp.CropLeftBorder.Height.ToString());
            strini = setvalue(strini, sesLeft, "Enabled=", filProp.CropLPEnabled.ToString());
            strini = setvalue(strini, sesLeft, "PaddingL=", filProp.CropLeftPadding.Left.ToString());
            strini = setvalue(strini, sesLeft, "PaddingR=", filProp.CropLeftPadding.Right.ToString());
            strini = setvalue(strini, sesLeft, "PaddingT=", filProp.CropLeftPadding.Top.ToString());
            strini = setvalue(strini, sesLeft, "PaddingB=", filProp.CropLeftPadding.Bottom.ToString());
            strini = setvalue(strini, sesRight, "CropX=", filProp.CropRightBorder.X.ToString());
            strini = setvalue(strini, sesRight, "CropY=", filProp.CropRightBorder.Y.ToString());
            strini = setvalue(strini, sesRight, "CropWidth=", filProp.CropRightBorder.Width.ToString());
            strini = setvalue(strini, sesRight, "CropHeight=", filProp.CropRightBorder.Height.ToString());
            strini = setvalue(strini, sesRight, "Enabled=", filProp.CropRPEnabled.ToString());
            strini = setvalue(strini, sesRight, "PaddingL=", filProp.CropRightPadding.Left.ToString());
            strini = setvalue(strini, sesRight, "PaddingR=", filProp.CropRightPadding.Right.ToString());
            strini = setvalue(strini, sesRight, "PaddingT=", filProp.CropRightPadding.Top.ToString());
            strini = setvalue(strini, sesRight, "PaddingB=", filProp.CropRightPadding.Bottom.ToString());

            strini = setvalue(strini, sesParam, "Brightness=", filProp.Brightness.ToString());
            strini = setvalue(strini, sesParam, "Contrast=", filProp.Contrast.ToString());

            strini = setvalue(strini, sesParam, "SegBrightness=", filProp.SegBrightness.ToString());
            strini = setvalue(strini, sesParam, "SegContrast=", filProp.SegContrast.ToString());

            strini = setvalue(strini, sesParam, "DespeckleSize=", filProp.DespeckleSize.ToString());

            strini = setvalue(strini, sesParam, "BlackBorderSize=", filProp.BlackBorderSize.ToString());

            // Stored as the enum's integer, matching the cast in readSetting.
            strini = setvalue(strini, sesBG, "Mode=", ((int)filProp.BgRemoveMode).ToString()); 
            strini = setvalue(strini, sesBG, "MethodLeft=", filProp.BackLeftMode.ToString());
            strini = setvalue(strini, sesBG, "OptionLeft=", filProp.BackLeftOption.ToString());
            strini = setvalue(strini, sesBG, "FilSizeLeft=", filProp.BackLeftFilSize.ToString());
            strini = setvalue(strini, sesBG, "ThresholdLeft=", filProp.BackLeftT.ToString());
            strini = setvalue(strini, sesBG, "RedLeft=", filProp.BackLeftR.ToString());
            strini = setvalue(strini, sesBG, "GreenLeft=", filProp.BackLeftG.ToString());
            strini = setvalue(strini, sesBG, "BlueLeft=", filProp.BackLeftB.ToString());
            strini = setvalue(strini, sesBG, "ThresholdConstLeft=", filProp.BackConstLeftT.ToString());
            strini = setvalue(strini, sesBG, "RedConstLeft=", filProp.BackConstLeftR.ToString());
            strini = setvalue(strini, sesBG, "GreenConstLeft=", filProp.BackConstLeftG.ToString());
            strini = setvalue(strini, sesBG, "BlueConstLeft=", filProp.BackConstLeftB.ToString());
            strini = setvalue(strini, sesBG, "MethodRight=", filProp.BackRightMode.ToString());
            strini = setvalue(strini, sesBG, "OptionRight=", filProp.BackRightOption.ToString());
            strini = setvalue(strini, sesBG, "FilSizeRight=", filProp.BackRightFilSize.ToString());
            strini = setvalue(strini, sesBG, "ThresholdRight=", filProp.BackRightT.ToString());
            strini = setvalue(strini, sesBG, "RedRight=", filProp.BackRightR.ToString());
            strini = setvalue(strini, sesBG, "GreenRight=", filProp.BackRightG.ToString());
            strini = setvalue(strini, sesBG, "BlueRight=", filProp.BackRightB.ToString());
            strini = setvalue(strini, sesBG, "ThresholdConstRight=", filProp.BackConstRightT.ToString());
            strini = setvalue(strini, sesBG, "RedConstRight=", filProp.BackConstRightR.ToString());
            strini = setvalue(strini, sesBG, "GreenConstRight=", filProp.BackConstRightG.ToString());
            strini = setvalue(strini, sesBG, "BlueConstRight=", filProp.BackConstRightB.ToString());

            strini = setvalue(strini, sesParam, "ResizePaper=", filProp.ResizePaper.ToString());

            strini = setvalue(strini, sesParam, "ResizeWidth=", filProp.ResizeWidth.ToString());
            strini = setvalue(strini, sesParam, "ResizeHeight=", filProp.ResizeHeight.ToString());
            strini = setvalue(strini, sesParam, "Unit=", filProp.Unit.ToString());

            StreamWriter sw;
            // Any exception while writing is swallowed, so the method gives the caller no sign
            // that the file was not saved.
            try
            {
                sw = new StreamWriter(filepath);
                sw.Write(strini);
                sw.Flush();
                sw.Close();
                File.WriteAllText(filepath, strini);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the names ImageFormat.ToString produces for the five standard formats back to the
        /// shared ImageFormat instances; the match is exact and case-sensitive, and any other text,
        /// including "", gives null.
        /// </summary>
        private ImageFormat getFormatByString(string fStr)
        {
            ImageFormat iFormat=null;
            switch (fStr)
            {
                case "Jpeg":
                    iFormat = ImageFormat.Jpeg;
                    break;
                case "Tiff":
                    iFormat = ImageFormat.Tiff;
                    break;
                case "Bmp":
                    iFormat = ImageFormat.Bmp;
                    break;
                case "Gif":
                    iFormat = ImageFormat.Gif;
                    break;
                case "Png":
                    iFormat = ImageFormat.Png;
                    break;
            }
            return iFormat;
        }

        /// <summary>
        /// Returns the trimmed text after param up to the next "\n", searching for param from the
        /// first occurrence of session. It is a plain substring search, so it takes the first match
        /// after the marker even if it lies in a later section, and a key that ends another key
        /// (such as "Mode=" inside "LevelMode=") matches the longer one when that comes first.
        /// Example: ini "#Name\nPrefix=img_\n", param "Prefix=": firstStr 0, tempStr 6, start 13,
        /// end 17, len 4, result "img_".
        /// </summary>
        private string getvalue(string ini, string session, string param)
        {
            string retVal="";
            // Empty text gives "" without searching.
            if (ini.Length > 0)
            {
                // A missing section gives -1, and IndexOf with a start index of -1 throws
                // ArgumentOutOfRangeException, which ends up in readSetting's catch.
                int firstStr = ini.IndexOf(session);
                int tempStr = ini.IndexOf(param,firstStr);
                int start = tempStr + param.Length;
                // With no "\n" after the value, end is -1, len is negative and Substring throws;
                // text loaded by setting() always ends each line with "\n".
                int end=ini.IndexOf("\n",start);
                int len=end-start;
                retVal = ini.Substring(start, len);
                // Removes any "\r" left by "\r\n" line breaks in text that was not read through
                // ReadLine.
                retVal = retVal.Replace("\r", "").Trim();
            }
            return retVal;
        }

        /// <summary>
        /// Replaces the text between param's "=" and the next "\n" with value and returns the new
        /// string, keeping the line break. Example: ini "#Name\nStep=1\n", param "Step=", value
        /// "5": firstStr 0, tempStr 6, "=" at 10, start 11, end 12, len 1, result
        /// "#Name\nStep=5\n". A missing section or key, or no "\n" after the value, throws before
        /// any change, so the text comes back unchanged; text of one character or less is returned
        /// as is.
        /// </summary>
        private string setvalue(string ini, string session, string param, string value)
        {
            try
            {
                if (ini != null)
                {
                    if (ini.Length > 1)
                    {
                        int firstStr = ini.IndexOf(session);
                        int tempStr = ini.IndexOf(param,firstStr);
                        // param already ends in "=", so this finds that same "=" and start becomes
                        // the first character of the value.
                        tempStr = ini.IndexOf("=", tempStr);
                        int start = tempStr + 1;
                        int end = ini.IndexOf("\n", start);
                        int len = end - start;
                        // Remove happens before Insert, so if Insert throws on a null value the
                        // returned text already has the old value removed.
                        ini = ini.Remove(start, len);
                        ini = ini.Insert(start, value);
                    }
                }
            }
            catch { }
            return ini;
        }
    }
}
