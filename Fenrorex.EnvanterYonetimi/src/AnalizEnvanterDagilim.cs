/*
 * Runs two inventory distribution reports and shows the chosen one in a pivot grid. Each report
 * button starts its own BackgroundWorker, whose DoWork runs a SQL query off the UI thread and
 * stores the result in the shared field ds. Its RunWorkerCompleted handler then binds ds to
 * PivotAnaliz, places the key fields and stops the status bar marquee. The PDF, Excel and print
 * buttons read ds only to decide whether to act, then work on the pivot's current layout. Because
 * both reports write the same ds, a report starts only while neither worker is busy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class AnalizEnvanterDagilim : DevExpress.XtraEditors.XtraForm
    {
        public AnalizEnvanterDagilim()
        {
            // Creates the controls and wires the button, worker and Load handlers, so it must run
            // before any of them can fire.
            InitializeComponent();
        }
        
        /// <summary>
        /// Holds the SQL text of the handlers that assign it; the two distribution reports build
        /// their queries in local strings instead.
        /// </summary>
        private string Sorgu = "";

        /// <summary>
        /// Prefix of the group caption; the trailing space separates it from the report name that
        /// the button handlers append in parentheses.
        /// </summary>
        public static string Bilgi = "Filtreleri kullanarak çok boyutlu analiz için raporu düzenleyebilirsiniz. ";

        /// <summary>
        /// This form's last report table. It stays null until the first query completes, and is
        /// null again after one fails, so each check of ds.Rows is inside a try.
        /// </summary>
        public System.Data.DataTable ds;

        private void AnalizEnvanterDagilim_Load(object sender, EventArgs e)
        {
            // Until a report is chosen, the group caption asks the user to pick one from the top
            // menu.
            this.RaporIcinGrup.Text = "Üst Menüden Analiz Seçin..";
            progress.MarqueeAnimationSpeed = 25;
            // The marquee starts stopped; each report button starts it and each completed handler
            // stops it.
            progress.Stopped = true;
            try
            {
                // ds is still null when the form opens, and the exception is ignored.
                ds.Rows.Clear();
            }
            catch (Exception)
            {
            }
        }

        // 1.Analiz Modülü //
        private void BWZimmetsizUrunler_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Sorgu = "SELECT * FROM\n(SELECT \n'Cihaz/Envanteri' [ENVANTER CİNSİ],\nCihaz.cID [Envanter ID],\nDepolar.DepoAdi [DEPO ADI],\nCihazTur.ChzTur [CİHAZ/YAZILIM],\nCihazMarka.ChzMarka [MARKA/ADI],\nCihazModel.ChzModel [MODEL/SÜRÜM],\nCihaz.ServisTag [SERVİS TAG],\n'' [LİSANS TÜRÜ],\nCihaz.SeriNoIMEI [SERI/IMEI/LISANS], \nCihaz.cAlimTarihi [ENVANTER GİRİŞ TARİHİ],\nCihaz.Aciklama [AÇIKLAMA],\nTedarikci.tFirmaUnvan [TEDARİKÇİ],\nCihaz.Maliyet [MALİYET DEĞERİ],\nCihaz.ZimmetDegeri [ZİMMET DEĞERİ],\nCihaz.MaliyetDoviz [MALİYET DÖVİZ],\nCihaz.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\nFROM Cihaz\nLEFT JOIN Tedarikci ON Cihaz.tID = Tedarikci.tID\nLEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nLEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nLEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nLEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\nWHERE \n(Cihaz.isDeleted = 0) AND \n(\nSELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \nFROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\nWHERE (ZimmetHDetay.UrunTipi = 1) AND (ZimmetHDetay.UrunID = Cihaz.cID) AND (ZimmetHKutuk.isDeleted = 0)\n)<1\nUNION ALL\nSELECT \n'Yazılım/Envanteri' [ENVANTER CİNSİ],\nYazilim.yID [Envanter ID],\nDepolar.DepoAdi [DEPO ADI],\nYazilimUretici.yuFirmaUnvan [CİHAZ/YAZILIM],\nYazilimIsim.yiAdi [MARKA/ADI],\nYazilimSurum.ySurum [MODEL/SÜRÜM],\n'' [SERVİS TAG],\nYazilim.LisTuru [LİSANS TÜRÜ],\nYazilim.LisansNo [SERI/IMEI/LISANS], \nYazilim.EnvanterGirisTarihi [ENVANTER GİRİŞ TARİHİ],\nYazilim.Aciklama [AÇIKLAMA],\nTedarikci.tFirmaUnvan [TEDARİKÇİ],\nYazilim.Maliyet [MALİYET DEĞERİ],\nYazilim.ZimmetDegeri [ZİMMET DEĞERİ],\nYazilim.MaliyetDoviz [MALİYET DÖVİZ],\nYazilim.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\nFROM Yazilim\nLEFT JOIN Tedarikci ON Yazilim.tID = Tedarikci.tID\nLEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nLEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nLEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nLEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\nWHERE \n(Yazilim.isDeleted = 0) AND \n(\nSELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \nFROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\nWHERE (ZimmetHDetay.UrunTipi = 2) AND (ZimmetHDetay.UrunID = Yazilim.yID) AND (ZimmetHKutuk.isDeleted = 0)\n)<1) ZimmetsizEnvanterAnalizi ORDER BY ZimmetsizEnvanterAnalizi.[Envanter ID] DESC\n";

                ds = Army.SQL().GetDataTable(Sorgu);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BWZimmetsizUrunler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (ds.Rows.Count > 0)
                {
                    
                }
            }
            catch (Exception)
            {
            }

            progress.Stopped = true;
        }

        /// <summary>
        /// Starts the software distribution report; the worker's DoWork and RunWorkerCompleted
        /// handlers do the actual query and binding.
        /// </summary>
        private void _btnYazilimDagilim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Both reports write ds, so nothing starts while either of them runs.
            if (BWYazilimDagilimAnalizi.IsBusy || BWCihazDagilimAnalizi.IsBusy) return;
            // RunWorkerAsync returns at once, so this button is enabled again before the query
            // finishes; the IsBusy check above is what keeps a second run out.
            _btnYazilimDagilim.Enabled = false;

            // For example, the caption becomes the Bilgi text followed by "(Yazılım Envanteri
            // Dağılım Analizi)".
            this.RaporIcinGrup.Text = AnalizEnvanterDagilim.Bilgi + "(Yazılım Envanteri Dağılım Analizi)";

            if (!BWYazilimDagilimAnalizi.IsBusy)
            {
                BWYazilimDagilimAnalizi.RunWorkerAsync();
                // The marquee runs until BWYazilimDagilimAnalizi_RunWorkerCompleted sets Stopped
                // back to true.
                progress.Stopped = false;
            }

            _btnYazilimDagilim.Enabled = true;
        }


        // 2.Analiz Modülü //
        private void BWYazilimDagilimAnalizi_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Builds one row per software name, version and maker, crossed with every person
                // who has a matching department, so people with nothing assigned still appear with
                // Adet 0. YazilimSurum joins on the name only, so every version of a name is
                // paired with each item; DISTINCT collapses the repeats, since Adet depends on the
                // combination and not on the Yazilim row. Adet sums EvrakCinsi from live
                // ZimmetHKutuk headers of that person over ZimmetHDetay rows with UrunTipi 2 whose
                // item matches the combination: headers with values 1 and 1 give 2, none gives 0
                // through the CASE.
                string sorgu = "SELECT DISTINCT \n(Personel.Ad + ' ' +Personel.Soyad) [PERSONEL],\nDepartman.DepAdi [DEPARTMAN],\nPersonel.Gorev [GÖREV/ÜNVAN],\nYazilimUretici.yuFirmaUnvan [YAZILIM FİRMA],\nYazilimIsim.yiAdi [YAZILIM],\nYazilimSurum.ySurum [SÜRÜM],\n(SELECT (CASE WHEN SUM(Adet) IS NULL THEN 0 ELSE SUM(Adet) END)ADET FROM (SELECT ((SELECT zk.EvrakCinsi\nFROM ZimmetHKutuk zk WHERE zk.isDeleted=0 AND zk.zID=zd.zID AND ZK.pID=Personel.pID))*1 Adet FROM ZimmetHDetay zd\nWHERE \nzd.UrunTipi=2\nAND (SELECT COUNT(*) FROM Yazilim WHERE Yazilim.ysID=YazilimSurum.ysID AND Yazilim.yiID=YazilimIsim.yiID AND \nYazilim.yuID=YazilimUretici.yuID AND Yazilim.yID=zd.UrunID)>0\nAND (SELECT COUNT(*) FROM ZimmetHKutuk ZK WHERE zk.zID=zd.zID AND ZK.pID=Personel.pID)>0)KACTANE)Adet\nFROM Yazilim \nINNER JOIN YazilimIsim ON YazilimIsim.yiID = Yazilim.yiID\nINNER JOIN YazilimSurum ON YazilimSurum.yiID = YazilimIsim.yiID\nINNER JOIN YazilimUretici ON YazilimUretici.yuID = Yazilim.yuID \nCROSS JOIN Personel\nINNER JOIN Departman ON Departman.dID = Personel.dID\n";

                // ds is written here on the worker thread and read later by the completed handler
                // on the UI thread.
                ds = Army.SQL().GetDataTable(sorgu);
            }
            catch (Exception ex)
            {
                // Clearing ds makes the export buttons skip, so they never act on the table of an
                // earlier report.
                ds = null;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so PivotAnaliz can be
        /// touched here, unlike in DoWork.
        /// </summary>
        private void BWYazilimDagilimAnalizi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A failed query left ds null, and nothing is rebound. An empty result is bound
                // like any other, so the pivot shows this report with no rows.
                if (ds != null)
                {
                    this.PivotAnaliz.BeginUpdate();
                    // Binding and rebuilding the fields inside BeginUpdate and EndUpdate makes the
                    // grid recalculate once, not after each step.
                    this.PivotAnaliz.DataSource = ds;
                    // The fields are rebuilt from the columns of ds, so the names used below must
                    // match the query's column aliases exactly.
                    this.PivotAnaliz.RetrieveFields();
                    this.PivotAnaliz.EndUpdate();

                    // A missing field name makes the next access throw; the empty catch hides it
                    // and every placement after that line is skipped.
                    this.PivotAnaliz.Fields["Adet"].CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    // The "n" format adds group separators and the culture's decimal digits, so
                    // under en-US a sum of 1234 shows as "1,234.00".
                    this.PivotAnaliz.Fields["Adet"].CellFormat.FormatString = "{0:n}";
                    
                    // DEPARTMAN becomes a filter, the person, software and version become row
                    // fields, and Adet is summed in the data area; YAZILIM FİRMA and GÖREV/ÜNVAN
                    // keep the position RetrieveFields gave them.
                    this.PivotAnaliz.Fields["DEPARTMAN"].Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                    this.PivotAnaliz.Fields["PERSONEL"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["YAZILIM"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["SÜRÜM"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["Adet"].Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;

                }
            }
            catch (Exception)
            {
            }

            // Placed after the try, so the marquee stops even when binding or placement throws.
            progress.Stopped = true;
        }

        /// <summary>
        /// Saves the pivot's current layout, with its filters and row fields, as an .xlsx file.
        /// </summary>
        private void _btnExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // Export and print act only when rows exist. A failed export is reported.
                if (ds != null && ds.Rows.Count > 0)
                {
                    // KaydetDialog is shared with the PDF export, so each handler resets the start
                    // folder, file name and filter before showing it.
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                    KaydetDialog.FileName = "";
                    KaydetDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    // FilterIndex is one-based, so 1 selects the only filter entry.
                    KaydetDialog.FilterIndex = 1;
                    // Restores the process's current directory after the dialog closes, so
                    // relative paths elsewhere are not moved by the user's choice.
                    KaydetDialog.RestoreDirectory = true;
                    if (KaydetDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Runs only on OK; a cancelled dialog leaves no file and shows no message.
                        PivotAnaliz.ExportToXlsx(KaydetDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens a print preview of the pivot as it is currently laid out.
        /// </summary>
        private void _btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When ds is null this line throws, and the empty catch turns the click into no
                // action.
                if (ds.Rows.Count > 0)
                    PivotAnaliz.ShowPrintPreview();
            }
            catch (Exception)
            {
            }
        }

        private void _btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same flow as the Excel export, writing the pivot's current layout as a PDF through the
        /// shared dialog.
        /// </summary>
        private void _btnPdfOlarakKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (ds != null && ds.Rows.Count > 0)
                {
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                    KaydetDialog.FileName = "";
                    // The filter is set again here because the Excel export may have left its own
                    // filter on the shared dialog.
                    KaydetDialog.Filter = "Pdf Dosyası (*.pdf)|*.pdf";
                    KaydetDialog.FilterIndex = 1;
                    KaydetDialog.RestoreDirectory = true;
                    if (KaydetDialog.ShowDialog() == DialogResult.OK)
                    {
                        PivotAnaliz.ExportToPdf(KaydetDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BWYazilimsizZimmetler_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Sorgu = "SELECT * FROM\n(SELECT \n'Cihaz/Envanteri' [ENVANTER CİNSİ],\nCihaz.cID [Envanter ID],\nDepolar.DepoAdi [DEPO ADI],\nCihazTur.ChzTur [CİHAZ/YAZILIM],\nCihazMarka.ChzMarka [MARKA/ADI],\nCihazModel.ChzModel [MODEL/SÜRÜM],\nCihaz.ServisTag [SERVİS TAG],\n'' [LİSANS TÜRÜ],\nCihaz.SeriNoIMEI [SERI/IMEI/LISANS], \nCihaz.cAlimTarihi [ENVANTER GİRİŞ TARİHİ],\nCihaz.Aciklama [AÇIKLAMA],\nTedarikci.tFirmaUnvan [TEDARİKÇİ],\nCihaz.Maliyet [MALİYET DEĞERİ],\nCihaz.ZimmetDegeri [ZİMMET DEĞERİ],\nCihaz.MaliyetDoviz [MALİYET DÖVİZ],\nCihaz.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\nFROM Cihaz\nLEFT JOIN Tedarikci ON Cihaz.tID = Tedarikci.tID\nLEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nLEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nLEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nLEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\nWHERE \n(Cihaz.isDeleted = 0) AND \n(\nSELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \nFROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\nWHERE (ZimmetHDetay.UrunTipi = 1) AND (ZimmetHDetay.UrunID = Cihaz.cID) AND (ZimmetHKutuk.isDeleted = 0)\n)<1\nUNION ALL\nSELECT \n'Yazılım/Envanteri' [ENVANTER CİNSİ],\nYazilim.yID [Envanter ID],\nDepolar.DepoAdi [DEPO ADI],\nYazilimUretici.yuFirmaUnvan [CİHAZ/YAZILIM],\nYazilimIsim.yiAdi [MARKA/ADI],\nYazilimSurum.ySurum [MODEL/SÜRÜM],\n'' [SERVİS TAG],\nYazilim.LisTuru [LİSANS TÜRÜ],\nYazilim.LisansNo [SERI/IMEI/LISANS], \nYazilim.EnvanterGirisTarihi [ENVANTER GİRİŞ TARİHİ],\nYazilim.Aciklama [AÇIKLAMA],\nTedarikci.tFirmaUnvan [TEDARİKÇİ],\nYazilim.Maliyet [MALİYET DEĞERİ],\nYazilim.ZimmetDegeri [ZİMMET DEĞERİ],\nYazilim.MaliyetDoviz [MALİYET DÖVİZ],\nYazilim.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\nFROM Yazilim\nLEFT JOIN Tedarikci ON Yazilim.tID = Tedarikci.tID\nLEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nLEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nLEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nLEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\nWHERE \n(Yazilim.isDeleted = 0) AND \n(\nSELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \nFROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\nWHERE (ZimmetHDetay.UrunTipi = 2) AND (ZimmetHDetay.UrunID = Yazilim.yID) AND (ZimmetHKutuk.isDeleted = 0)\n)<1) ZimmetsizEnvanterAnalizi ORDER BY ZimmetsizEnvanterAnalizi.[Envanter ID] DESC\n";

                ds = Army.SQL().GetDataTable(Sorgu);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts the device distribution report with the same guard and caption steps as the
        /// software report.
        /// </summary>
        private void _btnCihazDagilim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BWYazilimDagilimAnalizi.IsBusy || BWCihazDagilimAnalizi.IsBusy) return;
            _btnCihazDagilim.Enabled = false;

            this.RaporIcinGrup.Text = AnalizEnvanterDagilim.Bilgi + "(Cihaz Envanteri Dağılım Analizi)";

            if (!this.BWCihazDagilimAnalizi.IsBusy)
            {
                // The marquee runs until BWCihazDagilimAnalizi_RunWorkerCompleted stops it.
                this.BWCihazDagilimAnalizi.RunWorkerAsync();
                progress.Stopped = false;
            }

            _btnCihazDagilim.Enabled = true;
        }

        private void BWCihazDagilimAnalizi_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Builds one row per device type, brand and model, crossed with every person who
                // has a matching department. CihazModel joins on the brand only, so every model of
                // a brand is paired with each device, and DISTINCT removes the repeats. Adet is
                // computed like the software report but over ZimmetHDetay rows with UrunTipi 1,
                // whose Cihaz row must match the model, brand and type of the combination; a
                // combination with no matching live header for the person gets 0.
                string sorgu = "SELECT DISTINCT \n(Personel.Ad + ' ' +Personel.Soyad) [PERSONEL],\nDepartman.DepAdi [DEPARTMAN],\nPersonel.Gorev [GÖREV/ÜNVAN],\nCihazTur.ChzTur [GRUP],\nCihazMarka.ChzMarka [MARKA],\nCihazModel.ChzModel [MODEL],\n(SELECT (CASE WHEN SUM(Adet) IS NULL THEN 0 ELSE SUM(Adet) END)ADET FROM (SELECT ((SELECT zk.EvrakCinsi\nFROM ZimmetHKutuk zk WHERE zk.isDeleted=0 AND zk.zID=zd.zID AND ZK.pID=Personel.pID))*1 Adet FROM ZimmetHDetay zd\nWHERE \nzd.UrunTipi=1\nAND (SELECT COUNT(*) FROM Cihaz WHERE Cihaz.cmdID=CihazModel.cmdID AND Cihaz.cmID=CihazMarka.cmID AND Cihaz.ctID=CihazTur.ctID AND Cihaz.cID=zd.UrunID)>0\nAND (SELECT COUNT(*) FROM ZimmetHKutuk ZK WHERE zk.zID=zd.zID AND ZK.pID=Personel.pID)>0)KACTANE)Adet\nFROM Cihaz \nINNER JOIN CihazMarka ON CihazMarka.cmID = Cihaz.cmID\nINNER JOIN CihazModel ON CihazModel.cmID = CihazMarka.cmID\nINNER JOIN CihazTur ON CihazTur.ctID = Cihaz.ctID\nCROSS JOIN Personel\nINNER JOIN Departman ON Departman.dID = Personel.dID\n";

                // As in the software report, ds is set on the worker thread and read when the
                // worker completes.
                ds = Army.SQL().GetDataTable(sorgu);
            }
            catch (Exception ex)
            {
                // A null ds tells the completed handler and the export buttons that this run has
                // no table.
                ds = null;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the device table; a null ds leaves the pivot as it was.
        /// </summary>
        private void BWCihazDagilimAnalizi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (ds != null)
                {
                    this.PivotAnaliz.BeginUpdate();
                    this.PivotAnaliz.DataSource = ds;
                    this.PivotAnaliz.RetrieveFields();
                    this.PivotAnaliz.EndUpdate();

                    this.PivotAnaliz.Fields["Adet"].CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    this.PivotAnaliz.Fields["Adet"].CellFormat.FormatString = "{0:n}";

                    // Here MARKA and MODEL are the row fields after PERSONEL, and GRUP and
                    // GÖREV/ÜNVAN keep the position RetrieveFields gave them.
                    this.PivotAnaliz.Fields["DEPARTMAN"].Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                    this.PivotAnaliz.Fields["PERSONEL"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["MARKA"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["MODEL"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                    this.PivotAnaliz.Fields["Adet"].Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;

                }
            }
            catch (Exception)
            {
            }

            // Stops the marquee whether or not binding succeeded.
            progress.Stopped = true;
        }



    }
}
