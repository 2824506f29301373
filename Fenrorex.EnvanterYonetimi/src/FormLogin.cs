/*
 * Checks the typed name and password against each user row not marked deleted. For the matching
 * user it records the id and type on Army, runs the after-login startup and swaps to the main
 * menu. A second button runs the database-creation dialog; when that is confirmed, the new
 * connection settings are saved to Tanimlar.ini and applied to the running program.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Programın giriş penceresi: kullanıcıyı doğrular, ana menüyü açar; ana menü kapanınca program biter.
    /// </summary>
    public partial class FormLogin : DevExpress.XtraEditors.XtraForm
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void _btnGiris_Click(object sender, EventArgs e)
        {
            DataTable _dt;
            try
            {
                // Kullanıcı adı sorguya konmaz: silinmemiş kullanıcılar okunur, ad ve şifre burada karşılaştırılır.
                _dt = Army.SQL().GetDataTable("Select kID,kAdi,Parola,Yetki from Kullanici where isDeleted=0");
            }
            catch (Exception ex)
            {
                // A failed query leaves this form open so the user can try again.
                MessageBox.Show(ex.Message, "Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (DataRow row in _dt.Rows)
            {
                // Columns follow the select order, so 1 is kAdi and 2 is Parola. The name compare
                // ignores case, and the first row that matches both name and password wins.
                if (string.Compare(row[1].ToString(), _txtKullaniciAdiString.Text, true) == 0 &&
                    Hash.VerifyHash(_txtSifreString.Text, "SHA1", row[2].ToString()))
                {
                    Army.ActiveUserId = Convert.ToInt32(row[0]);
                    Army.UserTipi = Convert.ToInt32(row[3]);
                    Army.StartupEventsAfterLogin();

                    FormAnaMenu frm = new FormAnaMenu();
                    frm.FormClosed += delegate { this.Close(); };
                    // Hiding instead of closing keeps this form alive until the menu's FormClosed
                    // hook closes it. Show is modeless, so this handler returns at once.
                    this.Hide();
                    frm.Show();
                    return;
                }
            }
            // Reached when no row matched, including an empty table; only the password is cleared
            // and the name is kept.
            MessageBox.Show("Kullanıcı adı veya şifre hatalı.", "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            _txtSifreString.Text = "";
            _txtSifreString.Focus();
        }

        private void _btnVeritabaniOlustur_Click(object sender, EventArgs e)
        {
            FormVeritabaniOlustur frm = new FormVeritabaniOlustur();
            frm.ShowDialog();
            if (Army.EventConfirm)
            {
                // Yeni veritabanı hemen ve sonraki açılışlarda kullanılır (Army.StartupEvents aynı anahtarları okur).
                IniAccessLayer Ini = new IniAccessLayer(Army.ProgramBaseEnvironmentPath + @"\Tanimlar.ini");
                Ini.Write("Veritabani", "SqlSunucu", Army.NewVTServer);
                Ini.Write("Veritabani", "SqlVeritabani", Army.NewVTName);
                Ini.Write("Veritabani", "SqlKullaniciAdi", Army.NewVTUsername);
                Ini.Write("Veritabani", "SqlParola", Army.NewVTPassword);
                // bool.ToString writes True or False, which ReadBoolean's bool.TryParse reads
                // back.
                Ini.Write("Veritabani", "UseTrustConnection", Army.NewVTTrustConnection.ToString());

                Army.SQLSunucu = Army.NewVTServer;
                Army.SQLVeritabani = Army.NewVTName;
                Army.SQLUsername = Army.NewVTUsername;
                Army.SQLPassword = Army.NewVTPassword;
                Army.SQLTrust = Army.NewVTTrustConnection;
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
