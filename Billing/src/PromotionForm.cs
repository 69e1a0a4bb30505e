/*
 * Opens a bill, either new or loaded, then shows or hides the fzdjg pair and stretches fbz toward
 * whichever label remains visible.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace Billing
{
    public partial class PromotionForm
    {
        private void base_Load(object sender, EventArgs e)
        {
            // A billFID of 0 means no saved bill, so the new-bill handler runs with null
            // arguments.
            if (Bills.billFID == 0)
                btnNewBill_Click(null, null);
            else
            {
                loadData();
                Bills.thisBill.loadData();
            }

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

            // Resize only when the bill has an fbz field.
            if (Bills.checkHasField("fbz"))
            {
                if (Bills.hideBottomZDJG == 0)
                {
                    // Leaves a 7-pixel gap: fbz.Left 100 and lblzdjg.Left 400 give width 293.
                    Bills.thisBill.fbz.Width = Bills.thisBill.lblzdjg.Left - Bills.thisBill.fbz.Left - 7;
                }
                else
                {
                    // With lblzdjg hidden, fbz extends up to lblzdr instead.
                    Bills.thisBill.fbz.Width = Bills.thisBill.lblzdr.Left - Bills.thisBill.fbz.Left - 7;
                }
            }
        }
    }
}
