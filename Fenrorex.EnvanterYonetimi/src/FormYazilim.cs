/*
 * A data-entry dialog for one software licence record: it loads an existing row of the Yazilim
 * table or starts empty, lets the user choose the manufacturer, brand, version, warehouse and
 * supplier through modal list forms, and saves the row back with an INSERT or UPDATE. KayID is the
 * shared state that decides the mode. It is 0 for a new record, and any other value is the yID of
 * the row to edit. Each lookup field is a pair of boxes: a hidden Int box holds the chosen ID and
 * a disabled String box shows its name. Pickers and KayitGetir fill both boxes, and CMDKaydet
 * validates the names but writes the IDs. The FastReport object is shared by the print, preview
 * and design buttons, and each of them feeds it the same single-row "Etiket" table.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Fenrorex.Data;
using DevExpress.XtraEditors;
using FastReport;
using DevExpress.Utils;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class FormYazilim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Record key for the dialog. 0 means a new record. Any other value is the yID that
        /// KayitGetir loads, that CMDKaydet updates, and that the label buttons print. The caller
        /// sets it before showing the form, because Yazilim_Load reads it.
        /// </summary>
        public int KayID = 0;
        /// <summary>
        /// One report instance for the lifetime of the form. Print, preview and design each reload
        /// or reuse it, so a layout loaded by one button is still present when another runs.
        /// </summary>
        public FastReport.Report FReport = new FastReport.Report();

        public FormYazilim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every control from row yID=KayID, using one scalar query per field. The lookup
        /// pairs get their name from the lookup table through a subquery on the Yazilim row, and
        /// their ID from the same subquery. If the Yazilim row or its lookup row is missing, the
        /// box gets whatever GetDataCell returns for no row.
        /// </summary>
        public void KayitGetir()
        {
            _txtUreticiFirmaString.Text = Army.SQL().GetDataCell("Select yuFirmaUnvan from YazilimUretici where yuID=(Select yuID from Yazilim where yID=" + KayID + ")");//string
            _txtUreticiFirmaInt.Text = Army.SQL().GetDataCell("Select yuID from YazilimUretici where yuID=(Select yuID from Yazilim where yID=" + KayID + ")");//int
            _txtYazilimMarkaString.Text = Army.SQL().GetDataCell("Select yiAdi from YazilimIsim where yiID=(Select yiID from Yazilim where yID=" + KayID + ")");//string
            _txtYazilimAdiInt.Text = Army.SQL().GetDataCell("Select yiID from YazilimIsim where yiID=(Select yiID from Yazilim where yID=" + KayID + ")");//int
            _txtSurumString.Text = Army.SQL().GetDataCell("Select ySurum from YazilimSurum where ysID=(Select ysID from Yazilim where yID=" + KayID + ")");//string
            _txtSurumInt.Text = Army.SQL().GetDataCell("Select ysID from YazilimSurum where ysID=(Select ysID from Yazilim where yID=" + KayID + ")");//int
            _txtLisansNoString.Text = Army.SQL().GetDataCell("Select LisansNo from Yazilim where yID=" + KayID);
            // DateTime.Parse uses the current culture, so the stored date must come back as text
            // in a form that culture can read. The same applies to the two licence dates below.
            _dtEnvanterGirisTarihi.DateTime = DateTime.Parse(Army.SQL().GetDataCell("Select EnvanterGirisTarihi from Yazilim where yID=" + KayID));
            _dtLisansBaslangic.DateTime = DateTime.Parse(Army.SQL().GetDataCell("Select LisBasTarih from Yazilim where yID=" + KayID));
            _dtLisansBitis.DateTime = DateTime.Parse(Army.SQL().GetDataCell("Select LisBitTarih from Yazilim where yID=" + KayID));
            _txtTedarikciFirmaString.Text = Army.SQL().GetDataCell("Select tFirmaUnvan from Tedarikci where tID=(Select tID from Yazilim where yID=" + KayID + ")");
            _txtTedarikciFirmaInt.Text = Army.SQL().GetDataCell("Select tID from Yazilim where yID=" + KayID);
            _txtDepoString.Text = Army.SQL().GetDataCell("Select DepoAdi from Depolar where id=(Select DepoId from Yazilim where yID=" + KayID + ")");
            _txtDepoInt.Text = Army.SQL().GetDataCell("Select DepoId from Yazilim where yID=" + KayID);
            _txtAciklamaString.Text = Army.SQL().GetDataCell("Select Aciklama from Yazilim where yID=" + KayID);//string
            // SelectedItem is matched against the four literal strings in the combo's item list. A
            // stored value that differs from all of them leaves nothing selected, and CMDKaydet
            // will then refuse to save until a type is picked.
            _cbLisansTuru.SelectedItem = Army.SQL().GetDataCell("Select LisTuru from Yazilim where yID=" + KayID);
            _txtMaliyetFiyatiMoney.Text = Army.SQL().GetDataCell("Select Maliyet from Yazilim where yID=" + KayID);
            _txtZimmetDegeriMoney.Text = Army.SQL().GetDataCell("Select ZimmetDegeri from Yazilim where yID=" + KayID);
            // This runs after ParaBirimleriListeGuncelle has set the default symbol, so the stored
            // currency replaces that default on both combos.
            _txtMaliyetDoviz.Text = Army.SQL().GetDataCell("Select MaliyetDoviz from Yazilim where yID=" + KayID);
            _txtZimmetDegeriDoviz.Text = Army.SQL().GetDataCell("Select ZimmetDegeriDoviz from Yazilim where yID=" + KayID);

        }

        /// <summary>
        /// Startup order matters. First the currency table is made sure to exist, then formuTemizle
        /// clears the fields and fills the currency lists from that table, and only then does
        /// KayitGetir overwrite the fields for an existing record.
        /// </summary>
        private void Yazilim_Load(object sender, EventArgs e)
        {
            // The currency combos are filled from ParaBirimleri, so when the table is absent it is
            // created and seeded before anything queries it.
            if (!YardimciSiniflar.IsTableExist("ParaBirimleri"))
            {
                try
                {
                    string tabloKomut = "CREATE TABLE [dbo].[ParaBirimleri](\n"
                                    + "	[id] [int] IDENTITY(1,1) NOT NULL,\n"
                                    + "	[ParaBirimi] [nvarchar](100) NULL,\n"
                                    + "	[Sembol] [nvarchar](10) NULL,\n"
                                    + "	[Kur] [money] NULL,\n"
                                    + "	[isDefault] [bit] NULL,\n"
                                    + " CONSTRAINT [PK_ParaBirimleri] PRIMARY KEY CLUSTERED \n"
                                    + "(\n"
                                    + "	[id] ASC\n"
                                    + ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\n"
                                    + ") ON [PRIMARY]\n";
                    Army.SQL().cmd(tabloKomut);
                    // Seeds a single row with rate 1 and isDefault 1, so the currency lists get
                    // one entry and a default symbol on first run.
                    Army.SQL().cmd("INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('Türk Lirası','TL',1,1)");
                }
                catch (Exception hata)
                {
                    // A failure in creating or seeding the table is shown to the user, and the
                    // form is asked to close.
                    MessageBox.Show("Hata Mesajı:\n" + hata.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            formuTemizle();
            if (KayID != 0)
                KayitGetir();
            _txtUreticiFirmaString.Focus();
          
        }
        /// <summary>
        /// Empties every text and date field, moves focus to the first box, and rebuilds the
        /// currency lists. The currency combos are not blanked here. ParaBirimleriListeGuncelle
        /// resets them to the default symbol instead. After a successful insert CMDKaydet calls
        /// this method, so the form is ready for the next new record.
        /// </summary>
        public void formuTemizle()
        {
            _txtUreticiFirmaString.Text = "";
            _txtUreticiFirmaInt.Text = "";
            _txtYazilimMarkaString.Text = "";
            _txtYazilimAdiInt.Text = "";
            _txtSurumString.Text = "";
            _txtSurumInt.Text = "";
            _txtLisansNoString.Text = "";
            _dtLisansBaslangic.Text = "";
            _dtLisansBitis.Text = "";
            _txtDepoString.Text = "";
            _txtDepoInt.Text = "";
            _dtEnvanterGirisTarihi.Text = "";
            _cbLisansTuru.Text = "";
            _txtAciklamaString.Text = "";
            _txtTedarikciFirmaString.Text = "";
            _txtTedarikciFirmaInt.Text = "";
            _txtMaliyetFiyatiMoney.Text = "";
            _txtZimmetDegeriMoney.Text = "";
            _txtUreticiFirmaString.Focus();
            ParaBirimleriListeGuncelle();
        }
        /// <summary>
        /// Rebuilds both currency combos from every ParaBirimleri row and sets both to the symbol
        /// of the default row. With no rows, or with no row flagged as default, both lists stay
        /// empty and the text is set to "".
        /// </summary>
        public void ParaBirimleriListeGuncelle()
        {
            DataTable getir = Army.SQL().GetDataTable("Select * from ParaBirimleri");
            string defaultValue = "";
            _txtMaliyetDoviz.Properties.Items.Clear();
            _txtZimmetDegeriDoviz.Properties.Items.Clear();
            if (getir.Rows.Count > 0)
            {
                foreach (DataRow dr in getir.Rows)
                {
                    // bool.Parse accepts only text such as "True" or "False", so each row needs a
                    // non-null isDefault. If several rows are flagged as default, the last one
                    // read wins.
                    if (bool.Parse(dr["isDefault"].ToString()))
                        defaultValue = dr["Sembol"].ToString();

                    _txtMaliyetDoviz.Properties.Items.Add(dr["Sembol"].ToString());
                    _txtZimmetDegeriDoviz.Properties.Items.Add(dr["Sembol"].ToString());
                }
            }
            _txtMaliyetDoviz.Text = defaultValue;
            _txtZimmetDegeriDoviz.Text = defaultValue;
        }

        /// <summary>
        /// Opens the manufacturer list in selection mode as a modal dialog. After it closes, the
        /// outcome is read from the shared Army.EventConfirm and Army.SecilenID values. On
        /// confirmation, the hidden box gets the ID and the visible box gets the name looked up by
        /// that ID.
        /// </summary>
        private void _btnSecUretici_Click(object sender, EventArgs e)
        {
            ListeYazilimUretici frm = new ListeYazilimUretici();
            frm.ForSelection = true;
            frm.ShowDialog();
            if (Army.EventConfirm == true)
            {
                _txtUreticiFirmaInt.Text = Army.SecilenID.ToString();
                _txtUreticiFirmaString.Text = Army.SQL().GetDataCell("Select yuFirmaUnvan from YazilimUretici where yuID=" + _txtUreticiFirmaInt.Text);
            }
        }

        /// <summary>
        /// Same picker pattern as the manufacturer button. The list form is also given the
        /// currently shown brand name as Filtre, so the brand should be chosen before the version.
        /// </summary>
        private void _btnSecSurum_Click(object sender, EventArgs e)
        {
            ListeYazilimSurum frm = new ListeYazilimSurum();
            frm.ForSelection = true;
            frm.Filtre = _txtYazilimMarkaString.Text;
            frm.ShowDialog();
            if (Army.EventConfirm == true)
            {
                _txtSurumInt.Text = Army.SecilenID.ToString();
                _txtSurumString.Text = Army.SQL().GetDataCell("Select ySurum from YazilimSurum where ysID=" + _txtSurumInt.Text);
            }
        }

        /// <summary>
        /// Brand picker. The chosen yiID goes to _txtYazilimAdiInt and the name from YazilimIsim
        /// goes to the visible box.
        /// </summary>
        private void _btnSecYazilim_Click(object sender, EventArgs e)
        {
            ListeYazilimMarka frm = new ListeYazilimMarka();
            frm.ForSelection = true;
            frm.ShowDialog();
            if (Army.EventConfirm == true)
            {
                _txtYazilimAdiInt.Text = Army.SecilenID.ToString();
                _txtYazilimMarkaString.Text = Army.SQL().GetDataCell("Select yiAdi from YazilimIsim where yiID=" + _txtYazilimAdiInt.Text);
            }
        }

        /// <summary>
        /// Supplier picker. It stores tID and shows tFirmaUnvan from Tedarikci.
        /// </summary>
        private void _btnSecTedarikci_Click(object sender, EventArgs e)
        {
            ListeTedarikci frm = new ListeTedarikci();
            frm.ForSelection = true;
            frm.ShowDialog();
            if (Army.EventConfirm == true)
            {
                _txtTedarikciFirmaInt.Text = Army.SecilenID.ToString();
                _txtTedarikciFirmaString.Text = Army.SQL().GetDataCell("Select tFirmaUnvan from Tedarikci where tID=" + _txtTedarikciFirmaInt.Text);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel and makes it the form's
        /// CancelButton, so the Escape key closes the dialog as well.
        /// </summary>
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the form by the same path used after an insert, including the currency defaults.
        /// </summary>
        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            formuTemizle();
        }

        /// <summary>
        /// Veri Tabanına Kaydetme İşlemini Gerçekleştirir.
        /// </summary>
        public void CMDKaydet()
        {
            // Empty money boxes become "0" and empty dates become today. This way SayiMetni and
            // the datetime conversions below always receive a value, even if the user left these
            // fields blank.
            if (_txtMaliyetFiyatiMoney.Text.Length < 1)
                _txtMaliyetFiyatiMoney.Text = "0";
            if (_txtZimmetDegeriMoney.Text.Length < 1)
                _txtZimmetDegeriMoney.Text = "0";
            if (_dtEnvanterGirisTarihi.Text.Length < 1)
                _dtEnvanterGirisTarihi.DateTime = DateTime.Today;
            if (_dtLisansBaslangic.Text.Length < 1)
                _dtLisansBaslangic.DateTime = DateTime.Today;
            if (_dtLisansBitis.Text.Length < 1)
                _dtLisansBitis.DateTime = DateTime.Today;

            // The lookup checks test the visible name boxes. The order here is the order in which
            // the user is prompted.
            if (_txtUreticiFirmaString.Text == "")
            {
                MessageBox.Show("Yazılım Üreticisi Seçmelisiniz.");
            }
            else if (_txtYazilimMarkaString.Text == "")
            {
                MessageBox.Show("Yazılım Markası Seçmelisiniz.");
            }
            else if (_txtSurumString.Text == "")
            {
                MessageBox.Show("Yazılım Sürümü Seçmelisiniz.");
            }
            else if (_txtDepoString.Text == "")
            {
                MessageBox.Show("Depo Seçmelisiniz.");
            }
            else if (_txtTedarikciFirmaString.Text == "")
            {
                MessageBox.Show("Tedarikçi Seçmelisiniz.");
            }
            else if (_cbLisansTuru.SelectedIndex < 0)
            {
                MessageBox.Show("Lisans Türü Seçmeliniz.");
                _cbLisansTuru.Focus();
            }
            else if (_txtLisansNoString.Text == "")
            {
                MessageBox.Show("Lisans/Seri No Girmelisiniz.");
                _txtLisansNoString.Focus();
            }
            else
            {
                // Insert path. Before writing, it checks for a duplicate licence number among rows
                // that are not deleted.
                if (KayID == 0)
                {
                    string sqlsorgu = "";
                    // For every licence type except volume licences, any other live row with the
                    // same LisansNo blocks the save. For "VLK/OPEN (Çok Cihaz İçin)", only rows
                    // with the same number under a different manufacturer count. For example,
                    // number X already stored under manufacturer 3 can be entered again for
                    // manufacturer 3, but not for manufacturer 5.
                    if (_cbLisansTuru.Text != "VLK/OPEN (Çok Cihaz İçin)")

                        sqlsorgu = "SELECT COUNT(*) FROM Yazilim y WHERE y.isDeleted=0 AND y.LisansNo='" + _txtLisansNoString.Text.Replace("'", "''") + "'";
                    else
                        sqlsorgu = "SELECT COUNT(*) FROM Yazilim y WHERE y.isDeleted=0 AND (y.yuID<>" + int.Parse(_txtUreticiFirmaInt.Text) + " AND y.LisansNo='" + _txtLisansNoString.Text.Replace("'", "''") + "')";
                    // The COUNT query returns one cell, and any value above zero is treated as a
                    // duplicate.
                    int varmi = int.Parse(Army.SQL().GetDataCell(sqlsorgu));

                    if (varmi > 0)
                    {
                        MessageBox.Show("Girdiğiniz LisansNo daha önce zaten eklenmiş. Lütfen LisansNo'yu doğru giriniz.");
                    }
                    else
                    {
                        // The dates are written as day.month.year text, which SQL Server reads
                        // with style 104 whatever the current culture. The IDs come from the
                        // hidden Int boxes through int.Parse, so each picker must have filled its
                        // ID box.
                        string cmd = "Insert Into Yazilim(\n"
                                        + "yuID,\n"
                                        + "yiID,\n"
                                        + "ysID,\n"
                                        + "LisansNo,\n"
                                        + "LisBasTarih,\n"
                                        + "LisBitTarih,\n"
                                        + "LisTuru,\n"
                                        + "tID,\n"
                                        + "Aciklama,\n"
                                        + "Maliyet,\n"
                                        + "MaliyetDoviz,\n"
                                        + "ZimmetDegeri,\n"
                                        + "ZimmetDegeriDoviz,\n"
                                        + "EnvanterGirisTarihi,\n"
                                        + "DepoId"
                                        + "\n)\n"
                                    + "Values(\n"
                                        + int.Parse(_txtUreticiFirmaInt.Text) + ",\n"
                                        + int.Parse(_txtYazilimAdiInt.Text) + ",\n"
                                        + int.Parse(_txtSurumInt.Text) + ",\n"
                                        + "'" + _txtLisansNoString.Text.Replace("'", "''") + "',\n"
                                        + "Convert(datetime,'" + _dtLisansBaslangic.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"
                                        + "Convert(datetime,'" + _dtLisansBitis.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"
                                        + "'" + _cbLisansTuru.Text.Trim().Replace("'", "''") + "',\n"
                                        + int.Parse(_txtTedarikciFirmaInt.Text) + ",\n"
                                        + "'" + _txtAciklamaString.Text.Replace("'", "''") + "',\n"
                                        + SayiMetni(_txtMaliyetFiyatiMoney.Text) + ",\n" //money
                                        + "'" + _txtMaliyetDoviz.Text.Replace(",", ".").Replace("'", "''") + "',\n"
                                        + SayiMetni(_txtZimmetDegeriMoney.Text) + ",\n" //money
                                        + "'" + _txtZimmetDegeriDoviz.Text.Replace(",", ".").Replace("'", "''") + "',\n"
                                        + "Convert(datetime,'" + _dtEnvanterGirisTarihi.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),\n"
                                        + int.Parse(_txtDepoInt.Text)
                                        + "\n)";
                        // After the insert, KayID stays 0 and the form is cleared, so the next
                        // save is again an insert.
                        Army.SQL().cmd(cmd);
                        formuTemizle();
                    }
                }
                else
                {
                    // Update path. The duplicate rules are the same as for an insert, but the row
                    // being edited (yID<>KayID) is excluded, so saving an unchanged licence number
                    // does not collide with itself.
                    string sqlsorgu = "";
                    if (_cbLisansTuru.Text != "VLK/OPEN (Çok Cihaz İçin)")

                        sqlsorgu = "SELECT COUNT(*) FROM Yazilim y WHERE y.isDeleted=0 AND y.yID<>" + KayID + " AND y.LisansNo='" + _txtLisansNoString.Text.Replace("'", "''") + "'";
                    else
                        sqlsorgu = "SELECT COUNT(*) FROM Yazilim y WHERE y.isDeleted=0 AND y.yID<>" + KayID + " AND (y.yuID<>" + int.Parse(_txtUreticiFirmaInt.Text) + " AND y.LisansNo='" + _txtLisansNoString.Text.Replace("'", "''") + "')";
                    int varmi = int.Parse(Army.SQL().GetDataCell(sqlsorgu));

                    if (varmi > 0)
                    {
                        MessageBox.Show("Girdiğiniz LisansNo daha önce zaten eklenmiş. Lütfen LisansNo'yu doğru giriniz.");
                    }
                    else
                    {
                        // The ID columns are written as quoted text such as yuID='5', which SQL
                        // Server converts to the column's numeric type. Dates use the same
                        // dd.MM.yyyy format with style 104 as the insert.
                        Army.SQL().cmd("Update Yazilim Set "
                                   + "yuID='" + int.Parse(_txtUreticiFirmaInt.Text) + "', "
                                   + "yiID='" + int.Parse(_txtYazilimAdiInt.Text) + "', "
                                   + "ysID='" + int.Parse(_txtSurumInt.Text) + "', "
                                   + "LisansNo='" + _txtLisansNoString.Text.Replace("'", "''") + "', "
                                   + "LisBasTarih=Convert(datetime,'" + _dtLisansBaslangic.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),"
                                   + "LisBitTarih=Convert(datetime,'" + _dtLisansBitis.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104), "
                                   + "LisTuru='" + _cbLisansTuru.Text.Trim().Replace("'", "''") + "',"
                                   + "tID='" + int.Parse(_txtTedarikciFirmaInt.Text) + "',"
                                   + "Aciklama='" + _txtAciklamaString.Text.Replace("'", "''") + "',"
                                   + "Maliyet=" + SayiMetni(_txtMaliyetFiyatiMoney.Text) + "" //money
                                   + ",MaliyetDoviz='" + _txtMaliyetDoviz.Text.Replace(",", ".").Replace("'", "''") + "'"
                                   + ",ZimmetDegeri=" + SayiMetni(_txtZimmetDegeriMoney.Text) + "" //money
                                   + ",ZimmetDegeriDoviz='" + _txtZimmetDegeriDoviz.Text.Replace(",", ".").Replace("'", "''") + "'"
                                   + ",EnvanterGirisTarihi=Convert(datetime,'" + _dtEnvanterGirisTarihi.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104),"
                                   + "DepoId=" + int.Parse(_txtDepoInt.Text) + " where yID=" + KayID);
                        MessageBox.Show("Kayıt {" + KayID + "} Güncellendi.");
                        // An edit ends the dialog, unlike an insert, which keeps the form open for
                        // the next record.
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Turns the text of a money box into a literal that SQL can read. The text is parsed in
        /// the current culture, which accepts group separators, and written back in invariant form.
        /// For example, in a Turkish culture "1.234,50" is parsed as 1234.50 and returned as
        /// "1234.50". Text that is not a number makes decimal.Parse throw.
        /// </summary>
        private static string SayiMetni(string deger)
        {
            return decimal.Parse(deger, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            CMDKaydet();
        }

        /// <summary>
        /// Opens the full software list as a modal browser, not in selection mode, so nothing is
        /// read back into this form.
        /// </summary>
        private void _btnYazilimlarListesi_Click(object sender, EventArgs e)
        {
            ListeYazilim frm = new ListeYazilim();
            frm.ShowDialog();
        }

        /// <summary>
        /// Warehouse picker. It stores the Depolar id and shows DepoAdi.
        /// </summary>
        private void _btnSecDepo_Click(object sender, EventArgs e)
        {
            ListeDepolar frm = new ListeDepolar();
            frm.ForSelection = true;
            frm.ShowDialog();
            if (Army.EventConfirm == true)
            {
                _txtDepoInt.Text = Army.SecilenID.ToString();
                _txtDepoString.Text = Army.SQL().GetDataCell("Select DepoAdi from Depolar where id=" + _txtDepoInt.Text);
            }
        }

        /// <summary>
        /// Prints the label for the saved record without a preview. It needs a nonzero KayID and a
        /// configured report file that exists under the program base path.
        /// </summary>
        private void _btnYazdir_Click(object sender, EventArgs e)
        {
            DataTable etiket;

            if (KayID == 0)
            {
                MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The single & evaluates both sides, but the result is false whenever the report
                // name is empty, so that case goes to the warning branch.
                if (Army.ReportForYazilim.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim))
                {
                    // Builds the single-row label table. The LEFT JOINs keep the row even when a
                    // lookup row is missing, leaving that column null. The isDeleted filter means
                    // a deleted record gives an empty table.
                    string Sqlkomut = "SELECT\n"
                    + "YazilimUretici.yuFirmaUnvan [Yazılım Firma],\n"
                    + "YazilimIsim.yiAdi [Marka],\n"
                    + "YazilimSurum.ySurum [Sürüm],\n"
                    + "Yazilim.LisansNo [Lisans Numarası],\n"
                    + "Yazilim.EnvanterGirisTarihi [Envanter Giriş Tarihi],\n"
                    + "Yazilim.LisBasTarih [Lisans Başlangıç Tarihi],\n"
                    + "Yazilim.LisBitTarih [Lisans Bitiş Tarihi],\n"
                    + "Yazilim.LisTuru [Lisans Türü],\n"
                    + "Depolar.DepoAdi [Depo Adı],\n"
                    + "Yazilim.Maliyet [Maliyet],\n"
                    + "Yazilim.ZimmetDegeri [Zimmet Değeri],\n"
                    + "Yazilim.MaliyetDoviz [Maliyet Para Birimi],\n"
                    + "Yazilim.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n"
                    + "FROM Yazilim\n"
                    + "LEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\n"
                    + "LEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\n"
                    + "LEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\n"
                    + "LEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\n"
                    + "WHERE (Yazilim.isDeleted = 0) AND (Yazilim.yID = " + KayID + ")\n";
                    etiket = Army.SQL().GetDataTable(Sqlkomut);
                    // The name "Etiket" must match the data source in the report file, because the
                    // report is bound by that name in the next two steps.
                    etiket.TableName = "Etiket";
                    FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim);
                    FReport.RegisterData(etiket, "Etiket");

                    // A registered source is enabled explicitly so that the report uses it when it
                    // runs.
                    FReport.GetDataSource("Etiket").Enabled = true;
                    FReport.Print();
                }
                else
                {
                    MessageBox.Show("Bu işlem için uygun rapor dosyası bulunamadı.\nAyarlar'dan tanımlamalısınız.", "Rapor Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the FastReport designer over the current record's label data. Unlike print and
        /// preview, it does not require the report file. When the file is missing, it designs
        /// whatever FReport already holds, which is a new empty report or a layout loaded earlier
        /// on this form.
        /// </summary>
        private void _btnDizayn_Click(object sender, EventArgs e)
        {
            DataTable etiket;
            if (KayID == 0)
            {
                MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string Sqlkomut = "SELECT\n"
                + "YazilimUretici.yuFirmaUnvan [Yazılım Firma],\n"
                + "YazilimIsim.yiAdi [Marka],\n"
                + "YazilimSurum.ySurum [Sürüm],\n"
                + "Yazilim.LisansNo [Lisans Numarası],\n"
                + "Yazilim.EnvanterGirisTarihi [Envanter Giriş Tarihi],\n"
                + "Yazilim.LisBasTarih [Lisans Başlangıç Tarihi],\n"
                + "Yazilim.LisBitTarih [Lisans Bitiş Tarihi],\n"
                + "Yazilim.LisTuru [Lisans Türü],\n"
                + "Depolar.DepoAdi [Depo Adı],\n"
                + "Yazilim.Maliyet [Maliyet],\n"
                + "Yazilim.ZimmetDegeri [Zimmet Değeri],\n"
                + "Yazilim.MaliyetDoviz [Maliyet Para Birimi],\n"
                + "Yazilim.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n"
                + "FROM Yazilim\n"
                + "LEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\n"
                + "LEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\n"
                + "LEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\n"
                + "LEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\n"
                + "WHERE (Yazilim.isDeleted = 0) AND (Yazilim.yID = " + KayID + ")\n";
                etiket = Army.SQL().GetDataTable(Sqlkomut);
                etiket.TableName = "Etiket";
                // The file is loaded only when it is configured and present. Otherwise the data is
                // registered into the existing report object, so the designer still lists the
                // Etiket fields.
                if (Army.ReportForYazilim.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim))
                {
                    FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim);
                }
                FReport.RegisterData(etiket, "Etiket");

                FReport.GetDataSource("Etiket").Enabled = true;
                FReport.Design();
            }
        }

        /// <summary>
        /// Shows an on-screen preview of the label. The checks, query and data binding are the same
        /// as for printing, and it differs only in calling Show instead of Print.
        /// </summary>
        private void _btnOnizleme_Click(object sender, EventArgs e)
        {
            DataTable etiket;

            if (KayID == 0)
            {
                MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (Army.ReportForYazilim.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim))
                {
                    string Sqlkomut = "SELECT\n"
                    + "YazilimUretici.yuFirmaUnvan [Yazılım Firma],\n"
                    + "YazilimIsim.yiAdi [Marka],\n"
                    + "YazilimSurum.ySurum [Sürüm],\n"
                    + "Yazilim.LisansNo [Lisans Numarası],\n"
                    + "Yazilim.EnvanterGirisTarihi [Envanter Giriş Tarihi],\n"
                    + "Yazilim.LisBasTarih [Lisans Başlangıç Tarihi],\n"
                    + "Yazilim.LisBitTarih [Lisans Bitiş Tarihi],\n"
                    + "Yazilim.LisTuru [Lisans Türü],\n"
                    + "Depolar.DepoAdi [Depo Adı],\n"
                    + "Yazilim.Maliyet [Maliyet],\n"
                    + "Yazilim.ZimmetDegeri [Zimmet Değeri],\n"
                    + "Yazilim.MaliyetDoviz [Maliyet Para Birimi],\n"
                    + "Yazilim.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n"
                    + "FROM Yazilim\n"
                    + "LEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\n"
                    + "LEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\n"
                    + "LEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\n"
                    + "LEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\n"
                    + "WHERE (Yazilim.isDeleted = 0) AND (Yazilim.yID = " + KayID + ")\n";
                    etiket = Army.SQL().GetDataTable(Sqlkomut);
                    etiket.TableName = "Etiket";
                    FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForYazilim);
                    FReport.RegisterData(etiket, "Etiket");

                    FReport.GetDataSource("Etiket").Enabled = true;
                    // Show displays the prepared report in FastReport's preview window, from which
                    // the user can still print.
                    FReport.Show();
                }
                else
                {
                    MessageBox.Show("Bu işlem için uygun rapor dosyası bulunamadı.\nAyarlar'dan tanımlamalısınız.", "Rapor Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }

        }


    }
}
