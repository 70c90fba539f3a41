namespace VelvoVia.Properties
{
    using System;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("VelvoVia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Book_angleHS
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Book_angleHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PDF_CLICK
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PDF_CLICK", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PDF_NORMAL
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PDF_NORMAL", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Tiff_CLICK
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tiff_CLICK", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Tiff_NORMAL
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tiff_NORMAL", resourceCulture); }
        }

        internal static string langFile
        {
            get { return ResourceManager.GetString("langFile", resourceCulture); }
        }

        internal static string informationString
        {
            get { return ResourceManager.GetString("informationString", resourceCulture); }
        }

        internal static string promptBrowsing
        {
            get { return ResourceManager.GetString("promptBrowsing", resourceCulture); }
        }

        internal static string promptInputFileName
        {
            get { return ResourceManager.GetString("promptInputFileName", resourceCulture); }
        }

        internal static string promptDestination
        {
            get { return ResourceManager.GetString("promptDestination", resourceCulture); }
        }

        internal static string promptExist
        {
            get { return ResourceManager.GetString("promptExist", resourceCulture); }
        }

        internal static string processingError
        {
            get { return ResourceManager.GetString("processingError", resourceCulture); }
        }

        internal static string promptExit
        {
            get { return ResourceManager.GetString("promptExit", resourceCulture); }
        }

        internal static string question
        {
            get { return ResourceManager.GetString("question", resourceCulture); }
        }

        internal static string promptOperation
        {
            get { return ResourceManager.GetString("promptOperation", resourceCulture); }
        }

        internal static string promptDiscardOperation
        {
            get { return ResourceManager.GetString("promptDiscardOperation", resourceCulture); }
        }

        internal static string properactiontitleString
        {
            get { return ResourceManager.GetString("properactiontitleString", resourceCulture); }
        }

        internal static string errorString
        {
            get { return ResourceManager.GetString("errorString", resourceCulture); }
        }

        internal static string promptBreakoperation
        {
            get { return ResourceManager.GetString("promptBreakoperation", resourceCulture); }
        }

        internal static string createString
        {
            get { return ResourceManager.GetString("createString", resourceCulture); }
        }

        internal static string stopString
        {
            get { return ResourceManager.GetString("stopString", resourceCulture); }
        }

        internal static string cancelString
        {
            get { return ResourceManager.GetString("cancelString", resourceCulture); }
        }

        internal static string exitString
        {
            get { return ResourceManager.GetString("exitString", resourceCulture); }
        }

        internal static string browseString
        {
            get { return ResourceManager.GetString("browseString", resourceCulture); }
        }

        internal static string completed
        {
            get { return ResourceManager.GetString("completed", resourceCulture); }
        }
    }
}
