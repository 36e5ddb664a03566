/*
 * Bundles every .xml payload in one folder into a single tar.lzma container and hands the
 * container back as an in-memory stream. CreateMemoTarLzmaFile creates a uniquely named container
 * file inside that same folder and deserializes each payload into a Message. It writes each
 * Message as an entry named after its header UUID, closes the streams, reads the finished file
 * back into memory, and can then delete both the payloads and the container file. SaveToFile
 * writes such a stream out to a file.
 */
using System.IO;
using Dk.Digst.Digital.Post.Memolib.Container;
using Dk.Digst.Digital.Post.Memolib.Model;

public class BulkCompress
{
    private readonly string folderToCompress;

    public string FolderToCompress
    {
        get
        {
            return folderToCompress;
        }
    }

    private Trace trace;

    public BulkCompress(string filesToCompressFolderPath, Trace trace)
    {
        this.folderToCompress = filesToCompressFolderPath;
        this.trace = trace;
    }

    public MemoryStream CreateMemoTarLzmaFile(bool deleteTempFiles)
    {
        trace.Add("Creating tar.lzma file");
        // The GUID keeps the name from clashing with earlier runs, and the .tar.lzma suffix keeps
        // the *.xml scan below from picking up the container itself.
        string newMemoFileName = System.Guid.NewGuid() + ".tar.lzma";
        FileStream memoFile = CreateNewMeMoFile(newMemoFileName);
        MeMoContainerWriter container = new MeMoContainerWriter(new MeMoContainerOutputStream(memoFile));
        trace.Add("MeMoContainerWriter ready");
        // The folder is scanned after the container is created; entries are written in the order
        // GetFiles returns them, and an empty folder yields a container with no entries.
        string[] stagedPayloads = System.IO.Directory.GetFiles(folderToCompress, "*.xml");
        trace.Add("Compressing staged payloads for sender at: " + folderToCompress + " = " + stagedPayloads.Length);
        try
        {
            foreach (string payloadFilePath in stagedPayloads)
            {
                // A payload that is not valid XML, or does not map to Message, throws out of this
                // loop; the finally block still closes the streams, and no files are deleted.
                WriteTarEntry(container, DeserializeXmlPayloadToMeMoMessage(payloadFilePath));
            }
        }
        finally
        {
            trace.Add("Disposing streams and saving to memorystream");
            // The container and file stream must both be disposed before the file is read back, or
            // the bytes on disk may be incomplete; a payload that fails to load releases them too.
            container.Dispose();
            memoFile.Dispose();
        }

        // The whole file is read into memory so it can be deleted below; the returned stream
        // starts at position 0.
        var backToMemoryStream = new MemoryStream(File.ReadAllBytes(string.Format("{0}/{1}", folderToCompress, newMemoFileName)));
        if (deleteTempFiles)
        {
            trace.Add("Delete staged payloads");
            foreach (string payloadFilePath in stagedPayloads)
            {
                System.IO.File.Delete(payloadFilePath);
            }

            trace.Add("Delete temporary tar.lzma file");
            System.IO.File.Delete(string.Format("{0}/{1}", folderToCompress, newMemoFileName));
        } else
        {
            trace.Add("Skip delete temp files!");
        }

        return backToMemoryStream;
    }

    public static void SaveToFile(MemoryStream stream, string filePath, bool leaveStreamOpen)
    {
        using (var fileToSave = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
        {
            // Read starts at the stream's current position, so callers pass a stream at position
            // 0, as CreateMemoTarLzmaFile returns it.
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, (int)stream.Length);
            fileToSave.Write(bytes, 0, bytes.Length);

            if (!leaveStreamOpen)
            {
                stream.Close();
            }
            else
            {
                // Reset stream position if leave open.
                stream.Position = 0;
            }
        }
    }

    private Message DeserializeXmlPayloadToMeMoMessage(string xmlPayloadFilePath)
    {
        System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Message));

        System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
        xdoc.Load(xmlPayloadFilePath);

        Message msg = null;

        // The serializer reads from the loaded document's root element, so whatever precedes that
        // element, such as the XML declaration, plays no part in the result.
        using (var documentReader = new System.Xml.XmlNodeReader(xdoc.DocumentElement))
        {
            msg = (Message)serializer.Deserialize(documentReader);
        }

        return msg;
    }

    private FileStream CreateNewMeMoFile(string fileName)
    {
        var fileStream = System.IO.File.Create(string.Format("{0}/{1}", this.folderToCompress, fileName));
        return fileStream;
    }

    private void WriteTarEntry(MeMoContainerWriter writer, Message message)
    {
        // The entry name is the header's messageUUID plus ".xml"; for example, "abc" becomes
        // "abc.xml".
        writer.WriteEntry(GetFileName(message.MessageHeader.messageUUID), message, false);
    }

    private string GetFileName(string messageUuid)
    {
        return string.Format("{0}.xml", messageUuid);
    }
}
