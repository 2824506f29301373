/*
 * Lists the non-deleted Yetkili rows in a ListView and lets the user search them, add or edit one
 * through FormYetkili, and soft-delete one after a PopupAreYouSure confirmation. When opened for
 * selection, it instead hands a picked row's ID back through Army.SecilenID. State is shared
 * through static Army members: EventConfirm is reset on each reload, set by the confirmation
 * popup, and set true on a pick. Column 0 of every row holds yetID, and editing, deleting and
 * picking all parse it back as an int.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeYetkili : XtraForm
    {
        /// <summary>
        /// When true, double-clicking a row returns its ID and closes the form. When false,
        /// double-click does nothing.
        /// </summary>
        public bool ForSelection = false;
        public ListeYetkili()
        {
            InitializeComponent();
        }

        public void YetkiliYukle()
        {
            // Clears the shared flag on every reload, so it reads true only after a later
            // confirmation or pick.
            Army.EventConfirm = false;
            string sorgu = @"Select 
yetID,
yetAdSoyad,
Adres,
Tel1,
Tel2,
Fax,
Email 
from Yetkili 
where isDeleted=0";


            // Clearing first makes a reload replace the rows instead of appending to them.
            // SubItems follow the SELECT column order.
            _lwYetkililer.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(sorgu);
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem lwi = new ListViewItem(dr[0].ToString());
                lwi.SubItems.Add(dr[1].ToString());
                lwi.SubItems.Add(dr[2].ToString());
                lwi.SubItems.Add(dr[3].ToString());
                lwi.SubItems.Add(dr[4].ToString());
                lwi.SubItems.Add(dr[5].ToString());
                lwi.SubItems.Add(dr[6].ToString());
                _lwYetkililer.Items.Add(lwi);
            }

        }

        private void YetkiliLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            YetkiliYukle();
        }


        public void KDuzenle()
        {
            FormYetkili frm = new FormYetkili();
            // Requires a selected item, which the menu handler checks first. The list reloads
            // after the dialog closes so the edits show.
            frm.KayID = int.Parse(_lwYetkililer.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            YetkiliYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwYetkililer.SelectedItems.Count > 0)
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
            if (_lwYetkililer.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                // The popup takes its text from Army.EventMessage, and after ShowDialog,
                // Army.EventConfirm tells whether the user agreed.
                Army.EventMessage = "Seçilen Yetkili Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                if (Army.EventConfirm)
                {
                    // Soft delete: setting isDeleted=1 drops the row from both queries'
                    // isDeleted=0 filter.
                    Army.SQL().cmd("Update Yetkili SET isDeleted=1 where yetID=" + int.Parse(_lwYetkililer.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Yetkili Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    YetkiliYukle();
                }
            }
        }

        private void _lwYetkililer_DoubleClick(object sender, EventArgs e)
        {
            // The non-short-circuit & still evaluates both operands, and both must be true.
            if ((_lwYetkililer.SelectedItems.Count > 0) & (ForSelection))
            {
                Army.SecilenID = int.Parse(_lwYetkililer.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormYetkili frm = new FormYetkili();
            frm.ShowDialog();
            YetkiliYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            YetkiliYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Quotes are doubled, so a'b becomes a''b inside the LIKE literal. Matching is a
            // substring match on name, address or email. Empty text gives '%%', which lists every
            // non-deleted row.
            string sorgu = @"Select 
yetID,
yetAdSoyad,
Adres,
Tel1,
Tel2,
Fax,
Email 
from Yetkili 
where isDeleted=0 AND (
yetAdSoyad like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
Adres like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
Email like '%" + _txtAraString.Text.Replace("'", "''") + @"%')";


            _lwYetkililer.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(sorgu);
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem lwi = new ListViewItem(dr[0].ToString());
                lwi.SubItems.Add(dr[1].ToString());
                lwi.SubItems.Add(dr[2].ToString());
                lwi.SubItems.Add(dr[3].ToString());
                lwi.SubItems.Add(dr[4].ToString());
                lwi.SubItems.Add(dr[5].ToString());
                lwi.SubItems.Add(dr[6].ToString());
                _lwYetkililer.Items.Add(lwi);
            }
            // Returns focus to the search box so another term can be typed at once.
            _txtAraString.Focus();
        }
    }
}
