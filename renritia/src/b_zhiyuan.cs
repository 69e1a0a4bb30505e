/*
 * The staff record form (职员资料), in the style of b_gys: opened by list_zhiyuan's 新增 and 查看
 * (b.fid = 0 for a new record, else the record to show, with the list's ids in fids for 首单…尾单).
 * It edits one t_zhiyuan row: name, staff group (fsjz), 助记码, employee number (fygno, which the
 * POS scans to find the salesperson), sex, position, phone, ID card number, education, sales
 * commission, home address and remark, as list_zhiyuan (v_zhiyuan) and the bills' handler lookups
 * (md.all.dev "职员") read them. The name must be unique, and so must a given employee number.
 */
namespace renritia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SqlServer;
    using bill = md.all.bill;
    using sql = md.all.sql;
    using sys = md.all.sys;

    public partial class b_zhiyuan : Form
    {
        /// <summary>
        /// InitializeComponent never adds anything to components, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextEdit fname;
        private TreeListLookUpEdit fsjz;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEdit1TreeList;
        private TextEdit fzjm;
        private TextEdit fygno;
        private ComboBoxEdit fxb;
        private TextEdit fzw;
        private TextEdit flxdh;
        private TextEdit fsfzh;
        private TextEdit fxl;
        private TextEdit fxstc;
        private TextEdit fadd;
        private TextEdit fbz;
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
        public SearchLookUpEdit fshr;
        public SearchLookUpEdit fzdr;
        public DateEdit fshrq;
        public DateEdit fzdrq;
        private GridView gridView8;
        private GridView gridView7;
        public ToolStripButton toolAdd;
        public ToolStripButton toolCopy;
        public ToolStripButton toolSave;
        public ToolStripButton toolEdit;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolPrintView;
        public ToolStripButton toolPrint;
        public ToolStripSeparator toolPrintI;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripSeparator toolCheckI;
        public ToolStripButton toolFirst;
        public ToolStripButton toolPreview;
        public ToolStripButton toolNext;
        public ToolStripButton toolEnd;
        public ToolStripSeparator toolABCDI;
        public ToolStripSplitButton toolSet;
        public ToolStripSeparator toolSetI;
        public ToolStripButton toolexit;
        public ToolStripMenuItem toolsetprint;
        private ToolStrip toolMain;
        /// <summary>
        /// Set from the constructor argument. b.fid is the record shown, 0 while a new one is being
        /// entered, and b.ftbl is the table every query here reads and writes.
        /// </summary>
        public bill b;
        /// <summary>
        /// Ids that 首单…尾单 page through. The field is public, so an opener can supply it, and
        /// get_fids replaces it when its query finds rows.
        /// </summary>
        public int[] fids;
        /// <summary>
        /// Index into fids of the record shown. It is one past the end after get_fids, for a new
        /// record.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// Raw ids read by get_fids before md.all.getFids turns them into fids.
        /// </summary>
        private int[] hassamefids;
        /// <summary>
        /// Scratch table reused by bcq, get_fids and loadbill; each one overwrites it.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Right name passed to md.all.sys.getRightID by every permission check in this form.
        /// </summary>
        private string qxtitle = "辅助资料";

        /// <summary>
        /// The group lookup and the user lookups are bound before toolAdd_Click or loadbill writes
        /// into them. b.billform is set before either runs, and b.addbillset comes last.
        /// </summary>
        public b_zhiyuan(bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            this.bandGroup();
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

        /// <summary>The staff groups (the t_zhiyuan group rows) of the group lookup.</summary>
        private void bandGroup()
        {
            // Group rows are the fdetails=0 rows of the same table, ordered by fzorder then fid.
            // base_ButtonClick calls this again, so groups added in the dialog appear.
            md.all.dev.bandTreeListLookUpEdit(this.fsjz, "select fid FID,fname FName,fsjz from " + this.b.ftbl + " where fdetails=0 order by fzorder,fid", "FID", "FName", "fsjz", true);
        }

        /// <summary>
        /// false (with an alert) when another staff member (a record other than _vid) has this name,
        /// or this employee number.
        /// </summary>
        private bool bcq(int _vid)
        {
            // @p0 and @p1 take the trailing arguments in order. Only detail rows (fdetails=1) are
            // compared, so a group with the same name does not block a staff member. With _vid 0
            // every detail row is compared; with b.fid the record itself is left out.
            this.dt = SqlDb.GetTable("select fid from " + this.b.ftbl + " where fname=@p0 and fid<>@p1 and fdetails=1", this.fname.Text.Trim(), _vid);
            if (this.dt.Rows.Count > 0)
            {
                md.all.alert("已存在相同的名称！", 3);
                return false;
            }
            // An empty employee number is not checked. Example: two records with a blank fygno
            // both save, while a second record reusing a non-empty number is refused.
            if (this.fygno.Text.Trim() != "")
            {
                this.dt = SqlDb.GetTable("select fid from " + this.b.ftbl + " where fygno=@p0 and fid<>@p1 and fdetails=1", this.fygno.Text.Trim(), _vid);
                if (this.dt.Rows.Count > 0)
                {
                    md.all.alert("已存在相同的员工编号！", 3);
                    return false;
                }
            }
            return true;
        }

        /// <summary>A number box's value (0 when empty).</summary>
        private static decimal number(object value)
        {
            // Example: null, DBNull and "  " all give 0m, and "3.50" gives 3.50m. fxstc uses it,
            // since its value may be blank or DBNull after loadbill.
            return (value == null || value is DBNull || value.ToString().Trim() == "") ? 0m : Convert.ToDecimal(value);
        }

        private void fname_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the name recomputes 助记码 from the trimmed name through
            // md.all.getSpells, overwriting any hand-typed code.
            this.fzjm.Text = md.all.getSpells(this.fname.Text.Trim());
        }

        /// <summary>The ids 首单…尾单 page through: the records of the group b.fsjz the user may see.</summary>
        private void get_fids()
        {
            // Right 0 gives an empty list. Right 1 limits the query to records whose fzdr is the
            // current user. Any other value lists every detail record of group b.fsjz. The group
            // is always the one the form was opened with, not the fsjz of the record shown.
            int right = md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Query, 0, false);
            if (right == 0)
            {
                this.fids = new int[0];
                this.dt = null;
            }
            else if (right == 1)
            {
                this.dt = SqlDb.GetTable("select fid from " + this.b.ftbl + " where fzdr=@p0 and fsjz=@p1 and fdetails=1 order by fid asc", md.all.sys.userid, this.b.fsjz);
            }
            else
            {
                this.dt = SqlDb.GetTable("select fid from " + this.b.ftbl + " where fsjz=@p0 and fdetails=1 order by fid asc", this.b.fsjz);
            }
            // When the query returns no rows, fids keeps its earlier value: an empty array for
            // right 0, otherwise whatever it held, which is null on first use. With fids null, the
            // navigation handlers return without any alert.
            if ((this.dt != null) && (this.dt.Rows.Count != 0))
            {
                this.hassamefids = new int[this.dt.Rows.Count];
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    this.hassamefids[i] = Convert.ToInt32(this.dt.Rows[i][0]);
                }
                this.fids = md.all.getFids(this.hassamefids);
            }
            // fid_index is put one past the last id, so 前单 from there loads the last record.
            // Example: 4 ids leave fid_index 4, and 前单 loads fids[3].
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
        /// Unlike b_wl, showdataing is raised before any field is written. The row must exist,
        /// since Rows[0] is read directly. fxb gets a string, so DBNull becomes an empty choice.
        /// fzjm is written after fname, so the stored code replaces the computed one. The audit and
        /// rights checks at the end decide between read-only and editable.
        /// </summary>
        public void loadbill()
        {
            bill.clearbill(this);
            bill.seteditreadonly(this, false);
            this.dt = SqlDb.GetTable("select * from " + this.b.ftbl + " where fid=@p0", this.b.fid);
            this.b.showdataing = 1;
            this.fname.Text = this.dt.Rows[0]["fname"].ToString();
            this.fsjz.EditValue = this.dt.Rows[0]["fsjz"];
            this.fzjm.Text = this.dt.Rows[0]["fzjm"].ToString();
            this.fygno.Text = this.dt.Rows[0]["fygno"].ToString();
            this.fxb.EditValue = this.dt.Rows[0]["fxb"].ToString();
            this.fzw.Text = this.dt.Rows[0]["fzw"].ToString();
            this.flxdh.Text = this.dt.Rows[0]["flxdh"].ToString();
            this.fsfzh.Text = this.dt.Rows[0]["fsfzh"].ToString();
            this.fxl.Text = this.dt.Rows[0]["fxl"].ToString();
            this.fxstc.EditValue = this.dt.Rows[0]["fxstc"];
            this.fadd.Text = this.dt.Rows[0]["fadd"].ToString();
            this.fbz.Text = this.dt.Rows[0]["fbz"].ToString();
            this.fzdr.EditValue = this.dt.Rows[0]["fzdr"];
            this.fzdrq.EditValue = this.dt.Rows[0]["fzdrq"];
            this.fshr.EditValue = this.dt.Rows[0]["fshr"];
            this.fshrq.EditValue = this.dt.Rows[0]["fshrq"];
            this.b.showdataing = 0;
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
            // fid_index follows the loaded id so navigation continues from it. When fids is null,
            // fid_index is left as it was.
            if (this.fids != null)
            {
                this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            }
        }

        /// <summary>The "+" of the group lookup: the group list of this record kind, then the lookup again.</summary>
        private void base_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Caption Plus matches the second button of fsjz set in InitializeComponent, and
            // nothing opens while the lookup is read-only. startxc and endxc enclose loading the
            // 职员资料 bill and building list_group. A form shown with ShowDialog is not disposed on
            // close, hence the explicit Dispose; bandGroup then reloads the groups.
            if ((e.Button.Caption == "Plus") && !this.fsjz.Properties.ReadOnly)
            {
                md.all.startxc();
                bill bill = new bill();
                bill.loadbill(md.all.sys.getitemid("职员资料"));
                list_group group = new list_group(bill, "");
                md.all.endxc();
                group.ShowDialog();
                group.Dispose();
                this.bandGroup();
            }
        }

        /// <summary>
        /// The toolbar's print and audit buttons start hidden. A bottom panel holds read-only,
        /// tab-skipped creator and auditor fields, and the editors sit in rows of three. fname and
        /// fsjz are the only editors whose Tag starts with "1,". fxb accepts only its items 男 and
        /// 女. fxstc has a right-aligned numeric n2 mask starting at "0". toolEdit shares the
        /// caption 保存 with toolSave, and only its tooltip 修改 differs.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.toolSetI = new ToolStripSeparator();
            this.toolexit = new ToolStripButton();
            this.toolsetprint = new ToolStripMenuItem();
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
            this.labelControl1 = new LabelControl();
            this.fname = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.fsjz = new TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControl3 = new LabelControl();
            this.fzjm = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.fygno = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.fxb = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.fzw = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.flxdh = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.fsfzh = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.fxl = new TextEdit();
            this.labelControl10 = new LabelControl();
            this.fxstc = new TextEdit();
            this.labelControl11 = new LabelControl();
            this.fadd = new TextEdit();
            this.labelControl12 = new LabelControl();
            this.fbz = new TextEdit();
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
            this.fname.Properties.BeginInit();
            this.fsjz.Properties.BeginInit();
            ((ISupportInitialize)this.treeListLookUpEdit1TreeList).BeginInit();
            this.fzjm.Properties.BeginInit();
            this.fygno.Properties.BeginInit();
            this.fxb.Properties.BeginInit();
            this.fzw.Properties.BeginInit();
            this.flxdh.Properties.BeginInit();
            this.fsfzh.Properties.BeginInit();
            this.fxl.Properties.BeginInit();
            this.fxstc.Properties.BeginInit();
            this.fadd.Properties.BeginInit();
            this.fbz.Properties.BeginInit();
            base.SuspendLayout();
            this.toolAdd.AutoSize = false;
            this.toolAdd.ImageTransparentColor = Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new Size(44, 40);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
            this.toolCopy.AutoSize = false;
            this.toolCopy.ImageTransparentColor = Color.Magenta;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new Size(44, 40);
            this.toolCopy.Text = "复制";
            this.toolCopy.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCopy.ToolTipText = "复制";
            this.toolCopy.Click += new EventHandler(this.toolCopy_Click);
            this.toolSave.AutoSize = false;
            this.toolSave.ImageTransparentColor = Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new Size(44, 40);
            this.toolSave.Text = "保存";
            this.toolSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolSave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolSave.ToolTipText = "保存";
            this.toolSave.Click += new EventHandler(this.toolSave_Click);
            this.toolEdit.AutoSize = false;
            this.toolEdit.ImageTransparentColor = Color.Magenta;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new Size(44, 40);
            this.toolEdit.Text = "保存";
            this.toolEdit.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolEdit.ToolTipText = "修改";
            this.toolEdit.Click += new EventHandler(this.toolEdit_Click);
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new Size(6, 43);
            this.toolPrintView.AutoSize = false;
            this.toolPrintView.ImageTransparentColor = Color.Magenta;
            this.toolPrintView.Name = "toolPrintView";
            this.toolPrintView.Size = new Size(44, 40);
            this.toolPrintView.Text = "预览";
            this.toolPrintView.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPrintView.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPrintView.ToolTipText = "预览";
            this.toolPrintView.Visible = false;
            this.toolPrintView.Click += new EventHandler(this.toolPrintView_Click);
            this.toolPrint.AutoSize = false;
            this.toolPrint.ImageTransparentColor = Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new Size(44, 40);
            this.toolPrint.Text = "打印";
            this.toolPrint.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Visible = false;
            this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
            this.toolPrintI.Name = "toolPrintI";
            this.toolPrintI.Size = new Size(6, 43);
            this.toolPrintI.Visible = false;
            this.toolCheck.AutoSize = false;
            this.toolCheck.ImageTransparentColor = Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new Size(44, 40);
            this.toolCheck.Text = "审核";
            this.toolCheck.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolCheck.ToolTipText = "审核";
            this.toolCheck.Visible = false;
            this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.ImageTransparentColor = Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new Size(44, 40);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolUnCheck.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolUnCheck.ToolTipText = "反审";
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
            this.toolCheckI.Name = "toolCheckI";
            this.toolCheckI.Size = new Size(6, 43);
            this.toolCheckI.Visible = false;
            this.toolFirst.AutoSize = false;
            this.toolFirst.ImageTransparentColor = Color.Magenta;
            this.toolFirst.Name = "toolFirst";
            this.toolFirst.Size = new Size(44, 40);
            this.toolFirst.Text = "首单";
            this.toolFirst.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolFirst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolFirst.ToolTipText = "首单";
            this.toolFirst.Click += new EventHandler(this.toolFirst_Click);
            this.toolPreview.AutoSize = false;
            this.toolPreview.ImageTransparentColor = Color.Magenta;
            this.toolPreview.Name = "toolPreview";
            this.toolPreview.Size = new Size(44, 40);
            this.toolPreview.Text = "前单";
            this.toolPreview.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolPreview.ToolTipText = "前单";
            this.toolPreview.Click += new EventHandler(this.toolPreview_Click);
            this.toolNext.AutoSize = false;
            this.toolNext.ImageTransparentColor = Color.Magenta;
            this.toolNext.Name = "toolNext";
            this.toolNext.Size = new Size(44, 40);
            this.toolNext.Text = "后单";
            this.toolNext.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolNext.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolNext.ToolTipText = "后单";
            this.toolNext.Click += new EventHandler(this.toolNext_Click);
            this.toolEnd.AutoSize = false;
            this.toolEnd.ImageTransparentColor = Color.Magenta;
            this.toolEnd.Name = "toolEnd";
            this.toolEnd.Size = new Size(44, 40);
            this.toolEnd.Text = "尾单";
            this.toolEnd.TextDirection = ToolStripTextDirection.Horizontal;
            this.toolEnd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolEnd.ToolTipText = "尾单";
            this.toolEnd.Click += new EventHandler(this.toolEnd_Click);
            this.toolABCDI.Name = "toolABCDI";
            this.toolABCDI.Size = new Size(6, 43);
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 27;
            this.toolSet.DropDownItems.AddRange(new ToolStripItem[] { this.toolsetprint });
            this.toolSet.ImageTransparentColor = Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new Size(70, 40);
            this.toolSet.Text = "设置";
            this.toolSet.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolsetprint.Name = "toolsetprint";
            this.toolsetprint.Size = new Size(166, 22);
            this.toolsetprint.Text = "打印模版管理";
            this.toolsetprint.Click += new EventHandler(this.toolsetprint_Click);
            this.toolSetI.Name = "toolSetI";
            this.toolSetI.Size = new Size(6, 43);
            this.toolexit.AutoSize = false;
            this.toolexit.ImageTransparentColor = Color.Magenta;
            this.toolexit.Name = "toolexit";
            this.toolexit.Size = new Size(44, 40);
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
            this.toolMain.Size = new Size(846, 43);
            this.toolMain.TabIndex = 102;
            this.toolMain.Text = "toolMain";
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.lbl1);
            this.pnltop.Controls.Add(this.lbl2);
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Dock = DockStyle.Top;
            this.pnltop.Location = new Point(3, 46);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new Padding(3);
            this.pnltop.Size = new Size(846, 46);
            this.pnltop.TabIndex = 101;
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lbltitle.Location = new Point(366, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new Size(129, 19);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.Text = "职员资料";
            this.lbl1.BackColor = Color.FromArgb(128, 128, 255);
            this.lbl1.BorderStyle = BorderStyle.FixedSingle;
            this.lbl1.Location = new Point(224, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(3, 1);
            this.lbl1.TabIndex = 1;
            this.lbl2.BackColor = Color.FromArgb(128, 128, 255);
            this.lbl2.BorderStyle = BorderStyle.FixedSingle;
            this.lbl2.Location = new Point(224, 37);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(3, 1);
            this.lbl2.TabIndex = 2;
            this.picsh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picsh.Location = new Point(780, 6);
            this.picsh.Name = "picsh";
            this.picsh.Size = new Size(60, 20);
            this.picsh.TabIndex = 3;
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
            this.pnlbottom.Location = new Point(3, 323);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new Size(846, 36);
            this.pnlbottom.TabIndex = 100;
            this.lblzdr.Appearance.Font = new Font("Tahoma", 11f);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new Point(28, 10);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new Size(45, 18);
            this.lblzdr.TabIndex = 0;
            this.lblzdr.Text = "制单人";
            this.fzdr.EditValue = "";
            this.fzdr.Location = new Point(79, 7);
            this.fzdr.Name = "fzdr";
            this.fzdr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzdr.Properties.Appearance.Options.UseFont = true;
            this.fzdr.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzdr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdr.Properties.NullText = "";
            this.fzdr.Properties.ReadOnly = true;
            this.fzdr.Properties.View = this.gridView7;
            this.fzdr.Size = new Size(150, 24);
            this.fzdr.TabIndex = 1;
            this.fzdr.TabStop = false;
            this.gridView7.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.lblzdrq.Appearance.Font = new Font("Tahoma", 11f);
            this.lblzdrq.LineVisible = true;
            this.lblzdrq.Location = new Point(240, 10);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new Size(60, 18);
            this.lblzdrq.TabIndex = 2;
            this.lblzdrq.Text = "制单日期";
            this.fzdrq.EditValue = null;
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new Point(304, 7);
            this.fzdrq.Name = "fzdrq";
            this.fzdrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzdrq.Properties.Appearance.Options.UseFont = true;
            this.fzdrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzdrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzdrq.Properties.ReadOnly = true;
            this.fzdrq.Size = new Size(183, 24);
            this.fzdrq.TabIndex = 3;
            this.fzdrq.TabStop = false;
            this.lblshr.Appearance.Font = new Font("Tahoma", 11f);
            this.lblshr.LineVisible = true;
            this.lblshr.Location = new Point(498, 10);
            this.lblshr.Name = "lblshr";
            this.lblshr.Size = new Size(45, 18);
            this.lblshr.TabIndex = 4;
            this.lblshr.Text = "审核人";
            this.fshr.EditValue = "";
            this.fshr.Location = new Point(547, 7);
            this.fshr.Name = "fshr";
            this.fshr.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshr.Properties.Appearance.Options.UseFont = true;
            this.fshr.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshr.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshr.Properties.NullText = "";
            this.fshr.Properties.ReadOnly = true;
            this.fshr.Properties.View = this.gridView8;
            this.fshr.Size = new Size(100, 24);
            this.fshr.TabIndex = 5;
            this.fshr.TabStop = false;
            this.gridView8.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.lblshrq.Appearance.Font = new Font("Tahoma", 11f);
            this.lblshrq.LineVisible = true;
            this.lblshrq.Location = new Point(652, 10);
            this.lblshrq.Name = "lblshrq";
            this.lblshrq.Size = new Size(60, 18);
            this.lblshrq.TabIndex = 6;
            this.lblshrq.Text = "审核日期";
            // 审核日期 shows only its date part, beside 审核人, within the form's width.
            this.fshrq.EditValue = null;
            this.fshrq.Enabled = false;
            this.fshrq.Location = new Point(714, 7);
            this.fshrq.Name = "fshrq";
            this.fshrq.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fshrq.Properties.Appearance.Options.UseFont = true;
            this.fshrq.Properties.BorderStyle = BorderStyles.Office2003;
            this.fshrq.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fshrq.Properties.ReadOnly = true;
            this.fshrq.Size = new Size(183, 24);
            this.fshrq.TabIndex = 7;
            this.fshrq.TabStop = false;
            this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fshrq.Size = new Size(124, 24);
            this.labelControl1.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(16, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 18);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "职员姓名";
            this.fname.EditValue = "";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new Point(82, 102);
            this.fname.Name = "fname";
            this.fname.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = BorderStyles.Office2003;
            this.fname.Size = new Size(199, 24);
            this.fname.TabIndex = 1;
            this.fname.Tag = "1,职员姓名";
            this.fname.EditValueChanged += new EventHandler(this.fname_EditValueChanged);
            this.labelControl2.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new Point(294, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 18);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "职员组";
            this.fsjz.EditValue = 0;
            this.fsjz.EnterMoveNextControl = true;
            this.fsjz.Location = new Point(360, 102);
            this.fsjz.Name = "fsjz";
            this.fsjz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fsjz.Properties.Appearance.Options.UseFont = true;
            this.fsjz.Properties.BorderStyle = BorderStyles.Office2003;
            this.fsjz.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "Plus", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), new SerializableAppearanceObject(), "", null, null, true) });
            this.fsjz.Properties.NullText = "";
            this.fsjz.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.fsjz.Size = new Size(199, 24);
            this.fsjz.TabIndex = 2;
            this.fsjz.Tag = "1,职员组名";
            this.fsjz.ButtonClick += new ButtonPressedEventHandler(this.base_ButtonClick);
            this.treeListLookUpEdit1TreeList.Location = new Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            this.labelControl3.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new Point(572, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 18);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "助记码";
            this.fzjm.EditValue = "";
            this.fzjm.EnterMoveNextControl = true;
            this.fzjm.Location = new Point(622, 102);
            this.fzjm.Name = "fzjm";
            this.fzjm.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzjm.Properties.Appearance.Options.UseFont = true;
            this.fzjm.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzjm.Size = new Size(199, 24);
            this.fzjm.TabIndex = 3;
            this.fzjm.Tag = "";
            this.labelControl4.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new Point(16, 135);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 18);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "员工编号";
            this.fygno.EditValue = "";
            this.fygno.EnterMoveNextControl = true;
            this.fygno.Location = new Point(82, 132);
            this.fygno.Name = "fygno";
            this.fygno.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fygno.Properties.Appearance.Options.UseFont = true;
            this.fygno.Properties.BorderStyle = BorderStyles.Office2003;
            this.fygno.Size = new Size(199, 24);
            this.fygno.TabIndex = 4;
            this.fygno.Tag = "";
            this.labelControl5.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new Point(294, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 18);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "性别";
            this.fxb.EditValue = "";
            this.fxb.EnterMoveNextControl = true;
            this.fxb.Location = new Point(360, 132);
            this.fxb.Name = "fxb";
            this.fxb.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fxb.Properties.Appearance.Options.UseFont = true;
            this.fxb.Properties.BorderStyle = BorderStyles.Office2003;
            this.fxb.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.fxb.Properties.Items.AddRange(new object[] { "男", "女" });
            this.fxb.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.fxb.Size = new Size(199, 24);
            this.fxb.TabIndex = 5;
            this.fxb.Tag = "";
            this.labelControl6.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new Point(572, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(60, 18);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "职位";
            this.fzw.EditValue = "";
            this.fzw.EnterMoveNextControl = true;
            this.fzw.Location = new Point(622, 132);
            this.fzw.Name = "fzw";
            this.fzw.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fzw.Properties.Appearance.Options.UseFont = true;
            this.fzw.Properties.BorderStyle = BorderStyles.Office2003;
            this.fzw.Size = new Size(199, 24);
            this.fzw.TabIndex = 6;
            this.fzw.Tag = "";
            this.labelControl7.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new Point(16, 165);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(60, 18);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "联系电话";
            this.flxdh.EditValue = "";
            this.flxdh.EnterMoveNextControl = true;
            this.flxdh.Location = new Point(82, 162);
            this.flxdh.Name = "flxdh";
            this.flxdh.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.flxdh.Properties.Appearance.Options.UseFont = true;
            this.flxdh.Properties.BorderStyle = BorderStyles.Office2003;
            this.flxdh.Size = new Size(199, 24);
            this.flxdh.TabIndex = 7;
            this.flxdh.Tag = "";
            this.labelControl8.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new Point(294, 165);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 18);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "身份证号";
            this.fsfzh.EditValue = "";
            this.fsfzh.EnterMoveNextControl = true;
            this.fsfzh.Location = new Point(360, 162);
            this.fsfzh.Name = "fsfzh";
            this.fsfzh.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fsfzh.Properties.Appearance.Options.UseFont = true;
            this.fsfzh.Properties.BorderStyle = BorderStyles.Office2003;
            this.fsfzh.Size = new Size(199, 24);
            this.fsfzh.TabIndex = 8;
            this.fsfzh.Tag = "";
            this.labelControl9.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new Point(572, 165);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(60, 18);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "学历";
            this.fxl.EditValue = "";
            this.fxl.EnterMoveNextControl = true;
            this.fxl.Location = new Point(622, 162);
            this.fxl.Name = "fxl";
            this.fxl.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fxl.Properties.Appearance.Options.UseFont = true;
            this.fxl.Properties.BorderStyle = BorderStyles.Office2003;
            this.fxl.Size = new Size(199, 24);
            this.fxl.TabIndex = 9;
            this.fxl.Tag = "";
            this.labelControl10.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new Point(16, 195);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(60, 18);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "销售提成";
            this.fxstc.EditValue = "0";
            this.fxstc.EnterMoveNextControl = true;
            this.fxstc.Location = new Point(82, 192);
            this.fxstc.Name = "fxstc";
            this.fxstc.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fxstc.Properties.Appearance.Options.UseFont = true;
            this.fxstc.Properties.BorderStyle = BorderStyles.Office2003;
            this.fxstc.Properties.Appearance.Options.UseTextOptions = true;
            this.fxstc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.fxstc.Properties.Mask.EditMask = "n2";
            this.fxstc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fxstc.Size = new Size(199, 24);
            this.fxstc.TabIndex = 10;
            this.fxstc.Tag = "";
            this.labelControl11.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new Point(16, 225);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(60, 18);
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "家庭住址";
            this.fadd.EditValue = "";
            this.fadd.EnterMoveNextControl = true;
            this.fadd.Location = new Point(82, 222);
            this.fadd.Name = "fadd";
            this.fadd.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fadd.Properties.Appearance.Options.UseFont = true;
            this.fadd.Properties.BorderStyle = BorderStyles.Office2003;
            this.fadd.Size = new Size(739, 24);
            this.fadd.TabIndex = 11;
            this.fadd.Tag = "";
            this.labelControl12.Appearance.Font = new Font("Tahoma", 11f);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new Point(16, 255);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(60, 18);
            this.labelControl12.TabIndex = 32;
            this.labelControl12.Text = "备注";
            this.fbz.EditValue = "";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new Point(82, 252);
            this.fbz.Name = "fbz";
            this.fbz.Properties.Appearance.Font = new Font("Tahoma", 11f);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = BorderStyles.Office2003;
            this.fbz.Size = new Size(739, 24);
            this.fbz.TabIndex = 12;
            this.fbz.Tag = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(852, 362);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.fname);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.fsjz);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.fzjm);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.fygno);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.fxb);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.fzw);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.flxdh);
            base.Controls.Add(this.labelControl8);
            base.Controls.Add(this.fsfzh);
            base.Controls.Add(this.labelControl9);
            base.Controls.Add(this.fxl);
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.fxstc);
            base.Controls.Add(this.labelControl11);
            base.Controls.Add(this.fadd);
            base.Controls.Add(this.labelControl12);
            base.Controls.Add(this.fbz);
            base.Controls.Add(this.pnlbottom);
            base.Controls.Add(this.pnltop);
            base.Controls.Add(this.toolMain);
            base.Name = "b_zhiyuan";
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
            this.fname.Properties.EndInit();
            this.fsjz.Properties.EndInit();
            ((ISupportInitialize)this.treeListLookUpEdit1TreeList).EndInit();
            this.fzjm.Properties.EndInit();
            this.fygno.Properties.EndInit();
            this.fxb.Properties.EndInit();
            this.fzw.Properties.EndInit();
            this.flxdh.Properties.EndInit();
            this.fsfzh.Properties.EndInit();
            this.fxl.Properties.EndInit();
            this.fxstc.Properties.EndInit();
            this.fadd.Properties.EndInit();
            this.fbz.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// get_fids runs first, then the form is cleared, and b.fid 0 makes the next 保存 an insert.
        /// Creator, creation time and the group b.fsjz are preset, and the audit fields emptied.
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
            this.fshrq.EditValue = null;
            this.fsjz.EditValue = this.b.fsjz;
            this.b.settoolenable("新增");
            this.picsh.Visible = false;
            bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Keeps every entered value as a template and resets only the id, creator, creation time
        /// and audit fields. bcq refuses the copy until its name, and any non-empty employee
        /// number, differ from the stored ones.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            bill.seteditreadonly(this, false);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.EditValue = null;
            this.b.settoolenable("复制");
            this.picsh.Visible = false;
            bill.resetbillfocuse(this);
        }

        /// <summary>
        /// The guards run in order: md.all.chkdogrs, then required fields, then bcq(0). b.fid is
        /// taken from getMaxID only after all of them pass.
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
            this.b.fid = bill.getMaxID(1, this.b.ftbl);
            this.fzdrq.Text = sql.getSqlLongDate();
            // The values bind to @p0…@p14 in order. fdetails is written as 1, so the record counts
            // in get_fids and bcq. Convert.ToInt32 turns a null group into 0, and number turns a
            // blank commission into 0.
            SqlDb.Execute(" insert into " + this.b.ftbl + " (fid,fname,fsjz,fzjm,fygno,fxb,fzw,flxdh,fsfzh,fxl,fxstc,fadd,fbz,fzdr,fzdrq,fdetails) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,1)",
                this.b.fid, this.fname.Text.Trim(), Convert.ToInt32(this.fsjz.EditValue), this.fzjm.Text.Trim(), this.fygno.Text.Trim(), Convert.ToString(this.fxb.EditValue), this.fzw.Text, this.flxdh.Text, this.fsfzh.Text, this.fxl.Text, number(this.fxstc.EditValue), this.fadd.Text, this.fbz.Text, Convert.ToInt32(this.fzdr.EditValue), this.fzdrq.EditValue);
            if (this.b.fmsgsave == 1)
            {
                md.all.alert("保存成功！", 1);
            }
            this.b.settoolenable("保存");
            // After storing, the record is audited when b.fshbz is 自动审核 and printed when
            // b.fsavetoautoprint is 1, in that order. Then either a fresh record starts or fids is
            // rebuilt.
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

        /// <summary>
        /// Needs the edit right for the record's creator as well as the save guards. The update
        /// leaves fzdr, fzdrq, fdetails and the audit fields as stored.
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
            SqlDb.Execute(" update " + this.b.ftbl + " set fname=@p0,fsjz=@p1,fzjm=@p2,fygno=@p3,fxb=@p4,fzw=@p5,flxdh=@p6,fsfzh=@p7,fxl=@p8,fxstc=@p9,fadd=@p10,fbz=@p11 where fid=@p12",
                this.fname.Text.Trim(), Convert.ToInt32(this.fsjz.EditValue), this.fzjm.Text.Trim(), this.fygno.Text.Trim(), Convert.ToString(this.fxb.EditValue), this.fzw.Text, this.flxdh.Text, this.fsfzh.Text, this.fxl.Text, number(this.fxstc.EditValue), this.fadd.Text, this.fbz.Text, this.b.fid);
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
        /// Stores the current user and getdate() as auditor. The time shown comes from a separate
        /// getSqlLongDate read. The form then turns read-only with picsh shown.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.Check, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                SqlDb.Execute(" update " + this.b.ftbl + " set fshr=@p0,fshrq=getdate() where fid=@p1", md.all.sys.userid, this.b.fid);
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
        /// Stores fshr 0 and a null fshrq and clears both on screen. An empty 审核人 text is what
        /// loadbill treats as not audited, so the form becomes editable again.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), sys.qxtile.unCheck, Convert.ToInt32(this.fzdr.EditValue), true) != 0)
            {
                SqlDb.Execute(" update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=@p0", this.b.fid);
                this.fshr.EditValue = null;
                this.fshrq.EditValue = null;
                if (this.b.fmsgfs == 1)
                {
                    md.all.alert("反审成功！", 1);
                }
                bill.seteditreadonly(this, false);
                this.picsh.Visible = false;
                this.b.settoolenable("反审");
            }
        }

        /// <summary>
        /// Loads fids[0]. Nothing lies before it, so 首单 and 前单 are disabled.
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
        /// At index 0 the first record is reloaded and 首单/前单 stay off. Example: at index 2 the
        /// index drops to 1 and all four buttons are enabled.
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
                    this.toolFirst.Enabled = this.fid_index != 0;
                    this.toolPreview.Enabled = this.fid_index != 0;
                    this.toolNext.Enabled = true;
                    this.toolEnd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Example with 3 ids: index 1 becomes 2, which equals Count - 1, so 后单 and 尾单 turn off. At
        /// the last index the same record is reloaded.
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
                    this.toolFirst.Enabled = true;
                    this.toolPreview.Enabled = true;
                    this.toolNext.Enabled = this.fid_index != (this.fids.Count<int>() - 1);
                    this.toolEnd.Enabled = this.fid_index != (this.fids.Count<int>() - 1);
                }
            }
        }

        /// <summary>
        /// Jumps to fids.Count() - 1, so only 首单 and 前单 stay enabled.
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
        /// Only the print right is checked before mydm.printbill; no label rows are prepared,
        /// unlike in b_wl.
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
        /// The dialog is disposed once it closes.
        /// </summary>
        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint print = new setprint(this.b);
            print.StartPosition = FormStartPosition.CenterScreen;
            print.ShowDialog();
            print.Dispose();
        }

        /// <summary>
        /// The current tab index is read before the page is removed, and the previous one is
        /// selected afterwards. The dynamic calls fail silently when the form is not inside a tab
        /// control, and Close always runs.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic tabs = this.Parent.Parent;
                int selectedTabPageIndex = (int)tabs.SelectedTabPageIndex;
                tabs.TabPages.Remove((dynamic)this.Parent);
                try
                {
                    tabs.SelectedTabPageIndex = selectedTabPageIndex - 1;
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
    }
}
