/*
 * Records the result of one export run of a data stream: its status and error text, row count,
 * date and time, the range of entry numbers covered, a checksum, and receiver and job details.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Web;

  class CISTransactionLog
  {
    public int EntryNo { get; set; }
    public string DataStream { get; set; }
    public int ExportStatus { get; set; }
    public string ExportErrorDescription { get; set; }
    public int Noofrowsexported { get; set; }
    public DateTime ExportDate { get; set; }
    public DateTime ExportTime { get; set; }
    public int FromEntryNo { get; set; }
    public int ToEntryNo { get; set; }
    public int Type { get; set; }
    public string CheckSum { get; set; }
    public string ReceiverId { get; set; }
    public int BatchJobType { get; set; }
  }
}
