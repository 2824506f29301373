/*
 * A personnel card dialog that either adds a new Personel row or edits the one whose id is in
 * KayID. On load, a nonzero KayID fills the name, surname, title and department fields from the
 * database. The "..." button opens a department list for picking. The chosen id goes into a hidden
 * field and the department name into a disabled field. Saving with KayID 0 checks the name,
 * surname and department, inserts a row and clears the form for the next entry. Otherwise it
 * checks the name and surname, updates that row and closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Fenrorex.EnvanterYonetimi.Properties;

using DevExpress.XtraEditors;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class FormPersonel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero means a new record. Personel_Load reads this value, so it must be set before the
        /// form is shown for editing.
        /// </summary>
        public int KayID = 0;

        public FormPersonel()
        {
            InitializeComponent();
        }
        #region KayıtGetir
        public void KayitGetir()
        {
            // Reads Rows[0] directly, so a KayID with no matching pID throws instead of leaving
            // the fields empty.
            DataTable dt = Army.SQL().GetDataTable("Select Ad,Soyad,Gorev from Personel where pID=" + KayID);
            _txtAdString.Text = dt.Rows[0][0].ToString();
            _txtSoyadString.Text = dt.Rows[0][1].ToString();
            _txtGorevUnvanString.Text = dt.Rows[0][2].ToString();
            // Fills both the visible name and the hidden id, so saving an edit without picking
            // again keeps the stored department.
            DataTable dt_ = Army.SQL().GetDataTable("Select DepAdi,dID from Departman where dID=(Select dID from Personel where pID=" + KayID + ")");
            _txtDepartanString.Text = dt_.Rows[0][0].ToString();
            _txtDepartmanInt.Text = dt_.Rows[0][1].ToString();
        
        }
        #endregion
        private void Personel_Load(object sender, EventArgs e)
        {
            if (KayID != 0)
            {
                KayitGetir();
            }
        }

        #region FormuTemizle
        /// <summary>
        /// Clears the hidden department id as well, so the next insert cannot reuse the last
        /// department.
        /// </summary>
        public void formuTemizle()
        {
            _txtAdString.Text = "";
            _txtSoyadString.Text = "";
            _txtGorevUnvanString.Text = "";
            _txtDepartanString.Text = "";
            _txtDepartmanInt.Text = "";
            _txtAdString.Focus();
        }
        #endregion

        #region GeneralButtons
        private void _btnSec_Click(object sender, EventArgs e)
        {
            ListeDepartman ld = new ListeDepartman();
            ld.ForSelection = true;
            ld.ShowDialog();
            ld.Dispose();
            // Read after the modal list closes. Only when EventConfirm is true are SecilenID and
            // its department name copied in.
            if (Army.EventConfirm)
            {
                _txtDepartmanInt.Text = Army.SecilenID.ToString();
                _txtDepartanString.Text = Army.SQL().GetDataCell("Select DepAdi from Departman where dID=" + _txtDepartmanInt.Text);
            }
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            formuTemizle();
        }
        #endregion 

        #region Kaydet
        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            if (KayID == 0)
            {
                // The department check tests the name field, which _btnSec fills together with the
                // hidden id.
                if (_txtAdString.Text == "")
                {
                    MessageBox.Show("Lütfen, Personel Adı giriniz...");
                }
                else if (_txtSoyadString.Text == "")
                {
                    MessageBox.Show("Lütfen, Personel Soyadı giriniz...");
                }
                else if (_txtDepartanString.Text == "")
                {
                    MessageBox.Show("Lütfen, Personelin bağlı olduğu departmanı seçiniz...");
                }
                else
                {
                    // Single quotes are doubled so a value like O'Neil becomes O''Neil inside the
                    // SQL literal.
                    Army.SQL().cmd("Insert Personel(Ad,Soyad,Gorev,dID) values('" + _txtAdString.Text.Replace("'","''") + "','" + _txtSoyadString.Text.Replace("'","''") + "','" + _txtGorevUnvanString.Text.Replace("'","''") + "','" + _txtDepartmanInt.Text + "')");
                    formuTemizle();
                }
            }
            else
            {
                // The update path does not demand a department, because KayitGetir already loaded
                // one.
                if (_txtAdString.Text == "")
                {
                    MessageBox.Show("Lütfen, Personel Adı giriniz...");
                }
                else if (_txtSoyadString.Text == "")
                {
                    MessageBox.Show("Lütfen, Personel Soyadı giriniz...");
                }
                else
                {
                    Army.SQL().cmd("Update Personel Set Ad='" + _txtAdString.Text.Replace("'","''") + "', Soyad='" + _txtSoyadString.Text.Replace("'","''") + "', Gorev='" + _txtGorevUnvanString.Text.Replace("'","''") + "', dID='" + _txtDepartmanInt.Text + "' where pID=" + KayID);
                    MessageBox.Show("Kayıt {" + KayID + "} Güncellendi.");
                    this.Close();
                }
            }
        }
        #endregion

        #region Kapat
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();        
        }
        #endregion 
        /// <summary>
        /// Opens the personnel list modally and disposes it once it closes.
        /// </summary>
        private void _btnPersonelListesi_Click(object sender, EventArgs e)
        {
            ListePersonel lp = new ListePersonel();
            lp.ShowDialog();
            lp.Dispose();
        }
        }
        }
