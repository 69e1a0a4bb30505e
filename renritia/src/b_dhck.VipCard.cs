/*
 * Looks up a member by phone or card number from the card box once it is validated, and fills the
 * form's member fields.
 */
using DevExpress.XtraGrid.Views.Grid;
using md;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace renritia
{
    public partial class b_dhck : Form
    {
        private void fkhtext_Validated(object sender, EventArgs e)
        {
            
            if (fkhtext.Text.Trim() == "")
            {
                // An empty box clears the member fields and sets the id to "0".
                fvipid.Text = "0";
                fvipname.Text = "";
                fvipsjh.Text = "";
                fdqjf.Text = "";
            }
            else
            {
                // Doubling single quotes keeps a quote in the typed text from closing the SQL
                // string literal.
                string key = fkhtext.Text.Replace("'", "''");
                DataTable data = all.sql.getProcDt("select fid,fkh,fname,fsjh,fzxjf from t_huiyuan where fsjh='" + key + "' or fkh='" + key + "'");
                // No match alerts the user, refocuses the card box and resets the fields.
                if (data.Rows.Count == 0)
                {
                    all.alert("卡号错误未能获取vip信息！", 4);
                    fkhtext.Focus();
                    fvipid.Text = "0";
                    fvipname.Text = "";
                    fvipsjh.Text = "";
                    fdqjf.Text = "";
                }
                else
                {
                    // If several rows match, only the first one returned is used.
                    fvipid.Text = data.Rows[0]["fid"].ToString();
                    fvipname.Text = data.Rows[0]["fname"].ToString();
                    fvipsjh.Text = data.Rows[0]["fsjh"].ToString();
                    fdqjf.Text = data.Rows[0]["fzxjf"].ToString();
                }
            }
        }
    }
}
