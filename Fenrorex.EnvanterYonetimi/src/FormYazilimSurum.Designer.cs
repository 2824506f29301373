namespace Fenrorex.EnvanterYonetimi
{
  partial class FormYazilimSurum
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormYazilimSurum));
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this._txtYazilimSurumString = new DevExpress.XtraEditors.TextEdit();
      this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
      this._btnYazilimSurumListesi = new DevExpress.XtraEditors.SimpleButton();
      this._txtYazilimAdiInt = new DevExpress.XtraEditors.TextEdit();
      this._txtYazilimAdiString = new DevExpress.XtraEditors.TextEdit();
      this._btnSec = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimSurumString.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiInt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiString.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl2.Location = new System.Drawing.Point(20, 20);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(119, 20);
      this.labelControl2.TabIndex = 8;
      this.labelControl2.Text = "İlgili Yazılımın Adı";
      // 
      // _btnKaydet
      // 
      this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._btnKaydet.Appearance.Options.UseFont = true;
      this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
      this._btnKaydet.Location = new System.Drawing.Point(242, 93);
      this._btnKaydet.Name = "_btnKaydet";
      this._btnKaydet.Size = new System.Drawing.Size(140, 40);
      this._btnKaydet.TabIndex = 4;
      this._btnKaydet.Text = "Kaydet";
      this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl1.Location = new System.Drawing.Point(20, 52);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(101, 20);
      this.labelControl1.TabIndex = 9;
      this.labelControl1.Text = "Yazılım Sürüm";
      // 
      // _txtYazilimSurumString
      // 
      this._txtYazilimSurumString.EnterMoveNextControl = true;
      this._txtYazilimSurumString.Location = new System.Drawing.Point(182, 46);
      this._txtYazilimSurumString.Name = "_txtYazilimSurumString";
      this._txtYazilimSurumString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._txtYazilimSurumString.Properties.Appearance.Options.UseFont = true;
      this._txtYazilimSurumString.Size = new System.Drawing.Size(200, 26);
      this._txtYazilimSurumString.TabIndex = 3;
      // 
      // _btnKapat
      // 
      this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._btnKapat.Appearance.Options.UseFont = true;
      this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
      this._btnKapat.Location = new System.Drawing.Point(96, 93);
      this._btnKapat.Name = "_btnKapat";
      this._btnKapat.Size = new System.Drawing.Size(140, 40);
      this._btnKapat.TabIndex = 7;
      this._btnKapat.TabStop = false;
      this._btnKapat.Text = "Kapat";
      this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
      // 
      // _btnYazilimSurumListesi
      // 
      this._btnYazilimSurumListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._btnYazilimSurumListesi.Appearance.Options.UseFont = true;
      this._btnYazilimSurumListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
      this._btnYazilimSurumListesi.Location = new System.Drawing.Point(20, 93);
      this._btnYazilimSurumListesi.Name = "_btnYazilimSurumListesi";
      this._btnYazilimSurumListesi.Size = new System.Drawing.Size(40, 40);
      this._btnYazilimSurumListesi.TabIndex = 6;
      this._btnYazilimSurumListesi.TabStop = false;
      this._btnYazilimSurumListesi.Click += new System.EventHandler(this._btnYazilimSurumListesi_Click);
      // 
      // _txtYazilimAdiInt
      // 
      this._txtYazilimAdiInt.Location = new System.Drawing.Point(388, 14);
      this._txtYazilimAdiInt.Name = "_txtYazilimAdiInt";
      this._txtYazilimAdiInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._txtYazilimAdiInt.Properties.Appearance.Options.UseFont = true;
      this._txtYazilimAdiInt.Size = new System.Drawing.Size(26, 26);
      this._txtYazilimAdiInt.TabIndex = 2;
      this._txtYazilimAdiInt.Visible = false;
      // 
      // _txtYazilimAdiString
      // 
      this._txtYazilimAdiString.Enabled = false;
      this._txtYazilimAdiString.EnterMoveNextControl = true;
      this._txtYazilimAdiString.Location = new System.Drawing.Point(182, 14);
      this._txtYazilimAdiString.Name = "_txtYazilimAdiString";
      this._txtYazilimAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._txtYazilimAdiString.Properties.Appearance.Options.UseFont = true;
      this._txtYazilimAdiString.Size = new System.Drawing.Size(167, 26);
      this._txtYazilimAdiString.TabIndex = 0;
      // 
      // _btnSec
      // 
      this._btnSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this._btnSec.Appearance.Options.UseFont = true;
      this._btnSec.Location = new System.Drawing.Point(355, 14);
      this._btnSec.Name = "_btnSec";
      this._btnSec.Size = new System.Drawing.Size(27, 26);
      this._btnSec.TabIndex = 1;
      this._btnSec.TabStop = false;
      this._btnSec.Text = "...";
      this._btnSec.Click += new System.EventHandler(this._btnSec_Click);
      // 
      // FormYazilimSurum
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this._btnKapat;
      this.ClientSize = new System.Drawing.Size(404, 152);
      this.Controls.Add(this._txtYazilimAdiInt);
      this.Controls.Add(this._txtYazilimAdiString);
      this.Controls.Add(this._btnSec);
      this.Controls.Add(this._btnYazilimSurumListesi);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this._btnKapat);
      this.Controls.Add(this._btnKaydet);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this._txtYazilimSurumString);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormYazilimSurum";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Yazılım Sürüm Tanıtım Kartı";
      this.Load += new System.EventHandler(this._YazilimSurum_Load);
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimSurumString.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiInt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiString.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SimpleButton _btnKaydet;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit _txtYazilimSurumString;
    private DevExpress.XtraEditors.SimpleButton _btnKapat;
    private DevExpress.XtraEditors.SimpleButton _btnYazilimSurumListesi;
    private DevExpress.XtraEditors.TextEdit _txtYazilimAdiInt;
    private DevExpress.XtraEditors.TextEdit _txtYazilimAdiString;
    private DevExpress.XtraEditors.SimpleButton _btnSec;
  }
}
