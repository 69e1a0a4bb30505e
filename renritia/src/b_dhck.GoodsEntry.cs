/*
 * Event handlers for a goods-dispatch form that edits its lines in the grid view1. The issuing
 * warehouse box fckc must be filled before goods can be picked, scanned or typed into a row.
 * Choosing a code in the 品名/条形码 column looks the item up in v_wl and fills in brand, name, unit,
 * price and points with a quantity of 1. Editing quantity or unit price then recomputes 金额 and
 * 所需积分. When showdataing on b equals 1, cell changes are ignored so rows can be filled without
 * triggering these steps.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using md;
namespace renritia
{
    public partial class b_dhck : System.Windows.Forms.Form
    {
        /// <summary>
        /// The form sits inside a tab page, so closing removes that page (its Parent) from the tab
        /// control above it and selects the tab before it; any failure is swallowed so that Close
        /// still runs, for example when the form is not hosted in tabs.
        /// </summary>
        public void toolexit_Click(object sender, System.EventArgs e)
        {
            try
            {
                object tab = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int bytabIndex = tabs.SelectedTabPageIndex;
                // On the first tab this gives -1, and the assignment below may then throw, which
                // the inner catch absorbs.
                bytabIndex = bytabIndex - 1;
                tabs.TabPages.Remove(tab);
                try { tabs.SelectedTabPageIndex = bytabIndex; }
                catch { }
            }
            catch { }
            this.Close();
        }
        private void toolsetprint_Click(object sender, System.EventArgs e)
        {
            setprint f = new renritia.setprint(b);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }
        private void toolAddZL_Click(object sender, System.EventArgs e)
        {
            // A right value of 0 for 商品资料 ends the handler before the dialog opens.
            if (md.all.sys.getRight(md.all.sys.getRightID("商品资料")) == 0) return;
            md.all.startxc();
            md.all.bill wlbill = new md.all.bill();
            wlbill.loadbill(2002);
            wlbill.fid = 0;
            wlbill.fsjz = 0;
            renritia.b_wl f = new renritia.b_wl(wlbill);
            md.all.endxc();
            f.ShowDialog();
            // The lookup editor is rebuilt after the dialog closes, so the column's list is
            // reloaded rather than keeping the one built earlier.
            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码兑换");
        }
        private void btnselsp_Click(object sender, System.EventArgs e)//选商品
        {
            // Same guard as in the scan handler and the grid: no goods are added until an issuing
            // warehouse is filled in.
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！", 4);
                fckc.Focus();
            }
            else
            {
                renritia.selsp f = new renritia.selsp();
                f.dyform = this;
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                f.ShowDialog();
            }
        }
        private void btnsm_Click(object sender, System.EventArgs e)//扫码录入商品
        {
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！", 4);
                fckc.Focus();
            }
            else
            {
                renritia.insert_saoma f = new renritia.insert_saoma();
                f.dyform = this;
                f.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                f.ShowDialog();
            }
        }
        private void vdelLink_Click(object sender, System.EventArgs e)
        {
            view1.DeleteSelectedRows();
        }
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Returning here keeps rows that are loaded in bulk from being overwritten by the
            // lookup and recalculation below.
            if (b.showdataing == 1)
            {
                return;
            }
            // This reads the focused row, not e.RowHandle, so it assumes the edited row is the
            // focused one.
            if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") != System.DBNull.Value)
            {
                if (fckc.Text == "")
                {
                    md.all.alert("先填写出库仓！", 4);
                    view1.SetRowCellValue(e.RowHandle, e.Column, null);
                    fckc.Focus();
                    return;
                }
                if (e.Column.FieldName == "品名/条形码")
                {
                    // A cleared code resets every field on the row to empty or zero.
                    if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == null)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品名", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单位", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "金额", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单件积分", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "所需积分", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "出库仓", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "入库仓", null);
                    }
                    else
                    {


                        // Single quotes are doubled before the value is placed in the SQL text;
                        // colour and size ids always come back as 0.
                        dt = md.all.sql.getProcDt("select 内码,条形码,品名,品牌,商品编号,0 颜色内码,0 尺码内码,单位内码,所需积分,零售价 from v_wl where 内码='" + Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                            // Quantity defaults to 1, so amount and total points start equal to
                            // the unit values: with price 25 and 10 points per item, 金额 is 25 and
                            // 所需积分 is 10.
                            view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单件积分", dt.Rows[0]["所需积分"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "所需积分", dt.Rows[0]["所需积分"]);
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dt.Rows[0]["零售价"]);
                            // The amount is copied from the price's display text, which is valid
                            // only because the quantity was just set to 1.
                            view1.SetRowCellValue(view1.FocusedRowHandle, "金额", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单价"));
                            // Passes the warehouse, the item, the zero colour and size ids and the
                            // focused row to getjskc.
                            getjskc(fckc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                        }
                    }

                }

                // For example, quantity 3 at 12.5 gives 金额 37.5, and 20 points per item gives 所需积分
                // 60; if either value cannot be converted, the exception is swallowed and the old
                // totals stay.
                if (e.Column.FieldName == "数量" || e.Column.FieldName == "单价")
                {
                    try
                    {
                        view1.SetRowCellValue(e.RowHandle, "金额", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "单价")) * Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量")));
                        view1.SetRowCellValue(e.RowHandle, "所需积分", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "单件积分")) * Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量")));
                    }
                    catch { }
                }
            }
        }

        private void view1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
           
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number; negative handles, such as group rows, keep the default
            // indicator.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {

                // Row handles start at 0, so one is added to show 1-based line numbers.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            }
        }
    }
}
