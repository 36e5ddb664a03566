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
using System.ServiceModel;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;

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
            ServiceHost serviceHost = new ServiceHost(type);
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
