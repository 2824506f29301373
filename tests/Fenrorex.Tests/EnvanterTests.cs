/*
 * Drives the device card, the software licence card, their search lists and their label design,
 * preview and print buttons against the FenrorexEnvanter test database, then checks both what the
 * forms show and what the Cihaz and Yazilim tables hold. Every test starts with Setup(Answer),
 * which prepares program files and startup state, switches to the database and, on its first call
 * only, inserts the reference rows the picker buttons choose from. Answer looks up each form it is
 * given in Secim by type name. NewDevice and NewLicence fill a card through its pickers;
 * SavedDevice and SavedLicence also save it and read the new id back, and the list and label tests
 * start from that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>Devices (job 18) and software licences (job 19): cards, lists, labels.</summary>
    public class EnvanterTests
    {
        /// <summary>
        /// True once the first Setup call in the process has inserted the reference rows; being
        /// static, it is shared by every test of this class in the run.
        /// </summary>
        static bool refs;

        // What each picker list the cards open is answered with.
        static readonly Dictionary<string, string> Secim = new Dictionary<string, string>
        {
            { "ListeCihazGrubu", "Dizüstü" }, { "ListeCihazMarka", "Dell" }, { "ListeCihazModel", "Latitude 5420" },
            { "ListeDepolar", "Ana Depo" }, { "ListeTedarikci", "Tedarik A.Ş." },
            { "ListeYazilimUretici", "Microsoft" }, { "ListeYazilimMarka", "Office" }, { "ListeYazilimSurum", "2021" },
        };

        /// <summary>The user folder with the label templates, the database, and the reference rows their forms insert.</summary>
        static void Setup(Action<Form> dialog)
        {
            Ui.Reset(dialog);
            Army.CreateProgramDefaultFiles();
            Army.StartupEvents();
            // The test database is chosen only after the default files and startup events have
            // run.
            TestDb.Use("FenrorexEnvanter");
            Ui.Reset(dialog);
            // The flag is set before the inserts run, so if one insert throws, later tests do not
            // try the inserts again.
            if (refs) return;
            refs = true;
            // Each value here matches an entry in Secim. The two ParaBirimleri rows give a TL
            // default at rate 1 and an EUR row at rate 35, so the EUR text typed into the device
            // card names an existing currency.
            foreach (string sql in new[] {
                "Insert CihazTur (ChzTur) values('Dizüstü')",
                "Insert CihazMarka (ChzMarka) values('Dell')",
                "Insert CihazModel (ChzModel,cmID) values('Latitude 5420','1')",
                "Insert Tedarikci (tFirmaUnvan,Adres,Tel1,Tel2,Fax,Email,yetID) values('Tedarik A.Ş.','','','','','','0')",
                "INSERT INTO Depolar (CreateDate,CreateUser,UpdateDate,UpdateUser,DepoAdi,Aciklama,Adres,Telefon,Fax,Email,YetkiliId) VALUES(Convert(datetime,'" + DateTime.Now + "',104),1,Convert(datetime,'" + DateTime.Now + "',104),1,'Ana Depo','','','','','',0)",
                "Insert YazilimUretici (yuFirmaUnvan,Adres,Tel1,Tel2,Fax,Email) values('Microsoft','','','','','')",
                "Insert YazilimIsim (yiAdi) values('Office')",
                "Insert YazilimSurum (ySurum,yiID) values('2021',1)",
                "INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('Türk Lirası','TL',1,1)",
                "INSERT INTO ParaBirimleri(ParaBirimi,Sembol,Kur,isDefault) VALUES('Euro','EUR',35,'False')" })
                Army.SQL().cmd(sql);
        }

        /// <summary>
        /// Yields every descendant control depth first, each control before its own children, by
        /// recursing into Controls; the control passed in is not part of the result.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Forms whose type name has no entry in Secim are passed over untouched.
        /// </summary>
        static void Answer(Form f)
        {
            if (Secim.TryGetValue(f.GetType().Name, out string text)) Ui.Pick(f, text);
        }

        /// <summary>
        /// Clicks the five picker buttons in this order: type, brand, model, warehouse, supplier;
        /// Answer supplies each list's choice from Secim. A null serial leaves the serial box
        /// empty, so the first test can have one proposed by _btnSeriNoAta.
        /// </summary>
        static FormCihaz NewDevice(string serial)
        {
            var form = Ui.Show(new FormCihaz());
            foreach (string b in new[] { "_btnSecCihazTuru", "_btnSecCihazMarka", "_btnSecCihazModel", "_btnSecDepo", "_btnSecTedarikci" })
                Ui.Click(form, b);
            if (serial != null) Ui.SetText(form, "_txtSeriNoImeiString", serial);
            return form;
        }

        /// <summary>
        /// The serial is also the lookup key for reading cID back, so each caller passes a serial
        /// no other test saves.
        /// </summary>
        static int SavedDevice(string serial)
        {
            var form = NewDevice(serial);
            Ui.Click(form, "_btnKaydet");
            form.Close();
            return int.Parse(Army.SQL().GetDataCell("SELECT cID FROM Cihaz WHERE SeriNoIMEI='" + serial + "'"));
        }

        /// <summary>
        /// Uses the same picker sequence as NewDevice for maker, name, version, warehouse and
        /// supplier, then types the licence type and number. The type decides whether a repeated
        /// number is refused, as the licence card test shows.
        /// </summary>
        static FormYazilim NewLicence(string no, string type)
        {
            var form = Ui.Show(new FormYazilim());
            foreach (string b in new[] { "_btnSecUretici", "_btnSecYazilim", "_btnSecSurum", "_btnSecDepo", "_btnSecTedarikci" })
                Ui.Click(form, b);
            Ui.SetText(form, "_cbLisansTuru", type);
            Ui.SetText(form, "_txtLisansNoString", no);
            return form;
        }

        /// <summary>
        /// Saves with the single-device OEM type and reads yID back by licence number.
        /// </summary>
        static int SavedLicence(string no)
        {
            var form = NewLicence(no, "OEM (Tek Cihaz İçin)");
            Ui.Click(form, "_btnKaydet");
            form.Close();
            return int.Parse(Army.SQL().GetDataCell("SELECT yID FROM Yazilim WHERE LisansNo='" + no + "'"));
        }

        [Fact]
        public void DeviceCardSavesWithPickersAndTurkishAmountsReloadsEditsAndRefusesADuplicateSerial()
        {
            Setup(Answer);
            var form = NewDevice(null);
            Ui.Click(form, "_btnSeriNoAta");
            Assert.Equal("SN1000000", Ui.Field<Control>(form, "_txtSeriNoImeiString").Text);
            // Dates and amounts are typed in Turkish form, day.month.year and '.' for thousands
            // with ',' for decimals, so 1.234,50 must be stored as 1234.50, as checked after
            // saving.
            Ui.SetText(form, "_datetimeCihazAlisTarihi", "15.03.2024");
            Ui.SetText(form, "_txtMaliyetFiyatiMoney", "1.234,50");
            Ui.SetText(form, "_txtZimmetDegeriDoviz", "EUR");
            Ui.Click(form, "_btnKaydet");
            Assert.Empty(Ui.Messages);
            // After a successful save of a new card, the serial box is empty again and the card
            // stays open for the next entry.
            Assert.Equal("", Ui.Field<Control>(form, "_txtSeriNoImeiString").Text);
            int id = int.Parse(Army.SQL().GetDataCell("SELECT cID FROM Cihaz WHERE SeriNoIMEI='SN1000000'"));
            Assert.Equal(1234.50m, decimal.Parse(Army.SQL().GetDataCell("SELECT Maliyet FROM Cihaz WHERE cID=" + id)));

            // The next serial follows the saved one; a serial already saved is refused.
            Ui.Click(form, "_btnSeriNoAta");
            Assert.Equal("SN1000001", Ui.Field<Control>(form, "_txtSeriNoImeiString").Text);
            form.Close();
            Ui.Click(NewDevice("SN1000000"), "_btnKaydet");
            Assert.Contains("Girdiğiniz SeriNo/IMEI daha önce zaten eklenmiş. Lütfen SeriNo/IMEI'i doğru giriniz.", Ui.Messages);
            Assert.Equal("1", Army.SQL().GetDataCell("SELECT COUNT(*) FROM Cihaz WHERE SeriNoIMEI='SN1000000'"));

            // Reloaded by its KayID, edited and saved back.
            var edit = Ui.Show(new FormCihaz { KayID = id });
            Assert.Equal("Latitude 5420", Ui.Field<Control>(edit, "_txtCihazModelString").Text);
            Assert.Equal("Tedarik A.Ş.", Ui.Field<Control>(edit, "_txtTedarikciFirmaString").Text);
            Assert.Equal(new DateTime(2024, 3, 15), Ui.Field<DateTimePicker>(edit, "_datetimeCihazAlisTarihi").Value);
            Assert.Equal("1.234,50", Ui.Field<Control>(edit, "_txtMaliyetFiyatiMoney").Text);
            Assert.Equal("EUR", Ui.Field<Control>(edit, "_txtZimmetDegeriDoviz").Text);
            Ui.SetText(edit, "_txtServisTagString", "TAG-2");
            Ui.SetText(edit, "_txtZimmetDegeriMoney", "2.000,75");
            // Saving an edited card reports the row id in braces and closes the card, which
            // IsDisposed confirms. The purchase date, not touched in the edit, must still read 15
            // March 2024.
            Ui.Click(edit, "_btnKaydet");
            Assert.Contains("Kayıt {" + id + "} Güncellendi.", Ui.Messages);
            Assert.True(edit.IsDisposed);
            Assert.Equal("TAG-2", Army.SQL().GetDataCell("SELECT ServisTag FROM Cihaz WHERE cID=" + id));
            Assert.Equal(2000.75m, decimal.Parse(Army.SQL().GetDataCell("SELECT ZimmetDegeri FROM Cihaz WHERE cID=" + id)));
            Assert.Equal(new DateTime(2024, 3, 15), DateTime.Parse(Army.SQL().GetDataCell("SELECT cAlimTarihi FROM Cihaz WHERE cID=" + id)));
        }

        [Fact]
        public void DeviceListSearchesAndPicksADevice()
        {
            Setup(Answer);
            int id = SavedDevice("LST-42");
            // Opened with ForSelection set, so that a row can be picked at the end of the test.
            var list = Ui.Show(new ListeCihaz { ForSelection = true });
            ListView lv = Ui.Field<ListView>(list, "_lwCihazlar");
            // The lowercase fragment lst-4 must still find LST-42. The first five columns of the
            // single hit are id, type, brand, model and serial.
            Ui.SetText(list, "_txtAraString", "lst-4");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { id.ToString(), "Dizüstü", "Dell", "Latitude 5420", "LST-42" },
                lv.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text));
            Ui.SetText(list, "_txtAraString", "yok böyle");
            Ui.Click(list, "_btnAra");
            Assert.Empty(lv.Items);
            // The empty search left no rows, so the list is refreshed before the row is picked.
            Ui.Click(list, "_btnListeGuncelle");
            Ui.Picked(list, "LST-42", id);
        }

        /// <summary>Answers the report windows: their titles, and the serial or licence number the preview shows.</summary>
        static void Report(Form f, List<string> shown)
        {
            // Appends in the order windows arrive: first the title, then cell 3 of row 0 of every
            // grid found by All. Rows[0] assumes each grid has at least one row.
            shown.Add(f.Text);
            foreach (DataGridView g in All(f).OfType<DataGridView>())
                shown.Add(g.Rows[0].Cells[3].Value.ToString());
        }

        // Print goes to the default printer; on a machine without one it says so (this one has no CUPS).
        const string NoPrinter = "No printers are installed.";

        [Fact]
        public void DeviceLabelIsDesignedPreviewedAndPrintedFromItsTemplate()
        {
            var shown = new List<string>();
            Setup(Answer);
            int id = SavedDevice("ETK-7");
            // Report takes over only here, after SavedDevice, so shown collects just the windows
            // opened by the label buttons.
            Ui.Reset(f => Report(f, shown));
            // A new, unsaved card has no KayID, so preview is refused. That refusal is the first
            // message, which is why the printer check below skips one message.
            Ui.Click(Ui.Show(new FormCihaz()), "_btnOnizleme");
            Assert.Contains("Etiket Yazdırmak için önce verinin kaydedilmesi gerekir.", Ui.Messages);
            var form = Ui.Show(new FormCihaz { KayID = id });
            Ui.Click(form, "_btnDizayn");
            Ui.Click(form, "_btnOnizleme");
            Ui.Click(form, "_btnYazdir");
            // Assert.All also passes when there are no messages, so a machine that has a printer
            // passes this check too.
            Assert.All(Ui.Messages.Skip(1), m => Assert.Equal(NoPrinter, m));
            // Expected: the designer title, the preview title, and ETK-7 read from the preview's
            // grid. Printing adds no entry of its own.
            Assert.Equal(new[] { "Rapor Tasarımı - CihazEtiketi", "Önizleme - CihazEtiketi", "ETK-7" }, shown);
            form.Close();
        }

        [Fact]
        public void LicenceCardSavesWithDatesAndTypeReloadsEditsAndRefusesADuplicateNumber()
        {
            Setup(Answer);
            var form = NewLicence("LIS-1", "OEM (Tek Cihaz İçin)");
            // Entry, start and end dates are typed as day.month.year and must reload as 1 Feb
            // 2024, 10 Feb 2024 and 9 Feb 2025. The amount 12.345,60 must be stored as 12345.60.
            Ui.SetText(form, "_dtEnvanterGirisTarihi", "01.02.2024");
            Ui.SetText(form, "_dtLisansBaslangic", "10.02.2024");
            Ui.SetText(form, "_dtLisansBitis", "09.02.2025");
            Ui.SetText(form, "_txtMaliyetFiyatiMoney", "12.345,60");
            Ui.Click(form, "_btnKaydet");
            Assert.Empty(Ui.Messages);
            int id = int.Parse(Army.SQL().GetDataCell("SELECT yID FROM Yazilim WHERE LisansNo='LIS-1'"));
            Assert.Equal(12345.60m, decimal.Parse(Army.SQL().GetDataCell("SELECT Maliyet FROM Yazilim WHERE yID=" + id)));
            form.Close();

            var edit = Ui.Show(new FormYazilim { KayID = id });
            Assert.Equal("Office", Ui.Field<Control>(edit, "_txtYazilimMarkaString").Text);
            Assert.Equal("2021", Ui.Field<Control>(edit, "_txtSurumString").Text);
            Assert.Equal("OEM (Tek Cihaz İçin)", Ui.Field<Control>(edit, "_cbLisansTuru").Text);
            Assert.Equal(new DateTime(2024, 2, 1), Ui.Field<DateTimePicker>(edit, "_dtEnvanterGirisTarihi").Value);
            Assert.Equal(new DateTime(2024, 2, 10), Ui.Field<DateTimePicker>(edit, "_dtLisansBaslangic").Value);
            Assert.Equal(new DateTime(2025, 2, 9), Ui.Field<DateTimePicker>(edit, "_dtLisansBitis").Value);
            Assert.Equal("12.345,60", Ui.Field<Control>(edit, "_txtMaliyetFiyatiMoney").Text);
            // The end date and type are changed and saved over the same yID. That row is now a
            // Süreli Lisans, so the next LIS-1 card of that type is refused.
            Ui.SetText(edit, "_dtLisansBitis", "31.12.2026");
            Ui.SetText(edit, "_cbLisansTuru", "Süreli Lisans");
            Ui.Click(edit, "_btnKaydet");
            Assert.Contains("Kayıt {" + id + "} Güncellendi.", Ui.Messages);
            Assert.Equal("Süreli Lisans", Army.SQL().GetDataCell("SELECT LisTuru FROM Yazilim WHERE yID=" + id));
            Assert.Equal(new DateTime(2026, 12, 31), DateTime.Parse(Army.SQL().GetDataCell("SELECT LisBitTarih FROM Yazilim WHERE yID=" + id)));

            // The same number is refused for a single-device licence; a volume licence of the same maker may repeat it.
            Ui.Click(NewLicence("LIS-1", "Süreli Lisans"), "_btnKaydet");
            Assert.Contains("Girdiğiniz LisansNo daha önce zaten eklenmiş. Lütfen LisansNo'yu doğru giriniz.", Ui.Messages);
            // A count of 2 is the edited row plus this volume licence, so the refused Süreli
            // Lisans card added nothing.
            Ui.Click(NewLicence("LIS-1", "VLK/OPEN (Çok Cihaz İçin)"), "_btnKaydet");
            Assert.Equal("2", Army.SQL().GetDataCell("SELECT COUNT(*) FROM Yazilim WHERE LisansNo='LIS-1'"));

            // On a machine whose dates read month first the dates still arrive as day.month.year.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is changed only around the save and put back in finally, so a failing
            // save cannot leave later tests on a month-first culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var us = NewLicence("LIS-US", "OEM (Tek Cihaz İçin)");
                // The start date is set through Value rather than as text, so nothing parses
                // 10.02.2024 under en-US. The stored date must still read back as 10 February, not
                // 2 October.
                Ui.Field<DateTimePicker>(us, "_dtLisansBaslangic").Value = new DateTime(2024, 2, 10);
                Ui.Click(us, "_btnKaydet");
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // Read after the culture is restored, so DateTime.Parse runs under the same culture as
            // the other assertions in this test.
            Assert.Equal(new DateTime(2024, 2, 10), DateTime.Parse(Army.SQL().GetDataCell("SELECT LisBasTarih FROM Yazilim WHERE LisansNo='LIS-US'")));
        }

        [Fact]
        public void LicenceListSearchesAndPicksALicence()
        {
            Setup(Answer);
            int id = SavedLicence("ARA-99");
            var list = Ui.Show(new ListeYazilim { ForSelection = true });
            ListView lv = Ui.Field<ListView>(list, "_lwYazilimlar");
            // The columns are id, maker, name, version, licence type and number; the lowercase
            // ara-9 must find ARA-99.
            Ui.SetText(list, "_txtAraString", "ara-9");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { id.ToString(), "Microsoft", "Office", "2021", "OEM (Tek Cihaz İçin)", "ARA-99" },
                lv.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
            Ui.SetText(list, "_txtAraString", "yok böyle");
            Ui.Click(list, "_btnAra");
            Assert.Empty(lv.Items);
            Ui.Click(list, "_btnListeGuncelle");
            Ui.Picked(list, "ARA-99", id);
        }

        [Fact]
        public void LicenceLabelIsDesignedPreviewedAndPrintedFromItsTemplate()
        {
            var shown = new List<string>();
            Setup(Answer);
            int id = SavedLicence("ETK-L");
            Ui.Reset(f => Report(f, shown));
            var form = Ui.Show(new FormYazilim { KayID = id });
            Ui.Click(form, "_btnDizayn");
            Ui.Click(form, "_btnOnizleme");
            // Unlike the device label test, no refusal comes first here, so every message must be
            // the missing printer notice.
            Ui.Click(form, "_btnYazdir");
            Assert.All(Ui.Messages, m => Assert.Equal(NoPrinter, m));
            Assert.Equal(new[] { "Rapor Tasarımı - YazilimEtiketi", "Önizleme - YazilimEtiketi", "ETK-L" }, shown);
            form.Close();
        }
    }
}
