/*
 * Shows the undeleted rows of the CihazMarka table in a two-column list, and lets the user search,
 * add, edit and soft-delete them, reloading the list through ChzMarkaYukle after each change.
 * Adding and editing open FormCihazMarka as a modal dialog. Deleting passes its question to
 * PopupAreYouSure in Army.EventMessage, then reads Army.EventConfirm as the answer. When
 * ForSelection is set, a double-click hands the row's ID back in Army.SecilenID with
 * Army.EventConfirm true. Each reload resets Army.EventConfirm to false, so it stays false unless
 * that double-click happens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
    public class ListeCihazMarka : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ListView _lwCihazMarkalari;
        private ColumnHeader ID;
        private ColumnHeader ChzMarka;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem düzenleToolStripMenuItem;
        private ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
        /// <summary>
        /// The context menu is created with this container, so Dispose frees it along with the
        /// form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListeCihazMarka));
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._lwCihazMarkalari = new ListView();
            this.ID = new ColumnHeader();
            this.ChzMarka = new ColumnHeader();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new ToolStripMenuItem();
            this.silToolStripMenuItem = new ToolStripMenuItem();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = DialogResult.Cancel;
            this._btnKapat.Image = Properties.Resources.cross;
            this._btnKapat.Location = new Point(20, 340);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new EventHandler(this._btnKapat_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(108, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Cihaz Markaları";
            // 
            // _lwCihazMarkalari
            // 
            this._lwCihazMarkalari.Columns.AddRange(new ColumnHeader[] {
            this.ID,
            this.ChzMarka});
            this._lwCihazMarkalari.ContextMenuStrip = this.contextMenuStrip1;
            this._lwCihazMarkalari.Font = new Font("Microsoft Sans Serif", 10F);
            this._lwCihazMarkalari.FullRowSelect = true;
            this._lwCihazMarkalari.GridLines = true;
            this._lwCihazMarkalari.Location = new Point(20, 95);
            this._lwCihazMarkalari.Name = "_lwCihazMarkalari";
            this._lwCihazMarkalari.Size = new Size(433, 200);
            this._lwCihazMarkalari.TabIndex = 1;
            this._lwCihazMarkalari.UseCompatibleStateImageBehavior = false;
            this._lwCihazMarkalari.View = View.Details;
            this._lwCihazMarkalari.DoubleClick += new EventHandler(this._lwCihazMarkalari_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 75;
            // 
            // ChzMarka
            // 
            this.ChzMarka.Text = "Cihaz Marka";
            this.ChzMarka.Width = 257;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.düzenleToolStripMenuItem,
            this.silToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(117, 48);
            // 
            // düzenleToolStripMenuItem
            // 
            this.düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
            this.düzenleToolStripMenuItem.Size = new Size(116, 22);
            this.düzenleToolStripMenuItem.Text = "Düzenle";
            this.düzenleToolStripMenuItem.Click += new EventHandler(this.düzenleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new Size(116, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new EventHandler(this.silToolStripMenuItem_Click);
            // 
            // _txtAraString
            // 
            this._txtAraString.EditValue = "";
            this._txtAraString.EnterMoveNextControl = true;
            this._txtAraString.Location = new Point(20, 20);
            this._txtAraString.Name = "_txtAraString";
            this._txtAraString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new Size(200, 26);
            this._txtAraString.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new Point(20, 268);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(433, 20);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = Properties.Resources.add;
            this._btnYeni.Location = new Point(313, 20);
            this._btnYeni.Name = "_btnYeni";
            this._btnYeni.Size = new Size(140, 40);
            this._btnYeni.TabIndex = 3;
            this._btnYeni.Text = "Yeni";
            this._btnYeni.Click += new EventHandler(this._btnYeni_Click);
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = Properties.Resources.update;
            this._btnListeGuncelle.Location = new Point(313, 340);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new EventHandler(this._btnListeGuncelle_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new Point(20, 301);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(433, 20);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = Properties.Resources.google_custom_search1;
            this._btnAra.Location = new Point(226, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new Size(70, 26);
            this._btnAra.TabIndex = 8;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new EventHandler(this._btnAra_Click);
            // 
            // ListeCihazMarka
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new Size(474, 403);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._lwCihazMarkalari);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListeCihazMarka";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cihaz Markaları";
            this.Load += new EventHandler(this.CihazMarkaLst_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ListeCihazMarka()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Rebuilds the list from scratch: it clears the list, then adds one item per row. The
        /// row's first column becomes the item text, which the edit, delete and double-click
        /// handlers parse as the ID, and its second column becomes the brand subitem. Resetting
        /// Army.EventConfirm first keeps an earlier delete confirmation from being read as a
        /// selection.
        /// </summary>
        public void ChzMarkaYukle()
        {
            Army.EventConfirm = false;
            _lwCihazMarkalari.Items.Clear();

            DataTable chzmarkatable = Army.SQL().GetDataTable("Select * from CihazMarka where isDeleted=0");


            ListViewItem newitem;

            foreach (DataRow satir in chzmarkatable.Rows)
            {
                newitem = new ListViewItem(satir[0].ToString());
                newitem.SubItems.Add(satir[1].ToString());
                _lwCihazMarkalari.Items.Add(newitem);
            }

       
        }

        private void CihazMarkaLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            ChzMarkaYukle();
        }

        /// <summary>
        /// Expects at least one selected item, which the menu handler checks. It passes the
        /// selected ID to the editor, waits for the dialog to close, then reloads so the change
        /// shows.
        /// </summary>
        public void KDuzenle()
        {
            FormCihazMarka frm = new FormCihazMarka();
            frm.KayID = int.Parse(_lwCihazMarkalari.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            ChzMarkaYukle();
        }

        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazMarkalari.SelectedItems.Count > 0)
            { KDuzenle(); }
            else
            { MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz..."); }
        }

        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwCihazMarkalari.SelectedItems.Count > 0)
            {
                PopupAreYouSure popp = new PopupAreYouSure();
                Army.EventMessage = "Seçilen Marka Silinecek,\nEmin misiniz?";
                popp.ShowDialog();

                if (Army.EventConfirm == true)
                {
                    // The delete only sets isDeleted=1, so the row drops out of both queries on
                    // this form but stays in the table.
                    Army.SQL().cmd("Update CihazMarka SET isDeleted=1 where cmID=" +
                        _lwCihazMarkalari.SelectedItems[0].SubItems[0].Text);

                    MessageBox.Show("Seçilen Marka Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ChzMarkaYukle();
                }
            }

            
        }

        public bool ForSelection = false;
        private void _lwCihazMarkalari_DoubleClick(object sender, EventArgs e)
        {
            // Only acts when the form was opened for selection. Otherwise a double-click does
            // nothing.
            if (_lwCihazMarkalari.SelectedItems.Count > 0 & ForSelection == true )
            {
                Army.SecilenID = int.Parse(_lwCihazMarkalari.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnYeni_Click(object sender, EventArgs e)
        {
            FormCihazMarka frm = new FormCihazMarka();
            frm.ShowDialog();
            ChzMarkaYukle();
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            ChzMarkaYukle();
        }

        private void _btnAra_Click(object sender, EventArgs e)
        {
            // Doubling each apostrophe keeps the typed text inside the quoted LIKE pattern; for
            // example, A'B becomes '%A''B%'. The text is matched against both the ID and the brand
            // name. Unlike ChzMarkaYukle, this query also drops rows whose cmID is 0 or less.
            string sorgu = "Select cmID, ChzMarka \n" +
             "from CihazMarka \n" +
             "where isDeleted=0 and cmID>0 and \n" +
             "(cmID like '%" + _txtAraString.Text.Replace("'", "''") + "%' or \n" +
             "ChzMarka like '%" + _txtAraString.Text.Replace("'", "''") + "%')  ";

            _lwCihazMarkalari.Items.Clear();
            DataTable chzmarkatable = Army.SQL().GetDataTable(sorgu);

            ListViewItem newitem;

            foreach (DataRow satir in chzmarkatable.Rows)
            {
                newitem = new ListViewItem(satir[0].ToString());
                newitem.SubItems.Add(satir[1].ToString());
                _lwCihazMarkalari.Items.Add(newitem);
            }
            // Returning focus to the search box lets the user type the next search without
            // clicking.
            _txtAraString.Focus();
        }

    }
}
