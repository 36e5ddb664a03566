/*
 * WCF service contract for the two claim operations implemented by EFINAVController2. Both return
 * XElement, so success and error results travel back as XML data rather than service faults.
 */
using System.Web;
using System.ServiceModel;
using System.Xml.Linq;

namespace dk.talrenix.EFI.NAV.EFINAVController
{
    [ServiceContract(Namespace = "http://dk.talrenix.EFI.NAV.EFINAVController/", Name = "IEFINAVController2")]
    public interface IEFINAVController2
    {
        /// <summary>
        /// Sends a base64-encoded claim document through the remote send controller.
        /// </summary>
        [OperationContract]
        XElement SendMFFordringOpret(string efiClaimRequestNo, string sendControllerUrl, string fileName, string ftpAdress, string ftpPort,
                                     string certificatSerialNo, string certificatUID, string document64, string InternalGISUrl, string EAN, string Datastream,
                                     string BatchID, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword);

        /// <summary>
        /// Queries claim status identified by StatusNo through the same remote controller.
        /// </summary>
        [OperationContract]
        XElement GetMFFordringOpretStatus(string efiClaimRequestNo, string sendControllerUrl, string fileName, string ftpAdress, string ftpPort,
                                          string certificatSerialNo, string certificatUID, string document64, string InternalGISUrl, string EAN, string Datastream,
                                          string BatchID, string StatusNo, string ftpFolder, string localDownloadFolder, bool keepFiles, string ftpUsername, string ftpPassword);

    }
}
