/*
 * Lists the rows of the Depolar table that have isDeleted=0 in a details list view, one item per
 * record, with columns in the order id, name, description, address, phone, fax, email and contact.
 * DepoYukle reloads the whole list and runs when the form loads, when Yenile is pressed, after the
 * card dialog closes and after a delete. The search button fills the same list through a LIKE
 * filter. The static Army.EventConfirm flag passes confirmation between forms: it is cleared here,
 * read after the confirm popup, and set when a row is picked in selection mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenrorex.Data;


namespace Fenrorex.EnvanterYonetimi
{
    public partial class ListeDepolar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, double-clicking a row hands its id back through Army.SecilenID and closes the
        /// form; when false, double-click does nothing.
        /// </summary>
        public bool ForSelection = false;

        public ListeDepolar()
        {
            InitializeComponent();
        }
        public void DepoYukle()
        {
            // With the flag cleared, a caller reading it after this form closes sees false unless
            // a row was picked by double-click.
            Army.EventConfirm = false;
            // Clearing first makes each reload replace the list instead of appending to it.
            _lwDepolar.Items.Clear();
            string strSql = @"SELECT 
Depolar.id [id],
Depolar.DepoAdi [Depo Adı],
Depolar.Aciklama [Açıklama],
Depolar.Adres [Adres],
Depolar.Telefon [Telefon],
Depolar.Fax [Fax],
Depolar.Email [Email],
Depolar.YetkiliAdSoyad
FROM Depolar
where Depolar.isDeleted=0";
            DataTable dt = Army.SQL().GetDataTable(strSql);
            ListViewItem lvi;
            foreach (DataRow dr in dt.Rows)
            {
                // The id goes in the first column, and edit, delete and double-click all read it
                // back from SubItems[0]; a database null becomes an empty string here.
                lvi = new ListViewItem(dr["id"].ToString());
                lvi.SubItems.Add(dr["Depo Adı"].ToString());
                lvi.SubItems.Add(dr["Açıklama"].ToString());
                lvi.SubItems.Add(dr["Adres"].ToString());
                lvi.SubItems.Add(dr["Telefon"].ToString());
                lvi.SubItems.Add(dr["Fax"].ToString());
                lvi.SubItems.Add(dr["Email"].ToString());
                lvi.SubItems.Add(dr["YetkiliAdSoyad"].ToString());
                _lwDepolar.Items.Add(lvi);
            }
        }

        private void DepoLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            DepoYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormDepoTanitimKarti fmDepoKarti = new FormDepoTanitimKarti();
            // The new button passes 0, while edit passes the selected row's id.
            fmDepoKarti.KayID = 0;
            fmDepoKarti.ShowDialog();
            // ShowDialog blocks until the card closes, so this reload shows whatever the card
            // saved.
            DepoYukle();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            DepoYukle();
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwDepolar.SelectedItems.Count > 0)
            {
                PopupAreYouSure fmPop = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Depo Silinecek,\nEmin misiniz?";
                fmPop.ShowDialog();
                // The popup's answer comes back through Army.EventConfirm, which is read only
                // after the dialog has closed; the DepoYukle call below clears it again.
                if (Army.EventConfirm)
                {
                    // Only the isDeleted flag is set, and both queries in this form filter on
                    // isDeleted=0, so the row drops out of the list.
                    Army.SQL().cmd("Update Depolar SET isDeleted=1 where id=" + _lwDepolar.SelectedItems[0].SubItems[0].Text);
                    MessageBox.Show("Seçilen Depo Silindi.",
                                           "Kayıt Silindi.", MessageBoxButtons.OK,
                                           MessageBoxIcon.Asterisk);
                    DepoYukle();
                }
            }
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwDepolar.SelectedItems.Count > 0)
            {
                FormDepoTanitimKarti fmDepoKarti = new FormDepoTanitimKarti();
                fmDepoKarti.KayID = int.Parse(_lwDepolar.SelectedItems[0].SubItems[0].Text);
                fmDepoKarti.ShowDialog();
                DepoYukle();
            }
        }

        private void _lwDepolar_DoubleClick(object sender, EventArgs e)
        {
            if (_lwDepolar.SelectedItems.Count > 0 & ForSelection)
            {
                Army.SecilenID = int.Parse(_lwDepolar.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            _lwDepolar.Items.Clear();
            // Each single quote in the search text is doubled so that it stays inside the SQL
            // string literal. An empty box gives '%%', which lists every row with isDeleted=0 that
            // has a non-null value in one of the four searched columns. Address, phone and fax are
            // not searched.
            string strSql = @"SELECT 
Depolar.id [id],
Depolar.DepoAdi [Depo Adı],
Depolar.Aciklama [Açıklama],
Depolar.Adres [Adres],
Depolar.Telefon [Telefon],
Depolar.Fax [Fax],
Depolar.Email [Email],
Depolar.YetkiliAdSoyad
FROM Depolar
where Depolar.isDeleted=0 and (
Depolar.DepoAdi like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
Depolar.Aciklama like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
Depolar.Email like '%" + _txtAraString.Text.Replace("'", "''") + @"%' or 
Depolar.YetkiliAdSoyad like '%" + _txtAraString.Text.Replace("'", "''") + @"%') ";
            DataTable dt = Army.SQL().GetDataTable(strSql);
            ListViewItem lvi;
            foreach (DataRow dr in dt.Rows)
            {
                lvi = new ListViewItem(dr["id"].ToString());
                lvi.SubItems.Add(dr["Depo Adı"].ToString());
                lvi.SubItems.Add(dr["Açıklama"].ToString());
                lvi.SubItems.Add(dr["Adres"].ToString());
                lvi.SubItems.Add(dr["Telefon"].ToString());
                lvi.SubItems.Add(dr["Fax"].ToString());
                lvi.SubItems.Add(dr["Email"].ToString());
                lvi.SubItems.Add(dr["YetkiliAdSoyad"].ToString());
                _lwDepolar.Items.Add(lvi);
            }
            // Focus goes back to the search box so another term can be typed at once.
            _txtAraString.Focus();
        }
    }
}
