/*
 * Handles the toolbar and grid events of the goods-out form: adding products, opening the picker
 * and scan dialogs, deleting lines, and filling a line when its product cell changes. Every entry
 * path first checks that the source warehouse box holds text. Choosing a product loads its
 * details, takes a price, sets quantity 1 and then calls getjskc for that line. Later edits to
 * quantity or price recompute the amount. The grid writes made here raise the same change event
 * again, so the handler re-enters itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using md;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace renritia
{
    public partial class b_qtck : Form
    {
        /// <summary>
        /// 增加新的条码
        /// </summary>
        private void toolAddZL_Click(object sender, EventArgs e)
        {
            // A zero from the rights check ends the handler before anything is set up or opened.
            if (all.sys.getRight(all.sys.getRightID("商品资料"), all.sys.qxtile.修改, 0, true) == 0) return;
            all.startxc();
            md.all.bill goodsBill = new md.all.bill();
            goodsBill.loadbill(2002);
            // The bill is loaded with a fixed code, then these two fields are zeroed before the
            // object is handed to b_wl.
            goodsBill.fid = 0;
            goodsBill.fsjz = 0;
            b_wl goodsForm = new b_wl(goodsBill);
            all.endxc();
            // The dialog opens only after all.endxc, so the set-up work is finished first.
            goodsForm.ShowDialog();
            // The product column's editor is built again after the dialog closes, so the lookup is
            // refreshed once products may have been added.
            this.view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
        }
        private void btnselsp_Click(object sender, EventArgs e)
        {
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！", 4);
                fckc.Focus();
                return;
            }
            selsp f = new selsp();
            // The picker gets this form through dyform before it opens modally.
            f.dyform = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.ShowDialog();
        }
        private void btnsm_Click(object sender, EventArgs e)
        {

            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！", 4);
                fckc.Focus();
                return;
            }
            insert_saoma f = new insert_saoma();
            f.dyform = this;
            // Manual start position is used here, but no location is set in this handler.
            f.StartPosition = FormStartPosition.Manual;
            f.ShowDialog();
        }
       
        private void vdelLink_Click(object sender, EventArgs e)
        {
            // Only rows are removed here; the remaining lines are not recalculated.
            view1.DeleteSelectedRows();
        }
    
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes made while b.showdataing equals 1 are ignored.
            if (b.showdataing == 1) return;
            // This checks the focused row, not e.RowHandle. A cleared product cell passes this
            // check once the warehouse is filled and its line is reset below.
            if (this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "品名/条形码") == System.DBNull.Value && (e.Column.FieldName != "品名/条形码" || fckc.Text == "")) return;
            if (fckc.Text == "")
            {
                all.alert("先填写出库仓！", 4);
                // Clears the cell the user just edited, so no line is kept without a warehouse.
                this.view1.SetRowCellValue(e.RowHandle, e.Column, null);
                fckc.Focus();
                return;
            }
            if (e.Column.FieldName == "品名/条形码")
            {
                if (this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "品名/条形码") == null || this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "品名/条形码") == System.DBNull.Value)
                {
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "商品内码", 0);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "品牌", null);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "品名", null);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "商品编号", null);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "单位", null);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "数量", 0);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "单价", 0);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "金额", 0);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "出库仓", null);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "入库仓", null);
                    return;
                }
                // The lookup's value is the product's internal code. Colour and size codes come
                // back as the constant 0.
                dt = all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,0 颜色内码,0 尺码内码,单位内码,批发价 from v_wl where 内码='" + Convert.ToString(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                    // This write re-enters the handler and computes the amount with whatever price
                    // the row holds at that moment; the price and amount writes below then replace
                    // it.
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "数量", 1);
                    // Only adjustments with fshr above zero count. The one with the highest fid
                    // wins, so the newest approved price overrides the wholesale price.
                    dtjg = all.sql.getProcDt("select top 1 t2.fxpfj from t_jgtz t1 inner join t_jgtzentry t2 on t1.fid=t2.fid where t1.fshr>0 and t2.fwl='" + Convert.ToString(dt.Rows[0]["内码"]).Replace("'", "''") + "' order by t1.fid desc");
                    if (dtjg.Rows.Count > 0)
                    {
                        this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "单价", dtjg.Rows[0]["fxpfj"]);
                    }
                    else
                    {
                        this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "单价", dt.Rows[0]["批发价"]);
                    }
                    // The quantity is 1 at this point, so the amount equals the price's display
                    // text. For example, a price of 50 gives an amount of 50.
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "金额", this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单价"));
                    getjskc(fckc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);
                }
            }
            if (e.Column.FieldName == "数量" || e.Column.FieldName == "单价")
            {
                try
                {
                    // For example, a price of 12.5 and a quantity of 4 give 50. A conversion
                    // failure, such as one caused by DBNull, sets the amount to 0.
                    this.view1.SetRowCellValue(e.RowHandle, "金额", Convert.ToDouble(this.view1.GetRowCellValue(e.RowHandle, "单价")) * Convert.ToDouble(this.view1.GetRowCellValue(e.RowHandle, "数量")));
                }
                catch
                {
                    this.view1.SetRowCellValue(e.RowHandle, "金额", 0);
                }
            }
        }
        private void view1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to special rows and keep their default text. Data rows are
            // shown counting from 1, so handle 0 displays "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

    }
}
