/*
 * Holds the program's process-wide state in public static fields and the helpers that fill them.
 * At startup, CreateProgramDefaultFiles prepares the per-user folder, the report copies and the
 * ini files. StartupEvents then loads database, e-mail and report settings from Tanimlar.ini, and
 * GetLicenseInformation reads License.ini. Once ActiveUserId is set after login,
 * StartupEventsAfterLogin pulls company details through GetSetting. GetSetting and SetSetting
 * build SQL text against the AppSettings table for that user. Each of them opens a fresh access
 * layer through SQL().
 */
using System;
using System.Windows.Forms;
using System.IO;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    class Army
    {
        #region ::Program  Arkaplan Bilgileri::

        /// <summary>
        /// Static initializers run in text order, so this field must stay above
        /// ProgramBaseEnvironmentPath, which reads it; moved below, the path would be built from
        /// null.
        /// </summary>
        public static string ProgramBaseCode = "FENROREX02";
        /// <summary>
        /// Built once at type initialization, so every ini path used below resolves under this
        /// folder in the user's Personal directory.
        /// </summary>
        public static string ProgramBaseEnvironmentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Fenrorex\" + ProgramBaseCode;

        public static string ProgramName = "Fenrorex Envanter Yönetimi";
        public static string ProgramVersion = "v.1.30 r4";

        /// <summary>
        /// Every AppSettings query filters on this value, so it must be set before GetSetting,
        /// SetSetting or StartupEventsAfterLogin run.
        /// </summary>
        public static int ActiveUserId;
        public static int UserTipi;
        public static int SecilenID;
        public static string Aciklama;

        public static string Serial = "";
        public static string LisansSahibi = "";
        public static string ExpDate = "";
        public static string Certificate = "";

        /// <summary>
        /// StartupEvents replaces this value with the hash of its current value, so each extra call
        /// hashes the already hashed result again.
        /// </summary>
        public static string GorusBildirSecureKeyForFenrorex = "YOUR_FEEDBACK_SECURE_KEY";

        /// <summary>
        /// Created at type initialization; CheckInterConnection probes its Url.
        /// </summary>
        public static LicenseServiceWS.LicenseService LicenseService = new LicenseServiceWS.LicenseService();

        /// <summary>
        /// Empty until StartupEvents reads Tanimlar.ini, so calling SQL() before that connects with
        /// empty server and database names.
        /// </summary>
        public static string SQLSunucu = "", SQLVeritabani = "", SQLUsername = "", SQLPassword = "";

        /// <summary>
        /// Overwritten by StartupEvents with the ini's UseTrustConnection flag, so this initial
        /// true only matters before that call.
        /// </summary>
        public static bool SQLTrust = true;

        public static bool EventConfirm = false;
        public static string EventMessage = "";

        public static string NewVTName = "", NewVTServer = "", NewVTUsername = "", NewVTPassword = "";
        public static bool NewVTTrustConnection = false;

        public static bool SendEmail = false;
        public static bool SslTlsZorunlu = false;

        public static string SenderName = "";
        public static string SenderEmail = "";

        public static string SmtpServer = "";
        public static string SmtpPort = "";

        public static string SmtpUsername = "";
        public static string SmtpPassword = "";

        public static string RecipientName = "";
        public static string RecipientEmail = "";

        public static string MessageHeaderPrefix = "";

        public static string ReportForCihaz = "";
        public static string ReportForYazilim = "";
        public static string ReportForZimmetGiris = "";
        public static string ReportForZimmetCikis = "";

        public static string FirmaUnvan = "";
        public static string FirmaAdres = "";
        public static string FirmaTelefon = "";
        public static string FirmaEposta = "";

        public static string FirmaYetkiliAdSoyad = "";
        public static string FirmaYetkiliUnvan = "";

        #region :: SQL Bilgileri ::

        /// <summary>
        /// Returns a new access layer on each call rather than a shared one. With SQLTrust set,
        /// only server and database are passed; otherwise the stored username and password are
        /// passed as well.
        /// </summary>
        public static MsSqlAccessLayer SQL()
        {
            if (SQLTrust == true)
            {
                return new MsSqlAccessLayer(SQLSunucu, SQLVeritabani, true);
            }
            else
            {
                return new MsSqlAccessLayer(SQLSunucu, SQLVeritabani, SQLUsername, SQLPassword);
            }
        }

        private static string SqlText(string Text)
        {
            // Doubles single quotes so the text stays inside a SQL string literal, e.g. O'Brien
            // becomes O''Brien; null becomes an empty string.
            return Text == null ? "" : Text.Replace("'", "''");
        }

        #endregion

        #endregion

        #region :: Ayar Alma / Verme ::

        /// <summary>
        /// Returns defValue through the SQL CASE when the active user has no row for the key. For
        /// example, with no FirmaUnvan row for Uid 5, GetSetting("FirmaUnvan", "") yields "". On
        /// any exception it shows a warning and returns "".
        /// </summary>
        public static string GetSetting(string SettingKey, string defValue)
        {
            string Result="";

            try
            {
                // Kullanıcıya ait anahtar bilgiyi bul, bulamazsa varsayılan değeri döndür

                Result = SQL().GetDataCell(

                    "SELECT (CASE WHEN (SELECT TOP 1 Value FROM AppSettings WHERE Uid=" + ActiveUserId + " AND SettingKey='" + SqlText(SettingKey) + "')is NULL " +
                    "THEN '" + SqlText(defValue) + "' ELSE " +
                    "(SELECT TOP 1 Value FROM AppSettings WHERE Uid=" + ActiveUserId + " AND SettingKey='" + SqlText(SettingKey) + "') END) Value"

                    );
            }
            catch (Exception Hata)
            {
                // The error is shown instead of rethrown, so callers cannot tell a failed read
                // from an empty stored value.
                MessageBox.Show(Hata.Message, "Veritabanı Erişimde Hata Oluştu..", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            
            return Result;
        }

        /// <summary>
        /// The existence check counts rows for the active user only. When that user has no row, a
        /// single insert is made for that user even if ForAllUsers is true. When a row exists and
        /// ForAllUsers is true, the update hits the key for every Uid.
        /// </summary>
        public static void SetSetting(string SettingKey, string Value, bool ForAllUsers)
        {
            
            try
            {


                // Eğer o kullanıcı daha önce o anahtar değere sahipse değiştir yoksa ekle
                if (int.Parse(SQL().GetDataCell("Select count(*) from AppSettings Where Uid=" + ActiveUserId + " AND SettingKey='" + SqlText(SettingKey) + "'")) > 0)
                {
                    // Güncelle
                    if (ForAllUsers)
                    {
                        // Tüm kullanıcılarda bu ayarı uygular
                        SQL().cmd("Update AppSettings Set Value='" + Value.Replace("'", "''") + "' Where SettingKey='" + SqlText(SettingKey) + "'");
                    }
                    else
                    {
                        // Sadece aktif kullanıcıda bu ayarı uygular
                        SQL().cmd("Update AppSettings Set Value='" + Value.Replace("'", "''") + "' Where Uid=" + ActiveUserId + " AND SettingKey='" + SqlText(SettingKey) + "'");
                    }
                }
                else
                {
                    // Value is escaped with Replace directly rather than through SqlText, so a
                    // null Value throws here and lands in the catch below.
                    SQL().cmd("INSERT AppSettings (Uid,SettingKey,Value) VALUES(" + ActiveUserId + ",'" + SqlText(SettingKey) + "','" + Value.Replace("'", "''") + "')");  
                }

            }
            catch (Exception Hata)
            {
                // Errors from the count query, including a non-numeric result failing int.Parse,
                // also end here as a warning.
                MessageBox.Show(Hata.Message, "Veritabanı Erişimde Hata Oluştu..", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region :: Başlangıçta Bilgi Alma ::

        /// <summary>
        /// Reads from the same Tanimlar.ini path that CreateProgramDefaultFiles prepares.
        /// </summary>
        public static void StartupEvents()
        {
            // Tanımlar.ini den bilgi çek

            IniAccessLayer Ini = new IniAccessLayer(ProgramBaseEnvironmentPath + @"\Tanimlar.ini");

            SQLSunucu = Ini.ReadString("Veritabani", "SqlSunucu");
            SQLVeritabani = Ini.ReadString("Veritabani", "SqlVeritabani");
            SQLUsername = Ini.ReadString("Veritabani", "SqlKullaniciAdi");
            SQLPassword = Ini.ReadString("Veritabani", "SqlParola");
            // Only this flag decides whether SQL() uses integrated login or the username and
            // password read above.
            SQLTrust = Ini.ReadBoolean("Veritabani", "UseTrustConnection");

            SendEmail = Ini.ReadBoolean("EPosta", "SendEmail");
            SslTlsZorunlu = Ini.ReadBoolean("EPosta", "SslTlsZorunlu");

            SenderName = Ini.ReadString("EPosta", "SenderName");
            SenderEmail = Ini.ReadString("EPosta", "SenderEmail");

            SmtpServer = Ini.ReadString("EPosta", "SmtpServer");
            SmtpPort = Ini.ReadString("EPosta", "SmtpPort");

            SmtpUsername = Ini.ReadString("EPosta", "SmtpUsername");
            SmtpPassword = Ini.ReadString("EPosta", "SmtpPassword");

            RecipientName = Ini.ReadString("EPosta", "RecipientName");
            RecipientEmail = Ini.ReadString("EPosta", "RecipientEmail");

            MessageHeaderPrefix = Ini.ReadString("EPosta", "MessageHeaderPrefix");

            // The third argument is the fallback used when the key is missing, matching the
            // defaults written in CreateProgramDefaultFiles and SetFreshConfig.
            ReportForCihaz = Ini.ReadString("Raporlar", "ReportForCihaz","\\Raporlar\\CihazEtiketi.frx");
            ReportForYazilim = Ini.ReadString("Raporlar", "ReportForYazilim", "\\Raporlar\\YazilimEtiketi.frx");
            ReportForZimmetGiris = Ini.ReadString("Raporlar", "ReportForZimmetGiris", "\\Raporlar\\ZimmetGirisTutanagi.frx");
            ReportForZimmetCikis = Ini.ReadString("Raporlar", "ReportForZimmetCikis", "\\Raporlar\\ZimmetCikisTutanagi.frx");

            // GBSKey'ini SHA1 Formatına çevir

            GorusBildirSecureKeyForFenrorex = Hash.ComputeHash(GorusBildirSecureKeyForFenrorex, "SHA1", null); 
        }

        #endregion

        #region :: Program Dosyalarını Hazırla ::

        /// <summary>
        /// Returns true only if every step completes; any exception shows an error and returns
        /// false. Folders created before the failure are left in place.
        /// </summary>
        public static bool CreateProgramDefaultFiles()
        {
            bool Result = false;

            try
            {

                // Klasörleri Oluştur
                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex"))
                {
                    // Parent folders are created first, one level at a time, before the program
                    // and Raporlar subfolders.
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex");
                }

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode))
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode);
                }

                if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "Raporlar"))
                {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "Raporlar");
                }

                // Raporları İçeri Aktar
                // Klasördeki bütün Raporları al

                string[] Raporlar = Directory.GetFiles(Application.StartupPath + @"\Raporlar", "*.*");

                // Directory.GetFiles throws when the Raporlar folder under the startup path is
                // absent, which sends control to the catch.
                foreach (string Rapor in Raporlar)
                {
                    FileInfo RaporInfo = new System.IO.FileInfo(Rapor);

                    // Existing copies are skipped, and CopyTo is told not to overwrite, so reports
                    // the user has edited are kept.
                    if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "Raporlar" + @"\" + RaporInfo.Name))
                    {
                        RaporInfo.CopyTo(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "Raporlar" + @"\" + RaporInfo.Name, false);
                    }
                }

                // Tanim Dosyasını Hazırla
                if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "Tanimlar.ini"))
                {
                    // Only the four report keys are written; database and e-mail keys stay absent
                    // until filled in elsewhere.
                    IniAccessLayer Ini = new IniAccessLayer(ProgramBaseEnvironmentPath + @"\Tanimlar.ini");

                    Ini.Write("Raporlar", "ReportForCihaz", "\\Raporlar\\CihazEtiketi.frx");
                    Ini.Write("Raporlar", "ReportForYazilim", "\\Raporlar\\YazilimEtiketi.frx");
                    Ini.Write("Raporlar", "ReportForZimmetGiris", "\\Raporlar\\ZimmetGirisTutanagi.frx");
                    Ini.Write("Raporlar", "ReportForZimmetCikis", "\\Raporlar\\ZimmetCikisTutanagi.frx");

                }

                // License.ini Tanimlarini Hazırla
                if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "License.ini"))
                {
                    // Close releases the handle File.Create returns, so the empty file can be
                    // opened later by the ini reader.
                    File.Create(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "Fenrorex" + @"\" + ProgramBaseCode + @"\" + "License.ini").Close();
                }

                Result = true;
            }
            catch (Exception Hata)
            {
                MessageBox.Show("Hata Oluştu:\n" + Hata.Message, "Erişim Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;
        }

        #endregion

        #region :: İnternet Denetleme ::

        /// <summary>
        /// Any response from the license service URL counts as connected. A WebException, which
        /// includes HTTP error statuses and unreachable hosts, yields false. Other exception types
        /// propagate to the caller.
        /// </summary>
        public static bool CheckInterConnection()
        {

            string URL = LicenseService.Url; 
            
            try
            {
                System.Net.WebRequest myWebRequest = System.Net.WebRequest.Create(URL);
                System.Net.WebResponse myWebResponse = myWebRequest.GetResponse();
            }
            catch (System.Net.WebException)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region :: Standart Yapılandırmalar ::

        /// <summary>
        /// Overwrites only the four report keys with their default paths, leaving other sections of
        /// the ini untouched.
        /// </summary>
        public static void SetFreshConfig()
        {
            IniAccessLayer Ini = new IniAccessLayer(ProgramBaseEnvironmentPath + @"\Tanimlar.ini");

            Ini.Write("Raporlar", "ReportForCihaz", "\\Raporlar\\CihazEtiketi.frx");
            Ini.Write("Raporlar", "ReportForYazilim", "\\Raporlar\\YazilimEtiketi.frx");
            Ini.Write("Raporlar", "ReportForZimmetGiris", "\\Raporlar\\ZimmetGirisTutanagi.frx");
            Ini.Write("Raporlar", "ReportForZimmetCikis", "\\Raporlar\\ZimmetCikisTutanagi.frx");
        }

        #endregion

        #region :: Lisans Bilgisi ::

        public static void GetLicenseInformation()
        {
            IniAccessLayer Ini = new IniAccessLayer(ProgramBaseEnvironmentPath + @"\License.ini");

            Serial = Ini.ReadString("License", "Serial");
            // When ExpireDate is missing, a fixed fallback is stored in place of a real expiry.
            ExpDate = Ini.ReadString("License", "ExpireDate","01.01.2010");
            Certificate = Ini.ReadString("License", "Certificate");
            LisansSahibi = Ini.ReadString("License", "CariUnvan");
        }

        #endregion

        #region :: Login Sonrası ::

        /// <summary>
        /// Each GetSetting call runs its own query, so a database failure can show up to six
        /// warning boxes and leave the affected fields empty.
        /// </summary>
        public static void StartupEventsAfterLogin()
        {
            // Uygulamanın Bilgilerini Çek
            FirmaUnvan = GetSetting("FirmaUnvan", "");
            FirmaAdres = GetSetting("FirmaAdres", "");
            FirmaTelefon = GetSetting("FirmaTelefon", "");
            FirmaEposta = GetSetting("FirmaEposta", "");

            FirmaYetkiliAdSoyad = GetSetting("FirmaYetkiliAdSoyad", "");
            FirmaYetkiliUnvan = GetSetting("FirmaYetkiliUnvan", "");
        }

        #endregion
    }
}
