/*
 * Builds a window of buttons, one per screen. Each click makes a fresh form from its factory and
 * shows it modally, so the menu is blocked until that screen closes and no screen instance is
 * reused between clicks. The buttons sit in a flow panel in the order they are added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    /// <summary>
    /// Ana menü: girişten sonra açılır, her ekranı bir düğmeyle açar. Kapanınca program biter (FormLogin).
    /// </summary>
    public class FormAnaMenu : XtraForm
    {
        public FormAnaMenu()
        {
            // The panel fills the form and wraps buttons left to right. The 680-pixel client width
            // less 10 pixels of padding on each side leaves 660, room for three 200-pixel buttons
            // per row, so the 21 buttons take seven rows.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            Ekle(panel, "Cihaz Tanıtım Kartı", () => new FormCihaz());
            Ekle(panel, "Cihazlar", () => new ListeCihaz());
            Ekle(panel, "Yazılım Tanıtım Kartı", () => new FormYazilim());
            Ekle(panel, "Yazılımlar", () => new ListeYazilim());
            Ekle(panel, "Zimmet Evrakları", () => new ListeZimmet());
            Ekle(panel, "Envanter Analizi", () => new AnalizEnvanter());
            Ekle(panel, "Envanter Dağılımı", () => new AnalizEnvanterDagilim());
            Ekle(panel, "Zimmet Analizi", () => new AnalizZimmet());
            Ekle(panel, "Cihaz Grupları", () => new ListeCihazGrubu());
            Ekle(panel, "Cihaz Markaları", () => new ListeCihazMarka());
            Ekle(panel, "Cihaz Modelleri", () => new ListeCihazModel());
            Ekle(panel, "Yazılım Adları", () => new ListeYazilimMarka());
            Ekle(panel, "Yazılım Sürümleri", () => new ListeYazilimSurum());
            Ekle(panel, "Yazılım Üreticileri", () => new ListeYazilimUretici());
            Ekle(panel, "Departmanlar", () => new ListeDepartman());
            Ekle(panel, "Personeller", () => new ListePersonel());
            Ekle(panel, "Depolar", () => new ListeDepolar());
            Ekle(panel, "Tedarikçiler", () => new ListeTedarikci());
            Ekle(panel, "Yetkililer", () => new ListeYetkili());
            Ekle(panel, "Para Birimleri", () => new FormParaBirimleri());
            Ekle(panel, "Kullanıcılar", () => new ListeKullanici());
            Controls.Add(panel);
            ClientSize = new Size(680, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Text = Army.ProgramName + " " + Army.ProgramVersion;
        }

        /// <summary>
        /// Takes a factory rather than a form, so a new instance is created at each click instead
        /// of once when the menu is built.
        /// </summary>
        private static void Ekle(Control panel, string text, Func<Form> form)
        {
            SimpleButton btn = new SimpleButton { Text = text, Size = new Size(200, 40) };
            btn.Appearance.Font = new Font("Microsoft Sans Serif", 12F);
            // Without UseFont the DevExpress button ignores the appearance font set above.
            btn.Appearance.Options.UseFont = true;
            btn.Click += delegate { form().ShowDialog(); };
            panel.Controls.Add(btn);
        }
    }
}
