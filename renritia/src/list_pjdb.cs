/*
 * Shows stock transfer lines in a read-only grid, filtered by date range, source and target
 * warehouse and review status, and opens the document form for adding or viewing. The constructor
 * styles the grid, fills the filter editors and calls getlist, which builds the SQL text, rebinds
 * the grid and reapplies per-user column widths, decimal places and visibility. Row focus changes
 * call resettool, which enables toolbar buttons from the focused row's review state. Delete,
 * approve and revoke check rights first, run SQL against the tables named on b, then reload the
 * list through getlist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    /// <summary>
    /// Most handlers read the focused row's hidden 内码, 制单人内码 and 审核人内码 cells, so getlist must keep
    /// those columns in the query even though it hides them.
    /// </summary>
    public class list_pjdb : Form
    {
        private ToolStripButton toolExit;
        private Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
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
        public GridControl grid1;
        public GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        /// <summary>
        /// Hidden search box: its text is passed to the grid's find filter on every edit, so it has
        /// no effect unless it is made visible.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Review status filter with three fixed items; typing is disabled, so getlist only ever
        /// sees one of these texts.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit fshzt;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private ToolStripSeparator toolViewI;
        private ToolStripMenuItem toolShowGroupedCol;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Target warehouse lookup; getlist skips this filter while its text is empty and otherwise
        /// converts EditValue to a long.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit frkc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Source warehouse lookup, handled the same way as frkc but matched against 出库仓内码.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter panel, the grid and the group buttons, and wires the
        /// click handlers; the constructor attaches the remaining grid events afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_pjdb));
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frkc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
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
            this.ptop.Controls.Add(this.labelControl4);
            this.ptop.Controls.Add(this.frkc);
            this.ptop.Controls.Add(this.labelControl20);
            this.ptop.Controls.Add(this.fckc);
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
            this.ptop.Size = new System.Drawing.Size(914, 38);
            this.ptop.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(507, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 443;
            this.labelControl4.Text = "入库仓";
            // 
            // frkc
            // 
            this.frkc.EditValue = "0";
            this.frkc.Location = new System.Drawing.Point(558, 7);
            this.frkc.Name = "frkc";
            this.frkc.Properties.AccessibleDescription = "";
            this.frkc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkc.Properties.Appearance.Options.UseFont = true;
            this.frkc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.frkc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkc.Properties.NullText = "";
            this.frkc.Properties.View = this.gridView1;
            this.frkc.Size = new System.Drawing.Size(139, 24);
            this.frkc.TabIndex = 442;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(311, 10);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(45, 18);
            this.labelControl20.TabIndex = 441;
            this.labelControl20.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.EditValue = "0";
            this.fckc.Location = new System.Drawing.Point(362, 7);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.searchLookUpEdit1View;
            this.fckc.Size = new System.Drawing.Size(139, 24);
            this.fckc.TabIndex = 440;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(703, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new System.Drawing.Point(769, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
            this.lblKeyWords.Location = new System.Drawing.Point(895, 9);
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
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(834, 6);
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
            this.grid1.Location = new System.Drawing.Point(3, 70);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(914, 352);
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
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(825, 76);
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
            this.simpleButton3.Location = new System.Drawing.Point(594, 76);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 364;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(748, 76);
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
            this.simpleButton1.Location = new System.Drawing.Point(671, 76);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // list_pjdb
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
            this.Name = "list_pjdb";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_pjdb";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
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
        /// Adds an extended window style bit to the parameters the base form would use; ORing keeps
        /// any extended styles already set.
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

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rights title copied from b.ftitle in the constructor and passed to every getRightID
        /// call.
        /// </summary>
        private String qxtitle = "";
        /// <summary>
        /// SQL batch text, rebuilt by delete, approve and revoke before each procUpdate call.
        /// </summary>
        private String action = "";
        public md.all.bill b;
        /// <summary>
        /// Document ids of every data row in display order, refilled by getFids; it may hold
        /// duplicates and zeros.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Holds the grid's bound table after getlist, but toolDel_Click reassigns it to its own
        /// status query result.
        /// </summary>
        DataTable dt;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle saved before a reload so the same position can be refocused
        /// afterwards.
        /// </summary>
        private int vselRow = 0;

        /// <summary>
        /// 初始化页面
        /// </summary>
        public list_pjdb(md.all.bill _b)
        {
            // InitializeComponent has to run first, because every line after it uses the controls
            // it creates.
            InitializeComponent();
            this.b = _b;
            // Style the grid before the first load so getlist's column settings are applied on top
            // of it.
            setViewStyle();
            this.qxtitle = b.ftitle;

            // Both dates start at the same value, so the first load covers a single day.
            fqsrq.Text = md.all.sql.getSqlShortDate();
            fjzrq.Text = fqsrq.Text;
            // Both warehouse lookups are filled from the same list.
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            // Widened indicator column holds the row numbers drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;             //设置序号列宽度
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            this.view1.EndSorting += new System.EventHandler(this.view1_EndSorting);
            this.view1.EndGrouping += new System.EventHandler(this.view1_EndGrouping);

            // When review is switched off for this bill, the approve and revoke buttons and their
            // separator are hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            // getlist must bind columns before setColSummary can attach totals to them.
            getlist();
            setColSummary();
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the four quantity and amount columns as both the columns to total and their
        /// labels, keyed by form name and user id.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(Name, view1, new string[] { "数量", "金额", "入库仓即时库存", "出库仓即时库存" }, new string[] { "数量", "金额", "入库仓即时库存", "出库仓即时库存" }, md.all.sys.userid);
        }

        /// <summary>
        /// Sets fixed column widths, tall wrapped HTML headers, whole-row focus and no editing.
        /// </summary>
        private void setViewStyle()
        {
            //设置视图样式
            view1.OptionsView.ColumnAutoWidth = false;
            view1.ColumnPanelRowHeight = 42;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        /// <summary>
        /// 刷新dataview的函数
        /// </summary>
        private void getlist()
        {
            // Save the current widths before rebinding, but only when rows exist, so an empty grid
            // does not overwrite the saved layout.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            // Remember the focused handle for restoring at the end of the reload.
            vselRow = view1.FocusedRowHandle;
            string strfilter;

            strfilter = "";
            // Maps the status text to a clause: 已审 keeps rows with a reviewer id above 0, 未审 keeps
            // rows with reviewer id 0, and 全部 adds nothing.
            if (fshzt.Text == "全部") strfilter = "";
            else if (fshzt.Text == "已审") strfilter = " and 审核人内码>0 ";
            else if (fshzt.Text == "未审") strfilter = " and 审核人内码=0 ";

            // Invariant formatting keeps the id free of group separators; for example an EditValue
            // of 12 appends " and 出库仓内码=12".
            if (fckc.Text == "") strfilter = strfilter + "";
            else if (fckc.Text != "") strfilter = strfilter + " and 出库仓内码=" + Convert.ToInt64(fckc.EditValue).ToString(CultureInfo.InvariantCulture);

            if (frkc.Text == "") strfilter = strfilter + "";
            else if (frkc.Text != "") strfilter = strfilter + " and 入库仓内码=" + Convert.ToInt64(frkc.EditValue).ToString(CultureInfo.InvariantCulture);

            // When the query-right check returns 1, only documents created by the current user id
            // are listed.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.cx, 0, false) == 1)
                strfilter = strfilter + " and 制单人内码=" + md.all.sys.userid;
            // Both date bounds are inclusive and formatted with time of day; newest documents come
            // first and each document's lines stay in entry order.
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,"
            + "单号,日期,出库仓,入库仓,经办人,品牌,商品编号,品名,单位,数量,单价,金额,描述,备注,出库仓即时库存,入库仓即时库存,制单人,制单日期,审核人,审核日期 "
            + "from v_iowl where 日期>='" + fqsrq.DateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' and 日期<='" + fjzrq.DateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "' " + strfilter+ " and 表单内码=" + b.id + " and 显示=1 order by 内码 desc,分录索引 asc";
            // The new table replaces the grid's data source outright, so earlier sorting state is
            // kept only as far as the view keeps it.
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            // Settings must run in this order: record and apply decimal places, hide the three id
            // columns, record and apply visibility, then restore saved widths.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            // The first three query columns are 内码, 制单人内码 and 审核人内码; they are hidden but stay
            // readable through GetRowCellDisplayText.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Only visible columns get the auto-filter row and list-style filter popups.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
                }
            }
            // Stepping to the previous handle and back forces a focus change even when the handle
            // is unchanged; for example 3 becomes 2, then 3, so resettool runs on the reloaded
            // data.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }
        /// <summary>
        /// Search button handler; the reload runs between startxc and endxc.
        /// </summary>
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Enables buttons only when a data row with a non-empty 内码 is focused; for example a
        /// reviewer id of "5" disables approve and delete and enables revoke.
        /// </summary>
        private void resettool()
        {
            bool b = (view1.DataRowCount != 0) && (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") != "");
            if (!b)
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                try
                {
                    // If the reviewer cell is not an integer, the exception is swallowed and all
                    // buttons stay enabled.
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
                catch { }
            }
        }
        /// <summary>
        /// Numbers data rows from 1 (handle 0 shows "1") and labels the auto-filter row; group rows
        /// have negative handles and keep their default text.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }
        /// <summary>
        /// Reapplies the grid's find filter with the trimmed text on every change.
        /// </summary>
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        /// <summary>
        /// After sorting or grouping, focus returns to the top row so the toolbar state matches
        /// what the user sees.
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }
        /// <summary>
        ///  某分组下所有单据id
        /// </summary>
        /// <returns>单据id集合</returns>
        private int[] getFids()
        {
            // Reads 内码 for each data row in current view order, then removes duplicates while
            // keeping first-seen order; ids 12, 12, 9 give [12, 9]. Rows with an empty 内码 leave 0
            // in the array.
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> ls = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
            {
                if (ls.IndexOf(hassamefids[i]) == -1) ls.Add(hassamefids[i]);
            }
            return ls.ToArray();
        }

        /// <summary>
        /// 新增功能
        /// </summary>
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // Requires the add/edit right; fid 0 tells the document form to start a new document.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.xzxg, 0, true) == 0) return;
            md.all.startxc();
            b.fid = 0;
            b_pjdb f = new b_pjdb(b);
            f.Show();
            f.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// 编辑功能
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused data row that has an id.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_pjdb f = new b_pjdb(b);
            // Gives the document form the ids of all listed documents in display order.
            f.fids = getFids();
            f.Show();
            f.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// Double-click opens the focused document the same way as the view button.
        /// </summary>
        private void view1_DoubleClick(object sender, System.EventArgs e)
        {
            toolShow_Click(null, null);
        }
        /// <summary>
        /// 删除功能
        /// </summary>
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            // Before deleting, the review state is read again from the table itself rather than
            // from the grid, unless review is switched off for this bill.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            DialogResult d = new DialogResult();
            try
            {
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    // An approved document cannot be deleted; the list is reloaded so the grid
                    // shows its real status.
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch { }
            // The delete right check is also given the creator id of the focused row.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.sc, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            d = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (d == System.Windows.Forms.DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Builds one batch deleting the id from the main table and from each extra table
                // whose name is not empty, then sends it in a single call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                    action = action + " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "")
                    action = action + " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "")
                    action = action + " delete from " + b.ftbl3 + " where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                // Reload so the deleted document disappears and focus is restored.
                btnsmlsearch_Click(null, null);
            }
        }

        // 审核功能
        private void toolCheck_Click(object sender, EventArgs e)
        {
            // The approve right check is also given the row's creator id.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.sh, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Updates run only when chkshenhe returns true for this id, table and document number.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Stores the current user as reviewer with the server time, and sets the status
                // flag on b.ftbl1 in the same batch.
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            // The list is reloaded even when approval was refused, so the grid and buttons reflect
            // the database.
            getlist();
            md.all.endxc();
        }
        // 反审查
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.fs, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The result is negated here: the revoke runs only when chkfanshenhe returns false.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Resets the reviewer to 0 and clears the review time, matching the 未审 filter and
                // the disabled revoke state.
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action = action + " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打印函数
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // Requires a focused document and the print right, then previews the whole grid.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dy, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        /// <summary>
        /// Requires the export right; an empty path from the save dialog ends the export without
        /// writing anything.
        /// </summary>
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string file = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (file != "")
            {
                //导出到Excel文件
                DevExpress.XtraExport.ExportXlsProvider Expr = new DevExpress.XtraExport.ExportXlsProvider(file);
                md.all.view.exportToX(Expr, view1);
            }
        }

        /// <summary>
        /// Same flow as the Excel export, using the HTML provider.
        /// </summary>
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string file = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (file != "")
            {
                //导出到Html文件
                DevExpress.XtraExport.ExportHtmlProvider Exph = new DevExpress.XtraExport.ExportHtmlProvider(file);
                md.all.view.exportToX(Exph, view1);
            }
        }

        /// <summary>
        /// Same flow as the Excel export, using the XML provider.
        /// </summary>
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string file = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (file != "")
            {
                //导出到Xml文件
                DevExpress.XtraExport.ExportXmlProvider Expx = new DevExpress.XtraExport.ExportXmlProvider(file);
                md.all.view.exportToX(Expx, view1);
            }
        }
        /// <summary>
        /// Same flow as the Excel export, using the text provider.
        /// </summary>
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.dc, 0, true) == 0) return;
            string file = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (file != "")
            {
                //导出到Text文件
                DevExpress.XtraExport.ExportTxtProvider Expt = new DevExpress.XtraExport.ExportTxtProvider(file);
                md.all.view.exportToX(Expt, view1);
            }
        }

        /// <summary>
        /// When hosted in a tab page, removes that page from its parent tab control and selects the
        /// tab before it; any failure is swallowed so the form still closes.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic tabPage = this.Parent;
                dynamic mdiTabControl = this.Parent.Parent;
                int idx = mdiTabControl.SelectedTabPageIndex;
                mdiTabControl.TabPages.Remove(tabPage);
                try
                {
                    mdiTabControl.SelectedTabPageIndex = idx - 1;
                }
                catch { }
            }
            catch { }
            this.Close();
        }

        /// <summary>
        /// After the dialog closes, the saved decimal places are reapplied and the totals rebuilt
        /// so they use the new format.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit sc = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            sc.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }

        /// <summary>
        /// Reapplies the saved visibility after the dialog closes.
        /// </summary>
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible sc = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            sc.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        /// <summary>
        /// Toggles whether grouped columns also stay in the column area, and keeps the menu check
        /// mark in step.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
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
        /// Setting the group count to 0 removes all grouping.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            view1.GroupCount = 0;
        }

        /// <summary>
        /// Expands everything, then collapses only the deepest level; with two grouping levels,
        /// level 1 is collapsed, so outer groups stay open while detail rows are hidden.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
    }
}
