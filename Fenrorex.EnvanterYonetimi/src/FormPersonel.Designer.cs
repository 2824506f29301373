namespace Fenrorex.EnvanterYonetimi
{
    partial class FormPersonel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPersonel));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._txtAdString = new DevExpress.XtraEditors.TextEdit();
            this._txtSoyadString = new DevExpress.XtraEditors.TextEdit();
            this._txtGorevUnvanString = new DevExpress.XtraEditors.TextEdit();
            this._btnPersonelListesi = new DevExpress.XtraEditors.SimpleButton();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._txtDepartmanInt = new DevExpress.XtraEditors.TextEdit();
            this._txtDepartanString = new DevExpress.XtraEditors.TextEdit();
            this._btnSec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtAdString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSoyadString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGorevUnvanString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartmanInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartanString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 20);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Soyadı";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 20);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Görev/Ünvan";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(20, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 20);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Departmanı";
            // 
            // _txtAdString
            // 
            this._txtAdString.EnterMoveNextControl = true;
            this._txtAdString.Location = new System.Drawing.Point(162, 14);
            this._txtAdString.Name = "_txtAdString";
            this._txtAdString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAdString.Properties.Appearance.Options.UseFont = true;
            this._txtAdString.Size = new System.Drawing.Size(200, 26);
            this._txtAdString.TabIndex = 0;
            // 
            // _txtSoyadString
            // 
            this._txtSoyadString.EnterMoveNextControl = true;
            this._txtSoyadString.Location = new System.Drawing.Point(162, 46);
            this._txtSoyadString.Name = "_txtSoyadString";
            this._txtSoyadString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSoyadString.Properties.Appearance.Options.UseFont = true;
            this._txtSoyadString.Size = new System.Drawing.Size(200, 26);
            this._txtSoyadString.TabIndex = 1;
            // 
            // _txtGorevUnvanString
            // 
            this._txtGorevUnvanString.EnterMoveNextControl = true;
            this._txtGorevUnvanString.Location = new System.Drawing.Point(162, 78);
            this._txtGorevUnvanString.Name = "_txtGorevUnvanString";
            this._txtGorevUnvanString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtGorevUnvanString.Properties.Appearance.Options.UseFont = true;
            this._txtGorevUnvanString.Size = new System.Drawing.Size(200, 26);
            this._txtGorevUnvanString.TabIndex = 2;
            // 
            // _btnPersonelListesi
            // 
            this._btnPersonelListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnPersonelListesi.Appearance.Options.UseFont = true;
            this._btnPersonelListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnPersonelListesi.Location = new System.Drawing.Point(20, 219);
            this._btnPersonelListesi.Name = "_btnPersonelListesi";
            this._btnPersonelListesi.Size = new System.Drawing.Size(40, 40);
            this._btnPersonelListesi.TabIndex = 8;
            this._btnPersonelListesi.TabStop = false;
            this._btnPersonelListesi.Click += new System.EventHandler(this._btnPersonelListesi_Click);
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(222, 219);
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
            this._btnKapat.Location = new System.Drawing.Point(76, 219);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 9;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _txtDepartmanInt
            // 
            this._txtDepartmanInt.Location = new System.Drawing.Point(162, 142);
            this._txtDepartmanInt.Name = "_txtDepartmanInt";
            this._txtDepartmanInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepartmanInt.Properties.Appearance.Options.UseFont = true;
            this._txtDepartmanInt.Size = new System.Drawing.Size(33, 26);
            this._txtDepartmanInt.TabIndex = 5;
            this._txtDepartmanInt.Visible = false;
            // 
            // _txtDepartanString
            // 
            this._txtDepartanString.Enabled = false;
            this._txtDepartanString.EnterMoveNextControl = true;
            this._txtDepartanString.Location = new System.Drawing.Point(162, 110);
            this._txtDepartanString.Name = "_txtDepartanString";
            this._txtDepartanString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepartanString.Properties.Appearance.Options.UseFont = true;
            this._txtDepartanString.Size = new System.Drawing.Size(167, 26);
            this._txtDepartanString.TabIndex = 3;
            // 
            // _btnSec
            // 
            this._btnSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSec.Appearance.Options.UseFont = true;
            this._btnSec.Location = new System.Drawing.Point(335, 110);
            this._btnSec.Name = "_btnSec";
            this._btnSec.Size = new System.Drawing.Size(27, 26);
            this._btnSec.TabIndex = 4;
            this._btnSec.TabStop = false;
            this._btnSec.Text = "...";
            this._btnSec.Click += new System.EventHandler(this._btnSec_Click);
            // 
            // FormPersonel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(383, 283);
            this.Controls.Add(this._txtDepartmanInt);
            this.Controls.Add(this._txtDepartanString);
            this.Controls.Add(this._btnSec);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnPersonelListesi);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtGorevUnvanString);
            this.Controls.Add(this._txtSoyadString);
            this.Controls.Add(this._txtAdString);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPersonel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personel Tanıtım Kartı";
            this.Load += new System.EventHandler(this.Personel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAdString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSoyadString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGorevUnvanString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartmanInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartanString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit _txtAdString;
        private DevExpress.XtraEditors.TextEdit _txtSoyadString;
        private DevExpress.XtraEditors.TextEdit _txtGorevUnvanString;
        private DevExpress.XtraEditors.SimpleButton _btnPersonelListesi;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.TextEdit _txtDepartmanInt;
        private DevExpress.XtraEditors.TextEdit _txtDepartanString;
        private DevExpress.XtraEditors.SimpleButton _btnSec;
    }
}
