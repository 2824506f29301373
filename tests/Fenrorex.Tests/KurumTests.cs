/*
 * Exercises the department, staff, warehouse, supplier, contact and currency screens against the
 * FenrorexKurum database. Each of the five list tests passes Ui.Reset a lambda that branches on
 * the form it receives. A card with KayID 0 is filled and saved as new, a card with a KayID is
 * read and edited, a picker list is answered by row text, and a confirmation popup is answered
 * with _btnEvet. Rows, Select and Menu drive a list view by row text, and Menu runs a context menu
 * handler by its name. The currency test instead drops ParaBirimleri and expects the form to
 * recreate it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.Data;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>Departments, staff, warehouses, suppliers, contacts and currencies (jobs 12 to 17).</summary>
    public class KurumTests
    {
        const string Db = "FenrorexKurum";

        [Fact]
        public void DepartmentsAreSavedEditedSearchedAndSoftDeleted()
        {
            TestDb.Use(Db);
            string loaded = null;
            // A KayID of 0 means the card opened by Yeni, which is saved twice under two names so
            // that two departments exist. A set KayID means the edit card: its loaded name is
            // captured before it is renamed.
            Ui.Reset(f =>
            {
                var d = f as FormDepartman;
                if (d != null && d.KayID == 0)
                {
                    Ui.SetText(d, "_txtDepartmanAdiString", "Muhasebe");
                    Ui.Click(d, "_btnKaydet");
                    Ui.SetText(d, "_txtDepartmanAdiString", "Satın Alma");
                    Ui.Click(d, "_btnKaydet");
                }
                else if (d != null)
                {
                    loaded = Ui.Field<Control>(d, "_txtDepartmanAdiString").Text;
                    Ui.SetText(d, "_txtDepartmanAdiString", "Bilgi İşlem");
                    Ui.Click(d, "_btnKaydet");
                }
                // Answering yes lets the delete handler go ahead.
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
            });
            var list = Ui.Show(new ListeDepartman());
            Ui.Click(list, "_btnYeni");
            Assert.Contains("Muhasebe", Rows(list, "_lwDepartmanlar"));

            // Editing Satın Alma renames it to Bilgi İşlem, so only the new name may be listed
            // afterwards.
            Menu(list, "_lwDepartmanlar", "Satın Alma", "düzenleToolStripMenuItem_Click");
            Assert.Equal("Satın Alma", loaded);
            Assert.Contains("Bilgi İşlem", Rows(list, "_lwDepartmanlar"));
            Assert.DoesNotContain("Satın Alma", Rows(list, "_lwDepartmanlar"));

            Ui.SetText(list, "_txtAraString", "bilgi");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Bilgi İşlem" }, Rows(list, "_lwDepartmanlar"));

            // The delete is soft: the row leaves the list but stays in Departman with isDeleted=1.
            Menu(list, "_lwDepartmanlar", "Bilgi İşlem", "silToolStripMenuItem_Click");
            Assert.Contains("Seçilen Departman Silindi.", Ui.Messages);
            Assert.DoesNotContain("Bilgi İşlem", Rows(list, "_lwDepartmanlar"));
            Assert.Equal("1", Army.SQL().GetDataCell("Select count(*) from Departman where DepAdi='Bilgi İşlem' and isDeleted=1"));
            list.Close();
        }

        [Fact]
        public void StaffIsSavedWithAPickedDepartmentEditedSearchedAndSoftDeleted()
        {
            TestDb.Use(Db);
            // This department is picked by the card's _btnSec; the lambda answers ListeDepartman
            // with this name.
            Army.SQL().cmd("Insert Departman (DepAdi) values('Depo Birimi')");
            Ui.Reset(f =>
            {
                var p = f as FormPersonel;
                if (p != null && p.KayID == 0)
                {
                    Ui.SetText(p, "_txtAdString", "Ayşe");
                    Ui.SetText(p, "_txtSoyadString", "Yılmaz");
                    Ui.SetText(p, "_txtGorevUnvanString", "Teknisyen");
                    Ui.Click(p, "_btnSec");
                    Ui.Click(p, "_btnKaydet");
                }
                else if (p != null)
                {
                    Ui.SetText(p, "_txtGorevUnvanString", "Şef");
                    Ui.Click(p, "_btnKaydet");
                }
                if (f is ListeDepartman) Ui.Pick(f, "Depo Birimi");
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
            });
            var list = Ui.Show(new ListePersonel());
            Ui.Click(list, "_btnYeni");
            // The columns after the id are first name, surname, title and department.
            Assert.Contains("Ayşe|Yılmaz|Teknisyen|Depo Birimi", Rows(list, "_lwPersonelListesi"));

            Menu(list, "_lwPersonelListesi", "Ayşe|Yılmaz", "düzenleToolStripMenuItem_Click");
            Ui.SetText(list, "_txtAraString", "şef");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Ayşe|Yılmaz|Şef|Depo Birimi" }, Rows(list, "_lwPersonelListesi"));

            Menu(list, "_lwPersonelListesi", "Ayşe|Yılmaz", "silToolStripMenuItem_Click");
            Assert.Empty(Rows(list, "_lwPersonelListesi"));
            Assert.Contains("Seçilen Personel Silindi.", Ui.Messages);
            // Army.EventConfirm must read false once the confirmed delete has finished.
            Assert.False(Army.EventConfirm);
            list.Close();
        }

        [Fact]
        public void WarehouseKeepsItsPickedResponsibleAndIsEditedSearchedPickedAndSoftDeleted()
        {
            TestDb.Use(Db);
            Army.SQL().cmd("Insert Personel(Ad,Soyad,Gorev,dID) values('Can','Demir','Depocu','0')");
            string sorumlu = null;
            Ui.Reset(f =>
            {
                var k = f as FormDepoTanitimKarti;
                if (k != null && k.KayID == 0)
                {
                    Ui.SetText(k, "_txtDepoAdiString", "Merkez Depo");
                    Ui.SetText(k, "_txtAdresString", "Ankara");
                    Ui.SetText(k, "_txtEPostaString", "depo@fenrorex.local");
                    Ui.Click(k, "_btnSec");
                    Ui.Click(k, "_btnKaydet");
                }
                else if (k != null)
                {
                    // The responsible box is expected to show the picked person's full name, Can
                    // Demir, not a number.
                    sorumlu = Ui.Field<Control>(k, "_txtYetkiliIdString").Text;
                    Ui.SetText(k, "_txtTelefonString", "0312 000 00 00");
                    Ui.Click(k, "_btnKaydet");
                }
                if (f is ListePersonel) Ui.Pick(f, "Can");
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
            });
            var list = Ui.Show(new ListeDepolar());
            Ui.Click(list, "_btnYeni");
            Menu(list, "_lwDepolar", "Merkez Depo", "düzenleToolStripMenuItem_Click");
            Assert.Equal("Can Demir", sorumlu);
            // fenrorex occurs only in the e-mail column, so the search covers more than the name.
            Ui.SetText(list, "_txtAraString", "fenrorex");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Merkez Depo||Ankara|0312 000 00 00||depo@fenrorex.local|Can Demir" }, Rows(list, "_lwDepolar"));
            // The responsible person's name is worked out when it is read: a renamed person is listed and found at once.
            Army.SQL().cmd("Update Personel set Soyad='Yılmaz' where Ad='Can' and Soyad='Demir'");
            Ui.SetText(list, "_txtAraString", "yılmaz");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Merkez Depo||Ankara|0312 000 00 00||depo@fenrorex.local|Can Yılmaz" }, Rows(list, "_lwDepolar"));

            // A fresh list in selection mode must still return Merkez Depo after the surname
            // change.
            Picked(new ListeDepolar { ForSelection = true }, "_lwDepolar", "Merkez Depo");

            Menu(list, "_lwDepolar", "Merkez Depo", "silToolStripMenuItem_Click");
            Assert.Empty(Rows(list, "_lwDepolar"));
            list.Close();
        }

        [Fact]
        public void SupplierIsSavedWithAPickedContactEditedSearchedPickedAndSoftDeleted()
        {
            TestDb.Use(Db);
            // This contact is picked by the supplier card's _btnSec; the lambda answers
            // ListeYetkili with this name.
            Army.SQL().cmd("Insert Yetkili (yetAdSoyad,Email) values('Mehmet Kaya','mehmet@tedarik.local')");
            string yetkili = null;
            Ui.Reset(f =>
            {
                var t = f as FormTedarikci;
                if (t != null && t.KayID == 0)
                {
                    Ui.SetText(t, "_txtUnvanString", "Öz Bilişim Ltd. Şti.");
                    Ui.SetText(t, "_txtTel1String", "0212 111 11 11");
                    Ui.Click(t, "_btnSec");
                    Ui.Click(t, "_btnKaydet");
                }
                else if (t != null)
                {
                    yetkili = Ui.Field<Control>(t, "_txtYetkiliString").Text;
                    Ui.SetText(t, "_txtAdresString", "İstanbul");
                    Ui.Click(t, "_btnKaydet");
                }
                if (f is ListeYetkili) Ui.Pick(f, "Mehmet Kaya");
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
            });
            var list = Ui.Show(new ListeTedarikci());
            Ui.Click(list, "_btnYeni");
            Menu(list, "_lwTedarikciler", "Öz Bilişim", "düzenleToolStripMenuItem_Click");
            Assert.Equal("Mehmet Kaya", yetkili);
            // kaya occurs only in the contact column, which holds the name of the linked Yetkili
            // row.
            Ui.SetText(list, "_txtAraString", "kaya");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Öz Bilişim Ltd. Şti.|İstanbul|0212 111 11 11||||Mehmet Kaya" }, Rows(list, "_lwTedarikciler"));
            Picked(new ListeTedarikci { ForSelection = true }, "_lwTedarikciler", "Öz Bilişim Ltd. Şti.");

            Menu(list, "_lwTedarikciler", "Öz Bilişim", "silToolStripMenuItem_Click");
            Assert.Empty(Rows(list, "_lwTedarikciler"));
            list.Close();
        }

        [Fact]
        public void ContactsAreSavedEditedSearchedPickedAndSoftDeleted()
        {
            TestDb.Use(Db);
            string loaded = null;
            Ui.Reset(f =>
            {
                var y = f as FormYetkili;
                if (y != null && y.KayID == 0)
                {
                    Ui.SetText(y, "_txtAdSoyadString", "Zeynep Ak");
                    Ui.SetText(y, "_txtEmailString", "zeynep@firma.local");
                    Ui.Click(y, "_btnKaydet");
                    Ui.SetText(y, "_txtAdSoyadString", "Ali Er");
                    Ui.Click(y, "_btnKaydet");
                }
                else if (y != null)
                {
                    loaded = Ui.Field<Control>(y, "_txtEmailString").Text;
                    Ui.SetText(y, "_txtTel1String", "0532 222 22 22");
                    Ui.Click(y, "_btnKaydet");
                }
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
            });
            var list = Ui.Show(new ListeYetkili());
            Ui.Click(list, "_btnYeni");
            Menu(list, "_lwYetkililer", "Zeynep Ak", "düzenleToolStripMenuItem_Click");
            Assert.Equal("zeynep@firma.local", loaded);
            // Only Zeynep's row comes back, so Ali Er, saved second from the same card, does not
            // carry the e-mail typed for Zeynep.
            Ui.SetText(list, "_txtAraString", "firma.local");
            Ui.Click(list, "_btnAra");
            Assert.Equal(new[] { "Zeynep Ak||0532 222 22 22|||zeynep@firma.local" }, Rows(list, "_lwYetkililer"));
            Picked(new ListeYetkili { ForSelection = true }, "_lwYetkililer", "Zeynep Ak");

            Menu(list, "_lwYetkililer", "Zeynep Ak", "silToolStripMenuItem_Click");
            Assert.Contains("Seçilen Yetkili Silindi.", Ui.Messages);
            Assert.DoesNotContain("Zeynep Ak||0532 222 22 22|||zeynep@firma.local", Rows(list, "_lwYetkililer"));
            list.Close();
        }

        [Fact]
        public void CurrenciesTableIsCreatedOnFirstOpenThenADefaultIsSavedAndARateBelowTenthRefused()
        {
            TestDb.Use(Db);
            // A separate access layer drops the table directly, so the form's first open has to
            // create it again, with no error message.
            new MsSqlAccessLayer(TestDb.Server, Db, TestDb.User, TestDb.Password).cmd("DROP TABLE ParaBirimleri");
            var form = Ui.Show(new FormParaBirimleri());
            Assert.Empty(Ui.Messages);
            // The recreated table holds one TL row at rate 1, marked as default (Evet). Rates are
            // shown with four decimals.
            Assert.Equal(new[] { "Türk Lirası|TL|1,0000|Evet" }, Rows(form, "_lwParaBirimleri"));

            Ui.SetText(form, "_txtParaBirimiString", "Avro");
            Ui.SetText(form, "_txtSembolString", "EUR");
            // 0,05 is below the 0.1 minimum, so the save is refused and the list still holds a
            // single row.
            Ui.SetText(form, "_txtKurMoney", "0,05");
            Ui.Click(form, "_btnKaydet");
            Assert.Contains("Kur 0.1'den küçük değer alamaz!", Ui.Messages);
            Assert.Single(Rows(form, "_lwParaBirimleri"));
            // Cleared so that the next check proves the bare '-' is refused on its own, not
            // matched by the earlier message.
            Ui.Messages.Clear();
            Ui.SetText(form, "_txtKurMoney", "-");
            Ui.Click(form, "_btnKaydet");
            Assert.Contains("Kur 0.1'den küçük değer alamaz!", Ui.Messages);

            Ui.SetText(form, "_txtKurMoney", "35,25");
            // Saving Avro as default clears the default mark on Türk Lirası, leaving one Evet row.
            Ui.Field<CheckBox>(form, "_cbisDefault").Checked = true;
            Ui.Click(form, "_btnKaydet");
            // OrderBy makes the check independent of the order the list shows its rows in.
            Assert.Equal(new[] { "Avro|EUR|35,2500|Evet", "Türk Lirası|TL|1,0000|" }, Rows(form, "_lwParaBirimleri").OrderBy(r => r));
            form.Close();
        }

        // Opens a list in selection mode and double-clicks a row: its id comes back through Army.
        static void Picked(Form list, string view, string row)
        {
            Ui.Show(list);
            // The expected id is the first column, the id, of the row Select marks, so no id needs
            // to be known beforehand.
            Ui.Picked(list, row, int.Parse(Select(list, view, row).SelectedItems[0].Text));
        }

        // Rows of a list view without the id column, cells joined with '|'.
        static string[] Rows(Form list, string view)
        {
            // Empty cells stay as empty segments, which is why the warehouse row reads Merkez
            // Depo||Ankara.
            return Ui.Field<ListView>(list, view).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();
        }

        static ListView Select(Form list, string view, string row)
        {
            ListView lv = Ui.Field<ListView>(list, view);
            // Marks the first row whose joined text starts with row, so a prefix such as Öz
            // Bilişim or Ayşe|Yılmaz is enough. With no match, FindIndex gives -1 and the indexer
            // throws.
            lv.Items[Array.FindIndex(Rows(list, view), r => r.StartsWith(row))].Selected = true;
            return lv;
        }

        // Selects the row and runs the handler of a context menu item (Düzenle / Sil).
        static void Menu(Form list, string view, string row, string handler)
        {
            Select(list, view, row);
            // The handler is named as in the form and passed to Ui.Call with a null sender and
            // empty event arguments, after its row is selected.
            Ui.Call(list, handler, null, EventArgs.Empty);
        }
    }
}
