/*
 * Shows a small fixed dialog for entering or editing one device brand name. When KayID is zero,
 * saving inserts a new row and clears the box for the next entry. Otherwise, Load fills the box
 * from the row with that cmID, and saving updates that row and closes the form. KayID must be set
 * before the form is shown, because Load reads it only once.
 */
using System;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi.Properties;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Cihaz Marka Tanıtım Kartı.
    /// </summary>
    // ReSharper disable InconsistentNaming
    public class FormCihazMarka : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit _txtCihazMarkaString;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnCihazMarkaListesi;
        /// <summary>
        /// 0 ise yeni kayıt; değilse düzeltilecek kaydın cmID numarası.
        /// </summary>
        public int KayID = 0;
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod haricinde elleme !!!
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCihazMarka));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._txtCihazMarkaString = new DevExpress.XtraEditors.TextEdit();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnCihazMarkaListesi = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cihaz Marka";
            // 
            // _txtCihazMarkaString
            // 
            this._txtCihazMarkaString.EnterMoveNextControl = true;
            this._txtCihazMarkaString.Location = new System.Drawing.Point(146, 17);
            this._txtCihazMarkaString.Name = "_txtCihazMarkaString";
            this._txtCihazMarkaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazMarkaString.Properties.Appearance.Options.UseFont = true;
            this._txtCihazMarkaString.Size = new System.Drawing.Size(206, 26);
            this._txtCihazMarkaString.TabIndex = 1;
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(212, 90);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 2;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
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
            this._btnKapat.TabIndex = 5;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnCihazMarkaListesi
            // 
            this._btnCihazMarkaListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnCihazMarkaListesi.Appearance.Options.UseFont = true;
            this._btnCihazMarkaListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnCihazMarkaListesi.Location = new System.Drawing.Point(12, 90);
            this._btnCihazMarkaListesi.Name = "_btnCihazMarkaListesi";
            this._btnCihazMarkaListesi.Size = new System.Drawing.Size(40, 40);
            this._btnCihazMarkaListesi.TabIndex = 4;
            this._btnCihazMarkaListesi.TabStop = false;
            this._btnCihazMarkaListesi.Click += new System.EventHandler(this._btnCihazMarkaListesi_Click);
            // 
            // FormCihazMarka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(364, 142);
            this.Controls.Add(this._btnCihazMarkaListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtCihazMarkaString);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCihazMarka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz Marka Tanıtım Kartı";
            this.Load += new System.EventHandler(this.CihazMarka_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// InitializeComponent here never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FormCihazMarka()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Kayıt Getir
        /// </summary>
        public void KayitGetir()
        {
            _txtCihazMarkaString.Text = Army.SQL().GetDataCell("Select ChzMarka from CihazMarka where cmID=" + KayID);
        }
        private void CihazMarka_Load(object sender, EventArgs e)
        {
            // A zero KayID leaves the box empty for a new brand.
            if (KayID != 0)
            {
                this.KayitGetir();
            }
        }
        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            _txtCihazMarkaString.Text = "";
        }
        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            switch (KayID)
            {
                case 0: // Yeni Kayıt
                    // Only Length is checked, so text made of spaces still passes.
                    if (_txtCihazMarkaString.Text.Length > 0)
                    {
                        // Doubling single quotes keeps a name like O'Neil inside the literal, as
                        // O''Neil.
                        Army.SQL().cmd("Insert CihazMarka (ChzMarka) values('" + _txtCihazMarkaString.Text.Replace("'", "''") + "')");
                        // Clearing and refocusing lets several brands be added in one session.
                        _txtCihazMarkaString.Text = "";
                        _txtCihazMarkaString.Focus();
                    }
                    else { MessageBox.Show("Lütfen, bir Marka giriniz."); }
                    break;

                default: // Kayıt Düzelt
                    if (_txtCihazMarkaString.Text.Length > 0)
                    {
                        Army.SQL().cmd("Update CihazMarka Set ChzMarka='" + _txtCihazMarkaString.Text.Replace("'", "''") + "' where cmID=" + KayID);
                        MessageBox.Show("{" + KayID + "} Numaralı Kayıt Başarı ile Güncellendi. ");
                        // Edit mode closes after one successful update; insert mode stays open.
                        this.Close();
                    }
                    else { MessageBox.Show("Lütfen, bir Marka giriniz."); }
                    break;
            }
        }
        private void _btnCihazMarkaListesi_Click(object sender, EventArgs e)
        {
            ListeCihazMarka _ListeCihazMarka = new ListeCihazMarka();
            _ListeCihazMarka.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is freed here.
            _ListeCihazMarka.Dispose();
        }
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            // The Escape key also reaches this button, because it is the form's CancelButton.
            this.Close();
        }
        private void simpleButton9_Click(object sender, EventArgs e)
        {

        }
    }
}
