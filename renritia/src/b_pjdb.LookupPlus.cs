/*
 * Handles the Plus button on the form's lookup editors by opening a master-data list and then
 * refreshing the editor. Each branch works the same way for its own editor: the fckc or frkc
 * warehouse pickers, the fwldw supplier picker or the fjbr staff picker. A branch checks a
 * permission, loads a bill, opens the list modally, then rebinds the picker. Read-only editors and
 * other buttons fall through without action.
 */
using md;
using System.Windows.Forms;

namespace renritia
{
    public partial class b_pjdb : Form
    {
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Typed dynamic so Name and Properties.ReadOnly resolve at run time on whichever
            // editor raised the event.
            dynamic edit = sender;
            if (e.Button.Caption == "Plus" && (edit.Name == "fckc" || edit.Name == "frkc") && !edit.Properties.ReadOnly)
            {
                // A zero from getRight ends the handler before any list opens.
                if (all.sys.getRight(all.sys.getRightID("仓库资料"), all.sys.qxtile.xinzeng, 0, true) == 0)
                {
                    return;
                }
                // startxc and endxc wrap only the bill load and form construction, so the dialog
                // opens after endxc.
                all.startxc();
                all.bill bill = new all.bill();
                bill.loadbill(all.sys.getitemid("仓库资料"));
                list_cangku list_cangku = new list_cangku(bill);
                all.endxc();
                list_cangku.ShowDialog();
                list_cangku.Dispose();
                // Rebinds the editor that raised the event, so fckc and frkc each refresh
                // themselves.
                all.dev.bandSearchLookUpEdit("仓库", edit);
            }
            else if (e.Button.Caption == "Plus" && edit.Name == "fwldw" && !edit.Properties.ReadOnly)
            {
                if (all.sys.getRight(all.sys.getRightID("供应商资料"), all.sys.qxtile.xinzeng, 0, true) == 0)
                {
                    return;
                }
                all.startxc();
                all.bill bill = new all.bill();
                bill.loadbill(all.sys.getitemid("供应商资料"));
                list_gys list_gys = new list_gys(bill);
                all.endxc();
                list_gys.ShowDialog();
                list_gys.Dispose();
                all.dev.bandSearchLookUpEdit("供应商", this.fwldw);
            }
            else if (e.Button.Caption == "Plus" && edit.Name == "fjbr" && !edit.Properties.ReadOnly)
            {
                // This branch checks qxtile.liulan, while the other two check qxtile.xinzeng.
                if (all.sys.getRight(all.sys.getRightID("职员资料"), all.sys.qxtile.liulan, 0, true) == 0)
                {
                    return;
                }
                all.startxc();
                all.bill bill = new all.bill();
                bill.loadbill(all.sys.getitemid("职员资料"));
                list_zhiyuan list_zhiyuan = new list_zhiyuan(bill);
                all.endxc();
                list_zhiyuan.ShowDialog();
                list_zhiyuan.Dispose();
                all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            }
        }
    }
}
