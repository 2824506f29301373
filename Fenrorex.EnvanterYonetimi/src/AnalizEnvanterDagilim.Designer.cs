namespace Fenrorex.EnvanterYonetimi
{
    partial class AnalizEnvanterDagilim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalizEnvanterDagilim));
            this.BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this._btnCihazDagilim = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnYazilimDagilim = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnPdfOlarakKaydet = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnExceleAktar = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnYazdir = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnKapat = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.progress = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._btnZimmetsizEnvanter = new DevExpress.XtraBars.BarLargeButtonItem();
            this._btnYazilimsizZimmetler = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Ikonlar = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.RaporIcinGrup = new DevExpress.XtraEditors.GroupControl();
            this.PivotAnaliz = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.BWYazilimDagilimAnalizi = new System.ComponentModel.BackgroundWorker();
            this.KaydetDialog = new System.Windows.Forms.SaveFileDialog();
            this.BWCihazDagilimAnalizi = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ikonlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaporIcinGrup)).BeginInit();
            this.RaporIcinGrup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PivotAnaliz)).BeginInit();
            this.SuspendLayout();
            // 
            // BarManager
            // 
            this.BarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.BarManager.DockControls.Add(this.barDockControlTop);
            this.BarManager.DockControls.Add(this.barDockControlBottom);
            this.BarManager.DockControls.Add(this.barDockControlLeft);
            this.BarManager.DockControls.Add(this.barDockControlRight);
            this.BarManager.Form = this;
            this.BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._btnYazilimDagilim,
            this._btnZimmetsizEnvanter,
            this.barEditItem1,
            this._btnKapat,
            this._btnExceleAktar,
            this._btnYazdir,
            this._btnYazilimsizZimmetler,
            this._btnPdfOlarakKaydet,
            this._btnCihazDagilim});
            this.BarManager.LargeImages = this.Ikonlar;
            this.BarManager.MaxItemId = 12;
            this.BarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemTextEdit1,
            this.progress});
            this.BarManager.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Raporlar";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._btnCihazDagilim),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this._btnYazilimDagilim, "Yazılım Dağılım Analizi", true),
            new DevExpress.XtraBars.LinkPersistInfo(this._btnPdfOlarakKaydet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._btnExceleAktar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._btnYazdir, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._btnKapat, true)});
            this.bar1.Text = "Raporlar";
            // 
            // _btnCihazDagilim
            // 
            this._btnCihazDagilim.Caption = "Cihaz Dağılım Analizi";
            this._btnCihazDagilim.Id = 11;
            this._btnCihazDagilim.LargeImageIndex = 0;
            this._btnCihazDagilim.Name = "_btnCihazDagilim";
            this._btnCihazDagilim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnCihazDagilim_ItemClick);
            // 
            // _btnYazilimDagilim
            // 
            this._btnYazilimDagilim.Caption = "Rapor 1";
            this._btnYazilimDagilim.Id = 0;
            this._btnYazilimDagilim.LargeImageIndex = 0;
            this._btnYazilimDagilim.Name = "_btnYazilimDagilim";
            this._btnYazilimDagilim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnYazilimDagilim_ItemClick);
            // 
            // _btnPdfOlarakKaydet
            // 
            this._btnPdfOlarakKaydet.Caption = "Pdf Olarak Kaydet";
            this._btnPdfOlarakKaydet.Id = 10;
            this._btnPdfOlarakKaydet.LargeImageIndex = 6;
            this._btnPdfOlarakKaydet.Name = "_btnPdfOlarakKaydet";
            this._btnPdfOlarakKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnPdfOlarakKaydet_ItemClick);
            // 
            // _btnExceleAktar
            // 
            this._btnExceleAktar.Caption = "Excel'e Aktar";
            this._btnExceleAktar.Id = 7;
            this._btnExceleAktar.LargeImageIndex = 3;
            this._btnExceleAktar.MinSize = new System.Drawing.Size(80, 0);
            this._btnExceleAktar.Name = "_btnExceleAktar";
            this._btnExceleAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnExceleAktar_ItemClick);
            // 
            // _btnYazdir
            // 
            this._btnYazdir.Caption = "Yazdır";
            this._btnYazdir.Id = 8;
            this._btnYazdir.LargeImageIndex = 4;
            this._btnYazdir.MinSize = new System.Drawing.Size(80, 0);
            this._btnYazdir.Name = "_btnYazdir";
            this._btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnYazdir_ItemClick);
            // 
            // _btnKapat
            // 
            this._btnKapat.Caption = "Kapat";
            this._btnKapat.Id = 6;
            this._btnKapat.LargeImageIndex = 5;
            this._btnKapat.MinSize = new System.Drawing.Size(80, 0);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._btnKapat_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Durum Çubuğu";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Durum Çubuğu";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.progress;
            this.barEditItem1.Id = 5;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 250;
            // 
            // progress
            // 
            this.progress.Name = "progress";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(944, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 539);
            this.barDockControlBottom.Size = new System.Drawing.Size(944, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 474);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(944, 65);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 474);
            // 
            // _btnZimmetsizEnvanter
            // 
            this._btnZimmetsizEnvanter.Caption = "Rapor 2";
            this._btnZimmetsizEnvanter.Id = 1;
            this._btnZimmetsizEnvanter.LargeImageIndex = 1;
            this._btnZimmetsizEnvanter.Name = "_btnZimmetsizEnvanter";
            // 
            // _btnYazilimsizZimmetler
            // 
            this._btnYazilimsizZimmetler.Caption = "barLargeButtonItem6";
            this._btnYazilimsizZimmetler.Id = 9;
            this._btnYazilimsizZimmetler.LargeImageIndex = 2;
            this._btnYazilimsizZimmetler.Name = "_btnYazilimsizZimmetler";
            // 
            // Ikonlar
            // 
            this.Ikonlar.ImageSize = new System.Drawing.Size(32, 32);
            this.Ikonlar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Ikonlar.ImageStream")));
            this.Ikonlar.Images.SetKeyName(0, "link.png");
            this.Ikonlar.Images.SetKeyName(1, "link_break.png");
            this.Ikonlar.Images.SetKeyName(2, "link_delete.png");
            this.Ikonlar.Images.SetKeyName(3, "export_excel.png");
            this.Ikonlar.Images.SetKeyName(4, "printer.png");
            this.Ikonlar.Images.SetKeyName(5, "cross.png");
            this.Ikonlar.Images.SetKeyName(6, "page_white_acrobat.png");
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // RaporIcinGrup
            // 
            this.RaporIcinGrup.Controls.Add(this.PivotAnaliz);
            this.RaporIcinGrup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RaporIcinGrup.Location = new System.Drawing.Point(0, 65);
            this.RaporIcinGrup.Name = "RaporIcinGrup";
            this.RaporIcinGrup.Size = new System.Drawing.Size(944, 474);
            this.RaporIcinGrup.TabIndex = 4;
            // 
            // PivotAnaliz
            // 
            this.PivotAnaliz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PivotAnaliz.Location = new System.Drawing.Point(2, 21);
            this.PivotAnaliz.Name = "PivotAnaliz";
            this.PivotAnaliz.OptionsFilterPopup.ShowToolbar = false;
            this.PivotAnaliz.Size = new System.Drawing.Size(940, 451);
            this.PivotAnaliz.TabIndex = 0;
            // 
            // BWYazilimDagilimAnalizi
            // 
            this.BWYazilimDagilimAnalizi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWYazilimDagilimAnalizi_DoWork);
            this.BWYazilimDagilimAnalizi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWYazilimDagilimAnalizi_RunWorkerCompleted);
            // 
            // KaydetDialog
            // 
            this.KaydetDialog.ShowHelp = true;
            this.KaydetDialog.SupportMultiDottedExtensions = true;
            // 
            // BWCihazDagilimAnalizi
            // 
            this.BWCihazDagilimAnalizi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BWCihazDagilimAnalizi_DoWork);
            this.BWCihazDagilimAnalizi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BWCihazDagilimAnalizi_RunWorkerCompleted);
            // 
            // AnalizEnvanterDagilim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 562);
            this.Controls.Add(this.RaporIcinGrup);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AnalizEnvanterDagilim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Envanter Dağılım Analizi";
            this.Load += new System.EventHandler(this.AnalizEnvanterDagilim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ikonlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaporIcinGrup)).EndInit();
            this.RaporIcinGrup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PivotAnaliz)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager BarManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl RaporIcinGrup;
        private DevExpress.XtraBars.BarLargeButtonItem _btnYazilimDagilim;
        private DevExpress.XtraBars.BarLargeButtonItem _btnZimmetsizEnvanter;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar progress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        internal System.ComponentModel.BackgroundWorker BWYazilimDagilimAnalizi;
        private DevExpress.Utils.ImageCollection Ikonlar;
        private DevExpress.XtraBars.BarLargeButtonItem _btnKapat;
        private DevExpress.XtraBars.BarLargeButtonItem _btnExceleAktar;
        private DevExpress.XtraBars.BarLargeButtonItem _btnYazdir;
        private System.Windows.Forms.SaveFileDialog KaydetDialog;
        private DevExpress.XtraBars.BarLargeButtonItem _btnYazilimsizZimmetler;
        private DevExpress.XtraBars.BarLargeButtonItem _btnPdfOlarakKaydet;
        private DevExpress.XtraPivotGrid.PivotGridControl PivotAnaliz;
        private DevExpress.XtraBars.BarLargeButtonItem _btnCihazDagilim;
        internal System.ComponentModel.BackgroundWorker BWCihazDagilimAnalizi;
    }
}
