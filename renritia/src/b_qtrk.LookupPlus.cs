/*
 * Handles the Plus button on the form's editable lookup fields. It picks the master list from the
 * editor that raised the event and checks the user's right to it. It then loads that list's bill,
 * shows the list form modally, and rebinds the lookup afterwards.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Imaging;
using md;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

namespace renritia
{
    public partial class b_qtrk : Form
    {
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)//编辑自定义添加按钮
        {
            // Name and Properties.ReadOnly resolve at run time, so any editor type carrying them
            // can share this handler.
            dynamic edit = sender;
            //仓库
            if (e.Button.Caption == "Plus" && (edit.Name == "fckc" || edit.Name == "frkc") && !edit.Properties.ReadOnly)
            {
                // A right value of 0 returns early, so the dialog never opens.
                if (md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), all.sys.qxtile.landing) == 0)
                    return;
                // startxc and endxc bracket only loading and form construction, ending before the
                // modal dialog blocks.
                md.all.startxc();
                md.all.bill listBill = new md.all.bill();
                listBill.loadbill(md.all.sys.getitemid("仓库资料"));
                list_cangku listForm = new list_cangku(listBill);
                md.all.endxc();
                listForm.ShowDialog();
                listForm.Dispose();
                // Runs after the dialog closes and rebinds whichever warehouse editor was clicked.
                md.all.dev.bandSearchLookUpEdit("仓库", edit);
            }
            //供应商
            else if (e.Button.Caption == "Plus" && edit.Name == "fwldw" && !edit.Properties.ReadOnly)
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("供应商资料"), all.sys.qxtile.landing) == 0)
                    return;
                md.all.startxc();
                md.all.bill listBill = new md.all.bill();
                listBill.loadbill(md.all.sys.getitemid("供应商资料"));
                list_gys listForm = new list_gys(listBill);
                md.all.endxc();
                listForm.ShowDialog();
                listForm.Dispose();
                // Rebinds the fwldw field directly, not the sender.
                md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            }
            //职员
            else if (e.Button.Caption == "Plus" && edit.Name == "fjbr" && !edit.Properties.ReadOnly)
            {
                // Unlike the other branches, this checks the readonly right kind rather than
                // landing.
                if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), all.sys.qxtile.@readonly) == 0)
                    return;
                md.all.startxc();
                md.all.bill listBill = new md.all.bill();
                listBill.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan listForm = new list_zhiyuan(listBill);
                md.all.endxc();
                listForm.ShowDialog();
                listForm.Dispose();
                md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            }
        }
    }
}
