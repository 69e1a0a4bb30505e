/*
 * Handles the add button on the form's pickers: after a rights check it loads a master-data bill,
 * opens the matching list modally and then rebinds the picker. Each branch keys on the sender's
 * Name, so fckc and frkc share the warehouse path while fwldw and fjbr have their own.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Data.SqlClient;
using md;
using static md.all;
using System.Data.SqlTypes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace renritia
{
    public partial class b_cgrk : Form
    {
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Dynamic binding resolves Name and Properties at run time; a sender lacking them
            // throws RuntimeBinderException.
            dynamic edit = sender;
            if (e.Button.Caption == "Plus" && (edit.Name == "fckc" || edit.Name == "frkc") && !edit.Properties.ReadOnly)
            {
                // A result of 0 (no right) aborts before any bill is loaded.
                if (sys.getRight(sys.getRightID("仓库资料"), sys.qxtile.新建分页, 0, true) == 0) return;

                all.startxc();
                md.all.bill bill = new md.all.bill();

                bill.loadbill(md.all.sys.getitemid("仓库资料"));
                list_cangku li = new list_cangku(bill);
                all.endxc();
                // ShowDialog blocks until the list closes, so the rebind below sees entries added
                // there.
                li.ShowDialog();
                li.Dispose();
                all.dev.bandSearchLookUpEdit("仓库", edit);
            }
            else if (e.Button.Caption == "Plus" && edit.Name == "fwldw" && !edit.Properties.ReadOnly)
            {
                if (sys.getRight(sys.getRightID("供应商资料"), sys.qxtile.新建分页, 0, true) == 0) return;

                all.startxc();
                md.all.bill bill = new md.all.bill();

                bill.loadbill(md.all.sys.getitemid("供应商资料"));
                list_gys li = new list_gys(bill);
                all.endxc();
                li.ShowDialog();
                li.Dispose();

                // Rebinds the fwldw field itself rather than the dynamic sender.
                all.dev.bandSearchLookUpEdit("供应商", fwldw);
            }
            else if (e.Button.Caption == "Plus" && edit.Name == "fjbr" && !edit.Properties.ReadOnly)
            {
                // This branch checks the 打开单据 right, not 新建分页.
                if (sys.getRight(sys.getRightID("职员资料"), sys.qxtile.打开单据, 0, true) == 0) return;

                all.startxc();
                md.all.bill bill = new md.all.bill();

                bill.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan li = new list_zhiyuan(bill);
                all.endxc();
                li.ShowDialog();
                li.Dispose();

                all.dev.bandSearchLookUpEdit("职员", fjbr);
            }
        }
    }
}
