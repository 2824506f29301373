namespace Fenrorex.EnvanterYonetimi
{
    partial class ListeTedarikci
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeTedarikci));
            this._btnYetkiliListesi = new DevExpress.XtraEditors.SimpleButton();
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._lwTedarikciler = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.tFirmaUnvan = new System.Windows.Forms.ColumnHeader();
            this.Adres = new System.Windows.Forms.ColumnHeader();
            this.Tel1 = new System.Windows.Forms.ColumnHeader();
            this.Tel2 = new System.Windows.Forms.ColumnHeader();
            this.Fax = new System.Windows.Forms.ColumnHeader();
            this.Email = new System.Windows.Forms.ColumnHeader();
            this.yetID = new System.Windows.Forms.ColumnHeader();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btnYetkiliListesi
            // 
            this._btnYetkiliListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYetkiliListesi.Appearance.Options.UseFont = true;
            this._btnYetkiliListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnYetkiliListesi.Location = new System.Drawing.Point(166, 340);
            this._btnYetkiliListesi.Name = "_btnYetkiliListesi";
            this._btnYetkiliListesi.Size = new System.Drawing.Size(40, 40);
            this._btnYetkiliListesi.TabIndex = 4;
            this._btnYetkiliListesi.Click += new System.EventHandler(this._btnYetkiliListesi_Click);
            // 
            // _txtAraString
            // 
            this._txtAraString.EditValue = "";
            this._txtAraString.EnterMoveNextControl = true;
            this._txtAraString.Location = new System.Drawing.Point(20, 20);
            this._txtAraString.Name = "_txtAraString";
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new System.Drawing.Size(250, 26);
            this._txtAraString.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(27, 253);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(433, 20);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.@add;
            this._btnYeni.Location = new System.Drawing.Point(770, 20);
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
            this._btnListeGuncelle.Location = new System.Drawing.Point(770, 340);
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
            this._btnKapat.TabIndex = 5;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 20);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Tedarikçiler";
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
            // _lwTedarikciler
            // 
            this._lwTedarikciler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.tFirmaUnvan,
            this.Adres,
            this.Tel1,
            this.Tel2,
            this.Fax,
            this.Email,
            this.yetID});
            this._lwTedarikciler.ContextMenuStrip = this.contextMenuStrip1;
            this._lwTedarikciler.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwTedarikciler.FullRowSelect = true;
            this._lwTedarikciler.GridLines = true;
            this._lwTedarikciler.Location = new System.Drawing.Point(20, 95);
            this._lwTedarikciler.Name = "_lwTedarikciler";
            this._lwTedarikciler.Size = new System.Drawing.Size(890, 200);
            this._lwTedarikciler.TabIndex = 1;
            this._lwTedarikciler.UseCompatibleStateImageBehavior = false;
            this._lwTedarikciler.View = System.Windows.Forms.View.Details;
            this._lwTedarikciler.DoubleClick += new System.EventHandler(this._lwTedarikciler_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            // 
            // tFirmaUnvan
            // 
            this.tFirmaUnvan.Text = "Ünvan";
            this.tFirmaUnvan.Width = 140;
            // 
            // Adres
            // 
            this.Adres.Text = "Adres";
            this.Adres.Width = 200;
            // 
            // Tel1
            // 
            this.Tel1.Text = "Tel(1)";
            this.Tel1.Width = 100;
            // 
            // Tel2
            // 
            this.Tel2.Text = "Tel(2)";
            this.Tel2.Width = 100;
            // 
            // Fax
            // 
            this.Fax.Text = "Fax";
            this.Fax.Width = 100;
            // 
            // Email
            // 
            this.Email.Text = "E-Mail";
            this.Email.Width = 140;
            // 
            // yetID
            // 
            this.yetID.Text = "Yetkili";
            this.yetID.Width = 140;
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
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(276, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 42;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeTedarikci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(927, 400);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this._lwTedarikciler);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this._btnYetkiliListesi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListeTedarikci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tedarikçiler";
            this.Load += new System.EventHandler(this.TedarikciLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton _btnYetkiliListesi;
        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private System.Windows.Forms.ListView _lwTedarikciler;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader tFirmaUnvan;
        private System.Windows.Forms.ColumnHeader Adres;
        private System.Windows.Forms.ColumnHeader Tel1;
        private System.Windows.Forms.ColumnHeader Tel2;
        private System.Windows.Forms.ColumnHeader Fax;
        private System.Windows.Forms.ColumnHeader Email;
        private System.Windows.Forms.ColumnHeader yetID;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
    }
}
