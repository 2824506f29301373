namespace Fenrorex.EnvanterYonetimi
{
    partial class FormYazilim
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormYazilim));
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this._txtLisansNoString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this._txtUreticiFirmaInt = new DevExpress.XtraEditors.TextEdit();
            this._txtUreticiFirmaString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecUretici = new DevExpress.XtraEditors.SimpleButton();
            this._txtSurumInt = new DevExpress.XtraEditors.TextEdit();
            this._txtSurumString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecSurum = new DevExpress.XtraEditors.SimpleButton();
            this._txtYazilimAdiInt = new DevExpress.XtraEditors.TextEdit();
            this._txtYazilimMarkaString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecYazilim = new DevExpress.XtraEditors.SimpleButton();
            this._txtTedarikciFirmaInt = new DevExpress.XtraEditors.TextEdit();
            this._txtTedarikciFirmaString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecTedarikci = new DevExpress.XtraEditors.SimpleButton();
            this._txtAciklamaString = new DevExpress.XtraEditors.MemoEdit();
            this._txtZimmetDegeriMoney = new DevExpress.XtraEditors.TextEdit();
            this._txtMaliyetFiyatiMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this._txtDepoInt = new DevExpress.XtraEditors.TextEdit();
            this._txtDepoString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecDepo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnOnizleme = new DevExpress.XtraEditors.SimpleButton();
            this._btnDizayn = new DevExpress.XtraEditors.SimpleButton();
            this._btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this._btnYazilimlarListesi = new DevExpress.XtraEditors.SimpleButton();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._cbLisansTuru = new DevExpress.XtraEditors.ComboBoxEdit();
            this._dtEnvanterGirisTarihi = new DevExpress.XtraEditors.DateEdit();
            this._dtLisansBaslangic = new DevExpress.XtraEditors.DateEdit();
            this._dtLisansBitis = new DevExpress.XtraEditors.DateEdit();
            this._txtMaliyetDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this._txtZimmetDegeriDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLisansNoString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUreticiFirmaInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUreticiFirmaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSurumInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSurumString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimMarkaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetFiyatiMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbLisansTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtEnvanterGirisTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtEnvanterGirisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBaslangic.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBitis.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriDoviz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(20, 225);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 20);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "Açıklama";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(20, 148);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(107, 20);
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "Tedarikci Firma";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(445, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(161, 20);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "Lisans Başlangıç Tarihi";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(20, 177);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 20);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "Lisans Türü";
            // 
            // _txtLisansNoString
            // 
            this._txtLisansNoString.EnterMoveNextControl = true;
            this._txtLisansNoString.Location = new System.Drawing.Point(610, 14);
            this._txtLisansNoString.Name = "_txtLisansNoString";
            this._txtLisansNoString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtLisansNoString.Properties.Appearance.Options.UseFont = true;
            this._txtLisansNoString.Size = new System.Drawing.Size(210, 26);
            this._txtLisansNoString.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(445, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 20);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Lisans/Seri No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 20);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Yazılım Sürüm";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 20);
            this.labelControl2.TabIndex = 25;
            this.labelControl2.Text = "Yazılım Marka";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 20);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Yazılım Üretici Firma";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(445, 115);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(122, 20);
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Text = "Lisans Bitiş Tarihi";
            // 
            // _txtUreticiFirmaInt
            // 
            this._txtUreticiFirmaInt.Location = new System.Drawing.Point(149, 14);
            this._txtUreticiFirmaInt.Name = "_txtUreticiFirmaInt";
            this._txtUreticiFirmaInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtUreticiFirmaInt.Properties.Appearance.Options.UseFont = true;
            this._txtUreticiFirmaInt.Size = new System.Drawing.Size(26, 26);
            this._txtUreticiFirmaInt.TabIndex = 2;
            this._txtUreticiFirmaInt.Visible = false;
            // 
            // _txtUreticiFirmaString
            // 
            this._txtUreticiFirmaString.Enabled = false;
            this._txtUreticiFirmaString.EnterMoveNextControl = true;
            this._txtUreticiFirmaString.Location = new System.Drawing.Point(181, 14);
            this._txtUreticiFirmaString.Name = "_txtUreticiFirmaString";
            this._txtUreticiFirmaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtUreticiFirmaString.Properties.Appearance.Options.UseFont = true;
            this._txtUreticiFirmaString.Size = new System.Drawing.Size(217, 26);
            this._txtUreticiFirmaString.TabIndex = 0;
            // 
            // _btnSecUretici
            // 
            this._btnSecUretici.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecUretici.Appearance.Options.UseFont = true;
            this._btnSecUretici.Location = new System.Drawing.Point(404, 14);
            this._btnSecUretici.Name = "_btnSecUretici";
            this._btnSecUretici.Size = new System.Drawing.Size(27, 26);
            this._btnSecUretici.TabIndex = 1;
            this._btnSecUretici.TabStop = false;
            this._btnSecUretici.Text = "...";
            this._btnSecUretici.Click += new System.EventHandler(this._btnSecUretici_Click);
            // 
            // _txtSurumInt
            // 
            this._txtSurumInt.Location = new System.Drawing.Point(149, 77);
            this._txtSurumInt.Name = "_txtSurumInt";
            this._txtSurumInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSurumInt.Properties.Appearance.Options.UseFont = true;
            this._txtSurumInt.Size = new System.Drawing.Size(26, 26);
            this._txtSurumInt.TabIndex = 8;
            this._txtSurumInt.Visible = false;
            // 
            // _txtSurumString
            // 
            this._txtSurumString.Enabled = false;
            this._txtSurumString.EnterMoveNextControl = true;
            this._txtSurumString.Location = new System.Drawing.Point(181, 78);
            this._txtSurumString.Name = "_txtSurumString";
            this._txtSurumString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSurumString.Properties.Appearance.Options.UseFont = true;
            this._txtSurumString.Size = new System.Drawing.Size(217, 26);
            this._txtSurumString.TabIndex = 2;
            // 
            // _btnSecSurum
            // 
            this._btnSecSurum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecSurum.Appearance.Options.UseFont = true;
            this._btnSecSurum.Location = new System.Drawing.Point(404, 77);
            this._btnSecSurum.Name = "_btnSecSurum";
            this._btnSecSurum.Size = new System.Drawing.Size(27, 26);
            this._btnSecSurum.TabIndex = 7;
            this._btnSecSurum.TabStop = false;
            this._btnSecSurum.Text = "...";
            this._btnSecSurum.Click += new System.EventHandler(this._btnSecSurum_Click);
            // 
            // _txtYazilimAdiInt
            // 
            this._txtYazilimAdiInt.Location = new System.Drawing.Point(149, 43);
            this._txtYazilimAdiInt.Name = "_txtYazilimAdiInt";
            this._txtYazilimAdiInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtYazilimAdiInt.Properties.Appearance.Options.UseFont = true;
            this._txtYazilimAdiInt.Size = new System.Drawing.Size(26, 26);
            this._txtYazilimAdiInt.TabIndex = 5;
            this._txtYazilimAdiInt.Visible = false;
            // 
            // _txtYazilimMarkaString
            // 
            this._txtYazilimMarkaString.Enabled = false;
            this._txtYazilimMarkaString.EnterMoveNextControl = true;
            this._txtYazilimMarkaString.Location = new System.Drawing.Point(181, 46);
            this._txtYazilimMarkaString.Name = "_txtYazilimMarkaString";
            this._txtYazilimMarkaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtYazilimMarkaString.Properties.Appearance.Options.UseFont = true;
            this._txtYazilimMarkaString.Size = new System.Drawing.Size(217, 26);
            this._txtYazilimMarkaString.TabIndex = 1;
            // 
            // _btnSecYazilim
            // 
            this._btnSecYazilim.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecYazilim.Appearance.Options.UseFont = true;
            this._btnSecYazilim.Location = new System.Drawing.Point(404, 46);
            this._btnSecYazilim.Name = "_btnSecYazilim";
            this._btnSecYazilim.Size = new System.Drawing.Size(27, 26);
            this._btnSecYazilim.TabIndex = 4;
            this._btnSecYazilim.TabStop = false;
            this._btnSecYazilim.Text = "...";
            this._btnSecYazilim.Click += new System.EventHandler(this._btnSecYazilim_Click);
            // 
            // _txtTedarikciFirmaInt
            // 
            this._txtTedarikciFirmaInt.Location = new System.Drawing.Point(149, 142);
            this._txtTedarikciFirmaInt.Name = "_txtTedarikciFirmaInt";
            this._txtTedarikciFirmaInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtTedarikciFirmaInt.Properties.Appearance.Options.UseFont = true;
            this._txtTedarikciFirmaInt.Size = new System.Drawing.Size(26, 26);
            this._txtTedarikciFirmaInt.TabIndex = 18;
            this._txtTedarikciFirmaInt.Visible = false;
            // 
            // _txtTedarikciFirmaString
            // 
            this._txtTedarikciFirmaString.Enabled = false;
            this._txtTedarikciFirmaString.EnterMoveNextControl = true;
            this._txtTedarikciFirmaString.Location = new System.Drawing.Point(181, 142);
            this._txtTedarikciFirmaString.Name = "_txtTedarikciFirmaString";
            this._txtTedarikciFirmaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtTedarikciFirmaString.Properties.Appearance.Options.UseFont = true;
            this._txtTedarikciFirmaString.Size = new System.Drawing.Size(217, 26);
            this._txtTedarikciFirmaString.TabIndex = 4;
            // 
            // _btnSecTedarikci
            // 
            this._btnSecTedarikci.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecTedarikci.Appearance.Options.UseFont = true;
            this._btnSecTedarikci.Location = new System.Drawing.Point(404, 141);
            this._btnSecTedarikci.Name = "_btnSecTedarikci";
            this._btnSecTedarikci.Size = new System.Drawing.Size(27, 26);
            this._btnSecTedarikci.TabIndex = 17;
            this._btnSecTedarikci.TabStop = false;
            this._btnSecTedarikci.Text = "...";
            this._btnSecTedarikci.Click += new System.EventHandler(this._btnSecTedarikci_Click);
            // 
            // _txtAciklamaString
            // 
            this._txtAciklamaString.Location = new System.Drawing.Point(181, 226);
            this._txtAciklamaString.Name = "_txtAciklamaString";
            this._txtAciklamaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAciklamaString.Properties.Appearance.Options.UseFont = true;
            this._txtAciklamaString.Size = new System.Drawing.Size(637, 89);
            this._txtAciklamaString.TabIndex = 14;
            // 
            // _txtZimmetDegeriMoney
            // 
            this._txtZimmetDegeriMoney.EnterMoveNextControl = true;
            this._txtZimmetDegeriMoney.Location = new System.Drawing.Point(610, 174);
            this._txtZimmetDegeriMoney.Name = "_txtZimmetDegeriMoney";
            this._txtZimmetDegeriMoney.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtZimmetDegeriMoney.Properties.Appearance.Options.UseFont = true;
            this._txtZimmetDegeriMoney.Properties.Mask.EditMask = "n2";
            this._txtZimmetDegeriMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._txtZimmetDegeriMoney.Size = new System.Drawing.Size(150, 26);
            this._txtZimmetDegeriMoney.TabIndex = 12;
            // 
            // _txtMaliyetFiyatiMoney
            // 
            this._txtMaliyetFiyatiMoney.EnterMoveNextControl = true;
            this._txtMaliyetFiyatiMoney.Location = new System.Drawing.Point(610, 142);
            this._txtMaliyetFiyatiMoney.Name = "_txtMaliyetFiyatiMoney";
            this._txtMaliyetFiyatiMoney.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtMaliyetFiyatiMoney.Properties.Appearance.Options.UseFont = true;
            this._txtMaliyetFiyatiMoney.Properties.Mask.EditMask = "n2";
            this._txtMaliyetFiyatiMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._txtMaliyetFiyatiMoney.Size = new System.Drawing.Size(150, 26);
            this._txtMaliyetFiyatiMoney.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(445, 180);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 20);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = "Zimmet Değeri";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(445, 148);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 20);
            this.labelControl6.TabIndex = 41;
            this.labelControl6.Text = "Maliyet Fiyatı";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.AutoEllipsis = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(445, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(159, 26);
            this.labelControl13.TabIndex = 44;
            this.labelControl13.Text = "Envanter Giriş Tarihi ";
            // 
            // _txtDepoInt
            // 
            this._txtDepoInt.Location = new System.Drawing.Point(149, 109);
            this._txtDepoInt.Name = "_txtDepoInt";
            this._txtDepoInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepoInt.Properties.Appearance.Options.UseFont = true;
            this._txtDepoInt.Size = new System.Drawing.Size(26, 26);
            this._txtDepoInt.TabIndex = 47;
            this._txtDepoInt.Visible = false;
            // 
            // _txtDepoString
            // 
            this._txtDepoString.Enabled = false;
            this._txtDepoString.EnterMoveNextControl = true;
            this._txtDepoString.Location = new System.Drawing.Point(181, 110);
            this._txtDepoString.Name = "_txtDepoString";
            this._txtDepoString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepoString.Properties.Appearance.Options.UseFont = true;
            this._txtDepoString.Size = new System.Drawing.Size(217, 26);
            this._txtDepoString.TabIndex = 3;
            // 
            // _btnSecDepo
            // 
            this._btnSecDepo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecDepo.Appearance.Options.UseFont = true;
            this._btnSecDepo.Location = new System.Drawing.Point(404, 109);
            this._btnSecDepo.Name = "_btnSecDepo";
            this._btnSecDepo.Size = new System.Drawing.Size(27, 26);
            this._btnSecDepo.TabIndex = 46;
            this._btnSecDepo.TabStop = false;
            this._btnSecDepo.Text = "...";
            this._btnSecDepo.Click += new System.EventHandler(this._btnSecDepo_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(20, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 20);
            this.labelControl8.TabIndex = 48;
            this.labelControl8.Text = "Depo";
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(532, 334);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 23;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnOnizleme
            // 
            this._btnOnizleme.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnOnizleme.Appearance.Options.UseFont = true;
            this._btnOnizleme.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.zoom_selection;
            this._btnOnizleme.Location = new System.Drawing.Point(62, 334);
            this._btnOnizleme.Name = "_btnOnizleme";
            this._btnOnizleme.Size = new System.Drawing.Size(40, 40);
            superToolTip1.FixedTooltipWidth = true;
            toolTipTitleItem1.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem1.Text = "Yardım / Bilgilendirme";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Yazılım Barkod Etiketini Yazdırma'dan önce nasıl olduğunu görmek için önizleme yapın.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.MaxWidth = 318;
            this._btnOnizleme.SuperTip = superToolTip1;
            this._btnOnizleme.TabIndex = 22;
            this._btnOnizleme.TabStop = false;
            this._btnOnizleme.Click += new System.EventHandler(this._btnOnizleme_Click);
            // 
            // _btnDizayn
            // 
            this._btnDizayn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnDizayn.Appearance.Options.UseFont = true;
            this._btnDizayn.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.print_size;
            this._btnDizayn.Location = new System.Drawing.Point(16, 334);
            this._btnDizayn.Name = "_btnDizayn";
            this._btnDizayn.Size = new System.Drawing.Size(40, 40);
            superToolTip2.FixedTooltipWidth = true;
            toolTipTitleItem3.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem3.Text = "Yardım / Bilgilendirme";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Yazılım Barkod Etiketini Dizayn Edin.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.MaxWidth = 318;
            this._btnDizayn.SuperTip = superToolTip2;
            this._btnDizayn.TabIndex = 22;
            this._btnDizayn.TabStop = false;
            this._btnDizayn.Click += new System.EventHandler(this._btnDizayn_Click);
            // 
            // _btnYazdir
            // 
            this._btnYazdir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYazdir.Appearance.Options.UseFont = true;
            this._btnYazdir.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.printer;
            this._btnYazdir.Location = new System.Drawing.Point(108, 334);
            this._btnYazdir.Name = "_btnYazdir";
            this._btnYazdir.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem5.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem5.Text = "Yardım / Bilgilendirme";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Yazılım Barkod Etiketini Yazdırın.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this._btnYazdir.SuperTip = superToolTip3;
            this._btnYazdir.TabIndex = 22;
            this._btnYazdir.TabStop = false;
            this._btnYazdir.Click += new System.EventHandler(this._btnYazdir_Click);
            // 
            // _btnYazilimlarListesi
            // 
            this._btnYazilimlarListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYazilimlarListesi.Appearance.Options.UseFont = true;
            this._btnYazilimlarListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnYazilimlarListesi.Location = new System.Drawing.Point(181, 334);
            this._btnYazilimlarListesi.Name = "_btnYazilimlarListesi";
            this._btnYazilimlarListesi.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem7.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem7.Text = "Yardım / Bilgilendirme";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Tüm Yazılımlar Listesi";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this._btnYazilimlarListesi.SuperTip = superToolTip4;
            this._btnYazilimlarListesi.TabIndex = 22;
            this._btnYazilimlarListesi.TabStop = false;
            this._btnYazilimlarListesi.Click += new System.EventHandler(this._btnYazilimlarListesi_Click);
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(678, 334);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 15;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _cbLisansTuru
            // 
            this._cbLisansTuru.EnterMoveNextControl = true;
            this._cbLisansTuru.Location = new System.Drawing.Point(181, 173);
            this._cbLisansTuru.Name = "_cbLisansTuru";
            this._cbLisansTuru.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._cbLisansTuru.Properties.Appearance.Options.UseFont = true;
            this._cbLisansTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cbLisansTuru.Properties.Items.AddRange(new object[] {
            "Freeware (Ücretsiz)",
            "OEM (Tek Cihaz İçin)",
            "VLK/OPEN (Çok Cihaz İçin)",
            "Süreli Lisans"});
            this._cbLisansTuru.Size = new System.Drawing.Size(250, 26);
            this._cbLisansTuru.TabIndex = 5;
            // 
            // _dtEnvanterGirisTarihi
            // 
            this._dtEnvanterGirisTarihi.EditValue = null;
            this._dtEnvanterGirisTarihi.EnterMoveNextControl = true;
            this._dtEnvanterGirisTarihi.Location = new System.Drawing.Point(610, 46);
            this._dtEnvanterGirisTarihi.Name = "_dtEnvanterGirisTarihi";
            this._dtEnvanterGirisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._dtEnvanterGirisTarihi.Properties.Appearance.Options.UseFont = true;
            this._dtEnvanterGirisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtEnvanterGirisTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dtEnvanterGirisTarihi.Size = new System.Drawing.Size(208, 26);
            this._dtEnvanterGirisTarihi.TabIndex = 7;
            // 
            // _dtLisansBaslangic
            // 
            this._dtLisansBaslangic.EditValue = null;
            this._dtLisansBaslangic.EnterMoveNextControl = true;
            this._dtLisansBaslangic.Location = new System.Drawing.Point(610, 78);
            this._dtLisansBaslangic.Name = "_dtLisansBaslangic";
            this._dtLisansBaslangic.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._dtLisansBaslangic.Properties.Appearance.Options.UseFont = true;
            this._dtLisansBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtLisansBaslangic.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dtLisansBaslangic.Size = new System.Drawing.Size(208, 26);
            this._dtLisansBaslangic.TabIndex = 8;
            // 
            // _dtLisansBitis
            // 
            this._dtLisansBitis.EditValue = null;
            this._dtLisansBitis.EnterMoveNextControl = true;
            this._dtLisansBitis.Location = new System.Drawing.Point(610, 110);
            this._dtLisansBitis.Name = "_dtLisansBitis";
            this._dtLisansBitis.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._dtLisansBitis.Properties.Appearance.Options.UseFont = true;
            this._dtLisansBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dtLisansBitis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dtLisansBitis.Size = new System.Drawing.Size(208, 26);
            this._dtLisansBitis.TabIndex = 9;
            // 
            // _txtMaliyetDoviz
            // 
            this._txtMaliyetDoviz.EnterMoveNextControl = true;
            this._txtMaliyetDoviz.Location = new System.Drawing.Point(766, 142);
            this._txtMaliyetDoviz.Name = "_txtMaliyetDoviz";
            this._txtMaliyetDoviz.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._txtMaliyetDoviz.Properties.Appearance.Options.UseFont = true;
            this._txtMaliyetDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._txtMaliyetDoviz.Size = new System.Drawing.Size(52, 26);
            this._txtMaliyetDoviz.TabIndex = 11;
            // 
            // _txtZimmetDegeriDoviz
            // 
            this._txtZimmetDegeriDoviz.EnterMoveNextControl = true;
            this._txtZimmetDegeriDoviz.Location = new System.Drawing.Point(766, 174);
            this._txtZimmetDegeriDoviz.Name = "_txtZimmetDegeriDoviz";
            this._txtZimmetDegeriDoviz.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._txtZimmetDegeriDoviz.Properties.Appearance.Options.UseFont = true;
            this._txtZimmetDegeriDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._txtZimmetDegeriDoviz.Size = new System.Drawing.Size(52, 26);
            this._txtZimmetDegeriDoviz.TabIndex = 13;
            // 
            // FormYazilim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(838, 396);
            this.Controls.Add(this._dtLisansBitis);
            this.Controls.Add(this._dtLisansBaslangic);
            this.Controls.Add(this._dtEnvanterGirisTarihi);
            this.Controls.Add(this._txtZimmetDegeriDoviz);
            this.Controls.Add(this._txtMaliyetDoviz);
            this.Controls.Add(this._cbLisansTuru);
            this.Controls.Add(this._txtDepoInt);
            this.Controls.Add(this._txtDepoString);
            this.Controls.Add(this._btnSecDepo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this._txtZimmetDegeriMoney);
            this.Controls.Add(this._txtMaliyetFiyatiMoney);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this._txtTedarikciFirmaInt);
            this.Controls.Add(this._txtTedarikciFirmaString);
            this.Controls.Add(this._btnSecTedarikci);
            this.Controls.Add(this._txtYazilimAdiInt);
            this.Controls.Add(this._txtYazilimMarkaString);
            this.Controls.Add(this._btnSecYazilim);
            this.Controls.Add(this._txtSurumInt);
            this.Controls.Add(this._txtSurumString);
            this.Controls.Add(this._btnSecSurum);
            this.Controls.Add(this._txtUreticiFirmaInt);
            this.Controls.Add(this._txtUreticiFirmaString);
            this.Controls.Add(this._btnSecUretici);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this._btnOnizleme);
            this.Controls.Add(this._btnDizayn);
            this.Controls.Add(this._btnYazdir);
            this.Controls.Add(this._btnYazilimlarListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this._txtLisansNoString);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._txtAciklamaString);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormYazilim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazılım Tanıtım Kartı";
            this.Load += new System.EventHandler(this.Yazilim_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtLisansNoString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUreticiFirmaInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUreticiFirmaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSurumInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSurumString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimAdiInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtYazilimMarkaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetFiyatiMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbLisansTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtEnvanterGirisTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtEnvanterGirisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBaslangic.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBitis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtLisansBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriDoviz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton _btnYazilimlarListesi;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit _txtLisansNoString;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit _txtUreticiFirmaInt;
        private DevExpress.XtraEditors.TextEdit _txtUreticiFirmaString;
        private DevExpress.XtraEditors.SimpleButton _btnSecUretici;
        private DevExpress.XtraEditors.TextEdit _txtSurumInt;
        private DevExpress.XtraEditors.TextEdit _txtSurumString;
        private DevExpress.XtraEditors.SimpleButton _btnSecSurum;
        private DevExpress.XtraEditors.TextEdit _txtYazilimAdiInt;
        private DevExpress.XtraEditors.TextEdit _txtYazilimMarkaString;
        private DevExpress.XtraEditors.SimpleButton _btnSecYazilim;
        private DevExpress.XtraEditors.TextEdit _txtTedarikciFirmaInt;
        private DevExpress.XtraEditors.TextEdit _txtTedarikciFirmaString;
        private DevExpress.XtraEditors.SimpleButton _btnSecTedarikci;
        private DevExpress.XtraEditors.MemoEdit _txtAciklamaString;
        private DevExpress.XtraEditors.TextEdit _txtZimmetDegeriMoney;
        private DevExpress.XtraEditors.TextEdit _txtMaliyetFiyatiMoney;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit _txtDepoInt;
        private DevExpress.XtraEditors.TextEdit _txtDepoString;
        private DevExpress.XtraEditors.SimpleButton _btnSecDepo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton _btnYazdir;
        private DevExpress.XtraEditors.SimpleButton _btnDizayn;
        private DevExpress.XtraEditors.SimpleButton _btnOnizleme;
        private DevExpress.XtraEditors.ComboBoxEdit _cbLisansTuru;
        private DevExpress.XtraEditors.DateEdit _dtEnvanterGirisTarihi;
        private DevExpress.XtraEditors.DateEdit _dtLisansBaslangic;
        private DevExpress.XtraEditors.DateEdit _dtLisansBitis;
        private DevExpress.XtraEditors.ComboBoxEdit _txtMaliyetDoviz;
        private DevExpress.XtraEditors.ComboBoxEdit _txtZimmetDegeriDoviz;
    }
}
