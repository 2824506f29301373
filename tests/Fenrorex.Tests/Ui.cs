using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenrorex.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reaches their designer fields, presses their
    /// buttons, and answers the modal windows they open. Message boxes are read and closed;
    /// any other modal window goes to Dialog (picker lists, PopupAreYouSure, editors), and is
    /// closed when Dialog leaves it open.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static Action<Form> Dialog;
        static readonly HashSet<Form> seen = new HashSet<Form>();
        [ThreadStatic] static Timer timer;

        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Clears what earlier tests left and sets how modal windows are answered. The timer that
        /// answers them runs in the message loops of the calling thread.
        /// </summary>
        public static void Reset(Action<Form> dialog = null)
        {
            Messages.Clear();
            Dialog = dialog;
            if (timer == null)
            {
                Ship();
                timer = new Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        /// <summary>
        /// The program reads Raporlar and SQLFiles beside its exe (Application.StartupPath); in a
        /// test run that is the test host's folder, so the shipped folders are copied there.
        /// </summary>
        static void Ship()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string folder in new[] { "Raporlar", "SQLFiles" })
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
                foreach (string file in Directory.GetFiles(Path.Combine(here, folder)))
                    File.Copy(file, Path.Combine(Application.StartupPath, folder, Path.GetFileName(file)), true);
            }
        }

        static void Tick(object sender, EventArgs e)
        {
            seen.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.Close();
                    continue;
                }
                // Answered after this tick returns: a window opened meanwhile needs the next tick.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    if (Dialog != null) Dialog(f);
                    if (!f.IsDisposed && f.Visible) f.Close();
                });
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void SetText(object owner, string name, string text)
        {
            Field<Control>(owner, name).Text = text;
        }

        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Raises the Click event of a button (or any control) as a mouse click would.</summary>
        public static void Click(object owner, string name)
        {
            Press(Field<Control>(owner, name));
        }

        public static void Press(Control c)
        {
            try { typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// Picks the row showing text in a list form's ListView: selects it and double-clicks it, as a
        /// user does in a list opened for selection.
        /// </summary>
        public static void Pick(Form list, string text)
        {
            ListView lv = list.GetType().GetFields(Any).Select(f => f.GetValue(list)).OfType<ListView>().Single();
            lv.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text)).Selected = true;
            try { typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(lv, new object[] { EventArgs.Empty }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Picks a row of a list opened for selection: the list hands on the row's id and closes.</summary>
        public static void Picked(Form list, string text, int id)
        {
            Army.SecilenID = 0;
            Pick(list, text);
            Assert.True(Army.EventConfirm);
            Assert.Equal(id, Army.SecilenID);
            Assert.True(list.IsDisposed);
        }

        /// <summary>Shows a form modelessly and lets its Load run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
