/*
 * Holds one filter condition of an export line: the field it restricts, a type and a value, and a
 * relation to a field of another line and table.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Web;

  class CISExportLineFilter
  {
    public string DataStream { get; set; }
    public int LineNo { get; set; }
    public int TableNo { get; set; }
    public int RelationToLineNo { get; set; }
    public int FieldNo { get; set; }
    public int Type { get; set; }
    public string Value { get; set; }
    public int RelationToTableNo { get; set; }
    public int RelationToFieldNo { get; set; }
    public string SQLFieldName { get; set; }
    public string SQLRelationToFieldName { get; set; }

    public string Key
    {
      get
      {
        // Joins five parts with hyphens; for example "S1", 20, 18, 10 and 1 give "S1-20-18-10-1".
        // Type and Value are not part of the key, so two filters on the same field share one key.
        return DataStream + "-" + LineNo + "-" + TableNo + "-" + RelationToLineNo + "-" + FieldNo;
      }
    }

    public override string ToString()
    {
      string strResult = "FILTER = ";
      strResult += this.DataStream + " :::: " +
        this.LineNo + " :::: " +
        this.TableNo + " :::: " +
        this.RelationToLineNo + " :::: " +
        this.FieldNo + " :::: " +
        this.Type + " :::: " +
        this.Value + " :::: " +
        this.RelationToTableNo + " :::: " +
        this.RelationToFieldNo + " :::: " +
        this.SQLFieldName + " :::: " +
        this.SQLRelationToFieldName + " ::::  << " + System.Environment.NewLine;
      return strResult;
    }
  }
}
