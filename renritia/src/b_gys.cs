/*
 * Edits single rows of the table named by b.ftbl whose fzllx is 供应商. It loads one row into
 * DevExpress editors, inserts or updates it with SQL text built from their values, sets or clears
 * fshr and fshrq to check or uncheck it, and steps through a list of row ids. The constructor
 * binds the lookups, then either starts a blank record (b.fid is 0) or loads b.fid. The handlers
 * share b, dt, fids and fid_index: get_fids fills fids, loadbill reads b.fid and finds its
 * position, and the navigation buttons move fid_index and call loadbill. Check, uncheck, edit and
 * print first call getRight and do nothing when it returns 0.
 */
namespace renritia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using bill = md.all.bill;
    using sql = md.all.sql;
    using sys = md.all.sys;

    public class b_gys : Form
    {
        private IContainer components = null;
        private TextEdit fallname;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl19;
        private LabelControl labelControl9;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private PictureBox picsh;
        private Panel pnlbottom;
        private Panel pnltop;
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
        public LabelControl lblshr;
        public LabelControl lblzdr;
        public LabelControl lblshrq;
        public LabelControl lblzdrq;
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DateEdit fshrq;
        public DateEdit fzdrq;
        public ToolStripButton toolAdd;
        public ToolStripSeparator toolABCDI;
        public ToolStripButton toolCheck;
        public ToolStripSeparator toolCheckI;
        public ToolStripButton toolCopy;
        public ToolStripButton toolEdit;
        public ToolStripButton toolEnd;
        public ToolStripButton toolexit;
        public ToolStripButton toolFirst;
        private ToolStrip toolMain;
        public ToolStripButton toolNext;
        public ToolStripSeparator toolPrintI;
        public ToolStripButton toolPrintView;
        public ToolStripButton toolPrint;
        public ToolStripButton toolPreview;
        public ToolStripButton toolSave;
        public ToolStripSplitButton toolSet;
        public ToolStripSeparator toolSetI;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolUnCheck;
        /// <summary>
        /// Position of the shown record within fids. get_fids sets it to fids.Count, one past the
        /// last entry, so the first "previous" step lands on the last id.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// Raw fid column values from the last get_fids query, passed to getFids to build fids.
        /// </summary>
        private int[] hassamefids;
        /// <summary>
        /// SQL text of the most recent insert, update, check or uncheck, rebuilt by each handler
        /// before it runs.
        /// </summary>
        private string action = "";
        public bill b;
        /// <summary>
        /// Shared result table, overwritten by bcq, get_fids and loadbill, so its contents only
        /// reflect the latest query.
        /// </summary>
        private DataTable dt;
        private TextEdit fadd;
        private TextEdit fbz;
        private TextEdit fchuanzhen;
        /// <summary>
        /// Ids the navigation buttons walk through. It is null until get_fids finds rows, and the
        /// navigation handlers do nothing while it is null.
        /// </summary>
        public int[] fids;
        private TextEdit flxdh;
        private TextEdit flxr;
        private TextEdit fmail;
        private TextEdit fname;
        private TextEdit fzjm;
        private DevExpress.XtraEditors.TreeListLookUpEdit fsjz;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        public ToolStripMenuItem toolsetprint;
        /// <summary>
        /// Passed to getRightID for every rights lookup in this form.
        /// </summary>
        private string qxtitle = "辅助资料";
        /// <summary>
        /// Value written to and filtered on the fzllx column, so this form only sees and creates
        /// rows of this kind.
        /// </summary>
        private string zllx = "供应商";
        private GridView gridView8;
        private GridView gridView7;

        /// <summary>
        /// The lookups are bound before loadbill or toolAdd_Click run, so the EditValue those
        /// methods assign to fsjz, fzdr and fshr can be matched against bound data. b.billform is
        /// set before addbillset, which receives this form as well.
        /// </summary>
        public b_gys(bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            md.all.dev.bandTreeListLookUpEdit("供应商组", this.fsjz);
            md.all.dev.bandSearchLookUpEdit("用户", this.fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", this.fshr);
            base.Text = this.b.ftitle;
            this.lbltitle.Text = this.b.ftitle;
            this.b.billform = this;
            if (this.b.fid == 0)
            {
                this.toolAdd_Click(null, null);
            }
            else
            {
                this.loadbill();
            }
            this.b.addbillset(this, true, false, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void b_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote so the text can sit inside
        /// a quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlvalue(object value)
        {
            return (value == null) ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns false and shows an alert when another row of this kind already has the name in
        /// fname. A nonzero _vid excludes that row, so an edit of record 12 named A adds "and fid
        /// &lt;&gt;12" and does not collide with itself; a save passes 0 and checks every row.
        /// </summary>
        private bool bcq(int _vid)
        {
            bool flag = true;
            string action = "";
            action = "select fid from " + this.b.ftbl + " where (fname='" + sqlvalue(this.fname.EditValue) + "') and fzllx='供应商'";
            if (_vid != 0)
            {
                action = action + " and fid <>" + _vid;
            }
            this.dt = sql.getProcDt(action);
            if (this.dt.Rows.Count > 0)
            {
                md.all.alert("已存在相同的名称！", 3);
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Fires on each edit of fname, so fzjm is recomputed from the trimmed name and any
        /// hand-typed fzjm is replaced.
        /// </summary>
        private void fname_EditValueChanged(object sender, EventArgs e)
        {
            this.fzjm.Text = md.all.getSpells(this.fname.Text.Trim());
        }

        /// <summary>
        /// Builds the navigation list according to the Query right: 0 gives an empty array, 1
        /// limits rows to those whose fzdr is the current user within group b.fsjz, and 2 takes
        /// every row of the group, ordered by fid. When the query returns no rows, fids keeps its
        /// earlier value. fid_index then equals the count (for 3 ids it is 3), so Next and End are
        /// disabled and Previous steps back to index 2.
        /// </summary>
        private void get_fids()
        {
            int i;
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Query, 0, false) == 0)
            {
                this.fids = new int[0];
                this.dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Query, 0, false) == 1)
            {
                this.dt = sql.getProcDt("select fid from " + this.b.ftbl + " where fzdr=" + md.all.sys.userid + " and fsjz=" + this.b.fsjz + " and fzllx='" + this.zllx + "' and fdetails=1 order by fid asc ");
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Query, 0, false) == 2)
            {
                this.dt = sql.getProcDt("select fid from " + this.b.ftbl + " where fsjz=" + this.b.fsjz + " and fzllx='" + this.zllx + "' and fdetails=1 order by fid asc");
            }
            if ((this.dt != null) && (this.dt.Rows.Count != 0))
            {
                this.hassamefids = new int[this.dt.Rows.Count];
                for (i = 0; i < this.dt.Rows.Count; i++)
                {
                    this.hassamefids[i] = Convert.ToInt32(this.dt.Rows[i][0]);
                }
                this.fids = md.all.getFids(this.hassamefids);
            }
            if (this.fids == null)
            {
                this.fid_index = 0;
            }
            else
            {
                this.fid_index = this.fids.Count<int>();
            }
            this.toolNext.Enabled = false;
            this.toolEnd.Enabled = false;
        }

        /// <summary>
        /// Reads the single row with fid = b.fid into the editors. It assumes that row exists,
        /// because Rows[0] is read without a check. b.showdataing is 1 only while the group and
        /// contact fields are assigned.
        /// </summary>
        public void loadbill()
        {
            bill.clearbill(this);
            bill.seteditreadonly(this, false);
            this.dt = sql.getProcDt("select * from " + this.b.ftbl + " where fid=" + this.b.fid);
            this.fname.Text = this.dt.Rows[0]["fname"].ToString();
            this.fbz.Text = this.dt.Rows[0]["fbz"].ToString();
            this.fzjm.Text = this.dt.Rows[0]["fzjm"].ToString();
            this.fzdr.EditValue = this.dt.Rows[0]["fzdr"];
            this.fzdrq.Text = this.dt.Rows[0]["fzdrq"].ToString();
            this.fshr.EditValue = this.dt.Rows[0]["fshr"];
            this.fshrq.Text = this.dt.Rows[0]["fshrq"].ToString();
            this.fsjz.EditValue = this.dt.Rows[0]["fsjz"];
            this.b.showdataing = 1;
            this.fallname.Text = this.dt.Rows[0]["fallname"].ToString();
            this.fsjz.EditValue = this.dt.Rows[0]["fsjz"];
            this.fmail.EditValue = this.dt.Rows[0]["fmail"];
            this.flxr.EditValue = this.dt.Rows[0]["flxr"];
            this.flxdh.EditValue = this.dt.Rows[0]["flxdh"];
            this.fadd.EditValue = this.dt.Rows[0]["fadd"];
            this.fchuanzhen.EditValue = this.dt.Rows[0]["fchuanzhen"];
            this.b.showdataing = 0;
            // A non-empty fshr marks the row as checked, so the form turns read-only and shows
            // picsh. Otherwise an Edit right of 0 for this fzdr drops the toolbar to view-only
            // mode.
            if (this.fshr.Text != "")
            {
                this.b.settoolenable("审核");
                this.picsh.Visible = true;
                bill.seteditreadonly(this, true);
            }
            else
            {
                this.b.settoolenable("修改");
                this.picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Edit, Convert.ToInt32(this.fzdr.EditValue), false) == 0)
                {
                    this.b.settoolenable("查看");
                    bill.seteditreadonly(this, true);
                }
            }
            // Re-syncs fid_index after any load, including one started from outside the navigation
            // buttons.
            if (this.fids != null)
            {
                this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            }
        }

        /// <summary>
        /// Only the Plus button of fsjz, and only while fsjz is editable, opens the group dialog.
        /// After the modal dialog closes, the group lookup is bound again so groups added in the
        /// dialog appear.
        /// </summary>
        private void base_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            dynamic edit = sender;
            if (((e.Button.Caption == "Plus") && (edit.Name == "fsjz")) && !edit.Properties.ReadOnly)
            {
                md.all.startxc();
                bill bill = new bill();
                bill.loadbill(md.all.sys.getitemid("供应商资料"));
                list_group group = new list_group(bill, this.zllx);
                md.all.endxc();
                group.ShowDialog();
                group.Dispose();
                md.all.dev.bandTreeListLookUpEdit("供应商组", this.fsjz);
            }
        }

        /// <summary>
        /// Creates and lays out the toolbar, header and footer panels and editors, and wires their
        /// events. fshr, fzdr, fshrq and fzdrq are read-only and skipped by Tab. fname and fsjz are
        /// the only editors whose Tag is non-empty. The Plus button on fsjz is handled by
        /// base_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(b_gys));
            this.toolAdd = new ToolStripButton();
            this.toolCopy = new ToolStripButton();
            this.toolSave = new ToolStripButton();
            this.toolEdit = new ToolStripButton();
            this.toolSql = new ToolStripSeparator();
            this.toolPrintView = new ToolStripButton();
            this.toolPrint = new ToolStripButton();
            this.toolPrintI = new ToolStripSeparator();
            this.toolCheck = new ToolStripButton();
            this.toolUnCheck = new ToolStripButton();
            this.toolCheckI = new ToolStripSeparator();
            this.toolFirst = new ToolStripButton();
            this.toolPreview = new ToolStripButton();
            this.toolNext = new ToolStripButton();
            this.toolEnd = new ToolStripButton();
            this.toolABCDI = new ToolStripSeparator();
            this.toolSet = new ToolStripSplitButton();
            this.toolsetprint = new ToolStripMenuItem();
            this.toolSetI = new ToolStripSeparator();
            this.toolexit = new ToolStripButton();
            this.toolMain = new ToolStrip();
            this.pnltop = new Panel();
            this.lbltitle = new Label();
            this.lbl1 = new Label();
            this.lbl2 = new Label();
            this.picsh = new PictureBox();
            this.pnlbottom = new Panel();
            this.lblshr = new LabelControl();
            this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView8 = new GridView();
            this.lblzdr = new LabelControl();
            this.lblshrq = new LabelControl();
            this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new GridView();
            this.fshrq = new DateEdit();
            this.lblzdrq = new LabelControl();
            this.fzdrq = new DateEdit();
            this.labelControl19 = new LabelControl();
            this.fbz = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.fname = new TextEdit();
            this.labelControl11 = new LabelControl();
            this.fzjm = new TextEdit();
            this.labelControl12 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.fsjz = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControl22 = new LabelControl();
            this.fallname = new TextEdit();
            this.labelControl23 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.flxr = new TextEdit();
            this.fadd = new TextEdit();
            this.flxdh = new TextEdit();
            this.fmail = new TextEdit();
            this.fchuanzhen = new TextEdit();
            this.toolMain.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((ISupportInitialize)this.picsh).BeginInit();
            this.pnlbottom.SuspendLayout();
            this.fshr.Properties.BeginInit();
            this.gridView8.BeginInit();
            this.fzdr.Properties.BeginInit();
            this.gridView7.BeginInit();
            this.fshrq.Properties.CalendarTimeProperties.BeginInit();
            this.fshrq.Properties.BeginInit();
            this.fzdrq.Properties.CalendarTimeProperties.BeginInit();
            this.fzdrq.Properties.BeginInit();
            this.fbz.Properties.BeginInit();
            this.fname.Properties.BeginInit();
            this.fzjm.Properties.BeginInit();
            this.fsjz.Properties.BeginInit();
            ((ISupportInitialize)this.treeListLookUpEdit1TreeList).BeginInit();
            this.fallname.Properties.BeginInit();
            this.flxr.Properties.BeginInit();
            this.fadd.Properties.BeginInit();
            this.flxdh.Properties.BeginInit();
            this.fmail.Properties.BeginInit();
            this.fchuanzhen.Properties.BeginInit();
            base.SuspendLayout();
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = (Image)manager.GetObject("toolAdd.Image");
            this.toolAdd.ImageTransparentColor = Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new Size(0x2c, 40);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
            this.toolCopy.AutoSize = false;
            this.toolCopy.Image = (Image)manager.GetObject("toolCopy.Image");
            this.toolCopy.ImageTransparentColor = Color.Magenta;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new Size(0x2c, 40);
            this.toolCopy.Text = "复制";
            this.toolCopy.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCopy.ToolTipText = "复制";
            this.toolCopy.Click += new EventHandler(this.toolCopy_Click);
            this.toolSave.AutoSize = false;
            this.toolSave.Image = (Image)manager.GetObject("toolSave.Image");
            this.toolSave.ImageTransparentColor = Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new Size(0x2c, 40);
            this.toolSave.Text = "保存";
            this.toolSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSave.ToolTipText = "保存";
            this.toolSave.Click += new EventHandler(this.toolSave_Click);
            this.toolEdit.AutoSize = false;
            this.toolEdit.Image = (Image)manager.GetObject("toolEdit.Image");
            this.toolEdit.ImageTransparentColor = Color.Magenta;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new Size(0x2c, 40);
            this.toolEdit.Text = "保存";
            this.toolEdit.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolEdit.ToolTipText = "修改";
            this.toolEdit.Click += new EventHandler(this.toolEdit_Click);
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new Size(6, 0x2b);
            this.toolPrintView.AutoSize = false;
            this.toolPrintView.Image = (Image)manager.GetObject("toolPrintView.Image");
            this.toolPrintView.ImageTransparentColor = Color.Magenta;
            this.toolPrintView.Name = "toolPrintView";
            this.toolPrintView.Size = new Size(0x2c, 40);
            this.toolPrintView.Text = "预览";
            this.toolPrintView.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPrintView.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPrintView.ToolTipText = "预览";
            this.toolPrintView.Visible = false;
            this.toolPrintView.Click += new EventHandler(this.toolPrintView_Click);
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = (Image)manager.GetObject("toolPrint.Image");
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(0x2c, 40);
            this.toolPrint.Text = "打印";
            this.toolPrint.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Visible = false;
            this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
            this.toolPrintI.Name = "toolPrintI";
            this.toolPrintI.Size = new Size(6, 0x2b);
            this.toolPrintI.Visible = false;
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = (Image)manager.GetObject("toolCheck.Image");
            this.toolCheck.ImageTransparentColor = Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new Size(0x2c, 40);
            this.toolCheck.Text = "审核";
            this.toolCheck.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCheck.ToolTipText = "审核";
            this.toolCheck.Visible = false;
            this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = (Image)manager.GetObject("toolUnCheck.Image");
            this.toolUnCheck.ImageTransparentColor = Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new Size(0x2c, 40);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolUnCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolUnCheck.ToolTipText = "反审";
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
            this.toolCheckI.Name = "toolCheckI";
            this.toolCheckI.Size = new Size(6, 0x2b);
            this.toolCheckI.Visible = false;
            this.toolFirst.AutoSize = false;
            this.toolFirst.Image = (Image)manager.GetObject("toolFirst.Image");
            this.toolFirst.ImageTransparentColor = Color.Magenta;
            this.toolFirst.Name = "toolFirst";
            this.toolFirst.Size = new Size(0x2c, 40);
            this.toolFirst.Text = "首单";
            this.toolFirst.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolFirst.ToolTipText = "首单";
            this.toolFirst.Click += new EventHandler(this.toolFirst_Click);
            this.toolPreview.AutoSize = false;
            this.toolPreview.Image = (Image)manager.GetObject("toolPreview.Image");
            this.toolPreview.ImageTransparentColor = Color.Magenta;
            this.toolPreview.Name = "toolPreview";
            this.toolPreview.Size = new Size(0x2c, 40);
            this.toolPreview.Text = "前单";
            this.toolPreview.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPreview.ToolTipText = "前单";
            this.toolPreview.Click += new EventHandler(this.toolPreview_Click);
            this.toolNext.AutoSize = false;
            this.toolNext.Image = (Image)manager.GetObject("toolNext.Image");
            this.toolNext.ImageTransparentColor = Color.Magenta;
            this.toolNext.Name = "toolNext";
            this.toolNext.Size = new Size(0x2c, 40);
            this.toolNext.Text = "后单";
            this.toolNext.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNext.ToolTipText = "后单";
            this.toolNext.Click += new EventHandler(this.toolNext_Click);
            this.toolEnd.AutoSize = false;
            this.toolEnd.Image = (Image)manager.GetObject("toolEnd.Image");
            this.toolEnd.ImageTransparentColor = Color.Magenta;
            this.toolEnd.Name = "toolEnd";
            this.toolEnd.Size = new Size(0x2c, 40);
            this.toolEnd.Text = "尾单";
            this.toolEnd.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolEnd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolEnd.ToolTipText = "尾单";
            this.toolEnd.Click += new EventHandler(this.toolEnd_Click);
            this.toolABCDI.Name = "toolABCDI";
            this.toolABCDI.Size = new Size(6, 0x2b);
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 0x1b;
            this.toolSet.DropDownItems.AddRange(new ToolStripItem[] { this.toolsetprint });
            this.toolSet.Image = (Image)manager.GetObject("toolSet.Image");
            this.toolSet.ImageTransparentColor = Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new Size(70, 40);
            this.toolSet.Text = "设置";
            this.toolSet.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolsetprint.Name = "toolsetprint";
            this.toolsetprint.Size = new Size(0xa6, 0x16);
            this.toolsetprint.Text = "打印模版管理";
            this.toolsetprint.Click += new EventHandler(this.toolsetprint_Click);
            this.toolSetI.Name = "toolSetI";
            this.toolSetI.Size = new Size(6, 0x2b);
            this.toolexit.AutoSize = false;
            this.toolexit.Image = (Image)manager.GetObject("toolexit.Image");
            this.toolexit.ImageTransparentColor = Color.Magenta;
            this.toolexit.Name = "toolexit";
            this.toolexit.Size = new Size(0x2c, 40);
            this.toolexit.Text = "关闭";
            this.toolexit.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolexit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolexit.ToolTipText = "关闭";
            this.toolexit.Click += new EventHandler(this.toolexit_Click);
            this.toolMain.BackColor = Color.White;
            this.toolMain.Font = new Font("Tahoma", 11f);
            this.toolMain.Items.AddRange(new ToolStripItem[] { this.toolAdd, this.toolCopy, this.toolSave, this.toolEdit, this.toolSql, this.toolPrintView, this.toolPrint, this.toolPrintI, this.toolCheck, this.toolUnCheck, this.toolCheckI, this.toolFirst, this.toolPreview, this.toolNext, this.toolEnd, this.toolABCDI, this.toolSet, this.toolSetI, this.toolexit });
            this.toolMain.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolMain.Location = new Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = ToolStripRenderMode.System;
            this.toolMain.RightToLeft = RightToLeft.No;
            this.toolMain.Size = new Size(0x34e, 0x2b);
            this.toolMain.TabIndex = 4;
            this.toolMain.Text = "toolMain";
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.lbl1);
            this.pnltop.Controls.Add(this.lbl2);
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Dock = DockStyle.Top;
            this.pnltop.Location = new Point(3, 0x2e);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new Padding(3);
            this.pnltop.Size = new Size(0x34e, 0x2e);
            this.pnltop.TabIndex = 3;
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lbltitle.Location = new Point(260, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new Size(0x81, 0x13);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.Text = "标准集成表单";
            this.lbl1.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.lbl1.BorderStyle = BorderStyle.FixedSingle;
            this.lbl1.Location = new Point(0xe0, 0x21);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(3, 1);
            this.lbl1.TabIndex = 1;
            this.lbl2.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.lbl2.BorderStyle = BorderStyle.FixedSingle;
            this.lbl2.Location = new Point(0xe0, 0x25);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(3, 1);
            this.lbl2.TabIndex = 2;
            this.picsh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picsh.Image = (Image)manager.GetObject("picsh.Image");
            this.picsh.Location = new Point(780, 6);
            this.picsh.Name = "picsh";
            this.picsh.Size = new Size(60, 0x14);
            this.picsh.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picsh.TabIndex = 0x2c;
            this.picsh.TabStop = false;
            this.picsh.Visible = false;
            this.pnlbottom.Controls.Add(this.lblshr);
            this.pnlbottom.Controls.Add(this.fshr);
            this.pnlbottom.Controls.Add(this.lblzdr);
            this.pnlbottom.Controls.Add(this.lblshrq);
            this.pnlbottom.Controls.Add(this.fzdr);
            this.pnlbottom.Controls.Add(this.fshrq);
            this.pnlbottom.Controls.Add(this.lblzdrq);
            this.pnlbottom.Controls.Add(this.fzdrq);
            this.pnlbottom.Dock = DockStyle.Bottom;
            this.pnlbottom.Location = new Point(3, 0x109);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new Size(0x34e, 36);
            this.pnlbottom.TabIndex = 2;
            this.lblshr.Appearance.Font = new Font("Tahoma", 11f);
            this.lblshr.LineVisible = true;
            this.lblshr.Location = new Point(0x1d1, 10);
            this.lblshr.Name = "lblshr";
            this.lblshr.Size = new Size(0x2d, 0x12);
            this.lblshr.TabIndex = 4;
            this.lblshr.Text = "审核人";
            this.fshr.EditValue = "";
            this.fshr.Location = new Point(0x204, 7);
            this.fshr.Name = "fshr";
            this.fshr.Properties.AccessibleDescription = "";
            this.fshr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshr.Properties.Appearance.Options.UseFont = true;
            this.fshr.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshr.Properties.NullText = "";
            this.fshr.Properties.ReadOnly = true;
            this.fshr.Properties.View = this.gridView8;
            this.fshr.Size = new Size(120, 0x18);
            this.fshr.TabIndex = 5;
            this.fshr.TabStop = false;
            this.gridView8.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.lblzdr.Appearance.Font = new Font("Tahoma", 11f);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new Point(0x1c, 10);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new Size(0x2d, 0x12);
            this.lblzdr.TabIndex = 0;
            this.lblzdr.Text = "制单人";
            this.lblshrq.Appearance.Font = new Font("Tahoma", 11f);
            this.lblshrq.LineVisible = true;
            this.lblshrq.Location = new Point(0x282, 10);
            this.lblshrq.Name = "lblshrq";
            this.lblshrq.Size = new Size(60, 0x12);
            this.lblshrq.TabIndex = 6;
            this.lblshrq.Text = "审核日期";
            this.fzdr.EditValue = "";
            this.fzdr.Location = new Point(0x4f, 7);
            this.fzdr.Name = "fzdr";
            this.fzdr.Properties.AccessibleDescription = "";
            this.fzdr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzdr.Properties.Appearance.Options.UseFont = true;
            this.fzdr.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzdr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdr.Properties.NullText = "";
            this.fzdr.Properties.ReadOnly = true;
            this.fzdr.Properties.View = this.gridView7;
            this.fzdr.Size = new Size(0xc7, 0x18);
            this.fzdr.TabIndex = 1;
            this.fzdr.TabStop = false;
            this.gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.fshrq.EditValue = "1990-01-01";
            this.fshrq.Enabled = false;
            this.fshrq.Location = new Point(0x2ac, 7);
            this.fshrq.Name = "fshrq";
            this.fshrq.Properties.AccessibleDescription = "";
            this.fshrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshrq.Properties.Appearance.Options.UseFont = true;
            this.fshrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fshrq.Properties.ReadOnly = true;
            this.fshrq.Size = new Size(0xb7, 0x18);
            this.fshrq.TabIndex = 7;
            this.fshrq.TabStop = false;
            this.lblzdrq.Appearance.Font = new Font("Tahoma", 11f);
            this.lblzdrq.LineVisible = true;
            this.lblzdrq.Location = new Point(0x123, 10);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new Size(60, 0x12);
            this.lblzdrq.TabIndex = 2;
            this.lblzdrq.Text = "制单日期";
            this.fzdrq.EditValue = "1990-01-01";
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new Point(0x165, 7);
            this.fzdrq.Name = "fzdrq";
            this.fzdrq.Properties.AccessibleDescription = "";
            this.fzdrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzdrq.Properties.Appearance.Options.UseFont = true;
            this.fzdrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzdrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzdrq.Properties.ReadOnly = true;
            this.fzdrq.Size = new Size(0xc7, 0x18);
            this.fzdrq.TabIndex = 3;
            this.fzdrq.TabStop = false;
            this.labelControl19.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new Point(0x2e, 0xe1);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(30, 0x12);
            this.labelControl19.TabIndex = 0x2a;
            this.labelControl19.Text = "备注";
            this.fbz.EditValue = "";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new Point(0x52, 0xde);
            this.fbz.Name = "fbz";
            this.fbz.Properties.AccessibleDescription = "";
            this.fbz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = BorderStyles.Office2003;
            this.fbz.Size = new Size(0x2f3, 0x18);
            this.fbz.TabIndex = 0x12;
            this.labelControl9.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new Point(0x10, 0x69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(60, 0x12);
            this.labelControl9.TabIndex = 0x17;
            this.labelControl9.Text = "单位名称";
            this.fname.EditValue = "";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new Point(0x52, 0x66);
            this.fname.Name = "fname";
            this.fname.Properties.AccessibleDescription = "";
            this.fname.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = BorderStyles.Office2003;
            this.fname.Size = new Size(0xc7, 0x18);
            this.fname.TabIndex = 3;
            this.fname.Tag = "1,单位名称";
            this.fname.EditValueChanged += new EventHandler(this.fname_EditValueChanged);
            this.labelControl11.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new Point(0x24b, 0x69);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(0x2d, 0x12);
            this.labelControl11.TabIndex = 0x25;
            this.labelControl11.Text = "助记码";
            this.fzjm.EditValue = "";
            this.fzjm.EnterMoveNextControl = true;
            this.fzjm.Location = new Point(0x26e, 0x66);
            this.fzjm.Name = "fzjm";
            this.fzjm.Properties.AccessibleDescription = "";
            this.fzjm.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzjm.Properties.Appearance.Options.UseFont = true;
            this.fzjm.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzjm.Size = new Size(0xc7, 0x18);
            this.fzjm.TabIndex = 2;
            this.fzjm.Tag = "";
            this.labelControl12.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new Point(0x25a, 0xa5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(30, 0x12);
            this.labelControl12.TabIndex = 0x24;
            this.labelControl12.Text = "邮箱";
            this.labelControl16.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl16.LineVisible = true;
            this.labelControl16.Location = new Point(0x13a, 0xa5);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(40, 0x12);
            this.labelControl16.TabIndex = 0x29;
            this.labelControl16.Text = "传  真";
            this.labelControl17.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl17.LineVisible = true;
            this.labelControl17.Location = new Point(0x126, 0x69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(60, 0x12);
            this.labelControl17.TabIndex = 0x1d;
            this.labelControl17.Text = "供应商组";
            this.fsjz.EditValue = "";
            this.fsjz.EnterMoveNextControl = true;
            this.fsjz.Location = new Point(360, 0x66);
            this.fsjz.Name = "fsjz";
            this.fsjz.Properties.AccessibleDescription = "";
            this.fsjz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fsjz.Properties.Appearance.Options.UseFont = true;
            this.fsjz.Properties.BorderStyle = BorderStyles.Office2003;
            this.fsjz.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "Plus", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), new SerializableAppearanceObject(), "", null, null, true) });
            this.fsjz.Properties.NullText = "";
            this.fsjz.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.fsjz.Size = new Size(0xc7, 0x18);
            this.fsjz.TabIndex = 1;
            this.fsjz.Tag = "1,供应商组名";
            this.fsjz.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.treeListLookUpEdit1TreeList.Location = new Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            this.labelControl22.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl22.LineVisible = true;
            this.labelControl22.Location = new Point(0x10, 0x87);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new Size(60, 0x12);
            this.labelControl22.TabIndex = 0x26;
            this.labelControl22.Text = "单位全称";
            this.fallname.EditValue = "";
            this.fallname.EnterMoveNextControl = true;
            this.fallname.Location = new Point(0x52, 0x84);
            this.fallname.Name = "fallname";
            this.fallname.Properties.AccessibleDescription = "";
            this.fallname.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fallname.Properties.Appearance.Options.UseFont = true;
            this.fallname.Properties.BorderStyle = BorderStyles.Office2003;
            this.fallname.Size = new Size(0x1dd, 0x18);
            this.fallname.TabIndex = 6;
            this.fallname.Tag = "";
            this.labelControl23.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new Point(0x10, 0xa5);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(60, 0x12);
            this.labelControl23.TabIndex = 0x20;
            this.labelControl23.Text = "联系电话";
            this.labelControl24.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl24.LineVisible = true;
            this.labelControl24.Location = new Point(0x10, 0xc3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(60, 0x12);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "单位地址";
            this.labelControl25.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl25.LineVisible = true;
            this.labelControl25.Location = new Point(0x24b, 0x87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(0x2d, 0x12);
            this.labelControl25.TabIndex = 0x27;
            this.labelControl25.Text = "联系人";
            this.flxr.EditValue = "";
            this.flxr.Location = new Point(0x26e, 0x84);
            this.flxr.Name = "flxr";
            this.flxr.Properties.AccessibleDescription = "";
            this.flxr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.flxr.Properties.Appearance.Options.UseFont = true;
            this.flxr.Properties.BorderStyle = BorderStyles.Office2003;
            this.flxr.Size = new Size(0xc7, 0x18);
            this.flxr.TabIndex = 11;
            this.flxr.Tag = "";
            this.fadd.EditValue = "";
            this.fadd.Location = new Point(0x52, 0xc0);
            this.fadd.Name = "fadd";
            this.fadd.Properties.AccessibleDescription = "";
            this.fadd.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fadd.Properties.Appearance.Options.UseFont = true;
            this.fadd.Properties.BorderStyle = BorderStyles.Office2003;
            this.fadd.Size = new Size(0x2f3, 0x18);
            this.fadd.TabIndex = 14;
            this.fadd.Tag = "";
            this.flxdh.EditValue = "";
            this.flxdh.Location = new Point(0x52, 0xa2);
            this.flxdh.Name = "flxdh";
            this.flxdh.Properties.AccessibleDescription = "";
            this.flxdh.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.flxdh.Properties.Appearance.Options.UseFont = true;
            this.flxdh.Properties.BorderStyle = BorderStyles.Office2003;
            this.flxdh.Size = new Size(0xc7, 0x18);
            this.flxdh.TabIndex = 13;
            this.flxdh.Tag = "";
            this.fmail.EditValue = "";
            this.fmail.Location = new Point(0x26e, 0xa2);
            this.fmail.Name = "fmail";
            this.fmail.Properties.AccessibleDescription = "";
            this.fmail.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fmail.Properties.Appearance.Options.UseFont = true;
            this.fmail.Properties.BorderStyle = BorderStyles.Office2003;
            this.fmail.Size = new Size(0xc7, 0x18);
            this.fmail.TabIndex = 10;
            this.fmail.Tag = "";
            this.fchuanzhen.EditValue = "";
            this.fchuanzhen.Location = new Point(360, 0xa2);
            this.fchuanzhen.Name = "fchuanzhen";
            this.fchuanzhen.Properties.AccessibleDescription = "";
            this.fchuanzhen.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fchuanzhen.Properties.Appearance.Options.UseFont = true;
            this.fchuanzhen.Properties.BorderStyle = BorderStyles.Office2003;
            this.fchuanzhen.Size = new Size(0xc7, 0x18);
            this.fchuanzhen.TabIndex = 0x10;
            this.fchuanzhen.Tag = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x354, 0x14c);
            base.Controls.Add(this.pnlbottom);
            base.Controls.Add(this.pnltop);
            base.Controls.Add(this.toolMain);
            base.Controls.Add(this.fname);
            base.Controls.Add(this.labelControl19);
            base.Controls.Add(this.labelControl9);
            base.Controls.Add(this.fbz);
            base.Controls.Add(this.fsjz);
            base.Controls.Add(this.labelControl17);
            base.Controls.Add(this.fzjm);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.fallname);
            base.Controls.Add(this.labelControl22);
            base.Controls.Add(this.labelControl25);
            base.Controls.Add(this.flxr);
            base.Controls.Add(this.labelControl24);
            base.Controls.Add(this.fadd);
            base.Controls.Add(this.labelControl12);
            base.Controls.Add(this.labelControl23);
            base.Controls.Add(this.flxdh);
            base.Controls.Add(this.labelControl16);
            base.Controls.Add(this.fmail);
            base.Controls.Add(this.fchuanzhen);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "b_gys";
            base.Padding = new Padding(3);
            base.Load += new EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((ISupportInitialize)this.picsh).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            this.fshr.Properties.EndInit();
            this.gridView8.EndInit();
            this.fzdr.Properties.EndInit();
            this.gridView7.EndInit();
            this.fshrq.Properties.CalendarTimeProperties.EndInit();
            this.fshrq.Properties.EndInit();
            this.fzdrq.Properties.CalendarTimeProperties.EndInit();
            this.fzdrq.Properties.EndInit();
            this.fbz.Properties.EndInit();
            this.fname.Properties.EndInit();
            this.fzjm.Properties.EndInit();
            this.fsjz.Properties.EndInit();
            ((ISupportInitialize)this.treeListLookUpEdit1TreeList).EndInit();
            this.fallname.Properties.EndInit();
            this.flxr.Properties.EndInit();
            this.fadd.Properties.EndInit();
            this.flxdh.Properties.EndInit();
            this.fmail.Properties.EndInit();
            this.fchuanzhen.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// get_fids runs first so the navigation list is fresh. The form is then cleared, b.fid is
        /// reset to 0, fzdr and fzdrq are filled with the current user and server time, and the
        /// group defaults to b.fsjz.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            this.get_fids();
            bill.seteditreadonly(this, false);
            bill.clearbill(this);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.fsjz.EditValue = this.b.fsjz;
            this.b.settoolenable("新增");
            this.picsh.Visible = false;
            bill.resetbillfocuse(this);
        }

        /// <summary>
        /// The update stores the database's getdate() in fshrq, while the editor shows the time
        /// read back from sql.getSqlLongDate. It runs against b.fid, so the row must already be
        /// saved.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Check, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                sql.procUpdate(this.action);
                this.fshr.EditValue = md.all.sys.userid;
                this.fshrq.Text = sql.getSqlLongDate();
                if (this.b.fmsgsh == 1)
                {
                    md.all.alert("审核成功！", 1);
                }
                bill.seteditreadonly(this, true);
                this.picsh.Visible = true;
                this.b.settoolenable("审核");
            }
        }

        /// <summary>
        /// Keeps every entered value but resets b.fid to 0 and restamps fzdr and fzdrq, so the next
        /// save inserts a new row instead of changing the copied one.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            bill.seteditreadonly(this, false);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.b.settoolenable("复制");
            this.picsh.Visible = false;
            bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Always inserts a new row; changes to an existing row go through toolEdit_Click. It stops
        /// silently when chkdogrs returns true or checkmust fails, and with an alert when bcq finds
        /// the name taken.
        /// </summary>
        public void toolSave_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))
            {
                return;
            }
            else if (!bill.checkmust(this))
            {
                return;
            }
            else if (!this.bcq(0))
            {
                return;
            }
            // b.fid is assigned before the insert, so the auto-check and auto-print that follow
            // act on the new row.
            this.b.fid = bill.getMaxID(1, this.b.ftbl);
            this.fzdrq.Text = sql.getSqlLongDate();
            this.action = " insert into " + this.b.ftbl + " (fid,fname,fbz,fzdr,fzdrq,fsjz,fzjm,fallname,fmail,flxr,flxdh,fadd,fchuanzhen,fzllx) values(" + this.b.fid + ",'" + sqlvalue(this.fname.Text.Trim()) + "','" + sqlvalue(this.fbz.Text) + "'," + this.fzdr.EditValue + ",'" + this.fzdrq.Text + "'," + this.fsjz.EditValue + ",'" + sqlvalue(this.fzjm.Text) + "','" + sqlvalue(this.fallname.Text.Trim()) + "','" + sqlvalue(this.fmail.EditValue) + "','" + sqlvalue(this.flxr.EditValue) + "','" + sqlvalue(this.flxdh.EditValue) + "','" + sqlvalue(this.fadd.EditValue) + "','" + sqlvalue(this.fchuanzhen.EditValue) + "','" + this.zllx + "')";
            sql.procUpdate(this.action);
            if (this.b.fmsgsave == 1)
            {
                md.all.alert("保存成功！", 1);
            }
            this.b.settoolenable("保存");
            if (this.b.fshbz == "自动审核")
            {
                this.toolCheck_Click(null, null);
            }
            if (this.b.fsavetoautoprint == 1)
            {
                this.toolPrint_Click(null, null);
            }
            // Either starts a blank record or reloads the navigation list so it includes the saved
            // row.
            if (this.b.fsavetoautonew == 1)
            {
                this.toolAdd_Click(null, null);
            }
            else
            {
                this.get_fids();
            }
        }

        /// <summary>
        /// Updates the row b.fid in place. bcq gets b.fid so the row's own name is not counted as a
        /// duplicate. fzdr and fzdrq are not rewritten.
        /// </summary>
        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))
            {
                return;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Edit, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            else if (!bill.checkmust(this))
            {
                return;
            }
            else if (!this.bcq(this.b.fid))
            {
                return;
            }
            this.action = " update " + this.b.ftbl + " set fname='" + sqlvalue(this.fname.Text.Trim()) + "',fbz='" + sqlvalue(this.fbz.Text) + "',fsjz='" + this.fsjz.EditValue + "',fzjm='" + sqlvalue(this.fzjm.Text.Trim()) + "',fallname='" + sqlvalue(this.fallname.Text.Trim()) + "',fmail='" + sqlvalue(this.fmail.EditValue) + "',flxr='" + sqlvalue(this.flxr.EditValue) + "',flxdh='" + sqlvalue(this.flxdh.EditValue) + "',fadd='" + sqlvalue(this.fadd.EditValue) + "',fchuanzhen='" + sqlvalue(this.fchuanzhen.EditValue) + "' where fid=" + this.b.fid;
            sql.procUpdate(this.action);
            if (this.b.fmsgedit == 1)
            {
                md.all.alert("修改成功！", 1);
            }
            this.b.settoolenable("修改");
            if (this.b.fedittoautosh == 1)
            {
                this.toolCheck_Click(null, null);
            }
        }

        /// <summary>
        /// Jumps to the last id; afterwards only First and Previous stay enabled.
        /// </summary>
        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (this.fids != null)
            {
                if (this.fids.Count<int>() == 0)
                {
                    md.all.alert("没有发现单据！", 4);
                }
                else
                {
                    this.fid_index = this.fids.Count<int>() - 1;
                    this.b.fid = this.fids[this.fid_index];
                    this.loadbill();
                    this.toolFirst.Enabled = true;
                    this.toolPreview.Enabled = true;
                    this.toolNext.Enabled = false;
                    this.toolEnd.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Expects the form to sit in a tab page whose parent exposes TabPages and
        /// SelectedTabPageIndex. It removes its own page and selects the one before it, e.g. index
        /// 2 becomes 1. Any exception is ignored, so Close still runs when the form is hosted some
        /// other way.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedTabPageIndex = (int)((dynamic)this.Parent.Parent).SelectedTabPageIndex;
                dynamic parent = this.Parent;
                int prevIndex = selectedTabPageIndex - 1;
                ((dynamic)this.Parent.Parent).TabPages.Remove(parent);
                try
                {
                    ((dynamic)this.Parent.Parent).SelectedTabPageIndex = prevIndex;
                }
                catch
                {
                }
            }
            catch
            {
            }
            base.Close();
        }

        /// <summary>
        /// Jumps to index 0; afterwards only Next and End stay enabled.
        /// </summary>
        public void toolFirst_Click(object sender, EventArgs e)
        {
            if (this.fids != null)
            {
                if (this.fids.Count<int>() == 0)
                {
                    md.all.alert("没有发现单据！", 4);
                }
                else
                {
                    this.fid_index = 0;
                    this.b.fid = this.fids[this.fid_index];
                    this.loadbill();
                    this.toolFirst.Enabled = false;
                    this.toolPreview.Enabled = false;
                    this.toolNext.Enabled = true;
                    this.toolEnd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves forward but stops at the last entry. With 3 ids and fid_index 2, the index stays 2
        /// and the same row is reloaded.
        /// </summary>
        public void toolNext_Click(object sender, EventArgs e)
        {
            if (this.fids != null)
            {
                if (this.fids.Count<int>() == 0)
                {
                    md.all.alert("没有发现单据！", 4);
                }
                else
                {
                    if (this.fid_index < (this.fids.Count<int>() - 1))
                    {
                        this.fid_index++;
                    }
                    this.b.fid = this.fids[this.fid_index];
                    this.loadbill();
                    if (this.fid_index == (this.fids.Count<int>() - 1))
                    {
                        this.toolFirst.Enabled = true;
                        this.toolPreview.Enabled = true;
                        this.toolNext.Enabled = false;
                        this.toolEnd.Enabled = false;
                    }
                    else
                    {
                        this.toolFirst.Enabled = true;
                        this.toolPreview.Enabled = true;
                        this.toolNext.Enabled = true;
                        this.toolEnd.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves back but stops at 0. Coming from get_fids with 3 ids, fid_index goes from 3 to 2,
        /// the last id.
        /// </summary>
        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (this.fids != null)
            {
                if (this.fids.Count<int>() == 0)
                {
                    md.all.alert("没有发现单据！", 4);
                }
                else
                {
                    if (this.fid_index > 0)
                    {
                        this.fid_index--;
                    }
                    this.b.fid = this.fids[this.fid_index];
                    this.loadbill();
                    if (this.fid_index == 0)
                    {
                        this.toolFirst.Enabled = false;
                        this.toolPreview.Enabled = false;
                        this.toolNext.Enabled = true;
                        this.toolEnd.Enabled = true;
                    }
                    else
                    {
                        this.toolFirst.Enabled = true;
                        this.toolPreview.Enabled = true;
                        this.toolNext.Enabled = true;
                        this.toolEnd.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Print right is checked against the fzdr of the shown record before printing b.
        /// </summary>
        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Print, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                mydm.printbill(this.b);
            }
        }

        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Print, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                mydm.printviewbill(this.b);
            }
        }

        /// <summary>
        /// Opens the print template dialog for b modally and disposes it once it closes.
        /// </summary>
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint print = new setprint(this.b);
            print.StartPosition = FormStartPosition.CenterScreen;
            print.ShowDialog();
            print.Dispose();
        }

        /// <summary>
        /// Writes fshr=0 and a null fshrq to the row b.fid, then makes the editors writable again
        /// and hides picsh.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.unCheck, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                sql.procUpdate(this.action);
                this.fshr.EditValue = null;
                this.fshrq.Text = null;
                if (this.b.fmsgfs == 1)
                {
                    md.all.alert("反审成功！", 1);
                }
                bill.seteditreadonly(this, false);
                this.picsh.Visible = false;
                this.b.settoolenable("反审");
            }
        }
    }
}
