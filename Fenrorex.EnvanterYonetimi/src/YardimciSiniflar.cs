/*
 * Reports whether the database lists a table with the given name.
 */
using Fenrorex.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data;

namespace Fenrorex.EnvanterYonetimi
{
  class YardimciSiniflar
  {
    #region IsTableExist
    public static bool IsTableExist(string TableName)
    {
      bool result = false;

      DataTable dtAllTables = Army.SQL().GetDataBaseObjects(DataBaseObjectTypes.Tables);

      foreach (DataRow dr in dtAllTables.Rows)
      {
        // Exact, case-sensitive match on each row's first column; if nothing matches, the result
        // stays false.
        if (dr[0].ToString() == TableName)
          result = true;
      }

      return result;
    }
    #endregion
  }
}
