/*
 * Supplies two default texts as public fields: an XML editor configuration and a sectioned
 * key=value book setting. Both are built in the constructor, and the setting text embeds the
 * user's Documents folder as found at that moment.
 */
namespace IxteRoEditorPro.Tools
{
    public class SettingFile
    {
        /// <summary>
        /// XML whose Project elements are told apart by their xml attribute: language, folder use,
        /// auto-save and its interval, and the last path.
        /// </summary>
        public string defaultConfig;
        /// <summary>
        /// Plain text with #Section headers, each followed by Key=value lines, one per line.
        /// </summary>
        public string defaultSetting;

        public SettingFile()
        {
            // Defaults: language en, folders not used as books, auto-save off with an interval of
            // 8.
            defaultConfig = @"<EditorConfig xmlns=""http://www.editorconfig.example/2004/XMLSchema"">
  <Project xml=""lang"">en</Project>
  <Project xml=""UseFolderAsBook"">false</Project>
  <Project xml=""AutoSaveBook"">false</Project>
  <Project xml=""AutoSaveInterval"">8</Project>
  <Project xml=""LastPath"">C:\Users\USER\Desktop\ixteroeditor-src</Project>
</EditorConfig>";

            // Default book setting text, in the sections and keys FilterProperties.readSetting
            // reads (a key is found by searching from its section header, so the order counts):
            // output to the Documents folder, JPEG at 300 dpi, 24-bit colour, no filter on.
            defaultSetting = @"#Name
Mode=" + System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + @"
Prefix=
Number=1
Digit=4
Suffix=
Step=1
#Filter
DPI=300
Pixel=137224
Format=Jpeg
CompMode=6
CompQuality=90
ThreholMode=0
ThreholValue=128
#ImageFilter
Rotation=False
Deskew=False
Despeckle=False
Crop=False
AutoLevel=False
BrightContrast=False
Sharpen=False
BlackBorder=False
Segmentation=False
Background=False
Resize=False
#LeftPage
Rotation=0
DeskewMode=+
Deskew=0
CropX=0
CropY=0
CropWidth=100
CropHeight=100
Enabled=False
PaddingL=0
PaddingR=0
PaddingT=0
PaddingB=0
#RightPage
Rotation=0
DeskewMode=+
Deskew=0
CropX=0
CropY=0
CropWidth=100
CropHeight=100
Enabled=False
PaddingL=0
PaddingR=0
PaddingT=0
PaddingB=0
#Param
LevelMode=Auto
LevelMin=0
LevelMax=255
CropDynamic=False
CropClean=False
Brightness=0
Contrast=0
SegBrightness=0
SegContrast=0
DespeckleSize=3
BlackBorderSize=10
ResizePaper=1
ResizeWidth=2481
ResizeHeight=3508
Unit=0
#Background
Mode=0
MethodLeft=0
OptionLeft=0
FilSizeLeft=0
ThresholdLeft=0
RedLeft=0
GreenLeft=0
BlueLeft=0
ThresholdConstLeft=0
RedConstLeft=0
GreenConstLeft=0
BlueConstLeft=0
MethodRight=0
OptionRight=0
FilSizeRight=0
ThresholdRight=0
RedRight=0
GreenRight=0
BlueRight=0
ThresholdConstRight=0
RedConstRight=0
GreenConstRight=0
BlueConstRight=0
";
        }
    }
}
