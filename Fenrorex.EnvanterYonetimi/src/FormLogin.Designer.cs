namespace Fenrorex.EnvanterYonetimi
{
    partial class FormLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._txtKullaniciAdiString = new DevExpress.XtraEditors.TextEdit();
            this._txtSifreString = new DevExpress.XtraEditors.TextEdit();
            this._btnGiris = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnVeritabaniOlustur = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtKullaniciAdiString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 20);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Kullanıcı Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Şifre";
            // 
            // _txtKullaniciAdiString
            // 
            this._txtKullaniciAdiString.EnterMoveNextControl = true;
            this._txtKullaniciAdiString.Location = new System.Drawing.Point(157, 14);
            this._txtKullaniciAdiString.Name = "_txtKullaniciAdiString";
            this._txtKullaniciAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtKullaniciAdiString.Properties.Appearance.Options.UseFont = true;
            this._txtKullaniciAdiString.Size = new System.Drawing.Size(200, 26);
            this._txtKullaniciAdiString.TabIndex = 0;
            // 
            // _txtSifreString
            // 
            this._txtSifreString.EnterMoveNextControl = true;
            this._txtSifreString.Location = new System.Drawing.Point(157, 46);
            this._txtSifreString.Name = "_txtSifreString";
            this._txtSifreString.PasswordChar = '*';
            this._txtSifreString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSifreString.Properties.Appearance.Options.UseFont = true;
            this._txtSifreString.Size = new System.Drawing.Size(200, 26);
            this._txtSifreString.TabIndex = 1;
            // 
            // _btnGiris
            // 
            this._btnGiris.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnGiris.Appearance.Options.UseFont = true;
            this._btnGiris.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnGiris.Location = new System.Drawing.Point(217, 90);
            this._btnGiris.Name = "_btnGiris";
            this._btnGiris.Size = new System.Drawing.Size(140, 40);
            this._btnGiris.TabIndex = 2;
            this._btnGiris.Text = "Giriş";
            this._btnGiris.Click += new System.EventHandler(this._btnGiris_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 90);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(191, 40);
            this._btnKapat.TabIndex = 9;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnVeritabaniOlustur
            // 
            this._btnVeritabaniOlustur.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnVeritabaniOlustur.Appearance.Options.UseFont = true;
            this._btnVeritabaniOlustur.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnVeritabaniOlustur.Location = new System.Drawing.Point(20, 136);
            this._btnVeritabaniOlustur.Name = "_btnVeritabaniOlustur";
            this._btnVeritabaniOlustur.Size = new System.Drawing.Size(337, 40);
            this._btnVeritabaniOlustur.TabIndex = 8;
            this._btnVeritabaniOlustur.TabStop = false;
            this._btnVeritabaniOlustur.Text = "Veritabanı Oluştur";
            this._btnVeritabaniOlustur.Click += new System.EventHandler(this._btnVeritabaniOlustur_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(378, 196);
            this.Controls.Add(this._btnVeritabaniOlustur);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnGiris);
            this.Controls.Add(this._txtSifreString);
            this.Controls.Add(this._txtKullaniciAdiString);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fenrorex Envanter Yönetimi - Giriş";
            ((System.ComponentModel.ISupportInitialize)(this._txtKullaniciAdiString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSifreString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit _txtKullaniciAdiString;
        private DevExpress.XtraEditors.TextEdit _txtSifreString;
        private DevExpress.XtraEditors.SimpleButton _btnGiris;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnVeritabaniOlustur;
    }
}
