using System.Collections.Generic;
using Fenrorex.Data;
using Fenrorex.EnvanterYonetimi;

namespace Fenrorex.Tests
{
    /// <summary>
    /// A database on the SQL Server stand-in, made once a run through the program's own
    /// FormVeritabaniOlustur (CREATE DATABASE, SQLFiles scripts, seeded admin), with Army pointed
    /// at it as FormLogin does after creating one, and the seeded admin as the active user.
    /// </summary>
    static class TestDb
    {
        public const string Server = "127.0.0.1", User = "sa", Password = "Fenrorex.1";
        static readonly HashSet<string> made = new HashSet<string>();

        public static void Use(string name)
        {
            Ui.Reset();
            if (made.Add(name))
            {
                new MsSqlAccessLayer(Server, "master", User, Password).cmd("DROP DATABASE IF EXISTS [" + name + "]");
                Create(name);
            }
            Army.SQLSunucu = Server;
            Army.SQLVeritabani = name;
            Army.SQLUsername = User;
            Army.SQLPassword = Password;
            Army.SQLTrust = false;
            Army.ActiveUserId = 1;
            Army.UserTipi = 1;
        }

        /// <summary>Fills FormVeritabaniOlustur as a user would and presses Oluştur.</summary>
        public static FormVeritabaniOlustur Create(string name)
        {
            Army.EventConfirm = false;
            var form = Ui.Show(new FormVeritabaniOlustur());
            Ui.SetText(form, "_txtSqlSunucuString", Server);
            Ui.SetText(form, "_txtSqlVeritabaniString", name);
            Ui.SetText(form, "_txtSqlKullaniciAdiString", User);
            Ui.SetText(form, "_txtSqlParolaString", Password);
            Ui.Click(form, "_btnOlustur");
            form.Dispose();
            return form;
        }
    }
}
