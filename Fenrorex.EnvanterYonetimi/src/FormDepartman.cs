/*
 * Adds and renames rows of the Departman table, whose only edited field is the department name. On
 * load, a nonzero KayID makes KayitGetir fetch the name for that dID; with KayID 0, Save inserts a
 * new row and clears the box for the next entry. In edit mode, Save updates the row, reports its
 * id and closes the form. The list button opens ListeDepartman modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    public class FormDepartman : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key (dID) of the department being edited, where 0 selects insert mode; it is read at
        /// Load and at every save.
        /// </summary>
        public int KayID = 0;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.TextEdit _txtDepartmanAdiString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnDepartmanListesi;
        private System.ComponentModel.IContainer components = null;
        
        public FormDepartman()
        {
            InitializeComponent();
        }

        public void KayitGetir()
        {
            _txtDepartmanAdiString.Text = Army.SQL().GetDataCell("Select DepAdi from Departman where dID=" + KayID);
        }

        private void Departman_Load(object sender, EventArgs e)
        {
            if (KayID != 0)
            {
                KayitGetir();
            }
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            _txtDepartmanAdiString.Text = "";
        }

        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            if (KayID == 0)
            {
                // Only an empty box is refused; a name made of spaces has a length above 0 and is
                // saved as typed.
                if (_txtDepartmanAdiString.Text.Length > 0)
                {
                    // Single quotes are doubled so a name like O'Brien is stored whole instead of
                    // ending the SQL literal.
                    Army.SQL().cmd("Insert Departman (DepAdi) values('" + _txtDepartmanAdiString.Text.Replace("'", "''") + "')");
                    _txtDepartmanAdiString.Text = "";
                    _txtDepartmanAdiString.Focus();
                }
                else
                {
                    MessageBox.Show("Lütfen, bir Departman Adı giriniz...");
                }
            }
            else
            {
                if (_txtDepartmanAdiString.Text.Length > 0)
                {
                    // The same quote doubling applies here. The row is chosen by KayID, and the
                    // form closes after the message.
                    Army.SQL().cmd("Update Departman Set DepAdi='" + _txtDepartmanAdiString.Text.Replace("'", "''") + "' where dID=" + KayID);
                    MessageBox.Show("{" + KayID + "} Numaralı Kayıt Başarı ile Güncellendi. ");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Lütfen, bir Departman Adı giriniz...");
                }
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnDepartmanListesi_Click(object sender, EventArgs e)
        {
            ListeDepartman liste= new ListeDepartman();
            liste.ShowDialog();
            liste.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CancelButton is set to _btnKapat, so pressing Esc closes the form the same way the Kapat
        /// button does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDepartman));
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._txtDepartmanAdiString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnDepartmanListesi = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartmanAdiString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(212, 88);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 1;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _txtDepartmanAdiString
            // 
            this._txtDepartmanAdiString.EnterMoveNextControl = true;
            this._txtDepartmanAdiString.Location = new System.Drawing.Point(154, 14);
            this._txtDepartmanAdiString.Name = "_txtDepartmanAdiString";
            this._txtDepartmanAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepartmanAdiString.Properties.Appearance.Options.UseFont = true;
            this._txtDepartmanAdiString.Size = new System.Drawing.Size(198, 26);
            this._txtDepartmanAdiString.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 20);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Departman Adı";
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(66, 88);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnDepartmanListesi
            // 
            this._btnDepartmanListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnDepartmanListesi.Appearance.Options.UseFont = true;
            this._btnDepartmanListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnDepartmanListesi.Location = new System.Drawing.Point(20, 88);
            this._btnDepartmanListesi.Name = "_btnDepartmanListesi";
            this._btnDepartmanListesi.Size = new System.Drawing.Size(40, 40);
            this._btnDepartmanListesi.TabIndex = 3;
            this._btnDepartmanListesi.TabStop = false;
            this._btnDepartmanListesi.Click += new System.EventHandler(this._btnDepartmanListesi_Click);
            // 
            // FormDepartman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(374, 147);
            this.Controls.Add(this._btnDepartmanListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtDepartmanAdiString);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDepartman";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Departman Tanıtım Kartı";
            this.Load += new System.EventHandler(this.Departman_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtDepartmanAdiString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
