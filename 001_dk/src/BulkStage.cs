using dk.talrenix.NS.DigitalMail.DigitalMailInvoker;
using System.IO;
using System.Xml.Linq;

/// <summary>
/// Writes one letter per file into a per-sender bulk folder, where BulkCompress later collects
/// them.
/// </summary>
public class BulkStage
{
    private string tempFolder;
    private string senderSystemID;
    private string messageUUID;

    public BulkStage(string tempFolder, string senderSystemID, string messageUUID)
    {
        this.tempFolder = tempFolder;
        this.senderSystemID = senderSystemID;
        this.messageUUID = messageUUID;
    }

    /// <summary>
    /// Stages a letter as xml.
    /// Stages for bulk folder ex: ..\pd\digitalpost_prod\digipostArchiveLogs20200520_1511_samtaleromdr_bulk
    /// Staged file path ex: ..\pd\digitalpost_prod\digipostArchiveLogs20200520_1511_samtaleromdr_bulk\P_6a84513e-ea2a-42bf-800c-1d9a25c712fa.xml
    /// </summary>
    /// <param name="payload"></param>
    /// <returns>staged file path as string or empty string ("") if staging fails.</returns>
    public string Stage(XDocument payload)
    {
        string stageForBulkFilePath = GetStageForBulkFilePath(tempFolder, senderSystemID, messageUUID);
        // Creating the folder is a no-op when it already exists, so staging many letters for one
        // sender is fine.
        Directory.CreateDirectory(GetStageForBulkFolderPath(tempFolder, senderSystemID));
        // A second letter with the same messageUUID overwrites the earlier staged file.
        payload.Save(stageForBulkFilePath);
        return stageForBulkFilePath;
    }

    /// <summary>
    /// ..\pd\digitalpost_prod\digipostArchiveLogs20200520_1511_samtaleromdr_bulk
    /// </summary>
    /// <param name="tempFolder"></param>
    /// <param name="senderSystemID"></param>
    /// <returns></returns>
    public static string GetStageForBulkFolderPath(string tempFolder, string senderSystemID)
    {
        // tempFolder is expected to end with a separator already, because the parts are
        // concatenated without one.
        return tempFolder + senderSystemID + "_bulk" + DigitalMailInvoker.SEP_CHAR;
    }

    /// <summary>
    /// ..\pd\digitalpost_prod\digipostArchiveLogs20200520_1511_samtaleromdr_bulk\P_6a84513e-ea2a-42bf-800c-1d9a25c712fa.xml
    /// </summary>
    /// <param name="tempFolder"></param>
    /// <param name="senderSystemID"></param>
    /// <param name="messageUUID"></param>
    /// <returns></returns>
    public static string GetStageForBulkFilePath(string tempFolder, string senderSystemID, string messageUUID)
    {
        // The file name is messageUUID plus ".xml", which matches the *.xml filter used when
        // compressing.
        return GetStageForBulkFolderPath(tempFolder, senderSystemID) + messageUUID + ".xml";
    }
}
