/*
 * Holds one SQL Server connection string and a single reusable SqlConnection, and runs commands,
 * fills DataTables or DataSets, exports and imports DataSet XML, and lists servers, databases,
 * objects and columns. Each method that touches the database follows the same cycle: baglan()
 * copies ConnStr into the shared connection and opens it, the work runs, and the method closes the
 * connection before it returns or rethrows. Because every call reuses and reopens that one
 * connection, calls on one instance must not overlap, and a change to ConnStr takes effect on the
 * next call. Most methods rethrow failures as plain Exceptions whose message adds the query text
 * or a label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.SqlServer.Management.Common;
using System.Linq;
using Microsoft.SqlServer.Management.Smo;

namespace Fenrorex.Data
{
    public class MsSqlAccessLayer : IDisposable
    {
        /// <summary>
        /// The one connection object that every call reuses. baglan() reassigns its connection
        /// string and opens it, so it must be closed between calls, and each method below closes it
        /// before returning.
        /// </summary>
        SqlConnection baglanti = new SqlConnection();
        /// <summary>
        /// Read by baglan() on every open. It stays empty until a constructor or the ConnStr setter
        /// fills it.
        /// </summary>
        string _connstr = "";

        /// <summary>
        /// Becomes true after the first Dispose call, so later calls do not try to close the
        /// connection again.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Closes and disposes the shared connection only on the first call made with disposing
        /// true. Any exception from Close or Dispose is swallowed, so disposal itself never throws.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called. 
            if (!this.disposed)
            {

                // If disposing equals to true, dispose all managed 
                // and unmanaged resources. 
                if (disposing)
                {
                    // Dispose managed resources.
                    try
                    {
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }

            }//end of if (!this.disposed)

            disposed = true;

        }//end of void Dispose(bool disposing)


        /// USE This Sub routine to dispose the object of sqlaccesslayer
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }//end of void Dispose()


        public MsSqlAccessLayer()
        {
        }

        /// <summary>
        /// 		
        /// <para>MsSqlAccessLayer(string ConnString)</para>		
        ///<para>Gönderilen MsSql Connection cümlesine göre database bağlantısı açar</para>		
        /// </summary>
        public MsSqlAccessLayer(string ConnString)
        {
            // The string is only stored here; nothing is opened until a data method calls
            // baglan().
            _connstr = ConnString;
        }

        /// <summary>
        /// 		
        /// <para>MsSqlAccessLayer(string ServerOrConnStr)</para>		
        ///<para>Gönderilen MsSql Connection cümlesine göre database bağlantısı açar</para>		
        /// </summary>
        public MsSqlAccessLayer(string ServerOrConnStr, bool isTrusted)
        {
            // When isTrusted is true the argument is a server name, and the connection goes to
            // master with Windows authentication. When isTrusted is false the argument is used as
            // a complete connection string.
            if (isTrusted)
            {
                // For example, "DBSRV" becomes
                // Server=DBSRV;Database=master;Trusted_Connection=True;Connection Timeout=300,
                // which allows 300 seconds to open the connection.
                _connstr = "Server=" + ServerOrConnStr + ";Database=master;Trusted_Connection=True;Connection Timeout=300";
            }
            else
            {
                _connstr = ServerOrConnStr;
            }
        }


        public MsSqlAccessLayer(string Server, string _sqlDBname, string _uid, string _pwd)
        {
            // Uses SQL Server authentication with the given user and password against the named
            // database. Connection Timeout=300 allows 300 seconds to open.
            _connstr = "Server=" + Server
                + ";Connection Timeout=300;" +
            "Database=" + _sqlDBname +
            ";User ID=" + _uid + ";Password=" + _pwd;
        }
        public MsSqlAccessLayer(string Server, string _sqlDBname, bool isTrusted)
        {
            // Uses Windows authentication against the named database rather than master.
            _connstr = "Server=" + Server
            + ";Database=" + _sqlDBname +
            ";Trusted_Connection=True;Connection Timeout=300";
        }

        /// <summary>
        /// SQL sorgu cümlelerini veritabanına giden kanala gönderir, sadece işlem yapar, cevap beklemez. Transaction'lı işlemlerde rollback için hataları fırlatır.
        ///<example> Kullanımı <para>MsSqlAccessLayer dba = new MsSqlAccessLayer(CnnStr);</para>
        ///<para>dba.cmd("insert into Kullanici (KullaniciAdi) values ('TestUser'))</para>
        ///<para>veya</para>
        ///<para>dba.cmd("update Kullanici set PassWord = '123456' where KullaniciAdi = 'Fenrorex';"+</para>
        ///<para>"update Kullanici set PassWord = '123456789' where KullaniciAdi = 'Fenrorex';")</para>
        ///</example>
        /// </summary>
        public int cmd(string sorgu)
        {
            // The command below runs on this same object, so closing komut.Connection closes the
            // shared connection.
            SqlConnection baglan = this.baglan();
            SqlCommand komut = new SqlCommand(sorgu, baglan);

            int rows = 0;
            try
            {
                // Returns the number of rows affected. For a batch such as the two updates in the
                // example, SQL Server reports the total for both statements.
                rows = komut.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the message is kept, with the query appended in parentheses so the caller
                // can see which statement failed; the original exception object is not attached.
                throw new Exception(ex.Message + "\r\n(" + sorgu + ")");
            }
            finally
            {
                // Runs on both success and failure, so the shared connection is left closed for
                // the next call.
                komut.Connection.Close();
            }//end of try-catch-finally
            komut.Dispose();
            // The connection is already closed by the finally block; calling Close on a closed
            // SqlConnection does nothing.
            baglan.Close();
            return rows;
        }//end of cmd


        /// <summary>
        /// Runs a whole script through SMO's ServerConnection, which splits the text on GO
        /// separator lines and sends each batch, something SqlCommand does not do. Errors here pass
        /// through unwrapped, and the finally block still closes the shared connection.
        /// </summary>
        public void ExecuteSQLScript(string sorgu)
        {
            SqlConnection baglan = this.baglan();

            Server server = new Server(new ServerConnection(baglan));
            try
            {
                server.ConnectionContext.ExecuteNonQuery(sorgu);
            }
            finally
            {
                baglan.Close();
            }
        }

        /// <summary>
        /// Sorgu cümlesi çalıştırılıp dönen veriyi DataSet olarak verir
        /// </summary>
        public DataSet GetDataSet(string sorgu)
        {
            SqlConnection baglan = this.baglan();
            SqlDataAdapter da = new SqlDataAdapter(sorgu, baglan);
            DataSet ds = new DataSet();
            try
            {
                // CommandTimeout is in seconds, so 100000 allows about 27.8 hours (100000 / 3600)
                // instead of the default 30 seconds.
                da.SelectCommand.CommandTimeout = 100000;
                // Fill finds the connection already open and leaves it open, which is why the
                // method closes it explicitly afterwards.
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(" + sorgu + ")");
            }
            da.Dispose();
            baglan.Close();
            return ds;
        }


        /// <summary>
        /// Sorgu cümlesi çalıştırılıp dönen ilk satırın ilk hücresini metin olarak verir
        /// </summary>
        public string GetDataCell(string sorgu)
        {
            // Goes through GetDataTable, so connection handling and error wrapping are the same as
            // there.
            DataTable dt = GetDataTable(sorgu);
            if (dt.Rows.Count == 0)
                return null;

            // A NULL first cell is DBNull, whose ToString is an empty string. So null means no
            // rows, while "" can mean a NULL or empty value.
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Shared by GetDataCell and GetDataRow. It sets the same long timeout as GetDataSet but
        /// fills a single table, which is the first result set.
        /// </summary>
        public DataTable GetDataTable(string sorgu)
        {
            SqlConnection baglan = this.baglan();

            SqlDataAdapter da = new SqlDataAdapter(sorgu, baglan);
            DataTable dt = new DataTable();
            try
            {
                da.SelectCommand.CommandTimeout = 100000;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(" + sorgu + ")");
            }
            da.Dispose();
            baglan.Close();
            return dt;
        }

        public DataRow GetDataRow(string sorgu)
        {
            DataTable dt = GetDataTable(sorgu);

            if (dt.Rows.Count == 0)
                return null;

            // The returned row stays attached to its DataTable, so its columns can be read by
            // name.
            return dt.Rows[0];
        }




        /// <summary>
        /// Fills a DataSet from the query and writes it as XML to filePath. No CommandTimeout is
        /// set, so the 30-second default applies.
        /// </summary>
        public bool DataSetWriteXML(string sorgu, string filePath)
        {
            SqlConnection cnn = this.baglan();
            SqlDataAdapter da = new SqlDataAdapter(sorgu, cnn);
            DataSet ds = new DataSet();

            bool returnValue = false;
            try
            {
                da.Fill(ds);
                ds.WriteXml(filePath);
                // On return the value is always true; a failed query or write throws instead, with
                // both the query and the path in the message.
                returnValue = true;
            }
            catch (Exception ex)
            {
                cnn.Close();
                throw new Exception(ex.Message + "\r\n(" + sorgu + ")" + "\r\nFile: " + filePath);
            }
            da.Dispose();
            cnn.Close();
            return returnValue;
        }



        /// <summary>
        /// Reads the file without touching the database. DtdProcessing.Prohibit makes a file
        /// containing a DTD throw, and the null XmlResolver keeps external resources from being
        /// fetched. ReadXml uses a schema embedded in the file and otherwise infers one from the
        /// data.
        /// </summary>
        public DataSet DataSetReadXML(string filePath)
        {
            DataSet ds = new DataSet();

            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(filePath, settings))
                {
                    ds.ReadXml(reader);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\r\nFile: " + filePath);
            }

            return ds;
        }





        /// <summary>
        /// Sorgu cümlesi çalıştırılıp dönen veriyle DataSet'i doldurur ve kullanılan DataAdapter'ı verir
        /// </summary>
        public SqlDataAdapter GetDataAdaptor(string sorgu, ref DataSet ds)
        {
            SqlConnection baglan = this.baglan();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sorgu, baglan);

            // The builder attaches itself to the adapter and generates INSERT, UPDATE and DELETE
            // commands from the SELECT when the caller later calls Update(ds). This requires a
            // single-table query that returns a primary key or unique column.
            SqlCommandBuilder commandBuilder = new SqlCommandBuilder(dataAdapter);
            try
            {
                dataAdapter.Fill(ds);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(" + sorgu + ")");
            }
            // The adapter keeps the shared connection, and Update opens and closes it on its own.
            // A later call on this instance with a different ConnStr therefore also redirects this
            // adapter.
            baglan.Close();
            return dataAdapter;
        }

        /// <summary>
        /// baglan() reads this on every open, so setting it changes the target of the next call.
        /// </summary>
        public string ConnStr
        {
            get
            {
                return _connstr;
            }
            set
            {
                this._connstr = value;
            }
        }

        /// <summary>
        /// Public so callers can run their own commands on the shared connection. Whoever calls it
        /// must close the result before the next call on this instance, because assigning
        /// ConnectionString or calling Open on an open SqlConnection throws
        /// InvalidOperationException. A failed open is rethrown with the server name taken from
        /// DataSource.
        /// </summary>
        public SqlConnection baglan()
        {
            baglanti.ConnectionString = ConnStr;

            try
            {
                baglanti.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\r\n(" + baglanti.DataSource + ")");

            }
            return baglanti;
        }

        /// <summary>
        /// Erişilebilen tüm MsSql Server instance larını okuyup dataTable olarak geri gönderir.
        /// </summary>

        public DataTable GetServerList()
        {
            // Passing false asks SMO to search the network, not only the local machine. This uses
            // no connection string.
            return SmoApplication.EnumAvailableSqlServers(false);
        }

        public DataTable GetDataBases()
        {
            SqlConnection baglan = this.baglan();
            // Sent as plain text, the bare procedure name still runs, because SQL Server accepts a
            // procedure call without EXEC when it is the first statement of a batch.
            SqlDataAdapter da = new SqlDataAdapter("sp_databases", baglan);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(sp_databases)");
            }
            da.Dispose();
            baglan.Close();

            return dt;
        }


        // SELECT name FROM sysobjects WHERE xtype = 'U' --tables
        // SELECT name FROM sysobjects WHERE xtype = 'V' --views
        // SELECT name FROM sysobjects WHERE xtype = 'P' --stored procedure
        public DataTable GetDataBaseObjects(int tips)
        {
            SqlConnection baglan = this.baglan();
            // ObjectTips turns tips into the xtype letter spliced into the filter. For example, 16
            // gives xtype = 'V', and a number outside 1 to 17 gives xtype = ''.
            SqlDataAdapter da = new SqlDataAdapter("SELECT name FROM sysobjects WHERE xtype = '" + ObjectTips(tips) + "'", baglan);

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(GetTables)");
            }
            da.Dispose();
            baglan.Close();

            return dt;
        }
        /// <summary>
        /// Maps 1 to 17 onto the xtype letters in alphabetical order. Any other number matches no
        /// case and returns the empty string that a starts with.
        /// </summary>
        private string ObjectTips(int tips)
        {
            string a = "";
            switch (tips)
            {
                case 1:
                    {
                        a = "C";
                        break;
                    }
                case 2:
                    {
                        a = "D";
                        break;
                    }
                case 3:
                    {
                        a = "F";
                        break;
                    }
                case 4:
                    {
                        a = "FN";
                        break;
                    }
                case 5:
                    {
                        a = "IF";
                        break;
                    }
                case 6:
                    {
                        a = "L";
                        break;
                    }
                case 7:
                    {
                        a = "P";
                        break;
                    }
                case 8:
                    {
                        a = "PK";
                        break;
                    }
                case 9:
                    {
                        a = "R";
                        break;
                    }
                case 10:
                    {
                        a = "RF";
                        break;
                    }
                case 11:
                    {
                        a = "S";
                        break;
                    }
                case 12:
                    {
                        a = "TF";
                        break;
                    }
                case 13:
                    {
                        a = "TR";
                        break;
                    }
                case 14:
                    {
                        a = "U";
                        break;
                    }
                case 15:
                    {
                        a = "UQ";
                        break;
                    }
                case 16:
                    {
                        a = "V";
                        break;
                    }
                case 17:
                    {
                        a = "X";
                        break;
                    }
            }
            return a;
        }
        public DataTable GetTableColumns(string Table)
        {
            SqlConnection baglan = this.baglan();
            string sql = "SELECT ";
            sql += "COLUMN_NAME,";
            sql += "DATA_TYPE,";
            sql += "IS_NULLABLE,";
            // For character columns the length comes back as text, so nvarchar(50) gives '50'. For
            // other columns isnull turns NULL into '', and the case keeps it as ''.
            sql += "(case isnull(CHARACTER_MAXIMUM_LENGTH,'') when '' then '' else ";
            sql += "cast (CHARACTER_MAXIMUM_LENGTH AS varchar(6)) end)CHARACTER_MAXIMUM_LENGTH,";
            // Here the else branch is int, so the whole case is int and its '' branch converts to
            // 0. A column without numeric precision therefore reports 0, not an empty string.
            sql += "(case isnull(NUMERIC_PRECISION,'') when '' then '' else ";
            sql += "cast (NUMERIC_PRECISION AS int) end)NUMERIC_PRECISION,";
            sql += "(case isnull(NUMERIC_SCALE,'') when '' then '' else cast (NUMERIC_SCALE AS int) end)NUMERIC_SCALE,";
            // COLUMNPROPERTY gives 1 for an identity column and 0 otherwise. OBJECT_ID receives
            // only the bare table name, so it resolves against the caller's default schema.
            sql += "COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') as IS_IDENTITY ";
            // Matching is on the name alone, so same-named tables in different schemas return
            // their columns together, ordered by position within each.
            sql += "from INFORMATION_SCHEMA.columns where table_name = @Table ";
            sql += "order by ORDINAL_POSITION";
            SqlDataAdapter da = new SqlDataAdapter(sql, baglan);
            // The table name goes in as a parameter. A null name becomes '', which matches no
            // table, so the result is an empty DataTable that still has the selected columns.
            da.SelectCommand.Parameters.AddWithValue("@Table", Table ?? "");

            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                baglan.Close();
                throw new Exception(ex.Message + "\r\n(GetTableColumns)");
            }
            da.Dispose();
            baglan.Close();

            return dt;
        }


    }//end of class
}//end of namespace
