/*
 * Receives a signed SOAP message, hands its body to the TSIOController web service at an address
 * chosen from a routing file, and returns an empty SOAP 1.2 reply or a fault. RequestRespond reads
 * the certificate subject, the custom sender and receiver headers and the body, then calls
 * FindRouteSetupValues, which matches the receiver and sender identifiers against RouteSetup.xml
 * entries through CompareMsgConfig. The route lookup reads the toEAN and fromEAN fields that
 * RequestRespond sets, so the headers must be read first. A GUID made for each call names the
 * optional error and trace files and is also passed on as the tracking id. TraceIt collects
 * timestamped step markers that go into those files.
 */
namespace talrenix.dk.Transportlag.TSNavisionService
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml;
    using global::dk.gov.oiosi.common;
    using global::dk.gov.oiosi.library.message;

    /// <summary>
    /// Per-call values live in instance fields, not locals: RequestRespond writes them and
    /// FindRouteSetupValues reads them. No field is reset at the start of a call.
    /// </summary>
    public sealed class TSNavisionService : IClientProxyContract
    {
        private string ClassName = "TSNavisionService";
        /// <summary>
        /// Each step appends a marker with a timestamp, so the last marker in an error file shows
        /// the step that failed.
        /// </summary>
        private string TraceIt = "Start";
        private string toEAN = "*";
        private string fromEAN = "*";
        private string trackingId = "";
        /// <summary>
        /// These stay empty until a RouteSetup.xml entry matches. If none matches, they are not
        /// changed.
        /// </summary>
        private string routesetup_targetURI = "";
        private string routesetup_sqlserverName = "";
        private string routesetup_dbName = "";
        private string SenderPartyIdentifierType = "";
        private string ReceiverPartyIdentifierType = "";
        /// <summary>
        /// Each row is a header name in column 0 and its namespace in column 1. Rows 0 to 2 must be
        /// present in the message. For rows 3 and 4 the code falls back to "EAN" when reading them
        /// throws.
        /// </summary>
        public static string[,] MandatoryCustomHeaders = {
            { "MessageIdentifier", "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/" },
            { "SenderPartyIdentifier", "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/" },
            { "ReceiverPartyIdentifier", "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/" },
            { "SenderPartyIdentifierType", "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/" },
            { "ReceiverPartyIdentifierType", "http://rep.oio.dk/oiosi.ehandel.gov.dk/xml/schemas/2007/09/01/" }
        };

        System.ServiceModel.Channels.Message IClientProxyContract.RequestRespond(System.ServiceModel.Channels.Message message)
        {
            // Handler supplies the config values, XML escaping and status extraction.
            // TSIOController is the outgoing web service proxy.
            TSHandler.Handler handlerObj = new TSHandler.Handler();
            TSIOController.TSIOController TSControllerObj = new TSIOController.TSIOController();
            // On a SOAP client proxy a timeout of -1 means the call waits without a limit.
            TSControllerObj.Timeout = -1;
            XmlDocument docAll = new XmlDocument();
            XmlDocument docAllLogging = new XmlDocument();
            System.Security.Cryptography.X509Certificates.X509Certificate2 x2 = new System.Security.Cryptography.X509Certificates.X509Certificate2();
            string subject = "";
            string blnLogErrorToFile = "";
            string logErrorPath = "";
            string MessageFileNameFull = "";
            string ErrorFileNameFull = "";
            string logErrorTrackId = "";
            string blnLogTraceToFile = "";
            string logTracePath = "";
            string TraceFileNameFull = "";
            string TraceMsgFileNameFull = "";
            string LogError = "Ok";

            try
            {
                // The values are lower-cased so that "True" or "TRUE" also passes the == "true"
                // checks below. The path is lower-cased as well.
                blnLogErrorToFile = handlerObj.CONFIGHandler_GetKeyValue("LogErrorAsFile").ToLower();
                logErrorPath = handlerObj.CONFIGHandler_GetKeyValue("logErrorPath").ToLower();
                // With logErrorPath "c:\logs" and a GUID g, errors go to "c:\logs\g_Error.txt" and
                // the raw message goes to "c:\logs\g_Msg.xml". The same g becomes TrackingId in
                // the TSIO input.
                System.Guid id = System.Guid.NewGuid();
                logErrorTrackId = id.ToString();
                ErrorFileNameFull = logErrorPath + "\\" + logErrorTrackId + "_Error.txt";
                MessageFileNameFull = logErrorPath + "\\" + logErrorTrackId + "_Msg.xml";
                blnLogTraceToFile = handlerObj.CONFIGHandler_GetKeyValueOrEmptyString("LogTraceAsFile").ToLower();
                logTracePath = handlerObj.CONFIGHandler_GetKeyValueOrEmptyString("LogTracePath").ToLower();
                TraceFileNameFull = logTracePath + "\\" + logErrorTrackId + "_Trace.txt";
                TraceMsgFileNameFull = logTracePath + "\\" + logErrorTrackId + "_TraceMsg.xml";

                this.TraceIt = this.TraceIt + "/Get Cetificate Subject " + System.DateTime.Now.ToString() + " - ";
                // The casts expect an X509 initiator token. Any other token, or a missing one,
                // throws into the catch below and is logged as "Error 02".
                x2 = (System.Security.Cryptography.X509Certificates.X509Certificate2)((System.IdentityModel.Tokens.X509SecurityToken)message.Properties.Security.InitiatorToken.SecurityToken).Certificate;
                subject = x2.Subject;
                // The subject is escaped here because it is concatenated directly into the TSRoot
                // XML at the LoadXml call.
                subject = handlerObj.ReplaceXmlEntityReferences(subject);

                this.TraceIt = this.TraceIt + "/Load XmlAll " + System.DateTime.Now.ToString() + " - ";
                // This copy of the whole message is used only as the content of the _Msg.xml and
                // _TraceMsg.xml files.
                docAllLogging.LoadXml(message.ToString());

                this.TraceIt = this.TraceIt + "/Get ToFromId " + System.DateTime.Now.ToString() + " - ";
                // GetHeader throws when a header is absent, so a missing identifier ends the call
                // in the outer catch.
                trackingId = message.Headers.GetHeader<string>(TSNavisionService.MandatoryCustomHeaders[0, 0], TSNavisionService.MandatoryCustomHeaders[0, 1]);
                fromEAN = message.Headers.GetHeader<string>(TSNavisionService.MandatoryCustomHeaders[1, 0], TSNavisionService.MandatoryCustomHeaders[1, 1]);
                toEAN = message.Headers.GetHeader<string>(TSNavisionService.MandatoryCustomHeaders[2, 0], TSNavisionService.MandatoryCustomHeaders[2, 1]);
                try { SenderPartyIdentifierType = message.Headers.GetHeader<string>(TSNavisionService.MandatoryCustomHeaders[3, 0], TSNavisionService.MandatoryCustomHeaders[3, 1]); } catch (Exception) { SenderPartyIdentifierType = "EAN"; };
                try { ReceiverPartyIdentifierType = message.Headers.GetHeader<string>(TSNavisionService.MandatoryCustomHeaders[4, 0], TSNavisionService.MandatoryCustomHeaders[4, 1]); } catch (Exception) { ReceiverPartyIdentifierType = "EAN"; };
                this.TraceIt = this.TraceIt + "/Get HeaderContents trackingId=" + trackingId + " fromEAN=" + fromEAN + " toEAN=" + toEAN + " " + System.DateTime.Now.ToString() + " - ";

                this.TraceIt = this.TraceIt + "/Get BodyContents " + System.DateTime.Now.ToString() + " - ";
                // Only the body is forwarded; the headers read above travel in the separate TSRoot
                // parameter.
                docAll = global::dk.gov.oiosi.common.Utilities.GetMessageBodyAsXmlDocument(message);

                this.TraceIt = this.TraceIt + "/Create XmlDeclaration " + System.DateTime.Now.ToString() + " - ";
                // The declaration is put before the root element so that docAll.OuterXml, sent as
                // a string below, starts with a UTF-8 XML declaration.
                XmlElement root = docAll.DocumentElement;
                XmlDeclaration xmldecl = docAll.CreateXmlDeclaration("1.0", "UTF-8", null);
                docAll.InsertBefore(xmldecl, root);
                
                this.TraceIt = this.TraceIt + "/Find RouteSetupValues " + System.DateTime.Now.ToString() + " - ";
                // Must follow the header reads, because the route match uses toEAN and fromEAN.
                FindRouteSetupValues();
                this.TraceIt = this.TraceIt + "/RouteSetupValues:  routesetup_targetURI=" + this.routesetup_targetURI + " routesetup_sqlserverName=" + this.routesetup_sqlserverName + " routesetup_dbName=" + this.routesetup_dbName + " " + System.DateTime.Now.ToString() + " - ";

                this.TraceIt = this.TraceIt + "/Build InputParameter for TSIO " + System.DateTime.Now.ToString() + " - ";
                XmlDocument InputParam_ToTSIO = new XmlDocument();
                // Header-derived values pass through SecurityElement.Escape so that characters
                // such as & or < in a header keep LoadXml from failing.
                InputParam_ToTSIO.LoadXml(
                    "<TSRoot>" +
                    "  <FromEANNumber>" + System.Security.SecurityElement.Escape(fromEAN) + "</FromEANNumber>" +
                    "  <ToEANNumber>" + System.Security.SecurityElement.Escape(toEAN) + "</ToEANNumber>" +
                    "  <SqlServerName>" + this.routesetup_sqlserverName + "</SqlServerName>" +
                    "  <DatabaseName>" + this.routesetup_dbName + "</DatabaseName>" +
                    "  <TrackingId>" + logErrorTrackId + "</TrackingId>" +
                    "  <CertificateSubject>" + subject + "</CertificateSubject>" +
                    "  <SenderPartyIdentifierType>" + System.Security.SecurityElement.Escape(SenderPartyIdentifierType) + "</SenderPartyIdentifierType>" +
                    "  <ReceiverPartyIdentifierType>" + System.Security.SecurityElement.Escape(ReceiverPartyIdentifierType) + "</ReceiverPartyIdentifierType>" +
                    "</TSRoot>");

                TraceIt = TraceIt + "/Invoke TSIOController " + System.DateTime.Now.ToString() + " - ";
                // The endpoint is set for each call from the matched route entry.
                TSControllerObj.Url = this.routesetup_targetURI;
                XmlNode xmlResponse = TSControllerObj.ReceiveDocument(InputParam_ToTSIO, docAll.OuterXml);

                TraceIt = TraceIt + "/Check Status after TSIO " + System.DateTime.Now.ToString() + " - ";
                // A Status value that begins with "ERROR" marks failure. The check is
                // case-sensitive, so "Error..." counts as success.
                string FinalXmlSimpleToCheckStatus = handlerObj.XMLHandler_GetInfo(xmlResponse, "Node", "Status");
                if (FinalXmlSimpleToCheckStatus.StartsWith("ERROR"))
                {
                    LogError = FinalXmlSimpleToCheckStatus;
                    if (blnLogErrorToFile == "true")
                    {
                        System.IO.StreamWriter sw1 = new System.IO.StreamWriter(ErrorFileNameFull, false, System.Text.Encoding.UTF8);
                        sw1.Write("Error 01: " + this.TraceIt + "- from: " + fromEAN + " - to: " + toEAN + " - GetInfo Status:" + LogError);
                        sw1.Close();
                        sw1 = new System.IO.StreamWriter(MessageFileNameFull, false, System.Text.Encoding.UTF8);
                        sw1.Write(docAllLogging.OuterXml);
                        sw1.Close();
                    }
                    // This throw is inside the try, so the catch below also runs and rewrites the
                    // same error file without appending. The file ends up holding the "Error 02"
                    // text, which includes this message and the response XML.
                    throw new Exception(this.ClassName + " failed. TSIOControler returned this error: " + xmlResponse.OuterXml);
                }

                // Trace files are written only on success, after the status check.
                if (blnLogTraceToFile == "true")
                {
                    System.IO.StreamWriter sw2 = new System.IO.StreamWriter(TraceFileNameFull, false, System.Text.Encoding.UTF8);
                    sw2.Write("Trace 01: " + this.TraceIt + "- from: " + fromEAN + " - to: " + toEAN + " - Info from TSIOContrl.:" + xmlResponse.OuterXml);
                    sw2.Close();
                    sw2 = new System.IO.StreamWriter(TraceMsgFileNameFull, false, System.Text.Encoding.UTF8);
                    sw2.Write(docAllLogging.OuterXml);
                    sw2.Close();
                }
            }

            catch (System.Exception ex)
            {
                // Every failure in the block, including the status error above, is rethrown
                // wrapped with the original as the inner exception. The reply code below is not
                // reached.
                LogError = ex.ToString();
                if (blnLogErrorToFile == "true")
                {
                    System.IO.StreamWriter sw1A = new System.IO.StreamWriter(ErrorFileNameFull, false, System.Text.Encoding.UTF8);
                    sw1A.Write("Error 02: " + this.TraceIt + "- from: " + fromEAN + " - to: " + toEAN + " - Exception:" + LogError);
                    sw1A.Close();
                    sw1A = new System.IO.StreamWriter(MessageFileNameFull, false, System.Text.Encoding.UTF8);
                    sw1A.Write(docAllLogging.OuterXml);
                    sw1A.Close();
                }
                throw new Exception(this.ClassName + ".RequestRespond failed. 2", ex);
            }

            handlerObj = null;
            TSControllerObj = null;

            docAll = null;
            System.ServiceModel.Channels.Message replyMessage = null;
            try
            {
                // The reply has no body and the action "*TS*". Nothing from the TSIO response is
                // returned to the caller.
                replyMessage = System.ServiceModel.Channels.Message.CreateMessage(System.ServiceModel.Channels.MessageVersion.Soap12WSAddressing10, "*TS*");
            }
            catch (System.Exception exc)
            {
                LogError = exc.ToString();
                if (blnLogErrorToFile == "true")
                {
                    System.IO.StreamWriter sw1B = new System.IO.StreamWriter(ErrorFileNameFull, false, System.Text.Encoding.UTF8);
                    sw1B.Write("Error 03: " + this.TraceIt + "- from: " + fromEAN + " - to: " + toEAN + " - CreateMessage Exception:" + LogError);
                    sw1B.Close();
                    sw1B = new System.IO.StreamWriter(MessageFileNameFull, false, System.Text.Encoding.UTF8);
                    sw1B.Write(docAllLogging.OuterXml);
                    sw1B.Close();
                }
                // If building the reply fails, a fault message is returned instead of throwing, so
                // the caller still gets a SOAP 1.2 message.
                System.ServiceModel.FaultCode fc = new System.ServiceModel.FaultCode("TSNavisionService Exception");
                System.ServiceModel.Channels.MessageFault mf = System.ServiceModel.Channels.MessageFault.CreateFault(fc, "Exception: " + exc.Message);
                replyMessage = System.ServiceModel.Channels.Message.CreateMessage(System.ServiceModel.Channels.MessageVersion.Soap12WSAddressing10, mf, "*TSNavisionService Fault*");
            }
            // Released only here, since the error log of the reply above writes it.
            docAllLogging = null;
            return replyMessage;
        }

        /// <summary>
        /// Loads RouteSetup.xml from the AppDomain's relative search path and checks the child
        /// elements of the BiztalkRoutingConfig root in document order. The first entry whose "to"
        /// and "from" both match wins, so specific entries must come before wildcard entries. An
        /// entry without the to, from, targetURI, sqlserverName or dbName attribute throws a
        /// NullReferenceException once it is reached or matched.
        /// </summary>
        private void FindRouteSetupValues()
        {
            TraceIt = TraceIt + "/Load RouteSetup " + System.DateTime.Now.ToString() + " - ";
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.Load(System.AppDomain.CurrentDomain.RelativeSearchPath + "\\RouteSetup.xml");
            System.Xml.XmlNodeList nodes = xd.SelectNodes("./BiztalkRoutingConfig/*");
            foreach (XmlNode n in nodes)
            {
                if (CompareMsgConfig(toEAN, n.Attributes["to"].Value) && CompareMsgConfig(fromEAN, n.Attributes["from"].Value))
                {
                    TraceIt = TraceIt + "/Load Values " + System.DateTime.Now.ToString() + " - ";
                    routesetup_targetURI = n.Attributes["targetURI"].Value;
                    routesetup_sqlserverName = n.Attributes["sqlserverName"].Value;
                    routesetup_dbName = n.Attributes["dbName"].Value;

                    // The loop stops at the first match, so later entries that also match are
                    // ignored.
                    break;
                }
            }
        }

        /// <summary>
        /// Matches a message value against a config pattern that may contain "*". No "*" means an
        /// exact, case-sensitive match. A leading "*" matches anything. Otherwise only the text
        /// before the first "*" is compared as a prefix, and anything after it is ignored.
        /// Examples: "5790*" matches "5790001234567" because both prefixes are "5790". "5790*" does
        /// not match "579", which is shorter than 4 characters. "57*99" behaves like "57*".
        /// </summary>
        private bool CompareMsgConfig(string msgValue, string configValue)
        {
            bool result = true;
            int pos = configValue.IndexOf("*");
            if (pos == 0) { result = true; }
            if (pos < 0) { result = msgValue.Equals(configValue); }
            if (pos > 0)
            {
                string sub = configValue.Substring(0, pos);
                if (msgValue.Length >= pos)
                {
                    string s = msgValue.Substring(0, pos);
                    result = s.Equals(sub);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
