/*
 * Tests pieces of the NS CIS invoker: the SQL statement built for an export line with a related
 * subline, the translation of filter expressions into SQL conditions, the LINQ to SQL mapping
 * document, the MD5 helpers, and the upload to the Oedup service fixture. BuildQuery sets up a
 * data stream, a main line with fields and filters, and a customer subline. It then calls the
 * private BuildQueryDatastream by reflection and reads back the statement text. Sql tokenizes a
 * NavFilterString before asking it for SQL on one fixed field.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using dk.talrenix.NS.CIS.NSCISInvoker;
using Xunit;

namespace Backend.Tests
{
    public class NSCISTests : IClassFixture<OedupStandIn>
    {
        private static string Sql(string filter)
        {
            // Each expected translation starts with a space before the field, because every
            // comparison comes out prefixed that way.
            NavFilterString navFilter = new NavFilterString(filter);
            navFilter.Tokenize();
            return navFilter.GetSqlString("P.[Posting Date]");
        }

        private static CISExportField Field(string sql, string xml, bool sortingKey = false, bool primaryKey = false, string options = "")
        {
            // ExportToXML is always true here. The options string lists the texts of the option
            // values, in order, starting with value 0.
            return new CISExportField { SqlFieldName = sql, XMLFieldName = xml, SortingKey = sortingKey, PrimaryKey = primaryKey, ExportToXML = true, XMLOptionValues = options };
        }

        private static string BuildQuery(int entryNoFrom)
        {
            // LastToEntryNo 250 sets where the incremental query starts, and where the range query
            // stops.
            CISDataStream stream = new CISDataStream { Code = "POSTER", Type = 1, LastToEntryNo = 250, regnskab = "CRONUS" };
            CISExportLine main = new CISExportLine { DataStream = stream, LineNo = 10, XMLTableName = "Post", XMLRootName = "Poster", SqlTableName = "Cust_ Ledger Entry" };
            main.AddField(Field("Entry No_", "Entry No", sortingKey: true, primaryKey: true));
            // With options "Lukket,Åben", the Open column becomes a CASE that maps '0' to Lukket
            // and '1' to Åben.
            main.AddField(Field("Open", "Status", options: "Lukket,Åben"));
            main.AddField(Field("Amount (LCY)", "Amount (LCY)"));
            // Type 0 is a plain equality filter. The apostrophe in Kunde's comes out doubled in
            // the SQL literal.
            main.AddFilter(new CISExportLineFilter { Type = 0, SQLFieldName = "Document Type", Value = "Kunde's" });
            // Type 1 is a filter expression run through the same translator, so the ".." range
            // becomes a BETWEEN.
            main.AddFilter(new CISExportLineFilter { Type = 1, SQLFieldName = "Posting Date", Value = "2026-01-01..2026-12-31" });
            // Type 2 filters relate the subline's table to its parent line, and both relations are
            // joined with AND. The parent table is reselected under the alias Post20, that is Post
            // plus the subline's LineNo 20.
            CISExportLine customer = new CISExportLine { DataStream = stream, parentLine = main, LineNo = 20, RelatesToLineNo = 10, XMLTableName = "Debitor", SqlTableName = "Customer" };
            customer.AddField(Field("Name", "Name", sortingKey: true));
            customer.AddFilter(new CISExportLineFilter { Type = 2, SQLFieldName = "No_", SQLRelationToFieldName = "Customer No_" });
            customer.AddFilter(new CISExportLineFilter { Type = 2, SQLFieldName = "Currency Code", SQLRelationToFieldName = "Currency Code" });
            main.AddSubLine(customer);

            // Reaches a private instance method by name, so renaming it or changing its parameters
            // breaks this helper at run time.
            MethodInfo build = typeof(NSCISInvoker).GetMethod("BuildQueryDatastream", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((SQLQuery)build.Invoke(new NSCISInvoker(), new object[] { stream, main, entryNoFrom })).GetStatement();
        }

        [Fact]
        public void BuildQueryDatastreamMakesTheStatementOfALineWithItsSubline()
        {
            string nl = Environment.NewLine;
            // The subline becomes a correlated subquery: it rejoins the parent on its primary key
            // Entry No_, left-joins Customer, and returns typed XML under PATH 'Debitor' with an
            // empty ROOT.
            string sub = "SELECT Debitor.[Name] AS Name" + nl + nl
                + "FROM [CRONUS$Cust_ Ledger Entry] AS Post20" + nl
                + "LEFT JOIN [CRONUS$Customer] AS Debitor ON (Debitor.[No_] = Post20.[Customer No_]) AND (Debitor.[Currency Code] = Post20.[Currency Code])" + nl
                + "WHERE Post.[Entry No_] = Post20.[Entry No_]" + nl
                + "FOR XML PATH('Debitor'), ROOT(''), TYPE";
            string incremental = BuildQuery(0);
            // XML names lose spaces and punctuation, so "Entry No" becomes EntryNo and "Amount
            // (LCY)" becomes AmountLCY. With entryNoFrom 0, the query keeps entries above
            // LastToEntryNo and orders by the sorting key's alias. The double spaces after WHERE
            // and before the range condition are part of the expected text.
            Assert.Equal("SELECT Post.[Entry No_] AS EntryNo,case when Post.[Open] = '0' then 'Lukket' when Post.[Open] = '1' then 'Åben' end AS Status,Post.[Amount (LCY)] AS AmountLCY," + nl
                + "(" + sub + ")" + nl
                + "FROM [CRONUS$Cust_ Ledger Entry] AS Post" + nl
                + "WHERE  Post.[Entry No_] > 250 AND Post.[Document Type] = 'Kunde''s' AND  Post.[Posting Date] BETWEEN '2026-01-01' AND '2026-12-31'" + nl
                + "ORDER BY EntryNo" + nl
                + "FOR XML PATH('Post'), ROOT('Poster')", incremental);

            // A nonzero entryNoFrom turns the query into a closed range instead: 100 gives entries
            // from 100 through 250.
            Assert.Contains("WHERE  Post.[Entry No_] <= 250 AND Post.[Entry No_] >= 100 AND Post.[Document Type]", BuildQuery(100));
        }

        [Fact]
        public void NavFilterStringTranslatesFilterExpressions()
        {
            // Traced cases: ".." gives BETWEEN, and "A..|..B" splits into two open ranges joined
            // by OR. "@ab*" becomes LIKE with '*' as '%', and '?' becomes '_'. "|" gives OR, "&"
            // gives AND, and parentheses are kept. An apostrophe in a value is doubled.
            Assert.Equal(" P.[Posting Date] BETWEEN 'A' AND 'B'", Sql("A..B"));
            Assert.Equal(" P.[Posting Date] >= 'A' OR  P.[Posting Date] <= 'B'", Sql("A..|..B"));
            Assert.Equal(" P.[Posting Date] LIKE 'ab%'", Sql("@ab*"));
            Assert.Equal(" P.[Posting Date] < '5'", Sql("<5"));
            Assert.Equal(" P.[Posting Date] <> 'X'", Sql("<>X"));
            Assert.Equal(" P.[Posting Date] LIKE 'Ab%_'", Sql("Ab*?"));
            Assert.Equal(" P.[Posting Date] = 'A' OR  P.[Posting Date] = 'B'", Sql("A|B"));
            Assert.Equal("( P.[Posting Date] >= '1' AND  P.[Posting Date] <= '9') OR  P.[Posting Date] = 'O''Hara'", Sql("(>=1&<=9)|O'Hara"));
        }

        [Fact]
        public void MappingXmlMapsEveryColumnOfTheEntities()
        {
            // Only the last two arguments are given values here.
            XDocument mapping = new MappingXml().GetMappingXml("", "NAVDB", "CRONUS");
            MetaModel model = XmlMappingSource.FromXml(mapping.ToString()).GetModel(typeof(DataContext));
            XNamespace ns = "http://schemas.microsoft.com/linqtosql/mapping/2007";
            foreach (XElement type in mapping.Descendants(ns + "Type"))
            {
                MetaType metaType = model.GetMetaType(typeof(NSCISInvoker).Assembly.GetType((string)type.Attribute("Name")));
                // For each mapped type, the column pairs of member and column name, sorted by
                // member, must equal the persistent members of the same-named type in the
                // invoker's assembly. A column missing or renamed on either side fails.
                Assert.Equal(type.Elements(ns + "Column").Select(column => ((string)column.Attribute("Member"), (string)column.Attribute("Name"))).OrderBy(column => column.Item1),
                    metaType.PersistentDataMembers.Select(member => (member.Member.Name, member.MappedName)).OrderBy(column => column.Item1));
            }
            // The connection string uses integrated security, with the server and database put
            // into it as given.
            Assert.Equal("Data Source=SQL01;Initial Catalog=Demo;Trusted_Connection=true;Persist Security Info=False", new MappingXml().GetConnectionString("SQL01", "Demo"));
        }

        [Fact]
        public void HashHelperHashesTheJoinedListAndTheStream()
        {
            HashHelper hash = new HashHelper();
            // The list hash is 32 uppercase hexadecimal digits.
            Assert.Equal("E2FC714C4727EE9395F324CD2E7F331F", hash.CalculateMD5Hash(new List<string> { "ab", "cd" }));
            // The items are joined before hashing, so ["a", "bcd"] and ["abcd"] give the same
            // hash.
            Assert.Equal(hash.CalculateMD5Hash(new List<string> { "abcd" }), hash.CalculateMD5Hash(new List<string> { "a", "bcd" }));

            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes("abcd"));
            stream.Position = 4;
            // The stream is left at its end, yet checkMD5 matches the hash of all four bytes, so
            // it hashes from the start. Its result is the raw digest decoded with
            // Encoding.Default, not a hex string.
            Assert.Equal(Encoding.Default.GetString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("abcd"))), hash.checkMD5(stream));
        }

        [Fact]
        public void UploadXmlToOedupUploadsTheFileAndSendsItsReference()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Debitorer><Debitor>ACME</Debitor></Debitorer>");
            OedupWebserviceProxy proxy = new OedupWebserviceProxy(OedupStandIn.Url, "AFTALE-7", "5790000000001", OedupStandIn.User, OedupStandIn.Password);

            // Returns the upload URL, which must lie under the fixture's /upload/ path. The file
            // is stored under the name given, not under the temp file's name.
            string uploadUrl = proxy.UploadXmlToOedup(file, "DEBITOR_20261213.xml");

            Assert.StartsWith("http://127.0.0.1:8083/upload/", uploadUrl);
            Assert.Equal("<Debitorer><Debitor>ACME</Debitor></Debitorer>", File.ReadAllText(OedupStandIn.Folder + "DEBITOR_20261213.xml"));
            WebClient client = new WebClient { Credentials = new NetworkCredential(OedupStandIn.User, OedupStandIn.Password) };
            // The delivery log's last line ends with the third and second constructor arguments
            // and the file name, separated by spaces.
            Assert.EndsWith(" 5790000000001 AFTALE-7 DEBITOR_20261213.xml\n", client.DownloadString("http://127.0.0.1:8083/deliveries"));

            OedupWebserviceProxy wrongPassword = new OedupWebserviceProxy(OedupStandIn.Url, "AFTALE-7", "5790000000001", OedupStandIn.User, "forkert");
            // A wrong password surfaces as a WebException thrown from the upload, not as a
            // returned value.
            Assert.Throws<WebException>(() => wrongPassword.UploadXmlToOedup(file, "DEBITOR_2.xml"));
        }
    }
}
