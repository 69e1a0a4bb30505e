/*
 * Save, modify, print, approve, un-approve and browse handlers of the stock-count plan (盘点方案),
 * written as its sibling count bills b_pyrk and b_pkck have them. A plan line keeps the book
 * quantity (fsl) and the counted quantity (fpdsl) and moves no stock (fio 0, as kspd writes it).
 * Approving the plan raises from the counted differences one approved count-surplus bill (3150
 * 盘盈入库, counted above book) and one approved count-shortage bill (3160 盘亏出库, counted below
 * book), each with fsrcno = the plan's bill number; un-approving deletes them again. The SQL written
 * here passes its values as parameters (@p0, @p1 …).
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms;
using md;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace renritia
{
    public partial class b_pdfa : Form
    {
        const int pyrk = 3150;   // 盘盈入库
        const int pkck = 3160;   // 盘亏出库

        public void toolSave_Click(object sender, EventArgs e)
        {
            if (all.chkdogrs("t_iostock", "t_iocw")) return;
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (!all.bill.checkmust(this)) return;
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01")) { all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4); frq.Focus(); return; }
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value) { all.alert("未填写分录行数据！", 1); grid1.Focus(); return; }

            b.fid = all.bill.getMaxID(1, b.ftbl);
            fbillno.Text = all.bill.getno(1, b.id);
            fzdrq.Text = all.sql.getSqlLongDate();
            List<object> args = new List<object>();
            action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fjbr) values(" + par(args, b.fid) + "," + par(args, fbillno.Text) + "," + par(args, b.id) + "," + par(args, Convert.ToDateTime(frq.Text)) + "," + par(args, Convert.ToString(fbz.EditValue)) + "," + par(args, toint(fzdr.EditValue)) + "," + par(args, Convert.ToDateTime(fzdrq.Text)) + "," + par(args, toint(fjbr.EditValue)) + ")";
            action += lines(args);
            SqlServer.SqlDb.Execute(action, args.ToArray());

            if (b.fmsgsave == 1) all.alert("保存成功！", 1);
            b.settoolenable("保存");
            if (b.fshbz == "自动审核") toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1) toolPrint_Click(null, null);
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null); else get_fids();
        }

        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (all.chkdogrs("t_iostock", "t_iocw")) return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (!all.bill.checkmust(this)) return;
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01")) { all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4); frq.Focus(); return; }
            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value) { all.alert("未填写分录行数据！", 1); grid1.Focus(); return; }

            List<object> args = new List<object>();
            string pfid = par(args, b.fid);
            action = " update " + b.ftbl + " set frq=" + par(args, Convert.ToDateTime(frq.Text)) + ",fjbr=" + par(args, toint(fjbr.EditValue)) + ",fbz=" + par(args, Convert.ToString(fbz.EditValue)) + " where fid=" + pfid;
            action += " delete from " + b.ftbl1 + " where fid=" + pfid;
            action += lines(args);
            SqlServer.SqlDb.Execute(action, args.ToArray());

            if (b.fmsgedit == 1) all.alert("修改成功！", 1);
            b.settoolenable("修改");
            if (b.fedittoautosh == 1) toolCheck_Click(null, null);
        }

        /// <summary>
        /// One insert per grid line with goods (a line without goods is skipped): book quantity
        /// 账面数量 as fsl, counted quantity 盘点数量 as fpdsl, both warehouses the count warehouse.
        /// </summary>
        string lines(List<object> args)
        {
            string s = "";
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) continue;
                vwl = toint(view1.GetRowCellValue(i, "商品内码"));
                vdw = toint(view1.GetRowCellValue(i, "单位"));
                vsl = todec(view1.GetRowCellValue(i, "账面数量"));
                vckc = toint(fckc.EditValue);
                vrkc = toint(frkc.EditValue);
                vms = view1.GetRowCellDisplayText(i, "描述");
                s += " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fpdsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow) values("
                    + par(args, b.id) + "," + par(args, b.fid) + "," + par(args, vwl) + "," + par(args, vdw) + "," + par(args, vys) + "," + par(args, vcm) + ","
                    + par(args, vsl) + "," + par(args, todec(view1.GetRowCellValue(i, "盘点数量"))) + "," + par(args, vdj) + "," + par(args, vje) + "," + par(args, vzk) + ","
                    + par(args, vckc) + "," + par(args, vrkc) + "," + par(args, vms) + ",0," + par(args, Convert.ToDateTime(frq.Text)) + ",1)";
            }
            return s;
        }

        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printviewbill(b);
        }

        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printbill(b);
        }

        /// <summary>
        /// Approves the plan and, in the same batch, raises the surplus and shortage bills from its
        /// saved lines (a bill only when it has lines): quantity = the difference, price = the goods'
        /// purchase price, approved at once so that the stock becomes the counted one.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.审核, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (!all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text)) { loadbill(); return; }

            List<object> args = new List<object>();
            string pfid = par(args, b.fid);
            action = " update " + b.ftbl + " set fshr=" + par(args, all.sys.userid) + ",fshrq=getdate() where fid=" + pfid;
            action += " update " + b.ftbl1 + " set fshzt=1 where fid=" + pfid;
            DataTable dtcy = SqlServer.SqlDb.GetTable("select count(case when fpdsl>fsl then 1 end) fpy,count(case when fpdsl<fsl then 1 end) fpk from t_iostockentry where fid=@p0", b.fid);
            int vfid = all.bill.getMaxID(1, "t_iostock");
            if (Convert.ToInt32(dtcy.Rows[0]["fpy"]) > 0) action += raisebill(args, pfid, vfid++, pyrk, "t1.fpdsl-t1.fsl", 1, "t1.fpdsl>t1.fsl");
            if (Convert.ToInt32(dtcy.Rows[0]["fpk"]) > 0) action += raisebill(args, pfid, vfid, pkck, "t1.fsl-t1.fpdsl", -1, "t1.fpdsl<t1.fsl");
            SqlServer.SqlDb.Execute(action, args.ToArray());

            fshr.EditValue = all.sys.userid;
            fshrq.Text = all.sql.getSqlLongDate();
            if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            for (int i = 0; i < view1.DataRowCount; i++) getjskc(fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }

        /// <summary>
        /// Header and lines of one approved bill of type vtype raised from the plan lines (plan fid
        /// in pplan) that match vwhere, with quantity vsl and stock direction vio.
        /// </summary>
        string raisebill(List<object> args, string pplan, int vfid, int vtype, string vsl, int vio, string vwhere)
        {
            string pnew = par(args, vfid), ptype = par(args, vtype), prq = par(args, Convert.ToDateTime(frq.Text)), puser = par(args, all.sys.userid);
            return " insert into t_iostock (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fjbr,fshr,fshrq,fsrcno) values(" + pnew + "," + par(args, all.bill.getno(1, vtype)) + "," + ptype + "," + prq + ","
                + par(args, Convert.ToString(fbz.EditValue)) + "," + puser + ",getdate()," + par(args, toint(fjbr.EditValue)) + "," + puser + ",getdate()," + par(args, fbillno.Text) + ")"
                + " insert into t_iostockentry (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fshzt) select " + ptype + "," + pnew + ",t1.fwl,t1.fdw,t1.fys,t1.fcm,"
                + vsl + ",isnull(t2.fjhj,0),(" + vsl + ")*isnull(t2.fjhj,0),1,t1.fckc,t1.fckc,t1.fms," + vio + "," + prq + ",1,1 from t_iostockentry t1 left join t_wl t2 on t1.fwl=t2.fid where t1.fid=" + pplan + " and " + vwhere;
        }

        /// <summary>
        /// Un-approves the plan and deletes the surplus and shortage bills its approval raised, as
        /// the Billing fragment BillForm.Unapprove.cs does for the same plan.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.反审, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text)) { loadbill(); return; }

            List<object> args = new List<object>();
            string pno = par(args, fbillno.Text), pfid = par(args, b.fid);
            action = " delete from t_iostockentry where fid in (select fid from t_iostock where fsrcno=" + pno + ") and ftype in (" + pyrk + "," + pkck + ")";
            action += " delete from t_iostock where fsrcno=" + pno + " and ftype in (" + pyrk + "," + pkck + ")";
            action += " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + pfid;
            action += " update " + b.ftbl1 + " set fshzt=0 where fid=" + pfid;
            SqlServer.SqlDb.Execute(action, args.ToArray());

            fshr.EditValue = null;
            fshrq.Text = null;
            all.alert("反审成功，已经删除了审核时自动生成的那张盘盈单和那张盘亏单了！\n\r    库存恢复原来未盘点的状态了！", 1);
            for (int i = 0; i < view1.DataRowCount; i++) getjskc(fckc.EditValue, view1.GetRowCellValue(i, "商品内码"), 0, 0, i);
            all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }

        public void toolFirst_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled = false;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }

        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            if (fid_index > 0) fid_index--;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = fid_index != 0;
            toolPreview.Enabled = fid_index != 0;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }

        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            if (fid_index < fids.Count() - 1) fid_index++;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = fid_index != fids.Count() - 1;
            toolEnd.Enabled = fid_index != fids.Count() - 1;
        }

        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { all.alert("没有发现单据！", 4); return; }
            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        /// <summary>
        /// A plan counts one warehouse: the hidden in-warehouse follows the count warehouse (as b_wl
        /// keeps frkgys with fgys), so that btnGetPDSP and the saved lines find both filled.
        /// </summary>
        private void fckc_EditValueChanged(object sender, EventArgs e)
        {
            frkc.EditValue = fckc.EditValue;
        }

        /// <summary>Adds a value to the parameter list and returns its name in the SQL.</summary>
        static string par(List<object> args, object v)
        {
            args.Add(v);
            return "@p" + (args.Count - 1);
        }

        static int toint(object v)
        {
            return v == null || v == DBNull.Value || Convert.ToString(v).Trim() == "" ? 0 : Convert.ToInt32(v);
        }

        static decimal todec(object v)
        {
            return v == null || v == DBNull.Value || Convert.ToString(v).Trim() == "" ? 0 : Convert.ToDecimal(v);
        }
    }
}
