// Stand-in for IIS: hosts a folder laid out as an IIS web application (Web.config, bin/) in an
// ASP.NET application domain and opens a ServiceHost for each <service> of its Web.config, at the
// base address the service names there. It also sets what the Windows host gave for free: fonts
// for PDFsharp.
// Usage: mono 001_dk/bin/IisHost.exe 001_dk
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;

/// <summary>
/// Runs the site's WCF services in one long-lived process: Main makes an ASP.NET application domain
/// over the folder and calls Open in it, which starts every configured service at once, unlike IIS,
/// which starts a service on its first request through its .svc file. When an endpoint uses
/// customBinding, IisServiceHost skips the base configuration, so of the service's behaviour only
/// serviceCredentials takes effect, where WCF would apply every element of that behaviour.
/// </summary>
public class IisHost : MarshalByRefObject
{
    private readonly List<ServiceHost> hosts = new List<ServiceHost>();

    public static void Main(string[] args)
    {
        string site = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
        IisHost host = (IisHost)ApplicationHost.CreateApplicationHost(typeof(IisHost), "/", site);
        foreach (string address in host.Open())
            Console.WriteLine("Listening at " + address);
        Thread.Sleep(Timeout.Infinite);
    }

    public string[] Open()
    {
        PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

        string site = HttpRuntime.AppDomainAppPath;
        List<Assembly> assemblies = Directory.GetFiles(Path.Combine(site, "bin"), "*.dll")
            .Select(file => Assembly.Load(AssemblyName.GetAssemblyName(file))).ToList();

        XElement services = XDocument.Load(Path.Combine(site, "Web.config")).Root.Element("system.serviceModel").Element("services");
        foreach (XElement service in services.Elements("service"))
        {
            string name = (string)service.Attribute("name");
            Type type = assemblies.Select(assembly => assembly.GetType(name)).First(found => found != null);
            ServiceHost serviceHost = new IisServiceHost(type, service);
            serviceHost.Open();
            hosts.Add(serviceHost);
        }
        return hosts.SelectMany(serviceHost => serviceHost.BaseAddresses).Select(address => address.ToString()).ToArray();
    }

    public override object InitializeLifetimeService()
    {
        return null;
    }
}

/// <summary>
/// A ServiceHost configured from Web.config, except that Mono reads no elements of a
/// customBinding: an endpoint with one is built here from the binding's configuration
/// (security authenticationMode="MutualCertificate", textMessageEncoding, httpTransport), with
/// the serviceCredentials of the service's behaviour.
/// </summary>
public class IisServiceHost : ServiceHost
{
    private readonly XElement service;

    public IisServiceHost(Type type, XElement service)
    {
        this.service = service;
        InitializeDescription(type, new UriSchemeKeyedCollection());
    }

    protected override void ApplyConfiguration()
    {
        if (service.Elements("endpoint").All(endpoint => (string)endpoint.Attribute("binding") != "customBinding"))
        {
            base.ApplyConfiguration();
            return;
        }
        XElement serviceModel = service.Parent.Parent;
        foreach (XElement address in service.Descendants("baseAddresses").Elements("add"))
            AddBaseAddress(new Uri((string)address.Attribute("baseAddress")));
        foreach (XElement endpoint in service.Elements("endpoint"))
        {
            XElement binding = serviceModel.Element("bindings").Element("customBinding").Elements("binding")
                .Single(found => (string)found.Attribute("name") == (string)endpoint.Attribute("bindingConfiguration"));
            AddServiceEndpoint((string)endpoint.Attribute("contract"), CreateBinding(binding), (string)endpoint.Attribute("address"));
        }

        XElement credentials = serviceModel.Element("behaviors").Element("serviceBehaviors").Elements("behavior")
            .Single(found => (string)found.Attribute("name") == (string)service.Attribute("behaviorConfiguration")).Element("serviceCredentials");
        XElement certificate = credentials.Element("serviceCertificate");
        System.ServiceModel.Description.ServiceCredentials behavior = new System.ServiceModel.Description.ServiceCredentials();
        Description.Behaviors.Add(behavior);
        behavior.ServiceCertificate.SetCertificate(Parse<StoreLocation>(certificate, "storeLocation"), Parse<StoreName>(certificate, "storeName"),
            Parse<X509FindType>(certificate, "x509FindType"), (string)certificate.Attribute("findValue"));
        behavior.ClientCertificate.Authentication.CertificateValidationMode =
            Parse<X509CertificateValidationMode>(credentials.Element("clientCertificate").Element("authentication"), "certificateValidationMode");
    }

    private static T Parse<T>(XElement element, string attribute)
    {
        return (T)Enum.Parse(typeof(T), (string)element.Attribute(attribute));
    }

    /// <summary>
    /// Only security, textMessageEncoding and httpTransport are built, and most of their attributes
    /// are ignored: the encoding is always UTF-8 and the transport keeps defaults such as its
    /// message size limit, whereas WCF reads those attributes and accepts more elements.
    /// </summary>
    private static Binding CreateBinding(XElement configuration)
    {
        List<BindingElement> elements = new List<BindingElement>();
        foreach (XElement element in configuration.Elements())
        {
            switch (element.Name.LocalName)
            {
                case "security":
                    if ((string)element.Attribute("authenticationMode") != "MutualCertificate")
                        throw new NotSupportedException("authenticationMode " + (string)element.Attribute("authenticationMode"));
                    // Built from two X.509 token parameters: Mono lacks the MutualCertificate helpers.
                    AsymmetricSecurityBindingElement security = new AsymmetricSecurityBindingElement(
                        new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.Never),
                        new X509SecurityTokenParameters(X509KeyIdentifierClauseType.Any, SecurityTokenInclusionMode.AlwaysToRecipient));
                    security.DefaultAlgorithmSuite = (SecurityAlgorithmSuite)typeof(SecurityAlgorithmSuite).GetProperty((string)element.Attribute("defaultAlgorithmSuite")).GetValue(null);
                    security.MessageSecurityVersion = (MessageSecurityVersion)typeof(MessageSecurityVersion).GetProperty((string)element.Attribute("messageSecurityVersion")).GetValue(null);
                    elements.Add(security);
                    break;
                case "textMessageEncoding":
                    elements.Add(new TextMessageEncodingBindingElement((MessageVersion)typeof(MessageVersion).GetProperty((string)element.Attribute("messageVersion")).GetValue(null), System.Text.Encoding.UTF8));
                    break;
                case "httpTransport":
                    elements.Add(new HttpTransportBindingElement());
                    break;
                default:
                    throw new NotSupportedException("customBinding element " + element.Name.LocalName);
            }
        }
        return new CustomBinding(elements);
    }
}
