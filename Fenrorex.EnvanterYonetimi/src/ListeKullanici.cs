/*
 * Lists users whose isDeleted is 0 from the Kullanici table in a ListView, and lets the user
 * search, add, edit and soft-delete them, or pick one when ForSelection is true. Each row's first
 * column holds kID, which the edit, delete and pick handlers parse from the first selected item.
 * Adding, editing and deleting each reload the list after their dialog or update finishes. State
 * is shared through Army: EventConfirm carries confirmations and the pick result, and SecilenID
 * carries the picked id.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeKullanici : DevExpress.XtraEditors.XtraForm
    {
        public ListeKullanici()
        {
            InitializeComponent();
        }



        public void KullaniciYukle()
        {
            // Resetting the flag on each reload clears a true left by the delete confirmation, so
            // after the form closes it is true only if a double-click pick set it.
            Army.EventConfirm = false;
            // Columns arrive in the ListView's column order; Yetki 1 shows as 'Yönetici', and any
            // other value, NULL included, falls to the ELSE branch as 'Kullanıcı'.
            string sorgu = "Select \n" +
                        "kID,\n" +
                        "AdSoyad,\n" +
                        "kAdi,\n" +
                        "CreateDate,\n" +
                        "UpdateDate,\n" +
                        "(CASE WHEN Yetki = 1 THEN 'Yönetici' ELSE 'Kullanıcı' END) \n" +
                        "from Kullanici \n" +
                        "where isDeleted=0";
            // Clearing before filling makes a reload replace the rows instead of appending to
            // them.
            _lwKullanici.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(sorgu);
            foreach (DataRow rr in dt.Rows)
            {
                // rr[0], the kID, becomes SubItems[0], the value every other handler converts back
                // to the record id.
                ListViewItem lvi = new ListViewItem(rr[0].ToString());
                lvi.SubItems.Add(rr[1].ToString());
                lvi.SubItems.Add(rr[2].ToString());
                lvi.SubItems.Add(rr[3].ToString());
                lvi.SubItems.Add(rr[4].ToString());
                lvi.SubItems.Add(rr[5].ToString());
                _lwKullanici.Items.Add(lvi);
            }
        }

        private void KullaniciLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            KullaniciYukle();
        }
        public void KDuzenle()
        {
            FormKullanici f = new FormKullanici();
            // Needs at least one selected row, because SelectedItems[0] fails on an empty
            // selection; the context-menu handler checks this before calling.
            f.KayID = Convert.ToInt32(_lwKullanici.SelectedItems[0].SubItems[0].Text);
            f.ShowDialog();
            KullaniciYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwKullanici.SelectedItems.Count > 0)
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
            if (_lwKullanici.SelectedItems.Count > 0)
            {
                PopupAreYouSure f = new PopupAreYouSure();
                // The message is set before the modal popup opens; once it closes, EventConfirm
                // decides whether the row gets isDeleted=1, which the isDeleted=0 filter then
                // hides on reload.
                Army.EventMessage = "Seçilen Kullanıcı Silinecek,\nEmin misiniz?";
                f.ShowDialog();
                if (Army.EventConfirm)
                {
                    Army.SQL().cmd("Update Kullanici SET isDeleted=1 where kID=" + Convert.ToInt32(_lwKullanici.SelectedItems[0].SubItems[0].Text));
                    MessageBox.Show("Seçilen Kullamıcı Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    KullaniciYukle();
                }
            }
        }

        private void _lwKullanici_DoubleClick(object sender, EventArgs e)
        {
            // Only acts when a row is selected and ForSelection is true; otherwise a double-click
            // does nothing.
            if (_lwKullanici.SelectedItems.Count > 0 & ForSelection)
            {
                // The id is stored before EventConfirm is set and the form closes, so both values
                // are in place once it is gone.
                Army.SecilenID = Convert.ToInt32(_lwKullanici.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormKullanici f = new FormKullanici();
            f.ShowDialog();
            KullaniciYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            KullaniciYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Uses the same columns as the reload query, and matches the search text anywhere in
            // AdSoyad or kAdi; single quotes are doubled so text like O'Neil stays inside the
            // literal.
            String arastr = "Select \n" +
                        "kID,\n" +
                        "AdSoyad,\n" +
                        "kAdi,\n" +
                        "CreateDate,\n" +
                        "UpdateDate,\n" +
                        "(CASE WHEN Yetki = 1 THEN 'Yönetici' ELSE 'Kullanıcı' END) \n" +
                        "from Kullanici \n" +
                        "where isDeleted=0 and \n" +
                        "(AdSoyad like '%" + _txtAraString.Text.Replace("'", "''") + "%' or \n" +
                        "kAdi like '%" + _txtAraString.Text.Replace("'", "''") + "%')\n";
            _lwKullanici.Items.Clear();
            DataTable dt = Army.SQL().GetDataTable(arastr);
            foreach (DataRow rr in dt.Rows)
            {
                ListViewItem lvi = new ListViewItem(rr[0].ToString());
                lvi.SubItems.Add(rr[1].ToString());
                lvi.SubItems.Add(rr[2].ToString());
                lvi.SubItems.Add(rr[3].ToString());
                lvi.SubItems.Add(rr[4].ToString());
                lvi.SubItems.Add(rr[5].ToString());
                _lwKullanici.Items.Add(lvi);
            }
            // Focus goes back to the search box so another term can be typed at once.
            _txtAraString.Focus();
        }
    }
}
