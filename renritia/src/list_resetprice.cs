/*
 * Loads price-adjustment document lines from the v_jgtz view for a chosen date range and approval
 * state, and runs document actions against whichever document the focused row belongs to. The
 * shared all.bill object b carries the table names, approval mode and message flags into the form,
 * and carries the chosen document id (fid) out to the b_resetprice editor. getlist rebuilds the
 * query from the filter controls, rebinds the grid and reapplies the user's saved decimal places,
 * column visibility, widths and summaries. Delete, approve and unapprove call it again afterwards.
 * Toolbar buttons are enabled per focused row by resettool, which runs whenever focus moves.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using md;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace renritia
{
    /// <summary>
    /// Each grid row is one line of a document, so one document id (内码) can appear on several rows.
    /// Rows are ordered by newest id first and then by line index within the document.
    /// </summary>
    public class list_resetprice : Form
    {
        private ToolStripButton toolExit;
        private Panel ptop;
        private IContainer components = null;
        /// <summary>
        /// Permission title copied from b.ftitle in the constructor; every permission check
        /// converts it with all.sys.getRightID.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// Holds the SQL text built by delete, approve or unapprove just before it is sent through
        /// all.sql.procUpdate.
        /// </summary>
        private string action = "";
        private SimpleButton btnsmlsearch;
        public ToolStrip toolMain;
        public ToolStripButton toolAdd;
        public ToolStripButton toolShow;
        public ToolStripButton toolDel;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripSeparator toolshi;
        public ToolStripButton toolPrint;
        public ToolStripSeparator toolStripPrintI;
        public ToolStripButton toolRefresh;
        public ToolStripSeparator toolOrther;
        public ToolStripSplitButton toolToOut;
        public ToolStripMenuItem toolToExcel;
        public ToolStripMenuItem toolToHtml;
        public ToolStripMenuItem toolToXml;
        public ToolStripMenuItem ToolToText;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public LabelControl labelControl1;
        private DateEdit fjzrq;
        public LabelControl labelControl2;
        private DateEdit fqsrq;
        public LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit fshzt;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private ContextMenuStrip contextMenuStrip1;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private ToolStripSeparator toolViewI;
        private ToolStripMenuItem toolShowGroupedCol;
        /// <summary>
        /// Shared bill descriptor. The constructor reads ftitle and fshbz; the actions read ftbl to
        /// ftbl3, fmsgsh and fmsgfs, and write fid and searchsqlstr.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Filled by getFids with one document id per data row of the view, in view order.
        /// </summary>
        public int[] hassamefids;
        private DataTable dt;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle captured at the start of getlist so the same position can be focused
        /// again after the grid is rebound.
        /// </summary>
        private int vselRow;

        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created context menu, so it is released only on an
            // explicit Dispose, not from the finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Click handlers for the toolbar, the export items, the search button and the group
        /// buttons are wired here, together with the view double-click. The decimal-places and
        /// column-visibility items get their handlers in the constructor instead. The approval
        /// combo accepts only its three listed choices because text editing is disabled, and
        /// getlist matches exactly those strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_resetprice));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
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
            this.fshzt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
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
            this.toolStripPrintI,
            this.toolRefresh,
            this.toolToOut,
            this.toolSet,
            this.toolOrther,
            this.toolExit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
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
            this.ptop.Controls.Add(this.fshzt);
            this.ptop.Controls.Add(this.labelControl1);
            this.ptop.Controls.Add(this.fjzrq);
            this.ptop.Controls.Add(this.labelControl2);
            this.ptop.Controls.Add(this.fqsrq);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 36);
            this.ptop.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(311, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new System.Drawing.Point(377, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fshzt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fshzt.Properties.Items.AddRange(new object[] {
            "全部",
            "已审",
            "未审"});
            this.fshzt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fshzt.Size = new System.Drawing.Size(59, 24);
            this.fshzt.TabIndex = 354;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(175, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point(194, 6);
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
            this.fjzrq.Size = new System.Drawing.Size(111, 24);
            this.fjzrq.TabIndex = 352;
            this.fjzrq.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point(59, 6);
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
            this.fqsrq.Size = new System.Drawing.Size(111, 24);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point(691, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point(772, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(139, 24);
            this.FKeyWords.TabIndex = 8;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(442, 6);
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
            this.grid1.Location = new System.Drawing.Point(3, 68);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(914, 354);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.RowAutoHeight = true;
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(825, 74);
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
            this.simpleButton3.Location = new System.Drawing.Point(594, 74);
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
            this.simpleButton2.Location = new System.Drawing.Point(748, 74);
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
            this.simpleButton1.Location = new System.Drawing.Point(671, 74);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // list_resetprice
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
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_resetprice";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_resetprice";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each time the window handle is created, the value shown is ORed into the extended style,
        /// so the base style bits are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later line uses its controls. The event
        /// handlers are attached before getlist, so they are already in place when data is first
        /// bound.
        /// </summary>
        public list_resetprice(all.bill _b)
        {
            this.InitializeComponent();
            this.b = _b;
            this.setViewStyle();
            this.qxtitle = this.b.ftitle;
            // Both ends of the range start at the date returned by all.sql.getSqlShortDate, so the
            // first list covers a single day.
            this.fqsrq.Text = all.sql.getSqlShortDate();
            this.fjzrq.Text = this.fqsrq.Text;
            // Widens the row indicator so the 1-based row numbers drawn by
            // view1_CustomDrawRowIndicator fit.
            this.view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new System.EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new System.EventHandler(this.view1_EndGrouping);
            // In no-approval mode the approve and unapprove buttons and their separator are
            // hidden. toolDel_Click also skips its database approval check in this mode.
            if (this.b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            getlist();
        }

        private void list_resetprice_Load(object sender, System.EventArgs e)
        {
        }

        public void setColSummary()
        {
            // The same three price column names are passed as both name arrays, along with the
            // form name and user id. This is called after every rebind and after decimal changes,
            // so the summaries follow the current data and format.
            this.b.setColSummary(this.Name, this.view1, new string[]
            {
                "原进货价",
                "现进货价",
                "原零售价"
            }, new string[]
            {
                "原进货价",
                "现进货价",
                "原零售价"
            }, all.sys.userid);
        }

        /// <summary>
        /// Makes the grid read-only with whole-row focus. Auto column width is off so the per-user
        /// widths applied later by all.view.setViewWidth are kept rather than stretched.
        /// </summary>
        private void setViewStyle()
        {
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11f);
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11f);
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        private void getlist()
        {
            // Current column widths are saved before the rebind, so resizing done since the last
            // load survives when setViewWidth reapplies them below. Nothing is saved while the
            // list is empty.
            if (this.view1.DataRowCount > 0)
            {
                all.view.saveViewWidth(this, this.view1, all.sys.userid);
            }
            this.vselRow = this.view1.FocusedRowHandle;
            string text = "";
            // The approval choice becomes a condition on 审核人内码: 已审 adds "审核人内码>0", 未审 adds
            // "审核人内码=0", and 全部 adds nothing.
            if (this.fshzt.Text == "全部")
            {
                text = "";
            }
            else
            {
                if (this.fshzt.Text == "已审")
                {
                    text = " and 审核人内码>0 ";
                }
                else
                {
                    if (this.fshzt.Text == "未审")
                    {
                        text = " and 审核人内码=0 ";
                    }
                }
            }
            // When getRight returns 1 for the search right, the list is limited to documents whose
            // creator (制单人内码) is the current user. Any other return value leaves the list
            // unrestricted.
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_search, 0, false) == 1)
            {
                text = text + " and 制单人内码=" + all.sys.userid.ToString();
            }
            // Both date bounds are inclusive and formatted by toSqlDate. If the from and to dates
            // are the same day, only that day's documents are listed. The text is also stored on
            // b.searchsqlstr.
            this.b.searchsqlstr = string.Concat(new object[]
            {
                "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,品牌,商品编号,品名,供应商,原进货价,现进货价,原批发价,现批发价,原零售价,现零售价,备注,制单人,制单日期,审核人,审核日期 from v_jgtz where 日期>='",
                list_resetprice.toSqlDate(this.fqsrq.EditValue),
                "' and 日期<='",
                list_resetprice.toSqlDate(this.fjzrq.EditValue),
                "' ",
                text,
                " order by 内码 desc,分录索引 asc"
            });
            this.dt = all.sql.getProcDt(this.b.searchsqlstr);
            this.grid1.DataSource = this.dt;
            // Decimal settings are first initialised from the new table's columns and then
            // applied, so this order must be kept.
            all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, all.sys.userid);
            all.view.setColNumBit(this, this.view1, all.sys.userid);
            this.setColSummary();
            // The first three selected columns (内码, 制单人内码, 审核人内码) are hidden. resettool and the
            // actions still read them by field name through GetRowCellDisplayText.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;
            all.view.saveColVisible_Init(this, this.view1, all.sys.userid);
            all.view.setColVisible(this, this.view1, all.sys.userid);
            all.view.setViewWidth(this, this.view1, all.sys.userid);
            // Only columns that end up visible get the auto-filter row and a checked-list filter
            // popup.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Focus first moves to the row before the saved one and then back to it (for example
            // 3, then 4), so focus really changes and resettool runs for the restored row.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        /// <summary>
        /// Returns "" for null, DBNull or blank input. Otherwise it returns a four-digit year,
        /// two-digit month and two-digit day, independent of the machine's culture.
        /// </summary>
        private static string toSqlDate(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == "")
            {
                return "";
            }
            return Convert.ToDateTime(value).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            // Wraps getlist between all.startxc and all.endxc. Delete calls this handler with null
            // arguments, which it never reads.
            all.startxc();
            getlist();
            all.endxc();
        }

        private void resettool()
        {
            // With no rows, or a focused row that shows no document id, every row-dependent button
            // is disabled.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
                return;
            }
            this.toolShow.Enabled = true;
            this.toolDel.Enabled = true;
            this.toolCheck.Enabled = true;
            this.toolUnCheck.Enabled = true;
            this.toolDel.Enabled = true;
            this.toolPrint.Enabled = true;
            try
            {
                // An approved row (审核人内码 > 0) allows only unapprove, not approve or delete; an
                // unapproved row allows the reverse. If the conversion fails, all buttons stay
                // enabled from the lines above.
                if (Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "审核人内码")) > 0)
                {
                    this.toolCheck.Enabled = false;
                    this.toolUnCheck.Enabled = true;
                    this.toolDel.Enabled = false;
                }
                else
                {
                    this.toolCheck.Enabled = true;
                    this.toolUnCheck.Enabled = false;
                    this.toolDel.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Data row handles start at 0, so handle 0 shows "1". Negative handles keep their
            // default text, except the one tested below, which shows a fixed caption.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == -999997)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, System.EventArgs e)
        {
            // Reapplies the find filter with the trimmed text on every edit, so the search narrows
            // as the user types.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, System.EventArgs e)
        {
            // After sorting or grouping, focus moves to row handle 0.
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, System.EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Returns the distinct document ids in view order, keeping first occurrences. For example,
        /// rows with ids 9, 9, 7, 7, 7 give [9, 7]. toolShow_Click passes this list to the editor.
        /// </summary>
        private int[] getFids()
        {
            this.hassamefids = new int[this.view1.DataRowCount];
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (this.view1.GetRowCellDisplayText(i, "内码") != "")
                {
                    this.hassamefids[i] = Convert.ToInt32(this.view1.GetRowCellDisplayText(i, "内码"));
                }
            }
            List<int> list = new List<int>();
            for (int i = 0; i < this.hassamefids.Length; i++)
            {
                if (list.IndexOf(this.hassamefids[i]) == -1)
                {
                    list.Add(this.hassamefids[i]);
                }
            }
            return list.ToArray();
        }

        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // The add right is checked with creator 0. b.fid is set to 0 before the editor opens,
            // and the editor gets b without an id list.
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_add, 0, true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = 0;
            b_resetprice b_resetprice = new b_resetprice(this.b);
            b_resetprice.Show();
            b_resetprice.Activate();
            all.endxc();
        }

        public void toolShow_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            all.startxc();
            // The editor receives the focused document's id through b.fid and the distinct ids of
            // the current view through fids.
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            b_resetprice b_resetprice = new b_resetprice(this.b);
            b_resetprice.fids = this.getFids();
            b_resetprice.Show();
            b_resetprice.Activate();
            all.endxc();
        }

        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            // Passes btnsmlsearch and null as arguments; toolShow_Click uses neither.
            this.toolShow_Click(this.btnsmlsearch, null);
        }

        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                // Unless the bill needs no approval, the document's fshr is reread from b.ftbl. A
                // missing row shows an already-deleted alert. A value above 0 means the document
                // is approved, so deletion is refused and the list is refreshed.
                if (this.b.fshbz != "无需审核")
                {
                    this.dt = all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码")).ToString() + "");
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
            // The delete right is checked against the row's creator id (制单人内码).
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_del, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            DialogResult dialogResult = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
                // Builds one batch that deletes the id from ftbl, then from each of ftbl1 to ftbl3
                // that is non-empty. With only ftbl and ftbl1 set, the batch is "delete from
                // <ftbl> where fid=N delete from <ftbl1> where fid=N". One procUpdate call sends
                // it all.
                this.action = string.Concat(new object[]
                {
                    "delete from ",
                    this.b.ftbl,
                    " where fid=",
                    this.b.fid
                });
                if (this.b.ftbl1 != "")
                {
                    this.action = string.Concat(new object[]
                    {
                        this.action,
                        " delete from ",
                        this.b.ftbl1,
                        " where fid=",
                        this.b.fid
                    });
                }
                if (this.b.ftbl2 != "")
                {
                    this.action = string.Concat(new object[]
                    {
                        this.action,
                        " delete from ",
                        this.b.ftbl2,
                        " where fid=",
                        this.b.fid
                    });
                }
                if (this.b.ftbl3 != "")
                {
                    this.action = string.Concat(new object[]
                    {
                        this.action,
                        " delete from ",
                        this.b.ftbl3,
                        " where fid=",
                        this.b.fid
                    });
                }
                all.sql.procUpdate(this.action);
                this.btnsmlsearch_Click(null, null);
            }
        }

        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            // The approve right is checked against the row's creator id.
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_chk, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            // The update runs only when all.bill.chkshenhe returns true. It stores the current
            // user in fshr and the server time from getdate() in fshrq. The list is refreshed in
            // either case.
            if (all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + all.sys.userid.ToString() + ",fshrq=getdate() where fid=" + this.b.fid;
                all.sql.procUpdate(this.action);
                // The success alert appears only when b.fmsgsh is 1.
                if (this.b.fmsgsh == 1)
                {
                    all.alert("审核成功！", 1);
                }
            }
            this.getlist();
            all.endxc();
        }

        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_unchk, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
            {
                return;
            }
            all.startxc();
            this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
            // The test is inverted here: the reset of fshr to 0 and fshrq to null runs when
            // all.bill.chkfanshenhe returns false. The list is refreshed in either case.
            if (!all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                all.sql.procUpdate(this.action);
                // The success alert appears only when b.fmsgfs is 1.
                if (this.b.fmsgfs == 1)
                {
                    all.alert("反审成功！", 1);
                }
            }
            this.getlist();
            all.endxc();
        }

        private void toolPrintView_Click(object sender, System.EventArgs e)
        {
        }

        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            // A focused document is required, but the print preview covers the whole view as it is
            // currently filtered and grouped.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_print, 0, true) == 0)
            {
                return;
            }
            this.view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_out, 0, true) == 0)
            {
                return;
            }
            // The save dialog suggests the form's Text as the file name; an empty path means the
            // user cancelled, and nothing is exported. The HTML, XML and text handlers below
            // differ only in provider and file filter.
            string saveFile = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (saveFile != "")
            {
                all.view.exportToX(new ExportXlsProvider(saveFile), this.view1);
            }
        }

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_out, 0, true) == 0)
            {
                return;
            }
            string saveFile = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (saveFile != "")
            {
                all.view.exportToX(new ExportHtmlProvider(saveFile), this.view1);
            }
        }

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_out, 0, true) == 0)
            {
                return;
            }
            string saveFile = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (saveFile != "")
            {
                all.view.exportToX(new ExportXmlProvider(saveFile), this.view1);
            }
        }

        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.qx_out, 0, true) == 0)
            {
                return;
            }
            string saveFile = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (saveFile != "")
            {
                all.view.exportToX(new ExportTxtProvider(saveFile), this.view1);
            }
        }

        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Assumes the form is hosted in a tab page. Parent is the page and Parent.Parent
                // is the tab control, both reached through dynamic binding. The page is removed
                // and the previous tab index is selected. A negative index or a missing host
                // throws, the exception is caught, and Close still runs.
                dynamic page = this.Parent;
                dynamic form = this.Parent.Parent;
                int index = form.SelectedTabPageIndex;
                int num = index - 1;
                form.TabPages.Remove(page);
                try
                {
                    form.SelectedTabPageIndex = num;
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

        private void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal. Once it closes, the saved decimal settings are reapplied and
            // the summaries are rebuilt to match.
            md.setListColNumBit setListColNumBit = new md.setListColNumBit(this.Name, this.view1.Name, all.sys.userid);
            setListColNumBit.ShowDialog();
            all.view.setColNumBit(this, this.view1, all.sys.userid);
            this.setColSummary();
        }

        private void toolSetColVisible_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal; after it closes, the saved visibility settings are applied to
            // the view again.
            md.setListColVisible setListColVisible = new md.setListColVisible(this.Name, this.view1.Name, all.sys.userid);
            setListColVisible.ShowDialog();
            all.view.setColVisible(this, this.view1, all.sys.userid);
        }

        private void toolShowGroupedCol_Click(object sender, System.EventArgs e)
        {
            // Toggles whether grouped columns also stay in the column area, and mirrors the state
            // in the menu check mark.
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }

        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            this.view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            this.view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            // Setting GroupCount to 0 removes all grouping.
            this.view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, System.EventArgs e)
        {
            // Expands every group and then collapses only the deepest level. With two grouping
            // levels, level 1 collapses, so outer groups stay open while the innermost groups hide
            // their rows.
            this.view1.ExpandAllGroups();
            this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
        }
    }
}
