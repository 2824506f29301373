/*
 * Gives the same calling pattern as the SQL Server layer over a MySqlConnection: one shared
 * connection per instance, opened by baglan() from ConnStr at the start of each database call and
 * closed before the method returns or rethrows. The query helpers fill DataTables or DataSets, cmd
 * runs non-query text, the XML pair exports a query result to a file and reads one back, and
 * GetDataAdaptor hands out an adapter with a command builder for later updates. The catalog
 * helpers send the same SQL text as the SQL Server layer. Calls on one instance must not overlap,
 * since they all reuse the one connection.
 */
using System;
using System.Data;
using System.Xml;
using MySql.Data.MySqlClient;

namespace Fenrorex.Data
{
    public class MySqlAccessLayer : IDisposable
    {
        /// <summary>
        /// Read by baglan() on every open, so a later ConnStr assignment redirects the next call.
        /// </summary>
        string _connstr ;
        /// <summary>
        /// The shared connection that every call reuses. None of these fields has an initializer,
        /// so each constructor sets all three.
        /// </summary>
        MySqlConnection baglanti;


        private bool disposed ;


        public MySqlAccessLayer()
        {
            disposed =false;
            baglanti=new MySqlConnection();
            _connstr = "";
        }
        /// <summary>
		/// 		
		/// <para>MySqlAccessLayer(string ConnString)</para>		
		///<para>Gönderilen MySql Connection cümlesine göre database bağlantısı açar</para>		
		/// </summary>
        public MySqlAccessLayer(string ConnString)
        {
            disposed =false;
            baglanti=new MySqlConnection();
            _connstr = ConnString;
        }
		/// <summary>
		/// 		
		/// <para>MySqlAccessLayer(string ServerOrConnStr)</para>		
		///<para>Gönderilen MySql Connection cümlesine göre database bağlantısı açar</para>		
		/// </summary>
        public MySqlAccessLayer(string ServerOrConnStr, bool isTrusted)
        {
            disposed =false;
            baglanti=new MySqlConnection();

            if (isTrusted) 
            {
                // When isTrusted is true, the argument is a server name and Integrated Security is
                // used; otherwise the argument is taken as a complete connection string.
                _connstr = "Server=" + ServerOrConnStr+";Integrated Security=True;Connection Timeout=300";
            }
            else
            {
                _connstr = ServerOrConnStr;
            }
        }
        public MySqlAccessLayer(string Server, string _sqlDBname, bool isTrusted)
        {
            disposed =false;
            baglanti=new MySqlConnection();
            // Names a database and uses Integrated Security instead of a user and password.
            // Connection Timeout=300 allows 300 seconds to open.
            _connstr = "Server=" + Server
            + ";Database=" + _sqlDBname +
            ";Integrated Security=True;Connection Timeout=300";
        }
        public MySqlAccessLayer(string Server, string _sqlDBname, string _uid, string _pwd)
        {
            disposed =false;
            baglanti=new MySqlConnection();
            _connstr = "Server=" + Server
                + ";Connection Timeout=300;" +
            "Database=" + _sqlDBname +
            ";User ID=" + _uid + ";Password=" + _pwd;
        }

        public MySqlAccessLayer(string Server, string _sqlDBname, string _uid, string _pwd,string _charset)
        {
            disposed =false;
            baglanti=new MySqlConnection();
            // The same as the four-argument form plus a charset key; for example, passing "utf8"
            // appends ;charset=utf8 to the string.
            _connstr = "Server=" + Server
                + ";Connection Timeout=300;" +
            "Database=" + _sqlDBname +
            ";User ID=" + _uid + ";Password=" + _pwd+";charset="+_charset;
        }

		
        /// <summary>
        /// Assigns ConnStr and opens the shared connection, and the caller must close it before the
        /// next call on this instance. A failed open is rethrown with DataSource in the message.
        /// </summary>
        public MySqlConnection baglan()
        {
            baglanti.ConnectionString = ConnStr;

            try
            {
                baglanti.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message+"\r\n("+baglanti.DataSource+")");

            }
            return baglanti;
        }
       	/// <summary>
		/// SQL sorgu cümlelerini veritabanına giden kanala gönderir, sadece işlem yapar, cevap beklemez. Transaction'lı işlemlerde rollback için hataları fırlatır.
		///<example> Kullanımı <para>MySqlAccessLayer dba = new MySqlAccessLayer(CnnStr);</para>
		///<para>dba.cmd("insert into Kullanici (KullaniciAdi) values ('TestUser'))</para>
		///<para>veya</para>
		///<para>dba.cmd("update Kullanici set PassWord = '123456' where KullaniciAdi = 'Fenrorex';"+</para>
		///<para>"update Kullanici set PassWord = '123456789' where KullaniciAdi = 'Fenrorex';")</para>
		///</example>
		/// </summary>
        public int cmd(string sorgu)
        {
            MySqlConnection baglan = this.baglan();
            // The command runs on the shared connection, so closing komut.Connection in the
            // finally block closes it.
            MySqlCommand komut = new MySqlCommand(sorgu,baglan);

            int rows=0;
            try
            {
                // Returns the row count the server reports. On failure, only the message plus the
                // query in parentheses is kept.
                rows=komut.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message+"\r\n("+sorgu+")");
            }
            finally
            {
                // Runs on both success and failure, so the connection is left closed for the next
                // call.
                komut.Connection.Close();
            }//end of try-catch-finally
            komut.Dispose();
            baglan.Close();
            return rows;
        }//end of cmd

		/// <summary>
		/// Reads the file without touching the database. Prohibiting DTDs makes a file that
		/// contains one throw, and the null resolver keeps external resources from being loaded.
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
			catch(Exception ex)
			{
				throw new Exception(ex.Message+"\r\nFile: "+filePath);
			}

			return ds;
		}
		/// <summary>
		/// Fills a DataSet and writes it as XML to filePath, with no CommandTimeout set. It returns
		/// true whenever it returns at all; failures throw with both the query and the path in the
		/// message.
		/// </summary>
		public bool DataSetWriteXML(string sorgu,string filePath)
		{
			MySqlConnection cnn = this.baglan();	
			MySqlDataAdapter da = new MySqlDataAdapter(sorgu,cnn);
			DataSet ds=new DataSet(); 

			bool returnValue=false;
			try
			{   

				da.Fill(ds);
				ds.WriteXml(filePath);
				returnValue= true;
			}
			catch(Exception ex)
			{
				cnn.Close();
				throw new Exception(ex.Message + "\r\n(" + sorgu + ")"+"\r\nFile: "+filePath);
			}
			da.Dispose();
			cnn.Close();
			return returnValue;
		}
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Closes and disposes the shared connection only on the first call made with disposing
        /// true, and swallows any exception so disposal never throws.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called. 
            if(!this.disposed)
            {
                // If disposing equals to true, dispose all managed 
                // and unmanaged resources. 
                if(disposing)
                {
                    // Dispose managed resources.
                    try
                    {
                        baglanti.Close();
                        baglanti.Dispose();
                    }
                    catch(Exception)
                    {
                    }
                }
            }//end of if (!this.disposed)
            disposed=true;
        }//end of void Dispose(bool disposing)
        
        /// <summary>
		/// Sorgu cümlesi çalıştırılıp dönen veriyle DataSet'i doldurur ve kullanılan DataAdapter'ı verir
		/// </summary> 
		public MySqlDataAdapter GetDataAdaptor(string sorgu, ref DataSet ds)
		{
			MySqlConnection baglan = this.baglan();

			MySqlDataAdapter dataAdapter = new MySqlDataAdapter(sorgu,baglan);
            
			// The builder attaches itself to the adapter and generates INSERT, UPDATE and DELETE
			// commands when the caller later calls Update(ds). The adapter keeps the shared
			// connection after it is closed here.
			MySqlCommandBuilder commandBuilder = new MySqlCommandBuilder(dataAdapter);
			try
			{
				dataAdapter.Fill(ds);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n("+sorgu+")");
			}
			baglan.Close();

			return dataAdapter;
			
		}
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
		// SELECT name FROM sysobjects WHERE xtype = 'U' --tables
		// SELECT name FROM sysobjects WHERE xtype = 'V' --views
		// SELECT name FROM sysobjects WHERE xtype = 'P' --stored procedure

        public DataTable GetDataBaseObjects(int tips)
		{
			MySqlConnection baglan = this.baglan();		
			// ObjectTips supplies the letter spliced into the filter; for example, tips 14 gives
			// xtype = 'U'.
			MySqlDataAdapter da = new MySqlDataAdapter("SELECT name FROM sysobjects WHERE xtype = '"+ObjectTips(tips)+"'",baglan); 
			DataTable dt = new DataTable();
			    
			try
			{
				da.Fill(dt);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n(GetTables)");
			}
			da.Dispose();			
			baglan.Close();

			return dt;
            
		}
		public DataTable GetDataBases()
		{
			MySqlConnection baglan = this.baglan();		
			// The text names the procedure directly, the same way the SQL Server layer does, with
			// no CommandTimeout set.
			MySqlDataAdapter da = new MySqlDataAdapter("sp_databases",baglan); 
			DataTable dt = new DataTable();
			    
			try
			{
				da.Fill(dt);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n(sp_databases)");
			}
			da.Dispose();			
			baglan.Close();

			return dt;
            
		}
		public string GetDataCell(string sorgu)
		{
			// Goes through GetDataTable. A NULL first cell is DBNull, whose ToString is "", so
			// null means no rows.
			DataTable dt = GetDataTable(sorgu);

			if (dt.Rows.Count == 0)
				return null;

			return dt.Rows[0][0].ToString();
		}

        public DataRow GetDataRow(string sorgu)
		{
			// Returns the first row still attached to its table, or null when the query yields no
			// rows.
			DataTable dt = GetDataTable(sorgu);

			if (dt.Rows.Count == 0)
				return null;

			return dt.Rows[0];
		}
        /// <summary>
		/// Sorgu cümlesi çalıştırılıp dönen veriyi DataSet olarak verir
		/// </summary>
		public DataSet GetDataSet(string sorgu)
		{
			MySqlConnection baglan = this.baglan();			
			MySqlDataAdapter da = new MySqlDataAdapter(sorgu,baglan);
			DataSet ds=new DataSet();
			try
			{
				// CommandTimeout is in seconds, so 100000 allows about 27.8 hours (100000 / 3600).
				da.SelectCommand.CommandTimeout=100000;
				// Fill finds the connection already open and leaves it open, hence the explicit
				// Close afterwards.
				da.Fill(ds);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n("+sorgu+")");
			}
			da.Dispose();
			baglan.Close();
			return ds;
					
		}
        /// <summary>
        /// Shared by GetDataCell and GetDataRow; it fills one table from the first result set.
        /// </summary>
        public DataTable GetDataTable(string sorgu)
		{
			MySqlConnection baglan = this.baglan();						
			MySqlDataAdapter da = new MySqlDataAdapter(sorgu, baglan);
			DataTable dt = new DataTable();
			try
			{
                da.SelectCommand.CommandTimeout = 100000;
				da.Fill(dt);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n("+sorgu+")");
			}
			da.Dispose();
			baglan.Close();
			return dt;
		}
		
		public DataTable GetTableColumns(string Table)
		{
			MySqlConnection baglan = this.baglan();
			string sql = "SELECT ";
			sql += "COLUMN_NAME,";
			sql += "DATA_TYPE,";
			sql += "IS_NULLABLE,";
			sql += "(case isnull(CHARACTER_MAXIMUM_LENGTH,'') when '' then '' else ";
			sql += "cast (CHARACTER_MAXIMUM_LENGTH AS varchar(6)) end)CHARACTER_MAXIMUM_LENGTH,";
			sql += "(case isnull(NUMERIC_PRECISION,'') when '' then '' else ";
			sql += "cast (NUMERIC_PRECISION AS int) end)NUMERIC_PRECISION,";
			sql += "(case isnull(NUMERIC_SCALE,'') when '' then '' else cast (NUMERIC_SCALE AS int) end)NUMERIC_SCALE,";
			sql += "COLUMNPROPERTY(OBJECT_ID(TABLE_NAME), COLUMN_NAME, 'IsIdentity') as IS_IDENTITY ";
			sql += "from INFORMATION_SCHEMA.columns where table_name = @Table ";
			sql += "order by ORDINAL_POSITION";
			MySqlDataAdapter da = new MySqlDataAdapter(sql,baglan);
			// A null name becomes '', so the query runs with an empty table name.
			da.SelectCommand.Parameters.AddWithValue("@Table", Table ?? "");

			DataTable dt = new DataTable();

			try
			{
				da.Fill(dt);
			}
			catch(Exception ex)
			{
				baglan.Close();
				throw new Exception(ex.Message+"\r\n(GetTableColumns)");
			}
			da.Dispose();
			baglan.Close();
			
			return dt;
		}

		/// <summary>
		/// Uses the same 1 to 17 mapping as the SQL Server layer, with an explicit default that
		/// returns "" for any other number.
		/// </summary>
		private string ObjectTips(int tips)
		{
			switch (tips)
			{
				case 1:
					return "C";
				case 2:
					return "D";
				case 3:
					return "F";
				case 4:
					return "FN";
				case 5:
					return "IF";
				case 6:
					return "L";
				case 7:
					return "P";
				case 8:
					return "PK";
				case 9:
					return "R";
				case 10:
					return "RF";
				case 11:
					return "S";
				case 12:
					return "TF";
				case 13:
					return "TR";
				case 14:
					return "U";
				case 15:
					return "UQ";
				case 16:
					return "V";
				case 17:
					return "X";
				default:
					return "";
			}
		}


    }//end of class
}//end of namespace
