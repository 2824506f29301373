/*
 * Lets the user pick or type a SQL Server, a database name and credentials, then creates that
 * database and fills it. Clicking Oluştur checks that both name fields are non-empty, tests a
 * login against master through CheckSQLConnect, and asks CheckVt whether the name is already
 * taken. Only when the name is free does TablolariOlustur run. It creates the database, runs every
 * .sql file in the SQLFiles folder beside the executable, inserts a starting user and a version
 * setting, copies the inputs into the Army members and sets Army.EventConfirm before closing. The
 * server combo fills itself through GetSunucuListesi when it drops down or gets a key press.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Fenrorex.Data;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// This window creates a new inventory database, runs the bundled scripts and seeds it, then
    /// hands the connection details to Army.
    /// </summary>
    public class FormVeritabaniOlustur : XtraForm
    {
        /// <summary>
        /// When this is checked, CheckSQLConnect ignores the user name and password fields and uses
        /// the three-argument constructor instead.
        /// </summary>
        private CheckEdit _cbUseTrustConnection;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private TextEdit _txtSqlParolaString;
        private TextEdit _txtSqlKullaniciAdiString;
        private LabelControl labelControl3;
        /// <summary>
        /// Its Text is the one name used for the existence check, the CREATE DATABASE statement,
        /// the script token replacement and the value handed to Army.
        /// </summary>
        private TextEdit _txtSqlVeritabaniString;
        private SimpleButton _btnOlustur;
        private SimpleButton _btnKapat;
        /// <summary>
        /// A combo so the user can pick a discovered server or type an address. Its Text is what
        /// every connection uses.
        /// </summary>
        private ComboBoxEdit _txtSqlSunucuString;
        private IContainer components = null;

        public FormVeritabaniOlustur()
        {
            this.InitializeComponent();

        }

        
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing from code. The base form then
            // releases its controls.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        ///     Tasarımcı desteği için gerekli metot - bu metodun içeriğini kod düzenleyici ile
        ///     değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVeritabaniOlustur));
            this._cbUseTrustConnection = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._txtSqlParolaString = new DevExpress.XtraEditors.TextEdit();
            this._txtSqlKullaniciAdiString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._txtSqlVeritabaniString = new DevExpress.XtraEditors.TextEdit();
            this._btnOlustur = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._txtSqlSunucuString = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this._cbUseTrustConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlParolaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlKullaniciAdiString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlVeritabaniString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlSunucuString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _cbUseTrustConnection
            // 
            this._cbUseTrustConnection.EnterMoveNextControl = true;
            this._cbUseTrustConnection.Location = new System.Drawing.Point(153, 148);
            this._cbUseTrustConnection.Name = "_cbUseTrustConnection";
            this._cbUseTrustConnection.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cbUseTrustConnection.Properties.Appearance.Options.UseFont = true;
            this._cbUseTrustConnection.Properties.Caption = "Güvenli Bağlantı Kullan";
            this._cbUseTrustConnection.Size = new System.Drawing.Size(190, 25);
            this._cbUseTrustConnection.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(13, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 20);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "SQL Sunucu";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(13, 118);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 20);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "SQL Parola";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(13, 50);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 20);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "SQL Veritabanı";
            // 
            // _txtSqlParolaString
            // 
            this._txtSqlParolaString.EditValue = "";
            this._txtSqlParolaString.EnterMoveNextControl = true;
            this._txtSqlParolaString.Location = new System.Drawing.Point(155, 115);
            this._txtSqlParolaString.Margin = new System.Windows.Forms.Padding(4);
            this._txtSqlParolaString.Name = "_txtSqlParolaString";
            this._txtSqlParolaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSqlParolaString.Properties.Appearance.Options.UseFont = true;
            this._txtSqlParolaString.Size = new System.Drawing.Size(334, 26);
            this._txtSqlParolaString.TabIndex = 4;
            // 
            // _txtSqlKullaniciAdiString
            // 
            this._txtSqlKullaniciAdiString.EditValue = "";
            this._txtSqlKullaniciAdiString.EnterMoveNextControl = true;
            this._txtSqlKullaniciAdiString.Location = new System.Drawing.Point(155, 81);
            this._txtSqlKullaniciAdiString.Margin = new System.Windows.Forms.Padding(4);
            this._txtSqlKullaniciAdiString.Name = "_txtSqlKullaniciAdiString";
            this._txtSqlKullaniciAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSqlKullaniciAdiString.Properties.Appearance.Options.UseFont = true;
            this._txtSqlKullaniciAdiString.Size = new System.Drawing.Size(334, 26);
            this._txtSqlKullaniciAdiString.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(13, 84);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "SQL Kullanıcı Adı";
            // 
            // _txtSqlVeritabaniString
            // 
            this._txtSqlVeritabaniString.EditValue = "FenrorexEnvanter";
            this._txtSqlVeritabaniString.EnterMoveNextControl = true;
            this._txtSqlVeritabaniString.Location = new System.Drawing.Point(155, 47);
            this._txtSqlVeritabaniString.Margin = new System.Windows.Forms.Padding(4);
            this._txtSqlVeritabaniString.Name = "_txtSqlVeritabaniString";
            this._txtSqlVeritabaniString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSqlVeritabaniString.Properties.Appearance.Options.UseFont = true;
            this._txtSqlVeritabaniString.Size = new System.Drawing.Size(334, 26);
            this._txtSqlVeritabaniString.TabIndex = 2;
            // 
            // _btnOlustur
            // 
            this._btnOlustur.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._btnOlustur.Appearance.Options.UseFont = true;
            this._btnOlustur.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnOlustur.Location = new System.Drawing.Point(314, 256);
            this._btnOlustur.Name = "_btnOlustur";
            this._btnOlustur.Size = new System.Drawing.Size(175, 51);
            this._btnOlustur.TabIndex = 6;
            this._btnOlustur.Text = "Oluştur";
            this._btnOlustur.Click += new System.EventHandler(this._btnOlustur_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(13, 256);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(175, 51);
            this._btnKapat.TabIndex = 100;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _txtSqlSunucuString
            // 
            this._txtSqlSunucuString.EnterMoveNextControl = true;
            this._txtSqlSunucuString.Location = new System.Drawing.Point(155, 14);
            this._txtSqlSunucuString.Name = "_txtSqlSunucuString";
            this._txtSqlSunucuString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._txtSqlSunucuString.Properties.Appearance.Options.UseFont = true;
            this._txtSqlSunucuString.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._txtSqlSunucuString.Size = new System.Drawing.Size(335, 26);
            this._txtSqlSunucuString.TabIndex = 1;
            this._txtSqlSunucuString.QueryPopUp += new System.ComponentModel.CancelEventHandler(this._txtSqlSunucuString_QueryPopUp);
            this._txtSqlSunucuString.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this._txtSqlSunucuString_PreviewKeyDown);
            // 
            // VeritabaniOlustur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 319);
            this.Controls.Add(this._txtSqlSunucuString);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnOlustur);
            this.Controls.Add(this._cbUseTrustConnection);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._txtSqlParolaString);
            this.Controls.Add(this._txtSqlKullaniciAdiString);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._txtSqlVeritabaniString);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VeritabaniOlustur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veritabanı Oluştur";
            this.Load += new System.EventHandler(this.VeritabaniOlustur_Load);
            ((System.ComponentModel.ISupportInitialize)(this._cbUseTrustConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlParolaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlKullaniciAdiString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlVeritabaniString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSqlSunucuString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VeritabaniOlustur_Load(object sender, EventArgs e)
        {
            // This starts false on each load, so closing with Kapat or after a failure leaves
            // EventConfirm false.
            Army.EventConfirm = false;
        }

        /// <summary>
        ///     Bütün Sql Server'in indirilmesi
        /// </summary>
        public void GetSunucuListesi()
        {
            try
            {
                // The server list is fetched only while the combo is empty. An empty result means
                // it is fetched again on every key press or popup.
                if (_txtSqlSunucuString.Properties.Items.Count == 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    MsSqlAccessLayer sql = new MsSqlAccessLayer();
                    DataTable table = sql.GetServerList();

                    foreach (DataRow r in table.Rows)
                    {
                        // Each row's Name column becomes one item, in the order the table returns
                        // them.
                        _txtSqlSunucuString.Properties.Items.Add(r["Name"].ToString());
                    };

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Any key pressed while the combo has focus runs the server lookup first, so typing into
        /// an empty combo starts the search.
        /// </summary>
        private void _txtSqlSunucuString_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            GetSunucuListesi();
        }

        /// <summary>
        ///     Data Layer Kontrol
        /// </summary>
        /// <param name="onError"></param>
        /// <returns></returns>
        public MsSqlAccessLayer CheckSQLConnect(ref bool onError)
        {
            // This default instance is what the caller gets back whenever the connection test
            // throws.
            var Sql = new MsSqlAccessLayer();

            try
            {
                if (!_cbUseTrustConnection.Checked)
                {
                    // Connects to master because the target database may not exist yet. "Select 1"
                    // only checks that the login works, and any failure goes to the catch.
                    MsSqlAccessLayer msSqlAccessLayer = new MsSqlAccessLayer(_txtSqlSunucuString.Text, "master",
                        _txtSqlKullaniciAdiString.Text, _txtSqlParolaString.Text);
                    msSqlAccessLayer.cmd("Select 1");
                    Sql = msSqlAccessLayer;
                    onError = false;
                }
                else if (_cbUseTrustConnection.Checked)
                {
                    // No user name or password is passed in this branch.
                    MsSqlAccessLayer msSqlAccessLayer = new MsSqlAccessLayer(_txtSqlSunucuString.Text, "master", true);
                    msSqlAccessLayer.cmd("Select 1");
                    Sql = msSqlAccessLayer;
                    onError = false;
                }
            }
            catch (Exception ex)
            {
                onError = true;
                MessageBox.Show(ex.Message, "Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // On failure this returns the default-constructed layer, so callers must check onError
            // before using it.
            return Sql;
        }

        private void _btnOlustur_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected here. Whitespace passes.
            if (_txtSqlSunucuString.Text.Length < 1)
            {
                MessageBox.Show("Sunucu Seçmeniz veya sunucu adresini yazmanız gerekir.", "Hata Oluştu",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _txtSqlSunucuString.Focus();
            }
            else if (_txtSqlVeritabaniString.Text.Length < 1)
            {
                MessageBox.Show("Veritabanı Belirtmeniz gerekir.", "Hata Oluştu", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                _txtSqlVeritabaniString.Focus();
            }
            else
            {
                // CheckSQLConnect overwrites this on every path: it becomes false after a
                // successful Select 1 and true in its catch.
                var onError = true;
                MsSqlAccessLayer mssql = CheckSQLConnect(ref onError);
                if (!onError)
                {
                    // Creation runs only when no database name matches exactly. For example, an
                    // existing fenrorexenvanter does not block FenrorexEnvanter, because CheckVt
                    // compares case-sensitively.
                    if (!CheckVt(mssql))
                        TablolariOlustur(mssql);
                    else if (CheckVt(mssql))
                        MessageBox.Show("Veritabanı zaten mevcut.\nTekrar oluşturamazsınız.", "Hata Oluştu",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        public void TablolariOlustur(MsSqlAccessLayer Sql)
        {
            string SqlCommand = "";

            try
            {
                // Brackets quote the name, and any "]" inside is doubled so it stays part of the
                // name. For example, a]b becomes [a]]b].
                string vtAdi = "[" + _txtSqlVeritabaniString.Text.Replace("]", "]]") + "]";
                Sql.cmd("CREATE DATABASE " + vtAdi);
                // Scripts run in the order Directory.GetFiles returns them. If the SQLFiles folder
                // is missing, this throws after CREATE DATABASE has already succeeded.
                string[] files = Directory.GetFiles(Application.StartupPath + "\\SQLFiles", "*.sql");
                foreach (string file in files)
                {
                    FileInfo info = new FileInfo(file);
                    string script;
                    // The using block closes the file before the script is sent to the server.
                    using (StreamReader reader = info.OpenText())
                        script = reader.ReadToEnd();
                    // Scripts get the raw name the user typed, not the bracketed vtAdi, in place
                    // of every "@DATABASE" token.
                    script = script.Replace("@DATABASE", _txtSqlVeritabaniString.Text);
                    // Each file is sent as one ExecuteSQLScript call. An exception here skips the
                    // remaining files, the inserts and the Army assignments.
                    Sql.ExecuteSQLScript(script);
                }

                // The connection was opened on master, so USE is needed for the insert to reach
                // the new database. This must run after the script loop, which is expected to
                // create the Kullanici and AppSettings tables.
                Sql.cmd("USE " + vtAdi +
                        ";INSERT INTO Kullanici (kAdi,Parola,AdSoyad,Yetki,isDeleted) VALUES('','9vntO4f7S5pzd8uNHeR8ypRwlMapx4xIKg4=','Admin',1,0)");

                // USE is repeated so this insert does not depend on which database the previous
                // cmd left current.
                Sql.cmd("USE " + vtAdi +
                        ";INSERT INTO AppSettings (Uid,SettingKey,Value) VALUES(0,'VtVersion','1.20')");

                MessageBox.Show("Veritabanı: " + _txtSqlVeritabaniString.Text + "\nBaşarıyla oluşturuldu.",
                    "İşlem Tamamlandı.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // These values are set only after every step above has succeeded. The caller reads
                // them once EventConfirm is true.
                Army.NewVTName = _txtSqlVeritabaniString.Text;
                Army.NewVTServer = _txtSqlSunucuString.Text;
                Army.NewVTUsername = _txtSqlKullaniciAdiString.Text;
                Army.NewVTPassword = _txtSqlParolaString.Text;
                Army.NewVTTrustConnection = _cbUseTrustConnection.Checked;

                // EventConfirm is set last, so any code that sees it true also finds the NewVT
                // values filled.
                Army.EventConfirm = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open for another try. If the failure came after CREATE DATABASE,
                // a retry with the same name is refused by CheckVt.
                MessageBox.Show(ex.Message + "\n" + SqlCommand, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public bool CheckVt(MsSqlAccessLayer Sql)
        {
            Cursor.Current = Cursors.WaitCursor;
            var ciktisi = false;
            // The list comes over the master connection returned by CheckSQLConnect.
            DataTable veritabanlari = Sql.GetDataBases();


            foreach (DataRow satir in veritabanlari.Rows)
            {
                // Only the first column is compared, using exact, case-sensitive string equality.
                if (satir[0].ToString() == _txtSqlVeritabaniString.Text) ciktisi = true;
            }
            Cursor.Current = Cursors.Default;
            // The loop has no break, so every row is scanned, and any single match makes the
            // result true.
            return ciktisi;
        }

        private void _txtSqlSunucuString_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The list is filled before the dropdown opens, so the first popup already shows any
            // servers that were found.
            GetSunucuListesi();
        }
    }
}
