/*
 * Drives the user screen and each reference list screen as a user would, against the shared
 * FenrorexTanim database. Ui.Reset installs a handler for each form that opens: it confirms
 * PopupAreYouSure, answers pickers and fills and saves editors. The handler reads variables
 * captured from the test, so changing them between steps changes what the next editor saves. Cycle
 * runs the save, rename, search, delete and pick sequence for one list. Lv and Row use reflection
 * to read the list form's private ListView.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fenrorex.Data;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>Users and the device / software reference lists (jobs 5 to 11).</summary>
    public class TanimTests
    {
        const string Db = "FenrorexTanim";

        [Fact]
        public void UserIsSavedADuplicateNameRefusedThenEditedSearchedAndDeleted()
        {
            TestDb.Use(Db);
            string name = "Ayşe Kaya", parola = "1";
            // The handler reads name and parola when each editor opens, so later assignments
            // change what the next save writes.
            Ui.Reset(f =>
            {
                if (f is PopupAreYouSure) { Ui.Click(f, "_btnEvet"); return; }
                Ui.SetText(f, "_txtAdSoyadString", name);
                Ui.SetText(f, "_txtKullaniciAdiString", "ayse");
                Ui.SetText(f, "_txtSifreString", parola);
                Ui.SetText(f, "_txtSifreTekrarString", parola);
                // Index 1 of the permission box is the one shown as Kullanıcı in the list's sixth
                // column.
                Ui.Field<ComboBox>(f, "_cbYetkiString").SelectedIndex = 1;
                Ui.Click(f, "_btnKaydet");
            });
            var list = Ui.Show(new ListeKullanici());
            Ui.Click(list, "_btnYeni");
            Assert.Equal("Kullanıcı", Row(list, "Ayşe Kaya").SubItems[5].Text);
            // The new name keeps the login ayse, so the save must be refused as a duplicate user
            // name.
            name = "Başka";
            Ui.Click(list, "_btnYeni");
            Assert.Contains("Seçtiğiniz kullanıcı adı farklı bir kullanıcıya tanımlı.\nLütfen Farklı bir Kullanıcı Adı seçiniz.", Ui.Messages);
            Assert.Null(Row(list, "Başka"));

            // The edit leaves the password boxes empty, as they open: the stored password stays.
            name = "Ayşe Demir";
            // An empty parola leaves the password boxes as they open. The hash check below shows
            // the stored password is still "1".
            parola = "";
            Row(list, "Ayşe Kaya").Selected = true;
            Ui.Call(list, "düzenleToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(Hash.VerifyHash("1", "SHA1", Army.SQL().GetDataCell("Select Parola from Kullanici where kAdi='ayse'")));
            Ui.SetText(list, "_txtAraString", "Demir");
            Ui.Click(list, "_btnAra");
            Assert.Equal("ayse", Row(list, "Ayşe Demir").SubItems[2].Text);
            // Searching for Demir must leave only the edited user in the list.
            Assert.Single(Lv(list).Items);

            Row(list, "Ayşe Demir").Selected = true;
            Ui.Call(list, "silToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Null(Row(list, "Ayşe Demir"));
            // Deletion only marks the user as deleted, so the row stays with isDeleted=1.
            Assert.Equal("1", Army.SQL().GetDataCell("Select count(*) from Kullanici where kAdi='ayse' and isDeleted=1"));
            // Confirming a delete must not count as a pick from the list.
            Assert.False(Army.EventConfirm);
            list.Close();
        }

        [Fact]
        public void DeviceTypesAreSavedEditedSearchedDeletedAndPicked() { Cycle(new ListeCihazGrubu(), (f, s) => Ui.SetText(f, "_txtCihazTuru", s), "Dizüstü"); }

        [Fact]
        public void DeviceBrandsAreSavedEditedSearchedDeletedAndPicked() { Cycle(new ListeCihazMarka(), (f, s) => Ui.SetText(f, "_txtCihazMarkaString", s), "Lenovo"); }

        [Fact]
        public void DeviceModelsTakeTheirBrandFromThePicker()
        {
            TestDb.Use(Db);
            // The brand must exist first so the model editor's picker has a Dell row to pick.
            Saved(new FormCihazMarka(), "_txtCihazMarkaString", "Dell");
            // _bntSec opens the brand picker. The handler treats any Liste form as a picker and
            // picks Dell before the model name is typed.
            Cycle(new ListeCihazModel(), (f, s) => { Ui.Click(f, "_bntSec"); Ui.SetText(f, "_txtCihazModelString", s); }, "Latitude", "Dell");
        }

        [Fact]
        public void SoftwareNamesAreSavedEditedSearchedDeletedAndPicked() { Cycle(new ListeYazilimMarka(), (f, s) => Ui.SetText(f, "_txtYazilimAdiString", s), "Office"); }

        [Fact]
        public void SoftwareVersionsTakeTheirNameFromThePicker()
        {
            TestDb.Use(Db);
            Saved(new FormYazilimMarka(), "_txtYazilimAdiString", "Windows");
            Cycle(new ListeYazilimSurum(), (f, s) => { Ui.Click(f, "_btnSec"); Ui.SetText(f, "_txtYazilimSurumString", s); }, "Pro 11", "Windows");
        }

        [Fact]
        public void SoftwareMakersAreSavedEditedSearchedDeletedAndPicked()
        {
            Cycle(new ListeYazilimUretici(), (f, s) => { Ui.SetText(f, "_txtUnvanString", s); Ui.SetText(f, "_txtEmailString", "bilgi@uretici.com"); }, "Mikro Yazılım");
        }

        /// <summary>
        /// One list screen as a user runs it: Yeni opens the editor, which saves two records
        /// (one per Kaydet); Düzenle renames the first; Ara finds it; Sil removes it after Evet;
        /// a pick by double-click returns the second one's id. A picker opened by the editor
        /// gets the row named pick. Neither that pick nor the Evet is taken as a pick of the list.
        /// </summary>
        static void Cycle(Form list, Action<Form, string> fill, string name, string pick = null)
        {
            TestDb.Use(Db);
            // texts is captured by the handler, so one editor session saves one record per entry,
            // here two.
            string[] texts = { name, name + " 2" };
            Ui.Reset(f =>
            {
                // The popup check comes first, then any form whose type name starts with Liste is
                // answered as a picker. Every other form is treated as the editor.
                if (f is PopupAreYouSure) Ui.Click(f, "_btnEvet");
                else if (f.GetType().Name.StartsWith("Liste")) Ui.Pick(f, pick);
                else foreach (string s in texts) { fill(f, s); Ui.Click(f, "_btnKaydet"); }
            });
            Ui.Show(list);
            Ui.Click(list, "_btnYeni");
            Assert.NotNull(Row(list, name + " 2"));
            // With a picker, the third column must show the picked parent name.
            if (pick != null) Assert.Equal(pick, Row(list, name).SubItems[2].Text);

            // For the edit, the editor saves once with the new name.
            texts = new[] { name + " Yeni" };
            Row(list, name).Selected = true;
            Ui.Call(list, "düzenleToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Null(Row(list, name));
            Assert.False(Army.EventConfirm);
            Ui.SetText(list, "_txtAraString", "Yeni");
            Ui.Click(list, "_btnAra");
            // The search must leave exactly one row, and its second column is the renamed text.
            Assert.Equal(name + " Yeni", Lv(list).Items.Cast<ListViewItem>().Single().SubItems[1].Text);

            Row(list, name + " Yeni").Selected = true;
            Ui.Call(list, "silToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Null(Row(list, name + " Yeni"));
            Assert.NotNull(Row(list, name + " 2"));
            Assert.False(Army.EventConfirm);

            // ForSelection is set by reflection, which turns the same list into a picker for the
            // last step.
            list.GetType().GetField("ForSelection").SetValue(list, true);
            // The first column holds the record id, which the pick must return through
            // Army.SecilenID.
            int id = int.Parse(Row(list, name + " 2").Text);
            Ui.Pick(list, name + " 2");
            Assert.True(Army.EventConfirm);
            Assert.Equal(id, Army.SecilenID);
            // After a pick the list is either closed or hidden.
            Assert.True(list.IsDisposed || !list.Visible);
        }

        /// <summary>Saves one record through a one-field editor form.</summary>
        static void Saved(Form form, string field, string text)
        {
            Ui.Show(form);
            Ui.SetText(form, field, text);
            Ui.Click(form, "_btnKaydet");
            form.Close();
        }

        static ListView Lv(Form list)
        {
            // The form must have exactly one non-public ListView field; Single throws otherwise.
            return (ListView)list.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Single(f => f.FieldType == typeof(ListView)).GetValue(list);
        }

        static ListViewItem Row(Form list, string text)
        {
            // Matches on the second column; returns the first matching row, or null when none
            // matches.
            return Lv(list).Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[1].Text == text);
        }
    }
}
