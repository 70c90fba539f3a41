using System;
using System.Configuration;
using System.Net;
using System.Reflection;

namespace IxteRoEditorPro
{
    /// <summary>
    /// Compares this program's version with the latest one that the update address (the
    /// application setting UpdateUrl) names.
    /// </summary>
    public class CheckUpdate
    {
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string CheckVersion()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return client.DownloadString(ConfigurationManager.AppSettings["UpdateUrl"]).Trim();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
