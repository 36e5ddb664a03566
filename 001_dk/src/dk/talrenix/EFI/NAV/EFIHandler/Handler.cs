/*
 * Writes claim documents to an FTP gateway over explicit TLS and polls the same folder for the XML
 * status files the gateway answers with. Every transfer goes through CreateRequest, which opens a
 * fresh connection with the stored credentials and the certificate from GetCertificate.
 * GetStatus123 calls Download about once a second until its files appear or its deadline passes,
 * then sets the Status fields. Each step appends a line to G_LogString.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace dk.talrenix.EFI.NAV.EFIHandler
{
    /// <summary>
    /// Sends claim documents to the EFI FTP gateway and fetches the gateway's status files.
    /// An uploaded file "name" is answered in the same FTP folder by the status files
    /// "name_status0.xml" (received), "name_status1.xml" (checked), "name_status2.xml" (the actions
    /// taken in), "name_status3.xml" and "name_status4.xml" (the actions done, and the errors).
    /// FTP runs over explicit TLS, presenting the client certificate found by its serial number.
    /// </summary>
    public class Handler
    {
        private readonly string g_FtpAdress;
        private readonly string g_FtpPort;
        private readonly string g_CertificatSerialNo;
        private readonly string g_CertificateUID;
        /// <summary>
        /// Joined to file names by plain concatenation, so it must end with a path separator:
        /// @"C:\efi\" with "claim.xml" gives @"C:\efi\claim.xml".
        /// </summary>
        private readonly string g_LocalDownloadFolder;
        private readonly bool g_KeepFiles;
        private readonly string g_FtpUsername;
        private readonly string g_FtpPassword;

        /// <summary>
        /// Each field holds the last status fetched for that number and is replaced only by a later
        /// successful GetStatus123; a failed or timed-out call leaves the earlier value in place.
        /// </summary>
        public XElement Status0;
        public XElement Status1;
        public XElement Status2;
        public XElement Status3;
        public XElement Status4;

        public string G_LogString = "";

        public Handler(string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            g_FtpAdress = ftpAdress;
            g_FtpPort = ftpPort;
            g_CertificatSerialNo = certificatSerialNo;
            g_CertificateUID = certificateUID;
            g_LocalDownloadFolder = localDownloadFolder;
            g_KeepFiles = keepFiles;
            g_FtpUsername = ftpUsername;
            g_FtpPassword = ftpPassword;
        }

        /// <summary>Uploads the document as ftpFolder/fileName; an FTP error throws.</summary>
        public bool UploadToEFI(string ftpFolder, string document, string fileName)
        {
            Log("UploadToEFI " + fileName + " to " + ftpFolder + " (" + g_CertificateUID + ")");
            // The UTF-8 byte count, not the character count, sets ContentLength below, so a
            // document containing one "æ" is one byte longer than its string length.
            byte[] data = Encoding.UTF8.GetBytes(document);
            if (g_KeepFiles)
            {
                // The local copy is written before the transfer, so it exists even if the upload
                // then fails.
                File.WriteAllBytes(g_LocalDownloadFolder + fileName, data);
            }

            FtpWebRequest request = CreateRequest(ftpFolder, fileName, WebRequestMethods.Ftp.UploadFile);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // GetResponse throws a WebException when the server reports an FTP error, so false
            // comes only from a completion code other than 226 or 250.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                Log("Upload answered " + (int)response.StatusCode + " " + response.StatusDescription.Trim());
                return response.StatusCode == FtpStatusCode.ClosingData || response.StatusCode == FtpStatusCode.FileActionOK;
            }
        }

        /// <summary>
        /// Fetches status statusNo ("0", "1", "2", or "3" with "4") of an uploaded file into
        /// Status0..Status4, waiting up to intervalSec seconds for it; false if it did not come.
        /// </summary>
        public bool GetStatus123(string ftpFolder, string fileName, string statusNo, int intervalSec)
        {
            Log("GetStatus " + statusNo + " of " + fileName);
            // One deadline covers every file of the call: for "3", status 3 and status 4 must both
            // arrive within the same intervalSec window.
            DateTime until = DateTime.Now.AddSeconds(intervalSec);
            string[] numbers = statusNo == "3" ? new[] { "3", "4" } : new[] { statusNo };
            XElement[] statuses = new XElement[numbers.Length];
            for (int i = 0; i < numbers.Length; i++)
            {
                // Polls about once a second. With intervalSec 30 that is roughly 31 tries, and
                // with 0 a single try. If status 3 arrives but status 4 does not, false is
                // returned and neither field changes.
                while ((statuses[i] = Download(ftpFolder, fileName + "_status" + numbers[i] + ".xml")) == null)
                {
                    if (DateTime.Now >= until)
                    {
                        Log("Status " + numbers[i] + " not there within " + intervalSec + " s");
                        return false;
                    }
                    Thread.Sleep(1000);
                }
            }

            // Fields are assigned only after every file has arrived. An unknown number such as "5"
            // still polls for its file first, so it throws only once that file exists and
            // otherwise returns false.
            switch (statusNo)
            {
                case "0": Status0 = statuses[0]; break;
                case "1": Status1 = statuses[0]; break;
                case "2": Status2 = statuses[0]; break;
                case "3": Status3 = statuses[0]; Status4 = statuses[1]; break;
                default: throw new ArgumentException("Unknown status number: " + statusNo);
            }
            return true;
        }

        /// <summary>The file's XML, or null when the gateway has no such file (yet).</summary>
        private XElement Download(string ftpFolder, string fileName)
        {
            try
            {
                // Only 550 (file unavailable) means "not yet". Any other WebException, and an
                // XmlException from malformed content, reaches the caller.
                using (FtpWebResponse response = (FtpWebResponse)CreateRequest(ftpFolder, fileName, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    string text = reader.ReadToEnd();
                    Log("Downloaded " + fileName);
                    if (g_KeepFiles)
                    {
                        File.WriteAllText(g_LocalDownloadFolder + fileName, text);
                    }
                    return XElement.Parse(text);
                }
            }
            catch (WebException ex) when ((ex.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                return null;
            }
        }

        private FtpWebRequest CreateRequest(string ftpFolder, string fileName, string method)
        {
            string folder = ftpFolder.Trim('/');
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + g_FtpAdress + ":" + g_FtpPort + "/" + (folder == "" ? "" : folder + "/") + fileName);
            request.Method = method;
            request.Credentials = new NetworkCredential(g_FtpUsername, g_FtpPassword);
            request.UseBinary = true;
            request.UsePassive = true;
            // Each request opens its own connection and loads the certificate again, so the store
            // is searched once per transfer.
            request.KeepAlive = false;
            request.EnableSsl = true;
            request.ClientCertificates.Add(GetCertificate());
            return request;
        }

        private X509Certificate2 GetCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // With validOnly set to false, the certificate matches whether or not it passes
                // chain validation; when there are several matches, the first is used.
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySerialNumber, g_CertificatSerialNo, false);
                if (found.Count == 0)
                {
                    throw new Exception("Certificate with serialno. '" + g_CertificatSerialNo + "' not found");
                }
                return found[0];
            }
            finally
            {
                store.Close();
            }
        }

        private void Log(string line)
        {
            G_LogString += DateTime.Now.ToString("s") + " " + line + "\r\n";
        }
    }
}
