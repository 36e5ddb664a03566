/*
 * Exposes two service operations that each build a Handler from the connection and certificate
 * arguments, do one exchange with the FTP gateway, and report the outcome as XML instead of
 * throwing. Both open a log StreamWriter before the try block. In finally they write the handler's
 * G_LogString to it, close it, and delete it unless keepFiles is true, so the log is written on
 * success and on caught errors alike. Two extension methods convert between XDocument and
 * XmlDocument.
 */
using dk.talrenix.EFI.NAV.EFIHandler;
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Linq;

namespace dk.talrenix.EFI.NAV.EFISendController
{
    public class EFISendController : IEFISendController
    {
        public string GetMFFordringOpretStatus(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string statusNo, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            int IntervalSec = 100;
            String output = "";
            // The log name embeds fileName and statusNo. LogFilePath throws before the try block
            // if fileName has a directory part, so that exception reaches the caller rather than
            // becoming an error string.
            string path = LogFilePath(localDownloadFolder, "EFISendControllerLog_" + fileName + "_" + statusNo + ".txt");
            StreamWriter w = new StreamWriter(path);
            Handler handler = new Handler(ftpAdress, ftpPort, certificatSerialNo, certificateUID, localDownloadFolder, keepFiles, ftpUsername, ftpPassword);
            
            try
            {
                // A false result is turned into an exception so it leaves through the same catch
                // as other failures and comes back as an error element.
                if (handler.GetStatus123(ftpFolder, fileName, statusNo, IntervalSec))
                {
                    // A statusNo outside "0" to "3" leaves output as the empty string.
                    if (statusNo == "0")
                    {
                        output = handler.Status0.ToString();
                    }
                    if (statusNo == "1")
                    {
                        output = handler.Status1.ToString();   
                    }
                    if (statusNo == "2")
                    {
                        output = handler.Status2.ToString();
                    }
                    if (statusNo == "3")
                    {
                        // Status 3 joins two handler results under one root element so the
                        // returned string is a single XML fragment.
                        output = "<EFI>" + handler.Status3.ToString() + handler.Status4.ToString() + "</EFI>";
                    }
                }
                else
                {
                    throw new Exception("File not found on FTP GW");
                }
            }
            catch (Exception ex)
            {
                string inner = "";

                if (ex.Message.Contains("Innner"))
                {
                    inner = ex.Message + ex.InnerException.Message;
                }
                else
                {
                    inner = ex.Message;
                }
                // Caps the error text at 1024 characters; a 1500-character message keeps only its
                // first 1024.
                if (inner.Length > 1024)
                {
                    inner = inner.Substring(0, 1024);
                }
                
                return "<ErrorEFISendController>" + inner + "</ErrorEFISendController>";
            }
            finally
            {
                // This runs after the catch's return as well, so the handler's log is saved even
                // when an error string is returned.
                w.Write(handler.G_LogString);
                w.Close();
                if (keepFiles == false)
                {
                    FileInfo fileInf = new FileInfo(path);
                    fileInf.Delete();
                }
            }
            return output;
        }

        public XElement SendMFFordringOpret(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string document, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            // Slashes in the short date and colons in the time are replaced so they are not read
            // as path separators or a drive marker. The folder is concatenated directly, so it
            // must end with a separator.
            string path = localDownloadFolder + "EFISendControllerLog_" + DateTime.Today.ToShortDateString().Replace('/', '-') + "_" + DateTime.Now.TimeOfDay.ToString().Replace(':','.') + ".txt";
            StreamWriter w = new StreamWriter(path);
            Handler handler = new Handler(ftpAdress, ftpPort, certificatSerialNo, certificateUID, localDownloadFolder, keepFiles, ftpUsername, ftpPassword);

            try
            {
                // Parsing first makes malformed XML throw, so nothing is uploaded and the parser's
                // message is returned.
                XDocument doc = XDocument.Parse(document);
                if (handler.UploadToEFI(ftpFolder, document, fileName))
                {
                    return new XElement("ResultEFISendController", "OK");
                }
                else
                {
                    XElement val = new XElement("ErrorEFISendController", "Upload to EFI failed");
                    return val;
                }
            }
            catch (Exception ex)
            {
                return new XElement("ErrorEFISendController", ex.Message );
            }
            finally
            {
                w.Write(handler.G_LogString);
                w.Close();
                if (keepFiles == false)
                {
                    FileInfo fileInf = new FileInfo(path);
                    fileInf.Delete();
                }
            }
        }

        /// <summary>
        /// Rejects names that contain directory parts: for "a/b.txt", GetFileName yields "b.txt",
        /// so it throws. The folder is prefixed without a separator and must already end with one.
        /// </summary>
        private static string LogFilePath(string folder, string name)
        {
            if (name != Path.GetFileName(name))
            {
                throw new ArgumentException("Invalid log file name.", nameof(name));
            }
            return folder + name;
        }
    }

    public static class DocumentExtensions
    {
        public static System.Xml.XmlDocument ToXmlDocument(this XDocument xDocument)
    {
        var xmlDocument = new System.Xml.XmlDocument();
        using (var xmlReader = xDocument.CreateReader())
        {
            xmlDocument.Load(xmlReader);
        }
        return xmlDocument;
    }

    public static XDocument ToXDocument(this System.Xml.XmlDocument xmlDocument)
    {
        using (var nodeReader = new System.Xml.XmlNodeReader(xmlDocument))
        {
            // Positions the reader on the root element so that XDocument.Load starts at content
            // rather than at a declaration or whitespace.
            nodeReader.MoveToContent();
            return XDocument.Load(nodeReader);
        }
    }
    }
}
