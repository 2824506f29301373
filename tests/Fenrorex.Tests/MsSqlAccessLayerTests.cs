/*
 * Runs MsSqlAccessLayer against a SQL Server at 127.0.0.1. It checks commands, single-cell, row,
 * table and data set queries, GO-separated scripts, catalog listings, XML round trips, adapter
 * write-back and error reporting. A static initializer drops and recreates the test database once.
 * Each test that uses that database reads the created field first, which guarantees the
 * initializer has run. Table rebuilds a named copy of a currency table with two rows, so each test
 * starts from ids 1 and 2 whatever earlier runs left behind. Every call gets a fresh
 * MsSqlAccessLayer through Db.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Fenrorex.Data;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>
    /// MsSqlAccessLayer against the SQL Server stand-in (stubs/SqlServer) that scripts/services.sh
    /// starts on 127.0.0.1:1433, login sa / Fenrorex.1.
    /// </summary>
    public class MsSqlAccessLayerTests
    {
        const string Server = "127.0.0.1", Database = "FenrorexMsSqlTests";

        /// <summary>
        /// Every call builds a new layer object; the tests keep no connection between steps, except
        /// where one instance is reused on purpose.
        /// </summary>
        static MsSqlAccessLayer Db(string database = Database)
        {
            return new MsSqlAccessLayer(Server, database, "sa", "Fenrorex.1");
        }

        /// <summary>
        /// Without a static constructor the initializer is only guaranteed to run before the first
        /// access to this field, which is why the tests read created before touching the database.
        /// </summary>
        static readonly object created = Create();

        static object Create()
        {
            // These statements run while connected to master, because a database cannot be dropped
            // while the connection is using it.
            Db("master").cmd("DROP DATABASE IF EXISTS [" + Database + "]");
            Db("master").cmd("CREATE DATABASE [" + Database + "]");
            return true;
        }

        /// <summary>The program's own ParaBirimleri DDL (FormCihaz.cs), under another name, with two rows.</summary>
        static void Table(string name)
        {
            Assert.NotNull(created);
            // Dropping and recreating the table restarts the IDENTITY column, so the two inserts
            // below always get ids 1 and 2.
            Db().cmd("DROP TABLE IF EXISTS " + name);
            Db().cmd("CREATE TABLE [dbo].[" + name + "](\n	[id] [int] IDENTITY(1,1) NOT NULL,\n	[ParaBirimi] [nvarchar](100) NULL,\n"
                + "	[Sembol] [nvarchar](10) NULL,\n	[Kur] [money] NULL,\n	[isDefault] [bit] NULL,\n	[Tarih] [datetime] NULL,\n"
                + " CONSTRAINT [PK_" + name + "] PRIMARY KEY CLUSTERED \n(\n	[id] ASC\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, "
                + "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\n) ON [PRIMARY]\n");
            Db().cmd("INSERT INTO " + name + "(ParaBirimi,Sembol,Kur,isDefault) VALUES('Türk Lirası','TL',1,1)");
            // This row uses the short INSERT form without INTO, a quoted '35.5' for the money
            // column and 'False' for the bit column. Style 104 reads the date text as dd.mm.yyyy,
            // so Tarih gets a full date and time while row 1 keeps NULL.
            Db().cmd("Insert " + name + " (ParaBirimi,Sembol,Kur,isDefault,Tarih) values('Euro','EUR','35.5','False',Convert(datetime,'14.12.2023 15:30:45',104))");
        }

        [Fact]
        public void CommandsAndQueries()
        {
            Table("t_sorgu");
            // The first statement changes one row and the second changes both, so cmd must report
            // 1 + 2 = 3 across the batch. The upper-case T_SORGU only resolves under a
            // case-insensitive collation.
            Assert.Equal(3, Db().cmd("UPDATE t_sorgu SET Kur=2 WHERE id=1; update T_SORGU set isDefault='True'"));
            // The pattern 'eu%' matches 'EUR' only because the comparison ignores case.
            Assert.Equal("Euro", Db().GetDataCell("SELECT TOP 1 [ParaBirimi] FROM t_sorgu WHERE sembol like 'eu%' ORDER BY ID DESC"));
            // Row 1 was inserted without Tarih, so a database NULL is expected to come back as an
            // empty string.
            Assert.Equal("", Db().GetDataCell("SELECT Tarih FROM t_sorgu WHERE id=1"));
            // No row has id 0; a query with no rows is expected to yield null rather than "".
            Assert.Null(Db().GetDataCell("SELECT Sembol FROM t_sorgu WHERE id=0"));
            // Ids 1 and 2 are taken, so the new row gets 3, and @@IDENTITY in the same batch
            // returns it as text.
            Assert.Equal("3", Db().GetDataCell("INSERT t_sorgu (ParaBirimi) VALUES('Dolar'); Select @@IDENTITY"));
            DataRow row = Db().GetDataRow("SELECT id, ParaBirimi + ' (' + Sembol + ')' [Para Birimi], Kur, isDefault, Tarih FROM t_sorgu WHERE id=2");
            Assert.Equal("Euro (EUR)", row["Para Birimi"]);
            // The money type keeps four decimal places, so the stored '35.5' reads back as
            // 35.5000m with that scale.
            Assert.Equal(35.5000m, row["Kur"]);
            Assert.Equal("35.5000", ((decimal)row["Kur"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The second update at the top of this test set isDefault to true on every row,
            // including Euro, which was inserted as 'False'.
            Assert.True((bool)row["isDefault"]);
            Assert.Equal(new DateTime(2023, 12, 14, 15, 30, 45), row["Tarih"]);
            // The two rows from Table plus the row added by the @@IDENTITY batch give 3.
            Assert.Equal(3, Db().GetDataTable("SELECT * FROM t_sorgu").Rows.Count);
            // Each SELECT in the batch must become its own DataTable.
            Assert.Equal(2, Db().GetDataSet("SELECT 1; SELECT COUNT(*) FROM t_sorgu").Tables.Count);
        }

        [Fact]
        public void ScriptWithGoBatches()
        {
            Assert.NotNull(created);
            // The script starts on master and switches with USE. Each GO separates a batch, so
            // CREATE TABLE and INSERT run only after the previous batch.
            Db("master").ExecuteSQLScript("USE [" + Database + "]\nGO\nCREATE TABLE [dbo].[t_script](\n    [kID] [int] IDENTITY(1,1) NOT NULL,\n"
                + "    [kAdi] [nvarchar](50) NOT NULL,\n    [isDeleted] [bit] NOT NULL CONSTRAINT [DF_t_script_isDeleted] DEFAULT ((0)),\n"
                + "    CONSTRAINT [PK_t_script] PRIMARY KEY CLUSTERED ([kID] ASC)\n)\nGO\nINSERT INTO [dbo].[t_script] ([kAdi]) VALUES (N'Şule')\nGO\n");
            // The row was written as N'Şule'. The upper-case 'ŞULE' still matches under a
            // case-insensitive collation, and isDeleted took its DEFAULT of 0.
            Assert.Equal("1", Db().GetDataCell("SELECT COUNT(*) FROM t_script WHERE isDeleted=0 AND kAdi='ŞULE'"));
        }

        [Fact]
        public void ListsDatabasesObjectsAndColumns()
        {
            Table("t_liste");
            Assert.Contains(Database, Db().GetDataBases().Rows.Cast<DataRow>().Select(r => r["DATABASE_NAME"]));
            Assert.Contains("t_liste", Db().GetDataBaseObjects(14).Rows.Cast<DataRow>().Select(r => r["name"]));
            DataTable columns = Db().GetTableColumns("t_liste");
            // int has no character length, so the fourth value is empty, while nvarchar(100) below
            // gives "100".
            Assert.Equal(new object[] { "id", "int", "NO", "", 10, 0, 1 }, columns.Rows[0].ItemArray);
            Assert.Equal(new object[] { "ParaBirimi", "nvarchar", "YES", "100", 0, 0, 0 }, columns.Rows[1].ItemArray);
        }

        [Fact]
        public void XmlExportThenImport()
        {
            Table("t_xml");
            // A fixed file name in the temp folder is overwritten on each run.
            string path = Path.Combine(Path.GetTempPath(), "fenrorex_mssql.xml");
            Assert.True(Db().DataSetWriteXML("SELECT id, ParaBirimi FROM t_xml ORDER BY id", path));
            DataTable back = Db().DataSetReadXML(path).Tables[0];
            Assert.Equal(2, back.Rows.Count);
            // ORDER BY id puts the first inserted row at index 0.
            Assert.Equal("Türk Lirası", back.Rows[0]["ParaBirimi"]);
        }

        [Fact]
        public void AdaptorWritesChangesBack()
        {
            Table("t_adaptor");
            DataSet ds = new DataSet();
            // ds is filled through ref, and the returned adapter is kept so the same select can
            // write changes back.
            var adapter = Db().GetDataAdaptor("SELECT id, ParaBirimi, Sembol, Kur, isDefault FROM t_adaptor", ref ds);
            ds.Tables[0].Rows[1]["Kur"] = 36.25m;
            // id is left null for the IDENTITY column to fill on insert.
            ds.Tables[0].Rows.Add(null, "Dolar", "USD", 32m, false);
            adapter.Update(ds);
            // Replace turns a comma decimal separator into a dot, so the check holds whatever
            // culture formats the money value.
            Assert.Equal("36.2500", Db().GetDataCell("SELECT Kur FROM t_adaptor WHERE Sembol='EUR'").Replace(',', '.'));
            Assert.Equal("False", Db().GetDataCell("SELECT isDefault FROM t_adaptor WHERE Sembol='USD'"));
        }

        [Fact]
        public void ServerListShowsTheServer()
        {
            // The parameterless constructor is enough to list servers; the test server must appear
            // under the Name column.
            Assert.Contains(Server, new MsSqlAccessLayer().GetServerList().Rows.Cast<DataRow>().Select(r => r["Name"]));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var ex = Assert.ThrowsAny<Exception>(() => new MsSqlAccessLayer(Server, "master", "sa", "yanlış").cmd("Select 1"));
            // The server's own login error text must reach the caller.
            Assert.Contains("Login failed for user 'sa'", ex.Message);
        }

        [Fact]
        public void BadQueryReportsTheErrorAndTheQuery()
        {
            DataSet ds = new DataSet();
            Assert.NotNull(created);
            var ex = Assert.ThrowsAny<Exception>(() => Db().GetDataTable("SELECT yok FROM t_olmayan"));
            // The first line of the message carries the server's error, which names the missing
            // table; the last part repeats the query in parentheses.
            Assert.Contains("t_olmayan", ex.Message.Split('\n')[0]);
            Assert.EndsWith("(SELECT yok FROM t_olmayan)", ex.Message);
            MsSqlAccessLayer db = Db();
            // The folder yok does not exist under the temp path, so writing XML there fails.
            string path = Path.Combine(Path.GetTempPath(), "yok", "fenrorex.xml");
            // After each failing call, the same instance must still answer SELECT 1. This shows
            // that a failure leaves the layer usable.
            foreach (Action failing in new Action[] { () => db.GetDataTable("SELECT yok"), () => db.GetDataSet("SELECT yok"),
                () => db.ExecuteSQLScript("SELECT yok"), () => db.DataSetWriteXML("SELECT 1", path), () => db.GetDataAdaptor("SELECT yok", ref ds) })
            {
                Assert.ThrowsAny<Exception>(failing);
                Assert.Equal("1", db.GetDataCell("SELECT 1"));
            }
        }
    }
}
