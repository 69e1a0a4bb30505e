/*
 * Loads the bill form, either starting a new bill or loading an existing one, then shows or hides
 * the fzdjg field and its label by flag and stretches fbz up to the next visible label.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace Billing
{
    public partial class cls_iowl
    {

        private void base_Load(object sender, System.EventArgs e)
        {
            if (CurrentBill.billFID == 0)
            {
                // A billFID of zero means no existing bill, so the new-bill handler runs with null
                // sender and arguments.
                btnNewBill_Click(null, null);
            }
            else
            {
                loadData();
                loadData(CurrentBill.thisBill);
            }
            if (CurrentBill.hideBottomZDJG == 1)
            {
                CurrentBill.thisBill.fzdjg.Visible = false;
                CurrentBill.thisBill.lblzdjg.Visible = false;
            }
            else
            {
                CurrentBill.thisBill.fzdjg.Visible = true;
                CurrentBill.thisBill.lblzdjg.Visible = true;
            }
            if (CurrentBill.checkHasField("fbz"))
            {
                if (CurrentBill.hideBottomZDJG == 0)
                {
                    // fbz ends 7 pixels before lblzdjg; for example, fbz.Left 100 and lblzdjg.Left
                    // 400 give width 293.
                    CurrentBill.thisBill.fbz.Width = (CurrentBill.thisBill.lblzdjg.Left - CurrentBill.thisBill.fbz.Left - 7);
                }
                else
                {
                    // With lblzdjg hidden, lblzdr becomes the right boundary instead.
                    CurrentBill.thisBill.fbz.Width = (CurrentBill.thisBill.lblzdr.Left - CurrentBill.thisBill.fbz.Left - 7);
                }
            }
        }
       
    }
}
