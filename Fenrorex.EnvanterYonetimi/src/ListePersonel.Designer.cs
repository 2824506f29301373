namespace Fenrorex.EnvanterYonetimi
{
    partial class ListePersonel
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListePersonel));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._lwPersonelListesi = new System.Windows.Forms.ListView();
            this.pID = new System.Windows.Forms.ColumnHeader();
            this.Ad = new System.Windows.Forms.ColumnHeader();
            this.Soyad = new System.Windows.Forms.ColumnHeader();
            this.Gorev = new System.Windows.Forms.ColumnHeader();
            this.dID = new System.Windows.Forms.ColumnHeader();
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
            this.labelControl1.Location = new System.Drawing.Point(17, 301);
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
            this._btnYeni.Location = new System.Drawing.Point(445, 20);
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
            this._btnListeGuncelle.Location = new System.Drawing.Point(445, 340);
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
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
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
            this.labelControl3.Size = new System.Drawing.Size(79, 20);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Personeller";
            // 
            // _lwPersonelListesi
            // 
            this._lwPersonelListesi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pID,
            this.Ad,
            this.Soyad,
            this.Gorev,
            this.dID});
            this._lwPersonelListesi.ContextMenuStrip = this.contextMenuStrip1;
            this._lwPersonelListesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwPersonelListesi.FullRowSelect = true;
            this._lwPersonelListesi.GridLines = true;
            this._lwPersonelListesi.Location = new System.Drawing.Point(20, 95);
            this._lwPersonelListesi.Name = "_lwPersonelListesi";
            this._lwPersonelListesi.Size = new System.Drawing.Size(565, 200);
            this._lwPersonelListesi.TabIndex = 1;
            this._lwPersonelListesi.UseCompatibleStateImageBehavior = false;
            this._lwPersonelListesi.View = System.Windows.Forms.View.Details;
            this._lwPersonelListesi.DoubleClick += new System.EventHandler(this._lwPersonelListesi_DoubleClick);
            // 
            // pID
            // 
            this.pID.Text = "Personel No";
            this.pID.Width = 92;
            // 
            // Ad
            // 
            this.Ad.Text = "Personel Adı";
            this.Ad.Width = 101;
            // 
            // Soyad
            // 
            this.Soyad.Text = "Personel Soyadı";
            this.Soyad.Width = 108;
            // 
            // Gorev
            // 
            this.Gorev.Text = "Personel Görev/Unvan";
            this.Gorev.Width = 125;
            // 
            // dID
            // 
            this.dID.Text = "Departman";
            this.dID.Width = 128;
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
            // ListePersonel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(606, 402);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._lwPersonelListesi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListePersonel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personeller";
            this.Load += new System.EventHandler(this.PersonelLst_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ListView _lwPersonelListesi;
        private System.Windows.Forms.ColumnHeader pID;
        private System.Windows.Forms.ColumnHeader Ad;
        private System.Windows.Forms.ColumnHeader Soyad;
        private System.Windows.Forms.ColumnHeader Gorev;
        private System.Windows.Forms.ColumnHeader dID;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
    }
}
