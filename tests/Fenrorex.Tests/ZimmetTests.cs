/*
 * Tests assignment documents by driving ListeZimmet and FormZimmet through the Ui helpers against
 * the shared test database. Each test starts with Fresh, which runs the program's startup, seeds
 * reference rows once, empties all documents and makes Answer the handler for every modal window.
 * Clicks that open pickers, editors or FormZimmet are answered by Answer using the fields below,
 * so those fields and onZimmet must be set before the click. Belge and Satir write documents
 * straight to the database to set up a test's starting state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>Assignment documents: ListeZimmet and FormZimmet (job 20), inside the licence trial.</summary>
    public class ZimmetTests
    {
        /// <summary>
        /// Read by Answer when a window opens: the text to pick in the staff, device and software
        /// lists, and the description typed into the description editor.
        /// </summary>
        string personel, cihaz, yazilim, aciklama;
        /// <summary>
        /// Run on each modally opened FormZimmet, after opened records it; tests clear opened to
        /// detect that no form was opened.
        /// </summary>
        Action<FormZimmet> onZimmet;
        FormZimmet opened;
        /// <summary>
        /// Title of the last modal window that Answer had no case for, such as the report designer
        /// or preview.
        /// </summary>
        string shown = "";

        [Fact]
        public void EntryThroughPickersRefusesAnAssignedItemUntilItsExit()
        {
            var liste = Fresh();
            // Seeded costs are device 100 and software 50; assignment values are device 80 and
            // software 40. So two lines give 150,0000 and 120,0000 in the row.
            Yeni(liste, "_btnYeniZimmetGiris", "Ayşe", "SN-1", "LIS-1", "Şarj aleti ile");
            Assert.Equal(new[] { "ZİMMET GİRİŞ", "Ayşe Yılmaz", "2", "150,0000", "120,0000" }, Row(liste, 0, 3, 4, 7, 8, 9));
            Assert.Equal("2", Army.SQL().GetDataCell("Select count(*) from ZimmetHDetay where Aciklama='Şarj aleti ile'"));

            // SN-1 is still under Ayşe's entry, so Mehmet's entry is refused with a message naming
            // the serial, and no second row appears.
            Yeni(liste, "_btnYeniZimmetGiris", "Mehmet", "SN-1", null, "");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Zimmet Giriş Evrağına eklemek istediğiniz ürünlerden biri halihazırda başka bir zimmet altında") && m.EndsWith("Seri No: SN-1"));
            Assert.Single(Rows(liste));

            // An exit document for SN-1 frees it, so the same entry for Mehmet is then accepted as
            // the third row.
            Yeni(liste, "_btnYeniZimmetCikis", "Ayşe", "SN-1", null, "İade");
            Assert.Equal(new[] { "ZİMMET ÇIKIŞ", "Ayşe Yılmaz", "1" }, Row(liste, 1, 3, 4, 7));
            Yeni(liste, "_btnYeniZimmetGiris", "Mehmet", "SN-1", null, "");
            Assert.Equal(new[] { "ZİMMET GİRİŞ", "Mehmet Demir", "1" }, Row(liste, 2, 3, 4, 7));
        }

        [Fact]
        public void EditChangesALineDescriptionAndDropsALine()
        {
            var liste = Fresh();
            // A document with two lines, device and software, written directly; the list shows it
            // only after the refresh.
            int z = Belge(1, "Ayşe", "SN-1", "LIS-1");
            Ui.Click(liste, "_btnListeGuncelle");
            onZimmet = f =>
            {
                var lw = Ui.Field<ListView>(f, "_lwZimmetListe");
                lw.Items[0].Selected = true;
                // The text contains a single quote, and the check below expects it stored exactly
                // as typed.
                aciklama = "Ali'nin çantası";
                Ui.Call(f, "açıklamayıDüzenleToolStripMenuItem_Click", null, EventArgs.Empty);
                // The first line is deselected, so the removal acts only on the second line.
                lw.Items[0].Selected = false;
                lw.Items[1].Selected = true;
                Ui.Call(f, "listedenKaldırToolStripMenuItem_Click", null, EventArgs.Empty);
                Ui.Click(f, "_btnKaydet");
            };
            Rows(liste)[0].Selected = true;
            // Opens the selected document in FormZimmet as a modal window; onZimmet does the
            // editing and saves inside it.
            Ui.Call(liste, "düzenleToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("{" + z + "} Nolu Zimmet Güncellendi.", Ui.Messages);
            Assert.Equal("Ali'nin çantası", Army.SQL().GetDataCell("Select Aciklama from ZimmetHDetay where zID=" + z));
            Assert.Equal("1", Army.SQL().GetDataCell("Select count(*) from ZimmetHDetay where zID=" + z));
            Assert.Equal("1", Row(liste, 0, 7)[0]);
        }

        [Fact]
        public void DocumentDesignPreviewAndPrintUseTheTutanakTemplates()
        {
            // Fresh is used only to set up the database and handlers; its list is not needed here.
            Fresh().Close();
            var yeni = Ui.Show(new FormZimmet { EvrakCinsi = 1 });
            Ui.Click(yeni, "_btnOnizleme");
            Assert.Contains("Zimmet Tutanağı Yazdırmak için önce verinin kaydedilmesi gerekir.", Ui.Messages);
            yeni.Close();

            // 1 is an entry document and -1 an exit document; each sign selects its own tutanak
            // template.
            foreach (int cinsi in new[] { 1, -1 })
            {
                var form = Ui.Show(new FormZimmet { EvrakCinsi = cinsi, KayID = Belge(cinsi, "Ayşe", "SN-1", "LIS-1") });
                string sablon = cinsi == 1 ? "ZimmetGirisTutanagi" : "ZimmetCikisTutanagi";
                // After printing, FReport still holds the loaded template and its data sources, so
                // the checks read them from the form.
                Ui.Click(form, "_btnYazdir");
                Assert.EndsWith(sablon + ".frx", form.FReport.FileName);
                Assert.Equal("Ayşe Yılmaz", form.FReport.GetDataSource("EvrakKutuk").Table.Rows[0]["Personel"]);
                Assert.Equal(new object[] { "SN-1", "LIS-1" }, form.FReport.GetDataSource("EvrakDetay").Table.Rows.Cast<System.Data.DataRow>().Select(r => r["Seri/İmei/Lisans"]));
                Ui.Click(form, "_btnDizayn");
                Assert.Equal("Rapor Tasarımı - " + sablon, shown);
                Ui.Click(form, "_btnOnizleme");
                Assert.Equal("Önizleme - " + sablon, shown);
                form.Close();
            }
        }

        [Fact]
        public void ListSearchesAndOnlyAYoneticiDeletes()
        {
            var liste = Fresh();
            // One document has only a device line and the other only a software line, so each
            // search term matches exactly one of them.
            int z = Belge(1, "Ayşe", "SN-1", null);
            Belge(1, "Mehmet", null, "LIS-1");
            Ui.Click(liste, "_btnListeGuncelle");
            Assert.Equal(2, Rows(liste).Length);

            Ui.SetText(liste, "_txtAraString", "Mehmet");
            Ui.Click(liste, "_btnAra");
            Assert.Equal("Mehmet Demir", Row(liste, 0, 4).Single());
            // A serial number also finds its document, so the search looks into detail lines as
            // well as the staff name.
            Ui.SetText(liste, "_txtAraString", "SN-1");
            Ui.Click(liste, "_btnAra");
            Assert.Equal("Ayşe Yılmaz", Row(liste, 0, 4).Single());
            Rows(liste)[0].Selected = true;
            Assert.Equal("SN-1", Ui.Field<ListView>(liste, "_lwSecilenZimmetEvrakDetay").Items.Cast<ListViewItem>().Single().SubItems[7].Text);

            // User type 2 is refused; user type 1, as TestDb sets it, deletes after Answer presses
            // Evet on the confirmation.
            Army.UserTipi = 2;
            Ui.Call(liste, "silToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Bu işlem için yetkiniz yok!", Ui.Messages);
            Army.UserTipi = 1;
            Ui.Call(liste, "silToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("Seçilen {" + z + "}Nolu Zimmet Evrağı başarı ile Silindi.", Ui.Messages);
            Assert.Empty(Rows(liste));
            // Deletion only flags the detail rows with isDeleted=1, so they remain in the table.
            Assert.Equal("1", Army.SQL().GetDataCell("Select count(*) from ZimmetHDetay where isDeleted=1 and zID=" + z));
        }

        [Fact]
        public void NewDocumentIsRefusedPastTheTrialsFiveActiveLines()
        {
            var liste = Fresh();
            // The two documents hold four lines, and the added line makes five; at five, a new
            // exit document still opens.
            int z = Belge(1, "Ayşe", "SN-1", "LIS-1");
            Belge(1, "Mehmet", "SN-2", "LIS-1");
            Satir(z, "1", 1);
            Ui.Click(liste, "_btnYeniZimmetCikis");
            Assert.NotNull(opened);

            opened = null;
            // A sixth line makes both buttons refuse before any FormZimmet opens, giving two
            // copies of the trial message.
            Satir(z, "2", 1);
            Ui.Click(liste, "_btnYeniZimmetGiris");
            Ui.Click(liste, "_btnYeniZimmetCikis");
            Assert.Null(opened);
            Assert.Equal(2, Ui.Messages.Count(m => m == "Lisansız Kullanım kısıtlaması nedeniyle işlem devam edemiyor."));
        }

        /// <summary>The program's start (user folder, licence file, settings), the test database with
        /// its reference rows (entered with the INSERTs of their own forms) and no documents yet.</summary>
        ListeZimmet Fresh()
        {
            // Startup steps as the program runs them: the user folder, then the licence state that
            // sets the trial limits, then settings.
            Army.CreateProgramDefaultFiles();
            Army.GetLicenseInformation();
            Army.StartupEvents();
            TestDb.Use("FenrorexZimmet");
            // Must follow TestDb.Use, because Use resets Ui with no dialog handler and would drop
            // Answer.
            Ui.Reset(Answer);
            var sql = Army.SQL();
            // The database is made once a run and kept between tests, so the reference rows are
            // inserted only while Personel is empty.
            if (sql.GetDataCell("Select count(*) from Personel") == "0")
            {
                sql.cmd("Insert Departman (DepAdi) values('Bilgi İşlem')");
                sql.cmd("Insert Personel(Ad,Soyad,Gorev,dID) values('Ayşe','Yılmaz','Uzman','1')");
                sql.cmd("Insert Personel(Ad,Soyad,Gorev,dID) values('Mehmet','Demir','Teknisyen','1')");
                sql.cmd("Insert CihazTur (ChzTur) values('Dizüstü')");
                sql.cmd("Insert CihazMarka (ChzMarka) values('Lenovo')");
                sql.cmd("Insert CihazModel (ChzModel,cmID) values('T14','1')");
                foreach (string seri in new[] { "SN-1", "SN-2" })
                    sql.cmd("Insert Cihaz(ctID,cmID,cmdID,SeriNoIMEI,ServisTag,cAlimTarihi,tID,Aciklama,Maliyet,ZimmetDegeri,MaliyetDoviz,ZimmetDegeriDoviz,DepoId) values('1','1','1','" + seri + "','TAG',Convert(datetime,'01.02.2024 00:00:00',104),NULL,'',100,80,'TL','TL',NULL)");
                sql.cmd("Insert YazilimUretici (yuFirmaUnvan,Adres,Tel1,Tel2,Fax,Email) values('Microsoft','','','','','')");
                sql.cmd("Insert YazilimIsim (yiAdi) values('Office')");
                sql.cmd("Insert YazilimSurum (ySurum,yiID) values('2021',1)");
                sql.cmd("Insert Into Yazilim(\nyuID,\nyiID,\nysID,\nLisansNo,\nLisBasTarih,\nLisBitTarih,\nLisTuru,\ntID,\nAciklama,\nMaliyet,\nMaliyetDoviz,\nZimmetDegeri,\nZimmetDegeriDoviz,\nEnvanterGirisTarihi,\nDepoId\n)\nValues(\n1,\n1,\n1,\n'LIS-1',\nConvert(datetime,'01.01.2024 00:00:00',104),\nConvert(datetime,'01.01.2025 00:00:00',104),\n'Kurumsal',\n0,\n'',\n50,\n'TL',\n40,\n'TL',\nConvert(datetime,'01.01.2024 00:00:00',104),\n0\n)");
            }
            // Detail rows are removed before their headers, so each test starts with no documents
            // while the reference rows stay.
            sql.cmd("Delete from ZimmetHDetay");
            sql.cmd("Delete from ZimmetHKutuk");
            return Ui.Show(new ListeZimmet());
        }

        void Answer(Form f)
        {
            switch (f)
            {
                case ListePersonel p: Ui.Pick(p, personel); break;
                case ListeCihaz c: Ui.Pick(c, cihaz); break;
                case ListeYazilim y: Ui.Pick(y, yazilim); break;
                case PopupAciklamaEdit a: Ui.SetText(a, "_txtAciklamaString", aciklama); Ui.Click(a, "_btnTamam"); break;
                case PopupAreYouSure s: Ui.Click(s, "_btnEvet"); break;
                // The form is recorded before onZimmet runs, so a test can check that it opened
                // even when onZimmet is null.
                case FormZimmet z: opened = z; onZimmet?.Invoke(z); break;
                default: shown = f.Text; break;
            }
        }

        /// <summary>A new document from the list: staff, a device and/or a software item through the pickers, then Kaydet.</summary>
        void Yeni(ListeZimmet liste, string button, string ad, string seri, string lisans, string not)
        {
            // Set before the click, because the pickers open while FormZimmet is being driven; a
            // null serial or licence skips that picker.
            personel = ad; cihaz = seri; yazilim = lisans; aciklama = not;
            onZimmet = z =>
            {
                Ui.Click(z, "_btnSecPersonel");
                if (seri != null) Ui.Click(z, "_btnCihazSec");
                if (lisans != null) Ui.Click(z, "_btnYazilimSec");
                Ui.Click(z, "_btnKaydet");
            };
            Ui.Click(liste, button);
        }

        static ListViewItem[] Rows(ListeZimmet liste)
        {
            return Ui.Field<ListView>(liste, "_lwZimmetEvraklari").Items.Cast<ListViewItem>().ToArray();
        }

        /// <summary>
        /// Returns the texts of the given columns of one row, for example Row(liste, 1, 3, 4, 7)
        /// gives the second document's type, staff name and line count.
        /// </summary>
        static string[] Row(ListeZimmet liste, int row, params int[] cells)
        {
            return cells.Select(c => Rows(liste)[row].SubItems[c].Text).ToArray();
        }

        /// <summary>A saved document, written with FormZimmet's own INSERTs.</summary>
        static int Belge(int cinsi, string ad, string seri, string lisans)
        {
            string p = Army.SQL().GetDataCell("Select pID from Personel where Ad='" + ad + "'");
            // The INSERT and SELECT @@IDENTITY run as one batch, so the returned cell is the new
            // header id.
            int z = int.Parse(Army.SQL().GetDataCell("Insert ZimmetHKutuk (pID,EvrakDate,EvrakCreateDate,EvrakCinsi) values('" + p + "',Convert(datetime,'" + DateTime.Today + "',104), Convert(datetime,'" + DateTime.Now + "',104), '" + cinsi + "'); Select @@IDENTITY"));
            // Product type 1 refers to a device id (cID) and 2 to a software id (yID).
            if (seri != null) Satir(z, Army.SQL().GetDataCell("Select cID from Cihaz where SeriNoIMEI='" + seri + "'"), 1);
            if (lisans != null) Satir(z, Army.SQL().GetDataCell("Select yID from Yazilim where LisansNo='" + lisans + "'"), 2);
            return z;
        }

        static void Satir(int z, string urun, int tipi)
        {
            Army.SQL().cmd("Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('" + z + "','" + urun + "','" + tipi + "','')");
        }
    }
}
