/*
 * Edits one software version record. When KayID is left at 0, each save inserts a new row and
 * clears the form. When KayID is set to a nonzero value before the form is shown, Load fills the
 * fields from the database, and save updates that row and closes the form. The software is chosen
 * through the "..." selection list: the chosen ID goes into the hidden numeric box, and its name
 * is looked up for display.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using System.Data;
using Fenrorex.Data;
using System.Net.Mail;
using DevExpress.XtraPivotGrid;

namespace Fenrorex.EnvanterYonetimi
{
  public partial class FormYazilimSurum : DevExpress.XtraEditors.XtraForm
  {
    public FormYazilimSurum()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Primary key of the version row being edited; 0 means a new record. Load checks it only once,
    /// so it must be set before the form is shown.
    /// </summary>
    public int KayID = 0;

    public void KayitGetir()
    {
      // The subquery maps the version row to its software ID, so column 0 holds that software's
      // name and column 1 its ID.
      DataTable dtDetay = Army.SQL().GetDataTable("Select yiAdi,yiID from YazilimIsim where yiID=(Select yiID from YazilimSurum where ysID=" + KayID + ")");
      _txtYazilimAdiString.Text = dtDetay.Rows[0][0].ToString();
      _txtYazilimAdiInt.Text = dtDetay.Rows[0][1].ToString();
      _txtYazilimSurumString.Text = Army.SQL().GetDataCell("Select ySurum from YazilimSurum where ysID=" + KayID);
    }

    private void _YazilimSurum_Load(object sender, EventArgs e)
    {
      if (KayID != 0)
      {
        KayitGetir();
      }
    }

    public void formuTemizle()
    {
      _txtYazilimAdiString.Text = "";
      _txtYazilimAdiInt.Text = "";
      _txtYazilimSurumString.Text = "";
      _txtYazilimAdiString.Focus();
    }

    private void _btnSec_Click(object sender, EventArgs e)
    {
      ListeYazilimMarka frmSec = new ListeYazilimMarka();
      frmSec.ForSelection = true;
      frmSec.ShowDialog();
      // The fields change only when the selection list reports a confirmation; otherwise they keep
      // their previous values.
      if (Army.EventConfirm)
      {
        _txtYazilimAdiInt.Text = Army.SecilenID.ToString();
        _txtYazilimAdiString.Text = Army.SQL().GetDataCell("Select yiAdi from YazilimIsim where yiID=" + _txtYazilimAdiInt.Text);
      }
    }

    private void _btnKaydet_Click(object sender, EventArgs e)
    {
      int yiID;
      if (KayID==0)
      {
        // The hidden box holds the selected ID, so empty or non-numeric text means no software was
        // picked.
        if (!int.TryParse(_txtYazilimAdiInt.Text, out yiID))
        {
          MessageBox.Show("Lütfen, İlgili Yazılımı Seçiniz...");
        }
        else if (_txtYazilimSurumString.Text=="")
        {
          MessageBox.Show("Lütfen, Sürümü Giriniz...");
        }
        else
        {
          // Single quotes are doubled so the version text stays inside the SQL literal; for
          // example, 2.0'b becomes 2.0''b.
          Army.SQL().cmd("Insert YazilimSurum (ySurum,yiID) values('" + _txtYazilimSurumString.Text.Replace("'", "''") + "'," + yiID + ")");
          formuTemizle();
        }
      }
      else
      {
        if (!int.TryParse(_txtYazilimAdiInt.Text, out yiID))
        {
          MessageBox.Show("Lütfen, İlgili Yazılımı Seçiniz...");
        }
        else if (_txtYazilimSurumString.Text == "")
        {
          MessageBox.Show("Lütfen, Sürümü Giriniz...");
        }
        else
        {
          Army.SQL().cmd("Update YazilimSurum Set ySurum='" + _txtYazilimSurumString.Text.Replace("'", "''") + "', yiID=" + yiID + " where ysID=" + KayID);
          MessageBox.Show("Kayıt {" + KayID + "} Güncellendi.");
          this.Close();
        }
      }
    }

    private void _btnFormuTemizle_Click(object sender, EventArgs e)
    {
      formuTemizle();
    }

    private void _btnYazilimSurumListesi_Click(object sender, EventArgs e)
    {
      ListeYazilimSurum frm = new ListeYazilimSurum();
      frm.ShowDialog();
    }

    private void _btnKapat_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
