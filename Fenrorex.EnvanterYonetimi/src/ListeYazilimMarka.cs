/*
 * Shows the software brands from the YazilimIsim table that are not marked deleted, in a
 * two-column ListView (ID, name), and lets the user search, add, edit, delete or pick one. Loading
 * the form and each add, edit, delete or refresh call YazilimIsimYukle, which refills the list
 * through Army.SQL(). Editing, deleting and picking all read the record ID from the first column
 * of the first selected row. Static Army fields carry state between forms: EventMessage holds the
 * confirm text, EventConfirm holds a yes or a pick, and SecilenID holds the picked ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    public class ListeYazilimMarka : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private ListView _lwYazilimIsimListesi;
        private ColumnHeader ID;
        private ColumnHeader yiAdi;
        private LabelControl labelControl1;
        private SimpleButton _btnKapat;
        private SimpleButton _btnListeGuncelle;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem düzenleToolStripMenuItem;
        private ToolStripMenuItem silToolStripMenuItem;
        private SimpleButton _btnAra;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeYazilimMarka));
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._lwYazilimIsimListesi = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.yiAdi = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _txtAraString
            // 
            this._txtAraString.EditValue = "";
            this._txtAraString.EnterMoveNextControl = true;
            this._txtAraString.Location = new System.Drawing.Point(20, 20);
            this._txtAraString.Name = "_txtAraString";
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new System.Drawing.Size(200, 26);
            this._txtAraString.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(118, 20);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Yazılım Markaları";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeni.Location = new System.Drawing.Point(313, 20);
            this._btnYeni.Name = "_btnYeni";
            this._btnYeni.Size = new System.Drawing.Size(140, 40);
            this._btnYeni.TabIndex = 3;
            this._btnYeni.Text = "Yeni";
            this._btnYeni.Click += new System.EventHandler(this._btnYeni_Click);
            // 
            // _lwYazilimIsimListesi
            // 
            this._lwYazilimIsimListesi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.yiAdi});
            this._lwYazilimIsimListesi.ContextMenuStrip = this.contextMenuStrip1;
            this._lwYazilimIsimListesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwYazilimIsimListesi.FullRowSelect = true;
            this._lwYazilimIsimListesi.GridLines = true;
            this._lwYazilimIsimListesi.Location = new System.Drawing.Point(20, 95);
            this._lwYazilimIsimListesi.Name = "_lwYazilimIsimListesi";
            this._lwYazilimIsimListesi.Size = new System.Drawing.Size(433, 200);
            this._lwYazilimIsimListesi.TabIndex = 1;
            this._lwYazilimIsimListesi.UseCompatibleStateImageBehavior = false;
            this._lwYazilimIsimListesi.View = System.Windows.Forms.View.Details;
            this._lwYazilimIsimListesi.DoubleClick += new System.EventHandler(this._lwYazilimIsimListesi_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            // 
            // yiAdi
            // 
            this.yiAdi.Text = "Yazılım Adı";
            this.yiAdi.Width = 266;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.düzenleToolStripMenuItem,
            this.silToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 48);
            // 
            // düzenleToolStripMenuItem
            // 
            this.düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
            this.düzenleToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.düzenleToolStripMenuItem.Text = "Düzenle";
            this.düzenleToolStripMenuItem.Click += new System.EventHandler(this.düzenleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 20);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 340);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(313, 340);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(226, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 10;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeYazilimMarka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(472, 402);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this._lwYazilimIsimListesi);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._btnYeni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListeYazilimMarka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazılım Markaları";
            this.Load += new System.EventHandler(this.YazilimIsimLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// When true, double-clicking a row hands its ID back through Army.SecilenID and closes the
        /// form. When false, double-click does nothing.
        /// </summary>
        public bool ForSelection = false;
        public ListeYazilimMarka()
        {
            InitializeComponent();
        }

        private void _Kapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void YazilimIsimYukle()
        {
            // Reset on each reload, so EventConfirm is true after close only if a later confirm or
            // double-click pick sets it.
            Army.EventConfirm = false;
            string sSQL = "Select yiID,yiAdi \nfrom YazilimIsim \nwhere isDeleted=0";

            // Cleared before the query so the list shows only current rows. An empty result leaves
            // it empty.
            _lwYazilimIsimListesi.Items.Clear();

            DataTable dt = Army.SQL().GetDataTable(sSQL);

            ListViewItem benimItem;

            foreach (DataRow drDR in dt.Rows)
            {
                // The yiID value becomes the item text, and SubItems[0] is that text. Edit, delete
                // and pick all parse it back as the record ID.
                benimItem = new ListViewItem(drDR[0].ToString()); // ID 
                benimItem.SubItems.Add(drDR[1].ToString());  // name


                _lwYazilimIsimListesi.Items.Add(benimItem);
            }
        }

        public void KDuzenle()
        {
            FormYazilimMarka fKayit = new FormYazilimMarka();
            // Needs a selected row, which callers check first, or index 0 throws. The ID text
            // "17", for example, gives KayID 17.
            fKayit.KayID = int.Parse(_lwYazilimIsimListesi.SelectedItems[0].SubItems[0].Text);
            fKayit.ShowDialog();
            // Reloads after the modal editor closes, so the list shows the changes.
            YazilimIsimYukle();
        }
        private void YazilimIsimLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            YazilimIsimYukle();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_lwYazilimIsimListesi.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

            YazilimIsimYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwYazilimIsimListesi.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwYazilimIsimListesi.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                // The message reaches the popup through shared state, so it must be set before
                // ShowDialog.
                Army.EventMessage = "Seçilen Yazılım Adı Silinecek,\n" + "Emin misiniz?";
                frmConf.ShowDialog();
                // Deletes only if EventConfirm is true after the popup closes. Load and each
                // reload set it to false beforehand.
                if (Army.EventConfirm)
                {
                    // A soft delete: the row gets isDeleted=1 and is not removed, so the
                    // isDeleted=0 filter hides it on reload.
                    Army.SQL().cmd("Update YazilimIsim SET isDeleted=1 where yiID=" + _lwYazilimIsimListesi.SelectedItems[0].SubItems[0].Text);
                    MessageBox.Show("Seçilen Yazılım Adı Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    YazilimIsimYukle();
                }
            }
        }

        private void _lwYazilimIsimListesi_DoubleClick(object sender, EventArgs e)
        {
            if (_lwYazilimIsimListesi.SelectedItems.Count > 0 && ForSelection == true)
            {
                Army.SecilenID = int.Parse(_lwYazilimIsimListesi.SelectedItems[0].SubItems[0].Text);
                // Tells the caller that SecilenID now holds a valid choice.
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormYazilimMarka fKayit = new FormYazilimMarka();
            fKayit.ShowDialog();
            YazilimIsimYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            YazilimIsimYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Doubles single quotes so the search text stays inside the LIKE literal: O'Neil
            // becomes '%O''Neil%'. Empty text matches every non-deleted row. Unlike
            // YazilimIsimYukle, this does not reset EventConfirm.
            string sSQL = "Select yiID, yiAdi \nfrom YazilimIsim \nwhere isDeleted=0 and \nyiAdi like '%" + _txtAraString.Text.Replace("'", "''") + "%'";

            _lwYazilimIsimListesi.Items.Clear();

            DataTable dt = Army.SQL().GetDataTable(sSQL);

            ListViewItem benimItem;

            foreach (DataRow drDR in dt.Rows)
            {
                benimItem = new ListViewItem(drDR[0].ToString()); // ID 
                benimItem.SubItems.Add(drDR[1].ToString());  // name
                _lwYazilimIsimListesi.Items.Add(benimItem);
            }
            // Puts the cursor back in the search box for the next search.
            _txtAraString.Focus();
        }
    }
}
