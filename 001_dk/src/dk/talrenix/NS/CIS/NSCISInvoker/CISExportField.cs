/*
 * Describes one field of an export line: its numbers, its SQL and XML names, and flags for sorting
 * key, primary key and XML export.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Web;

  class CISExportField
  {
    public string Key
    {
      get
      {
        // Joins stream, line and order with hyphens; for example "S1", 10 and 2 give "S1-10-2".
        return DataStream + "-" + LineNo + "-" + Order;
      }
    }
    public string DataStream { get; set; }
    public int LineNo { get; set; }
    public int TableNo { get; set; }
    public int Order { get; set; }
    public int FieldNo { get; set; }
    public string SqlFieldName { get; set; }
    public string XMLFieldName { get; set; }
    public Boolean SortingKey { get; set; }
    public Boolean PrimaryKey { get; set; }
    public Boolean ExportToXML { get; set; }
    public string XMLOptionValues { get; set; }
  }
}
