/*
 * Edits one supplier record. When the form loads with a nonzero KayID, it fills the fields from
 * the Tedarikci row with that tID and from the Yetkili row that row points to. Saving inserts a
 * new row when KayID is 0 and otherwise updates that row. The contact person is picked from a
 * selection list: the contact's id is kept in a hidden text box, the name is shown in a disabled
 * one, and the hidden id is what gets stored as yetID. KayID has to be set before the form loads,
 * because Load reads it only once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Fenrorex.EnvanterYonetimi {
    /// <summary>
    /// Tedarikçi Firmaların Kayıt İşlemleri kısmı.
    /// </summary>
    public partial class FormTedarikci : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// 0 means a new record; any other value is the tID of the row to load and update.
        /// </summary>
        public int KayID = 0;
        /// <summary>
        /// Yapıcı metot.
        /// </summary>
        public FormTedarikci() {
            InitializeComponent();
        }
        /// <summary>
        /// Form içerisindeki tüm elemanları belli parametreler dairesinde temizler.
        /// </summary>
        public void formuTemizle() {
            _txtUnvanString.Text = "";
            _txtAdresString.Text = "";
            _txtTel1String.Text = "";
            _txtTel2String.Text = "";
            _txtFaxString.Text = "";
            _txtEmailString.Text = "";
            _txtYetkiliString.Text = "";
            // Clearing the hidden id as well stops the next insert from saving the previous
            // contact's yetID.
            _txtYetkiliInt.Text = "";
            _txtUnvanString.Focus();
        }
        /// <summary>
        /// Seçilen kayda göre kayıt getirme işlemi..
        /// </summary>
        public void KayitGetir() {
            // Columns are read by position, so the select list order must match the indexes below
            // (0 title … 5 email); when no row matches, the fields keep their current text.
            DataTable DT = Army.SQL().GetDataTable("Select tFirmaUnvan,Adres,Tel1,Tel2,Fax,Email from Tedarikci where tID=" + KayID);
            if (DT.Rows.Count > 0) {
                _txtUnvanString.Text = DT.Rows[0][0].ToString();
                _txtAdresString.Text = DT.Rows[0][1].ToString();
                _txtTel1String.Text = DT.Rows[0][2].ToString();
                _txtTel2String.Text = DT.Rows[0][3].ToString();
                _txtFaxString.Text = DT.Rows[0][4].ToString();
                _txtEmailString.Text= DT.Rows[0][5].ToString();
            }
            //Seçilen tedarikçi kaydına ait ilgili yetkilinin çağırılma işlemi
            DT = Army.SQL().GetDataTable("Select yetAdSoyad,yetID from Yetkili where yetID=(Select yetID from Tedarikci where tID=" + KayID + ")");

            // The contact is found through the supplier's yetID subquery; if no contact row comes
            // back, both contact boxes keep what they held.
            if (DT.Rows.Count > 0) {
                _txtYetkiliString.Text = DT.Rows[0][0].ToString();
                _txtYetkiliInt.Text = DT.Rows[0][1].ToString();
            }
        }
        private void Tedarikci_Load(object sender, EventArgs e) {
            // Only an existing record is loaded; a new one opens with empty fields.
            if (KayID != 0) {
                KayitGetir();
            }
            _txtUnvanString.Focus();
        }
        private void _btnSec_Click(object sender, EventArgs e) {
            ListeYetkili frm = new ListeYetkili();
            frm.ForSelection = true;
            frm.ShowDialog();
            frm.Dispose();

            // After the modal list closes, the shared Army.EventConfirm and Army.SecilenID decide
            // whether a contact was taken; the name is then fetched again by that id.
            if (Army.EventConfirm) {
                _txtYetkiliInt.Text = Army.SecilenID.ToString();
                _txtYetkiliString.Text = Army.SQL().GetDataCell("Select yetAdSoyad from Yetkili where yetID=" + _txtYetkiliInt.Text);
            }
        }
        private void _btnFormuTemizle_Click(object sender, EventArgs e) {
            formuTemizle();
        }

        /// <summary>
        /// Yeni kaydı ekler ya da seçilen kaydı günceller.
        /// </summary>
        private void _btnKaydet_Click(object sender, EventArgs e) {
            // Both branches only check that the title length is above zero, so a title of spaces
            // passes.
            if (KayID == 0) {
                if (_txtUnvanString.Text.Length > 0) {
                    // Single quotes are doubled so each value fits inside a quoted SQL literal,
                    // e.g. A'B is sent as 'A''B'; yetID is also sent quoted, so an empty hidden
                    // box is sent as ''.
                    Army.SQL().cmd("Insert Tedarikci (tFirmaUnvan,Adres,Tel1,Tel2,Fax,Email,yetID) " +
                                                  "values('" + _txtUnvanString.Text.Replace("'", "''") + "','" +
                                                             _txtAdresString.Text.Replace("'", "''") + "','" +
                                                               _txtTel1String.Text.Replace("'", "''") + "','" +
                                                               _txtTel2String.Text.Replace("'", "''") + "','" +
                                                                 _txtFaxString.Text.Replace("'", "''") + "','" +
                                                              _txtEmailString.Text.Replace("'", "''") + "','" +
                                                              _txtYetkiliInt.Text.Replace("'", "''") + "')");
                    // KayID stays 0 here, so the form stays open and the next save inserts again.
                    formuTemizle();
                    _txtUnvanString.Focus();
                } else {
                    MessageBox.Show("Lütfen, Firma Ünvanı alanını doldurunuz.");
                }
            }
            else {
                if (_txtUnvanString.Text.Length > 0) {
                    Army.SQL().cmd("Update Tedarikci Set tFirmaUnvan='" + _txtUnvanString.Text.Replace("'", "''") +
                                             "',  Adres='" + _txtAdresString.Text.Replace("'", "''") +
                                             "', Tel1='" + _txtTel1String.Text.Replace("'", "''") +
                                             "', Tel2='" + _txtTel2String.Text.Replace("'", "''") +
                                             "', Fax='" + _txtFaxString.Text.Replace("'", "''") +
                                             "', Email='" + _txtEmailString.Text.Replace("'", "''") +
                                             "', yetID='" + _txtYetkiliInt.Text.Replace("'", "''") + "' " +
                                              "where tID=" + KayID);
                    // Unlike the insert path, a successful update closes the form.
                    MessageBox.Show("{" + KayID + "} Numaralı Kayıt başarı ile güncellendi.");
                    this.Close();
                } else {
                    MessageBox.Show("Lütfen, Firma Ünvanı alanını doldurunuz.");
                }
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e) {
            // Through CancelButton, pressing Escape also clicks this button and ends here.
            this.Close();
        }

        private void _btnTedarikciListesi_Click(object sender, EventArgs e) {
            // The list is shown modally and disposed afterwards; nothing is read back, so this
            // form's fields are not refreshed.
            ListeTedarikci frm = new ListeTedarikci();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
