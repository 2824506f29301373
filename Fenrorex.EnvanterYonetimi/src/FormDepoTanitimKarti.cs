/*
 * Edits one row of the Depolar table: loading clears the fields and, when KayID is non-zero, fills
 * them from that row. Saving builds an INSERT or an UPDATE statement from the field texts and runs
 * it through Army.SQL().cmd. The chosen staff member's id is kept as text in a hidden box.
 * YetkiliId() parses that box for every personnel lookup and every save, so the box must be filled
 * before either of them runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Fenrorex;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;
using System.Globalization;

namespace Fenrorex.EnvanterYonetimi
{
	/// <summary>
	/// Summary description for DepoTanitimKarti.
	/// </summary>
	public class FormDepoTanitimKarti : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Zero means a new record; any other value is the id of the Depolar row being edited. Load
		/// and save both branch on it.
		/// </summary>
		public int KayID;
		private DevExpress.XtraEditors.SimpleButton _btnKapat;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.MemoEdit _txtDepoAdiString;
		private DevExpress.XtraEditors.MemoEdit _txtAciklamaString;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit _txtAdresString;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit _txtTelefonString;
		private DevExpress.XtraEditors.TextEdit _txtFaxString;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit _txtEPostaString;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// Disabled, so the user cannot type here; it only ever shows a name looked up from
		/// Personel after a load or a pick.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit _txtYetkiliIdString;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		/// <summary>
		/// Hidden box holding the picked pID as text. It is the only place the staff choice is
		/// stored between a pick and a save.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit _txtYetkiliIdInt;
		private DevExpress.XtraEditors.SimpleButton _btnSec;
		private DevExpress.XtraEditors.SimpleButton _btnKaydet;
		private DevExpress.XtraEditors.SimpleButton _btnDepartmanListesi;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormDepoTanitimKarti()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void DepoTanitimKarti_Load(object sender, System.EventArgs e)
		{
			// Both branches clear the form first, so if no row matches the id, every field stays
			// empty.
			switch (KayID)
			{
				case 0: FormReset();
					break;
				default: FormReset(); KayitGetir();
					break;
			}	
		}

		public void KayitGetir()
		{
			// KayID is an int, so the condition is always a plain number. A missing row gives zero
			// rows, and nothing below runs.
			DataTable dtblTemp = Army.SQL().GetDataTable("Select * from Depolar where id="+KayID);
			
			if (dtblTemp.Rows.Count > 0)
			{
				// Columns are read by position, so DepoAdi through YetkiliId must stay at
				// positions 5 to 11 in Depolar.
				_txtDepoAdiString.Text = dtblTemp.Rows[0][5].ToString();
				_txtAciklamaString.Text = dtblTemp.Rows[0][6].ToString();
				_txtAdresString.Text = dtblTemp.Rows[0][7].ToString();
				_txtTelefonString.Text = dtblTemp.Rows[0][8].ToString();
				_txtFaxString.Text= dtblTemp.Rows[0][9].ToString();	
				_txtEPostaString.Text = dtblTemp.Rows[0][10].ToString();
				_txtYetkiliIdInt.Text = dtblTemp.Rows[0][11].ToString();
				// This must come after the hidden id box is filled, because YetkiliId() reads the
				// id from that box.
				_txtYetkiliIdString.Text = Army.SQL().GetDataCell("Select Ad + ' ' + Soyad from Personel where pID="+YetkiliId());

				// After a successful load, the cursor starts in the name box.
				_txtDepoAdiString.Focus();
			}
		}

		/// <summary>
		/// Clears the hidden id box along with the visible name, so a save right after a reset
		/// stores YetkiliId 0 unless someone is picked again.
		/// </summary>
		public void FormReset()
		{
			_txtDepoAdiString.Text = "";
			_txtAciklamaString.Text = "";
			_txtAdresString.Text = "";
			_txtTelefonString.Text = "";
			_txtFaxString.Text= "";	
			_txtEPostaString.Text = "";
			_txtYetkiliIdString.Text = "";
			_txtYetkiliIdInt.Text = "";
			
			_txtDepoAdiString.Focus();
		}

		/// <summary>
		/// Returns 0 when the hidden box is empty or not a number, since TryParse sets the value to
		/// 0 on failure.
		/// </summary>
		private int YetkiliId()
		{
			int id;
			int.TryParse(_txtYetkiliIdInt.Text, out id);
			return id;
		}

		private void _btnSec_Click(object sender, System.EventArgs e)
		{
			// ForSelection is set before ShowDialog so the list already has it when it opens.
			// ShowDialog blocks, so the Army values below are read only after the list closes.
			ListePersonel fLst = new ListePersonel();
			fLst.ForSelection = true;
			fLst.ShowDialog();
			// The picked staff member is applied only when the list confirms a choice. Otherwise
			// the earlier choice stays.
			if(Army.EventConfirm)
			{
				// The id is written as text first and then parsed back by YetkiliId() for the
				// lookup. For example, SecilenID 42 becomes "42", which gives pID=42 in the query.
				_txtYetkiliIdInt.Text = Army.SecilenID.ToString();
				_txtYetkiliIdString.Text = Army.SQL().GetDataCell("Select Ad + ' ' + Soyad from Personel where pID="+YetkiliId());
			}
		}

		private void _btnKapat_Click(object sender, System.EventArgs e)
		{
			// The designer also makes this button the form's CancelButton, so pressing Esc runs
			// this handler too.
			this.Close();	
		}

		private void _btnKaydet_Click(object sender, System.EventArgs e)
		{
			// Only an empty name is rejected.
			if (_txtDepoAdiString.Text.Length < 1)
			{
				MessageBox.Show("Depo Adı Girmelisiniz!", "Hata", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				_txtDepoAdiString.Focus();
				return;
			}
			else
			{
				// An empty box becomes "0", and YetkiliId() then returns 0 for the SQL below.
				if (_txtYetkiliIdInt.Text.Length < 1)
				{
					// With no staff member chosen, 0 is stored.
					_txtYetkiliIdInt.Text = "0";
				}
				
				string sqlCode = "";
                // A KayID of 0 adds a new warehouse row. Any other value rewrites the row whose id
                // equals KayID.
                switch (KayID)
				{
					case 0:
						// Style 104 reads dd.mm.yyyy, so DateTime.Now is printed in that order
						// whatever the running culture. Single quotes are doubled so the text stays
						// inside its SQL literal.
						sqlCode = 
							"INSERT INTO Depolar (CreateDate,CreateUser,UpdateDate,UpdateUser,DepoAdi,Aciklama,Adres,Telefon,Fax,Email,YetkiliId) \n"+
							"VALUES(\n"+
							"Convert(datetime,'" + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"+
							Army.ActiveUserId + ",\n"+
							"Convert(datetime,'" + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"+
							Army.ActiveUserId + ",\n"+
							"'" + _txtDepoAdiString.Text.Replace("'", "''")+ "',\n"+
							"'" + _txtAciklamaString.Text.Replace("'", "''")+ "',\n"+
							"'" + _txtAdresString.Text.Replace("'", "''")+ "',\n"+
							"'" + _txtTelefonString.Text.Replace("'", "''")+ "',\n"+
							"'" + _txtFaxString.Text.Replace("'", "''")+ "',\n"+
							"'" + _txtEPostaString.Text.Replace("'", "''")+ "',\n"+
							YetkiliId() + "\n"+
							")";
						// The text boxes are cleared only after cmd returns, so the entered values
						// are still present when the statement is built.
						Army.SQL().cmd(sqlCode);
						// KayID stays 0, so the next save inserts another new warehouse.
						FormReset();
						break;
					default:
						// Only UpdateDate and UpdateUser change among the audit columns.
						// CreateDate and CreateUser keep their original values.
						sqlCode =
							"UPDATE Depolar SET\n"+
							"UpdateDate=Convert(datetime,'" + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"+
							"UpdateUser=" + Army.ActiveUserId + ",\n"+
							"DepoAdi='" + _txtDepoAdiString.Text.Replace("'", "''")+ "',\n"+
							"Aciklama='" + _txtAciklamaString.Text.Replace("'", "''")+ "',\n"+
							"Adres='" + _txtAdresString.Text.Replace("'", "''")+ "',\n"+
							"Telefon='" + _txtTelefonString.Text.Replace("'", "''")+ "',\n"+
							"Fax='" + _txtFaxString.Text.Replace("'", "''")+ "',\n"+
							"Email='" + _txtEPostaString.Text.Replace("'", "''")+ "',\n"+
							"YetkiliId=" + YetkiliId() + "\n"+
							"Where id=" + KayID;
						Army.SQL().cmd(sqlCode);
						// Unlike an insert, which keeps the form open for the next entry, an
						// update closes the form.
						this.Close();
						break;	
				}
			}
		}

		private void _btnDepartmanListesi_Click(object sender, System.EventArgs e)
		{
			// The list opens as a modal dialog, and nothing is read back from it.
			ListeDepolar fLst = new ListeDepolar();
			fLst.ShowDialog();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call. The designer container is
			// released only in that case, and base.Dispose runs either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDepoTanitimKarti));
			this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this._txtDepoAdiString = new DevExpress.XtraEditors.MemoEdit();
			this._txtAciklamaString = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this._txtAdresString = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this._txtTelefonString = new DevExpress.XtraEditors.TextEdit();
			this._txtFaxString = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this._txtEPostaString = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this._txtYetkiliIdString = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this._txtYetkiliIdInt = new DevExpress.XtraEditors.TextEdit();
			this._btnSec = new DevExpress.XtraEditors.SimpleButton();
			this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
			this._btnDepartmanListesi = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this._txtDepoAdiString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtAdresString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTelefonString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtFaxString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtEPostaString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtYetkiliIdString.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtYetkiliIdInt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _btnKapat
			// 
			this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._btnKapat.Appearance.Options.UseFont = true;
			this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
			this._btnKapat.Location = new System.Drawing.Point(207, 330);
			this._btnKapat.Name = "_btnKapat";
			this._btnKapat.Size = new System.Drawing.Size(140, 40);
			this._btnKapat.TabIndex = 99;
			this._btnKapat.TabStop = false;
			this._btnKapat.Text = "Kapat";
			this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Location = new System.Drawing.Point(20, 20);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(66, 20);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Depo Adı";
			// 
			// _txtDepoAdiString
			// 
			this._txtDepoAdiString.EnterMoveNextControl = true;
			this._txtDepoAdiString.Location = new System.Drawing.Point(152, 14);
			this._txtDepoAdiString.Name = "_txtDepoAdiString";
			this._txtDepoAdiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtDepoAdiString.Properties.Appearance.Options.UseFont = true;
			this._txtDepoAdiString.Size = new System.Drawing.Size(341, 44);
			this._txtDepoAdiString.TabIndex = 0;
			// 
			// _txtAciklamaString
			// 
			this._txtAciklamaString.EnterMoveNextControl = true;
			this._txtAciklamaString.Location = new System.Drawing.Point(152, 64);
			this._txtAciklamaString.Name = "_txtAciklamaString";
			this._txtAciklamaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtAciklamaString.Properties.Appearance.Options.UseFont = true;
			this._txtAciklamaString.Size = new System.Drawing.Size(341, 44);
			this._txtAciklamaString.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Location = new System.Drawing.Point(20, 67);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(101, 20);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Açıklama / Not";
			// 
			// _txtAdresString
			// 
			this._txtAdresString.EnterMoveNextControl = true;
			this._txtAdresString.Location = new System.Drawing.Point(152, 114);
			this._txtAdresString.Name = "_txtAdresString";
			this._txtAdresString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtAdresString.Properties.Appearance.Options.UseFont = true;
			this._txtAdresString.Size = new System.Drawing.Size(341, 44);
			this._txtAdresString.TabIndex = 2;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Location = new System.Drawing.Point(20, 117);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(42, 20);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "Adres";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl4.Location = new System.Drawing.Point(20, 170);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(53, 20);
			this.labelControl4.TabIndex = 2;
			this.labelControl4.Text = "Telefon";
			// 
			// _txtTelefonString
			// 
			this._txtTelefonString.EnterMoveNextControl = true;
			this._txtTelefonString.Location = new System.Drawing.Point(152, 164);
			this._txtTelefonString.Name = "_txtTelefonString";
			this._txtTelefonString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtTelefonString.Properties.Appearance.Options.UseFont = true;
			this._txtTelefonString.Size = new System.Drawing.Size(341, 26);
			this._txtTelefonString.TabIndex = 3;
			// 
			// _txtFaxString
			// 
			this._txtFaxString.EnterMoveNextControl = true;
			this._txtFaxString.Location = new System.Drawing.Point(152, 196);
			this._txtFaxString.Name = "_txtFaxString";
			this._txtFaxString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtFaxString.Properties.Appearance.Options.UseFont = true;
			this._txtFaxString.Size = new System.Drawing.Size(341, 26);
			this._txtFaxString.TabIndex = 4;
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl5.Location = new System.Drawing.Point(20, 202);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(27, 20);
			this.labelControl5.TabIndex = 2;
			this.labelControl5.Text = "Fax";
			// 
			// _txtEPostaString
			// 
			this._txtEPostaString.EnterMoveNextControl = true;
			this._txtEPostaString.Location = new System.Drawing.Point(152, 228);
			this._txtEPostaString.Name = "_txtEPostaString";
			this._txtEPostaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtEPostaString.Properties.Appearance.Options.UseFont = true;
			this._txtEPostaString.Size = new System.Drawing.Size(341, 26);
			this._txtEPostaString.TabIndex = 5;
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl6.Location = new System.Drawing.Point(20, 229);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(57, 20);
			this.labelControl6.TabIndex = 2;
			this.labelControl6.Text = "E-Posta";
			// 
			// _txtYetkiliIdString
			// 
			this._txtYetkiliIdString.Enabled = false;
			this._txtYetkiliIdString.EnterMoveNextControl = true;
			this._txtYetkiliIdString.Location = new System.Drawing.Point(152, 260);
			this._txtYetkiliIdString.Name = "_txtYetkiliIdString";
			this._txtYetkiliIdString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtYetkiliIdString.Properties.Appearance.Options.UseFont = true;
			this._txtYetkiliIdString.Size = new System.Drawing.Size(308, 26);
			this._txtYetkiliIdString.TabIndex = 6;
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl7.Location = new System.Drawing.Point(20, 266);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(108, 20);
			this.labelControl7.TabIndex = 2;
			this.labelControl7.Text = "Yetkili Personel";
			// 
			// _txtYetkiliIdInt
			// 
			this._txtYetkiliIdInt.Location = new System.Drawing.Point(499, 260);
			this._txtYetkiliIdInt.Name = "_txtYetkiliIdInt";
			this._txtYetkiliIdInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtYetkiliIdInt.Properties.Appearance.Options.UseFont = true;
			this._txtYetkiliIdInt.Size = new System.Drawing.Size(32, 26);
			this._txtYetkiliIdInt.TabIndex = 0;
			this._txtYetkiliIdInt.TabStop = false;
			this._txtYetkiliIdInt.Visible = false;
			// 
			// _btnSec
			// 
			this._btnSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._btnSec.Appearance.Options.UseFont = true;
			this._btnSec.Location = new System.Drawing.Point(466, 260);
			this._btnSec.Name = "_btnSec";
			this._btnSec.Size = new System.Drawing.Size(27, 26);
			this._btnSec.TabIndex = 99;
			this._btnSec.TabStop = false;
			this._btnSec.Text = "...";
			this._btnSec.Click += new System.EventHandler(this._btnSec_Click);
			// 
			// _btnKaydet
			// 
			this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._btnKaydet.Appearance.Options.UseFont = true;
			this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
			this._btnKaydet.Location = new System.Drawing.Point(353, 330);
			this._btnKaydet.Name = "_btnKaydet";
			this._btnKaydet.Size = new System.Drawing.Size(140, 40);
			this._btnKaydet.TabIndex = 7;
			this._btnKaydet.Text = "Kaydet";
			this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
			// 
			// _btnDepartmanListesi
			// 
			this._btnDepartmanListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._btnDepartmanListesi.Appearance.Options.UseFont = true;
			this._btnDepartmanListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
			this._btnDepartmanListesi.Location = new System.Drawing.Point(20, 330);
			this._btnDepartmanListesi.Name = "_btnDepartmanListesi";
			this._btnDepartmanListesi.Size = new System.Drawing.Size(40, 40);
			this._btnDepartmanListesi.TabIndex = 100;
			this._btnDepartmanListesi.TabStop = false;
			this._btnDepartmanListesi.Click += new System.EventHandler(this._btnDepartmanListesi_Click);
			// 
			// FormDepoTanitimKarti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._btnKapat;
			this.ClientSize = new System.Drawing.Size(512, 392);
			this.Controls.Add(this._btnDepartmanListesi);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this._btnSec);
			this.Controls.Add(this._btnKaydet);
			this.Controls.Add(this._btnKapat);
			this.Controls.Add(this._txtAdresString);
			this.Controls.Add(this._txtAciklamaString);
			this.Controls.Add(this._txtDepoAdiString);
			this.Controls.Add(this._txtYetkiliIdInt);
			this.Controls.Add(this._txtYetkiliIdString);
			this.Controls.Add(this._txtEPostaString);
			this.Controls.Add(this._txtFaxString);
			this.Controls.Add(this._txtTelefonString);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDepoTanitimKarti";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Depo Tanıtım Kartı";
			this.Load += new System.EventHandler(this.DepoTanitimKarti_Load);
			((System.ComponentModel.ISupportInitialize)(this._txtDepoAdiString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtAdresString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTelefonString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtFaxString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtEPostaString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtYetkiliIdString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtYetkiliIdInt.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
