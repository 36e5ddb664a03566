// Stand-in for IIS's configuration API (Microsoft.Web.Administration, not served): only the members
// the services call. The one site, "Default Web Site", is the web application this process hosts
// (HttpRuntime.AppDomainAppPath); a path's configuration is read from the Web.config files along it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Reads only the hosted application's Web.config files, not IIS's server-wide configuration,
    /// so a value set only at server level is seen here as its schema default.
    /// </summary>
    public class ServerManager : IDisposable
    {
        private const string SiteName = "Default Web Site";

        public Configuration GetWebConfiguration(string siteAndPath)
        {
            if (!siteAndPath.StartsWith(SiteName, StringComparison.OrdinalIgnoreCase))
                throw new FileNotFoundException("Unknown site: " + siteAndPath);

            // Web.config files from the site root down to the folder the path names, the nearest last.
            List<XDocument> files = new List<XDocument>();
            string folder = HttpRuntime.AppDomainAppPath;
            string[] segments = siteAndPath.Substring(SiteName.Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; ; i++)
            {
                string file = Path.Combine(folder, "Web.config");
                if (File.Exists(file))
                    files.Add(XDocument.Load(file));
                if (i == segments.Length || !Directory.Exists(Path.Combine(folder, segments[i])))
                    break;
                folder = Path.Combine(folder, segments[i]);
            }
            return new Configuration(files);
        }

        public void Dispose()
        {
        }
    }

    public class Configuration
    {
        private readonly List<XDocument> files;

        internal Configuration(List<XDocument> files)
        {
            this.files = files;
        }

        public ConfigurationSection GetSection(string sectionPath)
        {
            string[] names = sectionPath.Split('/');
            List<XElement> found = files.Select(file => names.Aggregate(file.Root, (element, name) => element?.Element(name)))
                                        .Where(element => element != null).ToList();
            return new ConfigurationSection(names.Last(), found);
        }
    }

    public class ConfigurationElement
    {
        // IIS's schema defaults for the attributes read here, used when no Web.config sets them.
        private static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            { "requestLimits/maxAllowedContentLength", 30000000u },
            { "requestLimits/maxUrl", 4096u },
            { "requestLimits/maxQueryString", 2048u },
        };

        private readonly string name;
        private readonly List<XElement> elements;

        internal ConfigurationElement(string name, List<XElement> elements)
        {
            this.name = name;
            this.elements = elements;
        }

        public ConfigurationElement GetChildElement(string elementName)
        {
            return new ConfigurationElement(elementName, elements.Select(element => element.Element(elementName)).Where(element => element != null).ToList());
        }

        public object GetAttributeValue(string attributeName)
        {
            object defaultValue;
            // Only the three requestLimits attributes above can be read, and any other throws,
            // while IIS answers every attribute its schema defines.
            if (!Defaults.TryGetValue(name + "/" + attributeName, out defaultValue))
                throw new ArgumentException("Unknown attribute: " + name + "/" + attributeName);

            XAttribute attribute = elements.Select(element => element.Attribute(attributeName)).LastOrDefault(found => found != null);
            if (attribute == null)
                return defaultValue;
            return Convert.ChangeType(attribute.Value, defaultValue.GetType());
        }
    }

    public class ConfigurationSection : ConfigurationElement
    {
        internal ConfigurationSection(string name, List<XElement> elements) : base(name, elements)
        {
        }
    }
}
