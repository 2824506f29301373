/*
 * Shows a yes/no confirmation whose text comes from Army.EventMessage, and reports the answer in
 * Army.EventConfirm, which stays false unless Evet is clicked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenrorex.EnvanterYonetimi
{
    public partial class PopupAreYouSure : DevExpress.XtraEditors.XtraForm
    {
        public PopupAreYouSure()
        {
            InitializeComponent();
        }
        private void AreYouSure_Load(object sender, EventArgs e)
        {
            // Resetting the flag first means that closing any way other than Evet reads as no; the
            // message is cleared after it is shown.
            Army.EventConfirm = false;
            _lblEventMessage.Text = Army.EventMessage;
            Army.EventMessage = "";
        }

        private void _btnHayir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btnEvet_Click(object sender, EventArgs e)
        {
            Army.EventConfirm = true;
            this.Close();
        }
    }
}
