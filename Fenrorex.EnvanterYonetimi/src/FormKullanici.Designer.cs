namespace Fenrorex.EnvanterYonetimi
{
    partial class FormKullanici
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKullanici));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._txtAdSoyadString = new DevExpress.XtraEditors.TextEdit();
            this._txtKullaniciAdiString = new DevExpress.XtraEditors.TextEdit();
            this._txtSifreString = new DevExpress.XtraEditors.TextEdit();
            this._txtSifreTekrarString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnKullaniciListesi = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this._cbYetkiString = new System.Windows.Forms.ComboBox();
            this._cbYetkiInt = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this._txtAdSoyadString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtKullaniciAdiString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreTekrarString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 20);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Ad Soyad";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Kullanıcı Adı";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 20);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Şifre";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(20, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 20);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Şifre(Tekrar)";
            // 
            // _txtAdSoyadString
            // 
            this._txtAdSoyadString.EnterMoveNextControl = true;
            this._txtAdSoyadString.Location = new System.Drawing.Point(157, 14);
            this._txtAdSoyadString.Name = "_txtAdSoyadString";
            this._txtAdSoyadString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAdSoyadString.Properties.Appearance.Options.UseFont = true;
            this._txtAdSoyadString.Size = new System.Drawing.Size(200, 26);
            this._txtAdSoyadString.TabIndex = 0;
            // 
            // _txtKullaniciAdiString
            // 
            this._txtKullaniciAdiString.EnterMoveNextControl = true;
            this._txtKullaniciAdiString.Location = new System.Drawing.Point(157, 46);
            this._txtKullaniciAdiString.Name = "_txtKullaniciAdiString";
            this._txtKullaniciAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtKullaniciAdiString.Properties.Appearance.Options.UseFont = true;
            this._txtKullaniciAdiString.Size = new System.Drawing.Size(200, 26);
            this._txtKullaniciAdiString.TabIndex = 1;
            // 
            // _txtSifreString
            // 
            this._txtSifreString.EnterMoveNextControl = true;
            this._txtSifreString.Location = new System.Drawing.Point(157, 78);
            this._txtSifreString.Name = "_txtSifreString";
            this._txtSifreString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSifreString.Properties.Appearance.Options.UseFont = true;
            this._txtSifreString.Size = new System.Drawing.Size(200, 26);
            this._txtSifreString.TabIndex = 2;
            // 
            // _txtSifreTekrarString
            // 
            this._txtSifreTekrarString.EnterMoveNextControl = true;
            this._txtSifreTekrarString.Location = new System.Drawing.Point(157, 110);
            this._txtSifreTekrarString.Name = "_txtSifreTekrarString";
            this._txtSifreTekrarString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSifreTekrarString.Properties.Appearance.Options.UseFont = true;
            this._txtSifreTekrarString.Size = new System.Drawing.Size(200, 26);
            this._txtSifreTekrarString.TabIndex = 3;
            this._txtSifreTekrarString.Leave += new System.EventHandler(this._txtSifreTekrarString_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(20, 150);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 20);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Yetki";
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(217, 247);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 6;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(71, 247);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 9;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnKullaniciListesi
            // 
            this._btnKullaniciListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKullaniciListesi.Appearance.Options.UseFont = true;
            this._btnKullaniciListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnKullaniciListesi.Location = new System.Drawing.Point(20, 247);
            this._btnKullaniciListesi.Name = "_btnKullaniciListesi";
            this._btnKullaniciListesi.Size = new System.Drawing.Size(40, 40);
            this._btnKullaniciListesi.TabIndex = 8;
            this._btnKullaniciListesi.TabStop = false;
            this._btnKullaniciListesi.Click += new System.EventHandler(this._btnKullaniciListesi_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Location = new System.Drawing.Point(20, 184);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0, 20);
            this.labelControl6.TabIndex = 15;
            // 
            // _cbYetkiString
            // 
            this._cbYetkiString.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbYetkiString.FormattingEnabled = true;
            this._cbYetkiString.Items.AddRange(new object[] {
            "Yönetici",
            "Kullanıcı"});
            this._cbYetkiString.Location = new System.Drawing.Point(157, 142);
            this._cbYetkiString.Name = "_cbYetkiString";
            this._cbYetkiString.Size = new System.Drawing.Size(200, 28);
            this._cbYetkiString.TabIndex = 4;
            // 
            // _cbYetkiInt
            // 
            this._cbYetkiInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbYetkiInt.FormattingEnabled = true;
            this._cbYetkiInt.Items.AddRange(new object[] {
            "1",
            "2"});
            this._cbYetkiInt.Location = new System.Drawing.Point(319, 176);
            this._cbYetkiInt.Name = "_cbYetkiInt";
            this._cbYetkiInt.Size = new System.Drawing.Size(38, 28);
            this._cbYetkiInt.TabIndex = 5;
            this._cbYetkiInt.Visible = false;
            // 
            // FormKullanici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(378, 308);
            this.Controls.Add(this._cbYetkiInt);
            this.Controls.Add(this._cbYetkiString);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this._btnKullaniciListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this._txtSifreTekrarString);
            this.Controls.Add(this._txtSifreString);
            this.Controls.Add(this._txtKullaniciAdiString);
            this.Controls.Add(this._txtAdSoyadString);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKullanici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Tanıtım Kartı";
            this.Load += new System.EventHandler(this.Kullanici_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAdSoyadString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtKullaniciAdiString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreTekrarString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit _txtAdSoyadString;
        private DevExpress.XtraEditors.TextEdit _txtKullaniciAdiString;
        private DevExpress.XtraEditors.TextEdit _txtSifreString;
        private DevExpress.XtraEditors.TextEdit _txtSifreTekrarString;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnKullaniciListesi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ComboBox _cbYetkiString;
        private System.Windows.Forms.ComboBox _cbYetkiInt;
    }
}
