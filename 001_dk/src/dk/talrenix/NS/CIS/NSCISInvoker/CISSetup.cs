/*
 * Holds connection settings: a key, the invoker URL, and a web service URL with its user name,
 * password and partner agreement.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System.Web;

  class CISSetup
  {
    public string Key { get; set; }
    public string NSCISInvokerUrl { get; set; }
    public string OedupWebserviceUrl { get; set; }
    public string OedupUsername { get; set; }
    public string OedupPassword { get; set; }
    public string OedupPartnerAgreement { get; set; }
  }
}
