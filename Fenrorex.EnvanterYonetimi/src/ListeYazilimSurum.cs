/*
 * Shows non-deleted software versions with their software names in a list, and reloads it through
 * YazilimSurumYukle after load, add, edit, delete or refresh. The search button runs its own query
 * instead of using Filtre. State is shared through the static Army: EventConfirm is cleared before
 * loading and read after the delete confirmation closes. In selection mode a double-click stores
 * the row's ID in SecilenID and sets EventConfirm. The ID lives in each row's first column, where
 * edit, delete and select parse it back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeYazilimSurum : DevExpress.XtraEditors.XtraForm
    {
        public ListeYazilimSurum() {
            InitializeComponent();
        }

        /// <summary>
        /// When false, double-clicking a row does nothing.
        /// </summary>
        public bool ForSelection = false;
        /// <summary>
        /// Matched as a name prefix (LIKE 'x%'), so empty matches every row whose joined name is
        /// not null.
        /// </summary>
        public string Filtre = "";

        public void YazilimSurumYukle() {
             Army.EventConfirm = false;
             // Doubling quotes keeps input inside the literal: O'Neil becomes 'O''Neil%'.
             string SqlSorgu = @"SELECT
ys.ysID [ID],
ys.ySurum [Sürüm],
yi.yiAdi [Yazılım]
	FROM YazilimSurum AS ys
	LEFT JOIN YazilimIsim AS yi ON ys.yiID = yi.yiID
WHERE ys.isDeleted=0 AND yi.yiAdi LIKE '"+Filtre.Replace("'","''")+@"%'
";

            // Clearing first stops each reload from appending duplicate rows.
            _lwYazilimSurumListesi.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(SqlSorgu);

            foreach (DataRow dr in dt.Rows) { //dt satır bitene kadar gezer.
                // Query column order (ID, version, name) must match the three headers.
                ListViewItem lvi = new ListViewItem(dr[0].ToString());//colum[0] value
                lvi.SubItems.Add(dr[1].ToString());
                lvi.SubItems.Add(dr[2].ToString());
                _lwYazilimSurumListesi.Items.Add(lvi);
            }
        }

        private void YazilimSurumLst_Load(object sender, EventArgs e) {
            Army.EventConfirm = false;
            YazilimSurumYukle();
        }

        public void KDuzenle() {
            FormYazilimSurum frm = new FormYazilimSurum();
            // Needs a selected row; the menu handler checks this. The list reloads after the
            // dialog closes, whatever it did.
            frm.KayID = int.Parse(_lwYazilimSurumListesi.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            YazilimSurumYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e) {
            if(_lwYazilimSurumListesi.SelectedItems.Count > 0) {
                KDuzenle();
            }
            else {
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
            }
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e) {
            if(_lwYazilimSurumListesi.SelectedItems.Count > 0) {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Yazılım Sürümü Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                if(Army.EventConfirm) {
                    // Soft delete: the row stays in the table but drops out of every query that
                    // filters isDeleted=0.
                    Army.SQL().cmd("Update YazilimSurum SET isDeleted=1 where ysID=" + int.Parse(_lwYazilimSurumListesi.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Yazılım Sürümü Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    YazilimSurumYukle();
                }
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e) {
            FormYazilimSurum frm = new FormYazilimSurum();
            frm.ShowDialog();
            YazilimSurumYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e) {
            YazilimSurumYukle();
        }

        private void _lwYazilimSurumListesi_DoubleClick(object sender, EventArgs e) {
            // Both a selection and selection mode are required.
            if (_lwYazilimSurumListesi.SelectedItems.Count > 0 & ForSelection){
                Army.SecilenID = int.Parse(_lwYazilimSurumListesi.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnAra_Click(object sender, EventArgs e) {
            // Version and name are joined before matching, so "2.0"+"Office" gives "2.0Office",
            // and a search for "0Off" spans both fields.
            string SqlSorgu = @"SELECT
ys.ysID [ID],
ys.ySurum [Sürüm],
yi.yiAdi [Yazılım]
	FROM YazilimSurum AS ys
	LEFT JOIN YazilimIsim AS yi ON ys.yiID = yi.yiID
WHERE ys.isDeleted=0 AND 
ys.ySurum+yi.yiAdi like '%" + _txtAraString.Text.Replace("'","''") + @"%'
";

            _lwYazilimSurumListesi.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(SqlSorgu);

            foreach (DataRow dr in dt.Rows) { //dt satır bitene kadar gezer.
                ListViewItem lvi = new ListViewItem(dr[0].ToString());//colum[0] value
                lvi.SubItems.Add(dr[1].ToString());
                lvi.SubItems.Add(dr[2].ToString());
                _lwYazilimSurumListesi.Items.Add(lvi);
            }
            // Focus returns to the box for the next search.
            _txtAraString.Focus();
        }

    }
}
