/*
 * Shows one auxiliary-data record in editors and runs its whole lifecycle from toolbar handlers.
 * The constructor either starts a blank record through toolAdd_Click or fills the editors from the
 * database through loadbill. Save inserts a new row, Edit updates the row by b.fid, and Check and
 * UnCheck set or clear the approver columns; each then follows the prompt and chaining flags read
 * from b. b.fid is the shared key every SQL statement filters on, so it must be set before
 * loadbill or any update. The navigation buttons walk the ordered id array fids with the cursor
 * fid_index, which get_fids rebuilds according to the user's view permission level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace renritia
{
    /// <summary>
    /// A WinForms form whose editors map one to one onto columns of the table named in b.ftbl. The
    /// shared descriptor b supplies that table name, the group id and the flags that decide alerts,
    /// auto-approval, auto-print and auto-new.
    /// </summary>
    public class b_setBillNo : Form
    {
        /// <summary>
        /// The caller supplies this descriptor, and the constructor points b.billform back at this
        /// form. Its fid, ftbl and fzzlGroupID are spliced directly into the SQL text built in this
        /// class.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Ordered record ids that First, Previous, Next and End step through. It stays null until
        /// get_fids finds rows or the caller assigns it, and it is an empty array when the user has
        /// no view right.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// Reused for both the single loaded record and the id list query, so each use overwrites
        /// the other.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Scratch array of raw ids copied from the id query and handed to md.all.getFids. It is
        /// rebuilt on each get_fids call that finds rows.
        /// </summary>
        int[] hassamefids = null; 
        /// <summary>
        /// Position of b.fid inside fids. After get_fids it equals fids.Count(), one past the last
        /// index.
        /// </summary>
        int fid_index = 0; 
        /// <summary>
        /// action holds the SQL text that Save, Edit, Check or UnCheck has just built, before it is
        /// passed to procUpdate.
        /// </summary>
        string action = ""; string qxtitle1;
        /// <summary>
        /// Permission title passed to getRightID before every getRight check in this form.
        /// </summary>
        string qxtitle = "辅助资料";
        /// <summary>
        /// The toolbar buttons are public, so code outside the form can reach them. The navigation
        /// handlers also toggle toolFirst, toolPreview, toolNext and toolEnd directly.
        /// </summary>
        public ToolStripButton toolAdd; 
        public ToolStripButton toolCopy;
        public ToolStripButton toolSave;
        public ToolStripButton toolEdit;
        public ToolStripButton toolPrintView; 
        public ToolStripButton toolPrint;
        public ToolStripButton toolCheck; 
        public ToolStripButton toolUnCheck;
        /// <summary>
        /// get_fids and each navigation handler switch these buttons on or off to match where
        /// fid_index sits in fids.
        /// </summary>
        public ToolStripButton toolFirst;
        public ToolStripButton toolPreview; 
        public ToolStripButton toolNext; 
        public ToolStripButton toolEnd;
        /// <summary>
        /// toolexit has no access modifier, so unlike the other toolbar buttons it is private. Its
        /// Click is wired to toolexit_Click.
        /// </summary>
        public ToolStripSplitButton toolSet; ToolStripButton toolexit;
        public ToolStrip toolMain;
        /// <summary>
        /// Top panel holding the title label and the approval stamp image.
        /// </summary>
        public Panel pnltop;
        /// <summary>
        /// Approval stamp. loadbill, Check, UnCheck, Add and Copy show or hide it to match whether
        /// the record has an approver.
        /// </summary>
        private PictureBox picsh;
        /// <summary>
        /// Panel docked at the bottom that holds the remark, maker and approver editors.
        /// </summary>
        private Panel pnlbottom;
        public LabelControl lblshr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public LabelControl lblzdr;
        public LabelControl lblshrq;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public LabelControl lblzdrq;
        public LabelControl labelControl19;
        /// <summary>
        /// fbz is loaded from and saved to the fbz column. Unlike the other text fields, it is
        /// written without trimming in both Save and Edit.
        /// </summary>
        public TextEdit fbz;
        /// <summary>
        /// Header label; the constructor sets it to b.ftitle.
        /// </summary>
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
        public ToolStripMenuItem toolsetprint;
        public ToolStripSeparator toolPrintI;
        public ToolStripSeparator toolCheckI;
        public ToolStripSeparator toolABCDI;
        public ToolStripSeparator toolSetI;
        /// <summary>
        /// Both lookups are bound to the user list in the constructor. EditValue holds a user id,
        /// and Text holds the displayed value that loadbill tests to decide approval.
        /// </summary>
        public SearchLookUpEdit fshr;
        public SearchLookUpEdit fzdr;
        /// <summary>
        /// Both date editors are disabled and read-only from InitializeComponent. They only receive
        /// text from the loaded row or from getSqlLongDate.
        /// </summary>
        public DateEdit fshrq;
        public DateEdit fzdrq;
        public LabelControl labelControl9;
        /// <summary>
        /// fname is the only field editor given a non-empty Tag. Its EditValueChanged handler
        /// regenerates fzjm.
        /// </summary>
        public TextEdit fname;
        public LabelControl labelControl1;
        public TextEdit fstr1;
        public LabelControl labelControl2;
        public TextEdit fstr2;
        public LabelControl labelControl3;
        public TextEdit fstr3;
        public LabelControl labelControl4;
        /// <summary>
        /// The decimal and integer editors start at "0" and are written through Convert.ToString of
        /// EditValue. A null EditValue therefore becomes an empty quoted string.
        /// </summary>
        public TextEdit fdec1;
        public LabelControl labelControl5;
        public TextEdit fdec2;
        public LabelControl labelControl6;
        public TextEdit fdec3;
        public LabelControl labelControl7;
        public TextEdit fint1;
        public LabelControl labelControl8;
        public TextEdit fint2;
        public LabelControl labelControl10;
        public TextEdit fint3;
        public LabelControl labelControl11;
        /// <summary>
        /// The mnemonic is filled from fname but stays editable. Edit trims it before writing,
        /// while Save does not.
        /// </summary>
        public TextEdit fzjm;
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so the lookups exist to bind. b.fid == 0 starts a
        /// blank record, which also builds fids; any other value loads that row.
        /// </summary>
        public b_setBillNo(md.all.bill _b){InitializeComponent();b = _b;md.all.dev.bandSearchLookUpEdit("用户", fzdr);md.all.dev.bandSearchLookUpEdit("用户", fshr);
            // The window text and the header label both come from b.ftitle. b.billform is set
            // before any record is loaded or cleared.
            Text = b.ftitle;lbltitle.Text = b.ftitle;b.billform = this; 
            // Only the Add path calls get_fids. When an existing record is opened, fids stays as
            // the caller left it, and loadbill resyncs fid_index only if fids is non-null.
            if (b.fid == 0) { toolAdd_Click(null, null); } else { loadbill(); }
            // Called last, after the editors hold either the loaded record or the blank one.
            b.addbillset(this, true, false, false, false);}
        /// <summary>
        /// Wired to Load in InitializeComponent but empty; all setup happens in the constructor.
        /// </summary>
        public void b_Load(object sender, EventArgs e) { }
        //装载单据到界面
        public void loadbill()
        {
            // Editors are cleared and unlocked first, so an approved record shown earlier does not
            // leave them read-only. b.fid must name an existing row, because Rows[0] is read
            // without a count check.
            md.all.bill.clearbill(this); md.all.bill.seteditreadonly(this, false); dt = md.all.sql.getProcDt( "select * from " + b.ftbl + " where fid=" + b.fid );
            // Every editor reads the same first row. ToString turns a DBNull column into an empty
            // string.
            fname.Text = dt.Rows[0]["fname"].ToString();
            fbz.Text = dt.Rows[0]["fbz"].ToString();
            // fzjm is assigned after fname, so the stored mnemonic replaces the one
            // fname_EditValueChanged has just generated.
            fzjm.Text = dt.Rows[0]["fzjm"].ToString();
            fstr1.Text = dt.Rows[0]["fstr1"].ToString();
            fstr2.Text = dt.Rows[0]["fstr2"].ToString();
            fstr3.Text = dt.Rows[0]["fstr3"].ToString();
            // Numeric columns are assigned as strings; the n4 and n0 masks set in
            // InitializeComponent format them.
            fdec1.EditValue = dt.Rows[0]["fdec1"].ToString();
            fdec2.EditValue = dt.Rows[0]["fdec2"].ToString();
            fdec3.EditValue = dt.Rows[0]["fdec3"].ToString();
            fint1.EditValue = dt.Rows[0]["fint1"].ToString();
            fint2.EditValue = dt.Rows[0]["fint2"].ToString();
            fint3.EditValue = dt.Rows[0]["fint3"].ToString();
            // The lookups take the raw column value rather than a string, so EditValue keeps the
            // stored user id.
            fzdr.EditValue = dt.Rows[0]["fzdr"];
            // Dates are assigned as text from the row's ToString; a null date becomes an empty
            // string.
            fzdrq.Text = dt.Rows[0]["fzdrq"].ToString();
            fshr.EditValue = dt.Rows[0]["fshr"];
            fshrq.Text = dt.Rows[0]["fshrq"].ToString();
            // showdataing is set to 1 and straight back to 0 with nothing in between, so it always
            // ends at 0.
            b.showdataing = 1; b.showdataing = 0;
            // A nonblank approver marks the record approved: editors lock, the stamp image shows
            // and the toolbar switches to its approved state.
            if (fshr.Text != "") { b.settoolenable("审核"); picsh.Visible = true; md.all.bill.seteditreadonly(this, true); }
            else
			{
				// The record is first given the editable toolbar state, then narrowed to view-only
				// below if the edit right is refused.
				b.settoolenable("修改"); picsh.Visible = false;
				// For an unapproved record, edit rights are checked against the maker id; a result
				// of 0 drops the form to view-only.
				if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fedit, Convert.ToInt32(fzdr.EditValue), false) == 0) { b.settoolenable("查看"); md.all.bill.seteditreadonly(this, true); }
			}
            // Re-syncs the cursor, so paging continues from the record just loaded.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
        }
        private void fname_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change to fname, including the change loadbill makes, so typing a name
            // overwrites any hand-entered mnemonic.
            fzjm.Text = md.all.getSpells(fname.Text.Trim());
        }

        private static string sqlText(string s)
        {
            // Doubles single quotes so text fits inside a quoted SQL literal and turns null into
            // an empty string; O'Neil becomes O''Neil.
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds fids and resets the cursor. It is reached through toolAdd_Click, including from
        /// the constructor, and after a Save that does not chain into Add.
        /// </summary>
        private void get_fids()
        {
            
            // View level 0 gives an empty list, level 1 gives only the current user's records in
            // group b.fzzlGroupID, and level 2 gives every record in that group. Ids come back in
            // ascending fid order.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fselect, 0, false) == 0) { fids = new int[0]; dt = null; }
			else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fselect, 0, false) == 1) { dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and fsjz=" + b.fzzlGroupID + " order by fid asc "); }
			else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fselect, 0, false) == 2) { dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fsjz=" + b.fzzlGroupID + " order by fid asc"); }
            // When the query is skipped or returns no rows, fids keeps its previous value.
            if (dt != null && dt.Rows.Count != 0)
            {
                // Ids are copied in query order. md.all.getFids then turns that array into the new
                // fids.
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++) { hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]); }
                fids = md.all.getFids(hassamefids);
            }
            // The cursor is left one past the end and Next and End are disabled, so only backward
            // moves are offered. From there, one Previous lands on the last id.
            if (fids == null) fid_index = 0; else fid_index = fids.Count();
            // Only the forward buttons are switched off here; First and Previous keep whatever
            // state they had.
            toolNext.Enabled = false; toolEnd.Enabled = false;
        }

        #region tool区域
        public void toolAdd_Click(object sender, EventArgs e)
        {
            // The id list is refreshed before the form is cleared. b.fid = 0 marks the record as
            // unsaved, and the maker is the current user.
            get_fids();
            // Editors are unlocked before clearing, so a locked approved record shown before Add
            // does not leave the blank form read-only.
            md.all.bill.seteditreadonly(this, false); md.all.bill.clearbill(this);
            b.fid = 0;
            // The maker date is the text returned by md.all.sql.getSqlLongDate.
            fzdr.EditValue = md.all.sys.userid; fzdrq.Text = md.all.sql.getSqlLongDate();
            // Approver and approval date are cleared, so the record counts as unapproved until
            // Check runs.
            fshr.EditValue = null; fshrq.Text = null;
            b.settoolenable("新增"); picsh.Visible = false;
            // Focus is reset last, after every editor holds its starting value.
            md.all.bill.resetbillfocuse(this);
        }
        public void toolCopy_Click(object sender, EventArgs e)
        {
            // Unlike Add, field values are kept; only the id, maker, date and approval are reset,
            // so Save inserts a duplicate under a new id.
            md.all.bill.seteditreadonly(this, false); b.fid = 0;
            // Same reset of maker and maker date as Add, applied to the copied values.
            fzdr.EditValue = md.all.sys.userid; fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null; fshrq.Text = null;
            b.settoolenable("复制"); picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }
        public void toolSave_Click(object sender, EventArgs e)
        {
            
            // md.all.chkdogrs returning true aborts Save before validation or any write; Edit
            // starts with the same call.
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            // Validation fails before getMaxID is called, so a rejected save takes no new id.
            if (!md.all.bill.checkmust(this)) return;
            // Save always inserts under a fresh id from getMaxID; existing rows are changed only
            // through toolEdit_Click.
            b.fid = md.all.bill.getMaxID(1,b.ftbl);
            // The maker date is refreshed, so the stored date is the save time rather than the
            // time the form was opened.
            fzdrq.Text = md.all.sql.getSqlLongDate();
            // Decimal and integer fields are sent as quoted strings built from EditValue.
            action = " insert into " + b.ftbl + " (fid,fname,fbz,fzdr,fzdrq,fsjz,fzjm,fstr1,fstr2,fstr3,fdec1,fdec2,fdec3,fint1,fint2,fint3) values(" 
                       + b.fid + ",'" 
                       + sqlText(fname.Text.Trim()) + "','" + sqlText(fbz.Text) + "'," + fzdr.EditValue + ",'" + sqlText(fzdrq.Text) + "'," + b.fzzlGroupID + ",'"
                       + sqlText(fzjm.Text) + "','" + sqlText(fstr1.Text.Trim()) + "','" + sqlText(fstr2.Text.Trim()) + "','" + sqlText(fstr3.Text.Trim()) + "','" + sqlText(Convert.ToString(fdec1.EditValue)) + "','" + sqlText(Convert.ToString(fdec2.EditValue)) + "','" + sqlText(Convert.ToString(fdec3.EditValue)) + "','" + sqlText(Convert.ToString(fint1.EditValue)) + "','" + sqlText(Convert.ToString(fint2.EditValue)) + "','" + sqlText(Convert.ToString(fint3.EditValue)) + "')";
            // procUpdate runs the insert. The steps after it go on to show the saved state.
            md.all.sql.procUpdate(action);
            if (b.fmsgsave == 1) md.all.alert("保存成功！", 1);
            // The toolbar switches to the saved state first; any chained step below may switch it
            // again.
            b.settoolenable("保存");

            // Order matters here: approval and printing use the b.fid just inserted, so they must
            // run before toolAdd_Click resets b.fid to 0.
            if (b.fshbz == "自动审核") { toolCheck_Click(null, null); }
            if (b.fsavetoautoprint == 1) { toolPrint_Click(null, null); }
            // Without auto-new, the list is rebuilt so paging can reach the new id. This leaves
            // the cursor past the end with Next and End disabled.
            if (b.fsavetoautonew == 1) { toolAdd_Click(null, null); } else { get_fids(); } 
        }
        public void toolEdit_Click(object sender, EventArgs e)
        {
            //用户组判断
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            //权限判断 
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fedit, Convert.ToInt32(fzdr.EditValue), true) == 0) return;

            // The rights check returns before checkmust, so a denied user never reaches
            // validation.
            if (!md.all.bill.checkmust(this)) return;
            // The maker, maker date and group column fsjz are left untouched; only the editable
            // fields and the mnemonic change.
            action = " update " + b.ftbl + " set fname='" + sqlText(fname.Text.Trim()) + "',fbz='" + sqlText(fbz.Text) + "',fzjm='"
                    + sqlText(fzjm.Text.Trim()) + "',fstr1='" + sqlText(fstr1.Text.Trim()) + "',fstr2='" + sqlText(fstr2.Text.Trim()) + "',fstr3='" + sqlText(fstr3.Text.Trim()) + "',fdec1='" + sqlText(Convert.ToString(fdec1.EditValue)) + "',fdec2='" + sqlText(Convert.ToString(fdec2.EditValue)) + "',fdec3='" + sqlText(Convert.ToString(fdec3.EditValue)) + "',fint1='" + sqlText(Convert.ToString(fint1.EditValue)) + "',fint2='" + sqlText(Convert.ToString(fint2.EditValue)) + "',fint3='" + sqlText(Convert.ToString(fint3.EditValue)) + "' where fid=" + b.fid;
            // Updates only the row whose fid equals b.fid.
            md.all.sql.procUpdate(action);
            if (b.fmsgedit == 1) md.all.alert("修改成功！", 1);
            // The edit state is set before the optional auto-approval, which replaces it with the
            // approved state if its own right check passes.
            b.settoolenable("修改");
            if (b.fedittoautosh == 1) { toolCheck_Click(null, null); }
        }
        public void toolPrintView_Click(object sender, EventArgs e)
        {
            // Print rights are checked against the record's maker, the same way as the other
            // actions.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.print, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // The print routine receives the descriptor b rather than the form's editors.
            mydm.printviewbill(b);
        }
        public void toolPrint_Click(object sender, EventArgs e)
        {
            // Same print-right check as preview. Save calls this handler directly when
            // b.fsavetoautoprint is 1, so the check applies there too.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.print, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            mydm.printbill(b);
        }
        public void toolCheck_Click(object sender, EventArgs e)
        {
            // The auto-approval paths in Save and Edit also pass through this check, and a refusal
            // leaves the record unapproved.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fcheck, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // The database stamps the approval with getdate(). The date shown comes from a
            // separate getSqlLongDate call, not from the stored value.
            action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            // The on-screen approver is set only after procUpdate, from the current user id.
            fshr.EditValue = md.all.sys.userid; fshrq.Text = md.all.sql.getSqlLongDate();
            if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            // Locks the editors and shows the stamp, the same way loadbill treats an approved
            // record.
            md.all.bill.seteditreadonly(this, true); picsh.Visible = true;
            b.settoolenable("审核");
        }
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            // Unapproval has its own right, funcheck, separate from the approval right.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.funcheck, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            
            // Clearing sets the approver to 0 and the date to null; loadbill treats a blank
            // approver text as unapproved.
            action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
            md.all.sql.procUpdate(action);
            fshr.EditValue = null; fshrq.Text = null;
            // The if covers only the alert. Unlocking the editors and hiding the stamp always run.
            if (b.fmsgfs == 1) md.all.alert("反审成功！", 1); md.all.bill.seteditreadonly(this, false); picsh.Visible = false;
            // The toolbar takes the unapproved state after the editors are unlocked.
            b.settoolenable("反审");
        }
        public void toolFirst_Click(object sender, EventArgs e)
        {
            // A null list returns silently, while an empty list shows a "no records found" alert.
            if (fids == null) return;
            // First puts the cursor at 0 and disables the backward buttons.
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); }
            else { fid_index = 0; b.fid = fids[fid_index]; loadbill(); toolFirst.Enabled = false; toolPreview.Enabled = false; toolNext.Enabled = true; toolEnd.Enabled = true; }
        }
        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); }
            else
            {
                // Clamped at 0. Starting from the past-the-end cursor left by get_fids, one click
                // moves to the last id.
                if (fid_index > 0) fid_index--;
                b.fid = fids[fid_index];
                loadbill();
                // At index 0 only the forward buttons stay on; at any other index all four are on.
                // With a single id, one Previous from the past-the-end cursor goes from index 1 to
                // 0 and disables First and Previous.
                if (fid_index == 0) { toolFirst.Enabled = false; toolPreview.Enabled = false; toolNext.Enabled = true; toolEnd.Enabled = true; }
                else { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true; }
            }
        }
        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); }
            else
            {
                // Clamped at the last index, so an extra click reloads the same record.
                if (fid_index < fids.Count() - 1) fid_index++;
                b.fid = fids[fid_index];
                loadbill();
                // Reaching the last index disables Next and End. With three ids and the cursor at
                // 1, Next moves to index 2, loads that record and disables both forward buttons.
                if (fid_index == fids.Count() - 1) { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false; }
                else { toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = true; toolEnd.Enabled = true; }
            }
        }
        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            // Jumps to index Count-1 and disables the forward buttons.
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); }
            else { fid_index = fids.Count() - 1; b.fid = fids[fid_index]; loadbill(); toolFirst.Enabled = true; toolPreview.Enabled = true; toolNext.Enabled = false; toolEnd.Enabled = false; }
        }
        //关闭
        public void toolexit_Click(object sender, EventArgs e)
        {
            // Expects the form to sit inside a tab page whose parent is a tab control, reached
            // through dynamic. It removes that page and selects the one before it; closing tab 3
            // selects tab 2. Any failure, such as index -1 or no tab host, is swallowed, and Close
            // always runs.
            try
            {
                dynamic vFatherFrm = this.Parent;
                dynamic vTabControl = this.Parent.Parent;
                // The selected index is read before the page is removed, because removal can
                // change which page is selected.
                int vThisIndex = vTabControl.SelectedTabPageIndex;
                int vItemCount = vThisIndex - 1;
                // vFatherFrm is the form's direct parent, removed as the tab page itself.
                vTabControl.TabPages.Remove(vFatherFrm);
                try
                {
                    vTabControl.SelectedTabPageIndex = vItemCount;
                }
                catch { }
            }
            catch { }
            Close();
        }
        /// <summary>
        /// Separator placed between the edit buttons and the print buttons in toolMain.
        /// </summary>
        public ToolStripSeparator toolSql;
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            // Opens the print template dialog modally for this form's records.
            renritia.setprint mm = new setprint(b); mm.StartPosition = FormStartPosition.CenterScreen; mm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so only base.Dispose does work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Preview, Print, Check and Uncheck start hidden, the three decimal
        /// editors use an n4 numeric mask and the three integer editors use n0, and only fname has
        /// EditValueChanged wired, which feeds the mnemonic field.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(b_setBillNo));
            toolAdd = new ToolStripButton();
            toolCopy = new ToolStripButton();
            toolSave = new ToolStripButton();
            toolEdit = new ToolStripButton();
            toolSql = new ToolStripSeparator();
            toolPrintView = new ToolStripButton();
            toolPrint = new ToolStripButton();
            toolPrintI = new ToolStripSeparator();
            toolCheck = new ToolStripButton();
            toolUnCheck = new ToolStripButton();
            toolCheckI = new ToolStripSeparator();
            toolFirst = new ToolStripButton();
            toolPreview = new ToolStripButton();
            toolNext = new ToolStripButton();
            toolEnd = new ToolStripButton();
            toolABCDI = new ToolStripSeparator();
            toolSet = new ToolStripSplitButton();
            toolsetprint = new ToolStripMenuItem();
            toolSetI = new ToolStripSeparator();
            toolexit = new ToolStripButton();
            toolMain = new ToolStrip();
            pnltop = new Panel();
            lbltitle = new Label();
            lbl1 = new Label();
            lbl2 = new Label();
            picsh = new PictureBox();
            pnlbottom = new Panel();
            lblshr = new LabelControl();
            fshr = new SearchLookUpEdit();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lblzdr = new LabelControl();
            lblshrq = new LabelControl();
            fzdr = new SearchLookUpEdit();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            fshrq = new DateEdit();
            lblzdrq = new LabelControl();
            fzdrq = new DateEdit();
            labelControl19 = new LabelControl();
            fbz = new TextEdit();
            labelControl9 = new LabelControl();
            fname = new TextEdit();
            labelControl1 = new LabelControl();
            fstr1 = new TextEdit();
            labelControl2 = new LabelControl();
            fstr2 = new TextEdit();
            labelControl3 = new LabelControl();
            fstr3 = new TextEdit();
            labelControl4 = new LabelControl();
            fdec1 = new TextEdit();
            labelControl5 = new LabelControl();
            fdec2 = new TextEdit();
            labelControl6 = new LabelControl();
            fdec3 = new TextEdit();
            labelControl7 = new LabelControl();
            fint1 = new TextEdit();
            labelControl8 = new LabelControl();
            fint2 = new TextEdit();
            labelControl10 = new LabelControl();
            fint3 = new TextEdit();
            labelControl11 = new LabelControl();
            fzjm = new TextEdit();
            toolMain.SuspendLayout();
            pnltop.SuspendLayout();
            ((ISupportInitialize)picsh).BeginInit();
            pnlbottom.SuspendLayout();
            ((ISupportInitialize)fshr.Properties).BeginInit();
            ((ISupportInitialize)gridView8).BeginInit();
            ((ISupportInitialize)fzdr.Properties).BeginInit();
            ((ISupportInitialize)gridView7).BeginInit();
            ((ISupportInitialize)fshrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)fshrq.Properties).BeginInit();
            ((ISupportInitialize)fzdrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)fzdrq.Properties).BeginInit();
            ((ISupportInitialize)fbz.Properties).BeginInit();
            ((ISupportInitialize)fname.Properties).BeginInit();
            ((ISupportInitialize)fstr1.Properties).BeginInit();
            ((ISupportInitialize)fstr2.Properties).BeginInit();
            ((ISupportInitialize)fstr3.Properties).BeginInit();
            ((ISupportInitialize)fdec1.Properties).BeginInit();
            ((ISupportInitialize)fdec2.Properties).BeginInit();
            ((ISupportInitialize)fdec3.Properties).BeginInit();
            ((ISupportInitialize)fint1.Properties).BeginInit();
            ((ISupportInitialize)fint2.Properties).BeginInit();
            ((ISupportInitialize)fint3.Properties).BeginInit();
            ((ISupportInitialize)fzjm.Properties).BeginInit();
            SuspendLayout();
            // toolAdd
            toolAdd.AutoSize = false;
            toolAdd.Image = (Image)resources.GetObject("toolAdd.Image");
            toolAdd.ImageTransparentColor = Color.Magenta;
            toolAdd.Name = "toolAdd";
            toolAdd.Size = new Size(44, 40);
            toolAdd.Text = "新增";
            toolAdd.TextDirection = ToolStripTextDirection.Horizontal;
            toolAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            toolAdd.ToolTipText = "新增";
            toolAdd.Click += new EventHandler(toolAdd_Click);
            // toolCopy
            toolCopy.AutoSize = false;
            toolCopy.Image = (Image)resources.GetObject("toolCopy.Image");
            toolCopy.ImageTransparentColor = Color.Magenta;
            toolCopy.Name = "toolCopy";
            toolCopy.Size = new Size(44, 40);
            toolCopy.Text = "复制";
            toolCopy.TextDirection = ToolStripTextDirection.Horizontal;
            toolCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            toolCopy.ToolTipText = "复制";
            toolCopy.Click += new EventHandler(toolCopy_Click);
            // toolSave
            toolSave.AutoSize = false;
            toolSave.Image = (Image)resources.GetObject("toolSave.Image");
            toolSave.ImageTransparentColor = Color.Magenta;
            toolSave.Name = "toolSave";
            toolSave.Size = new Size(44, 40);
            toolSave.Text = "保存";
            toolSave.TextDirection = ToolStripTextDirection.Horizontal;
            toolSave.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSave.ToolTipText = "保存";
            toolSave.Click += new EventHandler(toolSave_Click);
            // toolEdit
            toolEdit.AutoSize = false;
            toolEdit.Image = (Image)resources.GetObject("toolEdit.Image");
            toolEdit.ImageTransparentColor = Color.Magenta;
            toolEdit.Name = "toolEdit";
            toolEdit.Size = new Size(44, 40);
            toolEdit.Text = "保存";
            toolEdit.TextDirection = ToolStripTextDirection.Horizontal;
            toolEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            toolEdit.ToolTipText = "修改";
            toolEdit.Click += new EventHandler(toolEdit_Click);
            // toolSql
            toolSql.Name = "toolSql";
            toolSql.Size = new Size(6, 43);
            // toolPrintView
            toolPrintView.AutoSize = false;
            toolPrintView.Image = (Image)resources.GetObject("toolPrintView.Image");
            toolPrintView.ImageTransparentColor = Color.Magenta;
            toolPrintView.Name = "toolPrintView";
            toolPrintView.Size = new Size(44, 40);
            toolPrintView.Text = "预览";
            toolPrintView.TextDirection = ToolStripTextDirection.Horizontal;
            toolPrintView.TextImageRelation = TextImageRelation.ImageAboveText;
            toolPrintView.ToolTipText = "预览";
            toolPrintView.Visible = false;
            toolPrintView.Click += new EventHandler(toolPrintView_Click);
            // toolPrint
            toolPrint.AutoSize = false;
            toolPrint.Image = (Image)resources.GetObject("toolPrint.Image");
            toolPrint.ImageTransparentColor = Color.Magenta;
            toolPrint.Name = "toolPrint";
            toolPrint.Size = new Size(44, 40);
            toolPrint.Text = "打印";
            toolPrint.TextDirection = ToolStripTextDirection.Horizontal;
            toolPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            toolPrint.ToolTipText = "打印";
            toolPrint.Visible = false;
            toolPrint.Click += new EventHandler(toolPrint_Click);
            // toolPrintI
            toolPrintI.Name = "toolPrintI";
            toolPrintI.Size = new Size(6, 43);
            toolPrintI.Visible = false;
            // toolCheck
            toolCheck.AutoSize = false;
            toolCheck.Image = (Image)resources.GetObject("toolCheck.Image");
            toolCheck.ImageTransparentColor = Color.Magenta;
            toolCheck.Name = "toolCheck";
            toolCheck.Size = new Size(44, 40);
            toolCheck.Text = "审核";
            toolCheck.TextDirection = ToolStripTextDirection.Horizontal;
            toolCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            toolCheck.ToolTipText = "审核";
            toolCheck.Visible = false;
            toolCheck.Click += new EventHandler(toolCheck_Click);
            // toolUnCheck
            toolUnCheck.AutoSize = false;
            toolUnCheck.Image = (Image)resources.GetObject("toolUnCheck.Image");
            toolUnCheck.ImageTransparentColor = Color.Magenta;
            toolUnCheck.Name = "toolUnCheck";
            toolUnCheck.Size = new Size(44, 40);
            toolUnCheck.Text = "反审";
            toolUnCheck.TextDirection = ToolStripTextDirection.Horizontal;
            toolUnCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            toolUnCheck.ToolTipText = "反审";
            toolUnCheck.Visible = false;
            toolUnCheck.Click += new EventHandler(toolUnCheck_Click);
            // toolCheckI
            toolCheckI.Name = "toolCheckI";
            toolCheckI.Size = new Size(6, 43);
            toolCheckI.Visible = false;
            // toolFirst
            toolFirst.AutoSize = false;
            toolFirst.Image = (Image)resources.GetObject("toolFirst.Image");
            toolFirst.ImageTransparentColor = Color.Magenta;
            toolFirst.Name = "toolFirst";
            toolFirst.Size = new Size(44, 40);
            toolFirst.Text = "首单";
            toolFirst.TextDirection = ToolStripTextDirection.Horizontal;
            toolFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            toolFirst.ToolTipText = "首单";
            toolFirst.Click += new EventHandler(toolFirst_Click);
            // toolPreview
            toolPreview.AutoSize = false;
            toolPreview.Image = (Image)resources.GetObject("toolPreview.Image");
            toolPreview.ImageTransparentColor = Color.Magenta;
            toolPreview.Name = "toolPreview";
            toolPreview.Size = new Size(44, 40);
            toolPreview.Text = "前单";
            toolPreview.TextDirection = ToolStripTextDirection.Horizontal;
            toolPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            toolPreview.ToolTipText = "前单";
            toolPreview.Click += new EventHandler(toolPreview_Click);
            // toolNext
            toolNext.AutoSize = false;
            toolNext.Image = (Image)resources.GetObject("toolNext.Image");
            toolNext.ImageTransparentColor = Color.Magenta;
            toolNext.Name = "toolNext";
            toolNext.Size = new Size(44, 40);
            toolNext.Text = "后单";
            toolNext.TextDirection = ToolStripTextDirection.Horizontal;
            toolNext.TextImageRelation = TextImageRelation.ImageAboveText;
            toolNext.ToolTipText = "后单";
            toolNext.Click += new EventHandler(toolNext_Click);
            // toolEnd
            toolEnd.AutoSize = false;
            toolEnd.Image = (Image)resources.GetObject("toolEnd.Image");
            toolEnd.ImageTransparentColor = Color.Magenta;
            toolEnd.Name = "toolEnd";
            toolEnd.Size = new Size(44, 40);
            toolEnd.Text = "尾单";
            toolEnd.TextDirection = ToolStripTextDirection.Horizontal;
            toolEnd.TextImageRelation = TextImageRelation.ImageAboveText;
            toolEnd.ToolTipText = "尾单";
            toolEnd.Click += new EventHandler(toolEnd_Click);
            // toolABCDI
            toolABCDI.Name = "toolABCDI";
            toolABCDI.Size = new Size(6, 43);
            // toolSet
            toolSet.AutoSize = false;
            toolSet.DropDownButtonWidth = 27;
            toolSet.DropDownItems.AddRange(new ToolStripItem[] { toolsetprint });
            toolSet.Image = (Image)resources.GetObject("toolSet.Image");
            toolSet.ImageTransparentColor = Color.Magenta;
            toolSet.Name = "toolSet";
            toolSet.Size = new Size(70, 40);
            toolSet.Text = "设置";
            toolSet.TextImageRelation = TextImageRelation.ImageAboveText;
            // toolsetprint
            toolsetprint.Name = "toolsetprint";
            toolsetprint.Size = new Size(166, 22);
            toolsetprint.Text = "打印模版管理";
            toolsetprint.Click += new EventHandler(toolsetprint_Click);
            // toolSetI
            toolSetI.Name = "toolSetI";
            toolSetI.Size = new Size(6, 43);
            // toolexit
            toolexit.AutoSize = false;
            toolexit.Image = (Image)resources.GetObject("toolexit.Image");
            toolexit.ImageTransparentColor = Color.Magenta;
            toolexit.Name = "toolexit";
            toolexit.Size = new Size(44, 40);
            toolexit.Text = "关闭";
            toolexit.TextDirection = ToolStripTextDirection.Horizontal;
            toolexit.TextImageRelation = TextImageRelation.ImageAboveText;
            toolexit.ToolTipText = "关闭";
            toolexit.Click += new EventHandler(toolexit_Click);
            // toolMain
            toolMain.BackColor = Color.White;
            toolMain.Font = new Font("Tahoma", 11f);
            toolMain.Items.AddRange(new ToolStripItem[] {
                toolAdd, toolCopy, toolSave, toolEdit, toolSql, toolPrintView, toolPrint, toolPrintI,
                toolCheck, toolUnCheck, toolCheckI, toolFirst, toolPreview, toolNext, toolEnd,
                toolABCDI, toolSet, toolSetI, toolexit });
            toolMain.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolMain.Location = new Point(3, 3);
            toolMain.Name = "toolMain";
            toolMain.RenderMode = ToolStripRenderMode.System;
            toolMain.RightToLeft = RightToLeft.No;
            toolMain.Size = new Size(471, 43);
            toolMain.TabIndex = 4;
            toolMain.Text = "toolMain";
            // pnltop
            pnltop.Controls.Add(lbltitle);
            pnltop.Controls.Add(lbl1);
            pnltop.Controls.Add(lbl2);
            pnltop.Controls.Add(picsh);
            pnltop.Dock = DockStyle.Top;
            pnltop.Location = new Point(3, 46);
            pnltop.Name = "pnltop";
            pnltop.Padding = new Padding(3);
            pnltop.Size = new Size(471, 46);
            pnltop.TabIndex = 0;
            // lbltitle
            lbltitle.AutoSize = true;
            lbltitle.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            lbltitle.Location = new Point(260, 13);
            lbltitle.Name = "lbltitle";
            lbltitle.Size = new Size(129, 19);
            lbltitle.TabIndex = 19;
            lbltitle.Text = "标准集成表单";
            // lbl1
            lbl1.BackColor = Color.FromArgb(128, 128, 255);
            lbl1.BorderStyle = BorderStyle.FixedSingle;
            lbl1.Location = new Point(224, 33);
            lbl1.Name = "lbl1";
            lbl1.Size = new Size(3, 1);
            lbl1.TabIndex = 18;
            // lbl2
            lbl2.BackColor = Color.FromArgb(128, 128, 255);
            lbl2.BorderStyle = BorderStyle.FixedSingle;
            lbl2.Location = new Point(224, 37);
            lbl2.Name = "lbl2";
            lbl2.Size = new Size(3, 1);
            lbl2.TabIndex = 17;
            // picsh
            picsh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picsh.Image = (Image)resources.GetObject("picsh.Image");
            picsh.Location = new Point(405, 6);
            picsh.Name = "picsh";
            picsh.Size = new Size(60, 20);
            picsh.SizeMode = PictureBoxSizeMode.AutoSize;
            picsh.TabIndex = 44;
            picsh.TabStop = false;
            picsh.Visible = false;
            // pnlbottom
            pnlbottom.Controls.Add(lblshr);
            pnlbottom.Controls.Add(fshr);
            pnlbottom.Controls.Add(lblzdr);
            pnlbottom.Controls.Add(lblshrq);
            pnlbottom.Controls.Add(fzdr);
            pnlbottom.Controls.Add(fshrq);
            pnlbottom.Controls.Add(lblzdrq);
            pnlbottom.Controls.Add(fzdrq);
            pnlbottom.Controls.Add(labelControl19);
            pnlbottom.Controls.Add(fbz);
            pnlbottom.Dock = DockStyle.Bottom;
            pnlbottom.Location = new Point(3, 465);
            pnlbottom.Name = "pnlbottom";
            pnlbottom.Size = new Size(471, 71);
            pnlbottom.TabIndex = 2;
            // lblshr
            lblshr.Appearance.Font = new Font("Tahoma", 11f);
            lblshr.LineVisible = true;
            lblshr.Location = new Point(465, 41);
            lblshr.Name = "lblshr";
            lblshr.Size = new Size(45, 18);
            lblshr.TabIndex = 397;
            lblshr.Text = "审核人";
            // fshr
            fshr.EditValue = "";
            fshr.Location = new Point(516, 38);
            fshr.Name = "fshr";
            fshr.Properties.AccessibleDescription = "";
            fshr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fshr.Properties.Appearance.Options.UseFont = true;
            fshr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fshr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fshr.Properties.NullText = "";
            fshr.Properties.ReadOnly = true;
            fshr.Properties.View = gridView8;
            fshr.Size = new Size(120, 24);
            fshr.TabIndex = 396;
            fshr.TabStop = false;
            // gridView8
            gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView8.Name = "gridView8";
            gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView8.OptionsView.ShowGroupPanel = false;
            // lblzdr
            lblzdr.Appearance.Font = new Font("Tahoma", 11f);
            lblzdr.LineVisible = true;
            lblzdr.Location = new Point(19, 41);
            lblzdr.Name = "lblzdr";
            lblzdr.Size = new Size(45, 18);
            lblzdr.TabIndex = 395;
            lblzdr.Text = "制单人";
            // lblshrq
            lblshrq.Appearance.Font = new Font("Tahoma", 11f);
            lblshrq.LineVisible = true;
            lblshrq.Location = new Point(642, 41);
            lblshrq.Name = "lblshrq";
            lblshrq.Size = new Size(60, 18);
            lblshrq.TabIndex = 385;
            lblshrq.Text = "审核日期";
            // fzdr
            fzdr.EditValue = "";
            fzdr.Location = new Point(70, 38);
            fzdr.Name = "fzdr";
            fzdr.Properties.AccessibleDescription = "";
            fzdr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fzdr.Properties.Appearance.Options.UseFont = true;
            fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fzdr.Properties.NullText = "";
            fzdr.Properties.ReadOnly = true;
            fzdr.Properties.View = gridView7;
            fzdr.Size = new Size(120, 24);
            fzdr.TabIndex = 394;
            fzdr.TabStop = false;
            // gridView7
            gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView7.Name = "gridView7";
            gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView7.OptionsView.ShowGroupPanel = false;
            // fshrq
            fshrq.EditValue = "1990-01-01";
            fshrq.Enabled = false;
            fshrq.Location = new Point(708, 38);
            fshrq.Name = "fshrq";
            fshrq.Properties.AccessibleDescription = "";
            fshrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fshrq.Properties.Appearance.Options.UseFont = true;
            fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fshrq.Properties.Mask.EditMask = "G";
            fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            fshrq.Properties.ReadOnly = true;
            fshrq.Size = new Size(183, 24);
            fshrq.TabIndex = 384;
            fshrq.TabStop = false;
            // lblzdrq
            lblzdrq.Appearance.Font = new Font("Tahoma", 11f);
            lblzdrq.LineVisible = true;
            lblzdrq.Location = new Point(198, 41);
            lblzdrq.Name = "lblzdrq";
            lblzdrq.Size = new Size(60, 18);
            lblzdrq.TabIndex = 383;
            lblzdrq.Text = "制单日期";
            // fzdrq
            fzdrq.EditValue = "1990-01-01";
            fzdrq.Enabled = false;
            fzdrq.Location = new Point(264, 38);
            fzdrq.Name = "fzdrq";
            fzdrq.Properties.AccessibleDescription = "";
            fzdrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fzdrq.Properties.Appearance.Options.UseFont = true;
            fzdrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fzdrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            fzdrq.Properties.ReadOnly = true;
            fzdrq.Size = new Size(183, 24);
            fzdrq.TabIndex = 382;
            fzdrq.TabStop = false;
            // labelControl19
            labelControl19.Appearance.Font = new Font("Tahoma", 11f);
            labelControl19.LineVisible = true;
            labelControl19.Location = new Point(34, 11);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(30, 18);
            labelControl19.TabIndex = 381;
            labelControl19.Text = "备注";
            // fbz
            fbz.EditValue = "";
            fbz.EnterMoveNextControl = true;
            fbz.Location = new Point(70, 8);
            fbz.Name = "fbz";
            fbz.Properties.AccessibleDescription = "";
            fbz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fbz.Properties.Appearance.Options.UseFont = true;
            fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fbz.Size = new Size(377, 24);
            fbz.TabIndex = 0;
            // labelControl9
            labelControl9.Appearance.Font = new Font("Tahoma", 11f);
            labelControl9.LineVisible = true;
            labelControl9.Location = new Point(37, 120);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(30, 18);
            labelControl9.TabIndex = 411;
            labelControl9.Text = "名称";
            // fname
            fname.EditValue = "";
            fname.EnterMoveNextControl = true;
            fname.Location = new Point(73, 117);
            fname.Name = "fname";
            fname.Properties.AccessibleDescription = "";
            fname.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fname.Properties.Appearance.Options.UseFont = true;
            fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fname.Size = new Size(377, 24);
            fname.TabIndex = 410;
            fname.Tag = "1,名称";
            fname.EditValueChanged += new EventHandler(fname_EditValueChanged);
            // labelControl1
            labelControl1.Appearance.Font = new Font("Tahoma", 11f);
            labelControl1.LineVisible = true;
            labelControl1.Location = new Point(37, 180);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(30, 18);
            labelControl1.TabIndex = 413;
            labelControl1.Text = "fstr1";
            // fstr1
            fstr1.EditValue = "";
            fstr1.EnterMoveNextControl = true;
            fstr1.Location = new Point(73, 177);
            fstr1.Name = "fstr1";
            fstr1.Properties.AccessibleDescription = "";
            fstr1.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fstr1.Properties.Appearance.Options.UseFont = true;
            fstr1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fstr1.Size = new Size(377, 24);
            fstr1.TabIndex = 412;
            fstr1.Tag = "";
            // labelControl2
            labelControl2.Appearance.Font = new Font("Tahoma", 11f);
            labelControl2.LineVisible = true;
            labelControl2.Location = new Point(37, 210);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(30, 18);
            labelControl2.TabIndex = 415;
            labelControl2.Text = "fstr2";
            // fstr2
            fstr2.EditValue = "";
            fstr2.EnterMoveNextControl = true;
            fstr2.Location = new Point(73, 207);
            fstr2.Name = "fstr2";
            fstr2.Properties.AccessibleDescription = "";
            fstr2.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fstr2.Properties.Appearance.Options.UseFont = true;
            fstr2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fstr2.Size = new Size(377, 24);
            fstr2.TabIndex = 414;
            fstr2.Tag = "";
            // labelControl3
            labelControl3.Appearance.Font = new Font("Tahoma", 11f);
            labelControl3.LineVisible = true;
            labelControl3.Location = new Point(37, 240);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(30, 18);
            labelControl3.TabIndex = 417;
            labelControl3.Text = "fstr3";
            // fstr3
            fstr3.EditValue = "";
            fstr3.EnterMoveNextControl = true;
            fstr3.Location = new Point(73, 237);
            fstr3.Name = "fstr3";
            fstr3.Properties.AccessibleDescription = "";
            fstr3.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fstr3.Properties.Appearance.Options.UseFont = true;
            fstr3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fstr3.Size = new Size(377, 24);
            fstr3.TabIndex = 416;
            fstr3.Tag = "";
            // labelControl4
            labelControl4.Appearance.Font = new Font("Tahoma", 11f);
            labelControl4.LineVisible = true;
            labelControl4.Location = new Point(31, 270);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(36, 18);
            labelControl4.TabIndex = 419;
            labelControl4.Text = "fdec1";
            // fdec1
            fdec1.EditValue = "0";
            fdec1.EnterMoveNextControl = true;
            fdec1.Location = new Point(73, 267);
            fdec1.Name = "fdec1";
            fdec1.Properties.AccessibleDescription = "";
            fdec1.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fdec1.Properties.Appearance.Options.UseFont = true;
            fdec1.Properties.Appearance.Options.UseTextOptions = true;
            fdec1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fdec1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fdec1.Properties.Mask.EditMask = "n4";
            fdec1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fdec1.Size = new Size(377, 24);
            fdec1.TabIndex = 418;
            fdec1.Tag = "";
            // labelControl5
            labelControl5.Appearance.Font = new Font("Tahoma", 11f);
            labelControl5.LineVisible = true;
            labelControl5.Location = new Point(31, 300);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(36, 18);
            labelControl5.TabIndex = 421;
            labelControl5.Text = "fdec2";
            // fdec2
            fdec2.EditValue = "0";
            fdec2.EnterMoveNextControl = true;
            fdec2.Location = new Point(73, 297);
            fdec2.Name = "fdec2";
            fdec2.Properties.AccessibleDescription = "";
            fdec2.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fdec2.Properties.Appearance.Options.UseFont = true;
            fdec2.Properties.Appearance.Options.UseTextOptions = true;
            fdec2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fdec2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fdec2.Properties.Mask.EditMask = "n4";
            fdec2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fdec2.Size = new Size(377, 24);
            fdec2.TabIndex = 420;
            fdec2.Tag = "";
            // labelControl6
            labelControl6.Appearance.Font = new Font("Tahoma", 11f);
            labelControl6.LineVisible = true;
            labelControl6.Location = new Point(31, 330);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(36, 18);
            labelControl6.TabIndex = 423;
            labelControl6.Text = "fdec3";
            // fdec3
            fdec3.EditValue = "0";
            fdec3.EnterMoveNextControl = true;
            fdec3.Location = new Point(73, 327);
            fdec3.Name = "fdec3";
            fdec3.Properties.AccessibleDescription = "";
            fdec3.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fdec3.Properties.Appearance.Options.UseFont = true;
            fdec3.Properties.Appearance.Options.UseTextOptions = true;
            fdec3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fdec3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fdec3.Properties.Mask.EditMask = "n4";
            fdec3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fdec3.Size = new Size(377, 24);
            fdec3.TabIndex = 422;
            fdec3.Tag = "";
            // labelControl7
            labelControl7.Appearance.Font = new Font("Tahoma", 11f);
            labelControl7.LineVisible = true;
            labelControl7.Location = new Point(37, 360);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(28, 18);
            labelControl7.TabIndex = 425;
            labelControl7.Text = "fint1";
            // fint1
            fint1.EditValue = "0";
            fint1.EnterMoveNextControl = true;
            fint1.Location = new Point(73, 357);
            fint1.Name = "fint1";
            fint1.Properties.AccessibleDescription = "";
            fint1.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fint1.Properties.Appearance.Options.UseFont = true;
            fint1.Properties.Appearance.Options.UseTextOptions = true;
            fint1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fint1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fint1.Properties.Mask.EditMask = "n0";
            fint1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fint1.Size = new Size(377, 24);
            fint1.TabIndex = 424;
            fint1.Tag = "";
            // labelControl8
            labelControl8.Appearance.Font = new Font("Tahoma", 11f);
            labelControl8.LineVisible = true;
            labelControl8.Location = new Point(37, 390);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(28, 18);
            labelControl8.TabIndex = 427;
            labelControl8.Text = "fint2";
            // fint2
            fint2.EditValue = "0";
            fint2.EnterMoveNextControl = true;
            fint2.Location = new Point(73, 387);
            fint2.Name = "fint2";
            fint2.Properties.AccessibleDescription = "";
            fint2.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fint2.Properties.Appearance.Options.UseFont = true;
            fint2.Properties.Appearance.Options.UseTextOptions = true;
            fint2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fint2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fint2.Properties.Mask.EditMask = "n0";
            fint2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fint2.Size = new Size(377, 24);
            fint2.TabIndex = 426;
            fint2.Tag = "";
            // labelControl10
            labelControl10.Appearance.Font = new Font("Tahoma", 11f);
            labelControl10.LineVisible = true;
            labelControl10.Location = new Point(37, 420);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(28, 18);
            labelControl10.TabIndex = 429;
            labelControl10.Text = "fint3";
            // fint3
            fint3.EditValue = "0";
            fint3.EnterMoveNextControl = true;
            fint3.Location = new Point(73, 417);
            fint3.Name = "fint3";
            fint3.Properties.AccessibleDescription = "";
            fint3.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fint3.Properties.Appearance.Options.UseFont = true;
            fint3.Properties.Appearance.Options.UseTextOptions = true;
            fint3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            fint3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fint3.Properties.Mask.EditMask = "n0";
            fint3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            fint3.Size = new Size(377, 24);
            fint3.TabIndex = 428;
            fint3.Tag = "";
            // labelControl11
            labelControl11.Appearance.Font = new Font("Tahoma", 11f);
            labelControl11.LineVisible = true;
            labelControl11.Location = new Point(22, 150);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(45, 18);
            labelControl11.TabIndex = 431;
            labelControl11.Text = "助记码";
            // fzjm
            fzjm.EditValue = "";
            fzjm.EnterMoveNextControl = true;
            fzjm.Location = new Point(73, 147);
            fzjm.Name = "fzjm";
            fzjm.Properties.AccessibleDescription = "";
            fzjm.Properties.Appearance.Font = new Font("Tahoma", 11f);
            fzjm.Properties.Appearance.Options.UseFont = true;
            fzjm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fzjm.Size = new Size(377, 24);
            fzjm.TabIndex = 430;
            fzjm.Tag = "";
            // b_setBillNo
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(477, 539);
            Controls.Add(labelControl11);
            Controls.Add(fzjm);
            Controls.Add(labelControl10);
            Controls.Add(fint3);
            Controls.Add(labelControl8);
            Controls.Add(fint2);
            Controls.Add(labelControl7);
            Controls.Add(fint1);
            Controls.Add(labelControl6);
            Controls.Add(fdec3);
            Controls.Add(labelControl5);
            Controls.Add(fdec2);
            Controls.Add(labelControl4);
            Controls.Add(fdec1);
            Controls.Add(labelControl3);
            Controls.Add(fstr3);
            Controls.Add(labelControl2);
            Controls.Add(fstr2);
            Controls.Add(labelControl1);
            Controls.Add(fstr1);
            Controls.Add(labelControl9);
            Controls.Add(fname);
            Controls.Add(pnlbottom);
            Controls.Add(pnltop);
            Controls.Add(toolMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "b_setBillNo";
            Padding = new Padding(3);
            Load += new EventHandler(b_Load);
            toolMain.ResumeLayout(false);
            toolMain.PerformLayout();
            pnltop.ResumeLayout(false);
            pnltop.PerformLayout();
            ((ISupportInitialize)picsh).EndInit();
            pnlbottom.ResumeLayout(false);
            pnlbottom.PerformLayout();
            ((ISupportInitialize)fshr.Properties).EndInit();
            ((ISupportInitialize)gridView8).EndInit();
            ((ISupportInitialize)fzdr.Properties).EndInit();
            ((ISupportInitialize)gridView7).EndInit();
            ((ISupportInitialize)fshrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)fshrq.Properties).EndInit();
            ((ISupportInitialize)fzdrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)fzdrq.Properties).EndInit();
            ((ISupportInitialize)fbz.Properties).EndInit();
            ((ISupportInitialize)fname.Properties).EndInit();
            ((ISupportInitialize)fstr1.Properties).EndInit();
            ((ISupportInitialize)fstr2.Properties).EndInit();
            ((ISupportInitialize)fstr3.Properties).EndInit();
            ((ISupportInitialize)fdec1.Properties).EndInit();
            ((ISupportInitialize)fdec2.Properties).EndInit();
            ((ISupportInitialize)fdec3.Properties).EndInit();
            ((ISupportInitialize)fint1.Properties).EndInit();
            ((ISupportInitialize)fint2.Properties).EndInit();
            ((ISupportInitialize)fint3.Properties).EndInit();
            ((ISupportInitialize)fzjm.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
