namespace Fenrorex.EnvanterYonetimi {
    partial class FormYazilimUretici {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormYazilimUretici));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this._txtTel1String = new DevExpress.XtraEditors.TextEdit();
            this._txtTel2String = new DevExpress.XtraEditors.TextEdit();
            this._txtFaxString = new DevExpress.XtraEditors.TextEdit();
            this._txtEmailString = new DevExpress.XtraEditors.TextEdit();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnYazilimUreticiListesi = new DevExpress.XtraEditors.SimpleButton();
            this._txtUnvanString = new DevExpress.XtraEditors.MemoEdit();
            this._txtAdresString = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTel1String.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTel2String.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFaxString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmailString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUnvanString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAdresString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 20);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Firma Ünvan";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl2.Location = new System.Drawing.Point(20, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 20);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Adres";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl3.Location = new System.Drawing.Point(20, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 20);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Tel(1)";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl4.Location = new System.Drawing.Point(20, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 20);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Tel(2)";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl5.Location = new System.Drawing.Point(20, 180);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 20);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Fax";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl6.Location = new System.Drawing.Point(20, 212);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 20);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "E-Mail";
            // 
            // _txtTel1String
            // 
            this._txtTel1String.EnterMoveNextControl = true;
            this._txtTel1String.Location = new System.Drawing.Point(173, 110);
            this._txtTel1String.Name = "_txtTel1String";
            this._txtTel1String.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtTel1String.Properties.Appearance.Options.UseFont = true;
            this._txtTel1String.Size = new System.Drawing.Size(200, 26);
            this._txtTel1String.TabIndex = 2;
            // 
            // _txtTel2String
            // 
            this._txtTel2String.EnterMoveNextControl = true;
            this._txtTel2String.Location = new System.Drawing.Point(173, 142);
            this._txtTel2String.Name = "_txtTel2String";
            this._txtTel2String.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtTel2String.Properties.Appearance.Options.UseFont = true;
            this._txtTel2String.Size = new System.Drawing.Size(200, 26);
            this._txtTel2String.TabIndex = 3;
            // 
            // _txtFaxString
            // 
            this._txtFaxString.EnterMoveNextControl = true;
            this._txtFaxString.Location = new System.Drawing.Point(173, 174);
            this._txtFaxString.Name = "_txtFaxString";
            this._txtFaxString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtFaxString.Properties.Appearance.Options.UseFont = true;
            this._txtFaxString.Size = new System.Drawing.Size(200, 26);
            this._txtFaxString.TabIndex = 4;
            // 
            // _txtEmailString
            // 
            this._txtEmailString.EnterMoveNextControl = true;
            this._txtEmailString.Location = new System.Drawing.Point(173, 206);
            this._txtEmailString.Name = "_txtEmailString";
            this._txtEmailString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtEmailString.Properties.Appearance.Options.UseFont = true;
            this._txtEmailString.Size = new System.Drawing.Size(200, 26);
            this._txtEmailString.TabIndex = 5;
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(233, 252);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 9;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(87, 252);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 12;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnYazilimUreticiListesi
            // 
            this._btnYazilimUreticiListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnYazilimUreticiListesi.Appearance.Options.UseFont = true;
            this._btnYazilimUreticiListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnYazilimUreticiListesi.Location = new System.Drawing.Point(20, 252);
            this._btnYazilimUreticiListesi.Name = "_btnYazilimUreticiListesi";
            this._btnYazilimUreticiListesi.Size = new System.Drawing.Size(40, 40);
            this._btnYazilimUreticiListesi.TabIndex = 11;
            this._btnYazilimUreticiListesi.TabStop = false;
            this._btnYazilimUreticiListesi.Click += new System.EventHandler(this._btnYazilimUreticiListesi_Click);
            // 
            // _txtUnvanString
            // 
            this._txtUnvanString.EnterMoveNextControl = true;
            this._txtUnvanString.Location = new System.Drawing.Point(173, 14);
            this._txtUnvanString.Name = "_txtUnvanString";
            this._txtUnvanString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtUnvanString.Properties.Appearance.Options.UseFont = true;
            this._txtUnvanString.Size = new System.Drawing.Size(200, 42);
            this._txtUnvanString.TabIndex = 0;
            // 
            // _txtAdresString
            // 
            this._txtAdresString.EnterMoveNextControl = true;
            this._txtAdresString.Location = new System.Drawing.Point(173, 62);
            this._txtAdresString.Name = "_txtAdresString";
            this._txtAdresString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtAdresString.Properties.Appearance.Options.UseFont = true;
            this._txtAdresString.Size = new System.Drawing.Size(200, 42);
            this._txtAdresString.TabIndex = 1;
            // 
            // FormYazilimUretici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(394, 311);
            this.Controls.Add(this._btnYazilimUreticiListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtEmailString);
            this.Controls.Add(this._txtFaxString);
            this.Controls.Add(this._txtTel2String);
            this.Controls.Add(this._txtTel1String);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._txtUnvanString);
            this.Controls.Add(this._txtAdresString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormYazilimUretici";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazılım Üretici Tanıtım Kartı";
            this.Load += new System.EventHandler(this.YazilimUretici_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtTel1String.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTel2String.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFaxString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmailString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUnvanString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAdresString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit _txtTel1String;
        private DevExpress.XtraEditors.TextEdit _txtTel2String;
        private DevExpress.XtraEditors.TextEdit _txtFaxString;
        private DevExpress.XtraEditors.TextEdit _txtEmailString;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnYazilimUreticiListesi;
        private DevExpress.XtraEditors.MemoEdit _txtUnvanString;
        private DevExpress.XtraEditors.MemoEdit _txtAdresString;
    }
}
