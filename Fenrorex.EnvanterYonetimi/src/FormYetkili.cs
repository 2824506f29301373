/*
 * Provides a modal dialog for entering or editing one row of the Yetkili table: name, address, two
 * phones, fax and email. The public KayID field picks the mode and should be set before the form
 * is shown. When it is zero, the form starts empty and Save inserts a row, then clears the fields
 * for the next entry. When it is nonzero, Load fills the fields from that row, and Save updates it
 * and closes the form. Every query is built by string concatenation through Army.SQL().
 */
namespace Fenrorex.EnvanterYonetimi
{
    using Fenrorex.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using FastReport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormYetkili : XtraForm
    {
        private SimpleButton _btnKapat;
        private SimpleButton _btnKaydet;
        private TextEdit _txtEmailString;
        private TextEdit _txtFaxString;
        private TextEdit _txtTel2String;
        private TextEdit _txtTel1String;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton _btnYetkiliListesi;
        private TextEdit _txtAdSoyadString;
        private MemoEdit _txtAdresString;
        /// <summary>
        /// Row key of the record being edited; zero means a new record.
        /// </summary>
        public int KayID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Editors have TabIndex 0 to 5, from name down to email, and EnterMoveNextControl, so
        /// Enter walks the fields in order to Save (TabIndex 6); Close is the CancelButton, so
        /// Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormYetkili));
            this._btnKapat = new SimpleButton();
            this._btnKaydet = new SimpleButton();
            this._txtEmailString = new TextEdit();
            this._txtFaxString = new TextEdit();
            this._txtTel2String = new TextEdit();
            this._txtTel1String = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this._btnYetkiliListesi = new SimpleButton();
            this._txtAdSoyadString = new TextEdit();
            this._txtAdresString = new MemoEdit();
            this._txtEmailString.Properties.BeginInit();
            this._txtFaxString.Properties.BeginInit();
            this._txtTel2String.Properties.BeginInit();
            this._txtTel1String.Properties.BeginInit();
            this._txtAdSoyadString.Properties.BeginInit();
            this._txtAdresString.Properties.BeginInit();
            base.SuspendLayout();
            this._btnKapat.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = DialogResult.Cancel;
            this._btnKapat.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new Point(0x47, 0x112);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new Size(140, 0x28);
            this._btnKapat.TabIndex = 9;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new EventHandler(this._btnKapat_Click);
            this._btnKaydet.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new Point(0xd9, 0x112);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new Size(140, 0x28);
            this._btnKaydet.TabIndex = 6;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new EventHandler(this._btnKaydet_Click);
            this._txtEmailString.EnterMoveNextControl = true;
            this._txtEmailString.Location = new Point(0x9d, 0xcb);
            this._txtEmailString.Name = "_txtEmailString";
            this._txtEmailString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtEmailString.Properties.Appearance.Options.UseFont = true;
            this._txtEmailString.Size = new Size(200, 0x1a);
            this._txtEmailString.TabIndex = 5;
            this._txtFaxString.EnterMoveNextControl = true;
            this._txtFaxString.Location = new Point(0x9d, 0xab);
            this._txtFaxString.Name = "_txtFaxString";
            this._txtFaxString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtFaxString.Properties.Appearance.Options.UseFont = true;
            this._txtFaxString.Size = new Size(200, 0x1a);
            this._txtFaxString.TabIndex = 4;
            this._txtTel2String.EnterMoveNextControl = true;
            this._txtTel2String.Location = new Point(0x9d, 0x8b);
            this._txtTel2String.Name = "_txtTel2String";
            this._txtTel2String.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtTel2String.Properties.Appearance.Options.UseFont = true;
            this._txtTel2String.Size = new Size(200, 0x1a);
            this._txtTel2String.TabIndex = 3;
            this._txtTel1String.EnterMoveNextControl = true;
            this._txtTel1String.Location = new Point(0x9d, 0x6b);
            this._txtTel1String.Name = "_txtTel1String";
            this._txtTel1String.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtTel1String.Properties.Appearance.Options.UseFont = true;
            this._txtTel1String.Size = new Size(200, 0x1a);
            this._txtTel1String.TabIndex = 2;
            this.labelControl6.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl6.Location = new Point(20, 0xd1);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x2c, 20);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "E-Mail";
            this.labelControl5.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl5.Location = new Point(20, 0xb1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x1b, 20);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Fax";
            this.labelControl4.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl4.Location = new Point(20, 0x91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(40, 20);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Tel(2)";
            this.labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl3.Location = new Point(20, 0x71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(40, 20);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Tel(1)";
            this.labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl2.Location = new Point(20, 0x31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x2a, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Adres";
            this.labelControl1.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this.labelControl1.Location = new Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x45, 20);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Ad Soyad";
            this._btnYetkiliListesi.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._btnYetkiliListesi.Appearance.Options.UseFont = true;
            this._btnYetkiliListesi.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnYetkiliListesi.Location = new Point(20, 0x112);
            this._btnYetkiliListesi.Name = "_btnYetkiliListesi";
            this._btnYetkiliListesi.Size = new Size(40, 0x28);
            this._btnYetkiliListesi.TabIndex = 8;
            this._btnYetkiliListesi.TabStop = false;
            this._btnYetkiliListesi.Click += new EventHandler(this._btnYetkiliListesi_Click);
            this._txtAdSoyadString.EnterMoveNextControl = true;
            this._txtAdSoyadString.Location = new Point(0x9d, 14);
            this._txtAdSoyadString.Name = "_txtAdSoyadString";
            this._txtAdSoyadString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtAdSoyadString.Properties.Appearance.Options.UseFont = true;
            this._txtAdSoyadString.Size = new Size(200, 0x1a);
            this._txtAdSoyadString.TabIndex = 0;
            this._txtAdresString.EnterMoveNextControl = true;
            this._txtAdresString.Location = new Point(0x9d, 0x2e);
            this._txtAdresString.Name = "_txtAdresString";
            this._txtAdresString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f);
            this._txtAdresString.Properties.Appearance.Options.UseFont = true;
            this._txtAdresString.Size = new Size(200, 0x37);
            this._txtAdresString.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this._btnKapat;
            base.ClientSize = new Size(0x179, 0x14f);
            base.Controls.Add(this._txtAdSoyadString);
            base.Controls.Add(this._btnYetkiliListesi);
            base.Controls.Add(this._btnKapat);
            base.Controls.Add(this._btnKaydet);
            base.Controls.Add(this._txtEmailString);
            base.Controls.Add(this._txtFaxString);
            base.Controls.Add(this._txtTel2String);
            base.Controls.Add(this._txtTel1String);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this._txtAdresString);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormYetkili";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yetkililer Tanıtım Kartı";
            base.Load += new EventHandler(this.Yetkili_Load);
            this._txtEmailString.Properties.EndInit();
            this._txtFaxString.Properties.EndInit();
            this._txtTel2String.Properties.EndInit();
            this._txtTel1String.Properties.EndInit();
            this._txtAdSoyadString.Properties.EndInit();
            this._txtAdresString.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components = null;

        public FormYetkili()
        {
            this.InitializeComponent();
        }

        public void formuTemizle()
        {
            this._txtAdSoyadString.Text = "";
            this._txtAdresString.Text = "";
            this._txtTel1String.Text = "";
            this._txtTel2String.Text = "";
            this._txtFaxString.Text = "";
            this._txtEmailString.Text = "";
            this._txtAdSoyadString.Focus();
        }

        /// <summary>
        /// Assumes a row with yetID equal to KayID exists; Rows[0] throws on an empty result.
        /// </summary>
        public void KayitGetir()
        {
            // Column order in the SELECT fixes the indexes 0 to 5 used below.
            DataTable dataTable = Army.SQL().GetDataTable("Select yetAdSoyad,Adres,Tel1,Tel2,Fax,Email from Yetkili where yetID=" + this.KayID);
            this._txtAdSoyadString.Text = dataTable.Rows[0][0].ToString();
            this._txtAdresString.Text = dataTable.Rows[0][1].ToString();
            this._txtTel1String.Text = dataTable.Rows[0][2].ToString();
            this._txtTel2String.Text = dataTable.Rows[0][3].ToString();
            this._txtFaxString.Text = dataTable.Rows[0][4].ToString();
            this._txtEmailString.Text = dataTable.Rows[0][5].ToString();
        }

        private void Yetkili_Load(object sender, EventArgs e)
        {
            // Only edit mode loads data, so in new-record mode the fields keep whatever they held.
            if (this.KayID != 0)
            {
                this.KayitGetir();
            }
            this._txtAdSoyadString.Focus();
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            this.formuTemizle();
        }

        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            // The name field is the only required field, checked in both modes.
            if (this.KayID == 0)
            {
                if (this._txtAdSoyadString.Text.Length > 0)
                {
                    // Doubling single quotes keeps each value inside its SQL literal; for example,
                    // O'Neil becomes 'O''Neil'.
                    Army.SQL().cmd("Insert Yetkili (yetAdSoyad,Adres,Tel1,Tel2,Fax,Email) values('" + this._txtAdSoyadString.Text.Replace("'", "''") + "','" + this._txtAdresString.Text.Replace("'", "''") + "','" + this._txtTel1String.Text.Replace("'", "''") + "','" + this._txtTel2String.Text.Replace("'", "''") + "','" + this._txtFaxString.Text.Replace("'", "''") + "','" + this._txtEmailString.Text.Replace("'", "''") + "')");
                    // KayID stays zero, so the form remains open for entering another record.
                    this.formuTemizle();
                    this._txtAdSoyadString.Focus();
                }
                else
                {
                    MessageBox.Show("Lütfen, Firma Ünvanı alanını doldurunuz.");
                }
            }
            else if (this._txtAdSoyadString.Text.Length > 0)
            {
                // KayID is appended as a number after the closing quote of Email.
                Army.SQL().cmd(string.Concat(new object[] { "Update Yetkili Set yetAdSoyad='", this._txtAdSoyadString.Text.Replace("'", "''"), "',  Adres='", this._txtAdresString.Text.Replace("'", "''"), "', Tel1='", this._txtTel1String.Text.Replace("'", "''"), "', Tel2='", this._txtTel2String.Text.Replace("'", "''"), "', Fax='", this._txtFaxString.Text.Replace("'", "''"), "', Email='", this._txtEmailString.Text.Replace("'", "''"), "' where yetID=", this.KayID }));
                MessageBox.Show("{" + this.KayID + "} Numaralı Kayıt başarı ile güncellendi.");
                // The dialog closes only after a successful update.
                base.Close();
            }
            else
            {
                MessageBox.Show("Lütfen, Firma Ünvanı alanını doldurunuz.");
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void _btnYetkiliListesi_Click(object sender, EventArgs e)
        {
            // Opens the list modally; this form waits until the list closes.
            new ListeYetkili().ShowDialog();
        }
    }
}
