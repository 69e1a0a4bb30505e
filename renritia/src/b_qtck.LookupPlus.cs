/*
 * Handles the Plus button on the voucher's lookup editors by picking a branch from the editor's
 * Name. It returns silently when the editor is read-only or the right check yields 0; otherwise it
 * loads the master-data bill, shows its list modally and rebinds the lookup. Because ShowDialog
 * blocks, the rebind runs only after the list closes, so records added there appear in the lookup.
 */
using md;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.ComponentModel;
using System.Windows.Forms;
using static md.all;
namespace renritia
{
    public partial class b_qtck : Form
    {
        /// <summary>
        /// Sender is read through dynamic, so it must expose Name and Properties.ReadOnly at run
        /// time or the binder throws.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Plus")
            {
                // Both fckc and frkc share the warehouse list, and the rebind at the end targets
                // the sender, so whichever editor was pressed is the one refreshed.
                if ((((dynamic)sender).Name == "fckc" || ((dynamic)sender).Name == "frkc") && !((dynamic)sender).Properties.ReadOnly)
                {
                    if ((sys.getRight(sys.getRightID("仓库资料"), sys.qxtile.修改)) == 0)
                        return;
                    // startxc and endxc bracket only the bill load and form construction; endxc
                    // runs before ShowDialog, so it is not held while the list is open.
                    all.startxc();
                    all.bill _bill = new all.bill();
                    _bill.loadbill(sys.getitemid("仓库资料"));
                    list_cangku _frm = new list_cangku(_bill);
                    all.endxc();
                    _frm.ShowDialog();
                    _frm.Dispose();
                    all.dev.bandSearchLookUpEdit("仓库", (dynamic)sender);
                }
                else
                {
                    if (((dynamic)sender).Name == "fwldw" && !((dynamic)sender).Properties.ReadOnly)
                    {
                        if ((sys.getRight(sys.getRightID("客户资料"), sys.qxtile.修改)) == 0)
                            return;
                        all.startxc();
                        all.bill _bill = new all.bill();
                        _bill.loadbill(sys.getitemid("客户资料"));
                        list_kehu _frm = new list_kehu(_bill);
                        all.endxc();
                        _frm.ShowDialog();
                        _frm.Dispose();
                        all.dev.bandSearchLookUpEdit("客户", fwldw);
                    }
                    else
                    {
                        if (((dynamic)sender).Name == "fjbr" && !((dynamic)sender).Properties.ReadOnly)
                        {
                            // Unlike the other branches, this checks the 浏览 right rather than 修改.
                            if ((sys.getRight(sys.getRightID("职员资料"), sys.qxtile.浏览)) == 0)
                                return;
                            all.startxc();
                            all.bill _bill = new all.bill();
                            _bill.loadbill(sys.getitemid("职员资料"));
                            list_zhiyuan _frm = new list_zhiyuan(_bill);
                            all.endxc();
                            _frm.ShowDialog();
                            _frm.Dispose();
                            all.dev.bandSearchLookUpEdit("职员", fjbr);
                        }
                    }
                }
            }
        }
    }
}
