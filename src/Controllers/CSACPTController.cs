/*
 * Reads account data for the caller: a single account record from CSACPT, or the full CSAAPT list
 * as a DataTable wrapped in a model. Both methods overwrite the CommandText of the SqlCommand they
 * are given, so that command must already be tied to an open connection.
 */
using System.Data;
using System.Data.SqlClient;
using MelvoLio.Models;

namespace MelvoLio.Controllers
{
  class CSACPTController
  {
    /// <summary>
    /// Only the first row that CSACPT returns is used, with both fields trimmed. If the table is
    /// empty, the method returns null.
    /// </summary>
    public static cls_CSACPTModel cACsModel(SqlCommand psqlComd)
    {
      string sStr;

      sStr = "SELECT ACNUMB,ACNAME FROM CSACPT ";

      psqlComd.CommandText = sStr;

      cls_CSACPTModel rMClass = null;

      psqlComd.CommandText = sStr;

      using (SqlDataReader rdr = psqlComd.ExecuteReader())
      {
        if (rdr.HasRows)
        {
          if (rdr.Read())
          {
            rMClass = new cls_CSACPTModel
            {
              ACNUMB = rdr.GetValue(rdr.GetOrdinal("ACNUMB")).ToString().Trim(),
              ACNAME = rdr.GetValue(rdr.GetOrdinal("ACNAME")).ToString().Trim(),
            };
          }
        }
      }// Closing SqlDataReader;

      return rMClass;
    }
    /// <summary>
    /// The columns are named F00 (the trimmed name), F01 and AAPRIO, and the rows are ordered by
    /// AAPRIO. With no rows the model still wraps an empty table.
    /// </summary>
    public static cls_DT_ACs_Model cDT_ACsModel(SqlCommand psqlComd)
    {
      string sStr;

      sStr = "SELECT RTRIM(AANAME) F00,AANUMB AS F01,AAPRIO FROM CSAAPT ORDER BY AAPRIO";

      DataTable DT_ACs = new DataTable();

      psqlComd.CommandText = sStr;

      using (SqlDataAdapter pSqlAda = new SqlDataAdapter(psqlComd))
      {
        pSqlAda.Fill(DT_ACs);
      }

      cls_DT_ACs_Model rMClass = new cls_DT_ACs_Model
      {
        DT_ACs = DT_ACs,
      };

      return rMClass;
    }
  }
}
