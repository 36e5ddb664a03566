using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Serialization;
using System.Data;
using System.Net.Security;
using System.Net;
using System.Globalization;

namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    public class NSCISInvoker : INSCISInvoker
    {
        /// <summary>
        /// Runs one export pass and returns "OK", or the message of an exception that escaped the
        /// per-stream handling, such as a failed mapping load, a missing setup row or a failed
        /// SubmitChanges. Errors inside one stream's export are logged for that stream and do not
        /// change the return value. A non-empty p_datastreamCode limits the run to that active
        /// stream. A non-empty p_receiverId replaces every stream's alias as receiver. A non-zero
        /// p_EntryNoStart switches transaction streams from the incremental window to a re-export
        /// range.
        /// </summary>
        public string Invoke(string server, string database, string regnskab, string p_datastreamCode, string p_receiverId, int p_EntryNoStart)
        {
            // Stays "OK" unless the outer catch replaces it with an exception message.
            string invokerError = "OK";
            // Keeps the caller's receiver id, because p_receiverId itself is overwritten for each
            // stream further down and must not carry one stream's value into the next.
            string recieverID = p_receiverId;
            // Job type 0 marks a run over all active streams and 1 a run for a single stream code;
            // the value is written to every log entry this call creates.
            int p_batchjobtype = 0;

            // This test runs before the try block, so a null stream code throws to the caller
            // instead of being returned as a message.
            if (!p_datastreamCode.Equals(""))
            {
                p_batchjobtype = 1;
            }

            try
            {


                MappingXml mappingXmlDoc = new MappingXml();
                // The mapping XML is built from the database and regnskab values, so the same
                // entity classes can read the tables of different companies; LINQ to SQL needs it
                // before any table can be queried.
                XmlMappingSource mappingSource = XmlMappingSource.FromXml(mappingXmlDoc.GetMappingXml("", database, regnskab).ToString());

                string connectionString = mappingXmlDoc.GetConnectionString(server, database);

                DataContext dbCIS = new DataContext(connectionString, mappingSource);
                // DataContext.Log writes every generated SQL command to the console.
                dbCIS.Log = Console.Out;

                Table<CISDataStream> tblDEADataStream = dbCIS.GetTable<CISDataStream>();
                Table<CISExportLine> tblCISExportLine = dbCIS.GetTable<CISExportLine>();
                Table<CISExportField> tblCISExportField = dbCIS.GetTable<CISExportField>();
                Table<CISExportLineFilter> tblCISExportLineFilter = dbCIS.GetTable<CISExportLineFilter>();
                Table<CISTransactionLog> tblCISTransactionLog = dbCIS.GetTable<CISTransactionLog>();

                // First throws when the setup table has no row, and the outer catch turns that
                // into the return message before any stream is exported. The setup row supplies
                // the web service address, partner agreement and credentials for every upload.
                CISSetup oedupSetup = dbCIS.GetTable<CISSetup>().First();


                //Tree structure
                Dictionary<string, CISDataStream> dictDEADataStream = new Dictionary<string, CISDataStream>();
                // The dictionaries are keyed by each entity's Key. Add throws on a duplicate key,
                // which ends the whole call through the outer catch before any export starts. The
                // line dictionary is also used to find the parent of each subline.
                Dictionary<string, CISExportLine> dictCISExportLine = new Dictionary<string, CISExportLine>();
                Dictionary<string, CISExportField> dictCISExportField = new Dictionary<string, CISExportField>();
                Dictionary<string, CISExportLineFilter> dictCISExportLineFilter = new Dictionary<string, CISExportLineFilter>();

                IQueryable<CISDataStream> queryDEADataStreams;
                // Both queries keep only active streams. In a single-stream run, an inactive or
                // unknown code yields no stream, and the call returns "OK" without exporting or
                // logging anything.
                if (p_batchjobtype == 1)
                {
                    queryDEADataStreams = tblDEADataStream.Where(x => x.Active == true && x.Code == p_datastreamCode);
                }
                else
                {
                    queryDEADataStreams = tblDEADataStream.Where(x => x.Active == true);
                }

                
                // Builds the tree in one pass. Each stream gets regnskab, used later as the
                // table-name prefix. Each of its lines is linked to the stream, then to either the
                // stream's top-level list or its parent line, and finally receives its fields and
                // filters.
                foreach(var d in queryDEADataStreams)
                {
                    d.regnskab = regnskab;
                    dictDEADataStream.Add(d.Code, d);

                    foreach (var l in tblCISExportLine.Where(x => x.DataStreamCode.Equals(d.Code)))
                    {
                        // BuildQueryLine reads the stream's regnskab, Type and LastToEntryNo
                        // through this back reference.
                        l.DataStream = d;
                        dictCISExportLine.Add(l.Key, l);
                        
                        //Instantiate the line (if not a subline - otherwise let the parent line hold a reference to it)
                        if (l.RelatesToLineNo == 0)
                            d.AddLine(l);

                        //If the line is a subline: Let the parent know
                        if (l.RelatesToLineNo != 0)
                        {
                            // The parent must already be in the dictionary, that is, it must have
                            // come earlier in this stream's line query. Otherwise the indexer
                            // throws KeyNotFoundException and the whole call ends with that
                            // message.
                            CISExportLine parentLine = dictCISExportLine[l.KeyRelatesTo];
                            l.parentLine = parentLine;
                            parentLine.AddSubLine(l);
                        }
                        
                        //Add the fields
                        foreach (var f in tblCISExportField.Where(x => x.LineNo == l.LineNo && x.DataStream.Equals(l.DataStreamCode)))
                        {
                            dictCISExportField.Add(f.Key, f);
                            l.AddField(f);
                        }

                        //Add the filters
                        foreach (var f in tblCISExportLineFilter.Where(x => x.LineNo == l.LineNo && x.DataStream.Equals(l.DataStreamCode)))
                        {
                            dictCISExportLineFilter.Add(f.Key, f);
                            l.AddFilter(f);
                        }
                    }
                }


                // Each stream is exported inside its own try/catch/finally, so a failing stream is
                // logged as an error and the loop goes on with the next.
                foreach (var datastream in dictDEADataStream.Values)
                {


                    // The count adds up the records of all main lines. The From and To entry
                    // numbers are only filled for transaction streams and feed the log and
                    // LastToEntryNo.
                    int queryTransactionDatastreamCount = 0;
                    int queryTransactionDatastreamEntryNoFrom = 0;
                    int queryTransactionDatastreamEntryNoTo = 0;

                    string typeName = string.Empty;
                    string typeCheckSumCurrent = string.Empty;
                    string typeCheckSumLast = string.Empty;
                    string typeCheckSumErrorDescription = string.Empty;
                    // True means the envelope is sent as Nulfil with no DataElement.
                    bool typeKeepFile = false;
                    // Declared outside the try so the finally block can delete the file whichever
                    // step failed.
                    string tempfileName = string.Empty;
                    
                    
                   

                    try
                    {
                        
                        // Transaction streams allow exactly one top-level line, because the entry
                        // range read below comes from a single result. With zero or two such lines
                        // the thrown exception is logged as the stream's error and nothing is
                        // uploaded.
                        if (datastream.Type == (int) xDEADataStreamType.Transaktionsdata) 
                        {
                            
                            int datastreamLines = datastream.lines.Where(x => x.Indentation == 0).Count();

                            if (datastreamLines != 1)
                                throw new Exception("Der skal være netop en CIS Export Line på niveau 0.");
                        }

                        string tempFilePath = Path.GetTempPath();
                        Guid guid = Guid.NewGuid();
                        // A new GUID per stream gives a fresh file name in the temp folder. The
                        // file is reused for each main line's output and later for the envelope.
                        tempfileName = tempFilePath + guid.ToString() + ".xml";

                        //Backup of the list of all generated xml's
                        List<XElement> xmlRows = new List<XElement>();
                        // Every main line's raw output is added here, so the checksum covers all of them.
                        MemoryStream checkSumStream = new MemoryStream();
                        
                        //Select all main lines from the datastream 
                        //Every line generates a xml and all the xml's is combined by the single xml document.
                        foreach (CISExportLine line in datastream.lines.Where(x => x.Indentation == 0))
                        {
                            
                            // The query for one main line includes its sublines as nested queries;
                            // p_EntryNoStart chooses between the incremental filter and a
                            // re-export range.
                            SQLQuery query = BuildQueryDatastream(datastream, line, p_EntryNoStart);
                            string queryStr = query.GetStatement();

                            // The statement is sent as complete text, with empty arrays of
                            // parameter names and values.
                            string[] param1 = new string[0];
                            string[] param2 = new string[0];
                            SQLHelper objSQLHelper = new SQLHelper();

                            DataTable dt = objSQLHelper.SqlSelect(server, database, queryStr, CommandType.Text, param1, param2);
                            // FileMode.Create truncates the file, so it holds only this main
                            // line's output. Disposing the StreamWriter also closes this
                            // FileStream before the file is read back.
                            FileStream fs = new FileStream(tempfileName, FileMode.Create) ;
                            using (StreamWriter outputFile = new StreamWriter(fs))
                            {
                                foreach (DataRow rw in dt.Rows)
                                {
                                    foreach (object col in rw.ItemArray)
                                    {
                                        // Column values are written back to back with no
                                        // separator. The joined result must therefore form one XML
                                        // element, because XElement.Load below needs a single
                                        // root; otherwise Load throws and the stream is logged as
                                        // failed.
                                        outputFile.Write(col.ToString());
                                    }
                                }
                            }
                            // The raw bytes are hashed, not the parsed XML, so the way the XML
                            // tree is formatted has no effect on the checksum.
                            byte[] lineOutput = File.ReadAllBytes(tempfileName);
                            checkSumStream.Write(lineOutput, 0, lineOutput.Length);

                                
                            FileInfo fi = new FileInfo(tempfileName);
                            dt = null;
                            XElement xFile = new XElement("dummy");
                                
                            // An empty result leaves a zero-length file, which XElement.Load
                            // cannot parse. Such a line adds no element and no count, and the
                            // dummy element is dropped.
                            if (fi.Length > 0)
                            {
                                xFile = XElement.Load(tempfileName);
                                    
                                // The count adds up the record elements under the root. For
                                // example, a root holding 3 record elements counts 3, whatever
                                // sub-records they hold.
                                queryTransactionDatastreamCount = queryTransactionDatastreamCount + xFile.Elements().Count();
                                // The range is reset for each main line, which fits the single
                                // top-level line enforced for transaction streams.
                                queryTransactionDatastreamEntryNoFrom = 0;
                                queryTransactionDatastreamEntryNoTo = 0;
                                
                                //Læs EntryNoStart og EntryNoEnd
                                if(datastream.Type == (int)xDEADataStreamType.Transaktionsdata && queryTransactionDatastreamCount > 0)
                                {
                                    // EntryNoField is the column chosen while the query was built,
                                    // and records come in the query's ORDER BY order. The first
                                    // and last records therefore give the range: for example,
                                    // records with 501 first and 520 last log From 501 and To 520.
                                    // If the element is missing or its text is not an integer, the
                                    // exception is logged as this stream's error.
                                    var EntryNoStart = xFile.Elements().First().Element(query.EntryNoField);
                                    queryTransactionDatastreamEntryNoFrom = int.Parse(EntryNoStart.Value);
                                    
                                    var EntryNoEnd = xFile.Elements().Last().Element(query.EntryNoField);
                                    queryTransactionDatastreamEntryNoTo = int.Parse(EntryNoEnd.Value);
                                    
                                }

                                // Only parsed, non-empty results reach the envelope.
                                xmlRows.Add(xFile);
                                
                            }

                            fi = null;
                            xFile = null;

                        }

                        // The checksum is taken from the raw query text of every main line before
                        // the envelope is added. Because of this, a changed timestamp in the
                        // envelope does not make unchanged master data look new.
                        typeCheckSumCurrent = new HashHelper().checkMD5(checkSumStream);
                        // Comes from the stream row as loaded at the start of the call; it is the
                        // checksum stored by the last successful export.
                        typeCheckSumLast = datastream.LastCheckSum;

                        /// Delete temporary file
                        File.Delete(tempfileName);

                        // Master data is Nulfil when its checksum equals the stored one, for
                        // example when the rows are the same as last time. A single-stream run
                        // always sends the data.
                        if (datastream.Type == 0) //Stamdata
                        {
                            typeName = "Stamdata";
                            typeKeepFile = typeCheckSumCurrent.Equals(typeCheckSumLast);
                            if(!p_datastreamCode.Equals(""))
                                typeKeepFile = false;
                        }

                        if (datastream.Type == 1) //Transaktionsdata
                        {
                            typeName = "Transaktionsdata";
                            // Transaction data is Nulfil when no records were found above
                            // LastToEntryNo, again unless a single stream was requested.
                            typeKeepFile = queryTransactionDatastreamCount == 0;
                            if (!p_datastreamCode.Equals(""))
                                typeKeepFile = false;
                        }

                        // Nulfil overrides the type name written to Filtype.
                        if (typeKeepFile)
                        {
                            typeName = "Nulfil";
                        }
                        

                        /// Build the output XML
                        XNamespace nsEnvelope = "http://rep.oio.dk/talrenix.dk/xml/schemas/2006/06/01";
                        // The XML Schema instance namespace, bound to the xsi prefix on the root.
                        XNamespace vector = "http://www.w3.org/2001/XMLSchema-instance";
                        

                        // Clearing the cache makes the times below use the machine's current
                        // time zone settings and not cached ones.
                        TimeZoneInfo.ClearCachedData();
                        // An empty receiver id makes each stream use its own alias type and value;
                        // for example, type A and value 12 give A:12. A value from the caller is
                        // used for every stream.
                        if (recieverID.Equals(""))
                        {
                            p_receiverId = datastream.AliasType + ":" + datastream.AliasValue; 
                        }
                        else
                        {
                            p_receiverId = recieverID;
                        }
                        
                        //Build document
                        XDocument xdoc = new XDocument(
                            new XDeclaration("1.0", "utf-8", "yes"),//standalone="yes"
                            new XElement(
                                datastream.Code,
                                new XAttribute(XNamespace.Xmlns + "xsi", vector),
                                new XElement("BogfoeringskredsNr", datastream.AliasValue),
                                new XElement("UdtraeksTidspunkt", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ")),//HARDCODE
                                new XElement("ModtagerId", p_receiverId)
                                )
                            );


                        // The root created above is named after the stream code, so a code that is
                        // not a valid XML name makes XElement throw and the stream is logged as
                        // failed. The header children come first, then Filtype, then DataElement,
                        // in the order they are added.
                        XElement xRoot = xdoc.Root;
                        xRoot.Add(new XElement("Filtype", typeName));

                        if (!typeKeepFile)
                        {
                            // Each main line's parsed root element is placed under DataElement in
                            // line order.
                            xRoot.Add(new XElement("DataElement"));
                            XElement xDataElement = xRoot.Element("DataElement");

                            foreach ( XElement sub in xmlRows )
                                xDataElement.Add(sub);
                        }
                        

                        /// Force namespace for all rows
                        foreach (XElement el in xRoot.DescendantsAndSelf())
                        {
                            // Every element, header and data alike, keeps its local name but moves
                            // into the envelope namespace. All attributes are dropped, including
                            // the xsi declaration added when the root was created, which is why
                            // both declarations are added again below.
                            el.Name = nsEnvelope.GetName(el.Name.LocalName);
                            el.Attributes().ToList();
                            el.Attributes().Remove();
                        }

                        // Add namespace for root
                        xRoot.Add(new XAttribute("xmlns", "http://rep.oio.dk/talrenix.dk/xml/schemas/2006/06/01"));
                        xRoot.Add(new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"));

                        // Save overwrites the temp file that held the query output.
                        xdoc.Save(tempfileName);

                        // The upload name joins AliasValue, Code and the local time in
                        // yyyy-MM-dd_HH.mm.ss format with underscores, then adds .xml. The
                        // invariant culture keeps those separators and digits independent of the
                        // machine's culture, while UdtraeksTidspunkt in the envelope uses UTC.
                        string filename = datastream.AliasValue + "_" + datastream.Code + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH.mm.ss", CultureInfo.InvariantCulture) + ".xml";

                        

                        string receiverString = datastream.AliasType + ":" + datastream.AliasValue;

                        // The proxy gets the receiver chosen above, plus the setup row's address,
                        // agreement and credentials.
                        OedupWebserviceProxy oedupWSProxy = new OedupWebserviceProxy(oedupSetup.OedupWebserviceUrl, oedupSetup.OedupPartnerAgreement, p_receiverId, oedupSetup.OedupUsername, oedupSetup.OedupPassword);

                        // The envelope is saved to the same temporary path the query output was
                        // written to, and it is deleted after the upload (or in finally).
                        oedupWSProxy.UploadXmlToOedup(tempfileName, filename);
                        File.Delete(tempfileName);

                        xRoot = null;
                        xdoc = null;
                        
                    }
                    catch (WebException wex)
                    {
                        // Each catch stores a prefixed message. A non-empty text is what makes the
                        // finally block log a failure instead of a success.
                        typeCheckSumErrorDescription = "WebException: " + wex.Message;
                    }
                    catch (SoapException soapex)
                    {
                        typeCheckSumErrorDescription = "SoapException: " + soapex.Message;
                    }
                    catch (Exception ex)
                    {
                        typeCheckSumErrorDescription = "Exception: " + ex.Message;
                    }
                    finally
                    {
                        // The temporary file is deleted also when a step of the export failed.
                        if (File.Exists(tempfileName))
                            File.Delete(tempfileName);
                        // The stream row is read again through the same DataContext, which returns
                        // the tracked entity for that key, so the Last fields set here are saved
                        // by the SubmitChanges after the loop. An exception thrown here escapes
                        // the finally block and ends the whole call through the outer catch.
                        foreach (CISDataStream d in tblDEADataStream.Where(x => x.Code.Equals(datastream.Code)))
                        {
                            if (!typeCheckSumErrorDescription.Equals(""))
                            {
                                // A failed export is logged with zero rows, no checksum and no
                                // entry range.
                                CISTransactionLog logEntry1 = new CISTransactionLog();
                                logEntry1.DataStream = d.Code;
                                logEntry1.ExportDate = DateTime.Now.Date;
                                // The time column keeps a fixed date part and takes the current
                                // hour, minute, second and millisecond.
                                logEntry1.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                logEntry1.ExportStatus = (int)xDEATransactionLogExportStatus.Fejl;
                                logEntry1.CheckSum = "";
                                logEntry1.FromEntryNo = 0;
                                logEntry1.Noofrowsexported = 0;
                                logEntry1.ToEntryNo = 0;
                                logEntry1.Type = (int)d.Type;
                                logEntry1.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                logEntry1.BatchJobType = p_batchjobtype;
                                
                                // Long messages are cut to their first 250 characters; for
                                // example, a 300-character message keeps characters 0 to 249. The
                                // same text goes to the stream's LastErrorDescription.
                                if (typeCheckSumErrorDescription.Length > 250)
                                {
                                    logEntry1.ExportErrorDescription = typeCheckSumErrorDescription.Substring(0, 250);
                                }
                                else
                                {
                                    logEntry1.ExportErrorDescription = typeCheckSumErrorDescription;
                                }
                                logEntry1.Type = (int)datastream.Type;
                                tblCISTransactionLog.InsertOnSubmit(logEntry1);
                                
                                // After a failure, LastCheckSum, LastNoofRowsExported and
                                // LastToEntryNo keep their old values. The next run therefore
                                // compares against the last successful export and reads the same
                                // entry numbers again.
                                d.LastExportDate = logEntry1.ExportDate;
                                d.LastExportTime = logEntry1.ExportTime;
                                d.LastExportStatus = logEntry1.ExportStatus;
                                d.LastErrorDescription = logEntry1.ExportErrorDescription;
                            }
                            else
                            {
                                // On success, one log entry is written for a master data or
                                // transaction stream, and the stream row's Last fields below copy
                                // it.
                                CISTransactionLog logEntry = new CISTransactionLog();
                                typeName = "Nulfil";
                                if (datastream.Type == (int)xDEADataStreamType.Stamdata)
                                {
                                    // This recomputes the Nulfil decision for the log with the
                                    // header's single-stream override, so a forced single-stream
                                    // export of unchanged master data is logged with its rows.
                                    typeKeepFile = typeCheckSumCurrent.Equals(typeCheckSumLast) && p_datastreamCode.Equals("");

                                    typeName = "Stamdata";
                                    logEntry.DataStream = datastream.Code;
                                    logEntry.ExportDate = DateTime.Now.Date;
                                    logEntry.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                    logEntry.ExportStatus = (int)xDEATransactionLogExportStatus.Fuldført;
                                    logEntry.ExportErrorDescription = "";
                                    logEntry.CheckSum = typeCheckSumCurrent;
                                    logEntry.Noofrowsexported = queryTransactionDatastreamCount;
                                    logEntry.Type = (int)datastream.Type;
                                    logEntry.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                    logEntry.BatchJobType = p_batchjobtype;
                                    if (typeKeepFile)
                                    {
                                        typeName = "Nulfil";
                                        // A Nulfil export is logged with the Nulfil type and zero
                                        // rows but still with the current checksum, so the stored
                                        // checksum stays the same.
                                        logEntry.Type = (int)xDEATransactionLogExportType.Nulfil;
                                        logEntry.Noofrowsexported = 0;
                                    }

                                    tblCISTransactionLog.InsertOnSubmit(logEntry);
                                }

                                if (datastream.Type == (int)xDEADataStreamType.Transaktionsdata)
                                {
                                    // Recomputes the Nulfil decision for the log with the same
                                    // rule as the envelope, so a single-stream run with no records
                                    // still logs a Transaktionsdata entry with zero rows.
                                    typeKeepFile = queryTransactionDatastreamCount <= 0 && p_datastreamCode.Equals("");
                                    typeName = "Transaktionsdata";
                                    logEntry.DataStream = datastream.Code;
                                    logEntry.ExportDate = DateTime.Now.Date;
                                    logEntry.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                    logEntry.ExportStatus = (int)xDEATransactionLogExportStatus.Fuldført;
                                    logEntry.ExportErrorDescription = "";
                                    logEntry.CheckSum = typeCheckSumCurrent;
                                    logEntry.Noofrowsexported = queryTransactionDatastreamCount;
                                    logEntry.Type = (int)datastream.Type;
                                    // The logged range is the one read from the first and last
                                    // record, or 0 to 0 when nothing was found.
                                    logEntry.FromEntryNo = queryTransactionDatastreamEntryNoFrom;
                                    logEntry.ToEntryNo = queryTransactionDatastreamEntryNoTo;
                                    logEntry.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                    logEntry.BatchJobType = p_batchjobtype;
                                    if (typeKeepFile)
                                    {
                                        typeName = "Nulfil";
                                        logEntry.Type = (int)xDEATransactionLogExportType.Nulfil;
                                        logEntry.Noofrowsexported = 0;
                                    }

                                    tblCISTransactionLog.InsertOnSubmit(logEntry);
                                }

                                // The stream's last-export fields mirror the log entry, including
                                // the checksum that the next run compares against.
                                d.LastExportDate = logEntry.ExportDate;
                                d.LastExportTime = logEntry.ExportTime;
                                d.LastExportStatus = logEntry.ExportStatus;
                                d.LastErrorDescription = logEntry.ExportErrorDescription;
                                d.LastCheckSum = logEntry.CheckSum;
                                d.LastNoofRowsExported = logEntry.Noofrowsexported;
                                // Only a positive end moves the window forward. For example, with
                                // LastToEntryNo 500, records 501 to 520 store 520 and the next
                                // incremental run asks for entries above 520; an empty run leaves
                                // 500.
                                if(logEntry.ToEntryNo > 0)
                                {
                                    d.LastToEntryNo = logEntry.ToEntryNo;
                                }

                            }
                            
                        }
                    }

                }
                // One SubmitChanges stores all log rows and stream updates of the call together,
                // after every stream has been tried. If it throws, none of them are saved and its
                // message is returned, even though the uploads have already happened.
                dbCIS.SubmitChanges();

            }
            catch(Exception ex)
            {
                // Only the message is returned; the exception is not rethrown.
                invokerError = ex.Message;
                
            }

            return invokerError;
        }

        /// <summary>
        /// Runs the same export as Invoke over every active stream, with no stream code, receiver
        /// override or entry start. Transaction streams always use the incremental filter, every
        /// envelope goes to the stream's own alias, and every log entry carries job type 0. Returns
        /// "OK" or the message of an exception that escaped the per-stream handling.
        /// </summary>
        public string Invoke2(string server, string database, string regnskab)
        {
            string invokerError = "OK";
            try
            {
                MappingXml mappingXmlDoc = new MappingXml();
                // Loads the same mapping as Invoke, so both methods read the same tables for a
                // given database and regnskab.
                XmlMappingSource mappingSource = XmlMappingSource.FromXml(mappingXmlDoc.GetMappingXml("", database, regnskab).ToString());

                string connectionString = mappingXmlDoc.GetConnectionString(server, database);

                DataContext dbCIS = new DataContext(connectionString, mappingSource);
                dbCIS.Log = Console.Out;

                Table<CISDataStream> tblDEADataStream = dbCIS.GetTable<CISDataStream>();
                Table<CISExportLine> tblCISExportLine = dbCIS.GetTable<CISExportLine>();
                Table<CISExportField> tblCISExportField = dbCIS.GetTable<CISExportField>();
                Table<CISExportLineFilter> tblCISExportLineFilter = dbCIS.GetTable<CISExportLineFilter>();
                Table<CISTransactionLog> tblCISTransactionLog = dbCIS.GetTable<CISTransactionLog>();

                // An empty setup table makes First throw, and the call returns that message
                // without exporting anything.
                CISSetup oedupSetup = dbCIS.GetTable<CISSetup>().First();


                //Tree structure
                Dictionary<string, CISDataStream> dictDEADataStream = new Dictionary<string, CISDataStream>();
                // A duplicate key makes Add throw and ends the call before any stream is exported.
                Dictionary<string, CISExportLine> dictCISExportLine = new Dictionary<string, CISExportLine>();
                Dictionary<string, CISExportField> dictCISExportField = new Dictionary<string, CISExportField>();
                Dictionary<string, CISExportLineFilter> dictCISExportLineFilter = new Dictionary<string, CISExportLineFilter>();


                
                // Every active stream is loaded, and each gets regnskab as its table-name prefix.
                foreach (var d in tblDEADataStream.Where(x => x.Active == true))
                {
                    d.regnskab = regnskab;
                    dictDEADataStream.Add(d.Code, d);

                    foreach (var l in tblCISExportLine.Where(x => x.DataStreamCode.Equals(d.Code)))
                    {
                        l.DataStream = d;
                        dictCISExportLine.Add(l.Key, l);

                        //Instantiate the line (if not a subline - otherwise let the parent line hold a reference to it)
                        if (l.RelatesToLineNo == 0)
                            d.AddLine(l);

                        //If the line is a subline: Let the parent know
                        if (l.RelatesToLineNo != 0)
                        {
                            // The parent line has to be read earlier in the same stream; otherwise
                            // the lookup throws and ends the whole call.
                            CISExportLine parentLine = dictCISExportLine[l.KeyRelatesTo];
                            l.parentLine = parentLine;
                            parentLine.AddSubLine(l);
                        }

                        //Add the fields
                        foreach (var f in tblCISExportField.Where(x => x.LineNo == l.LineNo && x.DataStream.Equals(l.DataStreamCode)))
                        {
                            dictCISExportField.Add(f.Key, f);
                            l.AddField(f);
                        }

                        //Add the filters
                        foreach (var f in tblCISExportLineFilter.Where(x => x.LineNo == l.LineNo && x.DataStream.Equals(l.DataStreamCode)))
                        {
                            dictCISExportLineFilter.Add(f.Key, f);
                            l.AddFilter(f);
                        }
                    }
                }


                // A failing stream is logged and does not stop the others.
                foreach (var datastream in dictDEADataStream.Values)
                {


                    int queryTransactionDatastreamCount = 0;
                    int queryTransactionDatastreamEntryNoFrom = 0;
                    int queryTransactionDatastreamEntryNoTo = 0;

                    string typeName = string.Empty;
                    string typeCheckSumCurrent = string.Empty;
                    string typeCheckSumLast = string.Empty;
                    string typeCheckSumErrorDescription = string.Empty;
                    bool typeKeepFile = false;
                    // Kept outside the try so the finally block can remove the file after any
                    // failure.
                    string tempfileName = string.Empty;




                    try
                    {
                        
                        // A transaction stream with anything other than exactly one top-level line
                        // fails here and is logged with the thrown text.
                        if (datastream.Type == (int)xDEADataStreamType.Transaktionsdata)
                        {

                            int datastreamLines = datastream.lines.Where(x => x.Indentation == 0).Count();

                            if (datastreamLines != 1)
                                throw new Exception("Der skal være netop en CIS Export Line på niveau 0.");
                        }

                        string tempFilePath = Path.GetTempPath();
                        Guid guid = Guid.NewGuid();
                        // A fresh GUID-based name in the temp folder for this stream.
                        tempfileName = tempFilePath + guid.ToString() + ".xml";

                        //Backup of the list of all generated xml's
                        List<XElement> xmlRows = new List<XElement>();
                        // Every main line's raw output is added here, so the checksum covers all of them.
                        MemoryStream checkSumStream = new MemoryStream();

                        //Select all main lines from the datastream 
                        //Every line generates a xml and all the xml's is combined by the single xml document.
                        foreach (CISExportLine line in datastream.lines.Where(x => x.Indentation == 0))
                        {
                            
                            // Entry start 0 selects the incremental filter, which reads entries
                            // above the stream's LastToEntryNo.
                            SQLQuery query = BuildQueryDatastream(datastream, line, 0);
                            string queryStr = query.GetStatement();

                            string[] param1 = new string[0];
                            string[] param2 = new string[0];
                            SQLHelper objSQLHelper = new SQLHelper();

                            DataTable dt = objSQLHelper.SqlSelect(server, database, queryStr, CommandType.Text, param1, param2);
                            // Create truncates the file for each main line, and disposing the
                            // writer closes this stream before the bytes are read back.
                            FileStream fs = new FileStream(tempfileName, FileMode.Create) ;
                            using (StreamWriter outputFile = new StreamWriter(fs))
                            {
                                foreach (DataRow rw in dt.Rows)
                                {
                                    foreach (object col in rw.ItemArray)
                                    {
                                        outputFile.Write(col.ToString());
                                    }
                                }
                            }
                            // The raw result bytes of each main line feed the checksum, not the
                            // parsed XML.
                            byte[] lineOutput = File.ReadAllBytes(tempfileName);
                            checkSumStream.Write(lineOutput, 0, lineOutput.Length);

                                
                            FileInfo fi = new FileInfo(tempfileName);
                            dt = null;
                            XElement xFile = new XElement("dummy");

                            // Zero-length output is skipped, because it cannot be parsed as XML.
                            if (fi.Length > 0)
                            {
                                xFile = XElement.Load(tempfileName);
                                    
                                // Adds the number of direct child elements of this line's root.
                                queryTransactionDatastreamCount = queryTransactionDatastreamCount + xFile.Elements().Count();
                                queryTransactionDatastreamEntryNoFrom = 0;
                                queryTransactionDatastreamEntryNoTo = 0;

                                //Læs EntryNoStart og EntryNoEnd
                                if (datastream.Type == (int)xDEADataStreamType.Transaktionsdata && queryTransactionDatastreamCount > 0)
                                {
                                    // The first and last records in query order give the entry
                                    // range. A missing element or non-integer text throws, and the
                                    // stream is logged as failed.
                                    var EntryNoStart = xFile.Elements().First().Element(query.EntryNoField);
                                    queryTransactionDatastreamEntryNoFrom = int.Parse(EntryNoStart.Value);

                                    var EntryNoEnd = xFile.Elements().Last().Element(query.EntryNoField);
                                    queryTransactionDatastreamEntryNoTo = int.Parse(EntryNoEnd.Value);
                                    
                                }

                                xmlRows.Add(xFile);

                            }

                            fi = null;
                            xFile = null;

                        }

                        // Compared below with the checksum stored by the last successful export.
                        typeCheckSumCurrent = new HashHelper().checkMD5(checkSumStream);
                        typeCheckSumLast = datastream.LastCheckSum;

                        /// Delete temporary file
                        File.Delete(tempfileName);


                        /// Build the output XML
                        XNamespace nsEnvelope = "http://rep.oio.dk/talrenix.dk/xml/schemas/2006/06/01";
                        // The XML Schema instance namespace for the xsi prefix.
                        XNamespace vector = "http://www.w3.org/2001/XMLSchema-instance";

                        TimeZoneInfo.ClearCachedData();

                        //Build document
                        XDocument xdoc = new XDocument(
                            new XDeclaration("1.0", "utf-8", "yes"),//standalone="yes"
                            new XElement(
                                datastream.Code,
                                new XAttribute(XNamespace.Xmlns + "xsi", vector),
                                new XElement("BogfoeringskredsNr", datastream.AliasValue),
                                new XElement("UdtraeksTidspunkt", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ")),//HARDCODE
                                new XElement("ModtagerId", datastream.AliasType + ":" + datastream.AliasValue)
                                )
                            );


                        // Invoke2 runs as job type 0, so the Nulfil decision has no single-stream
                        // override.
                        if (datastream.Type == (int)xDEADataStreamType.Stamdata)
                        {
                            // Unchanged master data, meaning the same checksum as the stored one,
                            // is sent as Nulfil.
                            typeName = "Stamdata";
                            typeKeepFile = typeCheckSumCurrent.Equals(typeCheckSumLast);
                        }

                        if (datastream.Type == (int)xDEADataStreamType.Transaktionsdata)
                        {
                            typeName = "Transaktionsdata";
                            // No new transaction records means a Nulfil envelope.
                            typeKeepFile = queryTransactionDatastreamCount == 0;
                        }

                        if (typeKeepFile)
                        {
                            typeName = "Nulfil";
                        }

                        XElement xRoot = xdoc.Root;
                        // Filtype follows the three header elements.
                        xRoot.Add(new XElement("Filtype", typeName));

                        if (!typeKeepFile)
                        {
                            // Only an envelope that is not Nulfil gets a DataElement holding the
                            // parsed results.
                            xRoot.Add(new XElement("DataElement"));
                            XElement xDataElement = xRoot.Element("DataElement");

                            foreach (XElement sub in xmlRows)
                                xDataElement.Add(sub);
                        }


                        /// Force namespace for all rows
                        foreach (XElement el in xRoot.DescendantsAndSelf())
                        {
                            // Moves every element into the envelope namespace by local name and
                            // strips all attributes, so the declarations are added back
                            // afterwards.
                            el.Name = nsEnvelope.GetName(el.Name.LocalName);
                            el.Attributes().ToList();
                            el.Attributes().Remove();
                        }

                        // Add namespace for root
                        xRoot.Add(new XAttribute("xmlns", "http://rep.oio.dk/talrenix.dk/xml/schemas/2006/06/01"));
                        // Restores the xsi declaration that was removed above.
                        xRoot.Add(new XAttribute(XNamespace.Xmlns + "xsi", "http://www.w3.org/2001/XMLSchema-instance"));

                        xdoc.Save(tempfileName);

                        // Local time with the invariant culture, giving a name in the form
                        // AliasValue_Code_yyyy-MM-dd_HH.mm.ss.xml.
                        string filename = datastream.AliasValue + "_" + datastream.Code + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH.mm.ss", CultureInfo.InvariantCulture) + ".xml";



                        string receiverString = datastream.AliasType + ":" + datastream.AliasValue;

                        // Invoke2 always uploads to the alias-based receiver.
                        OedupWebserviceProxy oedupWSProxy = new OedupWebserviceProxy(oedupSetup.OedupWebserviceUrl, oedupSetup.OedupPartnerAgreement, receiverString, oedupSetup.OedupUsername, oedupSetup.OedupPassword);

                        // Uploads the envelope saved in the temp file under the generated name.
                        oedupWSProxy.UploadXmlToOedup(tempfileName, filename);
                        File.Delete(tempfileName);
                        
                        xRoot = null;
                        xdoc = null;

                    }
                    catch (WebException wex)
                    {
                        // A non-empty description switches the finally block to logging a failure.
                        typeCheckSumErrorDescription = "WebException: " + wex.Message;
                    }
                    catch (SoapException soapex)
                    {
                        typeCheckSumErrorDescription = "SoapException: " + soapex.Message;
                    }
                    catch (Exception ex)
                    {
                        typeCheckSumErrorDescription = "Exception: " + ex.Message;
                    }
                    finally
                    {
                        // The temporary file is deleted also when a step of the export failed.
                        if (File.Exists(tempfileName))
                            File.Delete(tempfileName);
                        // Reads the tracked stream row for this code, so the changes below are
                        // saved by the final SubmitChanges.
                        foreach (CISDataStream d in tblDEADataStream.Where(x => x.Code.Equals(datastream.Code)))
                        {
                            if (!typeCheckSumErrorDescription.Equals(""))
                            {
                                CISTransactionLog logEntry1 = new CISTransactionLog();
                                logEntry1.DataStream = d.Code;
                                logEntry1.ExportDate = DateTime.Now.Date;
                                // A fixed date part with the current time of day.
                                logEntry1.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                logEntry1.ExportStatus = (int)xDEATransactionLogExportStatus.Fejl;
                                logEntry1.CheckSum = "";
                                logEntry1.FromEntryNo = 0;
                                logEntry1.Noofrowsexported = 0;
                                logEntry1.ToEntryNo = 0;
                                logEntry1.Type = (int)d.Type;
                                logEntry1.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                // Invoke2 always logs job type 0.
                                logEntry1.BatchJobType = 0;
                                // Truncated to 250 characters; for example, a 400-character
                                // message keeps its first 250.
                                if (typeCheckSumErrorDescription.Length > 250)
                                {
                                    logEntry1.ExportErrorDescription = typeCheckSumErrorDescription.Substring(0, 250);
                                }
                                else
                                {
                                    logEntry1.ExportErrorDescription = typeCheckSumErrorDescription;
                                }
                                logEntry1.Type = (int)datastream.Type;
                                tblCISTransactionLog.InsertOnSubmit(logEntry1);

                                // After a failure, the checksum, row count and LastToEntryNo stay
                                // at their last successful values.
                                d.LastExportDate = logEntry1.ExportDate;
                                d.LastExportTime = logEntry1.ExportTime;
                                d.LastExportStatus = logEntry1.ExportStatus;
                                d.LastErrorDescription = logEntry1.ExportErrorDescription;
                            }
                            else
                            {
                                CISTransactionLog logEntry = new CISTransactionLog();
                                typeName = "Nulfil";
                                if (datastream.Type == (int)xDEADataStreamType.Stamdata)
                                {
                                    // With no stream-code override, a matching checksum always
                                    // logs this run as Nulfil.
                                    typeKeepFile = typeCheckSumCurrent.Equals(typeCheckSumLast);
                                    
                                    typeName = "Stamdata";
                                    logEntry.DataStream = datastream.Code;
                                    logEntry.ExportDate = DateTime.Now.Date;
                                    logEntry.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                    logEntry.ExportStatus = (int)xDEATransactionLogExportStatus.Fuldført;
                                    logEntry.ExportErrorDescription = "";
                                    logEntry.CheckSum = typeCheckSumCurrent;
                                    logEntry.Noofrowsexported = queryTransactionDatastreamCount;
                                    logEntry.Type = (int)datastream.Type;
                                    logEntry.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                    logEntry.BatchJobType = 0;
                                    if (typeKeepFile)
                                    {
                                        typeName = "Nulfil";
                                        // Nulfil replaces the stream type and sets the row count
                                        // to 0; the checksum stays.
                                        logEntry.Type = (int)xDEATransactionLogExportType.Nulfil;
                                        logEntry.Noofrowsexported = 0;
                                    }

                                    tblCISTransactionLog.InsertOnSubmit(logEntry);
                                }

                                if (datastream.Type == (int)xDEADataStreamType.Transaktionsdata)
                                {
                                    // Zero records logs Nulfil.
                                    typeKeepFile = queryTransactionDatastreamCount <= 0;
                                    typeName = "Transaktionsdata";
                                    logEntry.DataStream = datastream.Code;
                                    logEntry.ExportDate = DateTime.Now.Date;
                                    logEntry.ExportTime = new DateTime(1754, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                                    logEntry.ExportStatus = (int)xDEATransactionLogExportStatus.Fuldført;
                                    logEntry.ExportErrorDescription = "";
                                    logEntry.CheckSum = typeCheckSumCurrent;
                                    logEntry.Noofrowsexported = queryTransactionDatastreamCount;
                                    logEntry.Type = (int)datastream.Type;
                                    // The range comes from the first and last record, or 0 when
                                    // none were read.
                                    logEntry.FromEntryNo = queryTransactionDatastreamEntryNoFrom;
                                    logEntry.ToEntryNo = queryTransactionDatastreamEntryNoTo;
                                    logEntry.ReceiverId = d.AliasType + ":" + d.AliasValue;
                                    logEntry.BatchJobType = 0;

                                    if (typeKeepFile)
                                    {
                                        typeName = "Nulfil";
                                        logEntry.Type = (int)xDEATransactionLogExportType.Nulfil;
                                        logEntry.Noofrowsexported = 0;
                                    }

                                    tblCISTransactionLog.InsertOnSubmit(logEntry);
                                }

                                d.LastExportDate = logEntry.ExportDate;
                                d.LastExportTime = logEntry.ExportTime;
                                d.LastExportStatus = logEntry.ExportStatus;
                                d.LastErrorDescription = logEntry.ExportErrorDescription;
                                // The stored checksum is what the next run compares against.
                                d.LastCheckSum = logEntry.CheckSum;
                                d.LastNoofRowsExported = logEntry.Noofrowsexported;
                                // Only a positive end moves the incremental window forward.
                                if (logEntry.ToEntryNo > 0)
                                {
                                    d.LastToEntryNo = logEntry.ToEntryNo;
                                }

                            }

                        }
                    }

                }
                // Saves all log rows and stream updates of the call at once, after the uploads.
                dbCIS.SubmitChanges();

            }
            catch (Exception ex)
            {
                // The message is returned instead of rethrown.
                invokerError = ex.Message;

            }

            return invokerError;
        }

        /// <summary>
        /// Turns a filter expression on one column into an SQL condition. The filter parser splits
        /// the text into tokens, then builds the condition for the given column expression, such as
        /// Alias.[Field]. BuildQueryLine adds the result as a WHERE clause for dynamic filters.
        /// </summary>
        private string NavFilter2SqlFilter(string sqlCol, string navFilter)
        {
            string sqlString = "";

            //parse the navfilter
            NavFilterString localNavFilter = new NavFilterString(navFilter);
            localNavFilter.Tokenize();

            sqlString = localNavFilter.GetSqlString(sqlCol);

            return sqlString;
        }

        /// <summary>
        /// Doubles each closing bracket so the name stays one bracketed SQL Server identifier; for
        /// example, A]B becomes A]]B inside [A]]B]. A null name becomes an empty string.
        /// </summary>
        private static string EscapeBracketIdentifier(string name)
        {
            return (name ?? "").Replace("]", "]]");
        }

        /// <summary>
        /// Starts a main query for one top-level line. Only this query is marked as main; the
        /// nested queries that BuildQueryLine creates for sublines are not.
        /// </summary>
        private SQLQuery BuildQueryDatastream(CISDataStream d, CISExportLine line, int p_EntryNoFrom)
        {
            SQLQuery query = new SQLQuery();
            query._IsMainQuery = true;
            BuildQueryLine(line, query, p_EntryNoFrom);

            return query;
        }

        /// <summary>
        /// Fills the query from one line, then recurses into its sublines. For top-level lines it
        /// adds the FROM table, select list, ORDER BY and entry-number filter, followed by the
        /// correlation with the parent, the static, dynamic and relation filters, and one nested
        /// query per subline.
        /// </summary>
        private void BuildQueryLine(CISExportLine currentLine, SQLQuery query, int p_EntryNoFrom)
        {
            // Element and root names that shape this query's XML result.
            query._XmlElement = currentLine.XMLTableName;
            query._XmlRoot = currentLine.XMLRootName;

            //For NAV: "$"
            if (currentLine.RelatesToLineNo == 0)
            {
                // A top-level line reads its own table, prefixed with the stream's regnskab and a
                // dollar sign; for example, regnskab C and table T give [C$T] AS the line's alias.
                query.AddFromTable("[" + EscapeBracketIdentifier(currentLine.DataStream.regnskab + "$" + currentLine.SqlTableName) + "] AS " + currentLine.Alias);
            }
            else
            {
                query.AddFromTable("[" + EscapeBracketIdentifier(currentLine.parentLine.DataStream.regnskab + "$" + currentLine.parentLine.SqlTableName) + "] AS " + currentLine.parentLine.Alias + currentLine.LineNo);
            }


            string tmpKDNCounterField = currentLine.XMLTableName;
            int debug_count = 0;
            foreach (var column in currentLine.fields.Where(x => x.ExportToXML == true))
            {
                if (!column.XMLOptionValues.Equals(""))
                {

                    // Option values map stored numbers by position. For example, the text
                    // Open,Closed produces case when Alias.[Field] = '0' then 'Open' when
                    // Alias.[Field] = '1' then 'Closed' end. Any other stored value gives NULL,
                    // and single quotes in the texts are doubled.
                    string[] listValues = column.XMLOptionValues.Split(',');
                    string replaceByString = "case";
                    int tmpCountOptionValue = 0;

                    foreach (string replaceBy in listValues)
                    {
                        replaceByString += " when " + currentLine.Alias + ".[" + column.SqlFieldName + "] = '" + tmpCountOptionValue++ + "' then '" + replaceBy.Replace("'", "''") + "'"; 
                    }

                    // The column alias is the XML field name without spaces or parentheses; for
                    // example, Amount (LCY) becomes AmountLCY. The same cleaned name is used for
                    // ORDER BY and for the entry field.
                    replaceByString += " end AS " + column.XMLFieldName.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty) + "";
                    query.AddSelectField(replaceByString);
                    
                }
                else
                {
                    query.AddSelectField(currentLine.Alias + ".[" + column.SqlFieldName + "] AS " + column.XMLFieldName.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty) + "");
                }
                debug_count++;

                // Sorting keys order only top-level queries. On a transaction stream, the sorting
                // key that SetEntryNoField accepts also gets the entry-number filter and becomes
                // the field read for the logged range.
                if (column.SortingKey == true && currentLine.RelatesToLineNo == 0)
                {
                    query.AddOrderBy(column.XMLFieldName.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty));

                    if (currentLine.DataStream.Type == (int) xDEADataStreamType.Transaktionsdata && query.SetEntryNoField(column.XMLFieldName.Replace(" ", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty)))
                    {
                        // With entry start 0, only entries above LastToEntryNo are read, for
                        // example above 500. Otherwise the range from the entry start up to
                        // LastToEntryNo is read again; for example, start 480 and LastToEntryNo
                        // 500 give 480 to 500, which leaves LastToEntryNo unchanged.
                        if (p_EntryNoFrom == 0)
                            query.AddWhereClause(currentLine.Alias + ".[" + column.SqlFieldName + "] > " + currentLine.DataStream.LastToEntryNo + "");
                        else
                            query.AddWhereClause(currentLine.Alias + ".[" + column.SqlFieldName + "] <= " + currentLine.DataStream.LastToEntryNo + " AND "
                                + currentLine.Alias + ".[" + column.SqlFieldName + "] >= " + p_EntryNoFrom
                                );
                    }
                }

            }
            

            //Her arrayet med FK's
            if (currentLine.RelatesToLineNo > 0)
            {
                // Correlates the subline's copy of the parent table with the parent query's row on
                // every primary key field, for example H.[No] = H20.[No].
                foreach (var field in currentLine.parentLine.fields.Where(x => x.PrimaryKey == true))
                {
                    query.AddWhereClause(currentLine.parentLine.Alias + ".[" + field.SqlFieldName + "] = " + currentLine.parentLine.Alias + currentLine.LineNo + ".[" + field.SqlFieldName + "]");
                }
            }


            // Static filters compare the field to a literal. A null value compares to an empty
            // string, and single quotes are doubled.
            foreach (var filter in currentLine.filters.Where(x => x.Type.Equals(0))) //Static
            {
                query.AddWhereClause(currentLine.Alias + ".[" + filter.SQLFieldName + "] = '" + (filter.Value ?? "").Replace("'", "''") + "'");
            }

            foreach (var filter in currentLine.filters.Where(x => x.Type.Equals(1))) //Dynamic
            {
                // NavFilter2SqlFilter turns each dynamic filter value into a condition on the
                // field.
                query.AddWhereClause(NavFilter2SqlFilter(currentLine.Alias + ".[" + filter.SQLFieldName + "]", filter.Value));
            }

            {
                // Relation filters build one LEFT JOIN of the subline's own table. The first
                // filter opens it with its ON condition and each further filter appends AND (...),
                // so two filters give ON (a) AND (b).
                int tmpCountFilter = 0;
                string queryFilter = "";

                foreach (var filter in currentLine.filters.Where(x => x.Type.Equals(2))) //Relation
                {
                    tmpCountFilter++;

                    if (tmpCountFilter == 1)
                    {
                        queryFilter = "LEFT JOIN [" + EscapeBracketIdentifier(currentLine.DataStream.regnskab + "$" + currentLine.SqlTableName) + "] AS " + currentLine.Alias + " ON (" + currentLine.Alias + ".[" + filter.SQLFieldName + "] = " + currentLine.parentLine.Alias + currentLine.LineNo + ".[" + filter.SQLRelationToFieldName + "])";
                    }
                    else
                    {
                        queryFilter += " AND (" + currentLine.Alias + ".[" + filter.SQLFieldName + "] = " + currentLine.parentLine.Alias + currentLine.LineNo + ".[" + filter.SQLRelationToFieldName + "])";
                    }

                }

                // With no relation filter, no join is added.
                if(!queryFilter.Equals(""))
                    query.AddJoin(queryFilter);

            }

            ////////////////////////////////////////////////////////
            /////RECURSIVE CALLS////////////////////////////////////
            ////////////////////////////////////////////////////////
            {
                // Each subline gets its own SQLQuery, attached to the parent query before it is
                // filled. The entry start is passed on, but the entry filter only applies to
                // top-level lines.
                foreach (var subline in currentLine.subLines)
                {
                    SQLQuery subQuery = new SQLQuery();
                    query.AddSubQuery(subQuery);
                    BuildQueryLine(subline, subQuery, p_EntryNoFrom);
                }
            }
        }



    }
}
