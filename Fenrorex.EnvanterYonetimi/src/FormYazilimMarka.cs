/*
 * Lets the user enter a new software brand name or rename an existing one in the YazilimIsim
 * table. The caller sets KayID before showing the form, and Load fills the text box from the
 * stored yiAdi when KayID is nonzero. The save button then inserts or updates that same field. The
 * list button opens ListeYazilimMarka modally and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenrorex.Data;
namespace Fenrorex.EnvanterYonetimi {
    public class FormYazilimMarka : DevExpress.XtraEditors.XtraForm {
        #region Controls
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit _txtYazilimAdiString;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnYazilimIsimListesi;
        #endregion // Controls
        /// <summary>
        /// Zero means a new brand is being entered; any other value is the yiID of the YazilimIsim
        /// row to edit. Set it before the form is shown, since Load reads it only once.
        /// </summary>
        public int KayID;

        /// <summary>
        /// Designer components are released only when disposing is true, so a finalizer call leaves
        /// managed objects alone.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(FormYazilimMarka)));
            this._btnKaydet = (new DevExpress.XtraEditors.SimpleButton());
            this.labelControl1 = (new DevExpress.XtraEditors.LabelControl());
            this._txtYazilimAdiString = (new DevExpress.XtraEditors.TextEdit());
            this._btnKapat = (new DevExpress.XtraEditors.SimpleButton());
            this._btnYazilimIsimListesi = (new DevExpress.XtraEditors.SimpleButton());
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = (new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this._btnKaydet.Appearance.Options.UseFont = (true);
            this._btnKaydet.Image = (global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick);
            this._btnKaydet.Location = (new System.Drawing.Point(212, 83));
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = (new System.Drawing.Size(140, 40));
            this._btnKaydet.TabIndex = 1;
            this._btnKaydet.Text = ("Kaydet");
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = (new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this.labelControl1.Location = (new System.Drawing.Point(20, 20));
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = (new System.Drawing.Size(98, 20));
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = ("Yazılım Marka");
            // 
            // _txtYazilimAdiString
            // 
            this._txtYazilimAdiString.EnterMoveNextControl = true;
            this._txtYazilimAdiString.Location = (new System.Drawing.Point(157, 14));
            this._txtYazilimAdiString.Name = "_txtYazilimAdiString";
            this._txtYazilimAdiString.Properties.Appearance.Font = (new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this._txtYazilimAdiString.Properties.Appearance.Options.UseFont = (true);
            this._txtYazilimAdiString.Size = (new System.Drawing.Size(200, 26));
            this._txtYazilimAdiString.TabIndex = 0;
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = (new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this._btnKapat.Appearance.Options.UseFont = (true);
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = (global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross);
            this._btnKapat.Location = (new System.Drawing.Point(66, 83));
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = (new System.Drawing.Size(140, 40));
            this._btnKapat.TabIndex = 4;
            this._btnKapat.TabStop = (false);
            this._btnKapat.Text = ("Kapat");
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnYazilimIsimListesi
            // 
            this._btnYazilimIsimListesi.Appearance.Font = (new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
            this._btnYazilimIsimListesi.Appearance.Options.UseFont = (true);
            this._btnYazilimIsimListesi.Image = (global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend);
            this._btnYazilimIsimListesi.Location = (new System.Drawing.Point(20, 83));
            this._btnYazilimIsimListesi.Name = "_btnYazilimIsimListesi";
            this._btnYazilimIsimListesi.Size = (new System.Drawing.Size(40, 40));
            this._btnYazilimIsimListesi.TabIndex = 3;
            this._btnYazilimIsimListesi.TabStop = (false);
            this._btnYazilimIsimListesi.Click += new System.EventHandler(this._btnYazilimIsimListesi_Click);
            // 
            // FormYazilimMarka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)(6F), (float)(13F));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = (new System.Drawing.Size(374, 142));
            this.Controls.Add(this._btnYazilimIsimListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._txtYazilimAdiString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = (false);
            this.MinimizeBox = (false);
            this.Name = ("FormYazilimMarka");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ("Yazılım Marka Tanıtım Kartı");
            this.Load += new System.EventHandler(this.YazilimIsim_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        public FormYazilimMarka() {
            InitializeComponent();
        }

        /// <summary>
        /// With KayID at zero nothing is read, and the box stays empty for a new entry.
        /// </summary>
        private void YazilimIsim_Load(object sender, EventArgs e)
        {
            if (KayID != 0)
                KayitGetir();
        }

        public void KayitGetir()
        {
            // KayID is an int, so the appended text holds only digits. For example, 42 gives
            // yiID=42.
            _txtYazilimAdiString.Text = Army.SQL().GetDataCell("Select yiAdi from YazilimIsim where yiID=" + KayID);
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            _txtYazilimAdiString.Text = "";
        } 
        
        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            // The branch depends on KayID alone, so once it holds a row id, every save updates
            // that row.
            if (KayID == 0)
            {
                // Only empty text is rejected here; a name of only spaces passes.
                if (_txtYazilimAdiString.Text.Length > 0)
                {
                    // Single quotes are doubled so a name containing an apostrophe stays inside
                    // the SQL string literal.
                    Army.SQL().cmd("Insert YazilimIsim (yiAdi) values('" + _txtYazilimAdiString.Text.Replace("'", "''") + "')");
                    // After an insert the form stays open and is cleared for the next name, while
                    // an update closes it.
                    _txtYazilimAdiString.Text = "";
                    _txtYazilimAdiString.Focus();
                    return;
                }
                MessageBox.Show("Lütfen Bir Yazılım Adı Giriniz...");
            }
            else
            {

                if (_txtYazilimAdiString.Text.Length > 0)
                {
                    Army.SQL().cmd("Update YazilimIsim Set yiAdi='"
                        + _txtYazilimAdiString.Text.Replace("'", "''")
                        + "' where yiID=" + KayID);
                    // The braces are literal text, not a format placeholder, so for KayID 42 the
                    // message starts with {42}.
                    MessageBox.Show("{" + KayID + "} Numaralı Kayıt başarı ile güncellendi.");
                    Close();
                    return;
                }
                MessageBox.Show("Lütfen Bir Yazılım Adı Giriniz...");

            }

        }

        /// <summary>
        /// This button is also the form's CancelButton, so pressing Escape clicks it and reaches
        /// this handler too.
        /// </summary>
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btnYazilimIsimListesi_Click(object sender, EventArgs e)
        {
			ListeYazilimMarka YazilimListe = new ListeYazilimMarka();
			// The list opens modally, and this form's text is not reloaded after it closes.
			YazilimListe.ShowDialog();
			// A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
			// disposed here.
			YazilimListe.Dispose();
        }
    }
}
