/*
 * Shows the undeleted rows of the CihazTur table in a two-column list (ctID, ChzTur) and reloads
 * that list through ChzTurYukle on load, on refresh and after every add, edit or delete. The
 * search button fills the same list with a LIKE filter on ChzTur. Deleting is a soft delete that
 * runs only when the shared Army.EventConfirm flag is true after a confirmation popup. When
 * ForSelection is set, a double-click writes the row's ID to Army.SecilenID, sets
 * Army.EventConfirm to true and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeCihazGrubu : DevExpress.XtraEditors.XtraForm
    {
         #region Standart Ayarlar
        /// <summary>
        /// When true, double-clicking a row returns its ID and closes the form; otherwise a
        /// double-click does nothing.
        /// </summary>
        public bool ForSelection = false;
        #endregion

        public ListeCihazGrubu()
        {
            InitializeComponent();
        }
        #region ADO Methods
        public void ChzTurYukle()
        {
            // Clears the shared confirmation flag on every reload, so a later true value comes
            // only from a confirmation or a selection made after this point.
            Army.EventConfirm = false;
            string SQLStr = "Select \nctID,\nChzTur \nfrom CihazTur \nwhere isDeleted=0";
            _lwCihazTurleri.Items.Clear();
            System.Data.DataTable dt = Army.SQL().GetDataTable(SQLStr);
            foreach (System.Data.DataRow drr in dt.Rows)
            {
                // The first column holds ctID as text; editing, deleting and double-click
                // selection all parse the ID back from SubItems[0], so the column order must stay
                // ctID, then ChzTur.
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(drr[0].ToString());
                lvi.SubItems.Add(drr[1].ToString());
                _lwCihazTurleri.Items.Add(lvi);
            }
        }
        #endregion

        private void CihazTurLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            ChzTurYukle();
        }
        #region Controls
        public void KDuzenle()
        {
            FormCihazGrubu frm = new FormCihazGrubu();
            // Needs at least one selected row, because SelectedItems[0] throws on an empty
            // selection; the menu handler checks the count before calling.
            frm.KayID = int.Parse(_lwCihazTurleri.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            // Reloads after the dialog closes, whether or not anything was saved.
            ChzTurYukle();
        }
        #endregion

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazTurleri.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
            }
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazTurleri.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Cihaz Türü Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                if (Army.EventConfirm == true)
                {
                    // The row stays in the table with isDeleted=1, and both queries here filter on
                    // isDeleted=0, so it drops out of the list.
                    Army.SQL().cmd("Update CihazTur SET isDeleted=1 where ctID=" + int.Parse(_lwCihazTurleri.SelectedItems[0].SubItems[0].Text).ToString());
                    System.Windows.Forms.MessageBox.Show("Seçilen Cihaz Türü Silindi.", "Kayıt Silindi.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    ChzTurYukle();
                }
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormCihazGrubu frm = new FormCihazGrubu();
            frm.ShowDialog();
            ChzTurYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            ChzTurYukle();
        }

        private void _lwCihazTurleri_DoubleClick(object sender, EventArgs e)
        {
            // A row is returned only in selection mode and only when one is selected.
            if (_lwCihazTurleri.SelectedItems.Count > 0 & ForSelection == true)
            {
                Army.SecilenID = int.Parse(_lwCihazTurleri.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                Close();
            }
        }
        #region Search Engine
        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal; the
            // term may match anywhere in ChzTur, and an empty term matches every undeleted row.
            string SQLStr = "Select \nctID,\nChzTur \nfrom CihazTur \nwhere isDeleted=0 AND \nChzTur like '%" + _txtAraString.Text.Replace("'", "''") + "%'";
            _lwCihazTurleri.Items.Clear();
            System.Data.DataTable dt = Army.SQL().GetDataTable(SQLStr);
            foreach (System.Data.DataRow drr in dt.Rows)
            {
                System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(drr[0].ToString());
                lvi.SubItems.Add(drr[1].ToString());
                _lwCihazTurleri.Items.Add(lvi);
            }
            
            // Puts focus back in the search box so another term can be typed at once.
            _txtAraString.Focus();
        }
        #endregion
    }
}
