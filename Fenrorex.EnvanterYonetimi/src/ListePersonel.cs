/*
 * Lists personnel records not marked deleted, and lets the user search, add, edit, soft-delete or
 * pick one. PersonelYukle and the search handler each clear the list and refill it from a query,
 * with pID in the first column as the record key. State passes through static Army members:
 * EventConfirm holds a yes/no result, EventMessage the confirmation text, and SecilenID the chosen
 * record. Add and edit open FormPersonel modally and reload the list when it closes.
 */
using System;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListePersonel : DevExpress.XtraEditors.XtraForm
    {
        public ListePersonel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, double-clicking a row stores its pID in Army.SecilenID, sets
        /// Army.EventConfirm to true and closes the form; when false, double-click does nothing.
        /// </summary>
        public bool ForSelection = false;

        public void PersonelYukle()
        {
            // Resets the shared confirmation flag, so it is false after every reload, including
            // the reload that follows a delete.
            Army.EventConfirm = false;
            // The left join keeps personnel with no matching department; their DepAdi is DBNull,
            // which ToString shows as an empty cell.
            string SQL = @"Select 
p.pID,
p.Ad,
p.Soyad,
p.Gorev,
d.DepAdi 
from Personel p 
left join Departman d on p.dID=d.dID 
Where p.isDeleted=0";

            _lwPersonelListesi.Items.Clear();

            System.Data.DataTable dt = Army.SQL().GetDataTable(SQL);
            ListViewItem lVitem;

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Index 0 is pID, which edit, delete and double-click parse back with int.Parse.
                lVitem = new ListViewItem(dr[0].ToString());
                lVitem.SubItems.Add(dr[1].ToString());
                lVitem.SubItems.Add(dr[2].ToString());
                lVitem.SubItems.Add(dr[3].ToString());
                lVitem.SubItems.Add(dr[4].ToString());
                _lwPersonelListesi.Items.Add(lVitem);
            }
        }

        private void PersonelLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            PersonelYukle();
        }

        /// <summary>
        /// Needs at least one selected row or SelectedItems[0] throws; the menu handler checks this
        /// first.
        /// </summary>
        public void KDuzenle()
        {
            FormPersonel frm = new FormPersonel();
            frm.KayID = int.Parse(_lwPersonelListesi.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            PersonelYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwPersonelListesi.SelectedItems.Count > 0)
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
            if (_lwPersonelListesi.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Personel Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                // The delete runs only if Army.EventConfirm is true once the confirmation dialog
                // has closed.
                if (Army.EventConfirm)
                {
                    // Sets isDeleted instead of removing the row, so PersonelYukle hides it.
                    Army.SQL().cmd("Update Personel SET isDeleted=1 where pID=" + int.Parse(_lwPersonelListesi.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Personel Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PersonelYukle();
                }
            }
        }

        private void _lwPersonelListesi_DoubleClick(object sender, EventArgs e)
        {
            if (_lwPersonelListesi.SelectedItems.Count > 0 & ForSelection == true)
            {
                Army.SecilenID = int.Parse(_lwPersonelListesi.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormPersonel frm = new FormPersonel();
            frm.ShowDialog();
            PersonelYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            PersonelYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Single quotes in the search text are doubled so they stay inside the literal, e.g.
            // O'Neil becomes O''Neil; the text is matched anywhere in name, surname, role or
            // department.
            string SQL = @"Select 
p.pID,
p.Ad,
p.Soyad,
p.Gorev,
d.DepAdi 
from Personel p 
left join Departman d on p.dID=d.dID 
Where p.isDeleted=0 and 
(p.Ad like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
p.Soyad like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
p.Gorev like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
d.DepAdi like '%" + _txtAraString.Text.Replace("'", "''") + @"%')";

            _lwPersonelListesi.Items.Clear();

            System.Data.DataTable dt = Army.SQL().GetDataTable(SQL);
            ListViewItem lVitem;

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                lVitem = new ListViewItem(dr[0].ToString());
                lVitem.SubItems.Add(dr[1].ToString());
                lVitem.SubItems.Add(dr[2].ToString());
                lVitem.SubItems.Add(dr[3].ToString());
                lVitem.SubItems.Add(dr[4].ToString());
                _lwPersonelListesi.Items.Add(lVitem);
            }
            _txtAraString.Focus();

        }
    }
}
