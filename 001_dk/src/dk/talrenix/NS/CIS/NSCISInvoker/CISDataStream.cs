/*
 * Holds one data stream's export definition: its export lines, plus the settings and the results
 * of its last export. AddLine appends lines in call order and does not check for duplicates.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Collections.Generic;
  using System.Web;

  class CISDataStream
  {
    public List<CISExportLine> lines;
    public string regnskab;
    public CISDataStream()
    {
      // Both fields get non-null defaults here, so callers can add lines and append to regnskab
      // without a null check.
      lines = new List<CISExportLine>();
      regnskab = "";
    }

    public void AddLine(CISExportLine line)
    {
      lines.Add(line);
    }

    public string Code { get; set; }
    public string Description { get; set; }
    public int Type { get; set; }
    public Boolean Active { get; set; }
    public int LastExportStatus { get; set; }
    public string LastErrorDescription { get; set; }
    public int LastNoofRowsExported { get; set; }
    public DateTime LastExportDate { get; set; }
    public DateTime LastExportTime { get; set; }
    public string AliasType { get; set; }
    public string AliasValue { get; set; }
    public string LastCheckSum { get; set; }
    public int LastToEntryNo { get; set; }
  }
}
