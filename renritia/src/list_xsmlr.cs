/*
 * Builds a per-product sales gross-profit list and shows it in grid1 through view1. The
 * constructor fills the date range from two server queries, binds the warehouse picker, wires grid
 * events and then calls getlist. getlist assembles one SQL string from three derived tables (sales
 * totals, unit cost, stock on hand), stores it in b.searchsqlstr and runs it. It then re-applies
 * the saved per-user column decimals, visibility and widths. Every reload path goes back through
 * getlist: the query button, the refresh tool, and the check, uncheck and delete tools. Toolbar
 * actions first pass a sys.getRight check, and the settings dialogs store choices that getlist and
 * setColSummary apply again.
 */
namespace renritia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using all = md.all;
    using bill = md.all.bill;
    using dev = md.all.dev;
    using sql = md.all.sql;
    using sys = md.all.sys;
    using view = md.all.view;

    /// <summary>
    /// Query inputs live in the editors fqsrq, fjzrq and fckc. The SQL fragments live in vtemp,
    /// vcbdj and vjskc, which getlist rewrites on every run. grid2 starts hidden and is shown or
    /// hidden only by simpleButton5.
    /// </summary>
    public class list_xsmlr : Form
    {
        private System.Windows.Forms.ToolStripButton toolExit;
        private System.Windows.Forms.Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolShow;
        public System.Windows.Forms.ToolStripButton toolDel;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripSeparator toolshi;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripSeparator toolStripPrintI;
        public System.Windows.Forms.ToolStripButton toolRefresh;
        public System.Windows.Forms.ToolStripSeparator toolOrther;
        public System.Windows.Forms.ToolStripSplitButton toolToOut;
        public System.Windows.Forms.ToolStripMenuItem toolToExcel;
        public System.Windows.Forms.ToolStripMenuItem toolToHtml;
        public System.Windows.Forms.ToolStripMenuItem toolToXml;
        public System.Windows.Forms.ToolStripMenuItem ToolToText;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        public DevExpress.XtraGrid.GridControl grid2;
        public DevExpress.XtraGrid.Views.Grid.GridView view2;
        public System.Windows.Forms.ToolStripButton toolPrintDetails;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Outbound warehouse picker. getlist turns its EditValue into the 出库仓内码 filter, and by
        /// renaming that column also into the cost and stock filters.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public bill b;
        /// <summary>
        /// getFids fills this with one entry per data row of view1, in row order; rows whose 内码 is
        /// empty keep the default 0.
        /// </summary>
        public int[] hassamefids;
        private IContainer components = null;
        /// <summary>
        /// Holds the table from the last list query, which is also grid1's data source.
        /// toolDel_Click overwrites it with its fshr lookup, so dt can differ from grid1.DataSource
        /// until getlist loads again.
        /// </summary>
        private DataTable dt;
        private DataTable dt1;
        /// <summary>
        /// Set only on the 分月汇总 branch of getlist, from _sp_getStartDayAndEndDay.
        /// </summary>
        private DataTable dtfyhz;
        /// <summary>
        /// Hidden in the designer, so getlist takes the per-product branch unless Checked is set in
        /// code.
        /// </summary>
        private CheckEdit ffyhz;
        /// <summary>
        /// Copy of b.ftitle, passed to sys.getRightID by every permission check on this form.
        /// </summary>
        private string qxtitle = "";
        private string qxtitle1;
        /// <summary>
        /// getlist saves the focused row handle here at its start and restores it at its end.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// SQL batch built by the check, uncheck and delete tools. Each statement starts with a
        /// space so they join into one string for a single sql.procUpdate call.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Derived table t0: v_iowl rows with 表单内码 3020 or 3030 inside the date range, summed per
        /// product.
        /// </summary>
        private string vtemp = "";
        /// <summary>
        /// Derived table t1: unit cost fcbj for each fwl.
        /// </summary>
        private string vcbdj = "";
        /// <summary>
        /// Derived table t2: stock quantity summed per fwl from t_kcmxb.
        /// </summary>
        private string vjskc = "";

        /// <summary>
        /// The order of calls matters here. InitializeComponent must create the controls before b
        /// and setViewStyle use them. getlist must run before setColSummary, so that view1 already
        /// has the columns the summary names.
        /// </summary>
        public list_xsmlr(bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            this.setViewStyle();
            this.qxtitle = this.b.ftitle;
            // The server computes the start date as day 1 of the month two months back, in style
            // 23 (yyyy-mm-dd); e.g. any day in month 5 gives the 1st of month 3.
            this.fqsrq.Text = sql.getProcDt("select convert(varchar(20),DATEADD(mm,DATEDIFF(mm,0,dateadd(month,-2,getdate())),0),23)").Rows[0][0].ToString();
            // The end date is the last day of the current month: the 1st of next month, less one
            // day.
            this.fjzrq.Text = sql.getProcDt("select convert(varchar(20),dateadd(d,-1,DATEADD(mm,DATEDIFF(mm,0,getdate())+1,0)),23)").Rows[0][0].ToString();
            // fckc has to be bound here, before getlist reads its Text and EditValue.
            dev.bandSearchLookUpEdit("仓库", this.fckc);
            // 0x34 is 52 pixels, wide enough for the row numbers that view1_CustomDrawRowIndicator
            // draws.
            this.view1.IndicatorWidth = 0x34;
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
            this.view2.IndicatorWidth = 0x34;
            // view2 reuses view1's indicator handler, which reads only the event args and never
            // view1 itself.
            this.view2.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view2.EndSorting += new EventHandler(this.view2_EndSorting);
            this.view2.EndGrouping += new EventHandler(this.view2_EndGrouping);
            // The designer already hides these three items; this branch hides them again when
            // b.fshbz is 无需审核.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            this.getlist();
            this.setColSummary();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one bit into the extended window style that is read when the form's handle
                // is created; every other style bit from the base class is kept.
                cp.ExStyle |= 0x2000000;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter panel ptop, grid1 filling the rest of the form and grid2
        /// docked at the bottom. It wires most Click handlers; the constructor wires toolSetNumBit
        /// and toolSetColVisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_xsmlr));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolshi = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.toolPrintDetails = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrintI = new System.Windows.Forms.ToolStripSeparator();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolToOut = new System.Windows.Forms.ToolStripSplitButton();
            this.toolToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToXml = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolToText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSet = new System.Windows.Forms.ToolStripSplitButton();
            this.toolSetNumBit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetColVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolViewI = new System.Windows.Forms.ToolStripSeparator();
            this.toolShowGroupedCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOrther = new System.Windows.Forms.ToolStripSeparator();
            this.toolExit = new System.Windows.Forms.ToolStripButton();
            this.ptop = new System.Windows.Forms.Panel();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ffyhz = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid2 = new DevExpress.XtraGrid.GridControl();
            this.view2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ffyhz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.White;
            this.toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdd,
            this.toolShow,
            this.toolDel,
            this.toolSql,
            this.toolCheck,
            this.toolUnCheck,
            this.toolshi,
            this.toolPrint,
            this.toolPrintDetails,
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(998, 29);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
            this.toolAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(66, 26);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Visible = false;
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolShow
            // 
            this.toolShow.AutoSize = false;
            this.toolShow.Image = ((System.Drawing.Image)(resources.GetObject("toolShow.Image")));
            this.toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new System.Drawing.Size(66, 26);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Visible = false;
            this.toolShow.Click += new System.EventHandler(this.toolShow_Click);
            // 
            // toolDel
            // 
            this.toolDel.AutoSize = false;
            this.toolDel.Image = ((System.Drawing.Image)(resources.GetObject("toolDel.Image")));
            this.toolDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new System.Drawing.Size(66, 26);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Visible = false;
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            this.toolSql.Visible = false;
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Visible = false;
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size(66, 26);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
            this.toolshi.Visible = false;
            // 
            // toolPrint
            // 
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(66, 26);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolPrintDetails
            // 
            this.toolPrintDetails.AutoSize = false;
            this.toolPrintDetails.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintDetails.Image")));
            this.toolPrintDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrintDetails.Name = "toolPrintDetails";
            this.toolPrintDetails.Size = new System.Drawing.Size(109, 26);
            this.toolPrintDetails.Text = "打印明细";
            this.toolPrintDetails.ToolTipText = "打印";
            this.toolPrintDetails.Visible = false;
            this.toolPrintDetails.Click += new System.EventHandler(this.toolPrintDetails_Click);
            // 
            // toolStripPrintI
            // 
            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new System.Drawing.Size(6, 29);
            // 
            // toolRefresh
            // 
            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(66, 26);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolToOut
            // 
            this.toolToOut.AutoSize = false;
            this.toolToOut.DropDownButtonWidth = 20;
            this.toolToOut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolToExcel,
            this.toolToHtml,
            this.toolToXml,
            this.ToolToText});
            this.toolToOut.Image = ((System.Drawing.Image)(resources.GetObject("toolToOut.Image")));
            this.toolToOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolToOut.Name = "toolToOut";
            this.toolToOut.Size = new System.Drawing.Size(86, 26);
            this.toolToOut.Text = "导出";
            // 
            // toolToExcel
            // 
            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new System.Drawing.Size(139, 22);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new System.EventHandler(this.toolToExcel_Click);
            // 
            // toolToHtml
            // 
            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new System.Drawing.Size(139, 22);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new System.EventHandler(this.toolToHtml_Click);
            // 
            // toolToXml
            // 
            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new System.Drawing.Size(139, 22);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new System.EventHandler(this.toolToXml_Click);
            // 
            // ToolToText
            // 
            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new System.Drawing.Size(139, 22);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new System.EventHandler(this.ToolToText_Click);
            // 
            // toolSet
            // 
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 20;
            this.toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSetNumBit,
            this.toolSetColVisible,
            this.toolViewI,
            this.toolShowGroupedCol});
            this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
            this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size(86, 26);
            this.toolSet.Text = "设置";
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size(157, 22);
            this.toolSetNumBit.Text = "小数位数";
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size(157, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            // 
            // toolViewI
            // 
            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new System.Drawing.Size(154, 6);
            // 
            // toolShowGroupedCol
            // 
            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new System.Drawing.Size(157, 22);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new System.EventHandler(this.toolShowGroupedCol_Click);
            // 
            // toolOrther
            // 
            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new System.Drawing.Size(6, 29);
            // 
            // toolExit
            // 
            this.toolExit.AutoSize = false;
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(66, 26);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new System.EventHandler(this.toolExit_Click);
            // 
            // ptop
            // 
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Controls.Add(this.labelControl4);
            this.ptop.Controls.Add(this.fckc);
            this.ptop.Controls.Add(this.ffyhz);
            this.ptop.Controls.Add(this.simpleButton4);
            this.ptop.Controls.Add(this.simpleButton3);
            this.ptop.Controls.Add(this.simpleButton5);
            this.ptop.Controls.Add(this.simpleButton2);
            this.ptop.Controls.Add(this.simpleButton1);
            this.ptop.Controls.Add(this.labelControl1);
            this.ptop.Controls.Add(this.fjzrq);
            this.ptop.Controls.Add(this.labelControl2);
            this.ptop.Controls.Add(this.fqsrq);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(998, 38);
            this.ptop.TabIndex = 4;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(514, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(320, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 451;
            this.labelControl4.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.Location = new System.Drawing.Point(366, 7);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.gridView1;
            this.fckc.Size = new System.Drawing.Size(142, 24);
            this.fckc.TabIndex = 450;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ffyhz
            // 
            this.ffyhz.Location = new System.Drawing.Point(674, 3);
            this.ffyhz.Name = "ffyhz";
            this.ffyhz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ffyhz.Properties.Appearance.Options.UseFont = true;
            this.ffyhz.Properties.Caption = "分月汇总";
            this.ffyhz.Size = new System.Drawing.Size(92, 22);
            this.ffyhz.TabIndex = 435;
            this.ffyhz.Visible = false;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(926, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 365;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(695, 6);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 364;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(627, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(139, 24);
            this.simpleButton5.TabIndex = 434;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "显示销售明细记录";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(849, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 363;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(772, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(192, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point(210, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjzrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new System.Drawing.Size(104, 24);
            this.fjzrq.TabIndex = 352;
            this.fjzrq.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "统计月份从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point(89, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fqsrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new System.Drawing.Size(100, 24);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(906, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            this.lblKeyWords.Visible = false;
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point(985, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(3, 70);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(998, 289);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // grid2
            // 
            this.grid2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grid2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid2.Location = new System.Drawing.Point(3, 359);
            this.grid2.MainView = this.view2;
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(998, 300);
            this.grid2.TabIndex = 366;
            this.grid2.Tag = "";
            this.grid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view2});
            this.grid2.Visible = false;
            // 
            // view2
            // 
            this.view2.GridControl = this.grid2;
            this.view2.Name = "view2";
            this.view2.OptionsView.ShowAutoFilterRow = true;
            this.view2.DoubleClick += new System.EventHandler(this.view2_DoubleClick);
            // 
            // list_xsmlr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 662);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_xsmlr";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_xsmlr";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ffyhz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Passes b.setColSummary the form name, view1, the same five column names twice, and
        /// sys.userid. toolSetNumBit_Click calls this again after the decimal settings change.
        /// </summary>
        public void setColSummary()
        {
            this.b.setColSummary(this.Name, this.view1, new string[] { "数量", "销售金额", "成本金额", "毛利润", "即时库存" }, new string[] { "数量", "销售金额", "成本金额", "毛利润", "即时库存" }, sys.userid);
        }

        /// <summary>
        /// Returns the distinct 内码 values of view1's data rows in order of first appearance; e.g.
        /// rows 5, 7, 5 and one empty give hassamefids {5,7,5,0} and the result {5,7,0}.
        /// DataRowCount counts only rows that pass the view's filter, so hidden rows are not
        /// included.
        /// </summary>
        private int[] getFids()
        {
            int num;
            this.hassamefids = new int[this.view1.DataRowCount];
            for (num = 0; num < this.view1.DataRowCount; num++)
            {
                if (this.view1.GetRowCellDisplayText(num, "内码") != "")
                {
                    this.hassamefids[num] = Convert.ToInt32(this.view1.GetRowCellDisplayText(num, "内码"));
                }
            }
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
            for (num = 0; num < this.hassamefids.Length; num++)
            {
                // IndexOf scans the list linearly, so this pass grows quadratically with the row
                // count, and first-seen order is kept.
                if (list.IndexOf(this.hassamefids[num]) == -1)
                {
                    list.Add(this.hassamefids[num]);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds the SQL, reloads grid1 and re-applies the stored per-user column settings. The
        /// UI callers wrap it in all.startxc and all.endxc.
        /// </summary>
        private void getlist()
        {
            string str = "";
            // Saves the current widths before the reload so that setViewWidth below can restore
            // them; this step is skipped while the grid has no rows.
            if (this.view1.DataRowCount > 0)
            {
                view.saveViewWidth(this, this.view1, sys.userid);
            }
            this.vselRow = this.view1.FocusedRowHandle;
            // After this line the filter is added only when fckc.Text is non-empty. So the
            // displayed text, not EditValue, decides whether a warehouse filter applies.
            if ((this.fckc.Text == "") || (this.fckc.EditValue == null))
            {
                this.fckc.EditValue = 0;
            }
            if (this.fckc.Text != "")
            {
                // Single quotes are doubled to keep the value inside its SQL literal; e.g.
                // EditValue 12 gives " and 出库仓内码='12'".
                str = " and 出库仓内码='" + Convert.ToString(this.fckc.EditValue).Replace("'", "''") + "'";
            }
            if (!this.ffyhz.Checked)
            {
                this.b.searchsqlstr = "";
                // 销售均价 is sum(金额)/sum(数量) per group; e.g. 3 units for 90 give 30, none when sales and
                // returns of a goods add up to 0 pieces. The outer query
                // does not read the 0 columns for cost, profit and stock; it computes its own from
                // t1 and t2. Dates are compared as the editors' yyyy-MM-dd text.
                this.vtemp = " (select 商品内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,单位,sum(数量) 数量,sum(金额)/nullif(sum(数量),0) 销售均价,sum(金额) 销售金额,0 成本价,0 成本金额,0 毛利润,0 即时库存 from v_iowl where 表单内码 in (3020,3030) and 日期>='" + this.fqsrq.Text + "' and 日期<='" + this.fjzrq.Text + "' " + str + " group by 商品内码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,单位 ) ";
                // Unit cost is the quantity-weighted average of lines with fshr>0 (the field
                // toolCheck_Click sets), types 3010 or 3170, dated up to the end date, with
                // positive amount and quantity; e.g. 10 @ 5 and 30 @ 7 give 260/40 = 6.5. Products
                // with no such line get t_wl.fjhj through the union. The warehouse filter is moved
                // onto t2.frkc by renaming the column inside str.
                this.vcbdj = " ( select t2.fwl,sum(fje)/sum(fsl) fcbj from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3010,3170) and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq<='" + this.fjzrq.Text + "' " + str.Replace("出库仓内码", "t2.frkc") + " and fsl<>0  group by t2.fwl union all select fid,fjhj from t_wl where fid not in ( select t2.fwl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3010,3170) and t1.fshr>0 and t2.fje>0 and t2.fsl>0 and t1.frq<='" + this.fjzrq.Text + "' " + str.Replace("出库仓内码", "t2.frkc") + " and fsl<>0  group by t2.fwl )     ) ";
                // str changes from an AND clause into a WHERE clause on fck; e.g. " and
                // 出库仓内码='12'" becomes " where fck='12'". When str is empty, all t_kcmxb rows are
                // summed.
                this.vjskc = " ( select fwl,sum(fsl) fsl from t_kcmxb " + str.Replace("and", "where").Replace("出库仓内码", "fck") + " group by fwl ) ";
                // The outer select computes 成本金额 = 数量 × cost, 毛利润 = 销售金额 − 成本金额, and 毛利率 = 毛利润 /
                // 销售金额 rounded to 2 places. E.g. 4 sold for 100 at cost 15 give 60, 40 and 0.4.
                // isnull turns a missing cost or stock row into 0.
                this.b.searchsqlstr = " select t0.商品内码,t0.品牌,t0.商品编号,t0.品名,t0.单位,t0.数量,t0.销售均价,t0.销售金额,isnull(t1.fcbj,0) 成本价,t0.数量*isnull(t1.fcbj,0) 成本金额,t0.销售金额 - t0.数量*isnull(t1.fcbj,0) 毛利润,round((t0.销售金额 - t0.数量*isnull(t1.fcbj,0)) / (t0.销售金额),2) 毛利率,isnull(t2.fsl,0) 即时库存 from " + this.vtemp + " t0 ";
                bill bill = this.b;
                // Both joins are left joins, so a product with sales but no cost or stock row
                // still shows up.
                bill.searchsqlstr = bill.searchsqlstr + " left join " + this.vcbdj + "   t1  on t0.商品内码=t1.fwl";
                bill bill2 = this.b;
                // Rows with zero 销售金额 are left out, and so are products 100 and 101.
                bill2.searchsqlstr = bill2.searchsqlstr + " left join " + this.vjskc + "  t2  on t0.商品内码=t2.fwl where t0.销售金额<>0 and t0.商品内码 not in (100,101)";
            }
            else
            {
                this.b.searchsqlstr = "";
                // This branch only fetches period bounds into dtfyhz and leaves searchsqlstr
                // empty, so grid1 keeps the data it already had.
                this.dtfyhz = sql.getProcDt("_sp_getStartDayAndEndDay '" + this.fqsrq.Text + "','" + this.fjzrq.Text + "'");
            }
            // dt and the grid's data source are replaced only when a query was built.
            if (this.b.searchsqlstr != "")
            {
                this.dt = sql.getProcDt(this.b.searchsqlstr);
                this.grid1.DataSource = this.dt;
            }
            // These settings run after binding because they refer to the columns that view1
            // creates from the bound table.
            view.saveColNumBit_Init(this, this.dt, this.view1.Name, sys.userid);
            view.setColNumBit(this, this.view1, sys.userid);
            // Column 0 is 商品内码 in the per-product query. It is hidden before the visibility
            // defaults are saved, so it starts out hidden.
            this.view1.Columns[0].Visible = false;
            view.saveColVisible_Init(this, this.view1, sys.userid);
            view.setColVisible(this, this.view1, sys.userid);
            view.setViewWidth(this, this.view1, sys.userid);
            // The checked-list auto-filter is turned on only for columns that are visible at this
            // point; columns shown later keep their defaults.
            for (int j = 0; j < this.view1.Columns.Count; j++)
            {
                if (this.view1.Columns[j].Visible)
                {
                    this.view1.Columns[j].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[j].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[j].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Setting one less first makes the second assignment a real change even when the
            // handle already equals vselRow, so FocusedRowChanged is raised.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        private void getwlmx()
        {
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        private void resettool()
        {
        }

        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            this.view1.Appearance.Row.Font = new Font("Tahoma", 11f);
            this.view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            this.view2.OptionsView.ColumnAutoWidth = false;
            this.view2.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
            this.view2.Appearance.Row.Font = new Font("Tahoma", 11f);
            this.view2.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.view2.OptionsBehavior.Editable = false;
            this.view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view2.OptionsView.AllowHtmlDrawHeaders = true;
            this.view2.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
        }

        /// <summary>
        /// Data rows are numbered from 1 (handle 0 shows 1). Other negative handles keep their
        /// default text; handle -999997 gets the caption 筛选.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == -999997)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Once grouping ends, focus goes back to handle 0, the top of the regrouped list; the
        /// sorting handler and view2's handlers do the same.
        /// </summary>
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.getwlmx();
        }

        private void view2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void view2_EndGrouping(object sender, EventArgs e)
        {
            this.view2.FocusedRowHandle = 0;
        }

        private void view2_EndSorting(object sender, EventArgs e)
        {
            this.view2.FocusedRowHandle = 0;
        }

        /// <summary>
        /// The delete tool also calls this handler, with null arguments, to refresh the list after
        /// a delete or a refused delete.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            all.startxc();
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// Applies the trimmed keyword as view1's find filter on every edit; FKeyWords is hidden in
        /// the designer.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Requires the 新增 right. Sets b.fid to 0 before opening b_qtfk on the same b.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.新增, 0, true) != 0)
            {
                all.startxc();
                this.b.fid = 0;
                b_qtfk form = new b_qtfk(this.b);
                form.Show();
                form.Activate();
                all.endxc();
            }
        }

        /// <summary>
        /// Reads 内码, 制单人内码 and 单号 from the focused row, passing 制单人内码 as the third getRight
        /// argument. The list reloads whether or not the update ran.
        /// </summary>
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.审核, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                    // The check runs only when chkshenhe returns true. It sets fshr to the current
                    // user and fshrq to getdate() in b.ftbl, and fshzt=1 in b.ftbl1, all in one
                    // batch.
                    if (bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=" + sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                        this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
                        sql.procUpdate(this.action);
                        if (this.b.fmsgsh == 1)
                        {
                            all.alert("审核成功！", 1);
                        }
                    }
                    this.getlist();
                    all.endxc();
                }
            }
        }

        /// <summary>
        /// When review is required, this first re-reads fshr for the focused row. A missing row
        /// stops with a message; fshr&gt;0 stops with a message and a refresh. Exceptions from that
        /// lookup are swallowed, and the flow goes on to the permission check.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                try
                {
                    if (this.b.fshbz != "无需审核")
                    {
                        this.dt = sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码")));
                        if (this.dt.Rows.Count == 0)
                        {
                            all.alert("单据已经删除了！", 4);
                            return;
                        }
                        if (Convert.ToInt32(this.dt.Rows[0]["fshr"]) > 0)
                        {
                            all.alert("单据已经审核了，无法删除！", 4);
                            this.btnsmlsearch_Click(null, null);
                            return;
                        }
                    }
                }
                catch
                {
                }
                if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.删除, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    DialogResult result = MessageBox.Show("确定要删除此单据吗？", sys.msg, MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                        // Deletes by fid from b.ftbl, then from each of ftbl1, ftbl2 and ftbl3
                        // whose name is non-empty, all sent as one batch.
                        this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
                        if (this.b.ftbl1 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
                        }
                        if (this.b.ftbl2 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl2 + " where fid=" + this.b.fid;
                        }
                        if (this.b.ftbl3 != "")
                        {
                            this.action = this.action + " delete from " + this.b.ftbl3 + " where fid=" + this.b.fid;
                        }
                        sql.procUpdate(this.action);
                        this.btnsmlsearch_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reaches the parent and grandparent through dynamic, removes the parent from the
        /// grandparent's TabPages, and selects the page before the one that was selected. Any
        /// failure here, e.g. when the form is not hosted like that, is ignored, and Close still
        /// runs.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic parent = this.Parent;
                dynamic parent2 = this.Parent.Parent;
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
            this.Close();
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns early on an empty list (the report has no 内码 column). Errors from that test are
        /// ignored, and the 打印 right check follows.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.view1.DataRowCount == 0)
                {
                    return;
                }
            }
            catch
            {
            }
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.打印, 0, true) != 0)
            {
                this.view1.ShowPrintPreview();
            }
        }

        /// <summary>
        /// Returns early on an empty view2 or an empty 内码 in its focused row; the 打印 right check
        /// follows.
        /// </summary>
        private void toolPrintDetails_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.view2.DataRowCount == 0) || (this.view2.GetRowCellDisplayText(this.view2.FocusedRowHandle, "内码") == ""))
                {
                    return;
                }
            }
            catch
            {
            }
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.打印, 0, true) != 0)
            {
                this.view2.ShowPrintPreview();
            }
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            this.getlist();
            all.endxc();
        }

        /// <summary>
        /// Opens the dialog modally, then applies the stored visibility to view1 again once it
        /// closes.
        /// </summary>
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible visible = new md.setListColVisible(this.Name, this.view1.Name, sys.userid);
            visible.ShowDialog();
            view.setColVisible(this, this.view1, sys.userid);
        }

        /// <summary>
        /// After the modal dialog, decimals are applied again and setColSummary rebuilds the
        /// summaries on the updated columns.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit bit = new md.setListColNumBit(this.Name, this.view1.Name, sys.userid);
            bit.ShowDialog();
            view.setColNumBit(this, this.view1, sys.userid);
            this.setColSummary();
        }

        /// <summary>
        /// Opens b_qtfk for the focused 内码 and gives it getFids, the distinct ids of every filtered
        /// data row in grid order.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                all.startxc();
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                b_qtfk form = new b_qtfk(this.b) { 
                    fids = this.getFids()
                };
                form.Show();
                form.Activate();
                all.endxc();
            }
        }

        /// <summary>
        /// Toggles whether grouped columns stay visible in the grid, and mirrors the new state in
        /// the menu check mark.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }

        /// <summary>
        /// Every export requires the 导出 right; when the save dialog returns an empty file name, the
        /// export is skipped.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            string fileName;
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.导出, 0, true) != 0)
            {
                fileName = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
                if (fileName != "")
                {
                    view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fileName), this.view1);
                }
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            string fileName;
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.导出, 0, true) != 0)
            {
                fileName = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
                if (fileName != "")
                {
                    view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fileName), this.view1);
                }
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            string fileName;
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.导出, 0, true) != 0)
            {
                fileName = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
                if (fileName != "")
                {
                    view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fileName), this.view1);
                }
            }
        }

        /// <summary>
        /// The uncheck runs only when chkfanshenhe returns false, the opposite sense from
        /// toolCheck_Click. It clears fshr and fshrq in b.ftbl and sets fshzt=0 in b.ftbl1, then
        /// reloads.
        /// </summary>
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if ((this.view1.DataRowCount != 0) && (this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != ""))
            {
                if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.反审, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) != 0)
                {
                    all.startxc();
                    this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                    if (!bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
                    {
                        this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                        this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
                        sql.procUpdate(this.action);
                        if (this.b.fmsgfs == 1)
                        {
                            all.alert("反审成功！", 1);
                        }
                    }
                    this.getlist();
                    all.endxc();
                }
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            string fileName;
            if (sys.getRight(sys.getRightID(this.qxtitle), sys.qxtile.导出, 0, true) != 0)
            {
                fileName = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
                if (fileName != "")
                {
                    view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fileName), this.view1);
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.view1.CollapseAllGroups();
        }

        /// <summary>
        /// Setting GroupCount to 0 removes every grouped column at once.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands all groups, then collapses the deepest level, so every group row shows but data
        /// rows stay folded; e.g. with two grouped columns, level 1 is collapsed. With no grouping,
        /// the level passed is -1.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }

        /// <summary>
        /// Shows or hides the bottom grid; the button itself is hidden in the designer.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            this.grid2.Visible = !this.grid2.Visible;
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            all.alert("利润=（期间批发收入+期间POS收入+期间盘盈收入+期间其他收入+期末库存商品余额）-（期间采购收入+期间其他支出）", 1);
        }
    }
}
