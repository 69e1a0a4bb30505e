/*
 * Edits a single member record stored in the table named by the bill object and moves through the
 * records the user may see. The constructor either starts a blank record or calls loadbill, which
 * fills the editors from one row and sets read-only and toolbar state from audit status and
 * rights. Saving, editing, auditing and unauditing each build one SQL statement and run it through
 * md.all.sql.procUpdate. get_fids builds the fids id list that the first, previous, next and last
 * buttons walk, with fid_index as the cursor. The dt field is shared scratch space: loadbill,
 * get_fids and bcq each overwrite it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Linq; //可用max，min,count等函数
using md;

namespace renritia
{
    public partial class b_huiyuan : Form
    {
        /// <summary>
        /// Cursor into fids for the navigation buttons; get_fids sets it to fids.Count(), one past
        /// the end, so the first previous click lands on the last id.
        /// </summary>
        int fid_index = 0;
        public md.all.bill b;
        /// <summary>
        /// Ids the navigation buttons walk; stays null until get_fids runs, and every navigation
        /// handler returns silently while it is null.
        /// </summary>
        public int[] fids;
        string action = "";
        /// <summary>
        /// qxtitle is the key passed to getRightID for every rights check; the constructor replaces
        /// its initial value with b.ftitle.
        /// </summary>
        DataTable dt; string qxtitle = "辅助资料"; string qxtitle1;
        int[] hassamefids;
        /// <summary>
        /// Passed unchanged to the list_group dialog in base_ButtonClick.
        /// </summary>
        string zllx = "";//供应商管理写入子类别

        public b_huiyuan(md.all.bill _b)
        {
            InitializeComponent();
            b = _b; qxtitle = b.ftitle;
            // Both lookups are bound to the user list so fzdr and fshr can show a creator or
            // auditor from the user ids loaded into them.
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);

            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle; //显示标题
            // Registers the form on the bill before the first load, and only then decides between
            // a new blank record (fid 0) or loading the existing row.
            b.billform = this;
            if (b.fid == 0)
                toolAdd_Click(null, null);
            else
                loadbill();
            b.addbillset(this, true,false,false,false);
        }
        #region//标准工作
        public void b_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Requires that a row with b.fid exists, because every field is read from dt.Rows[0].
        /// </summary>
        public void loadbill()
        {
            md.all.bill.clearbill(this); md.all.bill.seteditreadonly(this, false);

            dt = md.all.sql.getProcDt("select * from " + b.ftbl + " where fid=" + b.fid);

            fname.Text = dt.Rows[0]["fname"].ToString();
            fbz.Text = dt.Rows[0]["fbz"].ToString();
            fzjm.Text = dt.Rows[0]["fzjm"].ToString();
            fzdr.EditValue = dt.Rows[0]["fzdr"];
            fzdrq.Text = dt.Rows[0]["fzdrq"].ToString();
            fbz.EditValue = dt.Rows[0]["fbz"];
            fshr.EditValue = dt.Rows[0]["fshr"];
            fshrq.Text = dt.Rows[0]["fshrq"].ToString();

            // showdataing is 1 only while the member fields are filled and is set back to 0
            // afterwards.
            b.showdataing = 1;
            fkh.EditValue = dt.Rows[0]["fkh"].ToString();//卡号
            frq.Text= dt.Rows[0]["frq"].ToString();//登记日期
            fsr.Text = dt.Rows[0]["fsr"].ToString();
            fsjh.EditValue = dt.Rows[0]["fsjh"].ToString();
            fqq.EditValue = dt.Rows[0]["fqq"].ToString();//QQ
            fmail.EditValue = dt.Rows[0]["fmail"].ToString();//邮箱
            fwx.EditValue= dt.Rows[0]["fwx"].ToString();//微信号
            fadd.EditValue = dt.Rows[0]["fadd"].ToString();//地址
            fkh.EditValue = dt.Rows[0]["fkh"].ToString();//卡号
            fhydj.EditValue = dt.Rows[0]["fhydj"];
            fdjzk.EditValue = dt.Rows[0]["fdjzk"];
            fljxf.EditValue = dt.Rows[0]["fljxf"];
            fljjf.EditValue = dt.Rows[0]["fljjf"];
            fdhjf.EditValue = dt.Rows[0]["fdhjf"];
            fzxjf.EditValue = dt.Rows[0]["fzxjf"];
            b.showdataing = 0;

            // An auditor name means the record is audited: it is locked and the stamp image is
            // shown. Otherwise the edit right is checked against the creator id, and a result of 0
            // leaves the record view-only.
            if (fshr.Text != "")
            {
                b.settoolenable("审核");
                picsh.Visible = true; md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue)) == 0)
                {
                    b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true); //不让修改了

                }

            }
            // Keeps the navigation cursor on the loaded record so the next and previous buttons
            // continue from it.
            if (fids != null)
                fid_index=md.all.getPosOfVar(fids, b.fid);
        }
        /// <summary>
        /// Rebuilds the mnemonic code from the trimmed name on each change, so any code typed by
        /// hand is overwritten when the name is edited.
        /// </summary>
        private void fname_EditValueChanged(object sender, EventArgs e){
            fzjm.Text = md.all.getSpells(fname.Text.Trim());
        }
        /// <summary>
        /// The view right decides the list: 0 gives an empty list, 1 gives only ids whose creator
        /// is the current user, and 2 gives all ids, in ascending fid order.
        /// </summary>
        private void get_fids()
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看,0) == 0)
            { fids = new int[0]; dt = null; }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看,0) == 1) //本人
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr="+md.all.sys.userid+" order by fid asc ");
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看,0) == 2)//所有人
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " order by fid asc");

            // If the query returns no rows, fids keeps its previous value.
            if (dt != null && dt.Rows.Count != 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int li = 0; li < dt.Rows.Count; li++)
                    hassamefids[li] = Convert.ToInt32(dt.Rows[li][0]);
                fids = md.all.getFids(hassamefids);
            }
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            // The cursor sits past the end, so only movement toward earlier records is enabled.
            toolNext.Enabled = false; toolEnd.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string sqlstr(object v)
        {
            return Convert.ToString(v).Replace("'", "''");
        }
        /// <summary>
        /// Loads the id list first so navigation works from the blank record, then clears the form
        /// and stamps the current user and the server's date as creator and creation time.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            get_fids();
            md.all.bill.seteditreadonly(this, false); md.all.bill.clearbill(this);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;

            b.settoolenable("新增");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Unlike toolAdd_Click, the field values are kept. Only the id, creator, date and audit
        /// fields are reset, so the next save inserts a new row holding the copied values.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;

            b.settoolenable("复制");
            picsh.Visible = false;

            md.all.bill.resetbillfocuse(this);

        }

        /// <summary>
        /// Returns false and shows an alert if another row already has this card number. _vid
        /// excludes the record being edited: with _vid 7 and card A1 the query adds "and fid
        /// &lt;&gt;7", so the record does not match itself. Pass 0 for a new record.
        /// </summary>
        private bool bcq(int _vid)
        {
            bool flag = true;
            String sql = "";
            sql = "select fid from " + b.ftbl + " where fkh='" + sqlstr(fkh.EditValue) + "'";
            if (_vid != 0)
                sql += " and fid <>" + _vid;
            dt = md.all.sql.getProcDt(sql);
            if (dt.Rows.Count > 0)
            {
                md.all.alert("已存在相同的卡号！",3);
                flag = false;
            }
            else
                flag = true;
            return flag;
        }
        public void toolSave_Click(object sender, EventArgs e)
        {
            // The checks run in order: chkdogrs, then required fields, then card uniqueness. The
            // new id is allocated only after all three pass.
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            if (!md.all.bill.checkmust(this)) return;
            //检查卡号是否重复
            if (!this.bcq(0))
                return;
            b.fid = md.all.bill.getMaxID(1, b.ftbl);
            fzdrq.Text = md.all.sql.getSqlLongDate();
            // The insert does not include the audit fields or the level, discount, spending and
            // points columns.
            action = " insert into " + b.ftbl + " (fid,fname,fbz,fzdr,fzdrq,fzjm,fkh,frq,fsr,fsjh,fqq,fmail,fwx,fadd) values(" +
                    b.fid +
                    ",'" + sqlstr(fname.Text.Trim()) +
                    "','" + sqlstr(fbz.Text) + "'," +
                    fzdr.EditValue +
                    ",'" + fzdrq.Text + "','" + sqlstr(fzjm.Text) +
                    "','" + sqlstr(fkh.Text.Trim())  +
                    "','" + sqlstr(frq.Text) +
                    "','" + sqlstr(fsr.Text)+
                    "','" + sqlstr(fsjh.EditValue) +
                    "','" + sqlstr(fqq.EditValue)+
                    "','" + sqlstr(fmail.EditValue)+
                    "','" + sqlstr(fwx.EditValue)+
                    "','" + sqlstr(fadd.EditValue)+
                    "')";

            md.all.sql.procUpdate(action);
            if (b.fmsgsave == 1)
                md.all.alert("保存成功！",1);
            b.settoolenable("保存");

            // Save options from the bill run in this order: auto-audit, auto-print, then either a
            // fresh blank record or a reload of the id list.
            if (b.fshbz == "自动审核") toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1) toolPrint_Click(null, null);
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null);
            else get_fids();
        }

        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            // The creator id from fzdr is passed to the rights check, so the result can depend on
            // whose record this is.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (!md.all.bill.checkmust(this)) return;
            //检查卡号是否重复
            if (!this.bcq(b.fid))
                return;
            // Creator, creation date, audit fields and the points and spending fields are left
            // unchanged by the update.
            action = " update " + b.ftbl + " set fname='" + sqlstr(fname.Text.Trim()) +
                "',fbz='" + sqlstr(fbz.Text) +
                "',fzjm='" + sqlstr(fzjm.Text.Trim()) +
                "',fkh='" + sqlstr(fkh.Text.Trim()) +
                "',frq='" + sqlstr(frq.Text) +
                "',fsr='" + sqlstr(fsr.Text) +
                "',fsjh='" + sqlstr(fsjh.EditValue) +
                "',fqq='" + sqlstr(fqq.EditValue) +
                "',fmail='" + sqlstr(fmail.EditValue) +
                "',fwx='" + sqlstr(fwx.EditValue) +
                "',fadd='" + sqlstr(fadd.EditValue) +

                "' where fid=" +b.fid;

            md.all.sql.procUpdate(action);
            if (b.fmsgedit == 1) md.all.alert("修改成功！",1);
            b.settoolenable("修改");
            if (b.fedittoautosh == 1) toolCheck_Click(null, null);
        }

        public void toolPrintView_Click(object sender, EventArgs e)
        {//预览
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printviewbill(b);
        }

        public void toolPrint_Click(object sender, EventArgs e)
        {//打印
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printbill(b);
        }
        public void toolCheck_Click(object sender, EventArgs e)
        {//审核
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // The database stores the server's getdate(), while the screen shows getSqlLongDate(),
            // so the two timestamps come from separate calls.
            action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            fshr.EditValue = md.all.sys.userid;
            fshrq.Text = md.all.sql.getSqlLongDate();
            if (b.fmsgsh == 1)
                md.all.alert("审核成功！",1);
            md.all.bill.seteditreadonly(this,true);//审核后不可编辑 
            picsh.Visible = true;
            b.settoolenable("审核");
        }

        public void toolUnCheck_Click(object sender, EventArgs e)
        {//反审
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // The database auditor is set to 0 while the editor is set to null. loadbill treats
            // the record as audited whenever fshr shows non-empty text.
            action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            fshr.EditValue = null;
            fshrq.Text = null;
            if (b.fmsgfs == 1)
                md.all.alert("反审成功！",1);
            md.all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }

        /// <summary>
        /// An empty list shows an alert, while a null list returns silently.
        /// </summary>
        public void toolFirst_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！",4);
                return;
            }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();

            toolFirst.Enabled = false; toolPreview.Enabled = false;
            toolNext.Enabled = true; toolEnd.Enabled = true;
        }

        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            // Clamps at 0, so clicking previous on the first record reloads that record.
            if (fid_index > 0) fid_index--;

            b.fid = fids[fid_index];
            loadbill();
            if (fid_index == 0)
            {
                toolFirst.Enabled = false; toolPreview.Enabled = false; toolNext.Enabled = true; toolEnd.Enabled = true;
            }
            else
            {
                toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true;
            }

        }

        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！",4);
                return;
            }

            // Clamps at the last index. For example, with fids {3, 8, 12} and the cursor at 1, the
            // cursor moves to 2, record 12 loads, and next and last are disabled.
            if (fid_index < fids.Count() - 1) fid_index++;
            b.fid = fids[fid_index];
            loadbill();

            if (fid_index == fids.Count() - 1)
            {
                toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false;
            }
            else
            {
                toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true;
            }
        }

        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0)
            {
                md.all.alert("没有发现单据！",4);
                return;
            }

            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false;
        }

        /// <summary>
        /// Expects the form to be hosted in a tab page whose parent exposes SelectedTabPageIndex
        /// and TabPages. It removes that page and selects the tab before it.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {//关闭前先关闭显示类的
            try
            {
                object page = this.Parent;
                dynamic tabs = this.Parent.Parent;
                int i = tabs.SelectedTabPageIndex; //第几页
                int ic = i - 1;
                tabs.TabPages.Remove(page);
                // When the closed tab was index 0, ic is -1; setting it may throw, which the inner
                // catch ignores.
                try
                {
                    tabs.SelectedTabPageIndex = ic;
                }
                catch
                {
                }
            }
            catch
            {

            }
            // The form is closed whether or not the tab handling succeeded.
            this.Close();
        }



        private void toolsetprint_Click(object sender, EventArgs e)
        {
            // Opens print template management for this bill as a modal dialog.
            setprint f = new setprint(b);
            f.StartPosition = FormStartPosition.CenterScreen; f.ShowDialog(); 
            
        }

        /// <summary>
        /// Reacts only to the Plus button of a non-read-only editor named fsjz. The local b shadows
        /// the form's bill field and holds a freshly loaded bill for the 会员管理 item.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dynamic edit = sender;
            md.all.bill b = null;
            list_group lg;
            if (e.Button.Caption == "Plus" && edit.Name == "fsjz" && !edit.Properties.ReadOnly)
            {

                // startxc and endxc wrap the bill load and the dialog construction, and the dialog
                // is shown after endxc.
                md.all.startxc();
                b = new md.all.bill(); b.loadbill(md.all.sys.getitemid("会员管理"));
                lg = new list_group(b, zllx); md.all.endxc();
                lg.ShowDialog();
            }

        }

    }
}
