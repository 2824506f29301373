/*
 * Adds and edits rows of the CihazModel table, each tied to a brand row in CihazMarka. On load, a
 * nonzero KayID makes KayitGetir fill the fields from that model row, while 0 leaves the form
 * empty for a new entry. The brand is chosen through the "..." button, which opens ListeCihazMarka
 * and stores the chosen id in the hidden _txtMarkaInt box and the brand name in the disabled
 * _txtMarkaString box. Saving inserts a row and clears the form for the next entry when KayID is
 * 0, or updates the row and closes the form otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenrorex.EnvanterYonetimi;

namespace Fenrorex.EnvanterYonetimi
{
    public class FormCihazModel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key (cmdID) of the model row being edited, where 0 means a new record; it must be set
        /// before the form is shown, because Load reads it only once.
        /// </summary>
        public int KayID = 0;

        private DevExpress.XtraEditors.SimpleButton _btnCihazModelListesi;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.TextEdit _txtCihazModelString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Hidden box that carries the brand id as text; on save this text goes straight into the
        /// cmID column.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _txtMarkaInt;
        private DevExpress.XtraEditors.TextEdit _txtMarkaString;
        private SimpleButton _bntSec;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCihazModel));
            this._btnCihazModelListesi = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._txtCihazModelString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._txtMarkaInt = new DevExpress.XtraEditors.TextEdit();
            this._txtMarkaString = new DevExpress.XtraEditors.TextEdit();
            this._bntSec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkaInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkaString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCihazModelListesi
            // 
            this._btnCihazModelListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnCihazModelListesi.Appearance.Options.UseFont = true;
            this._btnCihazModelListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnCihazModelListesi.Location = new System.Drawing.Point(12, 90);
            this._btnCihazModelListesi.Name = "_btnCihazModelListesi";
            this._btnCihazModelListesi.Size = new System.Drawing.Size(40, 40);
            this._btnCihazModelListesi.TabIndex = 6;
            this._btnCihazModelListesi.TabStop = false;
            this._btnCihazModelListesi.Click += new System.EventHandler(this._btnCihazModelListesi_Click);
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
            this._btnKapat.TabIndex = 7;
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
            this._btnKaydet.TabIndex = 4;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _txtCihazModelString
            // 
            this._txtCihazModelString.EnterMoveNextControl = true;
            this._txtCihazModelString.Location = new System.Drawing.Point(145, 46);
            this._txtCihazModelString.Name = "_txtCihazModelString";
            this._txtCihazModelString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazModelString.Properties.Appearance.Options.UseFont = true;
            this._txtCihazModelString.Size = new System.Drawing.Size(207, 26);
            this._txtCihazModelString.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 20);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Cihaz Model";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 20);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Marka";
            // 
            // _txtMarkaInt
            // 
            this._txtMarkaInt.Location = new System.Drawing.Point(113, 14);
            this._txtMarkaInt.Name = "_txtMarkaInt";
            this._txtMarkaInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtMarkaInt.Properties.Appearance.Options.UseFont = true;
            this._txtMarkaInt.Size = new System.Drawing.Size(26, 26);
            this._txtMarkaInt.TabIndex = 2;
            this._txtMarkaInt.Visible = false;
            this._txtMarkaInt.EditValueChanged += new System.EventHandler(this._txtMarkaInt_EditValueChanged);
            // 
            // _txtMarkaString
            // 
            this._txtMarkaString.Enabled = false;
            this._txtMarkaString.EnterMoveNextControl = true;
            this._txtMarkaString.Location = new System.Drawing.Point(145, 14);
            this._txtMarkaString.Name = "_txtMarkaString";
            this._txtMarkaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtMarkaString.Properties.Appearance.Options.UseFont = true;
            this._txtMarkaString.Size = new System.Drawing.Size(174, 26);
            this._txtMarkaString.TabIndex = 0;
            this._txtMarkaString.EditValueChanged += new System.EventHandler(this._txtMarkaString_EditValueChanged);
            // 
            // _bntSec
            // 
            this._bntSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._bntSec.Appearance.Options.UseFont = true;
            this._bntSec.Location = new System.Drawing.Point(325, 14);
            this._bntSec.Name = "_bntSec";
            this._bntSec.Size = new System.Drawing.Size(27, 26);
            this._bntSec.TabIndex = 1;
            this._bntSec.TabStop = false;
            this._bntSec.Text = "...";
            this._bntSec.Click += new System.EventHandler(this._bntSec_Click);
            // 
            // FormCihazModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(364, 142);
            this.Controls.Add(this._txtMarkaInt);
            this.Controls.Add(this._txtMarkaString);
            this.Controls.Add(this._bntSec);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._btnCihazModelListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this._txtCihazModelString);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCihazModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz Model Tanıtım Kartı";
            this.Load += new System.EventHandler(this.CihazModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkaInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMarkaString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormCihazModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs three single-cell queries on KayID: brand name and brand id through a subquery on
        /// the model's cmID, then the model name.
        /// </summary>
        public void KayitGetir()
        {
            _txtMarkaString.Text = Army.SQL().GetDataCell("Select ChzMarka from CihazMarka where cmID=(Select cmID from CihazModel where cmdID=" + KayID + ")");
            _txtMarkaInt.Text = Army.SQL().GetDataCell("Select cmID from CihazMarka where cmID=(Select cmID from CihazModel where cmdID=" + KayID + ")");
            _txtCihazModelString.Text = Army.SQL().GetDataCell("Select ChzModel from CihazModel where cmdID=" + KayID);
        }

        private void CihazModel_Load(object sender, EventArgs e)
        {
            if (KayID != 0)
            {
                KayitGetir();
            }
        }

        private void _txtMarkaInt_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void _txtMarkaString_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties all three fields and puts focus back on the brand box, ready for the next new
        /// model.
        /// </summary>
        public void formuTemizle()
        {
            _txtMarkaString.Text = "";
            _txtMarkaInt.Text = "";
            _txtCihazModelString.Text = "";
            _txtMarkaString.Focus();
        }

        /// <summary>
        /// The list dialog reports its result through Army.EventConfirm and Army.SecilenID, not
        /// DialogResult. Only when EventConfirm is true are the brand fields replaced, and the name
        /// is read again from the database using the chosen id.
        /// </summary>
        private void _bntSec_Click(object sender, EventArgs e)
        {
            ListeCihazMarka liste = new ListeCihazMarka();
            liste.ForSelection = true;
            liste.ShowDialog();
            liste.Dispose();
            if (Army.EventConfirm == true)
            {
                _txtMarkaInt.Text = Army.SecilenID.ToString();
                _txtMarkaString.Text = Army.SQL().GetDataCell("Select ChzMarka from CihazMarka where cmID=" + _txtMarkaInt.Text);
            }
        }

        /// <summary>
        /// Both branches check the brand first and the model name second. The first empty field
        /// shows a message and returns without saving. The brand check reads the visible name box,
        /// not the hidden id.
        /// </summary>
        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            if (KayID == 0)

            {
                if (_txtMarkaString.Text == "")
                {
                    MessageBox.Show("Lütfen, İlgili Markayı Seçiniz...");
                return;
                }
                else if (_txtCihazModelString.Text == "")
                {  MessageBox.Show("Lütfen, Modeli giriniz...");
                return;
                }
                else
                {Army.SQL().cmd("Insert CihazModel (ChzModel,cmID) values('" + _txtCihazModelString.Text.Replace("'", "''") +  "','" + _txtMarkaInt.Text+ "')");
                formuTemizle();}
            }
            else
            {
                if (_txtMarkaString.Text == "")
                {
                    MessageBox.Show("Lütfen, İlgili Markayı Seçiniz...");
                    return;
                }
                else if (_txtCihazModelString.Text == "")
                {
                    MessageBox.Show("Lütfen, Modeli giriniz...");
                    return;
                }
                else
                {
                    // After the update the form shows the record id and closes, so each edit
                    // session saves at most one change.
                    Army.SQL().cmd("Update CihazModel Set ChzModel='" + _txtCihazModelString.Text.Replace("'", "''") + "', cmID='" + _txtMarkaInt.Text + "' where cmdID="+ KayID);
                    MessageBox.Show("Kayıt {" + KayID + "} Güncellendi.");
                    this.Close();
                }
                
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            formuTemizle();
        }

        /// <summary>
        /// Opens the model list as a modal dialog and disposes of it once it closes.
        /// </summary>
        private void _btnCihazModelListesi_Click(object sender, EventArgs e)
        {
            ListeCihazModel liste = new ListeCihazModel();
            liste.ShowDialog();
            liste.Dispose();
        }
    }
}
