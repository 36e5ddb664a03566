/*
 * Passes each call unchanged to the WCF channel of IEFISendController and returns the service's
 * answer as is; the client adds no checks, retries or conversion.
 */
using System.ServiceModel;
using System.Xml.Linq;

namespace dk.talrenix.EFI.NAV.EFISendController
{
    /// <summary>
    /// WCF client of the EFISendController service; the parameterless constructor takes its
    /// endpoint from the &lt;client&gt; section of Web.config.
    /// </summary>
    public class EFISendControllerClient : ClientBase<IEFISendController>, IEFISendController
    {
        public EFISendControllerClient()
        {
        }

        /// <summary>
        /// Arguments go over the wire in the order listed, so any reordering must match the service
        /// contract. The FTP settings travel with each call, not with the client.
        /// </summary>
        public XElement SendMFFordringOpret(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string document, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            return Channel.SendMFFordringOpret(fileName, ftpAdress, ftpPort, certificatSerialNo, certificateUID, document, ftpFolder, localDownloadFolder, keepFiles, ftpUsername, ftpPassword);
        }

        /// <summary>
        /// statusNo is sent as text, and the status comes back as a string rather than as XML.
        /// </summary>
        public string GetMFFordringOpretStatus(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string statusNo, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword)
        {
            return Channel.GetMFFordringOpretStatus(fileName, ftpAdress, ftpPort, certificatSerialNo, certificateUID, statusNo, ftpFolder, localDownloadFolder, keepFiles, ftpUsername, ftpPassword);
        }
    }
}
