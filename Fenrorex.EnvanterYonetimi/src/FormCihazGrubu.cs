/*
 * Edits one CihazTur row in a dialog. KayID 0 means new rows are inserted; a nonzero KayID loads
 * that ctID row's ChzTur on Load, and the update is written to that same row. After an insert the
 * form stays open for the next entry, while an update closes it. A button opens ListeCihazGrubu
 * modally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Fenrorex.EnvanterYonetimi.Properties;
namespace Fenrorex.EnvanterYonetimi
{
    public partial class FormCihazGrubu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Callers set this before showing the form, because Load reads it to choose between edit
        /// and insert.
        /// </summary>
        public int KayID = 0;
        public FormCihazGrubu()
        {
            InitializeComponent();
        }
        public void KayitGetir()
        {
            _txtCihazTuru.Text = Army.SQL().GetDataCell("Select ChzTur from CihazTur where ctID=" + KayID);
        }
            private void CihazTur_Load(object sender, EventArgs e)
            {
            // With KayID 0 nothing is fetched, so the text box starts empty.
            if (KayID != 0)
            {
                KayitGetir();
            }
            }

            private void _btnFormuTemizle_Click(object sender, EventArgs e)
            {
                _txtCihazTuru.Text = "";
            }
 
            private void _btnKaydet_Click(object sender, EventArgs e)
            {
                if (KayID == 0)    
                {
                    // Only Length is checked, so any non-empty text, including spaces, is
                    // accepted.
                    if (_txtCihazTuru.Text.Length>0)
                       {
                           // Single quotes are doubled so the text closes the SQL literal
                           // correctly, e.g. O'Neil becomes 'O''Neil'.
                           Army.SQL().cmd("Insert CihazTur (ChzTur) values('" + _txtCihazTuru.Text.Replace("'","''") + "')");
                           // Clearing the box and refocusing it lets several groups be entered one
                           // after another.
                           _txtCihazTuru.Text = "";
                           _txtCihazTuru.Focus();
                       }
                    else
                       {
                           MessageBox.Show("Lütfen Bir Cihaz Türü Giriniz...");
                       }
                }
                else
                {
                    if (_txtCihazTuru.Text.Length>0)
                       {
                           Army.SQL().cmd("Update CihazTur Set ChzTur='" + _txtCihazTuru.Text.Replace("'","''") + "' where ctID=" + KayID);
                           MessageBox.Show("{"+KayID+"} Numaralı Kayıt Başarı ile Güncellendi. ");
                          
                           // Edit mode saves once and closes.
                           this.Close();
                       }
                    else
                       {
                           MessageBox.Show("Lütfen Bir Cihaz Türü Giriniz...");
                       }
                }



            }

            private void _btnKapat_Click(object sender, EventArgs e)
            {
                this.Close();
            }

        private void _btnCihazTuruListesi_Click(object sender, EventArgs e)
        {
            ListeCihazGrubu lst = new ListeCihazGrubu();
            lst.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            lst.Dispose();
        }
    }
}
