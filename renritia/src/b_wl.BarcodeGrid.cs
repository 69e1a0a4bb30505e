/*
 * Rebuilds the receipt grid whenever any code-bearing input changes, and also handles the category
 * cascade, mirrored edits, row numbering and quantity copying. gettxmlist is the shared rebuild:
 * each input handler calls it, and it does nothing until year, serial, season, gender,
 * subcategory, colours and sizes are all set. It clears view1, then adds one row per colour and
 * size pair. Each code comes from the fstr1 column of t_fzzl for the selected fid. The fhpdl
 * handler rebinds fhpxl, and the fhpxl handler rebinds fks before rebuilding, so choosing a
 * category refills the dependent lists.
 */
using System;
using System.Windows.Forms;
using FastReport;
using md;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraGrid.Columns;
using System.Linq;
namespace renritia
{
    public partial class b_wl : Form
    {
        void gettxmlist()
        {
            try{
                // Convert.ToInt32 turns a null EditValue into 0, so an unset lookup fails the
                // check. A null fcm or fys EditValue reads as an empty string and also fails it.
                if (fhpnf.Text.Trim() != "" && flsh.Text.Trim() != "" && Convert.ToInt32(fsyjj.EditValue) > 0 && Convert.ToInt32(fsyxb.EditValue) > 0 && Convert.ToInt32(fhpxl.EditValue) > 0 && Convert.ToString(fcm.EditValue) != "")
                {
                    if (Convert.ToString(fys.EditValue) != "")
                    {
                        // The edit values are refreshed before they are split, so the split reads
                        // the current checked items.
                        fys.RefreshEditValue();
                        fcm.RefreshEditValue();

                        // The count is taken once, and row 0 is deleted that many times, which
                        // empties the grid however many rows it held.
                        int rowCount = view1.DataRowCount;
                        for (int n = 0; n < rowCount; n++)
                        {
                            view1.DeleteRow(0);
                        }
                        string[] ysids = fys.EditValue.ToString().Split(',');
                        string[] cmids = fcm.EditValue.ToString().Split(',');

                        // The display texts are split in parallel with the ids, so index iys or icm
                        // must match between the two arrays; a name list shorter than its id list
                        // throws and ends the rebuild.
                        string[] ysnames = fys.Text.Split(',');
                        string[] cmnames = fcm.Text.Split(',');
                        
                        // Only the last character of the year text is kept, so a year ending in 5
                        // contributes "5".
                        string nf = fhpnf.Text.Trim().Substring(fhpnf.Text.Trim().Length - 1, 1);
                        string lsh = flsh.Text.Trim();
                        string jj = all.sql.getProcDt("select fstr1 from t_fzzl where fid=" + Convert.ToInt32(fsyjj.EditValue)).Rows[0][0].ToString();
                        string xb = all.sql.getProcDt("select fstr1 from t_fzzl where fid=" + Convert.ToInt32(fsyxb.EditValue)).Rows[0][0].ToString();
                        string xl = all.sql.getProcDt("select fstr1 from t_fzzl where fid=" + Convert.ToInt32(fhpxl.EditValue)).Rows[0][0].ToString();
                        // Colours form the outer loop, so 2 colours and 3 sizes give 6 rows
                        // grouped by colour.
                        for (int iys = 0; iys < ysids.Count(); iys++)
                        {
                            for (int icm = 0; icm < cmids.Count(); icm++)
                            {
                                view1.AddNewRow();
                                view1.FocusedRowHandle = view1.RowCount - 2;
                                view1.FocusedRowHandle = view1.RowCount - 2;//这里写两遍是因为专门删除标志行
                                string ysbm = all.sql.getProcDt("select fstr1 from t_fzzl where fid=" + Convert.ToInt32(ysids[iys].Trim())).Rows[0][0].ToString();
                                string cmbm = all.sql.getProcDt("select fstr1 from t_fzzl where fid=" + Convert.ToInt32(cmids[icm].Trim())).Rows[0][0].ToString();
                                // Values are always written to the last data row, the one just
                                // added.
                                view1.SetRowCellValue(view1.DataRowCount - 1, "年份编码", nf);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "季节编码", jj);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "性别编码", xb);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "小类编码", xl);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "商品编号", lsh);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "颜色名称", ysnames[iys].Trim());
                                view1.SetRowCellValue(view1.DataRowCount - 1, "颜色编码", ysbm);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "尺码名称", cmnames[icm].Trim());
                                view1.SetRowCellValue(view1.DataRowCount - 1, "尺码编码", cmbm);
                                // Size code comes before colour code. For example, with nf "5", jj
                                // "A", xb "B", xl "C", lsh "007", size "S" and colour "R", the
                                // result is "5ABC007SR".
                                view1.SetRowCellValue(view1.DataRowCount - 1, "标签条形码", nf + jj + xb + xl + lsh + cmbm + ysbm);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "打印张数", "0");
                                view1.SetRowCellValue(view1.DataRowCount - 1, "入库数量", "0");
                                // The raw ids are kept beside the names and codes, so each row
                                // records which colour and size it came from.
                                view1.SetRowCellValue(view1.DataRowCount - 1, "fysid", ysids[iys]);
                                view1.SetRowCellValue(view1.DataRowCount - 1, "fcmid", cmids[icm]);
                            }
                        } view1.FocusedRowHandle = 0;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void fsjz_EditValueChanged(object sender, EventArgs e)
        {
            // A zero value is never copied into b.fsjz, so clearing the editor keeps the last
            // nonzero value.
            if (Convert.ToInt32(fsjz.EditValue) != 0)
            {
                b.fsjz = Convert.ToInt32(fsjz.EditValue);
            }
        }

        private void fgys_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps frkgys in step with fgys on every change.
            frkgys.EditValue = fgys.EditValue;
        }

        private void fhpdl_EditValueChanged(object sender, EventArgs e)
        {
            // A null value is replaced with 0 so the concatenated query still has a number after
            // fint1=.
            if (fhpdl.EditValue == null) fhpdl.EditValue = 0;
            all.dev.bandSearchLookUpEdit(this.fhpxl, "select fid,fname 小类名称 from t_fzzl where fint1=" + fhpdl.EditValue + " and fsjz=1155", "fid", "小类名称", new string[] { "fid" }, new object[1]);
        }

        private void fhpxl_EditValueChanged(object sender, EventArgs e)
        {
            if (fhpxl.EditValue == null) fhpxl.EditValue = 0;
            all.dev.bandSearchLookUpEdit(this.fks, "select fid,fname 款式名称 from t_fzzl where fint1=" + fhpxl.EditValue + " and fsjz=1279", "fid", "款式名称", new string[] { "fid" }, new object[1]);
            // The grid is rebuilt after fks is rebound, because the subcategory code is part of
            // every row's barcode.
            gettxmlist();
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles and non-indicator cells keep their default text; data rows show
            // numbers starting at 1.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void flsh_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void fhpnf_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void fys_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void fcm_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void fsyxb_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void fsyjj_EditValueChanged(object sender, EventArgs e)
        {
            gettxmlist();
        }

        private void btnSameSL_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // Each row's print count is copied into its receipt quantity. Rows without a print
                // count get whatever GetRowCellValue returns, including null.
                view1.SetRowCellValue(i, "入库数量", view1.GetRowCellValue(i, "打印张数"));
            }
        }
    }
}
