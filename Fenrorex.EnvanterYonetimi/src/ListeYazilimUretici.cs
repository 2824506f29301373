/*
 * Lists the software producer rows in the YazilimUretici table whose isDeleted is 0 in a
 * seven-column ListView, and lets the user search by title, address or email, add, edit or
 * soft-delete a row, or pick an id for another form when ForSelection is set. State passes through
 * static members of Army. EventConfirm is cleared when the form loads and when the list is
 * refilled, and it is read after a confirmation popup closes to decide on deletion.
 * Double-clicking a row in selection mode sets EventConfirm to true and stores the row's id in
 * SecilenID. Adding, editing and deleting each reload the list afterwards through
 * YazilimUreticiYukle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Fenrorex.EnvanterYonetimi.Properties;
namespace Fenrorex.EnvanterYonetimi
{
    public class ListeYazilimUretici : DevExpress.XtraEditors.XtraForm
    {
        public ListeYazilimUretici()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clears the list and refills it from a query of seven columns in a fixed order. Column 0
        /// (yuID) becomes the item text and columns 1 to 6 become subitems, so SubItems[0] holds
        /// the id that edit, delete and selection parse back with int.Parse.
        /// </summary>
        public void YazilimUreticiYukle()
        {
            Army.EventConfirm = false;
            string StrSQL = "Select \nyuID,\nyuFirmaUnvan,\nAdres,\nTel1,\nTel2,\nFax,\nEmail \nfrom YazilimUretici \nwhere isDeleted=0";
            _lwYazilimUreticileri.Items.Clear();
            DataTable dtable = Army.SQL().GetDataTable(StrSQL);
            foreach (DataRow dtrow in dtable.Rows)
            {
                ListViewItem item = new ListViewItem(dtrow[0].ToString());
                item.SubItems.Add(dtrow[1].ToString());
                item.SubItems.Add(dtrow[2].ToString());
                item.SubItems.Add(dtrow[3].ToString());
                item.SubItems.Add(dtrow[4].ToString());
                item.SubItems.Add(dtrow[5].ToString());
                item.SubItems.Add(dtrow[6].ToString());
                _lwYazilimUreticileri.Items.Add(item);
            }
        }

        /// <summary>
        /// When true, double-clicking a selected row returns its id to the caller through Army and
        /// closes the form. When false, double-clicking does nothing.
        /// </summary>
        public bool ForSelection = false;

        private void YazilimUreticiLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            YazilimUreticiYukle();
        }

        /// <summary>
        /// Opens the edit dialog for the first selected row by passing its id as KayID, then
        /// disposes the dialog and reloads the list. A selection must exist, because
        /// SelectedItems[0] throws on an empty selection; the menu handler checks this first.
        /// </summary>
        public void KDuzenle()
        {
            FormYazilimUretici frm = new FormYazilimUretici();
            frm.KayID = int.Parse(_lwYazilimUreticileri.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            frm.Dispose();
            YazilimUreticiYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwYazilimUreticileri.SelectedItems.Count > 0)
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
            if (_lwYazilimUreticileri.SelectedItems.Count > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Yazılım Üretici Silinecek,\nEmin misiniz?";
                frmConf.ShowDialog();

                // The update runs only if Army.EventConfirm is true after the popup closes.
                // Setting isDeleted=1 soft-deletes the row, which drops it from both queries
                // because they filter on isDeleted=0. With no row selected, delete does nothing
                // and shows no message.
                if (Army.EventConfirm)
                {
                    Army.SQL().cmd("Update YazilimUretici SET isDeleted=1 where yuID=" + int.Parse(_lwYazilimUreticileri.SelectedItems[0].SubItems[0].Text).ToString());
                    MessageBox.Show("Seçilen Yazılım Üretici Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    YazilimUreticiYukle();
                }
            }
        }

        private void _lwYazilimUreticileri_DoubleClick(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates both conditions. The result is the same as with &&
            // because neither condition has side effects.
            if (_lwYazilimUreticileri.SelectedItems.Count > 0 & ForSelection == true)
            {
                Army.SecilenID = int.Parse(_lwYazilimUreticileri.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormYazilimUretici frm = new FormYazilimUretici();
            // The new-record dialog opens without a KayID, and the list reloads after the dialog
            // closes.
            frm.ShowDialog();
            YazilimUreticiYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            YazilimUreticiYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Uses the same seven columns as YazilimUreticiYukle and adds a LIKE filter on
            // yuFirmaUnvan, Adres and Email. Single quotes in the search text are doubled, so
            // O'Neil becomes O''Neil inside the literal. An empty search gives '%%', which matches
            // any row where at least one of the three columns is not null.
            string StrSQL = "Select \nyuID,\nyuFirmaUnvan,\nAdres,\nTel1,\nTel2,\nFax,\nEmail \nfrom YazilimUretici \nwhere isDeleted=0  AND  \n(yuFirmaUnvan like '%" + _txtAraString.Text.Replace("'", "''") + "%' or  \n" +
                "Adres like '%" + _txtAraString.Text.Replace("'", "''") + "%' or  \n" +
                "Email like '%" + _txtAraString.Text.Replace("'", "''") + "%') ";

            // This row-to-item mapping repeats YazilimUreticiYukle, so a change to the columns
            // must be made in both places. Unlike YazilimUreticiYukle, this path does not reset
            // Army.EventConfirm.
            _lwYazilimUreticileri.Items.Clear();
            DataTable dtable = Army.SQL().GetDataTable(StrSQL);
            foreach (DataRow dtrow in dtable.Rows)
            {
                ListViewItem item = new ListViewItem(dtrow[0].ToString());
                item.SubItems.Add(dtrow[1].ToString());
                item.SubItems.Add(dtrow[2].ToString());
                item.SubItems.Add(dtrow[3].ToString());
                item.SubItems.Add(dtrow[4].ToString());
                item.SubItems.Add(dtrow[5].ToString());
                item.SubItems.Add(dtrow[6].ToString());
                _lwYazilimUreticileri.Items.Add(item);
            }

            // Puts focus back on the search box so the user can type a new term straight away.
            _txtAraString.Focus();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-created components only on explicit disposal, then runs the base
        /// cleanup.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeYazilimUretici));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._lwYazilimUreticileri = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.yFirmaUnvan = new System.Windows.Forms.ColumnHeader();
            this.Adres = new System.Windows.Forms.ColumnHeader();
            this.Tel1 = new System.Windows.Forms.ColumnHeader();
            this.Tel2 = new System.Windows.Forms.ColumnHeader();
            this.Fax = new System.Windows.Forms.ColumnHeader();
            this.Email = new System.Windows.Forms.ColumnHeader();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.SuspendLayout();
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
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 20);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = Resources.add;
            this._btnYeni.Location = new System.Drawing.Point(629, 20);
            this._btnYeni.Name = "_btnYeni";
            this._btnYeni.Size = new System.Drawing.Size(140, 40);
            this._btnYeni.TabIndex = 3;
            this._btnYeni.Text = "Yeni";
            this._btnYeni.Click += new System.EventHandler(this._btnYeni_Click);
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(629, 340);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 340);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(119, 20);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Yazılım Üreticileri";
            // 
            // _lwYazilimUreticileri
            // 
            this._lwYazilimUreticileri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.yFirmaUnvan,
            this.Adres,
            this.Tel1,
            this.Tel2,
            this.Fax,
            this.Email});
            this._lwYazilimUreticileri.ContextMenuStrip = this.contextMenuStrip1;
            this._lwYazilimUreticileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwYazilimUreticileri.FullRowSelect = true;
            this._lwYazilimUreticileri.GridLines = true;
            this._lwYazilimUreticileri.Location = new System.Drawing.Point(20, 95);
            this._lwYazilimUreticileri.Name = "_lwYazilimUreticileri";
            this._lwYazilimUreticileri.Size = new System.Drawing.Size(749, 200);
            this._lwYazilimUreticileri.TabIndex = 1;
            this._lwYazilimUreticileri.UseCompatibleStateImageBehavior = false;
            this._lwYazilimUreticileri.View = System.Windows.Forms.View.Details;
            this._lwYazilimUreticileri.DoubleClick += new System.EventHandler(this._lwYazilimUreticileri_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            // 
            // yFirmaUnvan
            // 
            this.yFirmaUnvan.Text = "Ünvan";
            this.yFirmaUnvan.Width = 120;
            // 
            // Adres
            // 
            this.Adres.Text = "Adres";
            this.Adres.Width = 200;
            // 
            // Tel1
            // 
            this.Tel1.Text = "Tel(1)";
            this.Tel1.Width = 110;
            // 
            // Tel2
            // 
            this.Tel2.Text = "Tel(2)";
            this.Tel2.Width = 110;
            // 
            // Fax
            // 
            this.Fax.Text = "Fax";
            this.Fax.Width = 110;
            // 
            // Email
            // 
            this.Email.Text = "E-Mail";
            this.Email.Width = 120;
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(226, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 10;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeYazilimUretici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(788, 402);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this._lwYazilimUreticileri);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._btnKapat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListeYazilimUretici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazılım Üreticileri";
            this.Load += new System.EventHandler(this.YazilimUreticiLst_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The seven ColumnHeader fields must stay in the same order as the query columns, because
        /// subitems are added by position.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ListView _lwYazilimUreticileri;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader yFirmaUnvan;
        private System.Windows.Forms.ColumnHeader Adres;
        private System.Windows.Forms.ColumnHeader Tel1;
        private System.Windows.Forms.ColumnHeader Tel2;
        private System.Windows.Forms.ColumnHeader Fax;
        private System.Windows.Forms.ColumnHeader Email;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
    }
}
