/*
 * Runs MySqlAccessLayer against the MariaDB that the test scripts start, covering commands, cell,
 * row, table and set queries, an XML round trip, adapter write-back and failures. Table recreates
 * a three-column table with two rows, one with a NULL count, before each test that needs data.
 * Errors must arrive as a plain Exception whose message repeats the query, and the layer must keep
 * working after each one.
 */
using System;
using System.Data;
using System.IO;
using Fenrorex.Data;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>MySqlAccessLayer against the MariaDB that scripts/services.sh starts.</summary>
    public class MySqlAccessLayerTests
    {
        static MySqlAccessLayer Db()
        {
            return new MySqlAccessLayer("127.0.0.1", "fenrorex_test", "fenrorex", "fenrorex", "utf8");
        }

        static void Table(string name)
        {
            // Both statements go in one cmd call, so the layer must accept multi-statement text.
            Db().cmd("DROP TABLE IF EXISTS " + name + "; CREATE TABLE " + name + " (id int AUTO_INCREMENT PRIMARY KEY, ad varchar(50), adet int NULL)");
            Db().cmd("INSERT INTO " + name + " (ad,adet) VALUES ('Şirin',1),('Ilık',NULL)");
        }

        [Fact]
        public void CommandsAndQueries()
        {
            Table("t_sorgu");
            // Both rows change (1 and NULL become 5), so the count is 2 whether matched or changed
            // rows are counted.
            Assert.Equal(2, Db().cmd("UPDATE t_sorgu SET adet=5"));
            Assert.Equal("Şirin", Db().GetDataCell("SELECT ad FROM t_sorgu WHERE id=1"));
            Assert.Equal("", Db().GetDataCell("SELECT NULL"));
            Assert.Null(Db().GetDataCell("SELECT ad FROM t_sorgu WHERE id=0"));
            // Like GetDataCell, GetDataRow is expected to return null when the query yields no
            // row.
            Assert.Null(Db().GetDataRow("SELECT ad FROM t_sorgu WHERE id=0"));
            // Descending order makes id 2 the first row, and that is the row GetDataRow returns.
            Assert.Equal("Ilık", Db().GetDataRow("SELECT id, ad FROM t_sorgu ORDER BY id DESC")["ad"]);
            Assert.Equal(2, Db().GetDataTable("SELECT * FROM t_sorgu").Rows.Count);
            Assert.Equal(2, Db().GetDataSet("SELECT 1; SELECT 2").Tables.Count);
        }

        [Fact]
        public void XmlExportThenImport()
        {
            Table("t_xml");
            string path = Path.Combine(Path.GetTempPath(), "fenrorex_mysql.xml");
            Assert.True(Db().DataSetWriteXML("SELECT id, ad FROM t_xml ORDER BY id", path));
            DataTable back = Db().DataSetReadXML(path).Tables[0];
            Assert.Equal(2, back.Rows.Count);
            // The second exported row comes back at index 1 because the export used ORDER BY id.
            Assert.Equal("Ilık", back.Rows[1]["ad"]);
        }

        [Fact]
        public void AdaptorWritesChangesBack()
        {
            Table("t_adaptor");
            DataSet ds = new DataSet();
            var adapter = Db().GetDataAdaptor("SELECT id, ad, adet FROM t_adaptor", ref ds);
            ds.Tables[0].Rows[0]["ad"] = "Değişti";
            // The null id lets AUTO_INCREMENT assign the key on insert.
            ds.Tables[0].Rows.Add(null, "Yeni", 3);
            adapter.Update(ds);
            Assert.Equal("Değişti", Db().GetDataCell("SELECT ad FROM t_adaptor WHERE id=1"));
            Assert.Equal("3", Db().GetDataCell("SELECT adet FROM t_adaptor WHERE ad='Yeni'"));
        }

        [Fact]
        public void BadQueryThrowsWithTheQueryText()
        {
            // Throws, unlike ThrowsAny, requires the exact type Exception, so the layer must wrap
            // driver errors in a plain Exception.
            Exception ex = Assert.Throws<Exception>(() => Db().GetDataTable("SELEC yok"));
            Assert.Contains("(SELEC yok)", ex.Message);
            ex = Assert.Throws<Exception>(() => Db().cmd("UPDATE yok_tablo SET a=1"));
            Assert.Contains("(UPDATE yok_tablo SET a=1)", ex.Message);
            MySqlAccessLayer db = Db();
            DataSet ds = new DataSet();
            string path = Path.Combine(Path.GetTempPath(), "yok", "fenrorex.xml");
            // The list also includes the catalog calls, each expected to throw here. Between
            // failures, SELECT 1 on the same instance must still return "1".
            foreach (Action failing in new Action[] { () => db.GetDataTable("SELEC yok"), () => db.GetDataSet("SELEC yok"),
                () => db.DataSetWriteXML("SELECT 1", path), () => db.GetDataAdaptor("SELEC yok", ref ds),
                () => db.GetDataBases(), () => db.GetDataBaseObjects(14), () => db.GetTableColumns("t_sorgu") })
            {
                Assert.ThrowsAny<Exception>(failing);
                Assert.Equal("1", db.GetDataCell("SELECT 1"));
            }
        }
    }
}
