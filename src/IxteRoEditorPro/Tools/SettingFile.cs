namespace IxteRoEditorPro.Tools
{
    public class SettingFile
    {
        public string defaultConfig;
        public string defaultSetting;

        public SettingFile()
        {
            // Default editor configuration text; AutoSaveInterval and the other values are stored
            // as text and parsed wherever this is read.
            defaultConfig = @"<EditorConfig xmlns=""http://www.editorconfig.example/2004/XMLSchema"">
  <Project xml=""lang"">en</Project>
  <Project xml=""UseFolderAsBook"">false</Project>
  <Project xml=""AutoSaveBook"">false</Project>
  <Project xml=""AutoSaveInterval"">8</Project>
  <Project xml=""LastPath"">C:\Users\USER\Desktop\ixteroeditor-src</Project>
</EditorConfig>";

            // Default book setting text; the messages with {0} are format strings that receive the
            // pixel limit.
            defaultSetting = @"<ConfigFile xmlns=""http://www.ixtero.example/2004/XMLSchema"">
  <outputPath>last</outputPath>
  <walkTree>True</walkTree>
  <autoplay>False</autoplay>
  <autoplayWhenError>False</autoplayWhenError>
  <autoplayDelay>1</autoplayDelay>
  <cacheSizeMB>3</cacheSizeMB>
  <cacheNextPage>False</cacheNextPage>
  <maxFitSize>1</maxFitSize>
  <singlePage>True</singlePage>
  <isRTL>False</isRTL>
  <filterOffset>-1</filterOffset>
  <isEncrypted>False</isEncrypted>
  <Encrypt>ENCRYPTED_VALUE_PLACEHOLDER</Encrypt>
  <OpenDefPage>0</OpenDefPage>
  <ResLimitRow>512</ResLimitRow>
  <ResLimitHeight>512</ResLimitHeight>
  <ResLimitRotate>180</ResLimitRotate>
  <JpegQuality>90</JpegQuality>
  <defaultFilter>False</defaultFilter>
  <FilterList />
  <outOfMemory>Out of memory., we will continue to open without caching this page</outOfMemory>
  <outOfResolutionY>This book was limited to {0} pixels ask owner to remove limited size.</outOfResolutionY>
  <outOfResolutionX>This book was limited to {0} pixels ask owner to remove limited size.</outOfResolutionX>
  <outPageLimit>Could not open this page. The display of this book has been limited.</outPageLimit>
  <isImageProtect>True</isImageProtect>
  <NoticeList />
</ConfigFile>";
        }
    }
}
