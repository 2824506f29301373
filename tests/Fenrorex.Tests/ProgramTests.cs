/*
 * Drives the program's start-up, database creation, login and main menu through the test helpers
 * Ui, Army and TestDb. Ui.Reset receives a handler that acts on each form it is given, and
 * Ui.Messages collects the texts shown to the user, so tests react to dialogs and check messages
 * without a person. Army holds the program-wide state read here: paths, the chosen database and
 * the logged-in user. The later tests share the FenrorexTanim database through TestDb.Use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.Data;
using Fenrorex.EnvanterYonetimi;
using Xunit;

namespace Fenrorex.Tests
{
    /// <summary>Start, database creation, login and the main window (jobs 1 to 4).</summary>
    public class ProgramTests
    {
        [Fact]
        public void StartMakesTheUserFolderFromTheShippedOnes()
        {
            Ui.Reset();
            // The collected messages are joined into the failure text, so a failed copy shows why.
            Assert.True(Army.CreateProgramDefaultFiles(), string.Join("\n", Ui.Messages));
            // Backslashes become slashes so the File.Exists checks work with either path
            // separator.
            string home = Army.ProgramBaseEnvironmentPath.Replace('\\', '/');
            Assert.True(File.Exists(home + "/License.ini"));
            Assert.True(File.Exists(home + "/Raporlar/CihazEtiketi.frx"));
            Army.StartupEvents();
            // StartupEvents must set the report path as a backslash path relative to the user
            // folder.
            Assert.Equal("\\Raporlar\\ZimmetCikisTutanagi.frx", Army.ReportForZimmetCikis);
        }

        [Fact]
        public void NewDatabaseThenAdminLogsInAndAWrongPasswordIsRefused()
        {
            // When the create-database form opens, it is filled and submitted for FenrorexLogin.
            Ui.Reset(f => { if (f is FormVeritabaniOlustur) TestDbFill(f, "FenrorexLogin"); });
            // Dropping the database first makes the Oluştur click create it from scratch.
            new MsSqlAccessLayer(TestDb.Server, "master", TestDb.User, TestDb.Password).cmd("DROP DATABASE IF EXISTS [FenrorexLogin]");
            Army.CreateProgramDefaultFiles();
            var login = Ui.Show(new FormLogin());
            Ui.Click(login, "_btnVeritabaniOlustur");
            // The new database's name must be written to Tanimlar.ini and must also become the
            // current one in Army.
            Assert.Equal("FenrorexLogin", new IniAccessLayer(Army.ProgramBaseEnvironmentPath + @"\Tanimlar.ini").ReadString("Veritabani", "SqlVeritabani"));
            Assert.Equal("FenrorexLogin", Army.SQLVeritabani);

            // Setting the id to 0 lets the refused login below be seen as leaving it unchanged.
            Army.ActiveUserId = 0;
            Ui.SetText(login, "_txtSifreString", "yanlış");
            Ui.Click(login, "_btnGiris");
            Assert.Equal(0, Army.ActiveUserId);
            Assert.Contains("Kullanıcı adı veya şifre hatalı.", Ui.Messages);

            // An empty password logs in the new database's first user, id 1 with UserTipi 1.
            Ui.SetText(login, "_txtSifreString", "");
            Ui.Click(login, "_btnGiris");
            Assert.Equal(1, Army.ActiveUserId);
            Assert.Equal(1, Army.UserTipi);
            FormAnaMenu menu = Application.OpenForms.OfType<FormAnaMenu>().Single();

            // The main window reaches a screen: the device list opens and lists from the new database.
            ListeCihaz opened = null;
            // The handler is replaced so it only records which form opens.
            Ui.Reset(f => opened = f as ListeCihaz);
            // The menu's first container holds the buttons, and exactly one is labelled Cihazlar.
            Ui.Press(menu.Controls[0].Controls.Cast<Control>().Single(b => b.Text == "Cihazlar"));
            Assert.NotNull(opened);
            menu.Close();
            // Closing the main menu must also dispose the login form.
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void ClosedCardsListsAndMessagesAreCollectedWhileTheProgramRuns()
        {
            TestDb.Use("FenrorexTanim");
            var login = Ui.Show(new FormLogin());
            var menu = Ui.Show(new FormAnaMenu());
            var closed = new List<Form>();
            // The editor is saved with empty fields, which must raise the Firma Ünvanı message.
            // The create-database form gets a name that already exists, which must raise the
            // already-exists message.
            Ui.Reset(f =>
            {
                if (f is ListeYazilimUretici) Ui.Click(f, "_btnYeni");
                if (f is FormYazilimUretici) Ui.Click(f, "_btnKaydet");
                if (f is FormVeritabaniOlustur) TestDbFill(f, "FenrorexTanim");
                closed.Add(f);
            });
            // Three rounds open and close forms and message boxes repeatedly before the collection
            // below.
            for (int i = 0; i < 3; i++)
            {
                closed.Clear();
                Ui.Press(menu.Controls[0].Controls.Cast<Control>().Single(b => b.Text == "Yazılım Üreticileri"));
                Ui.Click(login, "_btnVeritabaniOlustur");
                // A closed window keeps no message box: the finalizer of either would lay the window out.
                Assert.All(closed, f => Assert.Empty(f.OwnedForms));
            }
            closed.Clear();
            // Forcing a collection and waiting for finalizers runs the closed forms' finalizers
            // while menu and login are still open; both must stay visible afterwards.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Contains("Lütfen, Firma Ünvanı alanını doldurunuz.", Ui.Messages);
            Assert.Contains("Veritabanı zaten mevcut.\nTekrar oluşturamazsınız.", Ui.Messages);
            Assert.True(menu.Visible && login.Visible);
            menu.Close();
            login.Close();
        }

        /// <summary>
        /// Fills the create-database form with the test server's login and the given name, then
        /// presses Oluştur.
        /// </summary>
        static void TestDbFill(Form f, string name)
        {
            Ui.SetText(f, "_txtSqlSunucuString", TestDb.Server);
            Ui.SetText(f, "_txtSqlVeritabaniString", name);
            Ui.SetText(f, "_txtSqlKullaniciAdiString", TestDb.User);
            Ui.SetText(f, "_txtSqlParolaString", TestDb.Password);
            Ui.Click(f, "_btnOlustur");
        }
    }
}
