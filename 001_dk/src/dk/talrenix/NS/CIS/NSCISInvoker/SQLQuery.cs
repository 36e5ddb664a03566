/*
 * Builds the text of a SQL Server SELECT statement from fragments collected through the Add
 * methods, then appends a FOR XML PATH clause so the query returns XML. Fragments are only stored
 * in lists until GetStatement joins them, so the Add calls can come in any order before it. Sub
 * queries are nested SQLQuery objects that GetStatement renders recursively as parenthesised
 * columns after the plain select fields. The main query and a sub query differ only in whether ",
 * TYPE" ends the FOR XML clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    class SQLQuery
    {
        /// <summary>
        /// Each list holds SQL fragments exactly as given, and GetStatement joins them as raw text.
        /// </summary>
        private List<string> SelectFieldList;
        private List<string> FromTableList;
        private List<string> WhereClauseList;
        private List<string> JoinList;
        private List<string> OrderByList;
        private String _entryNoField;

        /// <summary>
        /// Rendered inside the SELECT list, each wrapped in parentheses, so every sub query becomes
        /// one extra output column.
        /// </summary>
        private List<SQLQuery> SubQueryList;

        // XML variable names
        public String _XmlElement;
        public String _XmlRoot;

        /// <summary>
        /// When false, GetStatement appends ", TYPE", so FOR XML yields an xml value that nests as
        /// XML inside an outer query.
        /// </summary>
        public Boolean _IsMainQuery;


        public SQLQuery()
        {
            SelectFieldList = new List<string>();
            FromTableList = new List<string>();
            WhereClauseList = new List<string>();
            JoinList = new List<string>();
            OrderByList = new List<string>();
            _entryNoField = null;

            SubQueryList = new List<SQLQuery>();
        }

        /// <summary>
        /// The first non-null value wins: later calls return false and leave the field unchanged,
        /// but a null value keeps the slot open.
        /// </summary>
        public Boolean SetEntryNoField(String value)
        {
            if (_entryNoField == null)
            {
                _entryNoField = value;
                return true;
            }
            return false;
        }
        public String EntryNoField
        {
            get
            {
                return _entryNoField;
            }
        }


        public void AddOrderBy(String s)
        {
            OrderByList.Add(s);
        }
        public void AddSelectField(String s)
        {
            SelectFieldList.Add(s);
        }
        public void AddFromTable(String s)
        {
            FromTableList.Add(s);
        }
        public void AddWhereClause(String s)
        {
            WhereClauseList.Add(s);
        }
        public void AddJoin(String s)
        {
            JoinList.Add(s);
        }
        public void AddSubQuery(SQLQuery s)
        {
            SubQueryList.Add(s);
        }


        /**
         *  Returns the SQL Query as a string that would be inserted withing a parenthesis when used as a sub query
         */
        public String GetStatement()
        {
            String sql = "";
            int index = 0;

            // Build the SELECT statement
            sql = "SELECT ";
            // Commas go only between fields, so ["A","B"] gives "A,B" with no trailing comma.
            foreach (String s in SelectFieldList)
            {
                index++;
                if (index == SelectFieldList.Count())
                {
                    sql += s;
                }
                else
                {
                    sql += s + ",";
                }
            }
            // A separating comma is needed only when plain fields are followed by sub queries;
            // either list alone needs none.
            if (SelectFieldList.Count > 0 && SubQueryList.Count > 0){
                sql += ",";
            }
            sql += Environment.NewLine;
            index=0;
            foreach (SQLQuery s in SubQueryList)
            {
                index++;
                if (index == SubQueryList.Count())
                {
                    sql += "(" + s.GetStatement() + ")";
                }
                else
                {
                    sql += "(" + s.GetStatement() + "),";
                }
            }

            sql += Environment.NewLine;

            // Build the FROM list
            sql += "FROM ";
            // FROM entries are concatenated with nothing between them.
            foreach (String s in FromTableList)
            {
                sql += s;
            }
            // Each join goes on its own line after the FROM entries, so its text must carry its
            // own JOIN keyword and condition.
            foreach (String join in JoinList)
            {
                sql += Environment.NewLine;
                sql += join;
            }

            // Build WHERE Statement
            if (WhereClauseList.Count() > 0)
            {
                sql += Environment.NewLine;

                sql += "WHERE ";
                index = 0;
                // Conditions are joined with AND: ["a=1","b=2"] gives "WHERE  a=1 AND b=2", while
                // a single condition gets no leading space.
                foreach (String s in WhereClauseList)
                {
                    index++;
                    if (WhereClauseList.Count() == 1)
                    {
                        sql += s;
                    }
                    else if (index == WhereClauseList.Count())
                    {
                        sql += " " + s;
                    }
                    else
                    {
                        sql += " " + s + " AND";
                    }
                }
            }

            // Create ORDER BY list
            if (OrderByList.Count() > 0)
            {
                index = 0;
                // The first entry opens the ORDER BY line, and each later entry is appended after
                // ", ".
                foreach (String s in OrderByList)
                {
                    index++;
                    // Make the first one make a new line and add ORDER BY
                    if (index == 1)
                    {
                        sql += Environment.NewLine;
                        sql += "ORDER BY " + s;
                    }
                    // Make the rest to be added without a new line
                    else
                    {
                        sql += ", " + s;
                    }
                }
            }

            // take the built sql query and make it output as XML
            string mySQL = sql;
            // The element and root names sit inside single-quoted literals, so their quotes are
            // doubled first.
            sql = mySQL + Environment.NewLine + "FOR XML PATH('" + EscapeLiteral(_XmlElement) + "'), ROOT('" + EscapeLiteral(_XmlRoot) + "')";

            if (!_IsMainQuery)
            {
                sql += ", TYPE";
            }

            return sql;
        }

        private static String EscapeLiteral(String value)
        {
            // Null is returned unchanged; otherwise each single quote is doubled, so a'b becomes
            // a''b.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
