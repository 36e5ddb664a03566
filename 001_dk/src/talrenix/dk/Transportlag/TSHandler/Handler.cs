namespace talrenix.dk.Transportlag.TSHandler
{
    using System;
    using System.Configuration;
    using System.Security;
    using System.Xml;

    /// <summary>
    /// Helpers of the transport layer: settings from the appSettings of Web.config, escaping of
    /// text put into XML, and reading a value out of an XML answer.
    /// </summary>
    public class Handler
    {
        /// <summary>The value of the setting; an absent key throws.</summary>
        public string CONFIGHandler_GetKeyValue(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                throw new ConfigurationErrorsException("The appSettings key '" + key + "' is missing in Web.config");
            }
            return value;
        }

        /// <summary>The value of the setting, or "" when the key is absent.</summary>
        public string CONFIGHandler_GetKeyValueOrEmptyString(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>Replaces &amp;, &lt;, &gt;, " and ' by their entity references.</summary>
        public string ReplaceXmlEntityReferences(string text)
        {
            return SecurityElement.Escape(text);
        }

        /// <summary>
        /// The text of the first element (kind "Node") or attribute (any other kind) named name in
        /// the answer, or "" when there is none.
        /// </summary>
        public string XMLHandler_GetInfo(XmlNode node, string kind, string name)
        {
            XmlNode found = kind == "Node"
                ? node.SelectSingleNode("descendant-or-self::*[local-name()='" + name + "']")
                : node.SelectSingleNode("descendant-or-self::*/@*[local-name()='" + name + "']");
            return found == null ? "" : found.InnerText;
        }
    }
}
