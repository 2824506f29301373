/*
 * Lists devices not marked deleted, with the type, brand, model, supplier and warehouse names
 * joined in. From this list the user can search, add, edit, soft-delete or, in selection mode,
 * pick a device. Every change path reloads the list with an empty search. Army.EventConfirm and
 * Army.SecilenID carry results between forms: loading resets the flag to false, and a pick sets
 * SecilenID and the flag before closing. The delete path reads the flag after its confirmation
 * dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenrorex.Data;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Cihaz Listeleme Formu.
    /// </summary>
    public partial class ListeCihaz : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Secim Yapıp Yapamayacağınız Belirten Bool.
        /// </summary>
        public bool ForSelection = false;

        public ListeCihaz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cihaz Listesi Besliyor; Ara boş değilse metni cihaz grubu, marka, model, seri no veya servis tag içinde arar.
        /// MsSqlAccessLayer parametre almadığından aranan metin, kardeş listelerdeki gibi tek tırnakları ikilenerek eklenir.
        /// </summary>
        public void CihazYukle(string Ara)
        {
            // Reloading clears the flag, so a confirmation left over from the last delete does not
            // carry into the next one.
            Army.EventConfirm = false;
            // LEFT JOINs keep a device whose lookup row is missing; the missing name comes back as
            // DBNull and shows as an empty cell. The column order matches the ListView headers one
            // to one.
            string komut = "SELECT c.cID, ct.ChzTur, cm.ChzMarka, cmd.ChzModel, c.SeriNoIMEI, c.ServisTag, c.cAlimTarihi, t.tFirmaUnvan, d.DepoAdi\n" +
                            "FROM Cihaz AS c\n" +
                            "LEFT JOIN CihazTur AS ct ON c.ctID = ct.ctID\n" +
                            "LEFT JOIN CihazMarka AS cm ON c.cmID = cm.cmID\n" +
                            "LEFT JOIN CihazModel AS cmd ON c.cmdID = cmd.cmdID\n" +
                            "LEFT JOIN Tedarikci AS t ON c.tID = t.tID\n" +
                            "LEFT JOIN Depolar AS d ON c.DepoId = d.id\n" +
                            "WHERE c.isDeleted=0";
            // An empty search adds no filter and lists every non-deleted device.
            if (Ara.Length > 0)
            {
                // For Ara = O'Neil the pattern is LIKE '%O''Neil%'. It is tested against five
                // columns joined by OR, and the parentheses keep isDeleted=0 applying to every
                // match.
                string ifade = " LIKE '%" + Ara.Replace("'", "''") + "%'";
                komut += " AND (ct.ChzTur" + ifade + " OR cm.ChzMarka" + ifade + " OR cmd.ChzModel" + ifade +
                         " OR c.SeriNoIMEI" + ifade + " OR c.ServisTag" + ifade + ")";
            }

            _lwCihazlar.Items.Clear();

            DataTable data = Army.SQL().GetDataTable(komut);
            ListViewItem lvial;

            foreach (DataRow row in data.Rows)
            {
                // The first column, cID, becomes the item text, which the edit, delete and pick
                // handlers parse back as an int.
                lvial = new ListViewItem(row[0].ToString());
                for (int i = 1; i < data.Columns.Count; i++)
                    lvial.SubItems.Add(string.Format("{0:d}", row[i]));
                _lwCihazlar.Items.Add(lvial);
            }
        }

        /// <summary>
        /// Cihazı Düzenlemek İçin.
        /// Düzenle Formunu Açar.
        /// </summary>
        public void KDuzenle()
        {
            FormCihaz frmUrn = new FormCihaz();
            // Uses the first selected item, so callers must make sure one is selected; the menu
            // handler checks this.
            frmUrn.KayID = int.Parse(_lwCihazlar.SelectedItems[0].SubItems[0].Text);
            frmUrn.ShowDialog();
            // Reloads after the dialog closes whether or not anything was saved, and any search
            // text is discarded.
            CihazYukle("");
        }

        private void CihazLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            CihazYukle("");
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazlar.SelectedItems.Count > 0)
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
            if (_lwCihazlar.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Cihaz Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                if (Army.EventConfirm == true)
                {
                    // Soft delete: the row stays with isDeleted=1, which the list query's WHERE
                    // clause hides.
                    Army.SQL().cmd("Update Cihaz SET isDeleted=1 where cID=" +
                                        int.Parse(_lwCihazlar.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Cihaz Silindi.",
                                    "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    CihazYukle("");
                }
            }
        }

        private void _lwCihazlar_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts only in selection mode; otherwise it does nothing.
            if (_lwCihazlar.SelectedItems.Count > 0 & ForSelection == true)
            {
                Army.SecilenID = int.Parse(_lwCihazlar.SelectedItems[0].SubItems[0].Text);
                // The opener reads this flag to tell a pick from a plain close, which leaves it
                // false.
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormCihaz frmUrn = new FormCihaz();
            frmUrn.ShowDialog();
            CihazYukle("");
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            CihazYukle("");
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // The only call that passes non-empty search text.
            CihazYukle(_txtAraString.Text);
            _txtAraString.Focus();
        }
    }
}
