/*
 * Handles edits to the document-line grid view1 and draws its row numbers. Picking a value in
 * "品名/条形码" loads that item from v_wl into the row. The price comes from the newest t_jgtz entry
 * with fshr above zero, or else from 进货价. Editing "数量" or "单价" recomputes "金额". Nothing happens
 * while b.showdataing is 1, or until the frkc warehouse is filled in.
 */
using md;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
namespace renritia
{
    public partial class b_pyrk : Form
    {

        /// <summary>
        /// The checks run in order: the loading flag, an empty item cell on the focused row, then
        /// the warehouse; only then is the edited column looked at.
        /// </summary>
        public  void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (b.showdataing == 1){
                return;
            }
            if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value && (e.Column.FieldName != "品名/条形码" || frkc.Text == ""))
            {
                return;
            }
            // With no warehouse chosen, the value just entered is cleared and focus moves to frkc,
            // so no line can be filled without one.
            if (frkc.Text == "")
            {
                all.alert("先填写入库仓！", 4);
                view1.SetRowCellValue(e.RowHandle, e.Column, null);
                frkc.Focus();
                return;
            }
            if (e.Column.FieldName == "品名/条形码")
            {
                // Clearing the item resets the whole row, with zeros for the ids, quantity, price
                // and amount and nulls for the text columns.
                if (view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == null || view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码") == DBNull.Value)
                {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品名", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单位", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "金额", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "出库仓", null);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "入库仓", null);
                }
                else
                {
                    // The item id is embedded as a string literal with single quotes doubled. The
                    // two colour and size id columns come back as constant zeros.
                    dt = all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,0 颜色内码,0 尺码内码,单位内码,进货价 from v_wl where 内码='" + Convert.ToString(view1.GetRowCellValue(view1.FocusedRowHandle, "品名/条形码")).Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);
                        // Takes the newest entry by t1.fid, counting only headers whose fshr is
                        // above zero. When there are none, the purchase price 进货价 is used instead.
                        dtjg = all.sql.getProcDt("select top 1 t2.fxjhj from t_jgtz t1 inner join t_jgtzentry t2 on t1.fid=t2.fid where t1.fshr>0 and t2.fwl='" + Convert.ToString(dt.Rows[0]["内码"]).Replace("'", "''") + "' order by t1.fid desc");
                        if (dtjg.Rows.Count > 0)
                        {
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dtjg.Rows[0]["fxjhj"]);
                        }
                        else
                        {
                            view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dt.Rows[0]["进货价"]);
                        }
                        
                        // The quantity was just set to 1, so the amount equals the price shown in
                        // the cell.
                        view1.SetRowCellValue(view1.FocusedRowHandle, "金额", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单价"));
                        getjskc(frkc.EditValue, dt.Rows[0]["内码"], dt.Rows[0]["颜色内码"], dt.Rows[0]["尺码内码"], view1.FocusedRowHandle);

                    }
                }
            }
            if (e.Column.FieldName == "数量" || e.Column.FieldName == "单价")
            {
                try
                {
                    // For example, a price of 12.5 and a quantity of 4 give 50. If either value
                    // cannot be converted, "金额" becomes 0.
                    view1.SetRowCellValue(e.RowHandle, "金额", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "单价")) * Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量")));
                }
                catch { view1.SetRowCellValue(e.RowHandle, "金额", 0); }
            }

            
        }
        private  void view1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e){
        }
        private  void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e){
            // Only data rows (handle 0 and up) are numbered, so handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
