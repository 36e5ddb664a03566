/*
 * Runs one command of the given CommandType against a server with Windows authentication and
 * returns the rows as a DataTable.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System.Data;
  using System.Data.SqlClient;

  class SQLHelper
  {

    // Gets table of cursor
    public DataTable SqlSelect(string sqlServer, string sqlDatabase,
                               string sqlStatement, CommandType cType,
                               string[] sqlParmNames, string[] sqlParmValues)
    {
      bool returnAsSql = false;
      DataTable dt = new DataTable();
      // SSPI uses the Windows identity of the process; the 10-second timeout applies to opening
      // the connection.
      string connectionString = "Data Source=" + sqlServer + @";Initial Catalog=" +
                sqlDatabase + @";Integrated Security=SSPI;Persist Security Info=False;Connect Timeout=10";




      SqlConnection conn = new SqlConnection(connectionString);
      conn.Open();

      SqlCommand cmd = new SqlCommand(sqlStatement, conn);
      cmd.CommandType = cType;
      // Names and values are paired by index, so sqlParmValues must be at least as long as
      // sqlParmNames. Each value is passed as a string.
      for (int i = 0; i < sqlParmNames.Length; i++)
      {
        cmd.Parameters.AddWithValue(sqlParmNames[i], sqlParmValues[i]);
      }
      SqlDataAdapter da = new SqlDataAdapter(cmd);
      da.ReturnProviderSpecificTypes = returnAsSql;

      try
      {
        da.Fill(dt);
      }
      finally
      {
        // The finally block closes the connection even when Fill throws.
        conn.Close();
      }
      da = null;
      cmd = null;
      conn = null;
      return dt;
    }
  }
}
