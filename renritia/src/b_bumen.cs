/*
 * Runs the department record form: it loads one row of the shared table, edits it in place, and
 * writes it back with SQL text built by concatenation and run through md.all.sql. The bill object
 * b is shared state for every handler: its table name, current fid, default group and behaviour
 * flags. The constructor binds the lookup editors, then either starts a blank record or loads
 * b.fid. Each toolbar handler checks a permission through md.all.sys.getRight under qxtitle before
 * touching the database. The fids array, with the fid_index cursor, drives the
 * first/previous/next/last paging, and every page step goes through loadbill.
 */
namespace renritia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class b_bumen : Form
    {
        private PictureBox picsh;
        private Panel pnlbottom;
        private GridView gridView8;
        private GridView gridView7;
        public ToolStripMenuItem toolsetprint;
        private TreeListLookUpEdit fsjz;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private ToolStrip toolMain;
        private Panel pnltop;
        private LabelControl labelControl19;
        private TextEdit fbz;
        private LabelControl labelControl9;
        private TextEdit fname;
        private LabelControl labelControl11;
        private TextEdit fzjm;
        private LabelControl labelControl17;
        public Label lbltitle;
        public Label lbl1;
        public Label lbl2;
        public ToolStripButton toolexit;
        public ToolStripButton toolAdd;
        public ToolStripButton toolCopy;
        public ToolStripButton toolSave;
        public ToolStripButton toolEdit;
        public ToolStripButton toolPrintView;
        public ToolStripButton toolPrint;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripButton toolFirst;
        public ToolStripButton toolPreview;
        public ToolStripButton toolNext;
        public ToolStripButton toolEnd;
        public ToolStripSplitButton toolSet;
        public ToolStripSeparator toolSql;
        public ToolStripSeparator toolPrintI;
        public ToolStripSeparator toolCheckI;
        public ToolStripSeparator toolABCDI;
        public ToolStripSeparator toolSetI;
        public LabelControl lblshr;
        public LabelControl lblzdr;
        public LabelControl lblshrq;
        public LabelControl lblzdrq;
        public SearchLookUpEdit fshr;
        public SearchLookUpEdit fzdr;
        public DateEdit fshrq;
        public DateEdit fzdrq;
        private TextEdit flxr;
        private TextEdit fadd;
        private TextEdit flxdh;
        /// <summary>
        /// Shared bill context. ftbl names the table every query targets, fid is the record on
        /// screen (0 means unsaved), and the f* flags switch the post-save and post-edit actions.
        /// </summary>
        public md.all.bill b;
        private IContainer components = null;
        /// <summary>
        /// Cursor into fids. get_fids leaves it at fids.Length, one past the last entry, so the
        /// first Previous click lands on the last record.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// Last SQL statement sent to md.all.sql.procUpdate. It is rebuilt by each save, edit,
        /// approve and un-approve.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Permission title passed to md.all.sys.getRightID for every rights check on this form.
        /// </summary>
        private string qxtitle = "辅助资料";
        /// <summary>
        /// Record type written to fzllx on insert and used to filter the paging list. bcq filters
        /// on the same literal.
        /// </summary>
        private string zllx = "部门";
        private string qxtitle1;
        /// <summary>
        /// Ordered record ids the user may page through. It is filled by get_fids and stays null
        /// until get_fids has produced rows.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// Scratch table reused by bcq, get_fids and loadbill. Each call overwrites whatever the
        /// last one left.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Raw ids from get_fids' query, in ascending fid order, before md.all.getFids turns them
        /// into fids.
        /// </summary>
        private int[] hassamefids;
        /// <summary>
        /// The lookups are bound before any record is loaded, so the fzdr, fshr and fsjz values
        /// assigned by loadbill or toolAdd_Click resolve against filled lists. b.billform is set
        /// first so the shared bill can reach this form.
        /// </summary>
        public b_bumen(md.all.bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            md.all.dev.bandTreeListLookUpEdit("部门组", this.fsjz);
            md.all.dev.bandSearchLookUpEdit("用户", this.fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", this.fshr);
            this.Text = this.b.ftitle;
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
        /// Turns a value into text that can sit inside a SQL single-quoted literal. null becomes an
        /// empty string, and each quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string sqlText(object value)
        {
            return (value == null) ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Returns false and alerts when another department row already has the trimmed-free fname
        /// value. A nonzero _vid excludes that record, so an edited row doesn't clash with itself.
        /// Example: editing fid 12 named Sales passes 12 and fails only if some other fid holds
        /// Sales. Save passes 0, so any match blocks the insert.
        /// </summary>
        private bool bcq(int _vid)
        {
            bool rs = true;
            string sql = "";
            object[] objArray3 = new object[] { "select fid from ", this.b.ftbl, " where (fname='", sqlText(this.fname.EditValue), "') and fzllx='部门'" };
            sql = string.Concat(objArray3);
            if (_vid != 0)
            {
                sql = sql + " and fid <>" + _vid;
            }
            this.dt = md.all.sql.getProcDt(sql);
            if (this.dt.Rows.Count > 0)
            {
                md.all.alert("已存在相同的名称！", 3);
                rs = false;
            }
            else
            {
                rs = true;
            }
            return rs;
        }

        /// <summary>
        /// Regenerates the mnemonic code from the trimmed name on every change. It overwrites any
        /// mnemonic typed by hand whenever the name is edited.
        /// </summary>
        private void fname_EditValueChanged(object sender, EventArgs e)
        {
            this.fzjm.Text = md.all.getSpells(this.fname.Text.Trim());
        }

        /// <summary>
        /// Rebuilds the paging list from the user's list-right level. 0 gives an empty list. 1
        /// gives only rows this user created in group b.fsjz. 2 gives every row in that group. Both
        /// queries keep fdetails=1 rows of this type, ascending by fid. Next and End are disabled
        /// because the cursor is left past the last entry.
        /// </summary>
        private void get_fids()
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_fl, 0, false) == 0)
            {
                this.fids = new int[0];
                this.dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_fl, 0, false) == 1)
            {
                object[] objArray1 = new object[] { "select fid from ", this.b.ftbl, " where fzdr=", md.all.sys.userid, " and fsjz=", this.b.fsjz, " and fzllx='", this.zllx, "' and fdetails=1 order by fid asc " };
                this.dt = md.all.sql.getProcDt(string.Concat(objArray1));
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_fl, 0, false) == 2)
            {
                object[] objArray2 = new object[] { "select fid from ", this.b.ftbl, " where fsjz=", this.b.fsjz, " and fzllx='", this.zllx, "' and fdetails=1 order by fid asc" };
                this.dt = md.all.sql.getProcDt(string.Concat(objArray2));
            }
            // Only a non-empty result replaces fids. With no rows, fids keeps its previous value,
            // or the empty array set for level 0.
            if ((this.dt != null) && (this.dt.Rows.Count > 0))
            {
                this.hassamefids = new int[this.dt.Rows.Count];
                for (int n = 0; n < this.dt.Rows.Count; n++)
                {
                    this.hassamefids[n] = Convert.ToInt32(this.dt.Rows[n][0]);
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
        /// Builds the toolbar, title panel, footer audit panel and editors. Print, preview and
        /// approve buttons start hidden. Creator and approver lookups are read-only, and the audit
        /// date editors are disabled with a placeholder date. fsjz gets an extra button captioned
        /// Plus, which base_ButtonClick matches by caption. fname and fsjz carry Tag values of the
        /// form "1,label".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(b_bumen));
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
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
            this.fshr = new SearchLookUpEdit();
            this.gridView8 = new GridView();
            this.lblzdr = new LabelControl();
            this.lblshrq = new LabelControl();
            this.fzdr = new SearchLookUpEdit();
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
            this.labelControl17 = new LabelControl();
            this.fsjz = new TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControl23 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.flxr = new TextEdit();
            this.fadd = new TextEdit();
            this.flxdh = new TextEdit();
            this.toolMain.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((ISupportInitialize) this.picsh).BeginInit();
            this.pnlbottom.SuspendLayout();
            ((ISupportInitialize) this.fshr.Properties).BeginInit();
            ((ISupportInitialize) this.gridView8).BeginInit();
            ((ISupportInitialize) this.fzdr.Properties).BeginInit();
            ((ISupportInitialize) this.gridView7).BeginInit();
            ((ISupportInitialize) this.fshrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.fshrq.Properties).BeginInit();
            ((ISupportInitialize) this.fzdrq.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.fzdrq.Properties).BeginInit();
            ((ISupportInitialize) this.fbz.Properties).BeginInit();
            ((ISupportInitialize) this.fname.Properties).BeginInit();
            ((ISupportInitialize) this.fzjm.Properties).BeginInit();
            ((ISupportInitialize) this.fsjz.Properties).BeginInit();
            ((ISupportInitialize) this.treeListLookUpEdit1TreeList).BeginInit();
            ((ISupportInitialize) this.flxr.Properties).BeginInit();
            ((ISupportInitialize) this.fadd.Properties).BeginInit();
            ((ISupportInitialize) this.flxdh.Properties).BeginInit();
            base.SuspendLayout();
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = (Image) manager.GetObject("toolAdd.Image");
            this.toolAdd.ImageTransparentColor = Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new Size(0x2c, 40);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
            this.toolCopy.AutoSize = false;
            this.toolCopy.Image = (Image) manager.GetObject("toolCopy.Image");
            this.toolCopy.ImageTransparentColor = Color.Magenta;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new Size(0x2c, 40);
            this.toolCopy.Text = "复制";
            this.toolCopy.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCopy.ToolTipText = "复制";
            this.toolCopy.Click += new EventHandler(this.toolCopy_Click);
            this.toolSave.AutoSize = false;
            this.toolSave.Image = (Image) manager.GetObject("toolSave.Image");
            this.toolSave.ImageTransparentColor = Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new Size(0x2c, 40);
            this.toolSave.Text = "保存";
            this.toolSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSave.ToolTipText = "保存";
            this.toolSave.Click += new EventHandler(this.toolSave_Click);
            this.toolEdit.AutoSize = false;
            this.toolEdit.Image = (Image) manager.GetObject("toolEdit.Image");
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
            this.toolPrintView.Image = (Image) manager.GetObject("toolPrintView.Image");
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
            this.toolPrint.Image = (Image) manager.GetObject("toolPrint.Image");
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
            this.toolCheck.Image = (Image) manager.GetObject("toolCheck.Image");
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
            this.toolUnCheck.Image = (Image) manager.GetObject("toolUnCheck.Image");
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
            this.toolFirst.Image = (Image) manager.GetObject("toolFirst.Image");
            this.toolFirst.ImageTransparentColor = Color.Magenta;
            this.toolFirst.Name = "toolFirst";
            this.toolFirst.Size = new Size(0x2c, 40);
            this.toolFirst.Text = "首单";
            this.toolFirst.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolFirst.ToolTipText = "首单";
            this.toolFirst.Click += new EventHandler(this.toolFirst_Click);
            this.toolPreview.AutoSize = false;
            this.toolPreview.Image = (Image) manager.GetObject("toolPreview.Image");
            this.toolPreview.ImageTransparentColor = Color.Magenta;
            this.toolPreview.Name = "toolPreview";
            this.toolPreview.Size = new Size(0x2c, 40);
            this.toolPreview.Text = "前单";
            this.toolPreview.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPreview.ToolTipText = "前单";
            this.toolPreview.Click += new EventHandler(this.toolPreview_Click);
            this.toolNext.AutoSize = false;
            this.toolNext.Image = (Image) manager.GetObject("toolNext.Image");
            this.toolNext.ImageTransparentColor = Color.Magenta;
            this.toolNext.Name = "toolNext";
            this.toolNext.Size = new Size(0x2c, 40);
            this.toolNext.Text = "后单";
            this.toolNext.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNext.ToolTipText = "后单";
            this.toolNext.Click += new EventHandler(this.toolNext_Click);
            this.toolEnd.AutoSize = false;
            this.toolEnd.Image = (Image) manager.GetObject("toolEnd.Image");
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
            this.toolSet.Image = (Image) manager.GetObject("toolSet.Image");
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
            this.toolexit.Image = (Image) manager.GetObject("toolexit.Image");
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
            this.toolMain.Size = new Size(0x2f7, 0x2b);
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
            this.pnltop.Size = new Size(0x2f7, 0x2e);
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
            this.picsh.Image = (Image) manager.GetObject("picsh.Image");
            this.picsh.Location = new Point(0x2b5, 6);
            this.picsh.Name = "picsh";
            this.picsh.Size = new Size(60, 20);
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
            this.pnlbottom.Location = new Point(3, 230);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new Size(0x2f7, 0x24);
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
            this.fshr.Properties.BorderStyle = BorderStyles.Simple;
            this.fshr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshr.Properties.NullText = "";
            this.fshr.Properties.ReadOnly = true;
            this.fshr.Properties.View = this.gridView8;
            this.fshr.Size = new Size(120, 0x18);
            this.fshr.TabIndex = 5;
            this.fshr.TabStop = false;
            this.gridView8.FocusRectStyle = DrawFocusRectStyle.CellFocus;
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
            this.fzdr.Properties.BorderStyle = BorderStyles.Simple;
            this.fzdr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdr.Properties.NullText = "";
            this.fzdr.Properties.ReadOnly = true;
            this.fzdr.Properties.View = this.gridView7;
            this.fzdr.Size = new Size(0xc7, 0x18);
            this.fzdr.TabIndex = 1;
            this.fzdr.TabStop = false;
            this.gridView7.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.fshrq.EditValue = "1990-01-01";
            this.fshrq.Enabled = false;
            this.fshrq.Location = new Point(0x2c4, 7);
            this.fshrq.Name = "fshrq";
            this.fshrq.Properties.AccessibleDescription = "";
            this.fshrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshrq.Properties.Appearance.Options.UseFont = true;
            this.fshrq.Properties.BorderStyle = BorderStyles.Simple;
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
            this.fzdrq.Properties.BorderStyle = BorderStyles.Simple;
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
            this.labelControl19.Location = new Point(0x2e, 0xc3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(30, 0x12);
            this.labelControl19.TabIndex = 0x2a;
            this.labelControl19.Text = "备注";
            this.fbz.EditValue = "";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new Point(0x52, 0xc0);
            this.fbz.Name = "fbz";
            this.fbz.Properties.AccessibleDescription = "";
            this.fbz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = BorderStyles.Simple;
            this.fbz.Size = new Size(0x29b, 0x18);
            this.fbz.TabIndex = 0x12;
            this.labelControl9.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new Point(0x10, 0x69);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(60, 0x12);
            this.labelControl9.TabIndex = 0x17;
            this.labelControl9.Text = "部门名称";
            this.fname.EditValue = "";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new Point(0x52, 0x66);
            this.fname.Name = "fname";
            this.fname.Properties.AccessibleDescription = "";
            this.fname.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = BorderStyles.Simple;
            this.fname.Size = new Size(0xc7, 0x18);
            this.fname.TabIndex = 3;
            this.fname.Tag = "1,部门名称";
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
            this.fzjm.Location = new Point(0x27e, 0x66);
            this.fzjm.Name = "fzjm";
            this.fzjm.Properties.AccessibleDescription = "";
            this.fzjm.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzjm.Properties.Appearance.Options.UseFont = true;
            this.fzjm.Properties.BorderStyle = BorderStyles.Simple;
            this.fzjm.Size = new Size(0x6f, 0x18);
            this.fzjm.TabIndex = 2;
            this.fzjm.Tag = "";
            this.labelControl17.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl17.LineVisible = true;
            this.labelControl17.Location = new Point(0x126, 0x69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(60, 0x12);
            this.labelControl17.TabIndex = 0x1d;
            this.labelControl17.Text = "部门组名";
            this.fsjz.EditValue = "";
            this.fsjz.EnterMoveNextControl = true;
            this.fsjz.Location = new Point(360, 0x66);
            this.fsjz.Name = "fsjz";
            this.fsjz.Properties.AccessibleDescription = "";
            this.fsjz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fsjz.Properties.Appearance.Options.UseFont = true;
            this.fsjz.Properties.BorderStyle = BorderStyles.Simple;
            this.fsjz.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "Plus", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), appearance, "", null, null, true) });
            this.fsjz.Properties.NullText = "";
            this.fsjz.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.fsjz.Size = new Size(0xc7, 0x18);
            this.fsjz.TabIndex = 1;
            this.fsjz.Tag = "1,部门组名";
            this.fsjz.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.treeListLookUpEdit1TreeList.Location = new Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            this.labelControl23.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new Point(0x10, 0x87);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new Size(60, 0x12);
            this.labelControl23.TabIndex = 0x20;
            this.labelControl23.Text = "联系电话";
            this.labelControl24.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl24.LineVisible = true;
            this.labelControl24.Location = new Point(0x10, 0xa5);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(60, 0x12);
            this.labelControl24.TabIndex = 40;
            this.labelControl24.Text = "部门地址";
            this.labelControl25.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl25.LineVisible = true;
            this.labelControl25.Location = new Point(0x135, 0x87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new Size(0x2d, 0x12);
            this.labelControl25.TabIndex = 0x27;
            this.labelControl25.Text = "联系人";
            this.flxr.EditValue = "";
            this.flxr.Location = new Point(360, 0x84);
            this.flxr.Name = "flxr";
            this.flxr.Properties.AccessibleDescription = "";
            this.flxr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.flxr.Properties.Appearance.Options.UseFont = true;
            this.flxr.Properties.BorderStyle = BorderStyles.Simple;
            this.flxr.Size = new Size(0xc7, 0x18);
            this.flxr.TabIndex = 11;
            this.flxr.Tag = "";
            this.fadd.EditValue = "";
            this.fadd.Location = new Point(0x52, 0xa2);
            this.fadd.Name = "fadd";
            this.fadd.Properties.AccessibleDescription = "";
            this.fadd.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fadd.Properties.Appearance.Options.UseFont = true;
            this.fadd.Properties.BorderStyle = BorderStyles.Simple;
            this.fadd.Size = new Size(0x29b, 0x18);
            this.fadd.TabIndex = 14;
            this.fadd.Tag = "";
            this.flxdh.EditValue = "";
            this.flxdh.Location = new Point(0x52, 0x84);
            this.flxdh.Name = "flxdh";
            this.flxdh.Properties.AccessibleDescription = "";
            this.flxdh.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.flxdh.Properties.Appearance.Options.UseFont = true;
            this.flxdh.Properties.BorderStyle = BorderStyles.Simple;
            this.flxdh.Size = new Size(0xc7, 0x18);
            this.flxdh.TabIndex = 13;
            this.flxdh.Tag = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x2fd, 0x10d);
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
            base.Controls.Add(this.labelControl25);
            base.Controls.Add(this.flxr);
            base.Controls.Add(this.labelControl24);
            base.Controls.Add(this.fadd);
            base.Controls.Add(this.labelControl23);
            base.Controls.Add(this.flxdh);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "b_bumen";
            base.Padding = new Padding(3);
            base.Load += new EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((ISupportInitialize) this.picsh).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            ((ISupportInitialize) this.fshr.Properties).EndInit();
            ((ISupportInitialize) this.gridView8).EndInit();
            ((ISupportInitialize) this.fzdr.Properties).EndInit();
            ((ISupportInitialize) this.gridView7).EndInit();
            ((ISupportInitialize) this.fshrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.fshrq.Properties).EndInit();
            ((ISupportInitialize) this.fzdrq.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.fzdrq.Properties).EndInit();
            ((ISupportInitialize) this.fbz.Properties).EndInit();
            ((ISupportInitialize) this.fname.Properties).EndInit();
            ((ISupportInitialize) this.fzjm.Properties).EndInit();
            ((ISupportInitialize) this.fsjz.Properties).EndInit();
            ((ISupportInitialize) this.treeListLookUpEdit1TreeList).EndInit();
            ((ISupportInitialize) this.flxr.Properties).EndInit();
            ((ISupportInitialize) this.fadd.Properties).EndInit();
            ((ISupportInitialize) this.flxdh.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Shows record b.fid. It clears and unlocks the editors, reads the row, then sets the
        /// toolbar, approval stamp and lock state, and realigns fid_index. It expects a matching
        /// row; with none, Rows[0] throws.
        /// </summary>
        public void loadbill()
        {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            this.dt = md.all.sql.getProcDt("select * from " + this.b.ftbl + " where fid=" + this.b.fid);
            this.fname.Text = this.dt.Rows[0]["fname"].ToString();
            this.fbz.Text = this.dt.Rows[0]["fbz"].ToString();
            this.fzjm.Text = this.dt.Rows[0]["fzjm"].ToString();
            this.fzdr.EditValue = this.dt.Rows[0]["fzdr"];
            this.fzdrq.Text = this.dt.Rows[0]["fzdrq"].ToString();
            this.fshr.EditValue = this.dt.Rows[0]["fshr"];
            this.fshrq.Text = this.dt.Rows[0]["fshrq"].ToString();
            this.fsjz.EditValue = this.dt.Rows[0]["fsjz"];
            // The showdataing flag on b is raised only around these assignments. Keep the reset to
            // 0 after them so the flag isn't left set.
            this.b.showdataing = 1;
            this.fsjz.EditValue = this.dt.Rows[0]["fsjz"];
            this.flxr.EditValue = this.dt.Rows[0]["flxr"];
            this.flxdh.EditValue = this.dt.Rows[0]["flxdh"];
            this.fadd.EditValue = this.dt.Rows[0]["fadd"];
            this.b.showdataing = 0;
            // A non-empty approver marks the record as approved. The toolbar goes to its approved
            // state, the stamp shows, and the editors are locked.
            if (this.fshr.Text != "")
            {
                this.b.settoolenable("审核");
                this.picsh.Visible = true;
                md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                this.b.settoolenable("修改");
                this.picsh.Visible = false;
                // Unapproved records still need modify rights, checked against the creator id.
                // Without them the toolbar drops to view mode and the editors lock.
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_xg, Convert.ToInt32(this.fzdr.EditValue), false) == 0)
                {
                    this.b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true);
                }
            }
            // Keeps the cursor in step when a record is opened directly rather than by paging.
            if (this.fids != null)
            {
                this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            }
        }

        /// <summary>
        /// Starts an unsaved record. It refreshes the paging list, clears the editors, sets fid 0,
        /// stamps the current user and server time as creator, and presets the group from b.fsjz.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            this.get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.fsjz.EditValue = this.b.fsjz;
            this.b.settoolenable("新增");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Unlike toolAdd_Click, it does not clear the editors. The field values stay and only the
        /// identity and audit fields reset, so the next save inserts a duplicate under a new id.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.b.settoolenable("复制");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Always inserts a new row with an id from md.all.bill.getMaxID. It proceeds only when
        /// md.all.chkdogrs returns false, the required fields pass checkmust, and no other row has
        /// the same name.
        /// </summary>
        public void toolSave_Click(object sender, EventArgs e)
        {
            if ((!md.all.chkdogrs("t_iostock", "t_iocw") && md.all.bill.checkmust(this)) && this.bcq(0))
            {
                this.b.fid = md.all.bill.getMaxID(1, this.b.ftbl);
                // The creation time is refreshed from the server just before the insert, so the
                // stored fzdrq is save time, not the time the record was started.
                this.fzdrq.Text = md.all.sql.getSqlLongDate();
                object[] objArray1 = new object[] { " insert into ", this.b.ftbl, " (fid,fname,fbz,fzdr,fzdrq,fsjz,fzjm,flxr,flxdh,fadd,fzllx) values(", this.b.fid, ",'", sqlText(this.fname.Text.Trim()), "','", sqlText(this.fbz.Text), "',", this.fzdr.EditValue, ",'", this.fzdrq.Text, "',", this.fsjz.EditValue, ",'", sqlText(this.fzjm.Text), "','", sqlText(this.flxr.EditValue), "','", sqlText(this.flxdh.EditValue), "','", sqlText(this.fadd.EditValue), "','", this.zllx, "')" };
                this.action = string.Concat(objArray1);
                md.all.sql.procUpdate(this.action);
                if (this.b.fmsgsave == 1)
                {
                    md.all.alert("保存成功！", 1);
                }
                this.b.settoolenable("保存");
                // Order matters here. Auto-approve and auto-print act on b.fid before auto-new
                // resets it to 0. Without auto-new, the paging list is refreshed so the new id is
                // included.
                if (this.b.fshbz == "自动审核")
                {
                    this.toolCheck_Click(null, null);
                }
                if (this.b.fsavetoautoprint == 1)
                {
                    this.toolPrint_Click(null, null);
                }
                if (this.b.fsavetoautonew == 1)
                {
                    this.toolAdd_Click(null, null);
                }
                else
                {
                    this.get_fids();
                }
            }
        }

        /// <summary>
        /// Needs approve rights against the creator id. The database stamps fshrq with its own
        /// getdate(), and the editor shows md.all.sql.getSqlLongDate separately. Afterwards the
        /// form locks and shows the stamp.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_sh, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                object[] objArray1 = new object[] { " update ", this.b.ftbl, " set fshr=", md.all.sys.userid, ",fshrq=getdate() where fid=", this.b.fid };
                this.action = string.Concat(objArray1);
                md.all.sql.procUpdate(this.action);
                this.fshr.EditValue = md.all.sys.userid;
                this.fshrq.Text = md.all.sql.getSqlLongDate();
                if (this.b.fmsgsh == 1)
                {
                    md.all.alert("审核成功！", 1);
                }
                md.all.bill.seteditreadonly(this, true);
                this.picsh.Visible = true;
                this.b.settoolenable("审核");
            }
        }

        /// <summary>
        /// Updates the existing row b.fid under the same guard as save, plus modify rights. The
        /// name check excludes this record. Creator and creation date are left unchanged. It
        /// approves automatically afterwards when b.fedittoautosh is 1.
        /// </summary>
        public void toolEdit_Click(object sender, EventArgs e)
        {
            if ((!md.all.chkdogrs("t_iostock", "t_iocw") && (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_xg, Convert.ToInt32(this.fzdr.EditValue), true) != 0)) && md.all.bill.checkmust(this))
            {
                if (this.bcq(this.b.fid))
                {
                    object[] objArray1 = new object[] { " update ", this.b.ftbl, " set fname='", sqlText(this.fname.Text.Trim()), "',fbz='", sqlText(this.fbz.Text), "',fsjz='", this.fsjz.EditValue, "',fzjm='", sqlText(this.fzjm.Text.Trim()), "',flxr='", sqlText(this.flxr.EditValue), "',flxdh='", sqlText(this.flxdh.EditValue), "',fadd='", sqlText(this.fadd.EditValue), "' where fid=", this.b.fid };
                    this.action = string.Concat(objArray1);
                    md.all.sql.procUpdate(this.action);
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
            }
        }

        /// <summary>
        /// The form expects to sit on a tab page: it removes that page from its tab control and
        /// selects the tab before it. Example: closing tab 3 selects 2. Any failure, including
        /// hosting outside a tab control or an index of -1, is swallowed so Close still runs.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic parent = base.Parent;
                dynamic parent2 = base.Parent.Parent;
                int num = parent2.SelectedTabPageIndex - 1;
                parent2.TabPages.Remove(parent);
                try
                {
                    parent2.SelectedTabPageIndex = num;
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
        /// Jumps to fids[0]. It then disables First and Previous and enables Next and End. An empty
        /// list alerts; a null list does nothing.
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
        /// Jumps to the last id. Example: 5 ids gives index 4. First and Previous are enabled, Next
        /// and End disabled.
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
        /// Advances the cursor but never past the last index, then reloads. Reaching the last entry
        /// disables Next and End.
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
        /// Steps back but never below 0. From the one-past-end position left by get_fids, 5 ids go
        /// from 5 to 4, the last record. Reaching 0 disables First and Previous.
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
        /// Printing needs print rights against the creator id. The output itself is left to
        /// mydm.printbill for the shared bill.
        /// </summary>
        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_dy, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                mydm.printbill(this.b);
            }
        }

        /// <summary>
        /// Uses the same print right as printing and hands the shared bill to mydm.printviewbill.
        /// </summary>
        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_dy, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                mydm.printviewbill(this.b);
            }
        }

        /// <summary>
        /// Opens the print template dialog for this bill, modal and centred, and waits until it
        /// closes.
        /// </summary>
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint form = new setprint(this.b);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Needs un-approve rights. It clears the approver to 0 and the date to null in the row and
        /// the editors, then unlocks editing and hides the stamp.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.qx_fs, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                object[] objArray1 = new object[] { " update ", this.b.ftbl, " set fshr=0,fshrq=null where fid=", this.b.fid };
                this.action = string.Concat(objArray1);
                md.all.sql.procUpdate(this.action);
                this.fshr.EditValue = null;
                this.fshrq.Text = null;
                if (this.b.fmsgfs == 1)
                {
                    md.all.alert("反审成功！", 1);
                }
                md.all.bill.seteditreadonly(this, false);
                this.picsh.Visible = false;
                this.b.settoolenable("反审");
            }
        }

        /// <summary>
        /// Handles only the Plus button of fsjz, and only while fsjz is editable. It opens the
        /// group list for this record type, then rebinds fsjz afterward so groups added in the
        /// dialog appear. md.all.startxc and md.all.endxc bracket the loading before the modal
        /// dialog opens.
        /// </summary>
        private void base_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            dynamic edit = sender;
            if (e.Button.Caption == "Plus" && edit.Name == "fsjz" && !edit.Properties.ReadOnly)
            {
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("部门资料"));
                list_group group = new list_group(bill, this.zllx);
                md.all.endxc();
                group.ShowDialog();
                group.Dispose();
                md.all.dev.bandTreeListLookUpEdit("部门组", this.fsjz);
            }
        }
    }
}
