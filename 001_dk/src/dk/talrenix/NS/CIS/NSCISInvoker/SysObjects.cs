/*
 * Holds a pair of text values, a name and a type.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Web;

  class SysObjects
  {
    public string Name { get; set; }
    public string Type { get; set; }
  }
}
