/*
 * Reads the ForceEndpointDNSString app setting from application configuration on first use and
 * keeps it in a static field for later reads.
 */
using System;
using System.Configuration;

public class Settings
{
    private static string m_ForceEndpointDNSString = "";
    public static string ForceEndpointDNSString
    {
        get
        {
            // An empty value counts as not yet loaded, so an empty setting is looked up again on
            // every access.
            if (m_ForceEndpointDNSString.Equals(""))
            {
                m_ForceEndpointDNSString = ConfigurationManager.AppSettings["ForceEndpointDNSString"].ToString();
            }
            return Settings.m_ForceEndpointDNSString;
        }
    }
    public Settings()
    {
    }
}
