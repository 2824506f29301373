/*
 * Checks the three analysis forms, AnalizEnvanter, AnalizEnvanterDagilim and AnalizZimmet, against
 * the FenrorexAnaliz database. Seed fills that database once per process, and every test then
 * shares the data. Each test shows a form, runs reports through Run, and compares the grid or
 * pivot read back by Rows against values worked out from the seeded rows. Save, Preview and Xlsx
 * cover the Excel, PDF and print paths. Failing points the program at a database that does not
 * exist, and Hidden soft-deletes a table for one run. Data a test adds or hides, and the database
 * name Failing changes, are restored in finally blocks, so the totals other tests expect stay as
 * seeded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>The three analyses (jobs 21 to 23) over a database holding known devices, software and documents.</summary>
    public class AnalizTests
    {
        /// <summary>
        /// Static, so it is shared by all tests of the class: the inserts run once, while
        /// TestDb.Use sits before the check and runs on every call.
        /// </summary>
        static bool seeded;

        /// <summary>
        /// Two departments, two staff, two warehouses, three devices, two licences (the INSERTs the program's forms
        /// send), and documents: Ali takes device 1 and licence 1; Ayşe takes device 3 and hands it back.
        /// </summary>
        static void Seed()
        {
            TestDb.Use("FenrorexAnaliz");
            if (seeded) return;
            seeded = true;
            // The values chain through the ids these rows get in insert order. Type, brand and
            // model 1 are Dizüstü/Dell/Latitude, and 2 are Yazıcı/HP/LaserJet. SN1 and SN2 go to
            // warehouse 1 (Merkez Depo) and SN3 to warehouse 2, which gives the group counts 2 and
            // 1 checked later.
            foreach (var s in new[] {
                "Insert Departman (DepAdi) values('Bilgi İşlem')", "Insert Departman (DepAdi) values('Muhasebe')",
                "Insert Personel(Ad,Soyad,Gorev,dID) values('Ali','Yılmaz','Uzman','1')", "Insert Personel(Ad,Soyad,Gorev,dID) values('Ayşe','Kaya','Şef','2')",
                Depo("Merkez Depo"), Depo("Şube Depo"),
                "Insert Tedarikci (tFirmaUnvan,Adres,Tel1,Tel2,Fax,Email,yetID) values('ABC Bilişim','','','','','',0)",
                "Insert CihazTur (ChzTur) values('Dizüstü')", "Insert CihazTur (ChzTur) values('Yazıcı')",
                "Insert CihazMarka (ChzMarka) values('Dell')", "Insert CihazMarka (ChzMarka) values('HP')",
                "Insert CihazModel (ChzModel,cmID) values('Latitude','1')", "Insert CihazModel (ChzModel,cmID) values('LaserJet','2')",
                Cihaz(1, "SN1", "03.02.2015", "1000.5", 1), Cihaz(1, "SN2", "10.03.2016", "2000", 1), Cihaz(2, "SN3", "05.05.2017", "500.25", 2),
                "Insert YazilimUretici (yuFirmaUnvan,Adres,Tel1,Tel2,Fax,Email) values('Microsoft','','','','','')",
                "Insert YazilimIsim (yiAdi) values('Office')", "Insert YazilimSurum (ySurum,yiID) values('2019',1)",
                Yazilim("LIS1", 1), Yazilim("LIS2", 2) })
                Army.SQL().cmd(s);
            // UrunTipi 1 marks a device and 2 a licence: Ali's document lists device 1 and licence
            // 1. The last call, with EvrakCinsi -1, returns Ayşe's device 3.
            Zimmet(1, 1, new[] { 1, 1 }, new[] { 1, 2 });
            Zimmet(2, 1, new[] { 3 }, new[] { 1 });
            Zimmet(2, -1, new[] { 3 }, new[] { 1 });
        }

        static string Depo(string ad)
        {
            // DateTime.Now is printed in the current culture and read back with CONVERT style 104
            // (dd.mm.yyyy), so this works where the culture prints dates in that order.
            return "INSERT INTO Depolar (CreateDate,CreateUser,UpdateDate,UpdateUser,DepoAdi,Aciklama,Adres,Telefon,Fax,Email,YetkiliId) \nVALUES(\n"
                + "Convert(datetime,'" + DateTime.Now + "',104),\n1,\nConvert(datetime,'" + DateTime.Now + "',104),\n1,\n'" + ad + "',\n'',\n'',\n'',\n'',\n'',\n0\n)";
        }

        static string Cihaz(int tur, string seri, string tarih, string maliyet, int depo)
        {
            // The one tur value fills ctID, cmID and cmdID alike. Maliyet goes in unquoted as a
            // numeric literal, and ZimmetDegeri is 100 for every device.
            return "Insert Cihaz(ctID,cmID,cmdID,SeriNoIMEI,ServisTag,cAlimTarihi,tID,Aciklama,Maliyet,ZimmetDegeri,MaliyetDoviz,ZimmetDegeriDoviz,DepoId) values('"
                + tur + "','" + tur + "','" + tur + "','" + seri + "','TAG-" + seri + "',Convert(datetime,'" + tarih + " 00:00:00',104),1,''," + maliyet + ",100,'TL','TL'," + depo + ")";
        }

        static string Yazilim(string lisans, int depo)
        {
            // Each licence costs 300 and has a ZimmetDegeri of 250; the report totals below are
            // multiples of these.
            return "Insert Into Yazilim(\nyuID,\nyiID,\nysID,\nLisansNo,\nLisBasTarih,\nLisBitTarih,\nLisTuru,\ntID,\nAciklama,\nMaliyet,\nMaliyetDoviz,\nZimmetDegeri,\nZimmetDegeriDoviz,\nEnvanterGirisTarihi,\nDepoId\n)\n"
                + "Values(\n1,\n1,\n1,\n'" + lisans + "',\nConvert(datetime,'01.01.2020 00:00:00',104),\nConvert(datetime,'31.12.2022 00:00:00',104),\n'OEM',\n1,\n'',\n300,\n'TL',\n250,\n'TL',\n"
                + "Convert(datetime,'01.01.2020 00:00:00',104),\n" + depo + "\n)";
        }

        static void Zimmet(int personel, int cinsi, int[] urunler, int[] tipler)
        {
            // The header insert and Select @@IDENTITY go as one batch, so the single cell returned
            // is the new document's id, which each detail row then takes as zID.
            int num = int.Parse(Army.SQL().GetDataCell("Insert ZimmetHKutuk (pID,EvrakDate,EvrakCreateDate,EvrakCinsi) values('" + personel + "',Convert(datetime,'"
                + DateTime.Today + "',104), Convert(datetime,'" + DateTime.Now + "',104), '" + cinsi + "'); Select @@IDENTITY"));
            for (int i = 0; i < urunler.Length; i++)
                Army.SQL().cmd("Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('" + num + "','" + urunler[i] + "','" + tipler[i] + "','')");
        }

        /// <summary>Presses a toolbar button and pumps messages until its worker's completion has run.</summary>
        static void Run(Form form, string button)
        {
            // Stopped is read by reflection on whatever type the form's progress field holds.
            var progress = Ui.Field<object>(form, "progress");
            var stopped = progress.GetType().GetProperty("Stopped");
            Ui.Call(form, button + "_ItemClick", null, null);
            var sw = Stopwatch.StartNew();
            // Waits at most 30 seconds, pumping messages every 10 ms; on a timeout the assert
            // below fails with its message rather than hanging the run.
            while (!(bool)stopped.GetValue(progress) && sw.Elapsed < TimeSpan.FromSeconds(30)) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True((bool)stopped.GetValue(progress), "query did not complete");
        }

        /// <summary>
        /// Answers the program's save dialog with a new file under /tmp, presses the button, returns the file. Mono's
        /// file dialog is not a modal form Ui answers, so a timer of its own answers it.
        /// </summary>
        static string Save(Form form, string button, string ext, string folder = "/tmp")
        {
            // The file name comes from the button name, and any old file is deleted first, so
            // File.Exists afterwards shows that this click wrote it.
            string path = folder + "/Analiz-" + button + "." + ext;
            File.Delete(path);
            Action<Form> answer = f =>
            {
                if (!f.Visible || f.GetType().Name != "DialogForm") return;
                // Picks the one control whose type is exactly ComboBox, not a subclass, and whose
                // text is empty, and puts the path there.
                f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                Ui.Press(f.Controls.OfType<Button>().Single(b => b.Text == "Save"));
            };
            Ui.Reset(answer);
            using (var timer = new Timer { Interval = 50 })
            {
                // The open forms are copied to a list first, because answering the dialog closes
                // it while the loop runs.
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) answer(f); };
                timer.Start();
                Ui.Call(form, button + "_ItemClick", null, null);
            }
            // Under /tmp the file must exist. Under a folder that cannot be written, such as
            // /proc, it must not exist.
            Assert.Equal(folder == "/tmp", File.Exists(path));
            return path;
        }

        /// <summary>Runs a report with every row of a table soft-deleted, then brings the rows back.</summary>
        static void Hidden(string table, Action run)
        {
            // Sets isDeleted on every row and, in finally, clears it on every row even if the
            // report throws, so later tests see the seeded rows again.
            Army.SQL().cmd("UPDATE " + table + " SET isDeleted=1");
            try { run(); }
            finally { Army.SQL().cmd("UPDATE " + table + " SET isDeleted=0"); }
        }

        /// <summary>Runs a report while the database cannot be opened: the user is told why.</summary>
        static void Failing(Form form, string button)
        {
            Ui.Messages.Clear();
            // No database of this name is seeded, so the report's query fails; the name is
            // restored before the message is checked.
            Army.SQLVeritabani = "FenrorexYok";
            try { Run(form, button); }
            finally { Army.SQLVeritabani = "FenrorexAnaliz"; }
            Assert.Contains(Ui.Messages, m => m.Contains("Cannot open database \"FenrorexYok\""));
        }

        static string[] Headers(Control grid)
        {
            return ((DataGridView)grid.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
        }

        /// <summary>The print preview window the toolbar's print button opens (no printer here: pages as images).</summary>
        static Form Preview(Form form)
        {
            Form shown = null;
            Ui.Reset(f => { shown = f; Assert.IsType<PictureBox>(f.Controls[0].Controls[0]); });
            Ui.Call(form, "_btnYazdir_ItemClick", null, null);
            return shown;
        }

        static string[][] Rows(Control grid)
        {
            grid.Refresh();
            var g = (DataGridView)grid.Controls[0];
            // Each row becomes its Tag when that is a string (Group, Footer, GroupFooter, Data,
            // Total, GrandTotal) or else "Row", followed by its cells as text. So r[7] is the
            // seventh cell, not the eighth.
            return g.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Tag is string ? (string)r.Tag : "Row" }.Concat(r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))).ToArray()).ToArray();
        }

        static List<IDictionary<string, object>> Xlsx(string path)
        {
            return MiniExcelLibs.MiniExcel.Query(path, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
        }

        static string Cell(IDictionary<string, object> row, string key) { return Convert.ToString(row[key]); }

        [Fact]
        public void EnvanterAnaliziGruplarToplarSutunSecerVeDisaAktarir()
        {
            Seed();
            var form = Ui.Show(new AnalizEnvanter());
            var grid = Ui.Field<Control>(form, "RaporGrid");
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "RaporGridView");
            Run(form, "_btnYazilimEnvanteri");
            Assert.Equal(new[] { "LIS1", "LIS2" }, Rows(grid).Where(r => r[0] == "Row").Select(r => r[7]));
            // Two licences at 300 each give 600, printed with a comma before the decimals and a
            // point between thousands.
            Assert.Contains("Toplam = 600,00", Rows(grid).Last());

            Run(form, "_btnDonanimEnvanteri");
            var rows = Rows(grid);
            Assert.Equal(new[] { "TEDARİKÇİ", "DEPO ADI", "GRUP", "MARKA", "MODEL", "SERVİS TAG", "SERİ NO/IMEI", "ENVANTER GİRİŞ TARİHİ", "MALİYET DEĞERİ", "MALİYET DÖVİZ" },
                ((DataGridView)grid.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "SN1|03.02.2015", "SN2|10.03.2016", "SN3|05.05.2017" }, rows.Where(r => r[0] == "Row").Select(r => r[7] + "|" + r[8]));
            // 3 devices; cost 1000.5 + 2000 + 500.25 = 3500.75, shown as 3.500,75.
            Assert.Equal(new[] { "Footer", "", "Toplam = 3,00", "", "", "", "", "", "", "Toplam = 3.500,75", "" }, rows.Last());

            // Grouped by warehouse: a group row with its count, a group footer with the earliest date and the cost sum.
            view.Columns["DEPO ADI"].GroupIndex = 0;
            rows = Rows(grid);
            Assert.Equal(new[] { "DEPO ADI: Merkez Depo (Count=2)", "DEPO ADI: Şube Depo (Count=1)" }, rows.Where(r => r[0] == "Group").Select(r => r[1]));
            // rows[0] is the Merkez group, rows[1] and rows[2] are SN1 and SN2, and rows[3] is
            // their footer. The earliest date there is 03.02.2015, and the sum is 1000.5 + 2000 =
            // 3000.50.
            Assert.Equal(new[] { "GroupFooter", "", "Count=2", "Count=2", "Count=2", "Count=2", "", "İlk 03.02.2015", "Toplam 3.000,50", "" }, rows[3]);

            // The column chooser opened at load shows a hidden column again.
            var chooser = (CheckedListBox)view.CustomizationForm.Controls[0];
            Assert.True(view.CustomizationForm.Visible);
            chooser.SetItemChecked(chooser.Items.IndexOf(view.Columns["AÇIKLAMA"]), true);
            Rows(grid);
            Assert.Contains("AÇIKLAMA", ((DataGridView)grid.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

            var xlsx = Xlsx(Save(form, "_btnExceleAktar", "xlsx"));
            // The first exported row is the group row, whose text lands under the first column's
            // header.
            Assert.Equal("DEPO ADI: Merkez Depo (Count=2)", Cell(xlsx[0], "TEDARİKÇİ"));
            Assert.Equal(new[] { "SN1", "SN2", "SN3" }, xlsx.Where(r => Cell(r, "TEDARİKÇİ") == "ABC Bilişim").Select(r => Cell(r, "SERİ NO/IMEI")));
            // xlsx[1] is SN1, the first data row, and its cost comes back as a number, not as
            // text.
            Assert.Equal(1000.5m, Convert.ToDecimal(xlsx[1]["MALİYET DEĞERİ"]));
            Assert.True(xlsx[0].ContainsKey("AÇIKLAMA"));
            string pdf = File.ReadAllText(Save(form, "_btnPdfOlarakKaydet", "pdf"));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(Toplam 3.000,50)", pdf);
            var preview = Preview(form);
            Assert.Equal("Baskı Önizleme", preview.Text);
            form.Close();
            // Closing the form must also close its column chooser.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Sütun Seçici");
        }

        [Fact]
        public void EnvanterAnaliziHerLisansiSayarVeSorguHatasiniBildirir()
        {
            Seed();
            var form = Ui.Show(new AnalizEnvanter());
            var grid = Ui.Field<Control>(form, "RaporGrid");
            // Two volume licences with equal values are two licences.
            Army.SQL().cmd(Yazilim("VLK", 1).Replace("'OEM'", "'VLK/OPEN (Çok Cihaz İçin)'"));
            Army.SQL().cmd(Yazilim("VLK", 1).Replace("'OEM'", "'VLK/OPEN (Çok Cihaz İçin)'"));
            try
            {
                Run(form, "_btnYazilimEnvanteri");
                Assert.Equal(new[] { "LIS1", "LIS2", "VLK", "VLK" }, Rows(grid).Where(r => r[0] == "Row").Select(r => r[7]).OrderBy(x => x));
                Assert.Contains("Toplam = 1.200,00", Rows(grid).Last());
            }
            finally { Army.SQL().cmd("DELETE FROM Yazilim WHERE LisansNo='VLK'"); }

            Failing(form, "_btnYazilimEnvanteri");
            Failing(form, "_btnDonanimEnvanteri");
            form.Close();
        }

        [Fact]
        public void DagilimPivotuPersonelBasinaAdetleriToplar()
        {
            Seed();
            var form = Ui.Show(new AnalizEnvanterDagilim());
            var pivot = Ui.Field<Control>(form, "PivotAnaliz");
            Run(form, "_btnCihazDagilim");
            var rows = Rows(pivot);
            // Ali holds only SN1 (Dell Latitude). Ayşe's SN3 was returned, so her HP count is 0,
            // and the pivot still lists each brand for each person.
            Assert.Equal(new[] { "Ali Yılmaz|Dell|Latitude|1,00", "|HP|LaserJet|0,00", "Ayşe Kaya|Dell|Latitude|0,00", "|HP|LaserJet|0,00" },
                rows.Where(r => r[0] == "Data").Select(r => string.Join("|", r.Skip(1))));
            Assert.Contains(new[] { "Total", "Ali Yılmaz Toplam", "", "", "1,00" }, rows);

            Run(form, "_btnYazilimDagilim");
            rows = Rows(pivot);
            Assert.Equal(new[] { "PERSONEL", "YAZILIM", "SÜRÜM", "Adet" }, ((DataGridView)pivot.Controls[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "Ali Yılmaz|Office|2019|1,00", "Ayşe Kaya|Office|2019|0,00" }, rows.Where(r => r[0] == "Data").Select(r => string.Join("|", r.Skip(1))));
            Assert.Equal(new[] { "GrandTotal", "Genel Toplam", "", "", "1,00" }, rows.Last());

            var xlsx = Xlsx(Save(form, "_btnExceleAktar", "xlsx"));
            Assert.Equal("Ali Yılmaz|Office|1", Cell(xlsx[0], "PERSONEL") + "|" + Cell(xlsx[0], "YAZILIM") + "|" + Cell(xlsx[0], "Adet"));
            Assert.Equal("Genel Toplam|1,00", Cell(xlsx.Last(), "PERSONEL") + "|" + Cell(xlsx.Last(), "Adet"));
            Assert.Contains("(Genel Toplam)", File.ReadAllText(Save(form, "_btnPdfOlarakKaydet", "pdf")));
            Assert.Equal("Baskı Önizleme", Preview(form).Text);

            // A file that cannot be written is reported, not passed over.
            foreach (var b in new[] { "_btnExceleAktar|xlsx", "_btnPdfOlarakKaydet|pdf" })
            {
                // /proc cannot be written, so Save expects no file, and the form must show a
                // message starting "Hata Mesajı:".
                Save(form, b.Split('|')[0], b.Split('|')[1], "/proc");
                Assert.Contains(Ui.Messages, m => m.StartsWith("Hata Mesajı:"));
                Ui.Messages.Clear();
            }
            Failing(form, "_btnYazilimDagilim");
            Failing(form, "_btnCihazDagilim");
            form.Close();
        }

        [Fact]
        public void ZimmetAnaliziZimmetsizVeZimmetliEnvanteriListeler()
        {
            Seed();
            var form = Ui.Show(new AnalizZimmet());
            var grid = Ui.Field<Control>(form, "RaporGrid");
            var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "RaporGridView");
            // While a report runs, a second click of it or of the other report starts nothing.
            Ui.Call(form, "_btnZimmetsizEnvanter_ItemClick", null, null);
            Ui.Call(form, "_btnZimmetsizEnvanter_ItemClick", null, null);
            Run(form, "_btnZimmetliEnvanter");
            Assert.EndsWith("(Zimmetsiz Envanter Analizi)", Ui.Field<Control>(form, "RaporIcinGrup").Text);
            // A second analysis window leaves this one's report alone.
            Ui.Show(new AnalizZimmet()).Close();
            // Device 3 was handed back (1 - 1 = 0), so it is unassigned again; device 1 and licence 1 are Ali's.
            var rows = Rows(grid);
            // SN3, returned by Ayşe, and SN2 and LIS2, never assigned, are unassigned. Their count
            // is 3, and their zimmet values give 100 + 100 + 250 = 450.
            Assert.Equal(new[] { "Cihaz/Envanteri|3|SN3", "Cihaz/Envanteri|2|SN2", "Yazılım/Envanteri|2|LIS2" }, rows.Where(r => r[0] == "Row").Select(r => r[1] + "|" + r[2] + "|" + r[8]));
            Assert.Equal(new[] { "Toplam = 3,00", "Toplam = 450,00" }, rows.Last().Where(c => c.Length > 0).Skip(1));

            Run(form, "_btnZimmetliEnvanter");
            view.Columns["PERSONEL"].GroupIndex = 0;
            rows = Rows(grid);
            // The '/' in this format is the culture's date separator, and the documents were dated
            // DateTime.Today, so this is the date shown.
            string today = DateTime.Today.ToString("dd/MM/yyyy");
            Assert.Equal(new[] { "PERSONEL: Ali Yılmaz (Count=2)" }, rows.Where(r => r[0] == "Group").Select(r => r[1]));
            Assert.Equal(new[] { "1|" + today + "|SN1", "1|" + today + "|LIS1" }, rows.Where(r => r[0] == "Row").Select(r => r[2] + "|" + r[3] + "|" + r[9]));
            // Ali's group footer: SN1's 100 plus LIS1's 250 is 350.
            Assert.Equal(new[] { "GroupFooter", "Count=2", "Toplam 350,00" }, rows[3].Where(c => c.Length > 0));
            Assert.Equal(new[] { "Footer", "Toplam = 2,00", "Toplam = 350,00" }, rows[4].Where(c => c.Length > 0));

            var xlsx = Xlsx(Save(form, "_btnExceleAktar", "xlsx"));
            // Row 0 of the export is the PERSONEL group row, so the two data rows follow it.
            Assert.Equal(new[] { "SN1|100", "LIS1|250" }, xlsx.Skip(1).Take(2).Select(r => Cell(r, "SERI/IMEI/LISANS") + "|" + Cell(r, "ZİMMET DEĞERİ")));

            // With no documents nothing is assigned: the assigned report shows no rows, not the unassigned ones.
            Run(form, "_btnZimmetsizEnvanter");
            // With every document hidden, the assigned report must show its columns but no rows.
            Hidden("ZimmetHKutuk", () => Run(form, "_btnZimmetliEnvanter"));
            Assert.Contains("ZİMMET EVRAK NO", Headers(grid));
            Assert.DoesNotContain(Rows(grid), r => r[0] == "Row");
            Failing(form, "_btnZimmetliEnvanter");
            form.Close();
        }
    }
}
