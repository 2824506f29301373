/*
 * Shows Departman rows whose isDeleted flag is 0 (dID, DepAdi) in a ListView and lets the user
 * add, edit, soft-delete, search, or pick one. Forms talk through static Army fields. EventMessage
 * carries the confirmation prompt, and EventConfirm carries the answer back. In selection mode, a
 * double-click writes SecilenID and sets EventConfirm to true before closing. Load and every
 * DepListYukle call reset EventConfirm to false, so a confirmed delete's true is cleared by the
 * reload that follows it. Edit and New open FormDepartman modally and reload the list afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi.Properties;
namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeDepartman : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller sets this to true to let a double-click return a row; when it is false, a
        /// double-click does nothing.
        /// </summary>
        public Boolean ForSelection = false;
        public ListeDepartman()
        {
            InitializeComponent();
        }

        private void DepartmanLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            DepListYukle();
        }
        public void DepListYukle()
        {
            Army.EventConfirm = false;
            string cmd = "Select \n"
                   + "dID,\n"
                   + "DepAdi\n"
                   + "from Departman \n"
                   + "where isDeleted=0"
                   ;
            // Clearing first makes a reload replace the rows instead of appending duplicates.
            _lwDepartmanlar.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(cmd);
            
            foreach (DataRow dr in dt.Rows)
            {
                 // The dID becomes the item text, which SubItems[0] returns, so the other methods
                 // read the ID back from there.
                 ListViewItem newitem = new ListViewItem(dr[0].ToString());
                 newitem.SubItems.Add(dr[1].ToString());

                 _lwDepartmanlar.Items.Add(newitem);
            }
                
        }
        
        public void KDuzenle()
        {
            FormDepartman f = new FormDepartman();
            // This requires a selected row; the menu handler checks SelectedItems.Count before
            // calling here.
            f.KayID = int.Parse(_lwDepartmanlar.SelectedItems[0].SubItems[0].Text);
            f.ShowDialog();
            DepListYukle();
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwDepartmanlar.SelectedItems.Count > 0)
            {
                PopupAreYouSure Popup = new PopupAreYouSure();
                // The prompt is placed in Army.EventMessage before the popup opens, and the answer
                // is read back from Army.EventConfirm.
                Army.EventMessage = "Seçilen Departman Silinecek,\nEmin misiniz?";
                Popup.ShowDialog();
                if (Army.EventConfirm)
                {
                    // The delete is soft: the row is only flagged, and the load query filters it
                    // out.
                    Army.SQL().cmd("Update Departman SET isDeleted=1 where dID=" + _lwDepartmanlar.SelectedItems[0].SubItems[0].Text);
                    MessageBox.Show("Seçilen Departman Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DepListYukle();
                }
            }
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwDepartmanlar.SelectedItems.Count>0)
            {
                KDuzenle();
            }
            else
            {
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormDepartman f = new FormDepartman();
            f.ShowDialog();
            DepListYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            DepListYukle();
        }

        private void _lwDepartmanlar_DoubleClick(object sender, EventArgs e)
        {
            if (_lwDepartmanlar.SelectedItems.Count>0 & ForSelection)
            {
                // After ShowDialog returns, the caller reads the chosen dID from Army.SecilenID.
                Army.SecilenID = int.Parse(_lwDepartmanlar.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // This is the load query plus a LIKE filter with % on both sides, so the text can
            // match anywhere in the name. Empty text gives '%%', which lists every non-deleted row
            // with a non-null name.
            string cmd = "Select \n"
                    + "dID,\n"
                    + "DepAdi\n"
                    + "from Departman \n"
                    + "where isDeleted=0 and \n"
                    + "DepAdi like '%" + _txtAraString.Text.Replace("'","''") + "%' "
                    ;
            _lwDepartmanlar.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(cmd);

            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem newitem = new ListViewItem(dr[0].ToString());
                newitem.SubItems.Add(dr[1].ToString());

                _lwDepartmanlar.Items.Add(newitem);
            }
            // Unlike DepListYukle, a search leaves Army.EventConfirm unchanged.
            _txtAraString.Focus();
        }

    }
}
