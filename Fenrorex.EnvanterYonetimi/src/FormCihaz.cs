/*
 * Runs a single device card form. It fills the currency lists, loads one Cihaz row into the
 * editors when KayID is set, and saves the editors back as an insert or an update. It also sends
 * the saved row to a FastReport label template for design, preview or print. KayID sets the mode:
 * zero means a new device, and any other value is the cID being edited; load, save and the label
 * handlers all branch on it. Each lookup keeps its id in a hidden text box beside a disabled name
 * box, and the picker handlers fill both from Army.EventConfirm and Army.SecilenID after the modal
 * dialog closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class FormCihaz : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero selects new-record mode; any other value is the cID of the device to edit. The
        /// caller must set it before the form loads, because Cihaz_Load reads it once to decide
        /// whether to call KayitGetir, and CMDKaydet and the three label handlers read it again on
        /// every click.
        /// </summary>
        public int KayID;
        
        /// <summary>
        /// One report object serves the design, preview and print handlers. Each Load call replaces
        /// its template, and when _btnDizayn_Click skips Load, the designer works on whatever this
        /// object already holds.
        /// </summary>
        public FastReport.Report FReport = new FastReport.Report();
        
        public FormCihaz()
        {
            InitializeComponent();
        }

        private void Cihaz_Load(object sender, EventArgs e)
        {

            // The currency table must exist before formuTemizle queries it through
            // ParaBirimleriListeGuncelle, so on first run it is created here and seeded.
            if (!YardimciSiniflar.IsTableExist("ParaBirimleri"))
            {
                try
                {
                    String CreateTable_CMD = "CREATE TABLE [dbo].[ParaBirimleri](\n"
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

                    Army.SQL().cmd(CreateTable_CMD);
                    // The seed row has rate 1 and is the only row marked default, so both currency
                    // combos get a preselected symbol from the start.
                    Army.SQL().cmd("INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('Türk Lirası','TL',1,1)");
                }
                catch (Exception err)
                {
                    // A failure while creating or seeding ends the load: the error text is shown,
                    // the form closes, and the clear-and-load steps below never run against a
                    // missing table.
                    MessageBox.Show("Hata Mesajı:\n" + err.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
            }

            // Clearing comes before KayitGetir. The loaded values then overwrite empty boxes, and
            // the currency combos already hold their symbol lists when the record's currency text
            // is set.
            formuTemizle();

            if (KayID != 0)
            {
                KayitGetir();
            }
            _txtCihazGrubuString.Focus();
        }

        /// <summary>
        /// Empties every editor, including the hidden id boxes, then reloads the currency lists,
        /// which also puts the default symbol back into both currency combos. CMDKaydet calls it
        /// after a successful insert so the form is ready for the next device.
        /// </summary>
        public void formuTemizle()
        {
            _txtCihazGrubuString.Text = "";
            _txtCihazTuruInt.Text = "";
            _txtCihazMarkaString.Text = "";
            _txtCihazMarkaInt.Text = "";
            _txtCihazModelString.Text = "";
            _txtCihazModelInt.Text = "";
            _txtSeriNoImeiString.Text = "";
            _txtServisTagString.Text = "";
            _datetimeCihazAlisTarihi.Text = "";
            _txtDepoString.Text = "";
            _txtDepoInt.Text = "";
            _txtTedarikciFirmaString.Text = "";
            _txtTedarikciFirmaInt.Text = "";
            _txtAciklamaString.Text = "";
            _btnSecCihazTuru.Focus();

            _txtMaliyetFiyatiMoney.Text = "";
            _txtZimmetDegeriMoney.Text = "";
            ParaBirimleriListeGuncelle();
        }

        public void ParaBirimleriListeGuncelle()
        {
            DataTable listeParaBirimleri = Army.SQL().GetDataTable("Select * from ParaBirimleri");
            String defaultValue = "";
            // The combo items are cleared first so that repeated calls from formuTemizle do not
            // add each symbol again.
            _txtMaliyetDoviz.Properties.Items.Clear();
            _txtZimmetDegeriDoviz.Properties.Items.Clear();
            if (listeParaBirimleri.Rows.Count > 0)
            {

                foreach (DataRow myrow in listeParaBirimleri.Rows)
                {
                    // Each row's isDefault must read as True or False for Boolean.Parse. When
                    // several rows are marked default, the last one read wins: for rows TL and
                    // USD, both marked default and read in that order, the combos end on USD.
                    if (Boolean.Parse(myrow["isDefault"].ToString()))
                        defaultValue = myrow["Sembol"].ToString();
                    _txtMaliyetDoviz.Properties.Items.Add(myrow["Sembol"].ToString());
                    _txtZimmetDegeriDoviz.Properties.Items.Add(myrow["Sembol"].ToString());

                }
            }
            // With an empty table, defaultValue stays empty and both combos are left blank.
            _txtMaliyetDoviz.Text = defaultValue;
            _txtZimmetDegeriDoviz.Text = defaultValue;

        }
        
        /// <summary>
        /// Data getirir
        /// </summary>
        public void KayitGetir()
        {
            // Each field is read with its own single-cell query keyed by KayID, and names come
            // from the lookup tables through a subquery on Cihaz. A missing lookup row leaves the
            // name box empty, and for group, brand and model it also leaves the hidden id box
            // empty.
            _txtCihazGrubuString.Text = Army.SQL().GetDataCell("Select ChzTur from CihazTur where ctID=(Select ctID from Cihaz where cID=" + KayID + ")");
            _txtCihazTuruInt.Text = Army.SQL().GetDataCell("Select ctID from CihazTur where ctID=(Select ctID from Cihaz where cID=" + KayID + ")");

            _txtCihazMarkaString.Text = Army.SQL().GetDataCell("Select ChzMarka from CihazMarka where cmID=(Select cmID from Cihaz where cID=" + KayID + ")");
            _txtCihazMarkaInt.Text = Army.SQL().GetDataCell("Select cmID from CihazMarka where cmID=(Select cmID from Cihaz where cID=" + KayID + ")");

            _txtCihazModelString.Text = Army.SQL().GetDataCell("Select ChzModel from CihazModel where cmdID=(Select cmdID from Cihaz where cID=" + KayID + ")");
            _txtCihazModelInt.Text = Army.SQL().GetDataCell("Select cmdID from CihazModel where cmdID=(Select cmdID from Cihaz where cID=" + KayID + ")");

            _txtSeriNoImeiString.Text = Army.SQL().GetDataCell("Select SeriNoIMEI from Cihaz where cID=" + KayID);
            _txtServisTagString.Text = Army.SQL().GetDataCell("Select ServisTag from Cihaz where cID=" + KayID);
            // DateTime.Parse uses the current culture and throws on empty text, so cAlimTarihi
            // must come back as text that parses in that culture.
            _datetimeCihazAlisTarihi.DateTime = DateTime.Parse(Army.SQL().GetDataCell("Select cAlimTarihi from Cihaz where cID=" + KayID));


            _txtTedarikciFirmaString.Text = Army.SQL().GetDataCell("Select tFirmaUnvan from Tedarikci where tID=(Select tID from Cihaz where cID=" + KayID + ")");
            // The supplier id, like the depot id below, is read straight from Cihaz, so it is
            // filled even when the matching Tedarikci row is absent.
            _txtTedarikciFirmaInt.Text = Army.SQL().GetDataCell("Select tID from Cihaz where cID=" + KayID);

            _txtDepoString.Text = Army.SQL().GetDataCell("Select DepoAdi from Depolar where id=(Select DepoId from Cihaz where cID=" + KayID + ")");
            _txtDepoInt.Text = Army.SQL().GetDataCell("Select DepoId from Cihaz where cID=" + KayID);

            _txtAciklamaString.Text = Army.SQL().GetDataCell("Select Aciklama from Cihaz where cID=" + KayID);


            _txtMaliyetFiyatiMoney.Text = Army.SQL().GetDataCell("Select Maliyet from Cihaz where cID=" + KayID);
            _txtZimmetDegeriMoney.Text = Army.SQL().GetDataCell("Select ZimmetDegeri from Cihaz where cID=" + KayID);
            // The stored symbols are assigned as combo text after formuTemizle has already filled
            // the item lists.
            _txtMaliyetDoviz.Text = Army.SQL().GetDataCell("Select MaliyetDoviz from Cihaz where cID=" + KayID);
            _txtZimmetDegeriDoviz.Text = Army.SQL().GetDataCell("Select ZimmetDegeriDoviz from Cihaz where cID=" + KayID);
        }

        /// <summary>
        /// Opens the device list modally; nothing is read back from it.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            ListeCihaz frm = new ListeCihaz();
            frm.ShowDialog();
        }

        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            formuTemizle();
        }

        /// <summary>
        /// Validates the editors, then inserts a new Cihaz row when KayID is zero or updates row
        /// KayID otherwise. Both paths first reject a serial already used by another row that is
        /// not marked deleted.
        /// </summary>
        public void CMDKaydet()
        {
            // Empty money boxes become "0" and an empty date becomes today before any check runs,
            // so these defaults stay in the boxes even when a later check stops the save.
            if (_txtMaliyetFiyatiMoney.Text.Length < 1)
                _txtMaliyetFiyatiMoney.Text = "0";

            if (_txtZimmetDegeriMoney.Text.Length < 1)
                _txtZimmetDegeriMoney.Text = "0";

            if (_datetimeCihazAlisTarihi.Text.Length < 1)
                _datetimeCihazAlisTarihi.DateTime = DateTime.Today;

            // Required fields are checked through their visible name boxes in screen order. The
            // first empty one shows its message, and the save stops with nothing written.
            if (_txtCihazGrubuString.Text == "")
            {
                MessageBox.Show("Cihaz Grubu Seçmelisiniz.");
                return;

            }
            if (_txtCihazMarkaString.Text == "")
            {
                MessageBox.Show("Marka Seçmelisiniz.");
                return;

            }
            if (_txtCihazModelString.Text == "")
            {
                MessageBox.Show("Model Seçmelisiniz.");
                return;

            }

            if (_txtDepoString.Text == "")
            {
                MessageBox.Show("Depo Seçmelisiniz.");
                return;

            }
            if (_txtTedarikciFirmaString.Text == "")
            {
                MessageBox.Show("Tedarikçi Seçmelisiniz.");
                return;

            }
            if (_txtSeriNoImeiString.Text == "")
            {
                MessageBox.Show("Seri No/IMEI Girmelisiniz.");
                return;
            }
            switch (KayID)
            {
                case 0:
                    // Only rows not marked deleted are counted. Quotes in the serial are doubled
                    // so that the text stays inside one SQL string literal.
                    int recordCount = int.Parse(Army.SQL().GetDataCell("SELECT COUNT(*) FROM Cihaz c WHERE c.isDeleted=0 AND c.SeriNoIMEI='" + _txtSeriNoImeiString.Text.Replace("'", "''") + "'"));
                    if (recordCount > 0)
                    {
                        MessageBox.Show("Girdiğiniz SeriNo/IMEI daha önce zaten eklenmiş. Lütfen SeriNo/IMEI'i doğru giriniz.");
                        return;
                    }
                    else
                    {
                        // Style 104 in Convert reads dd.mm.yyyy, so the date is written in that
                        // order whatever the current culture.
                        // After the insert the form clears and stays open, and KayID stays zero.
                        Army.SQL().cmd("Insert Cihaz(ctID,cmID,cmdID,SeriNoIMEI,ServisTag,cAlimTarihi,tID,Aciklama,Maliyet,ZimmetDegeri,MaliyetDoviz,ZimmetDegeriDoviz,DepoId) values('" + IdMetni(_txtCihazTuruInt.Text) + "','" + IdMetni(_txtCihazMarkaInt.Text) + "','" + IdMetni(_txtCihazModelInt.Text) + "','" + _txtSeriNoImeiString.Text.Replace("'", "''") + "','" + _txtServisTagString.Text.Replace("'", "''") + "',Convert(datetime,'" + _datetimeCihazAlisTarihi.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104)," + IdMetni(_txtTedarikciFirmaInt.Text) + ",'" + _txtAciklamaString.Text.Replace("'", "''") + "'," + SayiMetni(_txtMaliyetFiyatiMoney.Text) + "," + SayiMetni(_txtZimmetDegeriMoney.Text) + ",'" + _txtMaliyetDoviz.Text.Replace("'", "''") + "','" + _txtZimmetDegeriDoviz.Text.Replace("'", "''") + "'," + IdMetni(_txtDepoInt.Text) + ")");

                        // Because KayID remains zero, the label buttons keep refusing until the
                        // form is opened again with the saved record's cID.
                        formuTemizle();
                    }
                    break;

                default:
                    // For an edit the same check leaves out the record's own cID, so saving
                    // without changing the serial does not count the row against itself.
                    int eskiKayitSayisi = int.Parse(Army.SQL().GetDataCell("SELECT COUNT(*) FROM Cihaz c WHERE c.isDeleted=0 AND c.SeriNoIMEI='" + _txtSeriNoImeiString.Text.Replace("'", "''") + "' AND c.cID<>" + KayID));
                    if (eskiKayitSayisi > 0)
                    {
                        // A duplicate leaves the form open with the user's edits intact, and
                        // nothing is written.
                        MessageBox.Show("Girdiğiniz SeriNo/IMEI daha önce zaten eklenmiş. Lütfen SeriNo/IMEI'i doğru giriniz.");
                    }
                    else
                    {
                        Army.SQL().cmd("Update Cihaz Set ctID='" + IdMetni(_txtCihazTuruInt.Text) + "', cmID='" + IdMetni(_txtCihazMarkaInt.Text) + "', cmdID='" + IdMetni(_txtCihazModelInt.Text) + "', SeriNoIMEI='" + _txtSeriNoImeiString.Text.Replace("'", "''") + "', ServisTag='" + _txtServisTagString.Text.Replace("'", "''") + "', cAlimTarihi=Convert(datetime,'" + _datetimeCihazAlisTarihi.DateTime.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "',104), tID='" + IdMetni(_txtTedarikciFirmaInt.Text) + "', Aciklama='" + _txtAciklamaString.Text.Replace("'", "''") + "',Maliyet=" + SayiMetni(_txtMaliyetFiyatiMoney.Text) + ",ZimmetDegeri="
                    + SayiMetni(_txtZimmetDegeriMoney.Text) + ",MaliyetDoviz='" + _txtMaliyetDoviz.Text.Replace("'", "''") + "',ZimmetDegeriDoviz='" + _txtZimmetDegeriDoviz.Text.Replace("'", "''") + "',DepoId=" + IdMetni(_txtDepoInt.Text) + " where cID=" + KayID);
                        // The message shows the record number in braces, and the form then closes.
                        MessageBox.Show("Kayıt {" + this.KayID + "} Güncellendi.");
                        
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns a hidden id box's text into an integer literal: it trims, parses in the current
        /// culture and writes invariant digits, so " 42 " gives "42". Empty or non-numeric text
        /// throws FormatException, so every lookup must have been picked or loaded before saving.
        /// </summary>
        private static string IdMetni(string metin)
        {
            return int.Parse(metin.Trim(), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a money box in the current culture, allowing group and decimal separators, and
        /// writes it with the invariant '.' decimal point for the SQL text. Under Turkish culture,
        /// "1.234,50" gives "1234.50". CMDKaydet has already turned empty boxes into "0".
        /// </summary>
        private static string SayiMetni(string metin)
        {
            return decimal.Parse(metin, NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            CMDKaydet();
        }

        private void _btnCihazlarListesi_Click(object sender, EventArgs e)
        {
            ListeCihaz frm = new ListeCihaz();
            frm.ShowDialog();
        }

        

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnSecCihazTuru_Click(object sender, EventArgs e)
        {
            ListeCihazGrubu frm = new ListeCihazGrubu();
            // Every picker handler follows the same order: set ForSelection, block on ShowDialog,
            // then read the shared Army.EventConfirm flag. If the user cancels, both boxes keep
            // their earlier values.
            frm.ForSelection = true;
            frm.ShowDialog();

            if (Army.EventConfirm)
            {
                _txtCihazTuruInt.Text = Army.SecilenID.ToString();
                // The name is read again from the table by the chosen id, and the disabled box
                // then displays that name.
                _txtCihazGrubuString.Text = Army.SQL().GetDataCell("Select ChzTur from CihazTur where ctID=" + _txtCihazTuruInt.Text);
            }
        }

        private void _btnSecCihazModel_Click(object sender, EventArgs e)
        {
            ListeCihazModel frm = new ListeCihazModel();
            frm.ForSelection = true;
            // The chosen brand's name is passed as the model picker's Filtre. With no brand
            // chosen, the filter is empty text.
            frm.Filtre = _txtCihazMarkaString.Text;
            frm.ShowDialog();

            if (Army.EventConfirm)
            {
                _txtCihazModelInt.Text = Army.SecilenID.ToString();
                _txtCihazModelString.Text = Army.SQL().GetDataCell("Select ChzModel from CihazModel where cmdID=" + _txtCihazModelInt.Text);
            }
        }

        private void _btnSecDepo_Click(object sender, EventArgs e)
        {
            ListeDepolar frm = new ListeDepolar();
            frm.ForSelection = true;
            frm.ShowDialog();

            if (Army.EventConfirm)
            {
                _txtDepoInt.Text = Army.SecilenID.ToString();
                _txtDepoString.Text = Army.SQL().GetDataCell("Select DepoAdi from Depolar where id=" + _txtDepoInt.Text);
            }
        }

        private void _btnSecCihazMarka_Click(object sender, EventArgs e)
        {
            ListeCihazMarka frm = new ListeCihazMarka();
            frm.ForSelection = true;
            frm.ShowDialog();

            if (Army.EventConfirm)
            {
                _txtCihazMarkaInt.Text = Army.SecilenID.ToString();
                _txtCihazMarkaString.Text = Army.SQL().GetDataCell("Select ChzMarka from CihazMarka where cmID=" + _txtCihazMarkaInt.Text);
            }
        }

        private void _btnSecTedarikci_Click(object sender, EventArgs e)
        {
            ListeTedarikci frm = new ListeTedarikci();
            frm.ForSelection = true;
            frm.ShowDialog();

            if (Army.EventConfirm)
            {
                _txtTedarikciFirmaInt.Text = Army.SecilenID.ToString();
                _txtTedarikciFirmaString.Text = Army.SQL().GetDataCell("Select tFirmaUnvan from Tedarikci where tID=" + _txtTedarikciFirmaInt.Text);
            }
        }

        private void _btnSeriNoAta_Click(object sender, EventArgs e)
        {
            // Only an existing record asks for confirmation. The question is stored in
            // Army.EventMessage before the popup opens, and Army.EventConfirm is read after it
            // closes.
            if (KayID > 0)
            {
                PopupAreYouSure frmConf = new PopupAreYouSure();
                Army.EventMessage = "Bu eski bir kayıt.\nEski kayıtların zaten Serinumaraları tanımlıdır.\nBu işlem kayıtlı seri numasını değişmenize yol açar.\nDevam etmek istediğinize emin misiniz?";
                frmConf.ShowDialog();
                if (!Army.EventConfirm)
                {
                    return;
                }
            }

            // Finds the highest serial that starts with the configured prefix, with "SN" passed as
            // the setting's fallback argument. When no serial matches, the query returns the
            // prefix plus 999999 as a seed. There is no isDeleted filter, so serials of deleted
            // devices also count.
            String MaxCihazSeriNmb_Gelen = Army.SQL().GetDataCell("SELECT (CASE WHEN MAX(c.SeriNoIMEI) is NULL then '" + Army.GetSetting("OtoSeriSiraString", "SN") + "999999' ELSE MAX(c.SeriNoIMEI) END) FROM Cihaz c WHERE c.SeriNoIMEI LIKE '" + Army.GetSetting("OtoSeriSiraString", "SN") + "%'");
            // The prefix is stripped, the number is incremented and the prefix is put back. With
            // prefix SN and no rows, "SN999999" gives "SN1000000"; with "SN1000004" as the
            // maximum, the result is "SN1000005". MAX compares text, which matches numeric order
            // while the numbers have the same digit count. The serial is only put in the box;
            // nothing is saved until Kaydet.
            _txtSeriNoImeiString.Text = Army.GetSetting("OtoSeriSiraString", "SN") + (int.Parse(MaxCihazSeriNmb_Gelen.Replace(Army.GetSetting("OtoSeriSiraString", "SN"), "")) + 1).ToString();
        }

        private void _txtDepoInt_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void _btnDizayn_Click(object sender, EventArgs e)
        {
            DataTable etiket;
            String CMD;

            switch (KayID)
            {
                // A new record has no cID to query yet, so each label action only shows this
                // notice.
                case 0:
                    {
                        MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    // The LEFT JOINs keep the device row when a model, depot, brand or group row
                    // is absent, returning NULL in those columns. The isDeleted filter yields an
                    // empty table for a deleted device.
                    CMD = "SELECT\n" +
                    "CihazTur.ChzTur [Cihaz Grubu],\n" +
                    "CihazMarka.ChzMarka [Marka],\n" +
                    "CihazModel.ChzModel [Model],\n" +
                    "Cihaz.SeriNoIMEI [Serino / İmei],\n" +
                    "Cihaz.ServisTag [Servis Tag],\n" +
                    "Cihaz.cAlimTarihi [Envanter Giriş Tarihi], \n" +
                    "Depolar.DepoAdi [Depo Adı],\n" +
                    "Cihaz.Maliyet [Maliyet],\n" +
                    "Cihaz.ZimmetDegeri [Zimmet Değeri],\n" +
                    "Cihaz.MaliyetDoviz [Maliyet Para Birimi],\n" +
                    "Cihaz.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n" +
                    "FROM Cihaz\n" +
                    "LEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\n" +
                    "LEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\n" +
                    "LEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\n" +
                    "LEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\n" +
                    "WHERE (Cihaz.isDeleted = 0) AND (Cihaz.cID = " + KayID + ")\n";

                    etiket = Army.SQL().GetDataTable(CMD);

                    // The table name matches the name under which it is registered, and
                    // GetDataSource below looks it up by that name.
                    etiket.TableName = "Etiket";

                    // Because & evaluates both sides, File.Exists runs even when no report path is
                    // set. When the template is not loaded, the designer opens FReport as it
                    // stands: empty on first use, or holding the template from an earlier click.
                    if (Army.ReportForCihaz.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz))
                    {
                        FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz);
                    }


                    FReport.RegisterData(etiket, "Etiket");
                    FReport.GetDataSource("Etiket").Enabled = true;

                    // Opens the FastReport designer on the report with the Etiket data registered
                    // and enabled.
                    FReport.Design();
                    break;
            }


        }

        private void _btnOnizleme_Click(object sender, EventArgs e)
        {
            DataTable etiket;
            String CMD;
            switch (KayID)
            {
                case 0:
                    {
                        MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    // Unlike design, preview requires the configured template file. Without it, a
                    // warning points to the settings and nothing else happens.
                    if (Army.ReportForCihaz.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz))
                    {
                        CMD = "SELECT\n" +
                        "CihazTur.ChzTur [Cihaz Grubu],\n" +
                        "CihazMarka.ChzMarka [Marka],\n" +
                        "CihazModel.ChzModel [Model],\n" +
                        "Cihaz.SeriNoIMEI [Serino / İmei],\n" +
                        "Cihaz.ServisTag [Servis Tag],\n" +
                        "Cihaz.cAlimTarihi [Envanter Giriş Tarihi], \n" +
                        "Depolar.DepoAdi [Depo Adı],\n" +
                        "Cihaz.Maliyet [Maliyet],\n" +
                        "Cihaz.ZimmetDegeri [Zimmet Değeri],\n" +
                        "Cihaz.MaliyetDoviz [Maliyet Para Birimi],\n" +
                        "Cihaz.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n" +
                        "FROM Cihaz\n" +
                        "LEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\n" +
                        "LEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\n" +
                        "LEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\n" +
                        "LEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\n" +
                        "WHERE (Cihaz.isDeleted = 0) AND (Cihaz.cID = " + KayID + ")\n";

                        etiket = Army.SQL().GetDataTable(CMD);

                        etiket.TableName = "Etiket";

                        // Load runs before RegisterData, so the data is registered on the freshly
                        // loaded template and can be enabled by name.
                        FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz);


                        FReport.RegisterData(etiket, "Etiket");
                        FReport.GetDataSource("Etiket").Enabled = true;


                        // Shows the filled label in the FastReport preview window.
                        FReport.Show();
                    }
                    else
                    {
                        MessageBox.Show("Bu işlem için uygun rapor dosyası bulunamadı.\nAyarlar'dan tanımlamalısınız.", "Rapor Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }
        }

        private void _btnYazdir_Click(object sender, EventArgs e)
        {
            DataTable etiket;
            String CMD;
            switch (KayID)
            {
                case 0:
                    {
                        MessageBox.Show("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    // Printing has the same template requirement as preview and builds the same
                    // single-row data set.
                    if (Army.ReportForCihaz.Length > 0 & System.IO.File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz))
                    {
                        CMD = "SELECT\n" +
                        "CihazTur.ChzTur [Cihaz Grubu],\n" +
                        "CihazMarka.ChzMarka [Marka],\n" +
                        "CihazModel.ChzModel [Model],\n" +
                        "Cihaz.SeriNoIMEI [Serino / İmei],\n" +
                        "Cihaz.ServisTag [Servis Tag],\n" +
                        "Cihaz.cAlimTarihi [Envanter Giriş Tarihi], \n" +
                        "Depolar.DepoAdi [Depo Adı],\n" +
                        "Cihaz.Maliyet [Maliyet],\n" +
                        "Cihaz.ZimmetDegeri [Zimmet Değeri],\n" +
                        "Cihaz.MaliyetDoviz [Maliyet Para Birimi],\n" +
                        "Cihaz.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\n" +
                        "FROM Cihaz\n" +
                        "LEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\n" +
                        "LEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\n" +
                        "LEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\n" +
                        "LEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\n" +
                        "WHERE (Cihaz.isDeleted = 0) AND (Cihaz.cID = " + KayID + ")\n";

                        etiket = Army.SQL().GetDataTable(CMD);

                        etiket.TableName = "Etiket";

                        FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForCihaz);


                        FReport.RegisterData(etiket, "Etiket");
                        FReport.GetDataSource("Etiket").Enabled = true;


                        // Sends the label built from the loaded template and the Etiket row to
                        // printing.
                        FReport.Print();
                    }
                    else
                    {
                        MessageBox.Show("Bu işlem için uygun rapor dosyası bulunamadı.\nAyarlar'dan tanımlamalısınız.", "Rapor Dosyası Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }


        }
    }
}
