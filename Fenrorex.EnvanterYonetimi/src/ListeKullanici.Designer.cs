namespace Fenrorex.EnvanterYonetimi
{
    partial class ListeKullanici
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public bool ForSelection = false;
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeKullanici));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._lwKullanici = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.AdSoyad = new System.Windows.Forms.ColumnHeader();
            this.kAdi = new System.Windows.Forms.ColumnHeader();
            this.CreateDate = new System.Windows.Forms.ColumnHeader();
            this.UpdateDate = new System.Windows.Forms.ColumnHeader();
            this.Yetki = new System.Windows.Forms.ColumnHeader();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Kullanıcılar";
            // 
            // _lwKullanici
            // 
            this._lwKullanici.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.AdSoyad,
            this.kAdi,
            this.CreateDate,
            this.UpdateDate,
            this.Yetki});
            this._lwKullanici.ContextMenuStrip = this.contextMenuStrip1;
            this._lwKullanici.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwKullanici.FullRowSelect = true;
            this._lwKullanici.GridLines = true;
            this._lwKullanici.Location = new System.Drawing.Point(20, 95);
            this._lwKullanici.Name = "_lwKullanici";
            this._lwKullanici.Size = new System.Drawing.Size(751, 200);
            this._lwKullanici.TabIndex = 1;
            this._lwKullanici.UseCompatibleStateImageBehavior = false;
            this._lwKullanici.View = System.Windows.Forms.View.Details;
            this._lwKullanici.DoubleClick += new System.EventHandler(this._lwKullanici_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 50;
            // 
            // AdSoyad
            // 
            this.AdSoyad.Text = "Ad Soyad";
            this.AdSoyad.Width = 150;
            // 
            // kAdi
            // 
            this.kAdi.Text = "Kullanıcı Adı";
            this.kAdi.Width = 120;
            // 
            // CreateDate
            // 
            this.CreateDate.Text = "Oluşturma Tarihi";
            this.CreateDate.Width = 140;
            // 
            // UpdateDate
            // 
            this.UpdateDate.Text = "Güncelleme Tarihi";
            this.UpdateDate.Width = 140;
            // 
            // Yetki
            // 
            this.Yetki.Text = "Yetki";
            this.Yetki.Width = 80;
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
            this._btnYeni.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeni.Location = new System.Drawing.Point(631, 20);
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
            this._btnListeGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(631, 340);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _txtAraString
            // 
            this._txtAraString.EditValue = "";
            this._txtAraString.EnterMoveNextControl = true;
            this._txtAraString.Location = new System.Drawing.Point(20, 20);
            this._txtAraString.Name = "_txtAraString";
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Properties.NullText = "ara..";
            this._txtAraString.Size = new System.Drawing.Size(250, 26);
            this._txtAraString.TabIndex = 11;
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(276, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 12;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeKullanici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(790, 398);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._lwKullanici);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListeKullanici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcılar";
            this.Load += new System.EventHandler(this.KullaniciLst_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ListView _lwKullanici;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader AdSoyad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private System.Windows.Forms.ColumnHeader kAdi;
        private System.Windows.Forms.ColumnHeader CreateDate;
        private System.Windows.Forms.ColumnHeader UpdateDate;
        private System.Windows.Forms.ColumnHeader Yetki;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
    }
}
