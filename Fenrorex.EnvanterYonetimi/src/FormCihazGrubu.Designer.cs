namespace Fenrorex.EnvanterYonetimi
{
    partial class FormCihazGrubu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCihazGrubu));
            this._btnCihazTuruListesi = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._txtCihazTuru = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazTuru.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCihazTuruListesi
            // 
            this._btnCihazTuruListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnCihazTuruListesi.Appearance.Options.UseFont = true;
            this._btnCihazTuruListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnCihazTuruListesi.Location = new System.Drawing.Point(12, 90);
            this._btnCihazTuruListesi.Name = "_btnCihazTuruListesi";
            this._btnCihazTuruListesi.Size = new System.Drawing.Size(40, 40);
            this._btnCihazTuruListesi.TabIndex = 3;
            this._btnCihazTuruListesi.TabStop = false;
            this._btnCihazTuruListesi.Click += new System.EventHandler(this._btnCihazTuruListesi_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(66, 90);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(212, 90);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 1;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _txtCihazTuru
            // 
            this._txtCihazTuru.EnterMoveNextControl = true;
            this._txtCihazTuru.Location = new System.Drawing.Point(146, 17);
            this._txtCihazTuru.Name = "_txtCihazTuru";
            this._txtCihazTuru.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazTuru.Properties.Appearance.Options.UseFont = true;
            this._txtCihazTuru.Size = new System.Drawing.Size(206, 26);
            this._txtCihazTuru.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 20);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Cihaz Grubu";
            // 
            // FormCihazGrubu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(364, 142);
            this.Controls.Add(this._btnCihazTuruListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtCihazTuru);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCihazGrubu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz Grubu Tanıtım Kartı";
            this.Load += new System.EventHandler(this.CihazTur_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazTuru.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton _btnCihazTuruListesi;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.TextEdit _txtCihazTuru;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
