/*
 * Declares the WCF service contract for the two controller operations: uploading a document to the
 * FTP gateway and fetching one of its numbered status results. Both take the same connection,
 * certificate, folder and keepFiles arguments.
 */
using System.Xml.Linq;
using System.ServiceModel;

namespace dk.talrenix.EFI.NAV.EFISendController
{
    [ServiceContract]
    public interface IEFISendController
    {
        [OperationContract]
        XElement SendMFFordringOpret(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string document, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword);

        [OperationContract]
        string GetMFFordringOpretStatus(string fileName, string ftpAdress, string ftpPort, string certificatSerialNo, string certificateUID, string statusNo, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword);
    }
}
