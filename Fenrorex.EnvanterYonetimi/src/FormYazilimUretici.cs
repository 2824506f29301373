/*
 * Edits one row of the YazilimUretici table in a dialog. When KayID is nonzero, the Load handler
 * fills the six text boxes from that row. The save button then inserts a new row when KayID is 0
 * or updates the loaded row otherwise. KayID must be set before the form is shown, because it is
 * read only at Load and at save. After an insert the fields are cleared for another entry; after
 * an update the record number is reported and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi {
    /// <summary>
    /// Yazılım Üretici Firmaların Kayıt İşlemleri kısmı.
    /// </summary>
    public partial class FormYazilimUretici : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Key (yuID) of the record being edited; 0 means a new record, and save then always
        /// inserts.
        /// </summary>
        public int KayID = 0;
        /// <summary>
        /// Yapıcı metot.
        /// </summary>
        public FormYazilimUretici() {
            InitializeComponent();
        }
        /// <summary>
        /// Form içerisindeki tüm elemanları temizler.
        /// </summary>
        public void formuTemizle() {
            _txtUnvanString.Text = "";
            _txtAdresString.Text = "";
            _txtTel1String.Text = "";
            _txtTel2String.Text = "";
            _txtFaxString.Text = "";
            _txtEmailString.Text = "";
            _txtUnvanString.Focus();
        }
        /// <summary>
        /// Seçilen kayda göre kayıt getirme işlemi..
        /// </summary>
        public void KayitGetir() {
            // The select list order fixes the indices read below: 0 is the title and 5 the e-mail,
            // so reordering columns means renumbering the assignments. If no row matches, the text
            // boxes keep their current contents.
            DataTable DT = Army.SQL().GetDataTable("Select yuFirmaUnvan,Adres,Tel1,Tel2,Fax,Email from YazilimUretici where yuID=" + KayID);
            if (DT.Rows.Count > 0) {
                _txtUnvanString.Text = DT.Rows[0][0].ToString();
                _txtAdresString.Text = DT.Rows[0][1].ToString();
                _txtTel1String.Text = DT.Rows[0][2].ToString();
                _txtTel2String.Text = DT.Rows[0][3].ToString();
                _txtFaxString.Text = DT.Rows[0][4].ToString();
                _txtEmailString.Text = DT.Rows[0][5].ToString();
            }
        }
        private void YazilimUretici_Load(object sender, EventArgs e) {
            // A zero key skips the query, so a new-record form opens empty.
            if (KayID != 0) {
                KayitGetir();
            }
            _txtUnvanString.Focus();
        }

        /// <summary>
        /// Yeni kaydı ekler ya da seçilen kaydı günceller. MsSqlAccessLayer komutları metin olarak aldığından
        /// değerler, kardeş formlardaki gibi tek tırnakları ikilenerek metne eklenir.
        /// </summary>
        private void _btnKaydet_Click(object sender, EventArgs e) {
            // Only the title is required; every other field may be empty and is stored as an empty
            // string.
            if (_txtUnvanString.Text.Length == 0) {
                MessageBox.Show("Lütfen, Firma Ünvanı alanını doldurunuz.");
            }
            else if (KayID == 0) {
                Army.SQL().cmd("Insert YazilimUretici (yuFirmaUnvan,Adres,Tel1,Tel2,Fax,Email) " +
                               "values('" + _txtUnvanString.Text.Replace("'", "''") + "','" +
                                           _txtAdresString.Text.Replace("'", "''") + "','" +
                                           _txtTel1String.Text.Replace("'", "''") + "','" +
                                           _txtTel2String.Text.Replace("'", "''") + "','" +
                                           _txtFaxString.Text.Replace("'", "''") + "','" +
                                           _txtEmailString.Text.Replace("'", "''") + "')");
                // The form stays open and KayID stays 0, so the next save inserts another row.
                formuTemizle();
            }
            else {
                Army.SQL().cmd("Update YazilimUretici Set yuFirmaUnvan='" + _txtUnvanString.Text.Replace("'", "''") +
                               "',  Adres='" + _txtAdresString.Text.Replace("'", "''") +
                               "', Tel1='" + _txtTel1String.Text.Replace("'", "''") +
                               "', Tel2='" + _txtTel2String.Text.Replace("'", "''") +
                               "', Fax='" + _txtFaxString.Text.Replace("'", "''") +
                               "', Email='" + _txtEmailString.Text.Replace("'", "''") + "' " +
                               "where yuID=" + KayID);
                // The braces are literal text here, not a format placeholder: KayID 7 shows "{7}
                // Numaralı Kayıt başarı ile güncellendi."
                MessageBox.Show("{" + KayID + "} Numaralı Kayıt başarı ile güncellendi.");
                this.Close();
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void _btnYazilimUreticiListesi_Click(object sender, EventArgs e) {
            // Shown modally, so this form waits until the list is closed.
            ListeYazilimUretici frm = new ListeYazilimUretici();
            frm.ShowDialog();
        }
    }
}
