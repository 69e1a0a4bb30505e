/*
 * Sets up the bill form on load by starting a new bill or loading existing data, then shows or
 * hides the fzdjg field and label and widens fbz to fill the space.
 */
using System;
using System.Windows.Forms;

namespace Billing
{
	public partial class BillForm
	{
		private void base_Load(object sender, EventArgs e)
		{
            #region 加载数据到界面
            // A billFID of 0 goes through the new-bill button handler, called with null arguments.
            if (Document.billFID == 0)
            {
                btnNewBill_Click(null, null);
            }
            else
            {
                loadData();
                Document.thisBill.loadData();
            }
            #endregion

            // Only the value 1 hides them; any other value shows them.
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
                // When the flag is 0, fbz ends 7 pixels left of lblzdjg; otherwise it ends 7
                // pixels left of lblzdr.
                if (Document.hideBottomZDJG == 0)
                {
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
