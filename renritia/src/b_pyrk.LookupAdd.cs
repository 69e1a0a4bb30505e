/*
 * Handles the add button on the stock-receipt form's lookup pickers: the warehouse pickers fckc
 * and frkc, the supplier picker fwldw and the staff picker fjbr. Each branch first checks the
 * user's right on the matching master-data item through sys.getRight. Between startxc and endxc it
 * loads that item's bill definition and builds its list form. It then shows the list modally and
 * rebinds the picker with dev.bandSearchLookUpEdit. Nothing happens when the caption is not
 * "Plus", when the picker is read-only, or when the right check returns 0.
 */
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using FarPoint.Win.Spread;
using FastReport;
using FastReport.Utils;
using md;
using static md.all;

namespace renritia
{
    public partial class b_pyrk : Form
    {
        /// <summary>
        /// Several pickers' ButtonClick events share this handler. Because sender is cast to
        /// dynamic, Name and Properties.ReadOnly are looked up at run time, and a sender without
        /// them throws a binder exception.
        /// </summary>
        private void base_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            bool warehousePlus = e.Button.Caption == "Plus" && (((dynamic)sender).Name == "fckc" || ((dynamic)sender).Name == "frkc") && !((dynamic)sender).Properties.ReadOnly;
            if (warehousePlus)
            {
                // A result of 0 from getRight skips the branch with no message. Any other value
                // lets the add go ahead.
                bool noAddRight = sys.getRight(sys.getRightID("仓库资料"), sys.qxtile.添加, 0, true) == 0;
                if (!noAddRight)
                {
                    startxc();
                    bill bill = new bill();
                    bill.loadbill(sys.getitemid("仓库资料"));
                    list_cangku list_cangku = new list_cangku(bill);
                    // endxc runs before ShowDialog, so the startxc/endxc pair wraps only the
                    // loading, not the time the user spends in the list.
                    endxc();
                    // ShowDialog blocks until the list closes, so the rebind below sees any rows
                    // added there.
                    list_cangku.ShowDialog();
                    list_cangku.Dispose();
                    // Rebinds sender itself, so whichever of the two warehouse pickers was clicked
                    // gets the refreshed choices.
                    dev.bandSearchLookUpEdit("仓库", (dynamic)sender);
                }
            }
            else
            {
                bool supplierPlus = e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fwldw" && !((dynamic)sender).Properties.ReadOnly;
                if (supplierPlus)
                {
                    bool noAddRight = sys.getRight(sys.getRightID("供应商资料"), sys.qxtile.添加, 0, true) == 0;
                    if (!noAddRight)
                    {
                        startxc();
                        bill bill = new bill();
                        bill.loadbill(sys.getitemid("供应商资料"));
                        list_gys list_gys = new list_gys(bill);
                        endxc();
                        list_gys.ShowDialog();
                        list_gys.Dispose();
                        // fwldw is the control the name test just matched, so rebinding it
                        // refreshes the clicked picker.
                        dev.bandSearchLookUpEdit("供应商", fwldw);
                    }
                }
                else
                {
                    bool staffPlus = e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fjbr" && !((dynamic)sender).Properties.ReadOnly;
                    if (staffPlus)
                    {
                        // This branch asks for the 添加 right on 职员资料, as the other two branches
                        // do.
                        bool noAddRight = sys.getRight(sys.getRightID("职员资料"), sys.qxtile.添加, 0, true) == 0;
                        if (!noAddRight)
                        {
                            startxc();
                            bill bill = new bill();
                            bill.loadbill(sys.getitemid("职员资料"));
                            list_zhiyuan list_zhiyuan = new list_zhiyuan(bill);
                            endxc();
                            list_zhiyuan.ShowDialog();
                            list_zhiyuan.Dispose();
                            dev.bandSearchLookUpEdit("职员", fjbr);
                        }
                    }
                }
            }
        }
    }
}
