namespace Fenrorex.EnvanterYonetimi
{
    partial class ListeCihaz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeCihaz));
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._lwCihazlar = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.ChzTur = new System.Windows.Forms.ColumnHeader();
            this.ChzMarka = new System.Windows.Forms.ColumnHeader();
            this.ChzModel = new System.Windows.Forms.ColumnHeader();
            this.SeriNoIMEI = new System.Windows.Forms.ColumnHeader();
            this.ServisTag = new System.Windows.Forms.ColumnHeader();
            this.cAlimTarihi = new System.Windows.Forms.ColumnHeader();
            this.tFirmaUnvan = new System.Windows.Forms.ColumnHeader();
            this.DepoAdi = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _txtAraString
            // 
            this._txtAraString.EditValue = "";
            this._txtAraString.EnterMoveNextControl = true;
            this._txtAraString.Location = new System.Drawing.Point(20, 20);
            this._txtAraString.Name = "_txtAraString";
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new System.Drawing.Size(200, 26);
            this._txtAraString.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl1.Location = new System.Drawing.Point(20, 401);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 20);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnYeni
            // 
            this._btnYeni.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnYeni.Appearance.Options.UseFont = true;
            this._btnYeni.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeni.Location = new System.Drawing.Point(760, 20);
            this._btnYeni.Name = "_btnYeni";
            this._btnYeni.Size = new System.Drawing.Size(140, 40);
            this._btnYeni.TabIndex = 3;
            this._btnYeni.Text = "Yeni";
            this._btnYeni.Click += new System.EventHandler(this._btnYeni_Click);
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(760, 440);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 440);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelControl2.Location = new System.Drawing.Point(20, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(222, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Cihazlar ve Bilgileri";
            // 
            // _lwCihazlar
            // 
            this._lwCihazlar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.ChzTur,
            this.ChzMarka,
            this.ChzModel,
            this.SeriNoIMEI,
            this.ServisTag,
            this.cAlimTarihi,
            this.tFirmaUnvan,
            this.DepoAdi});
            this._lwCihazlar.ContextMenuStrip = this.contextMenuStrip1;
            this._lwCihazlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwCihazlar.FullRowSelect = true;
            this._lwCihazlar.GridLines = true;
            this._lwCihazlar.Location = new System.Drawing.Point(20, 95);
            this._lwCihazlar.Name = "_lwCihazlar";
            this._lwCihazlar.Size = new System.Drawing.Size(880, 300);
            this._lwCihazlar.TabIndex = 1;
            this._lwCihazlar.UseCompatibleStateImageBehavior = false;
            this._lwCihazlar.View = System.Windows.Forms.View.Details;
            this._lwCihazlar.DoubleClick += new System.EventHandler(this._lwCihazlar_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 50;
            // 
            // ChzTur
            // 
            this.ChzTur.Text = "Cihaz Grubu";
            this.ChzTur.Width = 100;
            // 
            // ChzMarka
            // 
            this.ChzMarka.Text = "Marka";
            this.ChzMarka.Width = 100;
            // 
            // ChzModel
            // 
            this.ChzModel.Text = "Model";
            this.ChzModel.Width = 100;
            // 
            // SeriNoIMEI
            // 
            this.SeriNoIMEI.Text = "Seri No / İmei";
            this.SeriNoIMEI.Width = 120;
            // 
            // ServisTag
            // 
            this.ServisTag.Text = "Servis Tag";
            this.ServisTag.Width = 90;
            // 
            // cAlimTarihi
            // 
            this.cAlimTarihi.Text = "Alım Tarihi";
            this.cAlimTarihi.Width = 80;
            // 
            // tFirmaUnvan
            // 
            this.tFirmaUnvan.Text = "Tedarikçi";
            this.tFirmaUnvan.Width = 110;
            // 
            // DepoAdi
            // 
            this.DepoAdi.Text = "Depo";
            this.DepoAdi.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.düzenleToolStripMenuItem,
            this.silToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(117, 48);
            // 
            // düzenleToolStripMenuItem
            // 
            this.düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
            this.düzenleToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.düzenleToolStripMenuItem.Text = "Düzenle";
            this.düzenleToolStripMenuItem.Click += new System.EventHandler(this.düzenleToolStripMenuItem_Click);
            // 
            // silToolStripMenuItem
            // 
            this.silToolStripMenuItem.Name = "silToolStripMenuItem";
            this.silToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.silToolStripMenuItem.Text = "Sil";
            this.silToolStripMenuItem.Click += new System.EventHandler(this.silToolStripMenuItem_Click);
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(226, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 9;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // ListeCihaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(920, 503);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._lwCihazlar);
            this.Controls.Add(this._btnYeni);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this._btnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListeCihaz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihazlar";
            this.Load += new System.EventHandler(this.CihazLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnYeni;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ListView _lwCihazlar;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader ChzTur;
        private System.Windows.Forms.ColumnHeader ChzMarka;
        private System.Windows.Forms.ColumnHeader ChzModel;
        private System.Windows.Forms.ColumnHeader SeriNoIMEI;
        private System.Windows.Forms.ColumnHeader ServisTag;
        private System.Windows.Forms.ColumnHeader cAlimTarihi;
        private System.Windows.Forms.ColumnHeader tFirmaUnvan;
        private System.Windows.Forms.ColumnHeader DepoAdi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
    }
}
