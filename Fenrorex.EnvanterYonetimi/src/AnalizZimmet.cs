/*
 * Runs one of two inventory reports on a background worker and shows the result in a grid. One
 * report lists assigned items and the other unassigned items, each a UNION ALL of device rows and
 * software rows. A toolbar button checks that neither worker is busy and starts one. That worker's
 * DoWork builds the SQL into Sorgu and stores the table in ds, and its RunWorkerCompleted handler
 * runs on the UI thread, rebinds the grid from ds, sets up summaries and hidden columns, then
 * stops the status-bar marquee. The export and print buttons act on the grid view only when ds
 * holds rows, and both reports share ds and Sorgu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Utils;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class AnalizZimmet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prefix for the group caption, to which each report button appends its report name in
        /// parentheses.
        /// </summary>
        public static string Bilgi = "Filtreleri kullanarak çok boyutlu analiz için raporu düzenleyebilirsiniz. ";
        /// <summary>
        /// This form's last report table. It stays null until a worker has run once, and is null
        /// again after a query fails. Export, print and both completed handlers read it, so each
        /// of them checks it inside a try.
        /// </summary>
        public DataTable ds;
        /// <summary>
        /// Text of the last query built, written inside DoWork on the worker thread and read only
        /// by the GetDataTable call right after it.
        /// </summary>
        private string Sorgu = "";
        /// <summary>
        /// InitializeComponent wires the button, worker and Load handlers, so none of them fire
        /// until it has run.
        /// </summary>
        public AnalizZimmet()
        {
            InitializeComponent();
        }
        private void AnalizZimmet_Load(object sender, EventArgs e)
        {
            // Caption shown until a report button replaces it.
            RaporIcinGrup.Text = "Üst Menüden Analiz Seçin..";
            // The marquee is set up but left stopped, and the report buttons start it.
            progress.MarqueeAnimationSpeed = 25;
            progress.Stopped = true;
            // Opens the grid's column customization window at once, which is where the columns
            // hidden by the completed handlers can be brought back.
            RaporGridView.ShowCustomization();
            // Places that window near the grid's lower right corner: with the designer values,
            // location (2, 21) and size 940×451, it lands at (932, 422).
            RaporGridView.CustomizationForm.Location = new Point(RaporGrid.Location.X + RaporGrid.Width - 10, RaporGrid.Location.Y + RaporGrid.Height - 50);
            // ds is still null on load, and the catch turns that into an early return.
            try{ds.Rows.Clear();}catch(Exception){ return;}
        }

        /// <summary>
        /// Runs on a thread-pool thread and hands its result back through the ds field rather than
        /// e.Result.
        /// </summary>
        private void BWZimmetsizUrunler_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // An item counts as unassigned when its EvrakCinsi values, summed over non-deleted
                // documents linked to it, are below 1. The CASE turns the NULL of an item with no
                // documents into 0, so such an item is listed. If an item's values sum to 0 it is
                // listed, and a sum of 1 or more leaves it out. UrunTipi 1 picks device lines and
                // 2 software lines. Both halves alias the same sixteen columns in the same order
                // so UNION ALL lines up, and the completed handler looks columns up by these alias
                // names. Device and software IDs come from different tables, so one Envanter ID
                // can appear twice with different ENVANTER CİNSİ.
                Sorgu = "SELECT * FROM\n" +
                        "(SELECT \n" +
                        "'Cihaz/Envanteri' [ENVANTER CİNSİ],\n" +
                        "Cihaz.cID [Envanter ID],\n" +
                        "Depolar.DepoAdi [DEPO ADI],\n" +
                        "CihazTur.ChzTur [CİHAZ/YAZILIM],\n" +
                        "CihazMarka.ChzMarka [MARKA/ADI],\n" +
                        "CihazModel.ChzModel [MODEL/SÜRÜM],\n" +
                        "Cihaz.ServisTag [SERVİS TAG],\n" +
                        "'' [LİSANS TÜRÜ],\n" +
                        "Cihaz.SeriNoIMEI [SERI/IMEI/LISANS], \n" +
                        "Cihaz.cAlimTarihi [ENVANTER GİRİŞ TARİHİ],\n" +
                        "Cihaz.Aciklama [AÇIKLAMA],\n" +
                        "Tedarikci.tFirmaUnvan [TEDARİKÇİ],\n" +
                        "Cihaz.Maliyet [MALİYET DEĞERİ],\n" +
                        "Cihaz.ZimmetDegeri [ZİMMET DEĞERİ],\n" +
                        "Cihaz.MaliyetDoviz [MALİYET DÖVİZ],\n" +
                        "Cihaz.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\n" +
                        "FROM Cihaz\n" +
                        "LEFT JOIN Tedarikci ON Cihaz.tID = Tedarikci.tID\n" +
                        "LEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\n" +
                        "LEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\n" +
                        "LEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\n" +
                        "LEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\n" +
                        "WHERE \n" +
                        "(Cihaz.isDeleted = 0) AND \n" +
                        "(\n" +
                        "SELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \n" +
                        "FROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 1) AND (ZimmetHDetay.UrunID = Cihaz.cID) AND (ZimmetHKutuk.isDeleted = 0)\n" +
                        ")<1\n" +
                        "UNION ALL\n" +
                        "SELECT \n" +
                        "'Yazılım/Envanteri' [ENVANTER CİNSİ],\n" +
                        "Yazilim.yID [Envanter ID],\n" +
                        "Depolar.DepoAdi [DEPO ADI],\n" +
                        "YazilimUretici.yuFirmaUnvan [CİHAZ/YAZILIM],\n" +
                        "YazilimIsim.yiAdi [MARKA/ADI],\n" +
                        "YazilimSurum.ySurum [MODEL/SÜRÜM],\n" +
                        "'' [SERVİS TAG],\n" +
                        "Yazilim.LisTuru [LİSANS TÜRÜ],\n" +
                        "Yazilim.LisansNo [SERI/IMEI/LISANS], \n" +
                        "Yazilim.EnvanterGirisTarihi [ENVANTER GİRİŞ TARİHİ],\n" +
                        "Yazilim.Aciklama [AÇIKLAMA],\n" +
                        "Tedarikci.tFirmaUnvan [TEDARİKÇİ],\n" +
                        "Yazilim.Maliyet [MALİYET DEĞERİ],\n" +
                        "Yazilim.ZimmetDegeri [ZİMMET DEĞERİ],\n" +
                        "Yazilim.MaliyetDoviz [MALİYET DÖVİZ],\n" +
                        "Yazilim.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\n" +
                        "FROM Yazilim\n" +
                        "LEFT JOIN Tedarikci ON Yazilim.tID = Tedarikci.tID\n" +
                        "LEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\n" +
                        "LEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\n" +
                        "LEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\n" +
                        "LEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\n" +
                        "WHERE \n" +
                        "(Yazilim.isDeleted = 0) AND \n" +
                        "(\n" +
                        "SELECT (CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) \n" +
                        "FROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 2) AND (ZimmetHDetay.UrunID = Yazilim.yID) AND (ZimmetHKutuk.isDeleted = 0)\n" +
                        ")<1) ZimmetsizEnvanterAnalizi ORDER BY ZimmetsizEnvanterAnalizi.[Envanter ID] DESC\n";
                // The completed handler reads this only after DoWork has returned, since
                // BackgroundWorker raises RunWorkerCompleted afterwards.
                ds = Army.SQL().GetDataTable(Sorgu);
            }
            catch (Exception exc)
            {
                // With ds null the completed handler leaves the grid bound to whatever it showed
                // before. Export and print see no table and do nothing.
                ds = null;
                // The error text is shown from here, before the completed handler runs.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Mirrors BWZimmetliUrunler_RunWorkerCompleted except for the column set, so changes
        /// usually belong in both. Any exception in these steps lands in the empty catch, and the
        /// steps after it are skipped.
        /// </summary>
        private void BWZimmetsizUrunler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A failed query left ds null, and nothing is rebound. An empty result is bound
                // like any other, so the grid shows this report's columns with no rows. The
                // marquee is stopped after the try either way.
                if (ds != null)
                {
                    // The two reports have different columns: the assigned one adds six document
                    // and personnel columns and lacks Envanter ID. Clearing first drops the other
                    // report's columns so the view builds its columns from ds.
                    RaporGridView.Columns.Clear();
                    RaporGrid.DataSource = ds;
                    // Each run adds four group summaries, so without this clear a second run would
                    // show eight.
                    RaporGridView.GroupSummary.Clear();

                    // Group footers, which hold the column-bound group summaries below, are drawn
                    // only for expanded groups.
                    RaporGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
                    // Added without a column, this count is shown in the group row itself.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "ENVANTER CİNSİ");
                    // Passing the column places this second count in that column's group footer.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "ENVANTER CİNSİ", RaporGridView.Columns["ENVANTER CİNSİ"]);
                    // The n2 format gives two decimals with the culture's separators, so a group
                    // costing 1234.5 shows as "Toplam 1,234.50" under an English culture.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "MALİYET DEĞERİ", RaporGridView.Columns["MALİYET DEĞERİ"], "Toplam {0:n2}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "ZİMMET DEĞERİ", RaporGridView.Columns["ZİMMET DEĞERİ"], "Toplam {0:n2}");

                    // These are the view-wide footer totals, which appear because the designer
                    // turns on ShowFooter.
                    RaporGridView.Columns["ENVANTER CİNSİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    RaporGridView.Columns["ENVANTER CİNSİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // The {0:n} format uses the culture's default decimal digits, so totals,
                    // including the row count, may show decimals.
                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";


                    // Hidden columns stay in the view and can be dragged back from the
                    // customization window. The summaries defined on MALİYET DEĞERİ are still set,
                    // but its footer cells are not visible while it is hidden.
                    RaporGridView.Columns["AÇIKLAMA"].Visible = false;
                    RaporGridView.Columns["SERVİS TAG"].Visible = false;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].Visible = false;
                    RaporGridView.Columns["TEDARİKÇİ"].Visible = false;
                    RaporGridView.Columns["MALİYET DEĞERİ"].Visible = false;
                    RaporGridView.Columns["MALİYET DÖVİZ"].Visible = false;

                    // The loop runs after the hiding, so hidden columns also get Excel-style
                    // filter popups and incremental search and stay read-only.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in RaporGridView.Columns)
                    {
                        col.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
                        col.OptionsColumn.AllowIncrementalSearch = true;
                        col.OptionsColumn.AllowEdit = false;
                    }

                    // Runs last so widths are measured against the bound data with its date
                    // formats applied.
                    RaporGridView.BestFitColumns();
                }
            }
            catch (Exception)
            { }
            // Sits outside the try, so the marquee stops after a failed query or a failed setup
            // step too.
            progress.Stopped = true;
        }

        /// <summary>
        /// Like BWZimmetsizUrunler_DoWork, it runs off the UI thread and passes its result back
        /// only through ds.
        /// </summary>
        private void BWZimmetliUrunler_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // CROSS APPLY with TOP 1 ordered by zID descending attaches the newest non-deleted
                // document with EvrakCinsi = 1 for each item, giving its number, date, note and
                // the person's name, department and title. An item with no such document yields no
                // apply row and drops out. The outer filter needs the EvrakCinsi sum to exceed 0.
                // Here SUM has no CASE, so an item with no documents gives NULL, which fails ">0",
                // and it falls in the other report instead. An item whose values sum to 1 is
                // listed here, and one summing to 0 is listed in the unassigned report. Rows are
                // ordered by document number, newest first.
                Sorgu = "SELECT * FROM\n" +
                        "(SELECT \n" +
                        "'Cihaz/Envanteri' [ENVANTER CİNSİ],\n" +
                        "ZimmetDetayimiz.ZimmetEvrakNo [ZİMMET EVRAK NO],\n" +
                        "ZimmetDetayimiz.ZimmetEvrakTarihi [ZİMMET EVRAK TARİHİ],\n" +
                        "ZimmetDetayimiz.ZimmetAciklama [ZİMMET AÇIKLAMASI],\n" +
                        "ZimmetDetayimiz.PersonelAdSoyad [PERSONEL],\n" +
                        "ZimmetDetayimiz.PersonelDepartman [DEPARTMAN],\n" +
                        "ZimmetDetayimiz.PersonelGorev [GÖREV/ÜNVAN],\n" +
                        "Depolar.DepoAdi [DEPO ADI],\n" +
                        "CihazTur.ChzTur [CİHAZ/YAZILIM],\n" +
                        "CihazMarka.ChzMarka [MARKA/ADI],\n" +
                        "CihazModel.ChzModel [MODEL/SÜRÜM],\n" +
                        "Cihaz.ServisTag [SERVİS TAG],\n" +
                        "'' [LİSANS TÜRÜ],\n" +
                        "Cihaz.SeriNoIMEI [SERI/IMEI/LISANS], \n" +
                        "Cihaz.cAlimTarihi [ENVANTER GİRİŞ TARİHİ],\n" +
                        "Cihaz.Aciklama [AÇIKLAMA],\n" +
                        "Tedarikci.tFirmaUnvan [TEDARİKÇİ],\n" +
                        "Cihaz.Maliyet [MALİYET DEĞERİ],\n" +
                        "Cihaz.ZimmetDegeri [ZİMMET DEĞERİ],\n" +
                        "Cihaz.MaliyetDoviz [MALİYET DÖVİZ],\n" +
                        "Cihaz.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\n" +
                        "FROM Cihaz\n" +
                        "LEFT JOIN Tedarikci ON Cihaz.tID = Tedarikci.tID\n" +
                        "LEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\n" +
                        "LEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\n" +
                        "LEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\n" +
                        "LEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id\n" +
                        "cross apply \n" +
                        "(\n" +
                        "SELECT TOP 1\n" +
                        "ZimmetHKutuk.zID [ZimmetEvrakNo],\n" +
                        "ZimmetHDetay.UrunID,\n" +
                        "ZimmetHKutuk.EvrakDate [ZimmetEvrakTarihi],\n" +
                        "ZimmetHDetay.Aciklama [ZimmetAciklama],\n" +
                        "(Personel.Ad + ' ' + Personel.Soyad) [PersonelAdSoyad],\n" +
                        "Departman.DepAdi [PersonelDepartman],\n" +
                        "Personel.Gorev [PersonelGorev]\n" +
                        "FROM ZimmetHKutuk \n" +
                        "INNER JOIN ZimmetHDetay ON ZimmetHDetay.zID=ZimmetHKutuk.zID\n" +
                        "INNER JOIN Personel ON Personel.pID=ZimmetHKutuk.pID\n" +
                        "INNER JOIN Departman ON Departman.dID=Personel.dID \n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 1) \n" +
                        "AND(ZimmetHKutuk.isDeleted = 0) \n" +
                        "AND (ZimmetHKutuk.EvrakCinsi = 1)\n" +
                        "AND (ZimmetHDetay.UrunID=Cihaz.cID)\n" +
                        "ORDER BY ZimmetHKutuk.zID DESC\n" +
                        ") ZimmetDetayimiz\n" +
                        "WHERE \n" +
                        "(Cihaz.isDeleted = 0) AND \n" +
                        "(\n" +
                        "SELECT SUM(ZimmetHKutuk.EvrakCinsi) \n" +
                        "FROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 1) AND (ZimmetHDetay.UrunID = Cihaz.cID) AND (ZimmetHKutuk.isDeleted = 0)\n" +
                        ")>0\n" +
                        "UNION ALL\n" +
                        "SELECT \n" +
                        "'Yazılım/Envanteri' [ENVANTER CİNSİ],\n" +
                        "ZimmetDetayimiz.ZimmetEvrakNo [ZİMMET EVRAK NO],\n" +
                        "ZimmetDetayimiz.ZimmetEvrakTarihi [ZİMMET EVRAK TARİHİ],\n" +
                        "ZimmetDetayimiz.ZimmetAciklama [ZİMMET AÇIKLAMASI],\n" +
                        "ZimmetDetayimiz.PersonelAdSoyad [PERSONEL],\n" +
                        "ZimmetDetayimiz.PersonelDepartman [DEPARTMAN],\n" +
                        "ZimmetDetayimiz.PersonelGorev [GÖREV/ÜNVAN],\n" +
                        "Depolar.DepoAdi [DEPO ADI],\n" +
                        "YazilimUretici.yuFirmaUnvan [CİHAZ/YAZILIM],\n" +
                        "YazilimIsim.yiAdi [MARKA/ADI],\n" +
                        "YazilimSurum.ySurum [MODEL/SÜRÜM],\n" +
                        "'' [SERVİS TAG],\n" +
                        "Yazilim.LisTuru [LİSANS TÜRÜ],\n" +
                        "Yazilim.LisansNo [SERI/IMEI/LISANS], \n" +
                        "Yazilim.EnvanterGirisTarihi [ENVANTER GİRİŞ TARİHİ],\n" +
                        "Yazilim.Aciklama [AÇIKLAMA],\n" +
                        "Tedarikci.tFirmaUnvan [TEDARİKÇİ],\n" +
                        "Yazilim.Maliyet [MALİYET DEĞERİ],\n" +
                        "Yazilim.ZimmetDegeri [ZİMMET DEĞERİ],\n" +
                        "Yazilim.MaliyetDoviz [MALİYET DÖVİZ],\n" +
                        "Yazilim.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]\n" +
                        "FROM Yazilim\n" +
                        "LEFT JOIN Tedarikci ON Yazilim.tID = Tedarikci.tID\n" +
                        "LEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\n" +
                        "LEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\n" +
                        "LEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\n" +
                        "LEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id\n" +
                        "cross apply \n" +
                        "(\n" +
                        "SELECT TOP 1\n" +
                        "ZimmetHKutuk.zID [ZimmetEvrakNo],\n" +
                        "ZimmetHDetay.UrunID,\n" +
                        "ZimmetHKutuk.EvrakDate [ZimmetEvrakTarihi],\n" +
                        "ZimmetHDetay.Aciklama [ZimmetAciklama],\n" +
                        "(Personel.Ad + ' ' + Personel.Soyad) [PersonelAdSoyad],\n" +
                        "Departman.DepAdi [PersonelDepartman],\n" +
                        "Personel.Gorev [PersonelGorev]\n" +
                        "FROM ZimmetHKutuk \n" +
                        "INNER JOIN ZimmetHDetay ON ZimmetHDetay.zID=ZimmetHKutuk.zID\n" +
                        "INNER JOIN Personel ON Personel.pID=ZimmetHKutuk.pID\n" +
                        "INNER JOIN Departman ON Departman.dID=Personel.dID \n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 2) \n" +
                        "AND (ZimmetHKutuk.isDeleted = 0) \n" +
                        "AND (ZimmetHKutuk.EvrakCinsi = 1)\n" +
                        "AND (ZimmetHDetay.UrunID=Yazilim.yID)\n" +
                        "ORDER BY ZimmetHKutuk.zID DESC\n" +
                        ") ZimmetDetayimiz\n" +
                        "WHERE \n" +
                        "(Yazilim.isDeleted = 0) AND \n" +
                        "(\n" +
                        "SELECT SUM(ZimmetHKutuk.EvrakCinsi) \n" +
                        "FROM ZimmetHDetay RIGHT OUTER JOIN ZimmetHKutuk ON ZimmetHDetay.zID = ZimmetHKutuk.zID\n" +
                        "WHERE (ZimmetHDetay.UrunTipi = 2) AND (ZimmetHDetay.UrunID = Yazilim.yID) AND (ZimmetHKutuk.isDeleted = 0)\n" +
                        ")>0) ZimmetliEnvanterAnalizi ORDER BY ZimmetliEnvanterAnalizi.[ZİMMET EVRAK NO] DESC\n";
                // As in the other worker, ds is read only once RunWorkerCompleted fires on the UI
                // thread.
                ds = Army.SQL().GetDataTable(Sorgu);
            }
            catch (Exception exc)
            {
                // A failed query leaves the previous grid contents in place, but with ds null,
                // export and print do nothing.
                ds = null;
                MessageBox.Show(exc.Message);
            }

        }

        /// <summary>
        /// Differs from the unassigned handler only in the document date format and the three extra
        /// hidden columns.
        /// </summary>
        private void BWZimmetliUrunler_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (ds != null)
                {
                    // Drops the unassigned report's column set, including Envanter ID, so the view
                    // builds its 21 columns from this table.
                    RaporGridView.Columns.Clear();
                    RaporGrid.DataSource = ds;
                    RaporGridView.GroupSummary.Clear();

                    RaporGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
                    // In this custom format "/" stands for the culture's date separator, and day
                    // comes before month.
                    RaporGridView.Columns["ZİMMET EVRAK TARİHİ"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    RaporGridView.Columns["ZİMMET EVRAK TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
                    // Like the other report, the first count appears in the group row and the
                    // column-bound one in the group footer.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "ENVANTER CİNSİ");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "ENVANTER CİNSİ", RaporGridView.Columns["ENVANTER CİNSİ"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "MALİYET DEĞERİ", RaporGridView.Columns["MALİYET DEĞERİ"], "Toplam {0:n2}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "ZİMMET DEĞERİ", RaporGridView.Columns["ZİMMET DEĞERİ"], "Toplam {0:n2}");

                    RaporGridView.Columns["ENVANTER CİNSİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    RaporGridView.Columns["ENVANTER CİNSİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";


                    RaporGridView.Columns["AÇIKLAMA"].Visible = false;
                    // Beyond the columns the other report hides, the document note, department and
                    // title start hidden.
                    RaporGridView.Columns["ZİMMET AÇIKLAMASI"].Visible = false;
                    RaporGridView.Columns["DEPARTMAN"].Visible = false;
                    RaporGridView.Columns["GÖREV/ÜNVAN"].Visible = false;
                    RaporGridView.Columns["SERVİS TAG"].Visible = false;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].Visible = false;
                    RaporGridView.Columns["TEDARİKÇİ"].Visible = false;
                    RaporGridView.Columns["MALİYET DEĞERİ"].Visible = false;
                    RaporGridView.Columns["MALİYET DÖVİZ"].Visible = false;

                    // Hidden columns too get Excel-style filtering and incremental search and
                    // cannot be edited.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in RaporGridView.Columns)
                    {
                        col.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
                        col.OptionsColumn.AllowIncrementalSearch = true;
                        col.OptionsColumn.AllowEdit = false;
                    }
                    // Fitting after the formats are applied sizes the date columns to the text
                    // shown.
                    RaporGridView.BestFitColumns();
                }
            }
            catch (Exception)
            { }
            // Runs whether or not ds was null or a setup step threw.
            progress.Stopped = true;
        }

        private void _btnZimmetliEnvanter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // RunWorkerAsync returns immediately, so the button is enabled again before the query
            // finishes. Nothing starts while either report runs: RunWorkerAsync would throw on a
            // busy worker, and two reports would write ds at once.
            if (BWZimmetliUrunler.IsBusy || BWZimmetsizUrunler.IsBusy) return;
            _btnZimmetliEnvanter.Enabled = false;
            // Sets the caption before the query starts, so it names this report while the previous
            // rows are still on screen.
            RaporIcinGrup.Text = Bilgi + "(Zimmetli Envanter Analizi)";
            BWZimmetliUrunler.RunWorkerAsync();
            // Starting the marquee after RunWorkerAsync is still in time, because the completed
            // handler that stops it is raised on the UI thread and cannot run until this handler
            // returns.
            progress.Stopped = false;
            _btnZimmetliEnvanter.Enabled = true;
        }

        private void _btnZimmetsizEnvanter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checks both workers, not only its own, because both write the shared ds.
            if (BWZimmetliUrunler.IsBusy || BWZimmetsizUrunler.IsBusy) return;
            _btnZimmetsizEnvanter.Enabled = false;
            RaporIcinGrup.Text = Bilgi + "(Zimmetsiz Envanter Analizi)";
            BWZimmetsizUrunler.RunWorkerAsync();
            progress.Stopped = false;
            // Re-enabled at once, and the busy check above is what keeps a second click from
            // starting another run.
            _btnZimmetsizEnvanter.Enabled = true;
        }

        /// <summary>
        /// Exports the view as shown, but only when ds holds rows, so an empty report or one after
        /// a failed query exports nothing without a message.
        /// </summary>
        private void _btnExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (ds != null && ds.Rows.Count > 0)
                {
                    // The dialog is shared with the PDF export, so its filter and start folder are
                    // set again on every click.
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    // Clearing the name keeps the last saved file from being offered again.
                    KaydetDialog.FileName = "";
                    KaydetDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    KaydetDialog.FilterIndex = 1;
                    // Puts the process's current directory back after the dialog closes.
                    KaydetDialog.RestoreDirectory = true;

                    if (KaydetDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Runs only if the user confirms. Errors raised while writing the file go
                        // to the catch below and are shown as a message.
                        RaporGridView.ExportToXlsx(KaydetDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Opens the view's print preview when ds has rows. An empty table does nothing, and the
        /// exception a null ds raises is swallowed by the catch.
        /// </summary>
        private void _btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if(ds.Rows.Count>0)
                RaporGridView.ShowPrintPreview();
            }
            catch (Exception)
            { return; }
        }

        private void _btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the form. The workers are components of the form and are not stopped here.
            Close();
        }

        /// <summary>
        /// Follows _btnExceleAktar_ItemClick step for step, but with a PDF filter and ExportToPdf.
        /// </summary>
        private void _btnPdfOlarakKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The same guard: with no table, or an empty one, no dialog appears.
                if (ds != null && ds.Rows.Count > 0)
                {
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    KaydetDialog.FileName = "";
                    // Replaces the filter the Excel export may have left on the shared dialog.
                    KaydetDialog.Filter = "Pdf Dosyası (*.pdf)|*.pdf";
                    KaydetDialog.FilterIndex = 1;
                    KaydetDialog.RestoreDirectory = true;

                    if (KaydetDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file holds the view as it is shown at the moment of export.
                        RaporGridView.ExportToPdf(KaydetDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        
    }
}
