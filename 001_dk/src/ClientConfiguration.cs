/*
 * Builds WCF clients for three SOAP services, authenticated with certificates from the local
 * machine's personal store. The constructor looks up the service certificate by serial number
 * straight away, so construction throws if it is absent, and records that certificate's DNS name
 * in foundDns. Each start method pairs a fresh binding from CreateBindings with an endpoint
 * address from CreateEndpointAddress. It then attaches the client certificate, looked up again on
 * every call, and the cached service certificate, which is validated by chain trust with online
 * revocation checking.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using KvitteringHentService;
using FordringIndberetService;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Net.Security;
using UnderretSamlingHentService;

public class ClientConfiguration
{
    private readonly string clientSerial;
    private readonly string serviceSerial;

    private X509Certificate2 serviceCert;

    private readonly string url;
    /// <summary>
    /// Stays empty when the service certificate yields no DNS name or the lookup throws; empty
    /// makes CreateEndpointAddress fall back to deriving the identity from url.
    /// </summary>
    private string foundDns = "";

    public ClientConfiguration(string url, string serviceSerial, string clientSerial)
    {
        this.url = url;
        this.clientSerial = clientSerial;
        this.serviceSerial = serviceSerial;
        // Must come after serviceSerial is assigned, because GetServiceCertificate reads it and
        // also resets foundDns.
        this.serviceCert = GetServiceCertificate();
    }

    public CustomBinding CreateBindings()
    {
        CustomBinding binding = new CustomBinding();
        binding.Name = "certificateEndpoint";
        // TimeSpan.MaxValue effectively disables the receive, send and close timeouts.
        binding.ReceiveTimeout = TimeSpan.MaxValue;
        binding.SendTimeout = TimeSpan.MaxValue;
        binding.CloseTimeout = TimeSpan.MaxValue;

        // Mutual certificate: SOAP messages are signed and encrypted with the client and service
        // certificates, on top of the HTTPS client certificate required below.
        AsymmetricSecurityBindingElement security = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
        security.AllowSerializedSigningTokenOnReply = true;
        security.MessageSecurityVersion = MessageSecurityVersion.WSSecurity11WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10;
        // Lax accepts security header elements in any order, so replies are not rejected for their
        // header layout.
        security.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
        security.DefaultAlgorithmSuite = SecurityAlgorithmSuite.TripleDes;
        security.MessageProtectionOrder = MessageProtectionOrder.SignBeforeEncrypt;
        security.IncludeTimestamp = true;

        // Element order matters to WCF: security first, then message encoding, with the transport
        // element added last.
        binding.Elements.Add(security);
        binding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap12, Encoding.UTF8));

        HttpsTransportBindingElement transport = new HttpsTransportBindingElement();
        transport.RequireClientCertificate = true;
        // Buffer and message limits are raised to Int32.MaxValue so large responses are not cut
        // off by the default quotas.
        transport.MaxBufferPoolSize = Int32.MaxValue;
        transport.MaxBufferSize = Int32.MaxValue;
        transport.MaxReceivedMessageSize = Int32.MaxValue;

        binding.Elements.Add(transport);

        return binding;

    }

    public MFKvitteringHentServicePortTypeClient startClientKvitteringHent()
    {
        MFKvitteringHentServicePortTypeClient client = new MFKvitteringHentServicePortTypeClient(CreateBindings(), CreateEndpointAddress());

        // Looked up in the store on each call, so this throws here if the client certificate is
        // missing.
        client.ClientCredentials.ClientCertificate.Certificate = GetClientCertificate();
        client.ClientCredentials.ServiceCertificate.DefaultCertificate = this.serviceCert;
        client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.Online;
        client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;


        return client;

    }

    public MFFordringIndberetServicePortTypeClient startClientFordringIndberet()
    {
        MFFordringIndberetServicePortTypeClient client = new MFFordringIndberetServicePortTypeClient(CreateBindings(), CreateEndpointAddress());

        client.ClientCredentials.ClientCertificate.Certificate = GetClientCertificate();
        client.ClientCredentials.ServiceCertificate.DefaultCertificate = this.serviceCert;
        client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.Online;
        client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;


        return client;

    }

    public MFUnderretSamlingHentServicePortTypeClient startClientUnderretSamlingHent()
    {
        MFUnderretSamlingHentServicePortTypeClient client = new MFUnderretSamlingHentServicePortTypeClient(CreateBindings(), CreateEndpointAddress());

        client.ClientCredentials.ClientCertificate.Certificate = GetClientCertificate();
        client.ClientCredentials.ServiceCertificate.DefaultCertificate = this.serviceCert;
        client.ClientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.Online;
        client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

        return client;

    }

    private System.ServiceModel.EndpointAddress CreateEndpointAddress()
    {
        // A non-empty forced DNS string overrides both the certificate's name and the url-derived
        // name.
        if (!Settings.ForceEndpointDNSString.Equals(""))
        {
            return new System.ServiceModel.EndpointAddress(new Uri(url), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(Settings.ForceEndpointDNSString), new System.ServiceModel.Channels.AddressHeader[0]);
        } else
        {
            if (!foundDns.Equals(""))
            {
                return new System.ServiceModel.EndpointAddress(new Uri(url), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(foundDns), new System.ServiceModel.Channels.AddressHeader[0]);
            }

            string[] urlsplits = url.Split('.');
            string dnsnavn = "http://" + urlsplits[urlsplits.Length - 2] + "." + urlsplits[urlsplits.Length - 1];
            Uri service1Uri = new Uri(dnsnavn);
            return new System.ServiceModel.EndpointAddress(new Uri(url), System.ServiceModel.EndpointIdentity.CreateDnsIdentity(service1Uri.DnsSafeHost), new System.ServiceModel.Channels.AddressHeader[0]);
        }
    }

    private X509Certificate2 GetClientCertificate()
    {
        // Reads the LocalMachine personal store, so the process needs read access to it.
        X509Store my = new X509Store(StoreName.My, StoreLocation.LocalMachine);

        my.Open(OpenFlags.ReadOnly);
        X509Certificate2Collection certs = my.Certificates;
        // validOnly false lets expired or untrusted certificates match too; the serial is first
        // normalised by cleanCertificateSerialNo.
        certs = my.Certificates.Find(X509FindType.FindBySerialNumber, cleanCertificateSerialNo(clientSerial), false);
        my.Close();
        // If several certificates share the serial, the first match is used.
        if (certs == null || certs.Count == 0 || certs[0] == null)
            throw new Exception("COULD NOT FIND CLIENT CERTIFICATE: " + clientSerial);
        return certs[0];
    }

    private X509Certificate2 GetServiceCertificate()
    {
        foundDns = "";
        X509Store my = new X509Store(StoreName.My, StoreLocation.LocalMachine);

        my.Open(OpenFlags.ReadOnly);
        X509Certificate2Collection certs = my.Certificates;
        certs = my.Certificates.Find(X509FindType.FindBySerialNumber, cleanCertificateSerialNo(serviceSerial), false);
        my.Close();
        if (certs == null || certs.Count == 0 || certs[0] == null)
            throw new Exception("COULD NOT FIND SERVER CERTIFICATE: " + serviceSerial);

        try
        {
            // Failures are swallowed so a certificate without a readable DNS name still works,
            // leaving the url-based fallback in force.
            foundDns = certs[0].GetNameInfo(X509NameType.DnsName, false);
        } catch (Exception)
        {

        }

        return certs[0];
    }

    private string cleanCertificateSerialNo(string serial)
    {
        // Strips every non-hex character and uppercases the rest, e.g. "01 ab:cd" becomes
        // "01ABCD", matching the form FindBySerialNumber compares against.
        return new Regex("[^a-fA-F0-9]").Replace(serial, string.Empty).ToUpper();
    }

}
