/*
 * Lists undeleted device models with their brand names in a ListView, and reloads them from the
 * database on load and after each add, edit, delete or refresh. CihazModelYukle fills the list
 * using Filtre as a brand-name prefix. The Ara button runs its own query that matches the search
 * text anywhere in model plus brand. Every row action reads the record ID from the first column of
 * the selected row. The form shares state with other forms through Army's fields: EventMessage and
 * EventConfirm drive the confirmation popup, and in selection mode a double-click leaves the
 * chosen ID in SecilenID with EventConfirm true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenrorex.Data;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Cihaz Model Listeleme Formu.
    /// </summary>
    public partial class ListeCihazModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Secim Yapıp Yapamayacağınız Belirten Bool.
        /// </summary>
        public bool ForSelection = false;

        /// <summary>
        /// Filtreleme için.
        /// </summary>
        public string Filtre = "";

        public ListeCihazModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cihaz Model Listesi Besliyor
        /// </summary>
        public void CihazModelYukle()
        {
            // Each reload clears the shared confirmation flag, so after a refresh that follows an
            // add, edit or delete a caller reads false; only the double-click path ends with it
            // true.
            Army.EventConfirm = false;
            // Filtre is matched as a brand-name prefix: with Filtre = "HP" the condition becomes
            // LIKE 'HP%', and the empty default gives LIKE '%'. Single quotes are doubled, so A'B
            // becomes A''B and stays inside the string literal.
            string komut = "SELECT \n" +
                            "cmd.cmdID,\n" +
                            "cmd.ChzModel,\n" +
                            "cm.ChzMarka\n" +
                            "FROM CihazModel AS cmd \nLEFT JOIN " +
                            "CihazMarka AS cm ON cmd.cmID = cm.cmID\n" +
                            "WHERE\n" +
                            "cmd.isDeleted=0 AND cm.ChzMarka LIKE '" +
                            Filtre.Replace("'", "''") + "%'\n";
            
            // Old rows are cleared first so that a reload replaces the list rather than appending
            // to it.
            _lwCihazModelleri.Items.Clear();


            DataTable data = Army.SQL().GetDataTable(komut);
            ListViewItem lvial;

            // Column order follows the SELECT: ID, model, brand. The ID in the first column is the
            // value that KDuzenle, delete and double-click parse back to an int.
            foreach (DataRow row in data.Rows)
            {
                lvial = new ListViewItem(row[0].ToString());
                lvial.SubItems.Add(row[1].ToString());
                lvial.SubItems.Add(row[2].ToString());                
                _lwCihazModelleri.Items.Add(lvial);
            }  
        }

        /// <summary>
        /// Cihaz Modeli Düzenlemek İçin.
        /// Düzenle Formunu Açar.
        /// </summary>
        public void KDuzenle()
        {
            // Requires a selected row, because SelectedItems[0] throws otherwise; the menu handler
            // checks this before calling. The list is reloaded after the modal dialog closes so
            // that edits show.
            FormCihazModel frmUrn = new FormCihazModel();
            frmUrn.KayID = int.Parse(_lwCihazModelleri.SelectedItems[0].SubItems[0].Text);
            frmUrn.ShowDialog();
            CihazModelYukle();
        }

        /// <summary>
        /// Form Yükledigi Zaman Çalışacak Kodlar.
        /// </summary>
        private void CihazModelLst_Load(object sender, EventArgs e)
        {
            // Starting with the flag false means that closing without a double-click selection
            // reports no choice to the caller.
            Army.EventConfirm = false;
            CihazModelYukle();
        }

        /// <summary>
        /// ToolStrip Düzenle Butonu Çalışacak Kodlar.
        /// </summary>
        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazModelleri.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
            {
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
            }
        }

        /// <summary>
        /// ToolStrip Sil Butonu Çalışacak Kodlar.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazModelleri.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                // The message must be set before ShowDialog, because the popup reads it in its
                // Load handler and then clears it.
                Army.EventMessage = "Seçilen Model Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();
                // The popup sets this flag true only when Evet is pressed. It is read here, before
                // CihazModelYukle resets it.
                if (Army.EventConfirm == true)
                {
                    // Deletion only marks the row with isDeleted=1. The list query excludes such
                    // rows, so the reload drops it. Parsing to int and back puts only the numeric
                    // ID into the command text.
                    Army.SQL().cmd("Update CihazModel SET isDeleted=1 where cmdID=" +
                                        int.Parse(_lwCihazModelleri.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Model Silindi.",
                                    "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                    CihazModelYukle();
                }
            }
        }

        /// <summary>
        /// Çift Tıklandığı Zaman Çalışacak Kodlar.
        /// </summary>
        private void _lwCihazModelleri_DoubleClick(object sender, EventArgs e)
        {
            // A double-click chooses a row only in selection mode; otherwise it does nothing, and
            // editing goes through the context menu.
            if (_lwCihazModelleri.SelectedItems.Count > 0 & ForSelection == true)
            {
                // The caller reads SecilenID and EventConfirm after this form closes.
                Army.SecilenID = int.Parse(_lwCihazModelleri.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        /// <summary>
        /// Yeni Butonu Çalışacak Kodlar.
        /// </summary>
        private void _btnYeni_Click(object sender, EventArgs e)
        {
            // Unlike KDuzenle, no KayID is set here, so the form opens without a record ID.
            FormCihazModel frmUrn = new FormCihazModel();
            frmUrn.ShowDialog();
            CihazModelYukle();
        }


        /// <summary>
        /// Kapat Butonu Çalışacak Kodlar.
        /// </summary>        
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Yenile Butonu Çalışacak Kodlar.
        /// </summary>
        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            CihazModelYukle();
        }

        /// <summary>
        /// Ara Butonu Çalışacak Kodlar.
        /// </summary>
        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Matches the text anywhere in the model and brand joined together: model X1 with
            // brand Acme gives X1Acme, so searching 1Ac finds it. Filtre is not applied here, and
            // the next reload brings back the filtered list.
            string komut = "SELECT CihazModel.cmdID, CihazModel.ChzModel, CihazMarka.ChzMarka\n" +
                            "FROM CihazModel\n" +
                            "LEFT JOIN CihazMarka ON CihazModel.cmID = CihazMarka.cmID\n" +
                            "WHERE \n(CihazModel.isDeleted = 0) AND \n" +
                            "(CihazModel.ChzModel+CihazMarka.ChzMarka like '%" +
                            _txtAraString.Text.Replace("'", "''") + "%')\n";

            _lwCihazModelleri.Items.Clear();


            DataTable data = Army.SQL().GetDataTable(komut);
            ListViewItem lvial;

            foreach (DataRow row in data.Rows)
            {
                lvial = new ListViewItem(row[0].ToString());
                lvial.SubItems.Add(row[1].ToString());
                lvial.SubItems.Add(row[2].ToString());                
                _lwCihazModelleri.Items.Add(lvial);
            }
            // Focus returns to the box so that another term can be typed straight away.
            _txtAraString.Focus();
        }
    }
}
