namespace Fenrorex.EnvanterYonetimi
{
    partial class ListeDepolar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenrorex.EnvanterYonetimi.ListeDepolar));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._lwDepolar = new System.Windows.Forms.ListView();
            this.Id = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DepoAdi = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Aciklama = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Adres = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Telefon = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Fax = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Email = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Yetkili = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl1.Location = new System.Drawing.Point(20, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 20);
            this.labelControl1.TabIndex = 56;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _lwDepolar
            // 
            this._lwDepolar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Id,
            this.DepoAdi,
            this.Aciklama,
            this.Adres,
            this.Telefon,
            this.Fax,
            this.Email,
            this.Yetkili});
            this._lwDepolar.ContextMenuStrip = this.contextMenuStrip1;
            this._lwDepolar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwDepolar.FullRowSelect = true;
            this._lwDepolar.GridLines = true;
            this._lwDepolar.Location = new System.Drawing.Point(20, 95);
            this._lwDepolar.MultiSelect = false;
            this._lwDepolar.Name = "_lwDepolar";
            this._lwDepolar.Size = new System.Drawing.Size(917, 200);
            this._lwDepolar.TabIndex = 51;
            this._lwDepolar.UseCompatibleStateImageBehavior = false;
            this._lwDepolar.View = System.Windows.Forms.View.Details;
            this._lwDepolar.DoubleClick += new System.EventHandler(this._lwDepolar_DoubleClick);
            // 
            // Id
            // 
            this.Id.Text = "ID";
            this.Id.Width = 40;
            // 
            // DepoAdi
            // 
            this.DepoAdi.Text = "Depo Adı";
            this.DepoAdi.Width = 140;
            // 
            // Aciklama
            // 
            this.Aciklama.Text = "Açıklama";
            this.Aciklama.Width = 200;
            // 
            // Adres
            // 
            this.Adres.Text = "Adres";
            this.Adres.Width = 200;
            // 
            // Telefon
            // 
            this.Telefon.Text = "Telefon";
            this.Telefon.Width = 120;
            // 
            // Fax
            // 
            this.Fax.Text = "Fax";
            this.Fax.Width = 120;
            // 
            // Email
            // 
            this.Email.Text = "E-Posta";
            this.Email.Width = 150;
            // 
            // Yetkili
            // 
            this.Yetkili.Text = "Yetkili";
            this.Yetkili.Width = 150;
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
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new System.Drawing.Size(250, 26);
            this._txtAraString.TabIndex = 50;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl2.Location = new System.Drawing.Point(37, 242);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(433, 20);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeni.Location = new System.Drawing.Point(797, 20);
            this._btnYeni.Name = "_btnYeni";
            this._btnYeni.Size = new System.Drawing.Size(140, 40);
            this._btnYeni.TabIndex = 53;
            this._btnYeni.Text = "Yeni";
            this._btnYeni.Click += new System.EventHandler(this._btnYeni_Click);
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(797, 340);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 52;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 340);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 54;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl3.Location = new System.Drawing.Point(20, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 20);
            this.labelControl3.TabIndex = 55;
            this.labelControl3.Text = "Depolar";
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(276, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 58;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeDepolar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(955, 398);
            this.Controls.Add(this._lwDepolar);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListeDepolar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Depolar";
            this.Load += new System.EventHandler(this.DepoLst_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListView _lwDepolar;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader Id;
        private System.Windows.Forms.ColumnHeader DepoAdi;
        private System.Windows.Forms.ColumnHeader Aciklama;
        private System.Windows.Forms.ColumnHeader Adres;
        private System.Windows.Forms.ColumnHeader Telefon;
        private System.Windows.Forms.ColumnHeader Fax;
        private System.Windows.Forms.ColumnHeader Email;
        private System.Windows.Forms.ColumnHeader Yetkili;
        private DevExpress.XtraEditors.SimpleButton _btnAra;

    }
}
