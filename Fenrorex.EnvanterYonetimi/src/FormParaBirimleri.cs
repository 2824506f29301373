/*
 * Manages the ParaBirimleri currency table. On load it creates the table with one default row if
 * the table is missing, then lists every row. The editor fields have two modes set by KayID: 0
 * means a new record, and a nonzero id, set by KayitAc from the context menu's edit item, means an
 * update. Saving checks the fields, rejects a name or symbol that another row already uses, clears
 * the other default flags when the checkbox is ticked, and on update carries a changed symbol into
 * the Cihaz and Yazilim tables. Temizle puts the editor back into new-record mode after each save.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
	public partial class FormParaBirimleri : XtraForm
	{
		/// <summary>
		/// Id of the record open for editing, or 0 for a new one; _btnKaydet_Click picks INSERT or
		/// UPDATE from this value.
		/// </summary>
		private int KayID = 0;

		/// <summary>
		/// Symbol as it was when the record was loaded, kept apart from the text box so rows in
		/// Cihaz and Yazilim that still hold the old symbol can be found after the user renames it.
		/// </summary>
		private string EditedSembol = "";

		public FormParaBirimleri()
		{
			InitializeComponent();
		}

		private void _btnKapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		public void ListParaBirimleri()
		{
			_lwParaBirimleri.Items.Clear();
			DataTable dataTable = Army.SQL().GetDataTable("Select * from ParaBirimleri");
			if (dataTable.Rows.Count > 0)
			{
				ListViewItem item;
				foreach (DataRow dataRow in dataTable.Rows)
				{
					// Columns are read by position: 0 id, 1 ParaBirimi, 2 Sembol, 3 Kur, 4
					// isDefault, in the column order of the CREATE TABLE in
					// FormParaBirimleri_Load.
					item = new ListViewItem(dataRow[0].ToString());
					item.SubItems.Add(dataRow[1].ToString());
					item.SubItems.Add(dataRow[2].ToString());
					item.SubItems.Add(dataRow[3].ToString());
					// A bit column turns into the text True or False, which bool.Parse reads; only
					// default rows get "Evet" in the Default column.
					if (bool.Parse(dataRow[4].ToString()) == true)
					{
						item.SubItems.Add("Evet");
					}
					else
					{
						item.SubItems.Add("");
					}
					_lwParaBirimleri.Items.Add(item);
				}
			}
		}

		private void FormParaBirimleri_Load(object sender, EventArgs e)
		{
			if (!YardimciSiniflar.IsTableExist("ParaBirimleri"))
			{
				try
				{
					// The seed row gives the base currency a Kur of 1, as the Kur tooltip
					// requires; if either command fails, the form shows the error and closes
					// without listing.
					Army.SQL().cmd("CREATE TABLE [dbo].[ParaBirimleri](\n\t[id] [int] IDENTITY(1,1) NOT NULL,\n\t[ParaBirimi] [nvarchar](100) NULL,\n\t[Sembol] [nvarchar](10) NULL,\n\t[Kur] [money] NULL,\n\t[isDefault] [bit] NULL,\n CONSTRAINT [PK_ParaBirimleri] PRIMARY KEY CLUSTERED \n(\n\t[id] ASC\n)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\n) ON [PRIMARY]\n");
					Army.SQL().cmd("INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('Türk Lirası','TL',1,1)");
				}
				catch (Exception ex)
				{
					MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Close();
					return;
				}
			}
			// Resetting first makes sure a save right after opening inserts a new row.
			Temizle();
			ListParaBirimleri();
		}

		private void silToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_lwParaBirimleri.SelectedItems.Count > 0)
			{
				Army.EventMessage = "Seçilen Kayıt Silinecek\nEmin misiniz?";
				PopupAreYouSure popupAreYouSure = new PopupAreYouSure();
				popupAreYouSure.ShowDialog();
				if (Army.EventConfirm == true)
				{
					// MultiSelect is off, so SelectedItems[0] is the only selection; its first
					// subitem is the ID column.
					Army.SQL().cmd("Delete from ParaBirimleri where id=" + _lwParaBirimleri.SelectedItems[0].SubItems[0].Text);
					ListParaBirimleri();
				}
			}
		}

		public void KayitAc(int id)
		{
			DataRow dataRow = Army.SQL().GetDataRow("Select * from ParaBirimleri where id=" + id);
			// Setting KayID here switches the next save to the update branch.
			KayID = int.Parse(dataRow[0].ToString());
			_txtParaBirimiString.Text = dataRow["ParaBirimi"].ToString();
			_txtSembolString.Text = dataRow["Sembol"].ToString();
			EditedSembol = dataRow["Sembol"].ToString();
			_cbisDefault.Checked = bool.Parse(dataRow["isDefault"].ToString());
			_txtKurMoney.Text = dataRow["Kur"].ToString();
		}

		private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_lwParaBirimleri.SelectedItems.Count > 0)
			{
				KayitAc(int.Parse(_lwParaBirimleri.SelectedItems[0].SubItems[0].Text));
			}
		}

		public void Temizle()
		{
			KayID = 0;
			EditedSembol = "";
			_txtParaBirimiString.Text = "";
			_txtSembolString.Text = "";
			_cbisDefault.Checked = false;
			_txtKurMoney.Text = "0";
			_txtParaBirimiString.Focus();
		}

		private void _btnKaydet_Click(object sender, EventArgs e)
		{
			if (_txtParaBirimiString.Text.Length < 1)
			{
				MessageBox.Show("Para Birimi boş olamaz!", "Eksik Veri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				_txtParaBirimiString.Focus();
			}
			else if (_txtSembolString.Text.Length < 1)
			{
				MessageBox.Show("Sembol boş olamaz!", "Eksik Veri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				_txtSembolString.Focus();
			}
			else if (_txtKurMoney.Text.Length < 1)
			{
				_txtKurMoney.Text = "0";
				MessageBox.Show("Kur 0.1'den küçük değer alamaz!", "Eksik Veri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				_txtKurMoney.Focus();
			}
			else if (!double.TryParse(_txtKurMoney.Text, out double kurDegeri) || kurDegeri < 0.1)
			{
				MessageBox.Show("Kur 0.1'den küçük değer alamaz!", "Eksik Veri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				_txtKurMoney.Focus();
			}
			else
			{
				int kayitSayisi;
				// Invariant formatting writes a dot, so 1,5 in Turkish becomes 1.5; a comma would
				// split the number into two SQL values.
				string kur = double.Parse(_txtKurMoney.Text).ToString(CultureInfo.InvariantCulture);
				// Apostrophes are doubled so a quote in the text stays inside the SQL string
				// literal.
				string eskiSembol = EditedSembol.Replace("'", "''");
				if (KayID == 0)
				{
					// A new record counts as a duplicate if either its name or its symbol matches
					// any existing row.
					kayitSayisi = int.Parse(Army.SQL().GetDataCell("Select count(*) from ParaBirimleri where ParaBirimi='" + _txtParaBirimiString.Text.Replace("'", "''").Trim() + "' OR Sembol='" + _txtSembolString.Text.Replace("'", "''").Trim() + "'"));
					if (kayitSayisi > 0)
					{
						MessageBox.Show("Bu Para Birimi veya Sembol zaten kayıtlı!", "Hatalı İşlem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						_txtParaBirimiString.Focus();
					}
					else
					{
						if (_cbisDefault.Checked == true)
						{
							// All rows lose the default flag first, so the row saved next is the
							// only default one.
							Army.SQL().cmd("Update ParaBirimleri SET isDefault=0");
						}
						// The boolean is concatenated as True or False inside quotes, and SQL
						// Server converts that string to the bit column.
						Army.SQL().cmd("INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('" + _txtParaBirimiString.Text.Replace("'", "''").Trim() + "','" + _txtSembolString.Text.Replace("'", "''").Trim() + "'," + kur + ",'" + _cbisDefault.Checked + "')");
						Temizle();
						ListParaBirimleri();
					}
				}
				else
				{
					// Leaving out the record's own id lets it keep its name or symbol without
					// failing the duplicate check.
					kayitSayisi = int.Parse(Army.SQL().GetDataCell("Select count(*) from ParaBirimleri where (ParaBirimi='" + _txtParaBirimiString.Text.Replace("'", "''").Trim() + "' OR Sembol='" + _txtSembolString.Text.Replace("'", "''").Trim() + "') and id<>" + KayID));
					if (kayitSayisi > 0)
					{
						MessageBox.Show("Bu Para Birimi veya Sembol zaten kayıtlı!", "Hatalı İşlem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						_txtParaBirimiString.Focus();
					}
					else
					{
						if (_cbisDefault.Checked == true)
						{
							Army.SQL().cmd("Update ParaBirimleri SET isDefault=0");
						}
						Army.SQL().cmd("UPDATE ParaBirimleri SET ParaBirimi='" + _txtParaBirimiString.Text.Replace("'", "''").Trim() + "',Sembol='" + _txtSembolString.Text.Replace("'", "''").Trim() + "',Kur=" + kur + ",isDefault='" + _cbisDefault.Checked + "' where id=" + KayID);
						// These four updates move device and software rows from the old symbol to
						// the new one; if the symbol did not change, they write the same value
						// back.
						Army.SQL().cmd("Update Cihaz set MaliyetDoviz='" + _txtSembolString.Text.Replace("'", "''").Trim() + "' where MaliyetDoviz='" + eskiSembol + "'");
						Army.SQL().cmd("Update Cihaz set ZimmetDegeriDoviz='" + _txtSembolString.Text.Replace("'", "''").Trim() + "' where ZimmetDegeriDoviz='" + eskiSembol + "'");
						Army.SQL().cmd("Update Yazilim set MaliyetDoviz='" + _txtSembolString.Text.Replace("'", "''").Trim() + "' where MaliyetDoviz='" + eskiSembol + "'");
						Army.SQL().cmd("Update Yazilim set ZimmetDegeriDoviz='" + _txtSembolString.Text.Replace("'", "''").Trim() + "' where ZimmetDegeriDoviz='" + eskiSembol + "'");
						Temizle();
						ListParaBirimleri();
					}
				}
			}
		}

		private void _btnKurlariGuncelle_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Bu Özellik henüz etkin değil.");
		}
	}
}
