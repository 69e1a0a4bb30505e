/*
 * Builds a SQL batch that rewrites a product's t_wlsx rows from the colour and size selections,
 * and handles this form's buttons for label printing, loading a picture from a file or from the
 * getpic dialog, opening the unique-code form, and disposal. getTxmSqls takes one of three paths:
 * both selections filled, only colour filled, or neither. It runs only lookup queries itself and
 * returns the batch text, which starts with a delete, for the caller to execute. EscapeSql and
 * ToIdList prepare values before they are placed into that text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using md;
using System.Data;
using DevExpress.XtraEditors;
namespace renritia
{
    public partial class base_wl : Form
    {
        public string getTxmSqls(int _billFID)
        {
            string sqls = "";
            try
            {
                // Both selections must be non-empty here. For example, colours "3,5" and sizes
                // "11,12" query t_fzzl for ids 11 and 12, and each row that passes the filters
                // yields one insert.
                if (SizeCheckedCombo.EditValue.ToString() != "" && ColorCheckedCombo.EditValue.ToString() != "")
                {
                    ColorCheckedCombo.RefreshEditValue();
                    SizeCheckedCombo.RefreshEditValue();
                    string[] sx1ids = ColorCheckedCombo.EditValue.ToString().Split(new char[] { ',' });
                    string[] sx2ids = SizeCheckedCombo.EditValue.ToString().Split(new char[] { ',' });
                    string[] sx1Names = ColorCheckedCombo.Text.Split(new char[] { ',' });
                    string[] sx2Names = SizeCheckedCombo.Text.Split(new char[] { ',' });
                    // An empty year text makes Substring throw, and the exception reaches the
                    // caller.
                    string hpnf = YearEdit.Text.Trim().Substring(YearEdit.Text.Trim().Length - 1, 1);
                    string hpcode = fnumber.Text.Trim();
                    // ToIdList reparses each size id, so a non-numeric id throws before this query
                    // runs.
                    DataTable dt = AppCommon.sql.getProcDt("select fid,fname,fstr1,fint1 from t_fzzl where fid in (" + ToIdList(SizeCheckedCombo.EditValue) + ") and fsjz=1158 and fdetails=1 ");
                    if (dt.Rows.Count == 0)
                    {
                        // If no size row passes the filters, a single row is written with zero
                        // attributes and the basic code as both barcodes.
                        sqls = sqls + " insert into t_wlsx(fwl,fsx1,fsx2,fsx3,fsx4,fsx5,fsx6,fjbtm,ftxm,fyjkc) values(" + _billFID + ",'" + 0 + "','" + 0 + "',0,0,0,0,'" + EscapeSql(BasicCodeEdit.Text.Trim()) + "','" + EscapeSql(BasicCodeEdit.Text.Trim()) + "',0) ";
                    }
                    else
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The colour column comes from the size row's fint1, not from the
                            // colour selection, and ftxm takes the size row's fstr1.
                            sqls = sqls + " insert into t_wlsx(fwl,fsx1,fsx2,fsx3,fsx4,fsx5,fsx6,fjbtm,ftxm,fyjkc) values(" + _billFID + ",'" + EscapeSql(dt.Rows[i]["fint1"].ToString()) + "','" + EscapeSql(dt.Rows[i]["fid"].ToString()) + "',0,0,0,0,'" + EscapeSql(BasicCodeEdit.Text.Trim()) + "','" + EscapeSql(dt.Rows[i]["fstr1"].ToString()) + "',0) ";
                        }
                    }
                }
                else
                {
                    if (ColorCheckedCombo.EditValue.ToString() != "")
                    {
                        ColorCheckedCombo.RefreshEditValue();
                        SizeCheckedCombo.RefreshEditValue();
                        string[] sx1ids = ColorCheckedCombo.EditValue.ToString().Split(new char[] { ',' });
                        string[] sx2ids = SizeCheckedCombo.EditValue.ToString().Split(new char[] { ',' });
                        string[] sx1Names = ColorCheckedCombo.Text.Split(new char[] { ',' });
                        string[] sx2Names = SizeCheckedCombo.Text.Split(new char[] { ',' });
                        string hpnf = YearEdit.Text.Trim().Substring(YearEdit.Text.Trim().Length - 1, 1);
                        string hpcode = fnumber.Text.Trim();
                        // Each selected colour id gives one insert. For example, year "23", number
                        // "K100" and a colour fstr1 of "RD" give a basic barcode of "23K100RD",
                        // while ftxm holds the basic code.
                        for (int i = 0; i < sx1ids.Length; i++)
                        {
                            // Rows[0] throws when a colour id has no t_fzzl row. A non-numeric id
                            // makes long.Parse throw. Either way the exception reaches the
                            // caller.
                            string fsx1Name = AppCommon.sql.getProcDt("select fstr1 from t_fzzl where fid=" + long.Parse(sx1ids[i].Trim()).ToString()).Rows[0][0].ToString();
                            sqls = sqls + " insert into t_wlsx(fwl,fsx1,fsx2,fsx3,fsx4,fsx5,fsx6,fjbtm,ftxm,fyjkc) values(" + _billFID + ",'" + EscapeSql(sx1ids[i]) + "',0,0,0,0,0,'" + EscapeSql(YearEdit.Text.Trim() + fnumber.Text + fsx1Name) + "','" + EscapeSql(BasicCodeEdit.Text.Trim()) + "',0) ";
                        }
                    }
                    else
                    {
                        // A blank basic code is replaced by the number, and the new value is
                        // written back into the edit control, where the user can see it.
                        if (BasicCodeEdit.Text.Trim() == "") BasicCodeEdit.Text = fnumber.Text.Trim();
                        sqls = sqls + " insert into t_wlsx(fwl,fsx1,fsx2,fsx3,fsx4,fsx5,fsx6,fjbtm,ftxm,fyjkc) values(" + _billFID + ",'" + 0 + "','" + 0 + "',0,0,0,0,'" + EscapeSql(BasicCodeEdit.Text.Trim()) + "','" + EscapeSql(BasicCodeEdit.Text.Trim()) + "',0) ";
                    }
                }
            }
            catch { throw; }
            // The delete is prefixed to the built inserts. Running the batch therefore always
            // clears the product's rows first, then adds the collected inserts.
            sqls = " delete from t_wlsx where fwl=" + _billFID + " " + sqls;

            return sqls;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal: O'Neil becomes
        /// O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string ToIdList(object editValue)
        {
            // Trims the parts and drops empty ones, then reparses each part as a long, so " 3,
            // ,007" becomes "3,7". A non-numeric part throws.
            return string.Join(",", editValue.ToString().Split(',').Select(s => s.Trim()).Where(s => s != "").Select(s => long.Parse(s).ToString()).ToArray());
        }

        private void btnprintbiaoqian_Click(object sender, EventArgs e)
        {
            // A billFID of 0 means the product has not been saved yet, so an alert is shown and
            // printing is blocked.
            if (billcls.b.billFID == 0)
            {
                AppCommon.alert("商品资料未保存无法获取打印信息，请保存后再生成采购入库数据！", 4);
            }
            else
            {
                // Convert.ToInt32 turns a null supplier value into 0 and throws on non-numeric
                // text.
                printLable frm = new printLable(billcls.b, Convert.ToInt32(fgys.EditValue)); frm.StartPosition = FormStartPosition.CenterScreen; frm.ShowDialog();
            }
        }
        //载入图片
        private void button1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "*.bmp;*.jpg;*.png|*.bmp;*.jpg;*.png";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Image old = fpic.Image;
                    // The image is copied into a new Bitmap and the loaded one is disposed, which
                    // releases the file that Image.FromFile keeps open.
                    using (Image img = Image.FromFile(dialog.FileName))
                        fpic.Image = new Bitmap(img);
                    // The previous picture is disposed only after the control holds the new one.
                    if (old != null) old.Dispose();
                }
            }
        }

        //网络图片
        private void button2_Click(object sender, EventArgs e)
        {
            getpic picfrm = new getpic();
            picfrm.ShowDialog();
            // An empty picsrc means the dialog returned no picture, and nothing changes.
            if (picfrm.picsrc != "")
            {
                Image img = Image.FromFile(picfrm.picsrc); //为了能复制文件原图

                // Copying before disposing releases the source file while the control keeps its
                // own bitmap.
                fpic.Image = new Bitmap(img);
                img.Dispose();
            }
        }
        private void btnAddWYM_Click(object sender, EventArgs e)
        {
            // A colour must be chosen before the unique-code form opens, and that form gets a
            // reference to this form.
            if (ColorCheckedCombo.Text == "")
            {
                AppCommon.alert("请先选择商品颜色，因为唯一码录入需要颜色！", 4);
                ColorCheckedCombo.Focus();
                return;
            }
            UniqueCodeForm f = new UniqueCodeForm(this);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. On the finalizer path only the
            // base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
