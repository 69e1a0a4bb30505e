/*
 * Resizing keeps the bottom row laid out: fzdjg and its label lblzdjg are shown unless
 * Document.hideBottomZDJG is 1, and fbz, if present, is widened to stop 7 pixels before the next
 * visible label.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Billing
{
    public partial class BillForm
    {
        public BillingData.bills Document;

        private void base_Resize(object sender, EventArgs e)
        {
            if (Document.hideBottomZDJG == 1)
            {
                Document.thisBill.fzdjg.Visible = false;
                Document.thisBill.lblzdjg.Visible = false;
            }
            else
            {
                Document.thisBill.fzdjg.Visible = true;
                Document.thisBill.lblzdjg.Visible = true;
            }

            if (Document.checkHasField("fbz"))
            {
                if (Document.hideBottomZDJG == 0)
                {
                    // Only a value of 0 sizes against lblzdjg, and any other value uses lblzdr;
                    // for example, lblzdjg.Left 500 and fbz.Left 100 give a width of 393.
                    Document.thisBill.fbz.Width = Document.thisBill.lblzdjg.Left - Document.thisBill.fbz.Left - 7;
                }
                else
                {
                    Document.thisBill.fbz.Width = Document.thisBill.lblzdr.Left - Document.thisBill.fbz.Left - 7;
                }
            }
        }

    }
}
