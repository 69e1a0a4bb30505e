/*
 * Shows products in a grouped, read-only grid, filtered by the group chosen in a tree and by stock
 * on hand, and runs record actions against the tables named by the shared bill object `b`. The
 * constructor binds the group tree first and then calls getlist, because getlist builds its WHERE
 * clause from the focused tree node. Every change (delete, audit, un-audit, enable, disable, tree
 * focus change) writes SQL through md.all.sql and then reloads through getlist. Reloading fires
 * FocusedRowChanged, and resettool uses it to enable or disable the row buttons for the focused
 * row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
namespace renritia
{
    public class list_wl : Form
    {

        private ToolStripButton toolExit;
        private Panel ptop;
        private SimpleButton btnsmlsearch;
        public ToolStrip toolMain;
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
        /// <summary>
        /// Shared settings object. It supplies the table and view names (ftbl, ftbl1-3, fvw), the
        /// audit mode (fshbz) and the message flags. fid and fsjz are overwritten here before each
        /// detail form is opened.
        /// </summary>
        public md.all.bill b;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private LabelControl lblKeyWords;
        private TextEdit FKeyWords;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        /// <summary>
        /// Filled by getFids with the 内码 of every data row in view order, duplicates included; rows
        /// with an empty 内码 stay 0.
        /// </summary>
        public int[] hassamefids;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        /// <summary>
        /// Holds the grid's data table, but toolDel reuses this field for its fshr lookup. After a
        /// delete check it no longer refers to grid1.DataSource until the next getlist.
        /// </summary>
        private DataTable dt;
        private Panel panel1;
        private Panel panel2;
        private GroupBox groupBox1;
        private SimpleButton btndelgroup;
        private SimpleButton btneditgroup;
        private SimpleButton btnaddgroup;
        public DevExpress.XtraTreeList.TreeList treeList1;
        public System.Windows.Forms.ToolStripButton toolStop;
        public System.Windows.Forms.ToolStripButton toolUnStop;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        private SimpleButton simpleButton5;
        public LabelControl labelControl1;
        private DateEdit fjzrq;
        public LabelControl labelControl2;
        private DateEdit fqsrq;
        public LabelControl labelControl3;
        private ComboBoxEdit fkcqk;
        public md.all.Group group = new md.all.Group();//商品资料的分组
        /// <summary>
        /// While true, a focus change in the tree reloads the list. dataBindingsToTreeList sets it
        /// back to true after rebinding.
        /// </summary>
        public bool canRefreshList = true;
        /// <summary>
        /// Used to look up permission ids through getRightID for browse, add, delete, audit,
        /// un-audit, print and export checks.
        /// </summary>
        private string qxtitle1;
        private String qxtitle = "商品资料";
        /// <summary>
        /// SQL text of the most recent delete, audit, un-audit, enable or disable statement. It is
        /// rebuilt on every action.
        /// </summary>
        private string action = "";
        private bool getqbSP = false;//获取全部商品
        /// <summary>
        /// Focused row handle captured at the start of getlist, before the data source is replaced.
        /// </summary>
        private int vselRow;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Adds an extended window style bit to the parameters used whenever the window handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer layout. The sample test1/test2 nodes appended to treeList1 are replaced when
        /// the constructor binds the tree. panel1 (the tree and its group buttons), the two date
        /// editors, the keyword box and simpleButton5 all start hidden, yet the hidden tree still
        /// decides which group getlist loads.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(renritia.list_wl));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolStop = new System.Windows.Forms.ToolStripButton();
            this.toolUnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolshi = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fkcqk = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tree1Col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndelgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btneditgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnaddgroup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fkcqk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.toolStop,
            this.toolUnStop,
            this.toolStripSeparator1,
            this.toolCheck,
            this.toolUnCheck,
            this.toolshi,
            this.toolPrint,
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(914, 29);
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
            this.toolDel.Click += new System.EventHandler(this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStop
            // 
            this.toolStop.AutoSize = false;
            this.toolStop.Image = ((System.Drawing.Image)(resources.GetObject("toolStop.Image")));
            this.toolStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStop.Name = "toolStop";
            this.toolStop.Size = new System.Drawing.Size(66, 26);
            this.toolStop.Text = "停用";
            this.toolStop.Click += new System.EventHandler(this.toolStop_Click);
            // 
            // toolUnStop
            // 
            this.toolUnStop.AutoSize = false;
            this.toolUnStop.Image = ((System.Drawing.Image)(resources.GetObject("toolUnStop.Image")));
            this.toolUnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnStop.Name = "toolUnStop";
            this.toolUnStop.Size = new System.Drawing.Size(66, 26);
            this.toolUnStop.Text = "启用";
            this.toolUnStop.Click += new System.EventHandler(this.toolUnStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(66, 26);
            this.toolCheck.Text = "审核";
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
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size(6, 29);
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
            this.ptop.Controls.Add(this.labelControl3);
            this.ptop.Controls.Add(this.fkcqk);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Controls.Add(this.simpleButton5);
            this.ptop.Controls.Add(this.labelControl1);
            this.ptop.Controls.Add(this.fjzrq);
            this.ptop.Controls.Add(this.labelControl2);
            this.ptop.Controls.Add(this.fqsrq);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 37);
            this.ptop.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 360;
            this.labelControl3.Text = "库存情况";
            // 
            // fkcqk
            // 
            this.fkcqk.EditValue = "全部";
            this.fkcqk.EnterMoveNextControl = true;
            this.fkcqk.Location = new System.Drawing.Point(73, 6);
            this.fkcqk.Name = "fkcqk";
            this.fkcqk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fkcqk.Properties.Appearance.Options.UseFont = true;
            this.fkcqk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fkcqk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fkcqk.Properties.Items.AddRange(new object[] {
            "全部",
            "有货",
            "无货"});
            this.fkcqk.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fkcqk.Size = new System.Drawing.Size(59, 24);
            this.fkcqk.TabIndex = 359;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(664, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(109, 24);
            this.simpleButton5.TabIndex = 358;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "获取全部商品";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(252, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 357;
            this.labelControl1.Text = "至";
            this.labelControl1.Visible = false;
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point(271, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fjzrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new System.Drawing.Size(161, 24);
            this.fjzrq.TabIndex = 356;
            this.fjzrq.Tag = "";
            this.fjzrq.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 18);
            this.labelControl2.TabIndex = 355;
            this.labelControl2.Text = "制单日期从";
            this.labelControl2.Visible = false;
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point(85, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.fqsrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new System.Drawing.Size(161, 24);
            this.fqsrq.TabIndex = 354;
            this.fqsrq.Tag = "";
            this.fqsrq.Visible = false;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(826, 9);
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
            this.FKeyWords.Location = new System.Drawing.Point(901, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(141, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(203, 69);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(714, 353);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.Table;
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // treeList1
            // 
            this.treeList1.ActiveFilterEnabled = false;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tree1Col1});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "test1"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test11"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test111"}, 1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 0);
            this.treeList1.AppendNode(new object[] {
            "test2"}, -1);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.AppendNode(new object[] {
            "test222"}, 6);
            this.treeList1.AppendNode(new object[] {
            "test22"}, 5);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeList1.OptionsFilter.AllowFilterEditor = false;
            this.treeList1.OptionsFilter.AllowMRUFilterList = false;
            this.treeList1.OptionsLayout.AddNewColumns = false;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(197, 293);
            this.treeList1.TabIndex = 9;
            // 
            // tree1Col1
            // 
            this.tree1Col1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.tree1Col1.AppearanceCell.Options.UseFont = true;
            this.tree1Col1.Caption = "资料分组";
            this.tree1Col1.FieldName = "FName";
            this.tree1Col1.MinWidth = 70;
            this.tree1Col1.Name = "tree1Col1";
            this.tree1Col1.OptionsColumn.AllowSort = false;
            this.tree1Col1.Visible = true;
            this.tree1Col1.VisibleIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeList1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 69);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Size = new System.Drawing.Size(200, 353);
            this.panel1.TabIndex = 10;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 293);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(197, 60);
            this.panel2.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btndelgroup);
            this.groupBox1.Controls.Add(this.btneditgroup);
            this.groupBox1.Controls.Add(this.btnaddgroup);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 58);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品分组";
            // 
            // btndelgroup
            // 
            this.btndelgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btndelgroup.Appearance.Options.UseFont = true;
            this.btndelgroup.Location = new System.Drawing.Point(136, 24);
            this.btndelgroup.Name = "btndelgroup";
            this.btndelgroup.Size = new System.Drawing.Size(52, 24);
            this.btndelgroup.TabIndex = 11;
            this.btndelgroup.TabStop = false;
            this.btndelgroup.Text = "删除";
            this.btndelgroup.Click += new System.EventHandler(this.btndelgroup_Click);
            // 
            // btneditgroup
            // 
            this.btneditgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btneditgroup.Appearance.Options.UseFont = true;
            this.btneditgroup.Location = new System.Drawing.Point(71, 24);
            this.btneditgroup.Name = "btneditgroup";
            this.btneditgroup.Size = new System.Drawing.Size(52, 24);
            this.btneditgroup.TabIndex = 10;
            this.btneditgroup.TabStop = false;
            this.btneditgroup.Text = "修改";
            this.btneditgroup.Click += new System.EventHandler(this.btneditgroup_Click);
            // 
            // btnaddgroup
            // 
            this.btnaddgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnaddgroup.Appearance.Options.UseFont = true;
            this.btnaddgroup.Location = new System.Drawing.Point(6, 24);
            this.btnaddgroup.Name = "btnaddgroup";
            this.btnaddgroup.Size = new System.Drawing.Size(52, 24);
            this.btnaddgroup.TabIndex = 9;
            this.btnaddgroup.TabStop = false;
            this.btnaddgroup.Text = "添加";
            this.btnaddgroup.Click += new System.EventHandler(this.btnaddgroup_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(825, 75);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 369;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(594, 75);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 368;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(748, 75);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 367;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(671, 75);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // list_wl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_wl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_wl";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fkcqk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        /// <summary>
        /// The order of steps matters. Grid styling and event hookups come first, then the tree is
        /// bound, and getlist runs last, because getlist dereferences the tree's focused node.
        /// </summary>
        public list_wl(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();//GridView的样式
            // Server-side dates in SQL Server style 20 (yyyy-mm-dd hh:mi:ss). The start is now
            // minus 60 days and the end is now plus 1 day. Both editors are hidden and getlist
            // does not read them.
            fqsrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()-60,20) ").Rows[0][0].ToString();
            fjzrq.Text = md.all.sql.getProcDt("select convert(varchar(20),getdate()+1,20) ").Rows[0][0].ToString();
            // A 52-pixel indicator leaves room for the 1-based row numbers drawn in
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.view1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.view1_CustomDrawCell);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);
            view1.EndSorting += new System.EventHandler(view1_EndSorting);
            view1.EndGrouping += new System.EventHandler(view1_EndGrouping);
            this.view1.RowStyle += new RowStyleEventHandler(view1_RowStyle);
            // With no audit required, the audit and un-audit buttons and their separator are
            // hidden. toolDel then skips its fshr check.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            // The tree must be bound before getlist, which reads the focused node's first field as
            // the group id. Because canRefreshList starts true, any FocusedNodeChanged raised by
            // binding also triggers a load.
            dataBindingsToTreeList();
            md.all.dev.setTreeListStyle(treeList1);
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
            getlist();
        }

        /// <summary>
        /// Makes the grid read-only with whole-row focus and no focused-cell highlight. It also
        /// enables HTML headers and header word wrap so long captions fold onto two lines.
        /// </summary>
        private void setViewStyle()
        {
            //设置view风格
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;//选中一行
            view1.OptionsBehavior.Editable = false;//不允许编辑
            view1.OptionsSelection.EnableAppearanceFocusedCell = false; //没有焦点单元格
            view1.OptionsView.AllowHtmlDrawHeaders = true;//都要头部折行
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }


        #region
        /// <summary>
        /// Asks `b` to set up the 总库存 column summary for this form name, view and user. It is
        /// called after each load and after the decimal setting changes, so the summary follows the
        /// current formatting.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[1] { "总库存" }, new string[1] { "总库存" }, md.all.sys.userid);
        }
        #endregion

        /// <summary>
        /// Rebuilds the list. It saves column widths and focus, builds the filter, loads the view
        /// through b.fvw, and then reapplies the user's decimal, visibility and width settings.
        /// Each call replaces grid1.DataSource with a new table.
        /// </summary>
        private void getlist()
        {
            // Widths are saved only when rows exist, so they are stored before the old columns
            // vanish and setViewWidth below can restore them.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string sqlstr = "";
            // A focused node id of "0" (the root) means all groups (商品组别内码>-1). Any other id
            // limits the list to that group. Ids 100 and 101 are always excluded. Example: group 7
            // with 有货 selected gives " where 商品组别内码=7 and 内码 not in (100,101) and 总库存>0 ".
            if ((treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView)[0].ToString() == "0")
                sqlstr = " where 商品组别内码>-1  and 内码 not in (100,101)";
            else
                sqlstr = " where 商品组别内码=" + (treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView)[0].ToString() + " and 内码 not in (100,101)";
            // A browse-permission result of 1 restricts the list to records created by the current
            // user.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.浏览, 0, false) == 1)
                sqlstr += " and 制单人内码=" + md.all.sys.userid;
            // The stock filter is skipped only while simpleButton5_Click has getqbSP set. 全部 adds
            // nothing, 有货 keeps 总库存>0, and 无货 keeps 总库存<=0.
            if (getqbSP == false)
            {
                if (fkcqk.Text == "全部")
                    sqlstr = sqlstr??"";
                else if (fkcqk.Text == "有货")
                    sqlstr +=" and 总库存>0 ";
                else if (fkcqk.Text == "无货")
                    sqlstr +=" and 总库存<=0 ";
            }
            // The first four selected columns are hidden below by index, so the column order here
            // must not change. 审核人内码 is read from fshr of the record in b.ftbl, 0 when missing.
            b.searchsqlstr = "select 内码,制单人内码,isnull((select fshr from " + b.ftbl + " where fid=内码),0) 审核人内码,停用,商品组别 商品组名,条形码,品牌,商品编号,品名,助记码,总库存,单位,产地,供应商,进货价,批发价,零售价,备注,制单人,制单日期 from " + b.fvw + " " + sqlstr + " order by 内码 desc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
            // The four id and flag columns are hidden but stay in the table, because the handlers
            // read them through GetRowCellDisplayText.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            view1.Columns[3].Visible = false;
            // XtraGrid groups by the first GroupCount sort entries, so together with the next line
            // the list is grouped by 商品组名 in ascending order.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["商品组名"], DevExpress.Data.ColumnSortOrder.Ascending) });
            // Saved column visibility is applied only after the fixed columns are hidden, and
            // widths are restored last, once the final set of visible columns is known.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Only visible columns get the auto-filter row and checked-list filter popups.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Each assignment that changes focus raises FocusedRowChanged and so resettool. The
            // last one leaves focus at handle -1, which under the single grouping level set above
            // is a group row, not a data row.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;
        }

        /// <summary>
        /// startxc and endxc wrap the reload. Tree focus changes and the action handlers reuse this
        /// method to refresh.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Sets getqbSP only for the length of one reload, so the stock filter is ignored once and
        /// is back on for the next search.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getqbSP = true;
            getlist();
            getqbSP = false;
            md.all.endxc();
        }


        /// <summary>
        /// Called on every focus change. With no rows or an empty 内码 it disables all row actions.
        /// Otherwise it sets the audit and enable pairs from the focused row, and a failed
        /// conversion leaves the buttons enabled.
        /// </summary>
        private void resettool()
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
                toolStop.Enabled = false;
                toolUnStop.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                toolStop.Enabled = true;
                toolUnStop.Enabled = true;
                try
                {
                    // An audited row (审核人内码 above 0) offers only un-audit. Otherwise audit and
                    // delete are enabled and un-audit is disabled.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        toolCheck.Enabled = false;
                        toolUnCheck.Enabled = true;
                        toolDel.Enabled = false;
                    }
                    else
                    {
                        toolCheck.Enabled = true;
                        toolUnCheck.Enabled = false;
                        toolDel.Enabled = true;
                    }
                }
                catch
                {
                }
                try
                {
                    // A 停用 value above 0 means disabled, so only 启用 is offered. Otherwise only 停用
                    // is offered.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "停用")) > 0)
                    {
                        toolStop.Enabled = false;
                        toolUnStop.Enabled = true;
                    }
                    else
                    {
                        toolStop.Enabled = true;
                        toolUnStop.Enabled = false;
                    }
                }
                catch
                {
                }
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows have handles from 0, so a row with handle 4 is shown as 5. Group rows have
            // negative handles and keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();

        }

        private void view1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }


        #region
        //********************************分组
        public void dataBindingsToTreeList()
        {
            // The node object is captured before rebinding. Restoring it after the tree is rebuilt
            // can fail, and that failure is ignored, leaving the default focus.
            DevExpress.XtraTreeList.Nodes.TreeListNode foucenode = treeList1.FocusedNode;
            // Only group rows (fdetails=0) of the table in `b` are loaded, in fzorder order. FID
            // is the key, FName the caption and fsjz the parent link.
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try
            {
                canRefreshList = true;
                treeList1.FocusedNode = foucenode;
            }
            catch
            {
            }
        }
        #endregion


        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Runs the grid's find-panel search across all columns with the trimmed text. The box
            // is hidden in the designer.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Reloads the list for the newly focused group unless canRefreshList is false. Errors from
        /// the reload are swallowed.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (!canRefreshList) return;
            try
            {
                btnsmlsearch_Click(null, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// After sorting or grouping, focus goes to handle 0, the first data row in the new order.
        /// </summary>
        private void view1_EndSorting(object sender, System.EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, System.EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        /// Row handles 0..DataRowCount-1 follow the current sort and grouping, so the order matches
        /// what the user sees. Duplicates are removed, keeping the first occurrence. Example: ids
        /// 12, 9, 12 give [12, 9].
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> list = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
                if (list.IndexOf(hassamefids[i]) == -1)
                    list.Add(hassamefids[i]);

            return list.ToArray();
        }
        /// <summary>
        /// fid 0 makes the detail form start a new record, and fsjz passes the focused tree group
        /// as its group.
        /// </summary>
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.增加, 0,  true) == 0) return;
            md.all.startxc();
            DataRowView foucerow = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            b.fid = 0;
            b.fsjz = Convert.ToInt32(foucerow[0]);
            b_wl b_ = new b_wl(b);
            b_.Show();
            b_.Activate();
            md.all.endxc();
        }

        /// <summary>
        /// Opens the focused product in b_wl and passes the visible, de-duplicated id list built by
        /// getFids.
        /// </summary>
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_wl b_ = new b_wl(b);
            b_.fids = getFids();
            b_.Show();
            b_.Activate();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            toolShow_Click(null, null);
        }
        /// <summary>
        /// When auditing is in use, fshr is re-read from the table rather than trusted from the
        /// grid. A missing row or a value above 0 stops the delete, and an audited row also
        /// refreshes the list. Any error in that check falls through to the permission and usage
        /// checks below.
        /// </summary>
        private void toolDel_Click(object sender, System.EventArgs e)
        {
           
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    else if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }

            }
            catch
            {
            }
          
            // The delete permission check receives the row's creator id. checkCanDeleteZiLiao must
            // also approve before the confirmation is shown.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            if (!md.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;
            DialogResult dr = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // All deletes go in one batch. Example: fid 42 with only ftbl1 set gives "delete
                // from T where fid=42 delete from T1 where fid=42 delete from t_wlyscm where
                // fwl=42".
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                action = action+" delete from t_wlyscm where fwl=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// The update runs only when chkshenhe returns true. It stamps the current user and the
        /// server time into fshr and fshrq. The list reloads in every case.
        /// </summary>
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// This check is inverted compared with audit: the update runs when chkfanshenhe returns
        /// false. It clears fshr to 0 and fshrq to null.
        /// </summary>
        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        private void toolPrintView_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A focused data row and print permission are required, but the preview covers the whole
        /// view.
        /// </summary>
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印, 0, true) == 0) return;
           view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// showSaveFileDialog returns "" on cancel, and nothing is exported then. The other three
        /// exports follow the same pattern with their own provider.
        /// </summary>
        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(filename), view1);
            }

        }
        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(filename), view1);
            }
        }
        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(filename), view1);
            }
        }
        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;
            string filename = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (filename != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(filename), view1);
            }
        }
        /// <summary>
        /// The form is expected to sit inside a tab page whose parent exposes SelectedTabPageIndex
        /// and TabPages, so it removes its own page and selects the previous one. If it is hosted
        /// any other way, the errors are ignored and it just closes; index 0 leads to -1, which is
        /// also caught.
        /// </summary>
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                dynamic p = this.Parent;
                dynamic pp = this.Parent.Parent;
                int index = pp.SelectedTabPageIndex;
                pp.TabPages.Remove(p);
                try { pp.SelectedTabPageIndex = index - 1; }
                catch { }
            }
            catch
            {
            }
            this.Close();
        }

        /// <summary>
        /// showType 0 opens baseGroup in add mode, with the focused node's id as the parent group.
        /// </summary>
        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView foucerow = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
            group.groupID = Convert.ToInt32(foucerow[0]);
            group.showType = 0;
            baseGroup form = new baseGroup(this, b, group);
            form.ShowDialog();
        }

        /// <summary>
        /// showType 1 opens edit mode with the parent id, the node id and the current name. On the
        /// root, ParentNode is null, the exception is swallowed, and nothing opens.
        /// </summary>
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView foucerow = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as DataRowView;
                group.groupID = Convert.ToInt32(foucerow[0]);
                DataRowView foucerow2 = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(foucerow2[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup form = new baseGroup(this, b, group);
                form.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The root and nodes with children are refused. Otherwise the user confirms, the group row
        /// is deleted from the table in `b`, and the tree is rebound.
        /// </summary>
        private void btndelgroup_Click(object sender, EventArgs e)
        {
            DataRowView foucerow;
            if (treeList1.FocusedNode.ParentNode == null)
            {
                md.all.alert("根节点不能删除！", 1);
                return;
            }
            if (treeList1.FocusedNode.HasChildren)
            {
                md.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
                return;
            }
            if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foucerow = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as DataRowView;
                group.id = Convert.ToInt32(foucerow[0]);
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        /// <summary>
        /// Sets fty to 1 for the focused record after confirmation, then reloads so the row turns
        /// red through view1_RowStyle. toolUnStop below sets it back to 0.
        /// </summary>
        private void toolStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dr = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// After the dialog saves the user's decimal settings, they are reapplied and the summary
        /// is rebuilt to match.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit childform = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            childform.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible childform = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            childform.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Toggles whether the grouped column also appears as a normal column, and keeps the menu
        /// checkmark in step.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles (group and filter rows) have no cell values, so they are skipped.
            // Rows whose 停用 text is "1" are painted red with white text.
            if (e.RowHandle < 0) return;
            if (view1.GetRowCellValue(e.RowHandle, "停用").ToString() == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        /// <summary>
        /// Removes grouping until the next getlist sets GroupCount back to 1.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything, then collapses only the deepest group level. With two levels, outer
        /// groups stay open and inner groups close. With one level this matches collapsing all.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }

    }
}
