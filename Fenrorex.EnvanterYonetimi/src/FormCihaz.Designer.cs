namespace Fenrorex.EnvanterYonetimi
{
    partial class FormCihaz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCihaz));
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this._txtSeriNoImeiString = new DevExpress.XtraEditors.TextEdit();
            this._txtServisTagString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._txtCihazTuruInt = new DevExpress.XtraEditors.TextEdit();
            this._txtCihazGrubuString = new DevExpress.XtraEditors.TextEdit();
            this._txtCihazModelInt = new DevExpress.XtraEditors.TextEdit();
            this._txtCihazModelString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecCihazModel = new DevExpress.XtraEditors.SimpleButton();
            this._txtCihazMarkaInt = new DevExpress.XtraEditors.TextEdit();
            this._txtCihazMarkaString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecCihazMarka = new DevExpress.XtraEditors.SimpleButton();
            this._txtTedarikciFirmaInt = new DevExpress.XtraEditors.TextEdit();
            this._txtTedarikciFirmaString = new DevExpress.XtraEditors.TextEdit();
            this._btnSecTedarikci = new DevExpress.XtraEditors.SimpleButton();
            this._txtAciklamaString = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this._txtMaliyetFiyatiMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this._txtZimmetDegeriMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this._btnSecDepo = new DevExpress.XtraEditors.SimpleButton();
            this._txtDepoString = new DevExpress.XtraEditors.TextEdit();
            this._txtDepoInt = new DevExpress.XtraEditors.TextEdit();
            this._btnSeriNoAta = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this._btnSecCihazTuru = new DevExpress.XtraEditors.SimpleButton();
            this._btnCihazlarListesi = new DevExpress.XtraEditors.SimpleButton();
            this._btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this._btnOnizleme = new DevExpress.XtraEditors.SimpleButton();
            this._btnDizayn = new DevExpress.XtraEditors.SimpleButton();
            this._btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this._datetimeCihazAlisTarihi = new DevExpress.XtraEditors.DateEdit();
            this._txtZimmetDegeriDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            this._txtMaliyetDoviz = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this._txtSeriNoImeiString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtServisTagString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazTuruInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazGrubuString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetFiyatiMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._datetimeCihazAlisTarihi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._datetimeCihazAlisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetDoviz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 20);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Cihaz Grup";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "Cihaz Model";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(404, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 20);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Seri No/IMEI";
            // 
            // _txtSeriNoImeiString
            // 
            this._txtSeriNoImeiString.EnterMoveNextControl = true;
            this._txtSeriNoImeiString.Location = new System.Drawing.Point(554, 12);
            this._txtSeriNoImeiString.Name = "_txtSeriNoImeiString";
            this._txtSeriNoImeiString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtSeriNoImeiString.Properties.Appearance.Options.UseFont = true;
            this._txtSeriNoImeiString.Size = new System.Drawing.Size(175, 26);
            superToolTip1.FixedTooltipWidth = true;
            toolTipTitleItem1.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem1.Text = "Yardım / Bilgilendirme";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.MaxWidth = 318;
            this._txtSeriNoImeiString.SuperTip = superToolTip1;
            this._txtSeriNoImeiString.TabIndex = 5;
            // 
            // _txtServisTagString
            // 
            this._txtServisTagString.EnterMoveNextControl = true;
            this._txtServisTagString.Location = new System.Drawing.Point(554, 75);
            this._txtServisTagString.Name = "_txtServisTagString";
            this._txtServisTagString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtServisTagString.Properties.Appearance.Options.UseFont = true;
            this._txtServisTagString.Size = new System.Drawing.Size(208, 26);
            superToolTip2.FixedTooltipWidth = true;
            toolTipTitleItem3.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem3.Text = "Yardım / Bilgilendirme";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.MaxWidth = 318;
            this._txtServisTagString.SuperTip = superToolTip2;
            this._txtServisTagString.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(404, 78);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 20);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "Servis Tag";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.AutoEllipsis = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(404, 49);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(155, 20);
            this.labelControl7.TabIndex = 33;
            this.labelControl7.Text = "Envanter Giriş Tarihi";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(20, 148);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(107, 20);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "Tedarikci Firma";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(20, 195);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 20);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "Açıklama";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 20);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Cihaz Marka";
            // 
            // _txtCihazTuruInt
            // 
            this._txtCihazTuruInt.Location = new System.Drawing.Point(119, 14);
            this._txtCihazTuruInt.Name = "_txtCihazTuruInt";
            this._txtCihazTuruInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazTuruInt.Properties.Appearance.Options.UseFont = true;
            this._txtCihazTuruInt.Size = new System.Drawing.Size(26, 26);
            this._txtCihazTuruInt.TabIndex = 2;
            this._txtCihazTuruInt.Visible = false;
            // 
            // _txtCihazGrubuString
            // 
            this._txtCihazGrubuString.Enabled = false;
            this._txtCihazGrubuString.EnterMoveNextControl = true;
            this._txtCihazGrubuString.Location = new System.Drawing.Point(157, 14);
            this._txtCihazGrubuString.Name = "_txtCihazGrubuString";
            this._txtCihazGrubuString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazGrubuString.Properties.Appearance.Options.UseFont = true;
            this._txtCihazGrubuString.Size = new System.Drawing.Size(198, 26);
            this._txtCihazGrubuString.TabIndex = 0;
            // 
            // _txtCihazModelInt
            // 
            this._txtCihazModelInt.Location = new System.Drawing.Point(120, 78);
            this._txtCihazModelInt.Name = "_txtCihazModelInt";
            this._txtCihazModelInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazModelInt.Properties.Appearance.Options.UseFont = true;
            this._txtCihazModelInt.Size = new System.Drawing.Size(26, 26);
            this._txtCihazModelInt.TabIndex = 8;
            this._txtCihazModelInt.Visible = false;
            // 
            // _txtCihazModelString
            // 
            this._txtCihazModelString.Enabled = false;
            this._txtCihazModelString.EnterMoveNextControl = true;
            this._txtCihazModelString.Location = new System.Drawing.Point(157, 78);
            this._txtCihazModelString.Name = "_txtCihazModelString";
            this._txtCihazModelString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazModelString.Properties.Appearance.Options.UseFont = true;
            this._txtCihazModelString.Size = new System.Drawing.Size(197, 26);
            this._txtCihazModelString.TabIndex = 2;
            // 
            // _btnSecCihazModel
            // 
            this._btnSecCihazModel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecCihazModel.Appearance.Options.UseFont = true;
            this._btnSecCihazModel.Location = new System.Drawing.Point(360, 78);
            this._btnSecCihazModel.Name = "_btnSecCihazModel";
            this._btnSecCihazModel.Size = new System.Drawing.Size(27, 26);
            this._btnSecCihazModel.TabIndex = 7;
            this._btnSecCihazModel.TabStop = false;
            this._btnSecCihazModel.Text = "...";
            this._btnSecCihazModel.Click += new System.EventHandler(this._btnSecCihazModel_Click);
            // 
            // _txtCihazMarkaInt
            // 
            this._txtCihazMarkaInt.Location = new System.Drawing.Point(119, 44);
            this._txtCihazMarkaInt.Name = "_txtCihazMarkaInt";
            this._txtCihazMarkaInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazMarkaInt.Properties.Appearance.Options.UseFont = true;
            this._txtCihazMarkaInt.Size = new System.Drawing.Size(27, 26);
            this._txtCihazMarkaInt.TabIndex = 5;
            this._txtCihazMarkaInt.Visible = false;
            // 
            // _txtCihazMarkaString
            // 
            this._txtCihazMarkaString.Enabled = false;
            this._txtCihazMarkaString.EnterMoveNextControl = true;
            this._txtCihazMarkaString.Location = new System.Drawing.Point(157, 46);
            this._txtCihazMarkaString.Name = "_txtCihazMarkaString";
            this._txtCihazMarkaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtCihazMarkaString.Properties.Appearance.Options.UseFont = true;
            this._txtCihazMarkaString.Size = new System.Drawing.Size(197, 26);
            this._txtCihazMarkaString.TabIndex = 1;
            // 
            // _btnSecCihazMarka
            // 
            this._btnSecCihazMarka.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecCihazMarka.Appearance.Options.UseFont = true;
            this._btnSecCihazMarka.Location = new System.Drawing.Point(360, 46);
            this._btnSecCihazMarka.Name = "_btnSecCihazMarka";
            this._btnSecCihazMarka.Size = new System.Drawing.Size(27, 26);
            this._btnSecCihazMarka.TabIndex = 4;
            this._btnSecCihazMarka.TabStop = false;
            this._btnSecCihazMarka.Text = "...";
            this._btnSecCihazMarka.Click += new System.EventHandler(this._btnSecCihazMarka_Click);
            // 
            // _txtTedarikciFirmaInt
            // 
            this._txtTedarikciFirmaInt.Location = new System.Drawing.Point(120, 142);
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
            this._txtTedarikciFirmaString.Location = new System.Drawing.Point(157, 142);
            this._txtTedarikciFirmaString.Name = "_txtTedarikciFirmaString";
            this._txtTedarikciFirmaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtTedarikciFirmaString.Properties.Appearance.Options.UseFont = true;
            this._txtTedarikciFirmaString.Size = new System.Drawing.Size(197, 26);
            this._txtTedarikciFirmaString.TabIndex = 4;
            // 
            // _btnSecTedarikci
            // 
            this._btnSecTedarikci.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecTedarikci.Appearance.Options.UseFont = true;
            this._btnSecTedarikci.Location = new System.Drawing.Point(360, 142);
            this._btnSecTedarikci.Name = "_btnSecTedarikci";
            this._btnSecTedarikci.Size = new System.Drawing.Size(27, 26);
            this._btnSecTedarikci.TabIndex = 17;
            this._btnSecTedarikci.TabStop = false;
            this._btnSecTedarikci.Text = "...";
            this._btnSecTedarikci.Click += new System.EventHandler(this._btnSecTedarikci_Click);
            // 
            // _txtAciklamaString
            // 
            this._txtAciklamaString.Location = new System.Drawing.Point(157, 192);
            this._txtAciklamaString.Name = "_txtAciklamaString";
            this._txtAciklamaString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAciklamaString.Properties.Appearance.Options.UseFont = true;
            this._txtAciklamaString.Size = new System.Drawing.Size(605, 89);
            this._txtAciklamaString.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(404, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 20);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "Maliyet Fiyatı";
            // 
            // _txtMaliyetFiyatiMoney
            // 
            this._txtMaliyetFiyatiMoney.EnterMoveNextControl = true;
            this._txtMaliyetFiyatiMoney.Location = new System.Drawing.Point(554, 107);
            this._txtMaliyetFiyatiMoney.Name = "_txtMaliyetFiyatiMoney";
            this._txtMaliyetFiyatiMoney.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtMaliyetFiyatiMoney.Properties.Appearance.Options.UseFont = true;
            this._txtMaliyetFiyatiMoney.Properties.Mask.EditMask = "n2";
            this._txtMaliyetFiyatiMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._txtMaliyetFiyatiMoney.Size = new System.Drawing.Size(150, 26);
            this._txtMaliyetFiyatiMoney.TabIndex = 8;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(404, 142);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 20);
            this.labelControl12.TabIndex = 38;
            this.labelControl12.Text = "Zimmet Değeri";
            // 
            // _txtZimmetDegeriMoney
            // 
            this._txtZimmetDegeriMoney.EnterMoveNextControl = true;
            this._txtZimmetDegeriMoney.Location = new System.Drawing.Point(554, 139);
            this._txtZimmetDegeriMoney.Name = "_txtZimmetDegeriMoney";
            this._txtZimmetDegeriMoney.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtZimmetDegeriMoney.Properties.Appearance.Options.UseFont = true;
            this._txtZimmetDegeriMoney.Properties.Mask.EditMask = "n2";
            this._txtZimmetDegeriMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._txtZimmetDegeriMoney.Size = new System.Drawing.Size(150, 26);
            this._txtZimmetDegeriMoney.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(20, 116);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 20);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "Depo";
            // 
            // _btnSecDepo
            // 
            this._btnSecDepo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecDepo.Appearance.Options.UseFont = true;
            this._btnSecDepo.Location = new System.Drawing.Point(360, 110);
            this._btnSecDepo.Name = "_btnSecDepo";
            this._btnSecDepo.Size = new System.Drawing.Size(27, 26);
            this._btnSecDepo.TabIndex = 14;
            this._btnSecDepo.TabStop = false;
            this._btnSecDepo.Text = "...";
            this._btnSecDepo.Click += new System.EventHandler(this._btnSecDepo_Click);
            // 
            // _txtDepoString
            // 
            this._txtDepoString.Enabled = false;
            this._txtDepoString.EnterMoveNextControl = true;
            this._txtDepoString.Location = new System.Drawing.Point(157, 110);
            this._txtDepoString.Name = "_txtDepoString";
            this._txtDepoString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepoString.Properties.Appearance.Options.UseFont = true;
            this._txtDepoString.Size = new System.Drawing.Size(197, 26);
            this._txtDepoString.TabIndex = 3;
            // 
            // _txtDepoInt
            // 
            this._txtDepoInt.Location = new System.Drawing.Point(120, 110);
            this._txtDepoInt.Name = "_txtDepoInt";
            this._txtDepoInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtDepoInt.Properties.Appearance.Options.UseFont = true;
            this._txtDepoInt.Size = new System.Drawing.Size(26, 26);
            this._txtDepoInt.TabIndex = 15;
            this._txtDepoInt.Visible = false;
            this._txtDepoInt.EditValueChanged += new System.EventHandler(this._txtDepoInt_EditValueChanged);
            // 
            // _btnSeriNoAta
            // 
            this._btnSeriNoAta.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSeriNoAta.Appearance.Options.UseFont = true;
            this._btnSeriNoAta.Location = new System.Drawing.Point(735, 12);
            this._btnSeriNoAta.Name = "_btnSeriNoAta";
            this._btnSeriNoAta.Size = new System.Drawing.Size(27, 26);
            superToolTip3.FixedTooltipWidth = true;
            toolTipTitleItem5.Text = "Yardım / Bilgilendirme";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            superToolTip3.MaxWidth = 210;
            this._btnSeriNoAta.SuperTip = superToolTip3;
            this._btnSeriNoAta.TabIndex = 10;
            this._btnSeriNoAta.TabStop = false;
            this._btnSeriNoAta.Text = "...";
            this._btnSeriNoAta.Click += new System.EventHandler(this._btnSeriNoAta_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(476, 303);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 25;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // _btnSecCihazTuru
            // 
            this._btnSecCihazTuru.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnSecCihazTuru.Appearance.Options.UseFont = true;
            this._btnSecCihazTuru.Location = new System.Drawing.Point(361, 14);
            this._btnSecCihazTuru.Name = "_btnSecCihazTuru";
            this._btnSecCihazTuru.Size = new System.Drawing.Size(26, 26);
            this._btnSecCihazTuru.TabIndex = 1;
            this._btnSecCihazTuru.TabStop = false;
            this._btnSecCihazTuru.Text = "...";
            this._btnSecCihazTuru.Click += new System.EventHandler(this._btnSecCihazTuru_Click);
            // 
            // _btnCihazlarListesi
            // 
            this._btnCihazlarListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnCihazlarListesi.Appearance.Options.UseFont = true;
            this._btnCihazlarListesi.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnCihazlarListesi.Location = new System.Drawing.Point(157, 303);
            this._btnCihazlarListesi.Name = "_btnCihazlarListesi";
            this._btnCihazlarListesi.Size = new System.Drawing.Size(40, 40);
            superToolTip4.FixedTooltipWidth = true;
            toolTipTitleItem7.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem7.Text = "Yardım / Bilgilendirme";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Tüm Cihazlar Listesi";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            superToolTip4.MaxWidth = 318;
            this._btnCihazlarListesi.SuperTip = superToolTip4;
            this._btnCihazlarListesi.TabIndex = 24;
            this._btnCihazlarListesi.TabStop = false;
            this._btnCihazlarListesi.Click += new System.EventHandler(this._btnCihazlarListesi_Click);
            // 
            // _btnKaydet
            // 
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new System.Drawing.Point(622, 303);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 13;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new System.EventHandler(this._btnKaydet_Click);
            // 
            // _btnOnizleme
            // 
            this._btnOnizleme.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnOnizleme.Appearance.Options.UseFont = true;
            this._btnOnizleme.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.zoom_selection;
            this._btnOnizleme.Location = new System.Drawing.Point(60, 302);
            this._btnOnizleme.Name = "_btnOnizleme";
            this._btnOnizleme.Size = new System.Drawing.Size(40, 40);
            superToolTip5.FixedTooltipWidth = true;
            toolTipTitleItem9.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem9.Text = "Yardım / Bilgilendirme";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Cihaz Barkod Etiketini Yazdırma'dan önce nasıl olduğunu görmek için önizleme yapın.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            superToolTip5.MaxWidth = 318;
            this._btnOnizleme.SuperTip = superToolTip5;
            this._btnOnizleme.TabIndex = 41;
            this._btnOnizleme.TabStop = false;
            this._btnOnizleme.Click += new System.EventHandler(this._btnOnizleme_Click);
            // 
            // _btnDizayn
            // 
            this._btnDizayn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnDizayn.Appearance.Options.UseFont = true;
            this._btnDizayn.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.print_size;
            this._btnDizayn.Location = new System.Drawing.Point(14, 302);
            this._btnDizayn.Name = "_btnDizayn";
            this._btnDizayn.Size = new System.Drawing.Size(40, 40);
            superToolTip6.FixedTooltipWidth = true;
            toolTipTitleItem11.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem11.Appearance.Options.UseImage = true;
            toolTipTitleItem11.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem11.Text = "Yardım / Bilgilendirme";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Cihaz Barkod Etiketini Dizayn Edin.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            superToolTip6.MaxWidth = 318;
            this._btnDizayn.SuperTip = superToolTip6;
            this._btnDizayn.TabIndex = 40;
            this._btnDizayn.TabStop = false;
            this._btnDizayn.Click += new System.EventHandler(this._btnDizayn_Click);
            // 
            // _btnYazdir
            // 
            this._btnYazdir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYazdir.Appearance.Options.UseFont = true;
            this._btnYazdir.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.printer;
            this._btnYazdir.Location = new System.Drawing.Point(106, 302);
            this._btnYazdir.Name = "_btnYazdir";
            this._btnYazdir.Size = new System.Drawing.Size(40, 40);
            superToolTip7.FixedTooltipWidth = true;
            toolTipTitleItem13.Appearance.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem13.Appearance.Options.UseImage = true;
            toolTipTitleItem13.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem13.Text = "Yardım / Bilgilendirme";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Cihaz Barkod Etiketini Yazdırın.";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            superToolTip7.MaxWidth = 318;
            this._btnYazdir.SuperTip = superToolTip7;
            this._btnYazdir.TabIndex = 39;
            this._btnYazdir.TabStop = false;
            this._btnYazdir.Click += new System.EventHandler(this._btnYazdir_Click);
            // 
            // _datetimeCihazAlisTarihi
            // 
            this._datetimeCihazAlisTarihi.EditValue = null;
            this._datetimeCihazAlisTarihi.EnterMoveNextControl = true;
            this._datetimeCihazAlisTarihi.Location = new System.Drawing.Point(554, 43);
            this._datetimeCihazAlisTarihi.Name = "_datetimeCihazAlisTarihi";
            this._datetimeCihazAlisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._datetimeCihazAlisTarihi.Properties.Appearance.Options.UseFont = true;
            this._datetimeCihazAlisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._datetimeCihazAlisTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._datetimeCihazAlisTarihi.Size = new System.Drawing.Size(210, 26);
            this._datetimeCihazAlisTarihi.TabIndex = 6;
            // 
            // _txtZimmetDegeriDoviz
            // 
            this._txtZimmetDegeriDoviz.EnterMoveNextControl = true;
            this._txtZimmetDegeriDoviz.Location = new System.Drawing.Point(710, 139);
            this._txtZimmetDegeriDoviz.Name = "_txtZimmetDegeriDoviz";
            this._txtZimmetDegeriDoviz.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._txtZimmetDegeriDoviz.Properties.Appearance.Options.UseFont = true;
            this._txtZimmetDegeriDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._txtZimmetDegeriDoviz.Size = new System.Drawing.Size(52, 26);
            this._txtZimmetDegeriDoviz.TabIndex = 43;
            // 
            // _txtMaliyetDoviz
            // 
            this._txtMaliyetDoviz.EnterMoveNextControl = true;
            this._txtMaliyetDoviz.Location = new System.Drawing.Point(710, 107);
            this._txtMaliyetDoviz.Name = "_txtMaliyetDoviz";
            this._txtMaliyetDoviz.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this._txtMaliyetDoviz.Properties.Appearance.Options.UseFont = true;
            this._txtMaliyetDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._txtMaliyetDoviz.Size = new System.Drawing.Size(52, 26);
            this._txtMaliyetDoviz.TabIndex = 42;
            // 
            // FormCihaz
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(776, 354);
            this.Controls.Add(this._txtZimmetDegeriDoviz);
            this.Controls.Add(this._txtMaliyetDoviz);
            this.Controls.Add(this._datetimeCihazAlisTarihi);
            this.Controls.Add(this._btnOnizleme);
            this.Controls.Add(this._btnDizayn);
            this.Controls.Add(this._btnYazdir);
            this.Controls.Add(this._txtServisTagString);
            this.Controls.Add(this._btnSeriNoAta);
            this.Controls.Add(this._txtZimmetDegeriMoney);
            this.Controls.Add(this._txtMaliyetFiyatiMoney);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this._txtDepoInt);
            this.Controls.Add(this._txtTedarikciFirmaInt);
            this.Controls.Add(this._txtDepoString);
            this.Controls.Add(this._btnSecDepo);
            this.Controls.Add(this._txtTedarikciFirmaString);
            this.Controls.Add(this._btnSecTedarikci);
            this.Controls.Add(this._txtCihazMarkaInt);
            this.Controls.Add(this._txtCihazMarkaString);
            this.Controls.Add(this._btnSecCihazMarka);
            this.Controls.Add(this._txtCihazModelInt);
            this.Controls.Add(this._txtCihazModelString);
            this.Controls.Add(this._btnSecCihazModel);
            this.Controls.Add(this._txtCihazTuruInt);
            this.Controls.Add(this._txtCihazGrubuString);
            this.Controls.Add(this._btnSecCihazTuru);
            this.Controls.Add(this._btnCihazlarListesi);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnKaydet);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this._txtSeriNoImeiString);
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
            this.Name = "FormCihaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaz Tanıtım Kartı";
            this.Load += new System.EventHandler(this.Cihaz_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtSeriNoImeiString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtServisTagString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazTuruInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazGrubuString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazModelString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCihazMarkaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTedarikciFirmaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAciklamaString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetFiyatiMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoString.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDepoInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._datetimeCihazAlisTarihi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._datetimeCihazAlisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZimmetDegeriDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMaliyetDoviz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit _txtSeriNoImeiString;
        private DevExpress.XtraEditors.TextEdit _txtServisTagString;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton _btnKaydet;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.SimpleButton _btnCihazlarListesi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit _txtCihazTuruInt;
        private DevExpress.XtraEditors.TextEdit _txtCihazGrubuString;
        private DevExpress.XtraEditors.SimpleButton _btnSecCihazTuru;
        private DevExpress.XtraEditors.TextEdit _txtCihazModelInt;
        private DevExpress.XtraEditors.TextEdit _txtCihazModelString;
        private DevExpress.XtraEditors.SimpleButton _btnSecCihazModel;
        private DevExpress.XtraEditors.TextEdit _txtCihazMarkaInt;
        private DevExpress.XtraEditors.TextEdit _txtCihazMarkaString;
        private DevExpress.XtraEditors.SimpleButton _btnSecCihazMarka;
        private DevExpress.XtraEditors.TextEdit _txtTedarikciFirmaInt;
        private DevExpress.XtraEditors.TextEdit _txtTedarikciFirmaString;
        private DevExpress.XtraEditors.SimpleButton _btnSecTedarikci;
        private DevExpress.XtraEditors.MemoEdit _txtAciklamaString;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit _txtMaliyetFiyatiMoney;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit _txtZimmetDegeriMoney;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton _btnSecDepo;
        private DevExpress.XtraEditors.TextEdit _txtDepoString;
        private DevExpress.XtraEditors.TextEdit _txtDepoInt;
        private DevExpress.XtraEditors.SimpleButton _btnSeriNoAta;
        private DevExpress.XtraEditors.SimpleButton _btnOnizleme;
        private DevExpress.XtraEditors.SimpleButton _btnDizayn;
        private DevExpress.XtraEditors.SimpleButton _btnYazdir;
        private DevExpress.XtraEditors.DateEdit _datetimeCihazAlisTarihi;
        private DevExpress.XtraEditors.ComboBoxEdit _txtZimmetDegeriDoviz;
        private DevExpress.XtraEditors.ComboBoxEdit _txtMaliyetDoviz;
    }
}
