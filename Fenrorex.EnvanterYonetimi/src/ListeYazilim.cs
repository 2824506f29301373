/*
 * Shows the software license records not marked deleted in _lwYazilimlar and lets the user search,
 * add, edit, soft-delete or pick one. YazilimYukle rebuilds the SQL, clears the list and refills
 * it, and every action calls it again afterwards, mostly with an empty filter. Each item's first
 * column holds yID, which editing, deleting and picking parse back from the selected item. The
 * static Army fields carry the confirmation result and the picked ID between this form and the
 * forms it opens or is opened from.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenrorex.Data;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Yazılım Lisansı Listeleme Formu.
    /// </summary>
    public partial class ListeYazilim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Secim Yapıp Yapamayacağınız Belirten Bool.
        /// </summary>
        public bool ForSelection = false;

        public ListeYazilim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yazılım Listesi Besliyor; Ara boş değilse metni üretici, yazılım, sürüm, lisans türü veya lisans no içinde arar.
        /// MsSqlAccessLayer parametre almadığından aranan metin, kardeş listelerdeki gibi tek tırnakları ikilenerek eklenir.
        /// </summary>
        public void YazilimYukle(string Ara)
        {
            // Resets the shared confirmation flag on every reload, so after an edit, delete or
            // refresh it reads false until a double-click sets it again.
            Army.EventConfirm = false;
            string komut = "SELECT y.yID, yu.yuFirmaUnvan, yi.yiAdi, ys.ySurum, y.LisTuru, y.LisansNo, y.EnvanterGirisTarihi, y.LisBasTarih, y.LisBitTarih, d.DepoAdi\n" +
                            "FROM Yazilim AS y\n" +
                            "LEFT JOIN YazilimUretici AS yu ON y.yuID = yu.yuID\n" +
                            "LEFT JOIN YazilimIsim AS yi ON y.yiID = yi.yiID\n" +
                            "LEFT JOIN YazilimSurum AS ys ON y.ysID = ys.ysID\n" +
                            "LEFT JOIN Depolar AS d ON y.DepoId = d.id\n" +
                            "WHERE y.isDeleted=0";
            // An empty string skips the filter and lists every record not marked deleted; Ara must
            // not be null, since Length is read.
            if (Ara.Length > 0)
            {
                // Doubling quotes keeps the text inside the SQL literal: a search for a'b becomes
                // LIKE '%a''b%'. Any % or _ in the search still act as LIKE wildcards.
                string ifade = " LIKE '%" + Ara.Replace("'", "''") + "%'";
                komut += " AND (yu.yuFirmaUnvan" + ifade + " OR yi.yiAdi" + ifade + " OR ys.ySurum" + ifade +
                         " OR y.LisTuru" + ifade + " OR y.LisansNo" + ifade + ")";
            }

            // Cleared before the query, so an empty result leaves an empty list.
            _lwYazilimlar.Items.Clear();

            DataTable data = Army.SQL().GetDataTable(komut);
            ListViewItem lvial;

            foreach (DataRow row in data.Rows)
            {
                // The item text is column 0, yID, which SubItems[0] returns wherever the code
                // reads the ID back.
                lvial = new ListViewItem(row[0].ToString());
                // The {0:d} format shows DateTime values as short dates in the current culture,
                // without the time; text values pass through unchanged and DBNull gives an empty
                // cell.
                for (int i = 1; i < data.Columns.Count; i++)
                    lvial.SubItems.Add(string.Format("{0:d}", row[i]));
                _lwYazilimlar.Items.Add(lvial);
            }
        }

        /// <summary>
        /// Yazılımı Düzenlemek İçin.
        /// Düzenle Formunu Açar.
        /// </summary>
        public void KDuzenle()
        {
            FormYazilim frmUrn = new FormYazilim();
            // Uses the first selected item and assumes there is one; the menu handler checks the
            // count before calling.
            frmUrn.KayID = int.Parse(_lwYazilimlar.SelectedItems[0].SubItems[0].Text);
            frmUrn.ShowDialog();
            YazilimYukle("");
        }

        private void YazilimLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            YazilimYukle("");
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without this check, SelectedItems[0] in KDuzenle would throw.
            if (_lwYazilimlar.SelectedItems.Count > 0)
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
            if (_lwYazilimlar.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Yazılım Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                // Read after the dialog closes; any value other than true leaves the record
                // untouched.
                if (Army.EventConfirm == true)
                {
                    // A soft delete: the flag hides the row from the isDeleted=0 filter in
                    // YazilimYukle. Because the ID goes through int.Parse, only a number reaches
                    // the SQL text.
                    Army.SQL().cmd("Update Yazilim SET isDeleted=1 where yID=" +
                                        int.Parse(_lwYazilimlar.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Yazılım Silindi.",
                                    "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    YazilimYukle("");
                }
            }
        }

        private void _lwYazilimlar_DoubleClick(object sender, EventArgs e)
        {
            // When ForSelection is false, a double-click does nothing.
            if (_lwYazilimlar.SelectedItems.Count > 0 & ForSelection == true)
            {
                // The form that opened this list can read SecilenID, and EventConfirm as true,
                // after Close.
                Army.SecilenID = int.Parse(_lwYazilimlar.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormYazilim frmUrn = new FormYazilim();
            frmUrn.ShowDialog();
            YazilimYukle("");
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            YazilimYukle("");
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Only this button passes the search box text; every other reload passes an empty
            // string and drops the filter.
            YazilimYukle(_txtAraString.Text);
            _txtAraString.Focus();
        }
    }
}
