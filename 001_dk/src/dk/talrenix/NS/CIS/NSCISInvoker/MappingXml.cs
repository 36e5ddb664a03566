/*
 * Produces the two inputs a LINQ to SQL DataContext needs to reach one company's tables: an
 * external XML mapping and a SQL Server connection string. GetMappingXml builds the mapping
 * entirely in memory. It binds six CLR entity types to tables whose names start with a company
 * code and a dollar sign, so the same classes work against whichever company's tables the prefix
 * selects. GetConnectionString builds the matching connection string for a server and database.
 * The two methods share no state and can be called in any order, and neither opens a connection or
 * touches the database.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    using System;
    using System.Xml.Linq;
    
    /// <summary>
    /// Holds no fields, so one instance can be reused for any number of databases or companies, and
    /// calls never affect each other.
    /// </summary>
    internal class MappingXml
    {
        /// <summary>
        /// Builds a new XDocument on every call from the parameters alone. The database value
        /// becomes the Database Name attribute, and regnskab is prefixed to every table name. For
        /// regnskab "X" the setup table maps to "X$CIS Setup" and the log to "X$CIS Transaction
        /// Log". An empty or null regnskab gives "$CIS Setup", because string concatenation treats
        /// null as empty. A null database throws ArgumentNullException from the XAttribute
        /// constructor.
        /// </summary>
        public XDocument GetMappingXml(string server, string database, string regnskab)
        {
            // This is the LINQ to SQL external mapping namespace, and every element below is
            // qualified with it. A mapping reader looks for Database, Table, Type and Column only
            // in this namespace, so changing it would leave the document unrecognised.
            XNamespace ns = "http://schemas.microsoft.com/linqtosql/mapping/2007";

            // Standalone UTF-8 declaration. It only shapes the text produced when the document is
            // saved or written, not the element tree itself.
            XDeclaration xmlDeclaration = new XDeclaration("1.0", "utf-8", "yes");

            // Each Table names a SQL table, and its Type gives the full CLR class name that rows
            // become. Each Column pairs a SQL column (Name) with a class property (Member), and
            // both must match exactly, including names such as "Entry No_". Columns without DbType
            // have their SQL type inferred from the member. Entry No_ is a key and IsDbGenerated,
            // so the database assigns it on insert. Export Line, Export Field and Export Line
            // Filter have composite keys of two, four and five columns. Data Stream maps to
            // DataStreamCode in CISExportLine but to DataStream elsewhere.
            XDocument xDocument =
            new XDocument(
            xmlDeclaration,
            new XElement(ns + "Database", new XAttribute("Name", database),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Setup"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISSetup"),
                        new XElement(ns + "Column", new XAttribute("Name", "Key"), new XAttribute("Member", "Key"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "NS CIS Invoker Url"), new XAttribute("Member", "NSCISInvokerUrl")),
                        new XElement(ns + "Column", new XAttribute("Name", "Oedup Webservice Url"), new XAttribute("Member", "OedupWebserviceUrl")),
                        new XElement(ns + "Column", new XAttribute("Name", "Oedup Username"), new XAttribute("Member", "OedupUsername")),
                        new XElement(ns + "Column", new XAttribute("Name", "Oedup Password"), new XAttribute("Member", "OedupPassword")),
                        new XElement(ns + "Column", new XAttribute("Name", "Oedup Partner Agreement"), new XAttribute("Member", "OedupPartnerAgreement")))),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Transaction Log"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISTransactionLog"),
                        new XElement(ns + "Column", new XAttribute("Name", "Entry No_"), new XAttribute("Member", "EntryNo"), new XAttribute("DbType", "int"), new XAttribute("IsPrimaryKey", "True"), new XAttribute("IsDbGenerated", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Data Stream"), new XAttribute("Member", "DataStream")),
                        new XElement(ns + "Column", new XAttribute("Name", "Export Status"), new XAttribute("Member", "ExportStatus"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Export Error Description"), new XAttribute("Member", "ExportErrorDescription")),
                        new XElement(ns + "Column", new XAttribute("Name", "No_ of rows exported"), new XAttribute("Member", "Noofrowsexported"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Export Date"), new XAttribute("Member", "ExportDate"), new XAttribute("DbType", "datetime")),
                        new XElement(ns + "Column", new XAttribute("Name", "Export Time"), new XAttribute("Member", "ExportTime"), new XAttribute("DbType", "datetime")),
                        new XElement(ns + "Column", new XAttribute("Name", "From Entry No_"), new XAttribute("Member", "FromEntryNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "To Entry No_"), new XAttribute("Member", "ToEntryNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Type"), new XAttribute("Member", "Type"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Check Sum"), new XAttribute("Member", "CheckSum")),
                        new XElement(ns + "Column", new XAttribute("Name", "ReceiverId"), new XAttribute("Member", "ReceiverId")),
                        new XElement(ns + "Column", new XAttribute("Name", "Batch Job Type"), new XAttribute("Member", "BatchJobType"), new XAttribute("DbType", "int")))),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Data Stream"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISDataStream"),
                        new XElement(ns + "Column", new XAttribute("Name", "Code"), new XAttribute("Member", "Code"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Description"), new XAttribute("Member", "Description")),
                        new XElement(ns + "Column", new XAttribute("Name", "Type"), new XAttribute("Member", "Type"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Active"), new XAttribute("Member", "Active"), new XAttribute("DbType", "tinyint")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last Export Status"), new XAttribute("Member", "LastExportStatus"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last Export Error Description"), new XAttribute("Member", "LastErrorDescription")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last No_ of Rows Exported"), new XAttribute("Member", "LastNoofRowsExported"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last Export Date"), new XAttribute("Member", "LastExportDate"), new XAttribute("DbType", "datetime")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last Export Time"), new XAttribute("Member", "LastExportTime"), new XAttribute("DbType", "datetime")),
                        new XElement(ns + "Column", new XAttribute("Name", "Alias Type"), new XAttribute("Member", "AliasType")),
                        new XElement(ns + "Column", new XAttribute("Name", "Alias Value"), new XAttribute("Member", "AliasValue")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last Check Sum"), new XAttribute("Member", "LastCheckSum")),
                        new XElement(ns + "Column", new XAttribute("Name", "Last To Entry No_"), new XAttribute("Member", "LastToEntryNo"), new XAttribute("DbType", "int")))),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Export Line"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISExportLine"),
                        new XElement(ns + "Column", new XAttribute("Name", "Data Stream"), new XAttribute("Member", "DataStreamCode"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Line No_"), new XAttribute("Member", "LineNo"), new XAttribute("IsPrimaryKey", "True"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Table No_"), new XAttribute("Member", "TableNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Indentation"), new XAttribute("Member", "Indentation"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Relates To Line No_"), new XAttribute("Member", "RelatesToLineNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "SQL Table Name"), new XAttribute("Member", "SqlTableName")),
                        new XElement(ns + "Column", new XAttribute("Name", "XML Table Name"), new XAttribute("Member", "XMLTableName")),
                        new XElement(ns + "Column", new XAttribute("Name", "XML Root Name"), new XAttribute("Member", "XMLRootName")))),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Export Field"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISExportField"),
                        new XElement(ns + "Column", new XAttribute("Name", "Data Stream"), new XAttribute("Member", "DataStream"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Line No_"), new XAttribute("Member", "LineNo"), new XAttribute("IsPrimaryKey", "True"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Table No_"), new XAttribute("Member", "TableNo"), new XAttribute("IsPrimaryKey", "True"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Order"), new XAttribute("Member", "Order"), new XAttribute("IsPrimaryKey", "True"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Field No_"), new XAttribute("Member", "FieldNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Sorting Key"), new XAttribute("Member", "SortingKey"), new XAttribute("DbType", "tinyint")),
                        new XElement(ns + "Column", new XAttribute("Name", "Primary Key"), new XAttribute("Member", "PrimaryKey"), new XAttribute("DbType", "tinyint")),
                        new XElement(ns + "Column", new XAttribute("Name", "Export to XML"), new XAttribute("Member", "ExportToXML"), new XAttribute("DbType", "tinyint")),
                        new XElement(ns + "Column", new XAttribute("Name", "SQL Field Name"), new XAttribute("Member", "SqlFieldName")),
                        new XElement(ns + "Column", new XAttribute("Name", "XML Field Name"), new XAttribute("Member", "XMLFieldName")),
                        new XElement(ns + "Column", new XAttribute("Name", "XML Option Values"), new XAttribute("Member", "XMLOptionValues")))),
                new XElement(ns + "Table", new XAttribute("Name", regnskab + "$CIS Export Line Filter"),
                    new XElement(ns + "Type", new XAttribute("Name", "dk.talrenix.NS.CIS.NSCISInvoker.CISExportLineFilter"),
                        new XElement(ns + "Column", new XAttribute("Name", "Data Stream"), new XAttribute("Member", "DataStream"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Line No_"), new XAttribute("Member", "LineNo"), new XAttribute("DbType", "int"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Table No_"), new XAttribute("Member", "TableNo"), new XAttribute("DbType", "int"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Relation To Line No_"), new XAttribute("Member", "RelationToLineNo"), new XAttribute("DbType", "int"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Field No_"), new XAttribute("Member", "FieldNo"), new XAttribute("DbType", "int"), new XAttribute("IsPrimaryKey", "True")),
                        new XElement(ns + "Column", new XAttribute("Name", "Type"), new XAttribute("Member", "Type"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Value"), new XAttribute("Member", "Value")),
                        new XElement(ns + "Column", new XAttribute("Name", "Relation To Table No_"), new XAttribute("Member", "RelationToTableNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "Relation To Field No_"), new XAttribute("Member", "RelationToFieldNo"), new XAttribute("DbType", "int")),
                        new XElement(ns + "Column", new XAttribute("Name", "SQL Field Name"), new XAttribute("Member", "SQLFieldName")),
                        new XElement(ns + "Column", new XAttribute("Name", "SQL Relation To Field Name"), new XAttribute("Member", "SQLRelationToFieldName"))))));
            
            // The caller gets the document itself, not a mapping source, and must load it into a
            // reader itself. Because the tree is rebuilt on each call, edits to one returned
            // document never carry into later calls.
            return xDocument;
        }
        /// <summary>
        /// Builds a SQL Server connection string that logs in with the Windows identity of the
        /// running process (Trusted_Connection) instead of a user name and password. Persist
        /// Security Info=False keeps security-sensitive settings out of the connection string once
        /// the connection is open.
        /// </summary>
        public string GetConnectionString(string server, string database)
        {
            // For server "S" and database "D" this returns "Data Source=S;Initial
            // Catalog=D;Trusted_Connection=true;Persist Security Info=False". Both values are
            // concatenated as given. The catalog here and the Database name in GetMappingXml agree
            // only when callers pass the same value to both methods.
            return "Data Source=" + server + ";Initial Catalog=" + database + ";Trusted_Connection=true;Persist Security Info=False";
        }
    }
}
