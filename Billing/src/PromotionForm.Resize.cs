/*
 * On resize, shows or hides the bill's bottom fzdjg field and its label by Bills.hideBottomZDJG,
 * then widens fbz to end 7 pixels before the next control.
 */
using FastReport;
using FastReport.Barcode;
using FastReport.Data;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Billing
{
    public partial class PromotionForm
    {
        private void base_Resize(object sender, EventArgs e)
        {
            // A value of 1 hides both; any other value shows them.
            if (Bills.hideBottomZDJG == 1)
            {
                Bills.thisBill.fzdjg.Visible = false;
                Bills.thisBill.lblzdjg.Visible = false;
            }
            else
            {
                Bills.thisBill.fzdjg.Visible = true;
                Bills.thisBill.lblzdjg.Visible = true;
            }
            // fbz is resized only when the bill has that field.
            if (Bills.checkHasField("fbz"))
            {
                if (Bills.hideBottomZDJG == 0)
                {
                    Bills.thisBill.fbz.Width = (Bills.thisBill.lblzdjg.Left - Bills.thisBill.fbz.Left) - 7;
                }
                else
                {
                    // Here fbz stops at lblzdr instead; for example, lblzdr.Left 500 and fbz.Left
                    // 100 give a width of 393.
                    Bills.thisBill.fbz.Width = (Bills.thisBill.lblzdr.Left - Bills.thisBill.fbz.Left) - 7;
                }
            }
        }
    }
}
