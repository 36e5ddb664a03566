/*
 * Models one export line as a node in a tree. Each line holds its fields, filters and sub-lines,
 * and can point back to its parent and its data stream. Key and KeyRelatesTo build text keys from
 * the stream code and line numbers, so a line can be matched to the line it relates to.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System.Collections.Generic;
  using System.Web;

  class CISExportLine
  {
    public CISDataStream DataStream;
    public CISExportLine parentLine;
    public List<CISExportLine> subLines;
    public List<CISExportField> fields;
    public List<CISExportLineFilter> filters;
    public CISExportLine()
    {
      fields = new List<CISExportField>();
      subLines = new List<CISExportLine>();
      filters = new List<CISExportLineFilter>();
      parentLine = null;
    }
    public void AddField(CISExportField field)
    {
      fields.Add(field);
    }
    public void AddSubLine(CISExportLine line)
    {
      subLines.Add(line);
    }

    public void AddFilter(CISExportLineFilter filter)
    {
      this.filters.Add(filter);
    }

    public string Key
    {
      get
      {
        return DataStreamCode + "-" + LineNo;
      }
    }
    public string KeyRelatesTo
    {
      get
      {
        return DataStreamCode + "-" + RelatesToLineNo;
      }
    }
    public string Alias { get { return XMLTableName; } }
    public string DataStreamCode { get; set; }
    public int LineNo { get; set; }
    public int TableNo { get; set; }
    public int Indentation { get; set; }
    public int RelatesToLineNo { get; set; }
    public string SqlTableName { get; set; }
    public string XMLTableName { get; set; }
    public string XMLRootName { get; set; }
  }
}
