/*
 * Edits a single zimmet document that puts devices and software under a staff member (EvrakCinsi
 * 1) or takes them back out (EvrakCinsi -1), and prints it with FastReport. The caller sets
 * EvrakCinsi and KayID before showing the form. Zimmet_Load then sets the window title and, when
 * KayID is non-zero, KayitGetir fills the header fields and the item list. Picker dialogs and
 * popups pass their results back through static members of Army (SecilenID, EventConfirm,
 * Aciklama, EventMessage), so each value is read straight after its ShowDialog returns. Items live
 * only in _lwZimmetListe until Kaydet checks every row against the other documents and then writes
 * the header and detail rows; removed rows wait in a hidden list until that save. The design,
 * preview and print buttons rebuild two tables from the saved rows and pass them to the shared
 * FReport.
 */
namespace Fenrorex.EnvanterYonetimi
{
    using Fenrorex.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using FastReport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public class FormZimmet : XtraForm
    {
        /// <summary>
        /// Opens the device picker; its handler appends the chosen device as a new row of
        /// _lwZimmetListe.
        /// </summary>
        private SimpleButton _btnCihazSec;
        private SimpleButton _btnKaydet;
        private SimpleButton _btnKapat;
        private SimpleButton _btnSecPersonel;
        private SimpleButton _btnDizayn;
        private SimpleButton _btnOnizleme;
        private SimpleButton _btnYazdir;
        private SimpleButton _btnYazilimSec;
        private SimpleButton _btnZimmetListesi;
        /// <summary>
        /// Document date; Kaydet sends it to SQL Server as "dd.MM.yyyy HH:mm:ss" text converted
        /// with style 104.
        /// </summary>
        private DateTimePicker _dtEvrakTarihi;
        /// <summary>
        /// Hidden holder for the device id taken from Army.SecilenID; _btnCihazSec_Click fills it
        /// for the lookup and always clears it afterwards.
        /// </summary>
        private TextEdit _txtCihazSecInt;
        /// <summary>
        /// Hidden holder for the selected staff member's pID; Kaydet writes it into
        /// ZimmetHKutuk.pID and, for documents of kind -1, also parses it as an int.
        /// </summary>
        private TextEdit _txtPersonelInt;
        /// <summary>
        /// Shows the staff member's full name; Kaydet uses an empty value here as the sign that no
        /// one is selected.
        /// </summary>
        private TextEdit _txtPersonelString;
        /// <summary>
        /// Hidden holder for the software id taken from Army.SecilenID; it is cleared at the end of
        /// _btnYazilimSec_Click.
        /// </summary>
        private TextEdit _txtYazilimSecInt;
        /// <summary>
        /// Hidden list of detail rows removed from the document: column 0 holds the zdID and column
        /// 1 the type/manufacturer text. Only the update branches of Kaydet read it, and they
        /// delete each zdID in it.
        /// </summary>
        private ListView _lwZimmetDeleteListe;
        /// <summary>
        /// Working copy of the document's items. Each row has eleven columns in this order: zdID
        /// ("0" until saved), UrunID, UrunTipi ("1" device, "2" software), type label,
        /// type/manufacturer, brand/name, model/version, serial/licence, Aciklama, Maliyet,
        /// ZimmetDegeri. Kaydet, the context-menu handlers and KayitGetir all index columns by
        /// these positions.
        /// </summary>
        private ListView _lwZimmetListe;
        /// <summary>
        /// Hidden multiline box that KayitGetir fills with the detail query text.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// Document kind: 1 for giriş, -1 for çıkış. The value is also stored in
        /// ZimmetHKutuk.EvrakCinsi, and the open-item checks in Kaydet sum that column. Kaydet
        /// saves nothing for any other value, and the report handlers treat every value other than
        /// 1 as çıkış.
        /// </summary>
        public int EvrakCinsi;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        /// <summary>
        /// One report object shared by the design, preview and print handlers. Each call loads a
        /// template into it only if the configured file exists; otherwise the object keeps its
        /// previous template.
        /// </summary>
        public FastReport.Report FReport = new FastReport.Report();
        /// <summary>
        /// zID of the document being edited; 0 means a new, unsaved document. It selects between
        /// insert and update in Kaydet, and printing is refused while it is 0.
        /// </summary>
        public int KayID;
        private ColumnHeader Marka;
        private ColumnHeader Model;
        private ColumnHeader SeriNo;
        private ColumnHeader UrunID;
        private ColumnHeader UrunTipi;
        private ColumnHeader UrunTipiString;
        private ColumnHeader Aciklama;
        private ColumnHeader CihazTuru;
        private ColumnHeader Maliyet;
        private ColumnHeader ZimmetDegeri;
        private ColumnHeader zdID;
        private ColumnHeader zdetayID;
        private IContainer components;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem listedenKaldırToolStripMenuItem;
        private ToolStripMenuItem açıklamayıDüzenleToolStripMenuItem;
        private ColumnHeader columnHeader1;

        /// <summary>
        /// The designer setup wires every event handler, including Load, so nothing here depends on
        /// KayID or EvrakCinsi yet.
        /// </summary>
        public FormZimmet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds one device to the working list. The description typed into the popup is stored with
        /// the row.
        /// </summary>
        private void _btnCihazSec_Click(object sender, EventArgs e)
        {
            // Cleared first so that the description popup starts empty and no text from an earlier
            // selection is carried over.
            Army.Aciklama = "";
            ListeCihaz form = new ListeCihaz
            {
                ForSelection = true
            };
            form.ShowDialog();
            // The picker reports a confirmed choice through Army.EventConfirm and the chosen cID
            // through Army.SecilenID.
            if (Army.EventConfirm)
            {
                this._txtCihazSecInt.Text = Army.SecilenID.ToString();
                // "top 1" gives zero or one row. If the id matches no device, the loop below never
                // runs and nothing is added. The left joins keep the device even when its type,
                // brand or model row is missing, leaving those columns empty.
                DataTable table = Army.SQL().GetDataTable("Select top 1 ct.ChzTur,cm.ChzMarka,cmd.ChzModel,c.SeriNoIMEI,c.Maliyet,c.ZimmetDegeri from Cihaz c left join CihazTur ct on c.ctID=ct.ctID left join CihazMarka cm on c.cmID=cm.cmID left join CihazModel cmd on c.cmdID=cmd.cmdID where c.cID=" + this._txtCihazSecInt.Text);
                foreach (DataRow row in table.Rows)
                {
                    // The same device may appear only once per document. A match needs both the id
                    // and type "1", because a software row can carry the same numeric id.
                    foreach (ListViewItem item in this._lwZimmetListe.Items)
                    {
                        if ((item.SubItems[1].Text == this._txtCihazSecInt.Text) && (item.SubItems[2].Text == "1"))
                        {
                            MessageBox.Show("Eklemek istediğiniz ürün zaten ekli.\nAynı ürünü tekrar ekleyemezsiniz.", "Tekrarlanan Ürün!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // Whatever text the popup leaves in Army.Aciklama becomes this row's
                    // description in column 8.
                    new PopupAciklamaEdit().ShowDialog();
                    // The zdID column starts as "0", which tells Kaydet to insert this row instead
                    // of updating it.
                    ListViewItem newitem = new ListViewItem("0");
                    newitem.SubItems.Add(this._txtCihazSecInt.Text);
                    newitem.SubItems.Add("1");
                    newitem.SubItems.Add("Cihaz");
                    newitem.SubItems.Add(row[0].ToString());
                    newitem.SubItems.Add(row[1].ToString());
                    newitem.SubItems.Add(row[2].ToString());
                    newitem.SubItems.Add(row[3].ToString());
                    newitem.SubItems.Add(Army.Aciklama);
                    // Query columns 4 and 5 (Maliyet, ZimmetDegeri) fill list columns 9 and 10.
                    newitem.SubItems.Add(row[4].ToString());
                    newitem.SubItems.Add(row[5].ToString());
                    this._lwZimmetListe.Items.Add(newitem);
                }
            }
            // Runs whether or not a device was added, so the hidden holder never keeps a stale id.
            this._txtCihazSecInt.Text = "";
        }

        /// <summary>
        /// Opens the FastReport designer on the saved document, with live data registered so the
        /// template fields can be bound.
        /// </summary>
        private void _btnDizayn_Click(object sender, EventArgs e)
        {
            string detaySorgu;
            string kutukSorgu;
            DataTable evrakKutuk;
            DataTable evrakDetay;
            // The report reads only saved rows from the database, so a new document has nothing to
            // show yet.
            if (this.KayID == 0)
            {
                MessageBox.Show("Zimmet Tutanağı Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Detail rows come from two branches joined by UNION ALL: device rows (UrunTipi 1) are
            // joined to the device lookups, and software rows (UrunTipi 2) to the software
            // lookups. Both branches expose the same column names, so one report band can list
            // both kinds. Rows are sorted by zdID. Unlike KayitGetir's query, this one also
            // returns the two currency columns.
            detaySorgu = "SELECT * FROM \n(\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nct.chzTur [Cihaz/Yazılım],\ncm.ChzMarka [Marka/Adı],\ncmd.ChzModel [Model/Sürüm],\nc.SeriNoIMEI [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\nc.Maliyet [Maliyet],\nc.MaliyetDoviz [Maliyet Para Birimi],\nc.ZimmetDegeri [Zimmet Değeri],\nc.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Cihaz c on zd.UrunID=c.cID\nleft join CihazTur ct on c.ctID=ct.ctID\nleft join CihazMarka cm on c.cmID=cm.cmID\nleft join CihazModel cmd on c.cmdID=cmd.cmdID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=1\nUNION ALL\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nyu.yuFirmaUnvan [Cihaz/Yazılım],\nyi.yiAdi [Marka/Adı],\nys.ySurum [Model/Sürüm],\ny.LisansNo [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\ny.Maliyet [Maliyet],\ny.MaliyetDoviz [Maliyet Para Birimi],\ny.ZimmetDegeri [Zimmet Değeri],\ny.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Yazilim y on zd.UrunID=y.yID\nleft join YazilimUretici yu on y.yuID=yu.yuID\nleft join YazilimIsim yi on y.yiID=yi.yiID\nleft join YazilimSurum ys on y.ysID=ys.ysID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=2\n) Zimmet\nORDER BY Zimmet.ID\n";
            evrakDetay = Army.SQL().GetDataTable(detaySorgu);
            evrakDetay.TableName = "EvrakDetay";
            // Header row for the document. The INNER JOIN means no row is returned if the staff
            // member no longer exists. Each company field is a scalar subquery on AppSettings for
            // the active user, so a missing setting yields NULL in that column instead of dropping
            // the row.
            kutukSorgu = "SELECT \nZimmetHKutuk.zID [Evrak ID],\nZimmetHKutuk.EvrakDate [Evrak Tarihi],\nPersonel.Ad + ' ' + Personel.Soyad [Personel],\nPersonel.Gorev [Görev/Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaUnvan') [Firma Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaAdres') [Firma Adres],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliAdSoyad') [Firma Yetkilisi],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliUnvan') [Yetkili Ünvanı]\nFROM ZimmetHKutuk\nINNER JOIN Personel ON ZimmetHKutuk.pID = Personel.pID\nWHERE (ZimmetHKutuk.zID = " + this.KayID + ")\n";
            evrakKutuk = Army.SQL().GetDataTable(kutukSorgu);
            evrakKutuk.TableName = "EvrakKutuk";
            // Kind 1 uses the giriş template and every other value uses the çıkış template. Both
            // paths are relative to Army.ProgramBaseEnvironmentPath.
            switch (this.EvrakCinsi)
            {
                case 1:
                    if ((Army.ReportForZimmetGiris.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris);
                    }
                    break;

                default:
                    if ((Army.ReportForZimmetCikis.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis);
                    }
                    break;
            }
            // The names given to RegisterData must match the data source names the templates use.
            // Enabling both sources makes them available to the report's bands.
            this.FReport.RegisterData(evrakKutuk, "EvrakKutuk");
            this.FReport.RegisterData(evrakDetay, "EvrakDetay");
            this.FReport.GetDataSource("EvrakKutuk").Enabled = true;
            this.FReport.GetDataSource("EvrakDetay").Enabled = true;
            this.FReport.Design();
        }

        /// <summary>
        /// Clears the form through formuTemizle. KayID and the database are left as they are.
        /// </summary>
        private void _btnFormuTemizle_Click(object sender, EventArgs e)
        {
            this.formuTemizle();
        }

        /// <summary>
        /// Validates the working list and then writes the document. All checks run before any
        /// write, so a rejected item leaves the database unchanged. Branches: kind 1 or -1, each
        /// split into new (KayID 0) or existing. Kinds other than 1 and -1 pass the two checks but
        /// write nothing.
        /// </summary>
        private void _btnKaydet_Click(object sender, EventArgs e)
        {
            // The name box is filled only through the staff picker or KayitGetir, so an empty
            // value means no staff member has been chosen.
            if (this._txtPersonelString.Text == "")
            {
                MessageBox.Show("Lütfen, Personel Seçiniz...");
            }
            else if (this._lwZimmetListe.Items.Count == 0)
            {
                MessageBox.Show("Lütfen, Ürünü/Ürünleri Seçiniz...");
            }
            else
            {
                switch (this.EvrakCinsi)
                {
                    case 1:
                        switch (this.KayID)
                        {
                            case 0:
                                // Checks every item for a new giriş document before anything is
                                // inserted.
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // Sums EvrakCinsi over all non-deleted documents containing
                                    // this item, with 1 for giriş and -1 for çıkış. A positive
                                    // total means the item is still out. Example: given in one
                                    // document and returned in another gives 1 + (-1) = 0, so the
                                    // item can be given again. Given once and never returned gives
                                    // 1, so the save is rejected.
                                    if (int.Parse(Army.SQL().GetDataCell(string.Concat(new string[] { "SELECT \n(CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) [VARMI]\nFROM ZimmetHKutuk\nLEFT JOIN ZimmetHDetay ON ZimmetHKutuk.zID = ZimmetHDetay.zID\nWHERE\nZimmetHDetay.UrunTipi=", item.SubItems[2].Text, " AND\nZimmetHDetay.UrunID=", item.SubItems[1].Text, " \nAND ZimmetHKutuk.isDeleted=0" }))) > 0)
                                    {
                                        string urunBilgisi = "";
                                        // Builds a readable description of the conflicting item
                                        // for the message. Any type other than "1" is looked up as
                                        // software. Because these lookups use INNER JOIN, a
                                        // missing brand, model or type row gives no row, and the
                                        // message then shows no item details.
                                        switch (item.SubItems[2].Text)
                                        {
                                            case "1":
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT CihazTur.ChzTur, CihazMarka.ChzMarka, CihazModel.ChzModel, Cihaz.SeriNoIMEI\nFROM Cihaz\nINNER JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nINNER JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nINNER JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nWHERE (Cihaz.cID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    // Produces text such as "Urun: <type> <brand>
                                                    // <model>" followed by a new line and "Seri No:
                                                    // <serial>".
                                                    urunBilgisi = string.Concat(new string[] { "Urun: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                    break;
                                                }
                                                break;
                                            }
                                            default:
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT YazilimUretici.yuFirmaUnvan, YazilimIsim.yiAdi, YazilimSurum.ySurum, Yazilim.LisansNo\nFROM Yazilim\nINNER JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nINNER JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nINNER JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nWHERE (Yazilim.yID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Yazilim: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                }
                                                break;
                                            }
                                        }
                                        MessageBox.Show("Zimmet Giriş Evrağına eklemek istediğiniz ürünlerden biri halihazırda başka bir zimmet altında.\nZimmetli olan bir ürün zimmet çıkış işlemi yapılmadan tekrar zimmet altına alınamaz.\n\n" + urunBilgisi, "Hatalı Zimmet İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                                // Inserts the header and reads back the new zID with SELECT
                                // @@IDENTITY in the same batch. The result comes back as text and
                                // is parsed into the id used by every detail insert below. Both
                                // dates are formatted with the invariant culture in day.month.year
                                // order, and style 104 tells SQL Server to read them in that
                                // order.
                                int evrakID = int.Parse(Army.SQL().GetDataCell(string.Concat(new object[] { "Insert ZimmetHKutuk (pID,EvrakDate,EvrakCreateDate,EvrakCinsi) values('", this._txtPersonelInt.Text, "',Convert(datetime,'", this._dtEvrakTarihi.Value.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104), Convert(datetime,'", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104), '", this.EvrakCinsi, "'); Select @@IDENTITY" })));
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // Doubling each single quote keeps the description a valid SQL
                                    // string literal; for example, it's becomes it''s. List column
                                    // 8 holds the description.
                                    Army.SQL().cmd(string.Concat(new object[] { "Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('", evrakID, "','", item.SubItems[1].Text, "','", item.SubItems[2].Text, "','", item.SubItems[8].Text.Replace("'", "''"), "')" }));
                                }
                                // Only clears the form. KayID stays 0, so the next save creates
                                // another new document, and no confirmation is shown.
                                this.formuTemizle();
                                break;

                            default:
                            {
                                // Editing an existing giriş document: every item is checked again
                                // before the header is updated.
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // Excludes this document's own rows via zID<>KayID. Without
                                    // that, its own +1 would make each of its items look taken by
                                    // another document. Example: an item given only in this
                                    // document sums to 0 without it, so the save continues.
                                    if (int.Parse(Army.SQL().GetDataCell(string.Concat(new object[] { "SELECT \n(CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) [VARMI]\nFROM ZimmetHKutuk\nLEFT JOIN ZimmetHDetay ON ZimmetHKutuk.zID = ZimmetHDetay.zID\nWHERE\nZimmetHKutuk.zID<>", this.KayID, " AND \nZimmetHDetay.UrunTipi=", item.SubItems[2].Text, " AND\nZimmetHDetay.UrunID=", item.SubItems[1].Text, " \nAND ZimmetHKutuk.isDeleted=0" }))) > 0)
                                    {
                                        string urunBilgisi = "";
                                        switch (item.SubItems[2].Text)
                                        {
                                            case "1":
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT CihazTur.ChzTur, CihazMarka.ChzMarka, CihazModel.ChzModel, Cihaz.SeriNoIMEI\nFROM Cihaz\nINNER JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nINNER JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nINNER JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nWHERE (Cihaz.cID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Urun: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                    break;
                                                }
                                                break;
                                            }
                                            default:
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT YazilimUretici.yuFirmaUnvan, YazilimIsim.yiAdi, YazilimSurum.ySurum, Yazilim.LisansNo\nFROM Yazilim\nINNER JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nINNER JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nINNER JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nWHERE (Yazilim.yID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Yazilim: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                }
                                                break;
                                            }
                                        }
                                        MessageBox.Show("Zimmet Giriş Evrağına eklemek istediğiniz ürünlerden biri halihazırda başka bir zimmet altında.\nZimmetli olan bir ürün zimmet çıkış işlemi yapılmadan tekrar zimmet altına alınamaz.\n\n" + urunBilgisi, "Hatalı Zimmet İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                                // Header update: the staff member and document date are replaced,
                                // and EvrakUpdateDate is set to the current time. EvrakCinsi and
                                // EvrakCreateDate are not changed.
                                Army.SQL().cmd(string.Concat(new object[] { "Update ZimmetHKutuk Set pID='", this._txtPersonelInt.Text, "',EvrakDate= Convert(datetime,'", this._dtEvrakTarihi.Value.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104),EvrakUpdateDate=Convert(datetime,'", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104) where  zID=", this.KayID }));
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // Rows that carry a saved zdID are rewritten in place from
                                    // their list values.
                                    if (item.SubItems[0].Text != "0")
                                    {
                                        Army.SQL().cmd(string.Concat(new object[] { "Update ZimmetHDetay Set zID='", this.KayID, "', UrunID='", item.SubItems[1].Text, "',UrunTipi='", item.SubItems[2].Text, "', Aciklama='", item.SubItems[8].Text.Replace("'", "''"), "'  where zdID=", item.SubItems[0].Text }));
                                        continue;
                                    }
                                    // Rows with zdID "0" were added during this edit and are
                                    // inserted under the current KayID.
                                    if (item.SubItems[0].Text == "0")
                                    {
                                        Army.SQL().cmd(string.Concat(new object[] { "Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('", this.KayID, "','", item.SubItems[1].Text, "','", item.SubItems[2].Text, "','", item.SubItems[8].Text.Replace("'", "''"), "')" }));
                                    }
                                }
                                // Runs after the update and insert pass. Each row removed through
                                // the context menu is deleted by its zdID.
                                foreach (ListViewItem item in this._lwZimmetDeleteListe.Items)
                                {
                                    Army.SQL().cmd("Delete from ZimmetHDetay where zdID=" + item.SubItems[0].Text);
                                }
                                MessageBox.Show("{" + this.KayID + "} Nolu Zimmet Güncellendi.");
                                // A saved edit closes the form, whereas the new-document branch
                                // stays open and clears itself.
                                base.Close();
                                break;
                            }
                        }
                        break;

                    // Çıkış (kind -1): each item must currently be held by the chosen staff
                    // member.
                    case -1:
                        switch (this.KayID)
                        {
                            case 0:
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // The sum is limited to this staff member's documents. A total
                                    // of exactly 0 rejects the item. Example: received in one
                                    // document gives 1, so it may be returned. Received and
                                    // already returned gives 1 + (-1) = 0, so it is rejected. An
                                    // item never given to this person also gives 0.
                                    if (int.Parse(Army.SQL().GetDataCell(string.Concat(new object[] { "SELECT \n(CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) [VARMI]\nFROM ZimmetHKutuk\nLEFT JOIN ZimmetHDetay ON ZimmetHKutuk.zID = ZimmetHDetay.zID\nWHERE\nZimmetHKutuk.pID=", int.Parse(this._txtPersonelInt.Text), " AND\nZimmetHDetay.UrunTipi=", item.SubItems[2].Text, " AND\nZimmetHDetay.UrunID=", item.SubItems[1].Text, " \nAND ZimmetHKutuk.isDeleted=0" }))) == 0)
                                    {
                                        string urunBilgisi = "";
                                        switch (item.SubItems[2].Text)
                                        {
                                            case "1":
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT CihazTur.ChzTur, CihazMarka.ChzMarka, CihazModel.ChzModel, Cihaz.SeriNoIMEI\nFROM Cihaz\nINNER JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nINNER JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nINNER JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nWHERE (Cihaz.cID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Urun: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                    break;
                                                }
                                                break;
                                            }
                                            default:
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT YazilimUretici.yuFirmaUnvan, YazilimIsim.yiAdi, YazilimSurum.ySurum, Yazilim.LisansNo\nFROM Yazilim\nINNER JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nINNER JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nINNER JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nWHERE (Yazilim.yID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Yazilim: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                }
                                                break;
                                            }
                                        }
                                        MessageBox.Show("Zimmet Çıkış Evrağına eklemek istediğiniz ürünlerden biri halihazırda başka bir zimmet altında veya bu personelin zimmeti altında değil.\nBu Personelden ancak kendi zimmeti altındaki ürünleri çıkış yapabilirsiniz.\n\n" + urunBilgisi, "Hatalı Zimmet İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                                // Same header-plus-identity insert as the giriş branch; the stored
                                // EvrakCinsi is -1 here.
                                int evrakID = int.Parse(Army.SQL().GetDataCell(string.Concat(new object[] { "Insert ZimmetHKutuk (pID,EvrakDate,EvrakCreateDate,EvrakCinsi) values('", this._txtPersonelInt.Text, "',Convert(datetime,'", this._dtEvrakTarihi.Value.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104), Convert(datetime,'", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104), '", this.EvrakCinsi, "'); Select @@IDENTITY" })));
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    Army.SQL().cmd(string.Concat(new object[] { "Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('", evrakID, "','", item.SubItems[1].Text, "','", item.SubItems[2].Text, "','", item.SubItems[8].Text.Replace("'", "''"), "')" }));
                                }
                                this.formuTemizle();
                                break;

                            default:
                            {
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    // Editing an existing çıkış document: its own -1 is left out
                                    // via zID<>KayID. Example: an item received earlier (1) and
                                    // returned in this document sums to 1 without this document,
                                    // so the edit is accepted.
                                    if (int.Parse(Army.SQL().GetDataCell(string.Concat(new object[] { "SELECT \n(CASE WHEN sum(ZimmetHKutuk.EvrakCinsi) IS NULL THEN 0 ELSE sum(ZimmetHKutuk.EvrakCinsi) END) [VARMI]\nFROM ZimmetHKutuk\nLEFT JOIN ZimmetHDetay ON ZimmetHKutuk.zID = ZimmetHDetay.zID\nWHERE\nZimmetHKutuk.pID=", int.Parse(this._txtPersonelInt.Text), " AND \nZimmetHKutuk.zID<>", this.KayID, " AND \nZimmetHDetay.UrunTipi=", item.SubItems[2].Text, " AND\nZimmetHDetay.UrunID=", item.SubItems[1].Text, " \nAND ZimmetHKutuk.isDeleted=0" }))) == 0)
                                    {
                                        string urunBilgisi = "";
                                        switch (item.SubItems[2].Text)
                                        {
                                            case "1":
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT CihazTur.ChzTur, CihazMarka.ChzMarka, CihazModel.ChzModel, Cihaz.SeriNoIMEI\nFROM Cihaz\nINNER JOIN CihazMarka ON Cihaz.cmID = CihazMarka.cmID\nINNER JOIN CihazModel ON Cihaz.cmdID = CihazModel.cmdID\nINNER JOIN CihazTur ON Cihaz.ctID = CihazTur.ctID\nWHERE (Cihaz.cID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Urun: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                    break;
                                                }
                                                break;
                                            }
                                            default:
                                            {
                                                DataTable urun = Army.SQL().GetDataTable("SELECT YazilimUretici.yuFirmaUnvan, YazilimIsim.yiAdi, YazilimSurum.ySurum, Yazilim.LisansNo\nFROM Yazilim\nINNER JOIN YazilimIsim ON Yazilim.yiID = YazilimIsim.yiID\nINNER JOIN YazilimSurum ON Yazilim.ysID = YazilimSurum.ysID\nINNER JOIN YazilimUretici ON Yazilim.yuID = YazilimUretici.yuID\nWHERE (Yazilim.yID = " + item.SubItems[1].Text + ")\n");
                                                if (urun.Rows.Count > 0)
                                                {
                                                    urunBilgisi = string.Concat(new string[] { "Yazilim: ", urun.Rows[0][0].ToString(), " ", urun.Rows[0][1].ToString(), " ", urun.Rows[0][2].ToString(), "\nSeri No: ", urun.Rows[0][3].ToString() });
                                                }
                                                break;
                                            }
                                        }
                                        MessageBox.Show("Zimmet Çıkış Evrağına eklemek istediğiniz ürünlerden biri halihazırda başka bir zimmet altında veya bu personelin zimmeti altında değil.\nBu Personelden ancak kendi zimmeti altındaki ürünleri çıkış yapabilirsiniz.\n\n" + urunBilgisi, "Hatalı Zimmet İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                                // The update, insert and delete steps below match the giriş edit
                                // branch; only the stored kind differs.
                                Army.SQL().cmd(string.Concat(new object[] { "Update ZimmetHKutuk Set pID='", this._txtPersonelInt.Text, "',EvrakDate= Convert(datetime,'", this._dtEvrakTarihi.Value.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104),EvrakUpdateDate=Convert(datetime,'", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture), "',104) where  zID=", this.KayID }));
                                foreach (ListViewItem item in this._lwZimmetListe.Items)
                                {
                                    if (item.SubItems[0].Text != "0")
                                    {
                                        Army.SQL().cmd(string.Concat(new object[] { "Update ZimmetHDetay Set zID='", this.KayID, "', UrunID='", item.SubItems[1].Text, "',UrunTipi='", item.SubItems[2].Text, "', Aciklama='", item.SubItems[8].Text.Replace("'", "''"), "'  where zdID=", item.SubItems[0].Text }));
                                        continue;
                                    }
                                    if (item.SubItems[0].Text == "0")
                                    {
                                        Army.SQL().cmd(string.Concat(new object[] { "Insert ZimmetHDetay (zID,UrunID,UrunTipi,Aciklama) values('", this.KayID, "','", item.SubItems[1].Text, "','", item.SubItems[2].Text, "','", item.SubItems[8].Text.Replace("'", "''"), "')" }));
                                    }
                                }
                                foreach (ListViewItem item in this._lwZimmetDeleteListe.Items)
                                {
                                    Army.SQL().cmd("Delete from ZimmetHDetay where zdID=" + item.SubItems[0].Text);
                                }
                                MessageBox.Show("{" + this.KayID + "} Nolu Zimmet Güncellendi.");
                                base.Close();
                                break;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Closes the form without saving. InitializeComponent also makes this button the form's
        /// CancelButton, so Esc does the same.
        /// </summary>
        private void _btnKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Same data preparation as the design handler, but it opens FastReport's preview instead
        /// of the designer.
        /// </summary>
        private void _btnOnizleme_Click(object sender, EventArgs e)
        {
            string detaySorgu;
            string kutukSorgu;
            DataTable evrakKutuk;
            DataTable evrakDetay;
            // A new document has no rows in the database for the report queries, so preview is
            // refused until the document is saved.
            if (this.KayID == 0)
            {
                MessageBox.Show("Zimmet Tutanağı Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            detaySorgu = "SELECT * FROM \n(\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nct.chzTur [Cihaz/Yazılım],\ncm.ChzMarka [Marka/Adı],\ncmd.ChzModel [Model/Sürüm],\nc.SeriNoIMEI [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\nc.Maliyet [Maliyet],\nc.MaliyetDoviz [Maliyet Para Birimi],\nc.ZimmetDegeri [Zimmet Değeri],\nc.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Cihaz c on zd.UrunID=c.cID\nleft join CihazTur ct on c.ctID=ct.ctID\nleft join CihazMarka cm on c.cmID=cm.cmID\nleft join CihazModel cmd on c.cmdID=cmd.cmdID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=1\nUNION ALL\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nyu.yuFirmaUnvan [Cihaz/Yazılım],\nyi.yiAdi [Marka/Adı],\nys.ySurum [Model/Sürüm],\ny.LisansNo [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\ny.Maliyet [Maliyet],\ny.MaliyetDoviz [Maliyet Para Birimi],\ny.ZimmetDegeri [Zimmet Değeri],\ny.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Yazilim y on zd.UrunID=y.yID\nleft join YazilimUretici yu on y.yuID=yu.yuID\nleft join YazilimIsim yi on y.yiID=yi.yiID\nleft join YazilimSurum ys on y.ysID=ys.ysID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=2\n) Zimmet\nORDER BY Zimmet.ID\n";
            evrakDetay = Army.SQL().GetDataTable(detaySorgu);
            evrakDetay.TableName = "EvrakDetay";
            kutukSorgu = "SELECT \nZimmetHKutuk.zID [Evrak ID],\nZimmetHKutuk.EvrakDate [Evrak Tarihi],\nPersonel.Ad + ' ' + Personel.Soyad [Personel],\nPersonel.Gorev [Görev/Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaUnvan') [Firma Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaAdres') [Firma Adres],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliAdSoyad') [Firma Yetkilisi],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliUnvan') [Yetkili Ünvanı]\nFROM ZimmetHKutuk\nINNER JOIN Personel ON ZimmetHKutuk.pID = Personel.pID\nWHERE (ZimmetHKutuk.zID = " + this.KayID + ")\n";
            evrakKutuk = Army.SQL().GetDataTable(kutukSorgu);
            evrakKutuk.TableName = "EvrakKutuk";
            // Template choice matches the design handler: kind 1 uses the giriş template and every
            // other kind uses çıkış.
            switch (this.EvrakCinsi)
            {
                case 1:
                    if ((Army.ReportForZimmetGiris.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris);
                    }
                    break;

                default:
                    if ((Army.ReportForZimmetCikis.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis);
                    }
                    break;
            }
            this.FReport.RegisterData(evrakKutuk, "EvrakKutuk");
            this.FReport.RegisterData(evrakDetay, "EvrakDetay");
            this.FReport.GetDataSource("EvrakKutuk").Enabled = true;
            this.FReport.GetDataSource("EvrakDetay").Enabled = true;
            this.FReport.Show();
        }

        /// <summary>
        /// Fills the staff fields from the picker's choice: name, job title in labelControl4 and
        /// department name in labelControl6. Each is a separate single-value query keyed by the pID
        /// stored in the hidden box.
        /// </summary>
        private void _btnSecPersonel_Click(object sender, EventArgs e)
        {
            new ListePersonel { ForSelection = true }.ShowDialog();
            // If the picker is not confirmed, the previously selected staff member stays in place.
            if (Army.EventConfirm)
            {
                this._txtPersonelInt.Text = Army.SecilenID.ToString();
                this._txtPersonelString.Text = Army.SQL().GetDataCell("Select Ad + ' ' + Soyad from Personel where pID=" + this._txtPersonelInt.Text);
                this.labelControl4.Text = Army.SQL().GetDataCell("Select Gorev from Personel where pID=" + this._txtPersonelInt.Text);
                this.labelControl6.Text = Army.SQL().GetDataCell("Select DepAdi from Departman where dID=(Select dID from Personel where pID=" + this._txtPersonelInt.Text + ")");
            }
        }

        /// <summary>
        /// Same data preparation again, ending in a direct print instead of a preview or the
        /// designer.
        /// </summary>
        private void _btnYazdir_Click(object sender, EventArgs e)
        {
            string detaySorgu;
            string kutukSorgu;
            DataTable evrakKutuk;
            DataTable evrakDetay;
            // Printing reads only saved data, so a document with KayID 0 is refused before any
            // query runs.
            if (this.KayID == 0)
            {
                MessageBox.Show("Zimmet Tutanağı Yazdırmak için önce verinin kaydedilmesi gerekir.", "Yeni Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            detaySorgu = "SELECT * FROM \n(\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nct.chzTur [Cihaz/Yazılım],\ncm.ChzMarka [Marka/Adı],\ncmd.ChzModel [Model/Sürüm],\nc.SeriNoIMEI [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\nc.Maliyet [Maliyet],\nc.MaliyetDoviz [Maliyet Para Birimi],\nc.ZimmetDegeri [Zimmet Değeri],\nc.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Cihaz c on zd.UrunID=c.cID\nleft join CihazTur ct on c.ctID=ct.ctID\nleft join CihazMarka cm on c.cmID=cm.cmID\nleft join CihazModel cmd on c.cmdID=cmd.cmdID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=1\nUNION ALL\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nyu.yuFirmaUnvan [Cihaz/Yazılım],\nyi.yiAdi [Marka/Adı],\nys.ySurum [Model/Sürüm],\ny.LisansNo [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\ny.Maliyet [Maliyet],\ny.MaliyetDoviz [Maliyet Para Birimi],\ny.ZimmetDegeri [Zimmet Değeri],\ny.ZimmetDegeriDoviz [Zimmet Değeri Para Birimi]\nfrom ZimmetHDetay zd \nleft join Yazilim y on zd.UrunID=y.yID\nleft join YazilimUretici yu on y.yuID=yu.yuID\nleft join YazilimIsim yi on y.yiID=yi.yiID\nleft join YazilimSurum ys on y.ysID=ys.ysID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=2\n) Zimmet\nORDER BY Zimmet.ID\n";
            evrakDetay = Army.SQL().GetDataTable(detaySorgu);
            evrakDetay.TableName = "EvrakDetay";
            kutukSorgu = "SELECT \nZimmetHKutuk.zID [Evrak ID],\nZimmetHKutuk.EvrakDate [Evrak Tarihi],\nPersonel.Ad + ' ' + Personel.Soyad [Personel],\nPersonel.Gorev [Görev/Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaUnvan') [Firma Ünvan],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaAdres') [Firma Adres],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliAdSoyad') [Firma Yetkilisi],\n(SELECT Value FROM AppSettings WHERE AppSettings.uid=" + Army.ActiveUserId + " AND AppSettings.SettingKey='FirmaYetkiliUnvan') [Yetkili Ünvanı]\nFROM ZimmetHKutuk\nINNER JOIN Personel ON ZimmetHKutuk.pID = Personel.pID\nWHERE (ZimmetHKutuk.zID = " + this.KayID + ")\n";
            evrakKutuk = Army.SQL().GetDataTable(kutukSorgu);
            evrakKutuk.TableName = "EvrakKutuk";
            switch (this.EvrakCinsi)
            {
                case 1:
                    if ((Army.ReportForZimmetGiris.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetGiris);
                    }
                    break;

                default:
                    if ((Army.ReportForZimmetCikis.Length > 0) && File.Exists(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis))
                    {
                        this.FReport.Load(Army.ProgramBaseEnvironmentPath + Army.ReportForZimmetCikis);
                    }
                    break;
            }
            this.FReport.RegisterData(evrakKutuk, "EvrakKutuk");
            this.FReport.RegisterData(evrakDetay, "EvrakDetay");
            this.FReport.GetDataSource("EvrakKutuk").Enabled = true;
            this.FReport.GetDataSource("EvrakDetay").Enabled = true;
            this.FReport.Print();
        }

        /// <summary>
        /// Software counterpart of _btnCihazSec_Click. It adds a row with type "2" and the software
        /// columns: manufacturer, name, version and licence number.
        /// </summary>
        private void _btnYazilimSec_Click(object sender, EventArgs e)
        {
            Army.Aciklama = "";
            ListeYazilim form = new ListeYazilim
            {
                ForSelection = true
            };
            form.ShowDialog();
            if (Army.EventConfirm)
            {
                this._txtYazilimSecInt.Text = Army.SecilenID.ToString();
                // The query returns at most one row. An unknown id returns no row, and nothing is
                // added.
                DataTable table = Army.SQL().GetDataTable("Select top 1 yu.yuFirmaUnvan,yi.yiAdi,ys.ySurum,y.LisansNo,y.Maliyet,y.ZimmetDegeri from Yazilim y left join YazilimUretici yu on y.yuID=yu.yuID left join YazilimIsim yi on y.yiID=yi.yiID left join YazilimSurum ys on y.ysID=ys.ysID where y.yID=" + this._txtYazilimSecInt.Text);
                foreach (DataRow row in table.Rows)
                {
                    foreach (ListViewItem item in this._lwZimmetListe.Items)
                    {
                        // The duplicate check matches the id together with type "2", so a device
                        // with the same numeric id does not block this software row.
                        if ((item.SubItems[1].Text == this._txtYazilimSecInt.Text) && (item.SubItems[2].Text == "2"))
                        {
                            MessageBox.Show("Eklemek istediğiniz yazılım zaten ekli.\nAynı ürünü tekrar ekleyemezsiniz.", "Tekrarlanan Ürün!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // The description comes back through Army.Aciklama, which was cleared before
                    // the picker opened.
                    new PopupAciklamaEdit().ShowDialog();
                    ListViewItem newitem = new ListViewItem("0");
                    newitem.SubItems.Add(this._txtYazilimSecInt.Text);
                    newitem.SubItems.Add("2");
                    newitem.SubItems.Add("Yazılım");
                    newitem.SubItems.Add(row[0].ToString());
                    newitem.SubItems.Add(row[1].ToString());
                    newitem.SubItems.Add(row[2].ToString());
                    newitem.SubItems.Add(row[3].ToString());
                    newitem.SubItems.Add(Army.Aciklama);
                    newitem.SubItems.Add(row[4].ToString());
                    newitem.SubItems.Add(row[5].ToString());
                    this._lwZimmetListe.Items.Add(newitem);
                }
            }
            this._txtYazilimSecInt.Text = "";
        }

        /// <summary>
        /// Opens the document list modally. The form's own fields are not refreshed afterwards.
        /// </summary>
        private void _btnZimmetListesi_Click(object sender, EventArgs e)
        {
            new ListeZimmet().ShowDialog();
        }

        private void _txtPersonelInt_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edits the description of the first selected row. The current text is placed in
        /// Army.Aciklama first so the popup starts from it, and whatever the popup leaves there is
        /// written back to column 8. The change reaches the database only on the next save.
        /// </summary>
        private void açıklamayıDüzenleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._lwZimmetListe.SelectedItems.Count > 0)
            {
                Army.Aciklama = this._lwZimmetListe.SelectedItems[0].SubItems[8].Text;
                new PopupAciklamaEdit().ShowDialog();
                this._lwZimmetListe.SelectedItems[0].SubItems[8].Text = Army.Aciklama;
            }
        }

        /// <summary>
        /// Resets the staff fields, the date and both lists. KayID and EvrakCinsi are left
        /// unchanged, so the form stays in whatever insert or edit mode it was in.
        /// </summary>
        public void formuTemizle()
        {
            this._txtPersonelString.Text = "";
            this._txtPersonelInt.Text = "";
            this.labelControl4.Text = "";
            this.labelControl6.Text = "";
            this._dtEvrakTarihi.Text = "";
            this._lwZimmetListe.Items.Clear();
            this._lwZimmetDeleteListe.Items.Clear();
        }

        /// <summary>
        /// Designer layout. Zero-width columns hide UrunID and UrunTipi in the item list. The id
        /// holders, the delete list and textBox1 are created invisible. The context menu is
        /// attached to the item list, _btnKapat is the cancel button, and Load is wired to
        /// Zimmet_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SuperToolTip superTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            SuperToolTip superTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem4 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            SuperToolTip superTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem6 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            SuperToolTip superTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem8 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZimmet));
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this._txtPersonelInt = new TextEdit();
            this._txtPersonelString = new TextEdit();
            this._btnSecPersonel = new SimpleButton();
            this._txtCihazSecInt = new TextEdit();
            this._btnCihazSec = new SimpleButton();
            this._txtYazilimSecInt = new TextEdit();
            this._btnYazilimSec = new SimpleButton();
            this._dtEvrakTarihi = new DateTimePicker();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.açıklamayıDüzenleToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.listedenKaldırToolStripMenuItem = new ToolStripMenuItem();
            this.labelControl7 = new LabelControl();
            this._btnKaydet = new SimpleButton();
            this._lwZimmetDeleteListe = new ListView();
            this.zdID = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this._btnKapat = new SimpleButton();
            this._lwZimmetListe = new ListView();
            this.zdetayID = new ColumnHeader();
            this.UrunID = new ColumnHeader();
            this.UrunTipi = new ColumnHeader();
            this.UrunTipiString = new ColumnHeader();
            this.CihazTuru = new ColumnHeader();
            this.Marka = new ColumnHeader();
            this.Model = new ColumnHeader();
            this.SeriNo = new ColumnHeader();
            this.Aciklama = new ColumnHeader();
            this.Maliyet = new ColumnHeader();
            this.ZimmetDegeri = new ColumnHeader();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this._btnZimmetListesi = new SimpleButton();
            this.labelControl8 = new LabelControl();
            this.textBox1 = new TextBox();
            this.groupControl2 = new GroupControl();
            this._btnOnizleme = new SimpleButton();
            this._btnDizayn = new SimpleButton();
            this._btnYazdir = new SimpleButton();
            ((ISupportInitialize)this._txtPersonelInt.Properties).BeginInit();
            ((ISupportInitialize)this._txtPersonelString.Properties).BeginInit();
            ((ISupportInitialize)this._txtCihazSecInt.Properties).BeginInit();
            ((ISupportInitialize)this._txtYazilimSecInt.Properties).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            base.SuspendLayout();
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl1.Location = new Point(0x16, 0x26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x3e, 0x14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Personel";
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl2.Location = new Point(0x16, 0x72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0x52, 0x14);
            this.labelControl2.TabIndex = 0x13;
            this.labelControl2.Text = "Evrak Tarihi";
            this._txtPersonelInt.Location = new Point(0x185, 14);
            this._txtPersonelInt.Name = "_txtPersonelInt";
            this._txtPersonelInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._txtPersonelInt.Properties.Appearance.Options.UseFont = true;
            this._txtPersonelInt.Size = new System.Drawing.Size(0x1b, 0x1a);
            this._txtPersonelInt.TabIndex = 2;
            this._txtPersonelInt.Visible = false;
            this._txtPersonelInt.EditValueChanged += new EventHandler(this._txtPersonelInt_EditValueChanged);
            this._txtPersonelString.Enabled = false;
            this._txtPersonelString.EnterMoveNextControl = true;
            this._txtPersonelString.Location = new Point(0x87, 0x23);
            this._txtPersonelString.Name = "_txtPersonelString";
            this._txtPersonelString.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._txtPersonelString.Properties.Appearance.Options.UseFont = true;
            this._txtPersonelString.Size = new System.Drawing.Size(0xb1, 0x1a);
            this._txtPersonelString.TabIndex = 0;
            this._btnSecPersonel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnSecPersonel.Appearance.Options.UseFont = true;
            this._btnSecPersonel.Location = new Point(0x142, 0x23);
            this._btnSecPersonel.Name = "_btnSecPersonel";
            this._btnSecPersonel.Size = new System.Drawing.Size(0x1b, 0x1a);
            this._btnSecPersonel.TabIndex = 1;
            this._btnSecPersonel.TabStop = false;
            this._btnSecPersonel.Text = "...";
            this._btnSecPersonel.Click += new EventHandler(this._btnSecPersonel_Click);
            this._txtCihazSecInt.Location = new Point(390, 0x2e);
            this._txtCihazSecInt.Name = "_txtCihazSecInt";
            this._txtCihazSecInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._txtCihazSecInt.Properties.Appearance.Options.UseFont = true;
            this._txtCihazSecInt.Size = new System.Drawing.Size(0x1a, 0x1a);
            this._txtCihazSecInt.TabIndex = 6;
            this._txtCihazSecInt.Visible = false;
            this._btnCihazSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnCihazSec.Appearance.Options.UseFont = true;
            this._btnCihazSec.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnCihazSec.Location = new Point(0x286, 150);
            this._btnCihazSec.Name = "_btnCihazSec";
            this._btnCihazSec.Size = new System.Drawing.Size(140, 40);
            this._btnCihazSec.TabIndex = 5;
            this._btnCihazSec.TabStop = false;
            this._btnCihazSec.Text = "Cihaz Seç";
            this._btnCihazSec.Click += new EventHandler(this._btnCihazSec_Click);
            this._txtYazilimSecInt.Location = new Point(390, 0x4e);
            this._txtYazilimSecInt.Name = "_txtYazilimSecInt";
            this._txtYazilimSecInt.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._txtYazilimSecInt.Properties.Appearance.Options.UseFont = true;
            this._txtYazilimSecInt.Size = new System.Drawing.Size(0x1a, 0x1a);
            this._txtYazilimSecInt.TabIndex = 8;
            this._txtYazilimSecInt.Visible = false;
            this._btnYazilimSec.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnYazilimSec.Appearance.Options.UseFont = true;
            this._btnYazilimSec.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.add;
            this._btnYazilimSec.Location = new Point(0x318, 150);
            this._btnYazilimSec.Name = "_btnYazilimSec";
            this._btnYazilimSec.Size = new System.Drawing.Size(140, 40);
            this._btnYazilimSec.TabIndex = 7;
            this._btnYazilimSec.Text = "Yazılım Seç";
            this._btnYazilimSec.Click += new EventHandler(this._btnYazilimSec_Click);
            this._dtEvrakTarihi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._dtEvrakTarihi.Location = new Point(0x87, 0x6d);
            this._dtEvrakTarihi.Name = "_dtEvrakTarihi";
            this._dtEvrakTarihi.Size = new System.Drawing.Size(210, 0x1a);
            this._dtEvrakTarihi.TabIndex = 3;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.açıklamayıDüzenleToolStripMenuItem, this.toolStripSeparator1, this.listedenKaldırToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(0xb2, 0x4c);
            this.açıklamayıDüzenleToolStripMenuItem.Name = "açıklamayıDüzenleToolStripMenuItem";
            this.açıklamayıDüzenleToolStripMenuItem.Size = new System.Drawing.Size(0xb1, 0x16);
            this.açıklamayıDüzenleToolStripMenuItem.Text = "Açıklamayı Düzenle";
            this.açıklamayıDüzenleToolStripMenuItem.Click += new EventHandler(this.açıklamayıDüzenleToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(0xae, 6);
            this.listedenKaldırToolStripMenuItem.Name = "listedenKaldırToolStripMenuItem";
            this.listedenKaldırToolStripMenuItem.Size = new System.Drawing.Size(0xb1, 0x16);
            this.listedenKaldırToolStripMenuItem.Text = "Listeden Kaldır";
            this.listedenKaldırToolStripMenuItem.Click += new EventHandler(this.listedenKaldırToolStripMenuItem_Click);
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl7.Location = new Point(20, 170);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0x94, 0x14);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Zimmetlenen Ürünler";
            this._btnKaydet.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnKaydet.Appearance.Options.UseFont = true;
            this._btnKaydet.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.tick;
            this._btnKaydet.Location = new Point(0x318, 430);
            this._btnKaydet.Name = "_btnKaydet";
            this._btnKaydet.Size = new System.Drawing.Size(140, 40);
            this._btnKaydet.TabIndex = 10;
            this._btnKaydet.Text = "Kaydet";
            this._btnKaydet.Click += new EventHandler(this._btnKaydet_Click);
            this._lwZimmetDeleteListe.Columns.AddRange(new ColumnHeader[] { this.zdID, this.columnHeader1 });
            this._lwZimmetDeleteListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._lwZimmetDeleteListe.Location = new Point(0x1a8, 420);
            this._lwZimmetDeleteListe.Name = "_lwZimmetDeleteListe";
            this._lwZimmetDeleteListe.Size = new System.Drawing.Size(0xa7, 30);
            this._lwZimmetDeleteListe.TabIndex = 0x16;
            this._lwZimmetDeleteListe.UseCompatibleStateImageBehavior = false;
            this._lwZimmetDeleteListe.View = View.Details;
            this._lwZimmetDeleteListe.Visible = false;
            this.zdID.Text = "zdID";
            this._btnKapat.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnKapat.Appearance.Options.UseFont = true;
            this._btnKapat.DialogResult = DialogResult.Cancel;
            this._btnKapat.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.cross;
            this._btnKapat.Location = new Point(0x286, 430);
            this._btnKapat.Name = "_btnKapat";
            this._btnKapat.Size = new System.Drawing.Size(140, 40);
            this._btnKapat.TabIndex = 13;
            this._btnKapat.TabStop = false;
            this._btnKapat.Text = "Kapat";
            this._btnKapat.Click += new EventHandler(this._btnKapat_Click);
            this._lwZimmetListe.Columns.AddRange(new ColumnHeader[] { this.zdetayID, this.UrunID, this.UrunTipi, this.UrunTipiString, this.CihazTuru, this.Marka, this.Model, this.SeriNo, this.Aciklama, this.Maliyet, this.ZimmetDegeri });
            this._lwZimmetListe.ContextMenuStrip = this.contextMenuStrip1;
            this._lwZimmetListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._lwZimmetListe.FullRowSelect = true;
            this._lwZimmetListe.GridLines = true;
            this._lwZimmetListe.Location = new Point(20, 0xc4);
            this._lwZimmetListe.Name = "_lwZimmetListe";
            this._lwZimmetListe.Size = new System.Drawing.Size(0x390, 0xc0);
            this._lwZimmetListe.TabIndex = 9;
            this._lwZimmetListe.UseCompatibleStateImageBehavior = false;
            this._lwZimmetListe.View = View.Details;
            this.zdetayID.Text = "ID";
            this.UrunID.Text = "ID";
            this.UrunID.Width = 0;
            this.UrunTipi.Text = "Ürün Tipi";
            this.UrunTipi.Width = 0;
            this.UrunTipiString.Text = "Ürün Tipi";
            this.UrunTipiString.Width = 120;
            this.CihazTuru.Text = "Cihaz/Yazılım";
            this.CihazTuru.Width = 170;
            this.Marka.Text = "Marka/Adı";
            this.Marka.Width = 130;
            this.Model.Text = "Model/Sürüm";
            this.Model.Width = 150;
            this.SeriNo.Text = "Seri/İmei/Lisans";
            this.SeriNo.Width = 100;
            this.Aciklama.Text = "Açıklama";
            this.Aciklama.Width = 240;
            this.Maliyet.Text = "Maliyet";
            this.Maliyet.Width = 120;
            this.ZimmetDegeri.Text = "Zimmet Değeri";
            this.ZimmetDegeri.Width = 120;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl3.Location = new Point(0x16, 0x3f);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0x5d, 0x14);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Text = "Görev/Ünvan";
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl4.Location = new Point(0x87, 0x3f);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0x5d, 0x14);
            this.labelControl4.TabIndex = 0x10;
            this.labelControl4.Text = "labelControl4";
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl5.Location = new Point(0x16, 0x55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 20);
            this.labelControl5.TabIndex = 0x11;
            this.labelControl5.Text = "Departman";
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl6.Location = new Point(0x87, 0x55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0x5d, 0x14);
            this.labelControl6.TabIndex = 0x12;
            this.labelControl6.Text = "labelControl6";
            this._btnZimmetListesi.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnZimmetListesi.Appearance.Options.UseFont = true;
            this._btnZimmetListesi.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.legend;
            this._btnZimmetListesi.Location = new Point(0x9f, 430);
            this._btnZimmetListesi.Name = "_btnZimmetListesi";
            this._btnZimmetListesi.Size = new System.Drawing.Size(40, 40);
            superTip1.FixedTooltipWidth = true;
            toolTipTitleItem2.Appearance.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem2.Text = "Yardım / Bilgilendirme";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Tüm Zimmet Evrakları Listesi";
            toolTipTitleItem1.LeftIndent = 6;
            toolTipTitleItem1.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superTip1.Items.Add(toolTipTitleItem2);
            superTip1.Items.Add(toolTipItem2);
            superTip1.Items.Add(toolTipSeparatorItem2);
            superTip1.Items.Add(toolTipTitleItem1);
            superTip1.MaxWidth = 0x13e;
            this._btnZimmetListesi.SuperTip = superTip1;
            this._btnZimmetListesi.TabIndex = 12;
            this._btnZimmetListesi.TabStop = false;
            this._btnZimmetListesi.Click += new EventHandler(this._btnZimmetListesi_Click);
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl8.Location = new Point(20, 0x18a);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0x282, 20);
            this.labelControl8.TabIndex = 0x15;
            this.labelControl8.Text = "Ürünü Listeden Kaldırmak veya Açıklama Kısmını Düzenlemek için seçilen ürüne sağ tıklayın.";
            this.textBox1.Location = new Point(0x1b9, 0x1c8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 0x15);
            this.textBox1.TabIndex = 0x17;
            this.textBox1.Visible = false;
            this.groupControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this._btnSecPersonel);
            this.groupControl2.Controls.Add(this._dtEvrakTarihi);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this._txtPersonelString);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Location = new Point(20, 14);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(0x16b, 0x91);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Kütük Bilgileri";
            this._btnOnizleme.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnOnizleme.Appearance.Options.UseFont = true;
            this._btnOnizleme.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.zoom_selection;
            this._btnOnizleme.Location = new Point(0x42, 430);
            this._btnOnizleme.Name = "_btnOnizleme";
            this._btnOnizleme.Size = new System.Drawing.Size(40, 40);
            superTip2.FixedTooltipWidth = true;
            toolTipTitleItem4.Appearance.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem4.Text = "Yardım / Bilgilendirme";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Zimmet GİRİŞ/ÇIKIŞ Raporunu yazdırmadan önce önizleyin.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superTip2.Items.Add(toolTipTitleItem4);
            superTip2.Items.Add(toolTipItem4);
            superTip2.Items.Add(toolTipSeparatorItem4);
            superTip2.Items.Add(toolTipTitleItem3);
            superTip2.MaxWidth = 0x13e;
            this._btnOnizleme.SuperTip = superTip2;
            this._btnOnizleme.TabIndex = 0x1a;
            this._btnOnizleme.TabStop = false;
            this._btnOnizleme.Click += new EventHandler(this._btnOnizleme_Click);
            this._btnDizayn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnDizayn.Appearance.Options.UseFont = true;
            this._btnDizayn.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.print_size;
            this._btnDizayn.Location = new Point(20, 430);
            this._btnDizayn.Name = "_btnDizayn";
            this._btnDizayn.Size = new System.Drawing.Size(40, 40);
            superTip3.FixedTooltipWidth = true;
            toolTipTitleItem6.Appearance.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem6.Text = "Yardım / Bilgilendirme";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Zimmet GİRİŞ/ÇIKIŞ Raporunu Dizayn Edin.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superTip3.Items.Add(toolTipTitleItem6);
            superTip3.Items.Add(toolTipItem6);
            superTip3.Items.Add(toolTipSeparatorItem6);
            superTip3.Items.Add(toolTipTitleItem5);
            superTip3.MaxWidth = 0x13e;
            this._btnDizayn.SuperTip = superTip3;
            this._btnDizayn.TabIndex = 0x19;
            this._btnDizayn.TabStop = false;
            this._btnDizayn.Click += new EventHandler(this._btnDizayn_Click);
            this._btnYazdir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this._btnYazdir.Appearance.Options.UseFont = true;
            this._btnYazdir.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.printer;
            this._btnYazdir.Location = new Point(0x70, 430);
            this._btnYazdir.Name = "_btnYazdir";
            this._btnYazdir.Size = new System.Drawing.Size(40, 40);
            superTip4.FixedTooltipWidth = true;
            toolTipTitleItem8.Appearance.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.Image = Fenrorex.EnvanterYonetimi.Properties.Resources.FAQ_icon;
            toolTipTitleItem8.Text = "Yardım / Bilgilendirme";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Zimmet GİRİŞ/ÇIKIŞ Raporunu Yazdırın.";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "Fenrorex Envanter ve Zimmet Yönetimi";
            superTip4.Items.Add(toolTipTitleItem8);
            superTip4.Items.Add(toolTipItem8);
            superTip4.Items.Add(toolTipSeparatorItem8);
            superTip4.Items.Add(toolTipTitleItem7);
            superTip4.MaxWidth = 0x13e;
            this._btnYazdir.SuperTip = superTip4;
            this._btnYazdir.TabIndex = 0x18;
            this._btnYazdir.TabStop = false;
            this._btnYazdir.Click += new EventHandler(this._btnYazdir_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this._btnKapat;
            base.ClientSize = new System.Drawing.Size(0x3b5, 0x1e2);
            base.Controls.Add(this._btnOnizleme);
            base.Controls.Add(this._btnDizayn);
            base.Controls.Add(this._btnYazdir);
            base.Controls.Add(this._btnYazilimSec);
            base.Controls.Add(this._btnCihazSec);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this._txtCihazSecInt);
            base.Controls.Add(this._lwZimmetListe);
            base.Controls.Add(this._btnKapat);
            base.Controls.Add(this._txtYazilimSecInt);
            base.Controls.Add(this._btnKaydet);
            base.Controls.Add(this._btnZimmetListesi);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this._lwZimmetDeleteListe);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this._txtPersonelInt);
            this.Cursor = Cursors.Hand;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormZimmet";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Zimmet Kartı";
            base.Load += new EventHandler(this.Zimmet_Load);
            ((ISupportInitialize)this._txtPersonelInt.Properties).EndInit();
            ((ISupportInitialize)this._txtPersonelString.Properties).EndInit();
            ((ISupportInitialize)this._txtCihazSecInt.Properties).EndInit();
            ((ISupportInitialize)this._txtYazilimSecInt.Properties).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Loads an existing document into the form; it is called from Zimmet_Load when KayID is
        /// non-zero. It reads the staff member and date from ZimmetHKutuk, then fills
        /// _lwZimmetListe with one row per detail record, using the saved zdID so Kaydet will
        /// update those rows.
        /// </summary>
        public void KayitGetir()
        {
            // Rows[0] is read without checking the row count, so a KayID without a matching staff
            // row throws here.
            DataTable personel = Army.SQL().GetDataTable("Select Ad+' '+Soyad,pID,Gorev from Personel where pID=(Select pID from ZimmetHKutuk where zID=" + this.KayID + ")");
            this._txtPersonelString.Text = personel.Rows[0][0].ToString();
            this._txtPersonelInt.Text = personel.Rows[0][1].ToString();
            this.labelControl4.Text = personel.Rows[0][2].ToString();
            this.labelControl6.Text = Army.SQL().GetDataCell("Select DepAdi from Departman where dID=(Select dID from Personel where pID=(Select pID from ZimmetHKutuk where zID=" + this.KayID + "))");
            // The date comes back as text and is parsed with DateTime.Parse under the current
            // culture.
            this._dtEvrakTarihi.Value = DateTime.Parse(Army.SQL().GetDataCell("Select EvrakDate from ZimmetHKutuk where zID=" + this.KayID));
            // Eleven columns in the same order as _lwZimmetListe, with no currency columns, so
            // row[i] maps directly to list column i. Device and software rows are merged and
            // sorted by zdID.
            string detaySorgu = "SELECT * FROM \n(\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nct.chzTur [Cihaz/Yazılım],\ncm.ChzMarka [Marka/Adı],\ncmd.ChzModel [Model/Sürüm],\nc.SeriNoIMEI [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\nc.Maliyet [Maliyet],\nc.ZimmetDegeri [Zimmet Değeri]\nfrom ZimmetHDetay zd \nleft join Cihaz c on zd.UrunID=c.cID\nleft join CihazTur ct on c.ctID=ct.ctID\nleft join CihazMarka cm on c.cmID=cm.cmID\nleft join CihazModel cmd on c.cmdID=cmd.cmdID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=1\nUNION ALL\nSelect\nzd.zdID [ID],\nzd.UrunID [UrunID],\nzd.UrunTipi [ÜrünTipi],\n(CASE WHEN zd.UrunTipi = 1 then 'Cihaz' ELSE 'Yazılım' END) [Ürün Tipi],\nyu.yuFirmaUnvan [Cihaz/Yazılım],\nyi.yiAdi [Marka/Adı],\nys.ySurum [Model/Sürüm],\ny.LisansNo [Seri/İmei/Lisans],\nzd.Aciklama [Açıklama],\ny.Maliyet [Maliyet],\ny.ZimmetDegeri [Zimmet Değeri]\nfrom ZimmetHDetay zd \nleft join Yazilim y on zd.UrunID=y.yID\nleft join YazilimUretici yu on y.yuID=yu.yuID\nleft join YazilimIsim yi on y.yiID=yi.yiID\nleft join YazilimSurum ys on y.ysID=ys.ysID \nwhere zd.zID=" + this.KayID + " AND zd.UrunTipi=2\n) Zimmet\nORDER BY Zimmet.ID\n";
            this.textBox1.Text = detaySorgu;
            DataTable detay = Army.SQL().GetDataTable(detaySorgu);
            foreach (DataRow row in detay.Rows)
            {
                ListViewItem item = new ListViewItem(row[0].ToString());
                item.SubItems.Add(row[1].ToString());
                item.SubItems.Add(row[2].ToString());
                item.SubItems.Add(row[3].ToString());
                item.SubItems.Add(row[4].ToString());
                item.SubItems.Add(row[5].ToString());
                item.SubItems.Add(row[6].ToString());
                item.SubItems.Add(row[7].ToString());
                item.SubItems.Add(row[8].ToString());
                item.SubItems.Add(row[9].ToString());
                item.SubItems.Add(row[10].ToString());
                this._lwZimmetListe.Items.Add(item);
            }
        }

        /// <summary>
        /// Moves the selected row from the working list to the hidden delete list after the user
        /// confirms. Nothing is deleted from the database until Kaydet runs an update branch.
        /// </summary>
        private void listedenKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._lwZimmetListe.SelectedItems.Count > 0)
            {
                PopupAreYouSure form = new PopupAreYouSure();
                // The confirmation popup reads its text from Army.EventMessage, so the text is set
                // before the popup is shown; the answer comes back through Army.EventConfirm.
                Army.EventMessage = "Seçilen Kayıt Zimmet Evrağından Çıkarılacak\nEmin misiniz?";
                form.ShowDialog();
                if (Army.EventConfirm)
                {
                    // Column 0 keeps the zdID that the update branches delete by. Column 4's
                    // type/manufacturer text is kept alongside it.
                    ListViewItem item = new ListViewItem(this._lwZimmetListe.SelectedItems[0].SubItems[0].Text);
                    item.SubItems.Add(this._lwZimmetListe.SelectedItems[0].SubItems[4].Text);
                    this._lwZimmetDeleteListe.Items.Add(item);
                    this._lwZimmetListe.SelectedItems[0].Remove();
                }
            }
            else
            {
                MessageBox.Show("Silinecek Kaydı Seçiniz...");
            }
        }

        /// <summary>
        /// Runs once EvrakCinsi and KayID have been set by the caller. EventConfirm is reset so a
        /// value left from an earlier dialog cannot count as a confirmation here.
        /// </summary>
        private void Zimmet_Load(object sender, EventArgs e)
        {
            this.labelControl4.Text = "";
            this.labelControl6.Text = "";
            Army.EventConfirm = false;
            // Kind 1 and kind -1 each get their own title. Any other value keeps the designer
            // title "Zimmet Kartı".
            switch (this.EvrakCinsi)
            {
                case 1:
                    this.Text = "Zimmet Giriş Evrağı";
                    break;

                case -1:
                    this.Text = "Zimmet Çıkış Evrağı";
                    break;
            }
            // A non-zero KayID means an existing document, and its saved data is loaded into the
            // fields and the list.
            if (this.KayID != 0)
            {
                this.KayitGetir();
            }
        }
    }
}
