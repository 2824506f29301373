/*
 * Shows suppliers not marked deleted in a details list and lets the user search, add, edit,
 * soft-delete and, when opened for selection, pick one. TedarikciYukle and _btnAra_Click both run
 * queries with the same eight columns and fill _lwTedarikciler row by row, so the first column
 * holds tID, which KDuzenle, the delete handler and the double-click handler parse back. Results
 * pass through static members of Army: EventConfirm is cleared on load and reload, read after the
 * confirm popup to decide deletion, and set to true with SecilenID when a row is picked. After
 * every add, edit or delete the list is reloaded from the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Fenrorex;


namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeTedarikci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, double-clicking a row stores its ID in Army.SecilenID, sets Army.EventConfirm
        /// and closes the form; when false, double-click does nothing.
        /// </summary>
        public bool ForSelection = false;

        public ListeTedarikci()
        {
            InitializeComponent();
        }
        public void TedarikciYukle()
        {
            // Cleared so a caller reading Army.EventConfirm after this form closes sees false
            // unless a row was picked by double-click.
            Army.EventConfirm = false;
            string sqlSTR;
            sqlSTR = "Select " +
                    "t.tID," +
                    "t.tFirmaUnvan," +
                    "t.Adres," +
                    "t.Tel1," +
                    "t.Tel2," +
                    "t.Fax," +
                    "t.Email," +
                    "y.yetAdSoyad " +
                    "from Tedarikci t " +
                    "   left join Yetkili y on t.yetID=y.yetID " +
                    "where t.isDeleted=0";
            // Clearing first makes each call replace the rows instead of appending; with no
            // matching rows the list stays empty.
            _lwTedarikciler.Items.Clear();
          
            System.Data.DataTable datatbl = Army.SQL().GetDataTable(sqlSTR);
            ListViewItem lwItem;
            foreach (System.Data.DataRow datarow in datatbl.Rows)
            {

                // Indexes follow the select list: 0 (tID) becomes the item text and 1 to 7 become
                // sub-items under the eight headers; a null yetAdSoyad from the left join shows as
                // an empty string.
                lwItem = new ListViewItem(datarow[0].ToString());
                lwItem.SubItems.Add(datarow[1].ToString());
                lwItem.SubItems.Add(datarow[2].ToString());
                lwItem.SubItems.Add(datarow[3].ToString());
                lwItem.SubItems.Add(datarow[4].ToString());
                lwItem.SubItems.Add(datarow[5].ToString());
                lwItem.SubItems.Add(datarow[6].ToString());
                lwItem.SubItems.Add(datarow[7].ToString());
              
              
                _lwTedarikciler.Items.Add(lwItem);

            }
         
        }

        private void TedarikciLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            
            TedarikciYukle();
          
        }
        public void KDuzenle()
        {
            FormTedarikci frmTedarikci = new FormTedarikci();
            // Requires a selected row, which the caller checks; the first column's text, for
            // example "17", is parsed to KayID 17.
            frmTedarikci.KayID = int.Parse(_lwTedarikciler.SelectedItems[0].SubItems[0].Text);            
            frmTedarikci.ShowDialog();
            // Reloads after the dialog closes, whatever its result, so any change appears.
            TedarikciYukle();
        }


        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwTedarikciler.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
            {
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");

            }
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwTedarikciler.SelectedItems.Count > 0)
            {
                PopupAreYouSure areYouSure = new PopupAreYouSure();
                // The popup gets its text through Army.EventMessage, so this must be set before
                // ShowDialog.
                Army.EventMessage = "Seçilen Tedarikçi Silinecek,\nEmin misiniz?";
                areYouSure.ShowDialog();
                if (Army.EventConfirm)
                {
                    // Soft delete: the flag makes the reload's isDeleted=0 filter hide the row.
                    Army.SQL().cmd("Update Tedarikci SET isDeleted=1 where tID=" + _lwTedarikciler.SelectedItems[0].SubItems[0].Text);
                    MessageBox.Show("Seçilen Tedarikçi Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    TedarikciYukle();
                }
            }

        }

        private void _lwTedarikciler_DoubleClick(object sender, EventArgs e)
        {
            // The non-short-circuit & still evaluates both sides; a row must be selected and the
            // form must be in selection mode.
            if (_lwTedarikciler.SelectedItems.Count > 0 & ForSelection)
            {
                Army.SecilenID = int.Parse(_lwTedarikciler.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormTedarikci frmTedarikci = new FormTedarikci();
            // No KayID is set here, unlike KDuzenle.
            frmTedarikci.ShowDialog();
            TedarikciYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton, so Escape triggers it too.
            this.Close();
        }

        private void _btnYetkiliListesi_Click(object sender, EventArgs e)
        {
            ListeYetkili frmYetkili = new ListeYetkili();
            frmYetkili.ShowDialog();
        }
        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            TedarikciYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            string sqlSTR;
            sqlSTR = "Select " +
                    "t.tID," +
                    "t.tFirmaUnvan," +
                    "t.Adres," +
                    "t.Tel1," +
                    "t.Tel2," +
                    "t.Fax," +
                    "t.Email," +
                     "y.yetAdSoyad " +
                    "from Tedarikci t " +
                        "left join Yetkili y on t.yetID=y.yetID " +
                    "where t.isDeleted=0 and (" +
                    "t.tFirmaUnvan like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "t.Adres like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "t.Tel1 like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "t.Tel2 like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "t.Fax like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "t.Email like '%" + _txtAraString.Text.Replace("'", "''") + "%' or " +
                    "y.yetAdSoyad like '%" + _txtAraString.Text.Replace("'", "''") + "%') ";
              _lwTedarikciler.Items.Clear();
          
            System.Data.DataTable datatbl = Army.SQL().GetDataTable(sqlSTR);
            ListViewItem lwItem;
            foreach (System.Data.DataRow datarow in datatbl.Rows)
            {

                lwItem = new ListViewItem(datarow[0].ToString());
                lwItem.SubItems.Add(datarow[1].ToString());
                lwItem.SubItems.Add(datarow[2].ToString());
                lwItem.SubItems.Add(datarow[3].ToString());
                lwItem.SubItems.Add(datarow[4].ToString());
                lwItem.SubItems.Add(datarow[5].ToString());
                lwItem.SubItems.Add(datarow[6].ToString());
                lwItem.SubItems.Add(datarow[7].ToString());
              
                _lwTedarikciler.Items.Add(lwItem);

            }
          
            // Returns focus to the search box for the next query.
            _txtAraString.Focus();

        }
    }
}
