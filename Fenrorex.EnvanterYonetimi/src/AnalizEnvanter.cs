/*
 * Shows two inventory reports, software licences and hardware devices, in one DevExpress grid
 * chosen from toolbar buttons. A button click starts one of two BackgroundWorkers whose DoWork
 * runs a fixed SQL query into the shared ds field. The matching RunWorkerCompleted handler rebinds
 * the grid to ds, formats dates, adds group and footer summaries and hides some columns. A marquee
 * bar in the status bar runs from the click until that handler ends. Excel, PDF and print commands
 * read from RaporGridView but are gated on ds, which is the only state the query, display and
 * export handlers share.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Data;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class AnalizEnvanter : XtraForm
    {
        /// <summary>
        /// Prefix for the group caption while a report is shown; each report button appends its own
        /// name in parentheses, and the trailing space keeps the two apart, as in
        /// "...düzenleyebilirsiniz. (Yazılım Envanter Analizi)".
        /// </summary>
        public static string Bilgi = "Filtreleri kullanarak çok boyutlu analiz için raporu düzenleyebilirsiniz. ";
        /// <summary>
        /// This form's last report table. It stays null until a report query first succeeds, and
        /// is null again after one fails.
        /// </summary>
        public System.Data.DataTable ds;

        public AnalizEnvanter()
        {
            // InitializeComponent creates the bars, grid, dialog and both workers and attaches the
            // handlers in this class, so it has to run before any of them can fire.
            InitializeComponent();
        }

        private void AnalizEnvanter_Load(object sender, EventArgs e)
        {
            // The designer caption is replaced at load with a prompt to pick an analysis; a report
            // click later overwrites it with Bilgi plus the report name.
            RaporIcinGrup.Text = "Üst Menüden Analiz Seçin..";

            // The marquee starts stopped and only animates between a report click, which clears
            // Stopped, and the worker's completion handler, which sets it again.
            progress.MarqueeAnimationSpeed = 25;
            progress.Stopped = true;

            // Opens the grid's column customization window at load, where columns hidden by the
            // report setup can be brought back; with the designer layout, grid at (2, 21) sized
            // 940 by 451, the window goes to (932, 422).
            RaporGridView.ShowCustomization();
            RaporGridView.CustomizationForm.Location = new System.Drawing.Point(RaporGrid.Location.X + RaporGrid.Width - 10, RaporGrid.Location.Y + RaporGrid.Height - 50);

            try
            {
                // ds is still null when the form opens, and the exception is swallowed.
                ds.Rows.Clear();
            }
            catch (Exception)
            {
            }



        }


        /// <summary>
        /// Runs off the UI thread once BWRaporYazilim starts; it only fills ds, leaving column and
        /// summary setup to BWRaporYazilim_RunWorkerCompleted.
        /// </summary>
        private void BWRaporYazilim_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // One row per record, so two licences with equal values are both counted and
                // summed. LEFT JOINs keep items whose lookup
                // row is missing; those cells come back empty. Soft-deleted rows are excluded.
                string strsql = "SELECT"
                    + "\nTedarikci.tFirmaUnvan [TEDARİKÇİ],"
                    + "\nDepolar.DepoAdi [DEPO ADI],"
                    + "\nYazilimUretici.yuFirmaUnvan [ÜRETİCİ],"
                    + "\nYazilimIsim.yiAdi [YAZILIM],"
                    + "\nYazilimSurum.ySurum [SÜRÜM],"
                    + "\nYazilim.LisTuru [LİSANS TÜRÜ], "
                    + "\nYazilim.LisansNo [LİSANS/SERİ NO],"
                    + "\nYazilim.Aciklama [AÇIKLAMA],"
                    + "\nYazilim.EnvanterGirisTarihi [ENVANTER GİRİŞ TARİHİ], "
                    + "\nYazilim.LisBasTarih [LİSANS BAŞ.TARİHİ],"
                    + "\nYazilim.LisBitTarih [LİSANS BİT.TARİHİ],"
                    + "\nYazilim.Maliyet [MALİYET DEĞERİ],"
                    + "\nYazilim.ZimmetDegeri [ZİMMET DEĞERİ],"
                    + "\nYazilim.MaliyetDoviz [MALİYET DÖVİZ],"
                    + "\nYazilim.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]"
                    + "\nFROM Yazilim"
                    + "\nLEFT JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID"
                    + "\nLEFT JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID"
                    + "\nLEFT JOIN Depolar ON Yazilim.DepoId = Depolar.id"
                    + "\nLEFT JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID"
                    + "\nLEFT JOIN Tedarikci ON Yazilim.tID = Tedarikci.tID"
                    + "\nWHERE (Yazilim.isDeleted = 0)\n";

                // Runs on the worker thread. If the query throws, ds is emptied and the error is
                // shown, so no earlier report is shown or exported as this one.
                ds = Army.SQL().GetDataTable(strsql);


            }
            catch (Exception ex)
            {
                ds = null;
                System.Windows.Forms.MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Columns are looked up by the SQL aliases in BWRaporYazilim_DoWork, so renaming an alias
        /// there means renaming it here; an absent alias makes Columns[...] yield null, the next
        /// member access throws, and the empty catch ends the setup part-way.
        /// </summary>
        private void BWRaporYazilim_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

                // A failed query left ds null, and nothing is rebound. An empty result is bound
                // like any other, so the grid shows this report's columns with no rows.
                if (ds != null)
                {
                    // Clearing columns first lets the grid build columns for the new table's
                    // fields when DataSource is assigned; the Columns lookups below depend on
                    // those columns existing.
                    RaporGridView.Columns.Clear();
                    RaporGrid.DataSource = ds;
                    // Group summaries from the previous report refer to its columns, so they are
                    // dropped before this report's set is added.
                    RaporGridView.GroupSummary.Clear();

                    RaporGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                    // Display formatting only changes how values are shown; grouping, filtering
                    // and the Min summary still work on the underlying DateTime.
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatType = FormatType.DateTime;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";

                    RaporGridView.Columns["LİSANS BAŞ.TARİHİ"].DisplayFormat.FormatType = FormatType.DateTime;
                    RaporGridView.Columns["LİSANS BAŞ.TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";

                    RaporGridView.Columns["LİSANS BİT.TARİHİ"].DisplayFormat.FormatType = FormatType.DateTime;
                    RaporGridView.Columns["LİSANS BİT.TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";

                    // Two counts over DEPO ADI: the one without a column is drawn in the group
                    // row, the one bound to the DEPO ADI column in the group footer under it.
                    // Count tallies the group's rows, so for a group of 5 licences each Count item
                    // reads 5.
                    RaporGridView.GroupSummary.Add(SummaryItemType.Count, "DEPO ADI");
                    RaporGridView.GroupSummary.Add(SummaryItemType.Count, "DEPO ADI", RaporGridView.Columns["DEPO ADI"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "ÜRETİCİ", RaporGridView.Columns["ÜRETİCİ"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "YAZILIM", RaporGridView.Columns["YAZILIM"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "SÜRÜM", RaporGridView.Columns["SÜRÜM"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "LİSANS TÜRÜ", RaporGridView.Columns["LİSANS TÜRÜ"]);
                    // Min gives the earliest entry date in the group, shown after "İlk"; the Sum
                    // items use n2, so a group total of 1234.5 shows as "Toplam 1,234.50" under an
                    // en-US culture, with separators following the current culture.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Min, "ENVANTER GİRİŞ TARİHİ", RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"], "İlk {0:dd/MM/yyyy}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "MALİYET DEĞERİ", RaporGridView.Columns["MALİYET DEĞERİ"], "Toplam {0:n2}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "ZİMMET DEĞERİ", RaporGridView.Columns["ZİMMET DEĞERİ"], "Toplam {0:n2}");

                    // Column SummaryItem settings fill the view footer, switched on by ShowFooter
                    // in the designer, with totals over all rows; "{0:n}" uses the culture's
                    // default number of decimals.
                    RaporGridView.Columns["DEPO ADI"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    RaporGridView.Columns["DEPO ADI"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    // Hidden columns stay in the view's Columns collection, so the loop below
                    // still configures them and the customization window can show them again.
                    RaporGridView.Columns["AÇIKLAMA"].Visible = false;
                    RaporGridView.Columns["LİSANS BAŞ.TARİHİ"].Visible = false;
                    RaporGridView.Columns["LİSANS BİT.TARİHİ"].Visible = false;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].Visible = false;
                    RaporGridView.Columns["ZİMMET DEĞERİ DÖVİZ"].Visible = false;

                    // CheckedList turns each column's filter dropdown into a list of checkable
                    // values; AllowEdit false makes cells read-only while incremental search stays
                    // available.
                    foreach (GridColumn column in RaporGridView.Columns)
                    {
                        column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                        column.OptionsColumn.AllowIncrementalSearch = true;
                        column.OptionsColumn.AllowEdit = false;
                    }

                    // Sizing runs last so widths reflect the date formats and hidden columns set
                    // above.
                    RaporGridView.BestFitColumns();

                }
            }
            catch (Exception)
            {


            }
            // Placed outside the try, so the marquee stops after a failed query, a missing column
            // or a successful bind alike.
            progress.Stopped = true;
        }

        /// <summary>
        /// Same flow as BWRaporYazilim_DoWork with a device query, but DISTINCT collapses rows
        /// equal in every selected column: two devices sharing supplier, depot, group, brand,
        /// model, service tag, serial, description, entry date and all value columns come back as
        /// one row, so counts read 1 and the cost is summed once.
        /// </summary>
        private void BWRaporDonanim_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string strsql = "SELECT DISTINCT" + 

            "\nTedarikci.tFirmaUnvan [TEDARİKÇİ]," +
            "\nDepolar.DepoAdi [DEPO ADI]," +
            "\nCihazTur.ChzTur [GRUP]," +
            "\nCihazMarka.ChzMarka [MARKA]," +
            "\nCihazModel.ChzModel [MODEL]," +
            "\nCihaz.ServisTag [SERVİS TAG], " +
            "\nCihaz.SeriNoIMEI [SERİ NO/IMEI]," +
            "\nCihaz.Aciklama [AÇIKLAMA]," +
            "\nCihaz.cAlimTarihi [ENVANTER GİRİŞ TARİHİ]," +
            "\nCihaz.Maliyet [MALİYET DEĞERİ]," +
            "\nCihaz.ZimmetDegeri [ZİMMET DEĞERİ]," +
            "\nCihaz.MaliyetDoviz [MALİYET DÖVİZ]," +
            "\nCihaz.ZimmetDegeriDoviz [ZİMMET DEĞERİ DÖVİZ]" +
            "\nFROM Cihaz" +
            "\nLEFT JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID" +
            "\nLEFT JOIN Tedarikci ON Cihaz.tID = Tedarikci.tID" +
            "\nLEFT JOIN Depolar ON Cihaz.DepoId = Depolar.id" +
            "\nLEFT JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID" +
            "\nLEFT JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID" +
            "\nWHERE (Cihaz.isDeleted = 0)\n";

                // When the query throws, the catch sets ds to null, so the completion handler
                // rebinds nothing and the export commands stay blocked.
                ds = Army.SQL().GetDataTable(strsql);


            }
            catch (Exception ex)
            {
                ds = null;
                System.Windows.Forms.MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void BWRaporDonanim_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The same rules apply as in BWRaporYazilim_RunWorkerCompleted: a null ds rebinds
                // nothing, a missing alias ends the setup silently, and an empty result is bound.
                if (ds != null)
                {
                    RaporGridView.Columns.Clear();
                    RaporGrid.DataSource = ds;
                    RaporGridView.GroupSummary.Clear();
                    RaporGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                    // Only the entry date needs formatting here; the device query has no licence
                    // date columns, so the hidden-column list below is shorter than in the
                    // software report.
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatType = FormatType.DateTime;
                    RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"].DisplayFormat.FormatString = "{0:dd/MM/yyyy}";

                    RaporGridView.GroupSummary.Add(SummaryItemType.Count, "DEPO ADI");
                    RaporGridView.GroupSummary.Add(SummaryItemType.Count, "DEPO ADI", RaporGridView.Columns["DEPO ADI"]);
                    // The summaries mirror the software report, with GRUP, MARKA, MODEL and SERVİS
                    // TAG in place of the software name, version and licence type columns.
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "GRUP", RaporGridView.Columns["GRUP"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "MARKA", RaporGridView.Columns["MARKA"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "MODEL", RaporGridView.Columns["MODEL"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "SERVİS TAG", RaporGridView.Columns["SERVİS TAG"]);
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Min, "ENVANTER GİRİŞ TARİHİ", RaporGridView.Columns["ENVANTER GİRİŞ TARİHİ"], "İlk {0:dd/MM/yyyy}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "MALİYET DEĞERİ", RaporGridView.Columns["MALİYET DEĞERİ"], "Toplam {0:n2}");
                    RaporGridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "ZİMMET DEĞERİ", RaporGridView.Columns["ZİMMET DEĞERİ"], "Toplam {0:n2}");

                    RaporGridView.Columns["DEPO ADI"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    RaporGridView.Columns["DEPO ADI"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["MALİYET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].SummaryItem.DisplayFormat = "Toplam = {0:n}";

                    RaporGridView.Columns["AÇIKLAMA"].Visible = false;
                    RaporGridView.Columns["ZİMMET DEĞERİ"].Visible = false;
                    RaporGridView.Columns["ZİMMET DEĞERİ DÖVİZ"].Visible = false;

                    foreach (GridColumn column in RaporGridView.Columns)
                    {
                        column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                        column.OptionsColumn.AllowIncrementalSearch = true;
                        column.OptionsColumn.AllowEdit = false;
                    }

                    RaporGridView.BestFitColumns();

                }
            }
            catch (Exception)
            {


            }
            progress.Stopped = true;
        }

        private void _btnDonanimEnvanteri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both reports write ds, so nothing starts while either of them runs.
            if (BWRaporDonanim.IsBusy || BWRaporYazilim.IsBusy) return;
            // The button is re-enabled within this same handler; it is the IsBusy guard above, not
            // the disabled state, that keeps a second report from starting.
            _btnDonanimEnvanteri.Enabled = false;
            RaporIcinGrup.Text = Bilgi + "(Donanım Envanter Analizi)";
            if (!BWRaporDonanim.IsBusy)
                BWRaporDonanim.RunWorkerAsync();
            // The marquee starts only after RunWorkerAsync returns;
            // BWRaporDonanim_RunWorkerCompleted stops it again.
            progress.Stopped = false;
            _btnDonanimEnvanteri.Enabled = true;
        }

        private void _btnYazilimEnvanteri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors _btnDonanimEnvanteri_ItemClick for the software report, with the same guard
            // on both workers.
            if (BWRaporDonanim.IsBusy || BWRaporYazilim.IsBusy) return;
            _btnYazilimEnvanteri.Enabled = false;
            RaporIcinGrup.Text = Bilgi + "(Yazılım Envanter Analizi)";
            if (!BWRaporYazilim.IsBusy)
                BWRaporYazilim.RunWorkerAsync();
            progress.Stopped = false;
            _btnYazilimEnvanteri.Enabled = true;
        }

        private void _btnExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This checks ds, not the grid, so an empty or failed last result blocks export.
                if (ds != null && ds.Rows.Count > 0)
                {
                    // KaydetDialog is shared with the PDF export, so the folder, file name and
                    // filter are reset on every use; FilterIndex is 1-based and picks the only
                    // filter, and RestoreDirectory puts the current directory back after the
                    // dialog closes.
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    KaydetDialog.FileName = "";
                    KaydetDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    KaydetDialog.FilterIndex = 1;
                    KaydetDialog.RestoreDirectory = true;

                    if (KaydetDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Exports the view, not ds, so the file follows the grid's current layout,
                        // such as grouping and filters.
                        RaporGridView.ExportToXlsx(KaydetDialog.FileName);
                    }

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void _btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The preview opens only when the last result has rows; any exception here is
                // swallowed, and the click then shows nothing.
                if (ds.Rows.Count > 0)
                    RaporGridView.ShowPrintPreview();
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
        /// Same steps as the Excel export with a PDF filter: ds decides whether the dialog opens,
        /// and the file is written from RaporGridView.
        /// </summary>
        private void _btnPdfOlarakKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (ds != null && ds.Rows.Count > 0)
                {
                    KaydetDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    KaydetDialog.FileName = "";
                    KaydetDialog.Filter = "Pdf Dosyası (*.pdf)|*.pdf";
                    KaydetDialog.FilterIndex = 1;
                    KaydetDialog.RestoreDirectory = true;

                    if (KaydetDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RaporGridView.ExportToPdf(KaydetDialog.FileName);
                    }

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Hata Mesajı:\n" + ex.Message, "Hata Oluştu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
