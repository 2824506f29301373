using Fenrorex.EnvanterYonetimi.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenrorex.EnvanterYonetimi
{
	public partial class FormParaBirimleri : XtraForm
	{
		private SimpleButton _btnKapat;

		private ListView _lwParaBirimleri;

		private SimpleButton _btnKurlariGuncelle;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private TextEdit _txtParaBirimiString;

		private LabelControl labelControl4;

		private LabelControl labelControl1;

		private TextEdit _txtSembolString;

		private LabelControl labelControl2;

		private TextEdit _txtKurMoney;

		private SimpleButton _btnKaydet;

		private CheckEdit _cbisDefault;

		private ColumnHeader columnHeader5;

		private LabelControl labelControl3;

		private IContainer components = null;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem düzenleToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem silToolStripMenuItem;

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void InitializeComponent()
		{
			components = new Container();
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormParaBirimleri));
			_btnKapat = new SimpleButton();
			_lwParaBirimleri = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			columnHeader3 = new ColumnHeader();
			columnHeader4 = new ColumnHeader();
			columnHeader5 = new ColumnHeader();
			contextMenuStrip1 = new ContextMenuStrip(components);
			düzenleToolStripMenuItem = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			silToolStripMenuItem = new ToolStripMenuItem();
			_btnKurlariGuncelle = new SimpleButton();
			_txtParaBirimiString = new TextEdit();
			labelControl4 = new LabelControl();
			labelControl1 = new LabelControl();
			_txtSembolString = new TextEdit();
			labelControl2 = new LabelControl();
			_txtKurMoney = new TextEdit();
			_btnKaydet = new SimpleButton();
			_cbisDefault = new CheckEdit();
			labelControl3 = new LabelControl();
			contextMenuStrip1.SuspendLayout();
			((ISupportInitialize)_txtParaBirimiString.Properties).BeginInit();
			((ISupportInitialize)_txtSembolString.Properties).BeginInit();
			((ISupportInitialize)_txtKurMoney.Properties).BeginInit();
			((ISupportInitialize)_cbisDefault.Properties).BeginInit();
			SuspendLayout();
			_btnKapat.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			_btnKapat.Appearance.Options.UseFont = true;
			_btnKapat.DialogResult = DialogResult.Cancel;
			_btnKapat.Image = Resources.cross;
			_btnKapat.Location = new Point(291, 360);
			_btnKapat.Name = "_btnKapat";
			_btnKapat.Size = new Size(175, 40);
			_btnKapat.TabIndex = 102;
			_btnKapat.TabStop = false;
			_btnKapat.Text = "KAPAT";
			_btnKapat.Click += _btnKapat_Click;
			_lwParaBirimleri.Columns.AddRange(new ColumnHeader[5]
			{
				columnHeader1,
				columnHeader2,
				columnHeader3,
				columnHeader4,
				columnHeader5
			});
			_lwParaBirimleri.ContextMenuStrip = contextMenuStrip1;
			_lwParaBirimleri.Font = new Font("Microsoft Sans Serif", 10f);
			_lwParaBirimleri.FullRowSelect = true;
			_lwParaBirimleri.GridLines = true;
			_lwParaBirimleri.Location = new Point(12, 122);
			_lwParaBirimleri.MultiSelect = false;
			_lwParaBirimleri.Name = "_lwParaBirimleri";
			_lwParaBirimleri.Size = new Size(454, 206);
			_lwParaBirimleri.TabIndex = 103;
			_lwParaBirimleri.TabStop = false;
			_lwParaBirimleri.UseCompatibleStateImageBehavior = false;
			_lwParaBirimleri.View = View.Details;
			columnHeader1.Text = "ID";
			columnHeader2.Text = "Para Birimi";
			columnHeader2.Width = 140;
			columnHeader3.Text = "Sembol";
			columnHeader4.Text = "Kur";
			columnHeader4.Width = 85;
			columnHeader5.Text = "Default";
			columnHeader5.Width = 75;
			contextMenuStrip1.Items.AddRange(new ToolStripItem[3]
			{
				düzenleToolStripMenuItem,
				toolStripSeparator1,
				silToolStripMenuItem
			});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(117, 54);
			düzenleToolStripMenuItem.Name = "düzenleToolStripMenuItem";
			düzenleToolStripMenuItem.Size = new Size(116, 22);
			düzenleToolStripMenuItem.Text = "Düzenle";
			düzenleToolStripMenuItem.Click += düzenleToolStripMenuItem_Click;
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(113, 6);
			silToolStripMenuItem.Name = "silToolStripMenuItem";
			silToolStripMenuItem.Size = new Size(116, 22);
			silToolStripMenuItem.Text = "Sil";
			silToolStripMenuItem.Click += silToolStripMenuItem_Click;
			_btnKurlariGuncelle.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			_btnKurlariGuncelle.Appearance.Options.UseFont = true;
			_btnKurlariGuncelle.Image = Resources.update;
			_btnKurlariGuncelle.Location = new Point(12, 360);
			_btnKurlariGuncelle.Name = "_btnKurlariGuncelle";
			_btnKurlariGuncelle.Size = new Size(175, 40);
			_btnKurlariGuncelle.TabIndex = 102;
			_btnKurlariGuncelle.TabStop = false;
			_btnKurlariGuncelle.Text = "Kurları Güncelle";
			_btnKurlariGuncelle.Click += _btnKurlariGuncelle_Click;
			_txtParaBirimiString.EnterMoveNextControl = true;
			_txtParaBirimiString.Location = new Point(190, 12);
			_txtParaBirimiString.Name = "_txtParaBirimiString";
			_txtParaBirimiString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_txtParaBirimiString.Properties.Appearance.Options.UseFont = true;
			_txtParaBirimiString.Size = new Size(276, 26);
			_txtParaBirimiString.TabIndex = 1;
			labelControl4.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl4.Location = new Point(14, 18);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new Size(75, 20);
			labelControl4.TabIndex = 100;
			labelControl4.Text = "Para Birimi";
			labelControl1.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl1.Location = new Point(14, 46);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(54, 20);
			labelControl1.TabIndex = 100;
			labelControl1.Text = "Sembol";
			_txtSembolString.EnterMoveNextControl = true;
			_txtSembolString.Location = new Point(190, 44);
			_txtSembolString.Name = "_txtSembolString";
			_txtSembolString.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_txtSembolString.Properties.Appearance.Options.UseFont = true;
			_txtSembolString.Size = new Size(75, 26);
			_txtSembolString.TabIndex = 2;
			labelControl2.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl2.Location = new Point(14, 79);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(24, 20);
			labelControl2.TabIndex = 100;
			labelControl2.Text = "Kur";
			_txtKurMoney.EnterMoveNextControl = true;
			_txtKurMoney.Location = new Point(190, 76);
			_txtKurMoney.Name = "_txtKurMoney";
			_txtKurMoney.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			_txtKurMoney.Properties.Appearance.Options.UseFont = true;
			_txtKurMoney.Properties.Mask.EditMask = "n3";
			_txtKurMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			_txtKurMoney.Size = new Size(75, 26);
			toolTipTitleItem.Appearance.Image = Resources.FAQ_icon;
			toolTipTitleItem.Appearance.Options.UseImage = true;
			toolTipTitleItem.Image = Resources.FAQ_icon;
			toolTipTitleItem.Text = "Yardım / Bilgilendirme";
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "KUR\r\nBu değer Ana Parabirimi için 1 olarak tanımlanır.\r\nDiğer para birimleri için ana para biriminin çarpanı (Paritesi) olarak tanımlanır.";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipSeparatorItem);
			superToolTip.Items.Add(toolTipTitleItem2);
			_txtKurMoney.SuperTip = superToolTip;
			_txtKurMoney.TabIndex = 4;
			_btnKaydet.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 162);
			_btnKaydet.Appearance.Options.UseFont = true;
			_btnKaydet.Image = Resources.tick;
			_btnKaydet.Location = new Point(336, 76);
			_btnKaydet.Name = "_btnKaydet";
			_btnKaydet.Size = new Size(130, 40);
			_btnKaydet.TabIndex = 5;
			_btnKaydet.Text = "Kaydet";
			_btnKaydet.Click += _btnKaydet_Click;
			_cbisDefault.EnterMoveNextControl = true;
			_cbisDefault.Location = new Point(271, 48);
			_cbisDefault.Name = "_cbisDefault";
			_cbisDefault.Properties.Caption = "Varsayılan Para Birimi";
			_cbisDefault.Size = new Size(159, 19);
			superToolTip2.FixedTooltipWidth = true;
			toolTipTitleItem3.Appearance.Image = Resources.FAQ_icon;
			toolTipTitleItem3.Appearance.Options.UseImage = true;
			toolTipTitleItem3.Image = Resources.FAQ_icon;
			toolTipTitleItem3.Text = "Yardım / Bilgilendirme";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Varsayılan Para Birimi\r\n\r\nBu Seçenek Raporlamalarda ve Ürün Tanıtım Evraklarında DEFAULT olarak kullanılacak olan para birimini ayırır.";
			toolTipTitleItem4.LeftIndent = 6;
			toolTipTitleItem4.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			superToolTip2.Items.Add(toolTipSeparatorItem2);
			superToolTip2.Items.Add(toolTipTitleItem4);
			superToolTip2.MaxWidth = 318;
			_cbisDefault.SuperTip = superToolTip2;
			_cbisDefault.TabIndex = 3;
			labelControl3.Appearance.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelControl3.Location = new Point(12, 334);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(433, 20);
			labelControl3.TabIndex = 106;
			labelControl3.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = _btnKapat;
			base.ClientSize = new Size(478, 412);
			base.Controls.Add(labelControl3);
			base.Controls.Add(_cbisDefault);
			base.Controls.Add(labelControl2);
			base.Controls.Add(_txtKurMoney);
			base.Controls.Add(_txtParaBirimiString);
			base.Controls.Add(labelControl1);
			base.Controls.Add(labelControl4);
			base.Controls.Add(_txtSembolString);
			base.Controls.Add(_lwParaBirimleri);
			base.Controls.Add(_btnKaydet);
			base.Controls.Add(_btnKurlariGuncelle);
			base.Controls.Add(_btnKapat);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormParaBirimleri";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "Para Birimleri";
			Load += FormParaBirimleri_Load;
			contextMenuStrip1.ResumeLayout(false);
			((ISupportInitialize)_txtParaBirimiString.Properties).EndInit();
			((ISupportInitialize)_txtSembolString.Properties).EndInit();
			((ISupportInitialize)_txtKurMoney.Properties).EndInit();
			((ISupportInitialize)_cbisDefault.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
