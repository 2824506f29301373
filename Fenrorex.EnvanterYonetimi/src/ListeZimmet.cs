/*
 * Shows a searchable list of ZimmetHKutuk documents with their item counts and cost totals, and
 * fills a second list with the device and software lines of the selected document. On load, and
 * after every search, edit, delete or new document, ZimmetYukle rebuilds the upper list from SQL.
 * Selecting a row calls ZimmetEvrakDetayYukle, which reads the document ID from the row's first
 * cell. Edit, delete and new-document actions open FormZimmet or PopupAreYouSure modally and then
 * reload. When ForSelection is set, a double-click writes the chosen ID to Army.SecilenID and sets
 * Army.EventConfirm before closing, so the opener can read both. Deletes are soft: they set
 * isDeleted=1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    public class ListeZimmet : DevExpress.XtraEditors.XtraForm
    {
        public ListeZimmet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, double-clicking a row returns it to the opener; when false, double-click does
        /// nothing.
        /// </summary>
        public bool ForSelection = false;
        /// <summary>
        /// Stored search text that ZimmetYukle actually searches for; "%" is the initial no-filter
        /// value, and the search buttons copy the textbox here before reloading.
        /// </summary>
        string ListeFiltre = "%";
        
        /// <summary>
        /// Resets the shared Army.EventConfirm flag before the first fill, so a stale true from
        /// earlier code does not survive into this form.
        /// </summary>
        private void ZimmetLst_Load(object sender, EventArgs e)
        {
            Army.EventConfirm = false;
            ZimmetYukle(ListeFiltre);    
        }
        /// <summary>
        /// Needs a selected row, since SelectedItems[0] throws without one; callers check first.
        /// Cell 1 is the hidden document-type column and cell 0 is the ID. The list is reloaded
        /// after the dialog closes so edits show up.
        /// </summary>
        public void KDuzenle()
        {
            FormZimmet frm = new FormZimmet();
            frm.EvrakCinsi = int.Parse(_lwZimmetEvraklari.SelectedItems[0].SubItems[1].Text);
            frm.KayID = int.Parse(_lwZimmetEvraklari.SelectedItems[0].SubItems[0].Text);
            frm.ShowDialog();
            frm.Dispose();
            ZimmetYukle(ListeFiltre);
        }
        
        private void düzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwZimmetEvraklari.SelectedItems.Count > 0)
            {
                KDuzenle();
            }
            else
            {
                MessageBox.Show("Lütfen, düzenlenecek kaydı seçiniz...");
            }
        }
        /// <summary>
        /// Clears both lists, so the detail pane stays empty until a row is selected again. The
        /// search text always comes from ListeFiltre. The filtre argument only decides whether the
        /// filter clause is kept: "%" drops it, and anything else keeps it.
        /// </summary>
        public void ZimmetYukle(string filtre)
        {
            Army.EventConfirm = false;
            _lwZimmetEvraklari.Items.Clear();
            _lwSecilenZimmetEvrakDetay.Items.Clear();
            // Doubles single quotes so the text stays inside the SQL string literals, e.g. O'Neil
            // becomes O''Neil; null becomes "".
            string aranan = (ListeFiltre ?? "").Replace("'", "''");
            // A document matches if the name and surname, joined with no space, or the department
            // contains the text, or if the count subquery below finds at least one matching line.
            string sqlzDetayFilter = @"AND ((Personel.Ad+Personel.Soyad like '%" + aranan + "%') OR (Departman.DepAdi like '%" + aranan + @"%') OR (SELECT Count(*) FROM 
(
Select
zd.zdID [ID],
zd.UrunID [UrunID],
ct.chzTur [Cihaz/Yazılım],
cm.ChzMarka [Marka/Adı],
cmd.ChzModel [Model/Sürüm],
c.SeriNoIMEI [Seri/İmei/Lisans],
zd.Aciklama [Açıklama],
c.Maliyet [Maliyet],
c.ZimmetDegeri [Zimmet Değeri]
";
            // Device lines (UrunTipi=1) of the outer document, correlated through ZimmetKutuk.zID,
            // matched on type, brand, model, serial and both descriptions.
            sqlzDetayFilter += @"from ZimmetHDetay zd 
left join Cihaz c on zd.UrunID=c.cID
left join CihazTur ct on c.ctID=ct.ctID
left join CihazMarka cm on c.cmID=cm.cmID
left join CihazModel cmd on c.cmdID=cmd.cmdID 
where zd.zID=ZimmetKutuk.zID AND zd.UrunTipi=1
";
            sqlzDetayFilter += @"AND zd.isDeleted=0
";
            sqlzDetayFilter += @"AND (ct.chzTur like '%" + aranan + "%' or cm.ChzMarka like '%" + aranan + "%' or cmd.ChzModel like '%" + aranan + "%' or c.SeriNoIMEI like '%" + aranan + "%' or c.Aciklama like '%" + aranan + "%' or zd.Aciklama like '%" + aranan + "%')";
            // Software lines (UrunTipi=2) are appended to the same derived table, so one COUNT
            // covers both kinds.
            sqlzDetayFilter += @"UNION ALL
";
            sqlzDetayFilter += @"Select
zd.zdID [ID],
zd.UrunID [UrunID],
yu.yuFirmaUnvan [Cihaz/Yazılım],
yi.yiAdi [Marka/Adı],
ys.ySurum [Model/Sürüm],
y.LisansNo [Seri/İmei/Lisans],
zd.Aciklama [Açıklama],
y.Maliyet [Maliyet],
y.ZimmetDegeri [Zimmet Değeri]
";
            sqlzDetayFilter += @"from ZimmetHDetay zd 
left join Yazilim y on zd.UrunID=y.yID
left join YazilimUretici yu on y.yuID=yu.yuID
left join YazilimIsim yi on y.yiID=yi.yiID
left join YazilimSurum ys on y.ysID=ys.ysID 
where zd.zID=ZimmetKutuk.zID AND zd.UrunTipi=2
";
            sqlzDetayFilter += @"AND zd.isDeleted=0
";
            // The closing parentheses end the ZDETAY derived table, the COUNT subquery and the OR
            // group opened at the start of the clause.
            sqlzDetayFilter += @"AND (yu.yuFirmaUnvan like '%" + aranan + "%' or yi.yiAdi like '%" + aranan + "%' or ys.ySurum like '%" + aranan + "%' or y.LisansNo like '%" + aranan + "%' or y.Aciklama like '%" + aranan + "%' or zd.Aciklama like '%" + aranan + @"%'))ZDETAY)>0)
";
            // With "%" the whole clause is dropped and every non-deleted document is listed. An
            // empty search string still keeps the clause, where LIKE '%%' matches any non-null
            // value.
            if (filtre == "%")
            {
                sqlzDetayFilter = "";
            }
            // Ürün Adeti counts the non-deleted lines. Maliyet and Zimmet Değeri add the device
            // and software sums, with a missing side counted as 0 (e.g. devices 1500 and no
            // software gives 1500). EvrakCinsi 1 shows as GİRİŞ and any other value as ÇIKIŞ. The
            // appended clause starts with AND so it extends the WHERE.
            string query = @"SELECT 
ZimmetKutuk.zID [ID],
ZimmetKutuk.EvrakCinsi [EvrakCinsi],
ZimmetKutuk.EvrakDate [Evrak Tarihi],
(CASE WHEN ZimmetKutuk.EvrakCinsi=1 THEN 'ZİMMET GİRİŞ' ELSE 'ZİMMET ÇIKIŞ' END) [Evrak Cinsi],
(Personel.Ad + ' ' + Personel.Soyad) [Ad, Soyad],
Departman.DepAdi [Departman],
Personel.Gorev [Görev],
(SELECT COUNT(*) FROM ZimmetHDetay zh WHERE zh.zID=ZimmetKutuk.zID AND zh.isDeleted=0)[Ürün Adeti],
((CASE WHEN TotalDegerCihaz.Maliyet IS NULL THEN 0 ELSE TotalDegerCihaz.Maliyet END)+(CASE WHEN TotalDegerYazilim.Maliyet IS NULL THEN 0 ELSE TotalDegerYazilim.Maliyet END)) [Maliyet],
((CASE WHEN TotalDegerCihaz.ZimmetDegeri IS NULL THEN 0 ELSE TotalDegerCihaz.ZimmetDegeri END)+(CASE WHEN TotalDegerYazilim.ZimmetDegeri IS NULL THEN 0 ELSE TotalDegerYazilim.ZimmetDegeri END)) [Zimmet Değeri]
FROM ZimmetHKutuk ZimmetKutuk
LEFT JOIN Personel ON ZimmetKutuk.pID = Personel.pID
LEFT JOIN Departman ON Personel.dID = Departman.dID
LEFT JOIN (SELECT ZimmetHDetay.zID, SUM(Cihaz.Maliyet)[Maliyet], SUM(Cihaz.ZimmetDegeri)[ZimmetDegeri]
FROM Cihaz LEFT JOIN
ZimmetHDetay ON Cihaz.cID = ZimmetHDetay.UrunID
WHERE (ZimmetHDetay.UrunTipi = 1) AND (ZimmetHDetay.isDeleted = 0) GROUP BY ZimmetHDetay.zID) TotalDegerCihaz ON TotalDegerCihaz.zID = ZimmetKutuk.zID
LEFT JOIN (SELECT ZimmetHDetay.zID, SUM(Yazilim.Maliyet)[Maliyet], SUM(Yazilim.ZimmetDegeri)[ZimmetDegeri]
FROM Yazilim LEFT JOIN
ZimmetHDetay ON Yazilim.yID = ZimmetHDetay.UrunID
WHERE (ZimmetHDetay.UrunTipi = 2) AND (ZimmetHDetay.isDeleted = 0) GROUP BY ZimmetHDetay.zID) TotalDegerYazilim ON TotalDegerYazilim.zID = ZimmetKutuk.zID
WHERE ZimmetKutuk.isDeleted=0
" + sqlzDetayFilter;
            // The query text goes into textBox1, which is created with Visible=false.
            textBox1.Text = query;
            DataTable d = Army.SQL().GetDataTable(query);
            // Cells 0 to 9 follow the ten column headers in order. Cell 1 (EvrakCinsi) sits under
            // a zero-width header and is read back by KDuzenle.
            foreach (DataRow item in d.Rows)
            {
                ListViewItem li = new ListViewItem(item[0].ToString());
                li.SubItems.Add(item[1].ToString());
                li.SubItems.Add(item[2].ToString());
                li.SubItems.Add(item[3].ToString());
                li.SubItems.Add(item[4].ToString());
                li.SubItems.Add(item[5].ToString());
                li.SubItems.Add(item[6].ToString());
                li.SubItems.Add(item[7].ToString());
                li.SubItems.Add(item[8].ToString());
                li.SubItems.Add(item[9].ToString());
               _lwZimmetEvraklari.Items.Add(li);
            }
        }
        /// <summary>
        /// The selected row's ID text is inserted directly into both WHERE clauses, so a row must
        /// be selected; the SelectedIndexChanged handler checks this. Device and software lines are
        /// unioned and sorted by line ID, and the eleven cells match the eleven headers; UrunID and
        /// ÜrünTipi sit under zero-width columns.
        /// </summary>
        public void ZimmetEvrakDetayYukle()
        {
            _lwSecilenZimmetEvrakDetay.Items.Clear();
            string query = @"SELECT * FROM 
(
SELECT 
zd.zdID [ID],
zd.UrunID [UrunID],
zd.UrunTipi [ÜrünTipi],
(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],
ct.chzTur [Cihaz/Yazılım],
cm.ChzMarka [Marka/Adı],
cmd.ChzModel [Model/Sürüm],
c.SeriNoIMEI [Seri/İmei/Lisans],
zd.Aciklama [Açıklama],
c.Maliyet [Maliyet],
c.ZimmetDegeri [Zimmet Değeri]
from ZimmetHDetay zd 
left join Cihaz c on zd.UrunID=c.cID
left join CihazTur ct on c.ctID=ct.ctID
left join CihazMarka cm on c.cmID=cm.cmID
left join CihazModel cmd on c.cmdID=cmd.cmdID 
where zd.zID=" + _lwZimmetEvraklari.SelectedItems[0].SubItems[0].Text + @" AND zd.UrunTipi=1 AND zd.isDeleted=0
UNION ALL
SELECT
zd.zdID [ID],
zd.UrunID [UrunID],
zd.UrunTipi [ÜrünTipi],
(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],
yu.yuFirmaUnvan [Cihaz/Yazılım],
yi.yiAdi [Marka/Adı],
ys.ySurum [Model/Sürüm],
y.LisansNo [Seri/İmei/Lisans],
zd.Aciklama [Açıklama],
y.Maliyet [Maliyet],
y.ZimmetDegeri [Zimmet Değeri]
from ZimmetHDetay zd 
left join Yazilim y on zd.UrunID=y.yID
left join YazilimUretici yu on y.yuID=yu.yuID
left join YazilimIsim yi on y.yiID=yi.yiID
left join YazilimSurum ys on y.ysID=ys.ysID 
where zd.zID=" + _lwZimmetEvraklari.SelectedItems[0].SubItems[0].Text + @" AND zd.UrunTipi=2 AND zd.isDeleted=0
) Zimmet
ORDER BY Zimmet.ID
";
            DataTable d = Army.SQL().GetDataTable(query);
            foreach (DataRow item in d.Rows)
            {
                ListViewItem li = new ListViewItem(item[0].ToString());
                li.SubItems.Add(item[1].ToString());
                li.SubItems.Add(item[2].ToString());
                li.SubItems.Add(item[3].ToString());
                li.SubItems.Add(item[4].ToString());
                li.SubItems.Add(item[5].ToString());
                li.SubItems.Add(item[6].ToString());
                li.SubItems.Add(item[7].ToString());
                li.SubItems.Add(item[8].ToString());
                li.SubItems.Add(item[9].ToString());
                li.SubItems.Add(item[10].ToString());
                _lwSecilenZimmetEvrakDetay.Items.Add(li);
            }
        }

        /// <summary>
        /// Deleting is allowed only when Army.UserTipi is 1. It sets Army.EventMessage before
        /// showing PopupAreYouSure and reads Army.EventConfirm after the popup closes. With no
        /// selected row the handler does nothing and shows no message.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_lwZimmetEvraklari.SelectedItems.Count > 0)
            {
                if (Army.UserTipi == 1)
                {
                    int id = int.Parse(_lwZimmetEvraklari.SelectedItems[0].SubItems[0].Text);
                    PopupAreYouSure frmConf = new PopupAreYouSure();
                    Army.EventMessage = "Seçilen Zimmet Evrağı{" + id + "}'na ait tüm kayıtlar silinecek,\n Emin misiniz?";
                    frmConf.ShowDialog();
                    if (Army.EventConfirm)
                    {
                        // Detail lines are marked deleted first, then the header, and both are
                        // keyed by the same zID.
                        Army.SQL().cmd("Update ZimmetHDetay SET isDeleted=1 where zID="+id);
                        Army.SQL().cmd("Update ZimmetHKutuk SET isDeleted=1 where zID="+id);
                        MessageBox.Show("Seçilen {" + id + "}Nolu Zimmet Evrağı başarı ile Silindi.", "Kayıt Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ZimmetYukle(ListeFiltre);
                    }
                }
                else
                {
                    MessageBox.Show("Bu işlem için yetkiniz yok!", "Yetkiniz Yok!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Acts only in selection mode with a row selected; the ID is stored before the confirm
        /// flag and the form closes right after.
        /// </summary>
        private void _lwZimmetEvraklari_DoubleClick(object sender, EventArgs e)
        {
            if (_lwZimmetEvraklari.SelectedItems.Count > 0 & ForSelection)
            {
                Army.SecilenID = int.Parse(_lwZimmetEvraklari.SelectedItems[0].SubItems[0].Text);
                Army.EventConfirm = true;
                this.Close();
            }
        }

        private void _btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes "%" so every document is listed, but ListeFiltre keeps its text, so a later
        /// reload after an edit or delete applies that search again.
        /// </summary>
        private void _btnListeGuncelle_Click(object sender, EventArgs e)
        {
            ZimmetYukle("%");
        }

        /// <summary>
        /// If FenrorexSmo.ShellIndoor() returns false, no form opens. Otherwise FormZimmet opens
        /// with EvrakCinsi 1 and KayID 0.
        /// </summary>
        private void _btnYeniZimmetGiris_Click(object sender, EventArgs e)
        {
            if (!FenrorexSmo.ShellIndoor())
            {
                MessageBox.Show("Lisansız Kullanım kısıtlaması nedeniyle işlem devam edemiyor.", "Lisanssız Kullanım", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                FormZimmet frm = new FormZimmet();
                frm.EvrakCinsi = 1;
                frm.KayID = 0;
                frm.ShowDialog();
                ZimmetYukle("%");
            }
        }

        /// <summary>
        /// Same flow with EvrakCinsi -1, which the list's CASE shows as ÇIKIŞ because only 1 maps
        /// to GİRİŞ.
        /// </summary>
        private void _btnYeniZimmetCikis_Click(object sender, EventArgs e)
        {
            if (!FenrorexSmo.ShellIndoor())
            {
                MessageBox.Show("Lisansız Kullanım kısıtlaması nedeniyle işlem devam edemiyor.", "Lisanssız Kullanım", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                FormZimmet frm = new FormZimmet();
                frm.EvrakCinsi = -1;
                frm.KayID = 0;
                frm.ShowDialog();
                ZimmetYukle("%");
            }
        }

        /// <summary>
        /// Stores the typed text as the active search, reloads, and returns focus to the search box
        /// for the next query.
        /// </summary>
        private void _btnAra_Click(object sender, EventArgs e)
        {
            ListeFiltre = _txtAraString.Text;
            ZimmetYukle(ListeFiltre);
            _txtAraString.Focus();
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, so the count check keeps
        /// ZimmetEvrakDetayYukle from indexing an empty selection.
        /// </summary>
        private void _lwZimmetEvraklari_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_lwZimmetEvraklari.SelectedItems.Count > 0)
            {
                ZimmetEvrakDetayYukle();
            }
        }

        /// <summary>
        /// Behaves exactly like the Ara button: stores the textbox text, reloads, and refocuses.
        /// </summary>
        private void _btnAramaListesiniGuncelle_Click(object sender, EventArgs e)
        {
            ListeFiltre = _txtAraString.Text;
            ZimmetYukle(ListeFiltre);
            _txtAraString.Focus();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds the context menu, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header order set here must match the cell indexes used by ZimmetYukle,
        /// ZimmetEvrakDetayYukle and KDuzenle, and the hidden columns are the ones with Width 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeZimmet));
            this._txtAraString = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this._btnListeGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this._btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this._lwZimmetEvraklari = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.EvrakCinsiInt = new System.Windows.Forms.ColumnHeader();
            this.EvrakTarihi = new System.Windows.Forms.ColumnHeader();
            this.EvrakCinsiString = new System.Windows.Forms.ColumnHeader();
            this.AdSoyad = new System.Windows.Forms.ColumnHeader();
            this.Departman = new System.Windows.Forms.ColumnHeader();
            this.Gorev = new System.Windows.Forms.ColumnHeader();
            this.UrunAdeti = new System.Windows.Forms.ColumnHeader();
            this.Maliyet = new System.Windows.Forms.ColumnHeader();
            this.ZimmetDegeri = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.düzenleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.silToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._btnYeniZimmetGiris = new DevExpress.XtraEditors.SimpleButton();
            this._btnYeniZimmetCikis = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this._btnAra = new DevExpress.XtraEditors.SimpleButton();
            this._lwSecilenZimmetEvrakDetay = new System.Windows.Forms.ListView();
            this.zdetayID = new System.Windows.Forms.ColumnHeader();
            this.UrunID = new System.Windows.Forms.ColumnHeader();
            this.UrunTipi = new System.Windows.Forms.ColumnHeader();
            this.UrunTipiString = new System.Windows.Forms.ColumnHeader();
            this.CihazTuru = new System.Windows.Forms.ColumnHeader();
            this.Marka = new System.Windows.Forms.ColumnHeader();
            this.Model = new System.Windows.Forms.ColumnHeader();
            this.SeriNo = new System.Windows.Forms.ColumnHeader();
            this.Aciklama = new System.Windows.Forms.ColumnHeader();
            this.clMaliyet = new System.Windows.Forms.ColumnHeader();
            this.clZimmetDegeri = new System.Windows.Forms.ColumnHeader();
            this._btnAramaListesiniGuncelle = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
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
            this._txtAraString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._txtAraString.Properties.Appearance.Options.UseFont = true;
            this._txtAraString.Size = new System.Drawing.Size(250, 26);
            this._txtAraString.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(20, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 20);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Kaydı düzenlemek veya silmek için, kaydın üzerine sağ tıklayın.";
            // 
            // _btnListeGuncelle
            // 
            this._btnListeGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnListeGuncelle.Appearance.Options.UseFont = true;
            this._btnListeGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnListeGuncelle.Location = new System.Drawing.Point(935, 301);
            this._btnListeGuncelle.Name = "_btnListeGuncelle";
            this._btnListeGuncelle.Size = new System.Drawing.Size(140, 40);
            this._btnListeGuncelle.TabIndex = 2;
            this._btnListeGuncelle.Text = "Yenile";
            this._btnListeGuncelle.Click += new System.EventHandler(this._btnListeGuncelle_Click);
            // 
            // _btnKapat
            // 
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnKapat.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new System.Drawing.Point(20, 603);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 4;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new System.EventHandler(this._btnKapat_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(20, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(117, 20);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Zimmet Evrakları";
            // 
            // _lwZimmetEvraklari
            // 
            this._lwZimmetEvraklari.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.EvrakCinsiInt,
            this.EvrakTarihi,
            this.EvrakCinsiString,
            this.AdSoyad,
            this.Departman,
            this.Gorev,
            this.UrunAdeti,
            this.Maliyet,
            this.ZimmetDegeri});
            this._lwZimmetEvraklari.ContextMenuStrip = this.contextMenuStrip1;
            this._lwZimmetEvraklari.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this._lwZimmetEvraklari.FullRowSelect = true;
            this._lwZimmetEvraklari.GridLines = true;
            this._lwZimmetEvraklari.Location = new System.Drawing.Point(20, 95);
            this._lwZimmetEvraklari.Name = "_lwZimmetEvraklari";
            this._lwZimmetEvraklari.Size = new System.Drawing.Size(1055, 200);
            this._lwZimmetEvraklari.TabIndex = 1;
            this._lwZimmetEvraklari.UseCompatibleStateImageBehavior = false;
            this._lwZimmetEvraklari.View = System.Windows.Forms.View.Details;
            this._lwZimmetEvraklari.SelectedIndexChanged += new System.EventHandler(this._lwZimmetEvraklari_SelectedIndexChanged);
            this._lwZimmetEvraklari.DoubleClick += new System.EventHandler(this._lwZimmetEvraklari_DoubleClick);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            // 
            // EvrakCinsiInt
            // 
            this.EvrakCinsiInt.Width = 0;
            // 
            // EvrakTarihi
            // 
            this.EvrakTarihi.Text = "Evrak Tarihi";
            this.EvrakTarihi.Width = 140;
            // 
            // EvrakCinsiString
            // 
            this.EvrakCinsiString.Text = "Evrak Cinsi";
            this.EvrakCinsiString.Width = 120;
            // 
            // AdSoyad
            // 
            this.AdSoyad.Text = "Ad, Soyad";
            this.AdSoyad.Width = 150;
            // 
            // Departman
            // 
            this.Departman.Text = "Departman";
            this.Departman.Width = 150;
            // 
            // Gorev
            // 
            this.Gorev.Text = "Görev/Ünvan";
            this.Gorev.Width = 150;
            // 
            // UrunAdeti
            // 
            this.UrunAdeti.Text = "Ürün Adeti";
            this.UrunAdeti.Width = 80;
            // 
            // Maliyet
            // 
            this.Maliyet.Text = "Maliyet";
            this.Maliyet.Width = 80;
            // 
            // ZimmetDegeri
            // 
            this.ZimmetDegeri.Text = "Zimmet Değeri";
            this.ZimmetDegeri.Width = 103;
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
            // _btnYeniZimmetGiris
            // 
            this._btnYeniZimmetGiris.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYeniZimmetGiris.Appearance.Options.UseFont = true;
            this._btnYeniZimmetGiris.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeniZimmetGiris.Location = new System.Drawing.Point(569, 20);
            this._btnYeniZimmetGiris.Name = "_btnYeniZimmetGiris";
            this._btnYeniZimmetGiris.Size = new System.Drawing.Size(250, 40);
            this._btnYeniZimmetGiris.TabIndex = 3;
            this._btnYeniZimmetGiris.Text = "Yeni Zimmet Giriş Evrağı";
            this._btnYeniZimmetGiris.Click += new System.EventHandler(this._btnYeniZimmetGiris_Click);
            // 
            // _btnYeniZimmetCikis
            // 
            this._btnYeniZimmetCikis.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnYeniZimmetCikis.Appearance.Options.UseFont = true;
            this._btnYeniZimmetCikis.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYeniZimmetCikis.Location = new System.Drawing.Point(825, 20);
            this._btnYeniZimmetCikis.Name = "_btnYeniZimmetCikis";
            this._btnYeniZimmetCikis.Size = new System.Drawing.Size(250, 40);
            this._btnYeniZimmetCikis.TabIndex = 3;
            this._btnYeniZimmetCikis.Text = "Yeni Zimmet Çıkış Evrağı";
            this._btnYeniZimmetCikis.Click += new System.EventHandler(this._btnYeniZimmetCikis_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(20, 351);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(205, 20);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Seçilen Zimmet Evrakı Detayı";
            // 
            // _btnAra
            // 
            this._btnAra.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAra.Appearance.Options.UseFont = true;
            this._btnAra.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.google_custom_search1;
            this._btnAra.Location = new System.Drawing.Point(276, 20);
            this._btnAra.Name = "_btnAra";
            this._btnAra.Size = new System.Drawing.Size(70, 26);
            this._btnAra.TabIndex = 10;
            this._btnAra.TabStop = false;
            this._btnAra.Text = "Ara";
            this._btnAra.Click += new System.EventHandler(this._btnAra_Click);
            // 
            // _lwSecilenZimmetEvrakDetay
            // 
            this._lwSecilenZimmetEvrakDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.zdetayID,
            this.UrunID,
            this.UrunTipi,
            this.UrunTipiString,
            this.CihazTuru,
            this.Marka,
            this.Model,
            this.SeriNo,
            this.Aciklama,
            this.clMaliyet,
            this.clZimmetDegeri});
            this._lwSecilenZimmetEvrakDetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lwSecilenZimmetEvrakDetay.FullRowSelect = true;
            this._lwSecilenZimmetEvrakDetay.GridLines = true;
            this._lwSecilenZimmetEvrakDetay.Location = new System.Drawing.Point(20, 377);
            this._lwSecilenZimmetEvrakDetay.Name = "_lwSecilenZimmetEvrakDetay";
            this._lwSecilenZimmetEvrakDetay.Size = new System.Drawing.Size(1055, 220);
            this._lwSecilenZimmetEvrakDetay.TabIndex = 11;
            this._lwSecilenZimmetEvrakDetay.UseCompatibleStateImageBehavior = false;
            this._lwSecilenZimmetEvrakDetay.View = System.Windows.Forms.View.Details;
            // 
            // zdetayID
            // 
            this.zdetayID.Text = "ID";
            // 
            // UrunID
            // 
            this.UrunID.Text = "ID";
            this.UrunID.Width = 0;
            // 
            // UrunTipi
            // 
            this.UrunTipi.Text = "Ürün Tipi";
            this.UrunTipi.Width = 0;
            // 
            // UrunTipiString
            // 
            this.UrunTipiString.Text = "Ürün Tipi";
            this.UrunTipiString.Width = 120;
            // 
            // CihazTuru
            // 
            this.CihazTuru.Text = "Cihaz/Yazılım";
            this.CihazTuru.Width = 170;
            // 
            // Marka
            // 
            this.Marka.Text = "Marka/Adı";
            this.Marka.Width = 130;
            // 
            // Model
            // 
            this.Model.Text = "Model/Sürüm";
            this.Model.Width = 150;
            // 
            // SeriNo
            // 
            this.SeriNo.Text = "Seri/İmei/Lisans";
            this.SeriNo.Width = 100;
            // 
            // Aciklama
            // 
            this.Aciklama.Text = "Açıklama";
            this.Aciklama.Width = 240;
            // 
            // clMaliyet
            // 
            this.clMaliyet.Text = "Maliyet";
            this.clMaliyet.Width = 120;
            // 
            // clZimmetDegeri
            // 
            this.clZimmetDegeri.Text = "Zimmet Değeri";
            this.clZimmetDegeri.Width = 120;
            // 
            // _btnAramaListesiniGuncelle
            // 
            this._btnAramaListesiniGuncelle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnAramaListesiniGuncelle.Appearance.Options.UseFont = true;
            this._btnAramaListesiniGuncelle.Image = global::Fenrorex.EnvanterYonetimi.Properties.Resources.update;
            this._btnAramaListesiniGuncelle.Location = new System.Drawing.Point(709, 301);
            this._btnAramaListesiniGuncelle.Name = "_btnAramaListesiniGuncelle";
            this._btnAramaListesiniGuncelle.Size = new System.Drawing.Size(220, 40);
            this._btnAramaListesiniGuncelle.TabIndex = 2;
            this._btnAramaListesiniGuncelle.Text = "Arama Listesini Yenile";
            this._btnAramaListesiniGuncelle.Click += new System.EventHandler(this._btnAramaListesiniGuncelle_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(345, 534);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(457, 115);
            this.textBox1.TabIndex = 12;
            this.textBox1.Visible = false;
            // 
            // ListeZimmet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnKapat;
            this.ClientSize = new System.Drawing.Size(1093, 660);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this._lwSecilenZimmetEvrakDetay);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this._txtAraString);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this._btnAra);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this._lwZimmetEvraklari);
            this.Controls.Add(this._btnKapat);
            this.Controls.Add(this._btnYeniZimmetCikis);
            this.Controls.Add(this._btnListeGuncelle);
            this.Controls.Add(this._btnAramaListesiniGuncelle);
            this.Controls.Add(this._btnYeniZimmetGiris);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListeZimmet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zimmet Evrakları";
            this.Load += new System.EventHandler(this.ZimmetLst_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtAraString.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit _txtAraString;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton _btnListeGuncelle;
        private DevExpress.XtraEditors.SimpleButton _btnKapat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ListView _lwZimmetEvraklari;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem düzenleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton _btnYeniZimmetGiris;
        private DevExpress.XtraEditors.SimpleButton _btnYeniZimmetCikis;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader EvrakTarihi;
        private System.Windows.Forms.ColumnHeader EvrakCinsiString;
        private System.Windows.Forms.ColumnHeader AdSoyad;
        private System.Windows.Forms.ColumnHeader Departman;
        private System.Windows.Forms.ColumnHeader Gorev;
        private System.Windows.Forms.ColumnHeader UrunAdeti;
        private System.Windows.Forms.ColumnHeader Maliyet;
        private System.Windows.Forms.ColumnHeader ZimmetDegeri;
        /// <summary>
        /// Zero-width column holding the numeric document type that KDuzenle passes to FormZimmet.
        /// </summary>
        private System.Windows.Forms.ColumnHeader EvrakCinsiInt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton _btnAra;
        private System.Windows.Forms.ListView _lwSecilenZimmetEvrakDetay;
        private System.Windows.Forms.ColumnHeader zdetayID;
        private System.Windows.Forms.ColumnHeader UrunID;
        private System.Windows.Forms.ColumnHeader UrunTipi;
        private System.Windows.Forms.ColumnHeader CihazTuru;
        private System.Windows.Forms.ColumnHeader Marka;
        private System.Windows.Forms.ColumnHeader Model;
        private System.Windows.Forms.ColumnHeader SeriNo;
        private System.Windows.Forms.ColumnHeader Aciklama;
        private System.Windows.Forms.ColumnHeader clMaliyet;
        private System.Windows.Forms.ColumnHeader clZimmetDegeri;
        private System.Windows.Forms.ColumnHeader UrunTipiString;
        private DevExpress.XtraEditors.SimpleButton _btnAramaListesiniGuncelle;
        /// <summary>
        /// Hidden multiline box that receives the last list query.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
    }
}
