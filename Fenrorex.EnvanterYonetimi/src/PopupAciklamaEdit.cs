/*
 * Lets the user edit the shared Army.Aciklama text in a modal memo box. Load copies the value in,
 * Tamam writes the edited text back and closes, and Vazgeç closes without changing it. Both
 * buttons set DialogResult.Cancel, so a caller learns the outcome only from Army.Aciklama.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
    public class PopupAciklamaEdit : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.MemoEdit _txtAciklamaString;
        private DevExpress.XtraEditors.SimpleButton _btnTamam;
        private DevExpress.XtraEditors.SimpleButton _btnVazgec;
        private IContainer components = null;

        public PopupAciklamaEdit()
        {
            InitializeComponent();
        }

        private void AciklamaEditPopup_Load(object sender, EventArgs e)
        {
            _txtAciklamaString.Text = Army.Aciklama;
        }

        private void _btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnTamam_Click(object sender, EventArgs e)
        {
            Army.Aciklama= _txtAciklamaString.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PopupAciklamaEdit));
            this._txtAciklamaString = new DevExpress.XtraEditors.MemoEdit();
            this._btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this._btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._txtAciklamaString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtAciklamaString
            // 
            this._txtAciklamaString.Location = new Point(20, 20);
            this._txtAciklamaString.Name = "_txtAciklamaString";
            this._txtAciklamaString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._txtAciklamaString.Properties.Appearance.Options.UseFont = true;
            this._txtAciklamaString.Size = new Size(371, 121);
            this._txtAciklamaString.TabIndex = 0;
            // 
            // _btnTamam
            // 
            this._btnTamam.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnTamam.Appearance.Options.UseFont = true;
            this._btnTamam.DialogResult = DialogResult.Cancel;
            this._btnTamam.Image = Properties.Resources.tick;
            this._btnTamam.Location = new Point(251, 176);
            this._btnTamam.Name = "_btnTamam";
            this._btnTamam.Size = new Size(140, 40);
            this._btnTamam.TabIndex = 1;
            this._btnTamam.Text = "Tamam";
            this._btnTamam.Click += new EventHandler(this._btnTamam_Click);
            // 
            // _btnVazgec
            // 
            this._btnVazgec.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._btnVazgec.Appearance.Options.UseFont = true;
            this._btnVazgec.DialogResult = DialogResult.Cancel;
            this._btnVazgec.Image = Properties.Resources.cross;
            this._btnVazgec.Location = new Point(20, 176);
            this._btnVazgec.Name = "_btnVazgec";
            this._btnVazgec.Size = new Size(140, 40);
            this._btnVazgec.TabIndex = 2;
            this._btnVazgec.Text = "Vazgeç";
            this._btnVazgec.Click += new EventHandler(this._btnVazgec_Click);
            // 
            // PopupAciklamaEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._btnVazgec;
            this.ClientSize = new Size(412, 235);
            this.Controls.Add(this._btnVazgec);
            this.Controls.Add(this._btnTamam);
            this.Controls.Add(this._txtAciklamaString);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupAciklamaEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Açıklama";
            this.Load += new EventHandler(this.AciklamaEditPopup_Load);
            ((ISupportInitialize)(this._txtAciklamaString.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
