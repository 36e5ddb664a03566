/*
 * Sends one HTTP request per call with HttpWebRequest and returns the response body as text,
 * keeping the status code in a field for getStatusCode. An instance is set up through its
 * constructors and the chaining add methods: an optional client certificate found by serial number
 * in the local machine store, a raw Authorization header value, a content type, and either a
 * string body or, through the bulk constructor, a binary body with a longer timeout. Call lets
 * HTTP errors escape as exceptions, while CallCatchWebException returns the error body instead.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;


/// <summary>
/// Selects how the Parse constructor treats its string: as JSON text, as base64 PDF bytes, or as
/// base64 XML kept undecoded.
/// </summary>
public enum ParseType
{
    JSON,
    pdfBase64,
    xmlPayload
}

public class RestClient
{
    /// <summary>
    /// responseCode is the status name of the last completed call, e.g. "OK" for 200, and is null
    /// before any call.
    /// </summary>
    string method, apiKey, clientCertificateSerialNo, payload, contentType, responseCode;
    MemoryStream bulkPayload;
    Boolean sendAsBulk;
	public RestClient(string httpMethod) {
        method = httpMethod;
    }

    public RestClient(String httpMethod, String payload, String apiKey)
    {
        method = httpMethod;
        this.payload = payload;
        this.apiKey = apiKey;
    }
    public RestClient(String httpMethod, String payload, String clientCertificateSerialNo, String apiKey)
    {
        method = httpMethod;
        this.payload = payload;
        this.clientCertificateSerialNo = clientCertificateSerialNo;
        this.apiKey = apiKey;
    }
    /// <summary>
    /// The only constructor that sets sendAsBulk, which makes Call send bulkPayload instead of
    /// payload and wait longer.
    /// </summary>
    public RestClient(String httpMethod, MemoryStream bulkPayload, String clientCertificateSerialNo, String apiKey)
    {
        method = httpMethod;
        this.bulkPayload = bulkPayload;
        this.clientCertificateSerialNo = clientCertificateSerialNo;
        this.apiKey = apiKey;
        sendAsBulk = true;
    }

    /// <summary>
    /// The add methods return the instance so that settings can be chained before Call;
    /// setContentType does not chain.
    /// </summary>
    public RestClient addClientCertificate(string clientCertificateSerialNo) {
        this.clientCertificateSerialNo = clientCertificateSerialNo;
        return this;
    }

    public RestClient addApiKey(string key) {
        this.apiKey = key;
        return this;
    }

    public RestClient addPayload(string payload) {
        this.payload = payload;
        return this;
    }

    public void setContentType(string contentType) {
        this.contentType = contentType;
    }

    /// <summary>
    /// The certificate, the Authorization header and the content type are applied only when set and
    /// non-empty. A body is written only for a non-empty payload or in bulk mode. Non-success
    /// statuses throw WebException from GetResponse, and responseCode is then not updated.
    /// </summary>
    public string Call(string url)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        if (clientCertificateSerialNo != null && !clientCertificateSerialNo.Equals(""))
        {
            request.ClientCertificates.Add(GetClientCertificate());
        }
        if (apiKey != null && !apiKey.Equals("")) {
            request.Headers.Add("Authorization", apiKey);
        }
        request.Method = method;
        request.KeepAlive = false;
        // Timeouts are in milliseconds: 120000 is two minutes, and bulk sends get 1800000, which
        // is thirty minutes.
        request.Timeout = 120000;
        if (sendAsBulk) {
            request.Timeout = 1800000;
        }
        request.AllowWriteStreamBuffering = true;
        // A static, process-wide setting, so it also affects every other request in the
        // application.
        ServicePointManager.DefaultConnectionLimit = 10000;
        if (contentType != null && !contentType.Equals("")) {
            request.ContentType = contentType;
            // XML or LZMA content types ask for an XML response; for other types Accept stays
            // unset.
            if (contentType.ToUpper().Contains("XML") || contentType.ToUpper().Contains("X-LZMA"))
            {
                request.Accept = "application/xml";
            }
        }
        if ((payload != null && !payload.Equals("")) || sendAsBulk)
        {


            byte[] byteArr;
            if (sendAsBulk)
            {
                // ToArray copies the whole stream content regardless of its current position.
                byteArr = bulkPayload.ToArray();
            } else {
                byteArr = Encoding.UTF8.GetBytes(payload);
            }

            request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; rv:2.2) Gecko/20110201";

            
            // ContentLength must be set before the request stream is opened.
            request.ContentLength = byteArr.Length;

            Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArr, 0, byteArr.Length);
            dataStream.Close();

        }
        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
        responseCode = response.StatusCode.ToString();

        Stream stream = response.GetResponseStream();
        StreamReader reader = new StreamReader(stream);
        String responseText = reader.ReadToEnd();
        reader.Close();
        stream.Close();
        return responseText;
    }

    /// <summary>
    /// Sets up the request like Call, except that bulk mode is not honoured and only XML content
    /// types set Accept. A WebException that carries a response has its status stored and its body
    /// returned, so callers must check getStatusCode to tell success from failure.
    /// </summary>
    public string CallCatchWebException(string url)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        if (clientCertificateSerialNo != null && !clientCertificateSerialNo.Equals(""))
        {
            request.ClientCertificates.Add(GetClientCertificate());
        }
        if (apiKey != null && !apiKey.Equals(""))
        {
            request.Headers.Add("Authorization", apiKey);
        }
        request.Method = method;
        request.KeepAlive = false;
        request.Timeout = 120000;
        request.AllowWriteStreamBuffering = true;
        ServicePointManager.DefaultConnectionLimit = 10000;
        if (contentType != null && !contentType.Equals(""))
        {
            request.ContentType = contentType;
            if (contentType.ToUpper().Contains("XML"))
            {
                request.Accept = "application/xml";
            }
        }
        if (payload != null && !payload.Equals(""))
        {
            Byte[] byteArr;
            Encoding en = Encoding.UTF8;
            byteArr = en.GetBytes(payload);

            request.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 6.1; rv:2.2) Gecko/20110201";


            request.ContentLength = byteArr.Length;

            Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArr, 0, byteArr.Length);
            dataStream.Close();
        }

        try
        {
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            responseCode = response.StatusCode.ToString();

            Stream stream = response.GetResponseStream();
            StreamReader reader = new StreamReader(stream);
            String responseText = reader.ReadToEnd();
            reader.Close();
            stream.Close();
            return responseText;
        }
        catch (WebException ex)
        {
            HttpWebResponse errorResponse = (HttpWebResponse)ex.Response;
            responseCode = errorResponse.StatusCode.ToString();
            Stream stream = errorResponse.GetResponseStream();
            StreamReader reader = new StreamReader(stream);
            String errorStreamText = reader.ReadToEnd();
            reader.Close();
            stream.Close();
            return errorStreamText;
        }
    }

    public string getStatusCode() {
        return responseCode;
    }

    /// <summary>
    /// Searches the LocalMachine personal store for the cleaned serial with validOnly false, so
    /// expired or untrusted certificates still match. If nothing matches, the index throws, and the
    /// exception is rethrown with the serial in its message.
    /// </summary>
    public X509Certificate2 GetClientCertificate()
    {
        X509Certificate2 cert = null;
        StoreName storeName = StoreName.My;
        StoreLocation location = StoreLocation.LocalMachine;
        X509Store store = new X509Store(storeName, location);
        store.Open(OpenFlags.ReadOnly);
        string cleanedSerialNo = cleanCertificateSerialNo(clientCertificateSerialNo);
        try
        {
            cert = store.Certificates.Find(X509FindType.FindBySerialNumber, cleanedSerialNo, false)[0];
        }
        catch (Exception e)
        {
            throw new Exception("Certificate with serialno. '" + cleanedSerialNo + "' not found :::: " + e.Message);
        }
        store.Close();
        return cert;
    }

    /// <summary>
    /// Removes every non-hex character and upper-cases the rest, so "0a:1b 2c" becomes "0A1B2C".
    /// </summary>
    private string cleanCertificateSerialNo(String serial) {
        return new Regex("[^a-fA-F0-9]").Replace(serial, string.Empty).ToUpper();
    }
}
