/*
 * Edits one checkout-terminal row of t_fzzl (fsjz 104) and the single mobile-payment credential
 * row (fsjz 103), and opens receipt template setup for each payment type. The constructor fills
 * the form from the row whose fid is setid. When setid is 0 it starts a new terminal with the
 * machine ID from GetNetwork. btnset_Click validates the terminal fields and writes them back with
 * an insert or an update chosen by setid, then closes the form. btnbandok_Click saves the
 * credentials on their own and leaves the form open, while the print buttons only read t_iostock
 * before opening setprint.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace renritia
{
    public partial class setPos : Form
    {
        private DataTable dt;
        /// <summary>
        /// fid of the terminal row being edited. 0 means a new terminal, and both the constructor
        /// and btnset_Click branch on it to choose between loading or inserting and updating.
        /// </summary>
        public int setid = 0;
        /// <summary>
        /// 设置
        /// </summary>
        public setPos(int _setid)
        {
            InitializeComponent();
            setid = _setid;

            // The warehouse and salesperson lookups are bound before any saved value is assigned
            // to their EditValue below.
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            md.all.dev.bandSearchLookUpEdit("职员", fmrxsy);
            if (setid == 0)
            {
                // A new terminal takes its machine ID from GetNetwork. fposmac is read-only in the
                // designer, so the user never types this value.
                fposmac.Text = md.all.GetNetwork();
            }
            else
            {
                // Column map for terminal rows, shared with btnset_Click: fstr1 is the machine ID,
                // fstr2 the print-after-save text, fint1 the warehouse, fint2 the salesperson and
                // fint3 the decimal places. Rows[0] is read without a count check, so setid must
                // name an existing row.
                dt =
                    md.all.sql.getProcDt(
                        "select fname,fstr1,fstr2,fstr3,fint1,fint2,fint3 from t_fzzl where fid="
                        + setid);
                fname.Text = dt.Rows[0]["fname"].ToString();
                fposmac.Text = dt.Rows[0]["fstr1"].ToString();
                fckc.EditValue = dt.Rows[0]["fint1"];
                fmrxsy.EditValue = dt.Rows[0]["fint2"];
                fmolingbit.EditValue = dt.Rows[0]["fint3"];
                fsaveToPrint.EditValue = dt.Rows[0]["fstr2"];
            }
            
            // The credential row is loaded whatever setid is. If it is absent, the four boxes keep
            // their designer defaults, such as the certificate path cert/apiclient_cert.p12.
            dt = md.all.sql.getProcDt("select fid,fstr1,fstr2,fstr3,fstr4 from t_fzzl where fsjz=103 and fname='绑定微信支付' and fdetails=1");
            if (dt.Rows.Count > 0)
            {
                fgzhappid.Text = dt.Rows[0]["fstr1"].ToString();
                fzfshh.Text = dt.Rows[0]["fstr2"].ToString();
                fzfmy.Text = dt.Rows[0]["fstr3"].ToString();
                fzslj.Text = dt.Rows[0]["fstr4"].ToString();
            }
        }

        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Handles the Plus button of either lookup. Both dynamic casts read Name and
            // Properties.ReadOnly, so a click on a read-only lookup does nothing.
            if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fckc" && !((dynamic)sender).Properties.ReadOnly)
            {
                //新建仓库
                if (md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), md.all.sys.qxtile.新增) == 0) return;
                // A zero from getRight has already returned above. startxc and endxc bracket only
                // the building of the list form, not the modal dialog.
                md.all.startxc();
                md.all.bill b = new md.all.bill();
                b.loadbill(md.all.sys.getitemid("仓库资料"));
                list_cangku ck = new list_cangku(b);
                md.all.endxc();
                ck.ShowDialog();
                // Rebinding after the dialog closes lets warehouses added in it appear in the
                // lookup. The salesperson branch does the same below.
                md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            }
            else if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fmrxsy" && !((dynamic)sender).Properties.ReadOnly)
            {
                //新建职员
                if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.浏览) == 0) return;
                md.all.startxc();
                md.all.bill b = new md.all.bill();
                b.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan ck = new list_zhiyuan(b);
                md.all.endxc();
                ck.ShowDialog();
                md.all.dev.bandSearchLookUpEdit("职员", fmrxsy);
            }
        }

        private void btnset_Click(object sender, EventArgs e)
        {
            // The warehouse is the only required choice. An empty display text stops the save
            // before any query runs.
            if (fckc.Text == "")
            {
                md.all.alert("没有选择出库仓！",4);
                fckc.Focus();
                return;
            }
            // Without this step, sqlText(null) would give an empty string, and fint2 would be
            // written as '' instead of '0'.
            if (fmrxsy.EditValue == null) fmrxsy.EditValue = 0;
            //验证名称是否重复
            dt = md.all.sql.getProcDt("select fid from t_fzzl where fname='" + fname.Text.Trim().Replace("'", "''") + "' and fid<>"+setid+" and fsjz=104");
            // The name must be unique among terminal rows. fid<>setid lets an edited terminal keep
            // its own name.
            if (dt.Rows.Count > 0)
            {
                md.all.alert("POS机名称已经存在，请更换其他名称！", 4);
                fname.Focus();
                return;
            }
            // The insert takes a fresh fid from getMaxID, and the update leaves fid and fsjz
            // unchanged. Both write the same six columns in the order the constructor reads them.
            if (setid == 0)
            {               
                md.all.sql.procUpdate("insert into t_fzzl(fid,fsjz,fname,fstr1,fstr2,fint1,fint2,fint3) values('" + md.all.bill.getMaxID(1, "t_fzzl") + "',104,'" + fname.Text.Trim().Replace("'", "''") + "','" +
                    sqlText(fposmac.Text) + "','" + sqlText(fsaveToPrint.EditValue) + "','" + sqlText(fckc.EditValue) + "','" + sqlText(fmrxsy.EditValue)
                    + "','" + sqlText(fmolingbit.EditValue) + "')");
            }
            else
            {
                md.all.sql.procUpdate("update t_fzzl set fname='" + fname.Text.Trim().Replace("'", "''") + "',fstr1='" +
                    sqlText(fposmac.Text) + "',fstr2='" + sqlText(fsaveToPrint.EditValue) + "',fint1='" + sqlText(fckc.EditValue) + "',fint2='" 
                    + sqlText(fmrxsy.EditValue) + "',fint3='" + sqlText(fmolingbit.EditValue) + "' where fid=" + setid);
            }
            md.all.alert("设置成功了！",1);
            // The form closes only after a write. Every validation failure returns with the form
            // still open and focus on the field at fault.
            this.Close();

        }

        /// <summary>
        /// Turns any editor value into text for a quoted SQL literal. null becomes an empty string
        /// and each single quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Every print-setup button follows this shape. It loads bill 3030, takes the newest
        /// t_iostock row of ftype 3030 whose fzffs matches the button, and hands it to setprint
        /// with the same string as ptype. When no such row exists, b.fid keeps whatever loadbill
        /// left.
        /// </summary>
        private void btnxjsk_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='现金' and ftype=3030 order by fid desc");
            if(dt.Rows.Count>0)
                 b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "现金";
            sp.ShowDialog();
        }

        private void btnylsk_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            // Only the fzffs filter and ptype differ from btnxjsk_Click, and the two must stay the
            // same string.
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='银联' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "银联";
            sp.ShowDialog();
        }

        private void btnczkzf_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            // Same pattern, keyed by the stored-value card string.
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='储值卡' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "储值卡";
            sp.ShowDialog();
        }

        private void btnwxzf_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            // Same pattern, keyed by the mobile-payment string that also appears in the credential
            // row's name.
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='微信' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "微信";
            sp.ShowDialog();
        }

        private void btnzfbzf_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='支付宝' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "支付宝";
            sp.ShowDialog();
        }

        /// <summary>
        /// Exchange and return slips reuse bill 3030 and the same lookup. They differ from each
        /// other only by the fzffs and ptype string.
        /// </summary>
        private void btnhhtd_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='换货套打' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "换货套打";
            sp.ShowDialog();
        }

        private void btnthtd_Click(object sender, EventArgs e)
        {
            md.all.bill b = new md.all.bill();
            b.id = 3030;//收款单
            b.loadbill(b.id);
            dt = md.all.sql.getProcDt("select top 1 fid from t_iostock where fzffs='退货套打' and ftype=3030 order by fid desc");
            if (dt.Rows.Count > 0)
                b.fid = Convert.ToInt32(dt.Rows[0][0]);
            setprint sp = new setprint(b);
            sp.StartPosition = FormStartPosition.CenterScreen;
            sp.ptype = "退货套打";
            sp.ShowDialog();
        }

        private void btnbandok_Click(object sender, EventArgs e)
        {
            // This query matches the constructor's exactly, so the row shown on the tab is the row
            // updated here.
            dt = md.all.sql.getProcDt("select fid,fstr1,fstr2,fstr3,fstr4 from t_fzzl where fsjz=103 and fname='绑定微信支付' and fdetails=1");
            if (dt.Rows.Count == 0)
            {
                // Inserts when no matching row exists; otherwise the row is updated by the fid
                // found above. Each value is trimmed and quote-doubled inline rather than passed
                // through sqlText.
                md.all.sql.procUpdate("insert into t_fzzl (fid,fsjz,fname,fdetails,fstr1,fstr2,fstr3,fstr4) values('" + md.all.bill.getMaxID(1, "t_fzzl") + "',103,'绑定微信支付',1,'"
                   + fgzhappid.Text.Trim().Replace("'", "''") + "','" + fzfshh.Text.Trim().Replace("'", "''") + "','" + fzfmy.Text.Trim().Replace("'", "''") + "','" + fzslj.Text.Trim().Replace("'", "''") + "')");
            }
            else
            {
                md.all.sql.procUpdate("update t_fzzl set fstr1='" + fgzhappid.Text.Trim().Replace("'", "''") + "',fstr2='" + fzfshh.Text.Trim().Replace("'", "''") + "',fstr3='" +
                fzfmy.Text.Trim().Replace("'", "''") + "',fstr4='" + fzslj.Text.Trim().Replace("'", "''") + "' where fid=" + dt.Rows[0][0].ToString());
            }
            // Unlike btnset_Click, the form stays open after the credentials are saved.
            md.all.alert("设置成功了！",1);
        }
    }
}
