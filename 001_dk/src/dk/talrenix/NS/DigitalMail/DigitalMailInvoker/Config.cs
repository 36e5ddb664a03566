using System.IO;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Configuration;

namespace dk.talrenix.NS.DigitalMail.DigitalMailInvoker
{
    public static class Config
    {
        /// <summary>
        /// The file is opened again on every read; nothing is cached.
        /// </summary>
        public static string HtmlToPdfProgramPath
        {
            get
            {
                return GetValue("HtmlToPdfProgramPath");

            }
        }

        private static string GetValue(string key)
        {
            // Application is not started from IIS, so get configs directly from web config
            DirectoryInfo dir = new DirectoryInfo(HttpRuntime.AppDomainAppPath);
            // Only the last folder name is kept, so "/" + DirName opens the right web.config only
            // while the virtual path matches that folder name.
            string DirName = dir.Name; //Gets the Current Directory Name
            // make sure virtual directory is has the same name as the folder
            Configuration conf = WebConfigurationManager.OpenWebConfiguration("/" + DirName); //Pass the Name to the OpenWebConfiguration Method
            // Settings[key] is null when the key is absent, so reading Value then throws a
            // NullReferenceException instead of returning null.
            return conf.AppSettings.Settings[key].Value;
        }
    }


}
