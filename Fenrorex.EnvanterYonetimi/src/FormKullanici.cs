/*
 * Lets the user create or edit one row of the Kullanici table. The caller sets KayID first: zero
 * opens an empty card, any other value makes Kullanici_Load fill the name, user name and role from
 * that row through KayitGetir. Saving requires matching password boxes and a chosen role, rejects
 * a user name held by another row, then inserts or updates. The visible role combo and the hidden
 * _cbYetkiInt share item order, so a selected index maps a role name to its stored code: Yönetici
 * to 1, Kullanıcı to 2.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class FormKullanici : DevExpress.XtraEditors.XtraForm
    {
        public FormKullanici()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Key of the row being edited; zero means a new user. Load reads it to decide whether to
        /// fetch the row, and save reads it to choose insert or update.
        /// </summary>
        public int KayID;

        #region Formu Temizlemek
        /// <summary>
        /// Empties every input and the mismatch label, then focuses the first box so the next user
        /// can be typed at once; the insert path calls it after saving.
        /// </summary>
        public void formuTemizle()
        {
            this._txtAdSoyadString.Text = "";
            this._txtKullaniciAdiString.Text = "";
            this._txtSifreString.Text = "";
            this._txtSifreTekrarString.Text = "";
            this._cbYetkiString.Text = "";
            this._cbYetkiInt.Text = "";
            this.labelControl6.Text = "";
            this._txtAdSoyadString.Focus();
        }

        #endregion

        #region Seçilen Kaydın Yolla Gelen Bilgilerine Göre Takip edilmektedir.
        public void KayitGetir()
        {
            // Column positions follow the select list: 1 is kAdi, 3 is AdSoyad and 6 is Yetki. The
            // first row is read without a count check, so KayID must match an existing row.
            // Neither password box is filled.
            DataTable _dt = Army.SQL().GetDataTable("Select kID, kAdi,Parola,AdSoyad,CreateDate,UpdateDate,Yetki from Kullanici where kID=" + KayID);
            this._txtAdSoyadString.Text = _dt.Rows[0][3].ToString();
            this._txtKullaniciAdiString.Text = _dt.Rows[0][1].ToString();
            this._cbYetkiInt.Text = _dt.Rows[0][6].ToString();

            // The stored code picks the visible role name; a code other than 1 or 2 leaves the
            // role box unchanged.
            if (this._cbYetkiInt.Text == "1")
            {
                this._cbYetkiString.Text = "Yönetici";
            }
            else if (this._cbYetkiInt.Text == "2")
            {
                this._cbYetkiString.Text = "Kullanıcı";
            }
        }
        #endregion

        private void Kullanici_Load(object sender, EventArgs e)
        {
            if (KayID != 0)//çift tıklanarak editleme yapılmak isteniyor.
            {
                KayitGetir();
            }

        }

        private void _txtSifreTekrarString_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the repeat box and only shows or clears a warning; saving
            // repeats the comparison and blocks on it.
            if (this._txtSifreTekrarString.Text != this._txtSifreString.Text)
            {
                this.labelControl6.Text = "Şifre, eşleşmiyor";
            }
            else if (this._txtSifreTekrarString.Text == this._txtSifreString.Text)
            {
                this.labelControl6.Text = "";
            }
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            this.formuTemizle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnKullaniciListesi_Click(object sender, EventArgs e)
        {
            ListeKullanici frm = new ListeKullanici();
            frm.ShowDialog();

        }

        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            string _kAdi = this._txtKullaniciAdiString.Text;
            // Taking the repeat box as the password is sound because every save path first
            // requires both boxes to be equal.
            string _parola = this._txtSifreTekrarString.Text;

            if (this._txtSifreString.Text != this._txtSifreTekrarString.Text)
            {
                MessageBox.Show("Şifre Eşleşmiyor", "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (_cbYetkiString.SelectedIndex < 0)
            {
                MessageBox.Show("Yetki Seçmelisiniz.", "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int _count = 0;
                switch (KayID)
                {
                    case 0://Insert
                        {
                            // Any row already using this user name blocks the insert; quotes are
                            // doubled so an apostrophe in the name stays inside the SQL string.
                            _count = Int32.Parse(Army.SQL().GetDataCell("Select count(*) from Kullanici where kAdi='" + _kAdi.Replace("'", "''") + "'"));
                            if (_count > 0)
                            {
                                MessageBox.Show("Seçtiğiniz kullanıcı adı farklı bir kullanıcıya tanımlı.\nLütfen Farklı bir Kullanıcı Adı seçiniz.", "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            int _Yetki = _cbYetkiString.SelectedIndex;
                            _parola = Hash.ComputeHash(_parola, "SHA1", null);
                            // The timestamp is written as dd.MM.yyyy HH:mm:ss and parsed with SQL
                            // Server style 104, which expects that day-first dotted layout;
                            // invariant culture keeps the separators fixed. The role code comes
                            // from the hidden combo at the same index, so index 1 stores 2.
                            Army.SQL().cmd("Insert Kullanici (AdSoyad,kAdi,Parola,CreateDate,Yetki) values('" +
                                this._txtAdSoyadString.Text.Replace("'", "''") + "', '" +
                                this._txtKullaniciAdiString.Text.Replace("'", "''") + "', '" +
                                _parola.Replace("'", "''") + "',Convert(datetime,'" +
                                DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),'" +
                                _cbYetkiInt.Items[_Yetki].ToString() + "' )");

                            this.formuTemizle();
                        }
                        break;
                    default://update
                        {
                            // Excluding the row's own kID lets an edit keep its current user name
                            // while still blocking one owned by another row.
                            _count = Int32.Parse(Army.SQL().GetDataCell("Select count(*) from Kullanici where kAdi='" + _kAdi.Replace("'", "''") + "'" +
                                " and kID<>" + KayID));

                            if (_count > 0)
                            {
                                MessageBox.Show("Seçtiğiniz kullanıcı adı farklı bir kullanıcıya tanımlı.\nLütfen Farklı bir Kullanıcı Adı seçiniz.", "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // The password boxes are not filled on load: left empty, the stored password stays.
                            _parola = _parola == "" ? "Parola" : "'" + Hash.ComputeHash(_parola, "SHA1", null).Replace("'", "''") + "'";
                            // When _parola holds the bare column name, the statement reads
                            // Parola=Parola and the column keeps its value; otherwise the quoted
                            // hash is written.
                            Army.SQL().cmd("Update Kullanici Set AdSoyad='" +
                                this._txtAdSoyadString.Text.Replace("'", "''") + "',kAdi='" +
                                this._txtKullaniciAdiString.Text.Replace("'", "''") + "', Parola=" +
                                _parola + ",UpdateDate=Convert(datetime,'" +
                                DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),Yetki='" +
                                this._cbYetkiInt.Items[this._cbYetkiString.SelectedIndex].ToString() + "'   where kID=" +
                                KayID);

                            // Unlike insert, a successful update closes the form instead of
                            // clearing it.
                            MessageBox.Show("{" + KayID + "} Numaralı Kayıt Başarı ile Güncellendi. ");
                            this.Close();
                        }
                        break;//default
                }//switch
            }
        }
    }
}
