/*
 * Handles the plus button on the form's lookup editors for the two warehouse fields, the supplier
 * field and the staff field, but only when the pressed editor is not read-only. Each branch runs
 * the same sequence: check a right, build a bill for the matching master-data list, show that list
 * as a dialog, then rebind the field's choices.
 */
using System.ComponentModel;
using System.Windows.Forms;
using md;
using DevExpress.XtraEditors.Controls;
namespace renritia
{
    public partial class b_pkck : Form
    {
        /// <summary>
        /// sender is dynamic, so Name and Properties.ReadOnly are resolved at runtime, and a sender
        /// without them throws.
        /// </summary>
        private void base_ButtonClick(dynamic sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Plus" && (sender.Name == "fckc" || sender.Name == "frkc") && !sender.Properties.ReadOnly)
            {
                // A zero result from getRight ends the handler before anything is loaded or shown.
                if (md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), md.all.sys.qxtile.新增, 0, true) == 0) return;
                md.all.startxc();
                md.all.bill bi = new md.all.bill();
                bi.loadbill(md.all.sys.getitemid("仓库资料"));
                list_cangku fc = new list_cangku(bi);
                md.all.endxc();
                // ShowDialog blocks, so the rebinding below runs only after the list is closed.
                fc.ShowDialog();
                fc.Dispose();
                // Passing sender refreshes whichever of the two warehouse fields was pressed.
                md.all.dev.bandSearchLookUpEdit("仓库", sender);
            }
            else if (e.Button.Caption == "Plus" && sender.Name == "fwldw" && !sender.Properties.ReadOnly)
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("供应商资料"), md.all.sys.qxtile.新增, 0, true) == 0) return;
                md.all.startxc();
                md.all.bill bi = new md.all.bill();
                bi.loadbill(md.all.sys.getitemid("供应商资料"));
                list_gys fc = new list_gys(bi);
                md.all.endxc();
                fc.ShowDialog();
                fc.Dispose();
                md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            }
            else if (e.Button.Caption == "Plus" && sender.Name == "fjbr" && !sender.Properties.ReadOnly)
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.查看, 0, true) == 0) return;
                md.all.startxc();
                md.all.bill bi = new md.all.bill();
                bi.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan fc = new list_zhiyuan(bi);
                md.all.endxc();
                fc.ShowDialog();
                fc.Dispose();
                md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            }
        }
    }
}
