/*
 * Handles the Plus button on the form's lookup editors. For an editable warehouse, supplier or
 * staff lookup it checks the user's right, loads the matching master-data bill and shows its list
 * modally, then rebinds that lookup so entries added there appear.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using md;

namespace renritia
{
    public partial class b_dhck : Form
    {
        /// <summary>
        /// Because sender is dynamic, Name and Properties.ReadOnly resolve at run time, and a
        /// sender lacking them throws.
        /// </summary>
        private void base_ButtonClick(dynamic sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Plus")
            {
                // Both fckc and frkc open the warehouse list, and the sender itself is rebound.
                if ((sender.Name == "fckc" || sender.Name == "frkc") && !sender.Properties.ReadOnly)
                {
                    // A zero from getRight ends the handler before anything opens.
                    if (all.sys.getRight(all.sys.getRightID("仓库资料"), all.sys.qxtile.plus, 0, true) == 0)
                        return;
                    all.startxc();
                    all.bill ckbill = new all.bill();
                    ckbill.loadbill(all.sys.getitemid("仓库资料"));
                    // ShowDialog blocks until the list closes, so the rebind below runs
                    // afterwards.
                    list_cangku cangku = new list_cangku(ckbill); all.endxc(); cangku.ShowDialog(); cangku.Dispose();
                    all.dev.bandSearchLookUpEdit("仓库", sender);
                }
                else if (sender.Name == "fwldw" && !sender.Properties.ReadOnly)
                {
                    if (all.sys.getRight(all.sys.getRightID("供应商资料"), all.sys.qxtile.plus, 0, true) == 0)
                        return;
                    all.startxc();
                    all.bill gysbill = new all.bill();
                    gysbill.loadbill(all.sys.getitemid("供应商资料"));
                    list_gys gys = new list_gys(gysbill); all.endxc(); gys.ShowDialog(); gys.Dispose();
                    // Rebinds the fwldw field directly rather than through sender.
                    all.dev.bandSearchLookUpEdit("供应商", fwldw);
                }
                else if (sender.Name == "fjbr" && !sender.Properties.ReadOnly)
                {
                    // The staff branch checks qxtile.look where the others check qxtile.plus.
                    if (all.sys.getRight(all.sys.getRightID("职员资料"), all.sys.qxtile.look, 0, true) == 0)
                        return;
                    all.startxc();
                    all.bill zybill = new all.bill();
                    zybill.loadbill(all.sys.getitemid("职员资料"));
                    list_zhiyuan zhiyuan = new list_zhiyuan(zybill); all.endxc(); zhiyuan.ShowDialog(); zhiyuan.Dispose();
                    all.dev.bandSearchLookUpEdit("职员", fjbr);
                }
            }
        }
    }
}
