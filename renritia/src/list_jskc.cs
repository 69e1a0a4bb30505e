/*
 * Lists the current stock of every product for the warehouse focused in the left tree, grouped by
 * product group, with a footer total of the stock column. Focusing a tree node or toggling a
 * filter checkbox runs getlist. getlist builds the SQL from the node id and the checkboxes,
 * rebinds the grid, and reapplies each user's saved decimals, column visibility and widths through
 * md.all.view. The shared bill object b carries the row id and table names used by the add, view,
 * delete, stop and check handlers, but the Paint handler hides those toolbar buttons on every
 * repaint. Print and the four export formats act on the view as displayed, after a rights check
 * against qxtitle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace renritia
{
    public class list_jskc : Form
    {
        #region 声明控件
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
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        private Panel panel1;
        private Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btndelgroup;
        private DevExpress.XtraEditors.SimpleButton btneditgroup;
        private DevExpress.XtraEditors.SimpleButton btnaddgroup;
        public DevExpress.XtraTreeList.TreeList treeList1;
        public ToolStripButton toolStop;
        public ToolStripButton toolUnStop;
        public ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private ToolStripSeparator toolViewI;
        private ToolStripMenuItem toolShowGroupedCol;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckEdit fshowdetails;
        private DevExpress.XtraEditors.CheckEdit fbxs0;
        private DevExpress.XtraEditors.CheckEdit fbxsty;
        /// <summary>
        /// Applied each time the window handle is created; the flag is OR-ed in, so the base form's
        /// other extended styles are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED
                return createParams;
            }
        }
        #endregion

        /// <summary>
        /// Designer setup that creates the controls and wires their events. fbxs0 and fshowdetails
        /// reload the list as soon as they are toggled. fbxsty starts checked and has no handler,
        /// so its state is read only by the next getlist.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(renritia.list_jskc));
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
            this.fbxsty = new DevExpress.XtraEditors.CheckEdit();
            this.fbxs0 = new DevExpress.XtraEditors.CheckEdit();
            this.fshowdetails = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.fbxsty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbxs0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshowdetails.Properties)).BeginInit();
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
            this.ptop.Controls.Add(this.fbxsty);
            this.ptop.Controls.Add(this.fbxs0);
            this.ptop.Controls.Add(this.fshowdetails);
            this.ptop.Controls.Add(this.simpleButton5);
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 37);
            this.ptop.TabIndex = 4;
            // 
            // fbxsty
            // 
            this.fbxsty.EditValue = true;
            this.fbxsty.Location = new System.Drawing.Point(170, 7);
            this.fbxsty.Name = "fbxsty";
            this.fbxsty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbxsty.Properties.Appearance.Options.UseFont = true;
            this.fbxsty.Properties.Caption = "不显示停用商品";
            this.fbxsty.Size = new System.Drawing.Size(130, 22);
            this.fbxsty.TabIndex = 366;
            // 
            // fbxs0
            // 
            this.fbxs0.Location = new System.Drawing.Point(5, 7);
            this.fbxs0.Name = "fbxs0";
            this.fbxs0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbxs0.Properties.Appearance.Options.UseFont = true;
            this.fbxs0.Properties.Caption = "数量小于0的不显示";
            this.fbxs0.Size = new System.Drawing.Size(159, 22);
            this.fbxs0.TabIndex = 362;
            this.fbxs0.CheckedChanged += new System.EventHandler(this.fbxs0_CheckedChanged);
            // 
            // fshowdetails
            // 
            this.fshowdetails.Location = new System.Drawing.Point(441, 7);
            this.fshowdetails.Name = "fshowdetails";
            this.fshowdetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshowdetails.Properties.Appearance.Options.UseFont = true;
            this.fshowdetails.Properties.Caption = "显示颜色尺码";
            this.fshowdetails.Size = new System.Drawing.Size(120, 22);
            this.fshowdetails.TabIndex = 361;
            this.fshowdetails.Visible = false;
            this.fshowdetails.CheckedChanged += new System.EventHandler(this.fshowdetails_CheckedChanged);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Location = new System.Drawing.Point(893, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(109, 24);
            this.simpleButton5.TabIndex = 358;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "获取全部商品";
            this.simpleButton5.Visible = false;
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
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
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(606, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Visible = false;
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
            this.view1.OptionsFilter.DefaultFilterEditorView = DevExpress.XtraEditors.FilterEditorViewMode.VisualAndText;
            this.view1.OptionsView.ShowAutoFilterRow = true;
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // treeList1
            // 
            this.treeList1.ActiveFilterEnabled = false;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.LightYellow;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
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
            this.panel2.Visible = false;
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
            this.groupBox1.Visible = false;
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
            // list_jskc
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
            this.Name = "list_jskc";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_jskc";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.list_jskc_Paint);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fbxsty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbxs0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshowdetails.Properties)).EndInit();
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
        /// <summary>
        /// Shared bill descriptor: every row action overwrites its fid before building SQL, and its
        /// fshbz, ftbl and ftbl1 to ftbl3 values steer the check and delete handlers.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with one entry per data row, blanks left as 0, and kept after the
        /// call.
        /// </summary>
        public int[] hassamefids;

        /// <summary>
        /// Holds the last query result. getlist binds it to the grid, and toolDel_Click reuses the
        /// same field for its audit lookup, so after a delete attempt it no longer refers to the
        /// grid's table.
        /// </summary>
        System.Data.DataTable dt;

        /// <summary>
        /// One Group instance is reused by the add, edit and delete group handlers, so values set
        /// by an earlier call, such as name, are still present in later ones.
        /// </summary>
        public md.all.Group group = new md.all.Group();

        /// <summary>
        /// Gates treeList1_FocusedNodeChanged: while it is false, moving the tree focus does not
        /// reload the grid.
        /// </summary>
        public bool canRefreshList = true;

        /// <summary>
        /// Rights key that every permission check passes to getRightID.
        /// </summary>
        string qxtitle = "即时库存";

        string qxtitle1;

        private bool getqbSP = false;
        public list_jskc(md.all.bill _b)
        {
            this.InitializeComponent();

            b = _b;

            //2011-04-26
            this.setViewStyle();
            //这段代码是解决当单据列表比较多的时候，前面行号不显示的问题。

            //  2011-08-22                     
            this.view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);

            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            view1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.view1_CustomDrawCell);
            this.FKeyWords.EditValueChanged += new EventHandler(FKeyWords_EditValueChanged);
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);

            toolSetNumBit.Click += new EventHandler(toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler(toolSetColVisible_Click);

            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);

            view1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(view1_RowStyle);

            // Bills that need no audit lose the check buttons here; list_jskc_Paint hides them in
            // every case anyway.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            // Runs after the tree's FocusedNodeChanged handler is attached, so a focus change
            // during binding already reloads the grid.
            this.dataBindingsToTreeList();
            md.all.dev.setTreeListStyle(treeList1);


            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
        }
        //设置表格、列表的字体
        private void setViewStyle()
        {
            // Columns keep fixed widths instead of stretching to fit, so the widths restored by
            // setViewWidth stay as saved.
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F);//表头文字
            view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);//表格第一行


            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // The grid is read-only with whole-row focus; clicks and keys only move the focus.
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;


            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }


        private void list_resetprice_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Asks b to add a footer total on the 即时库存 column for the current user. It is called again
        /// after columns are rebuilt or decimals change, because it works on the view's current
        /// columns.
        /// </summary>
        public void setColSummary()
        {
            //列合计
            b.setColSummary(this.Name, view1, new string[] { "即时库存" }, new string[] { "即时库存" }, md.all.sys.userid);
        }
        //查询按钮
        private void getlist()
        {



            // Widths are saved before the columns are removed below, and only when rows exist, so
            // an empty grid does not overwrite the user's stored widths.
            if (view1.DataRowCount > 0) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;

            string fwhere = "", fwhere1 = "";
            // A focused node whose first field reads 1 adds no warehouse filter, so stock is
            // summed over every fck. Any other id, say 7, puts " where fck=7" inside the stock
            // subquery. The code has no guard for a missing focused node.
            if ((((System.Data.DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode))[0]).ToString() != "1")
                fwhere = " where fck=" + (((System.Data.DataRowView)treeList1.GetDataRecordByNode(treeList1.FocusedNode))[0]).ToString();
            // These conditions apply to the outer query after the left join. With fbxs0 checked,
            // only products whose summed fsl is above 0 remain. Zero, negative and null sums
            // (products with no t_kcmxb rows) are all dropped.
            if (fbxs0.Checked) fwhere1 = " and t2.fsl>0";
            if (fbxsty.Checked) fwhere1 += " and t1.停用=0";
            if (this.fshowdetails.Checked)
            {
                // Colour and size variant: stock is summed per fwl, fys and fcm and matched on 内码,
                // 颜色内码 and 尺码内码, giving one row per product, colour and size combination.
                b.searchsqlstr = "select 内码,商品组别 商品组名,条形码,品牌,商品编号,品名,助记码,单位,面料成分,产地,供应商,吊牌条码,进货价,批发价,零售价,isnull(t2.fsl,0) 即时库存 from v_wlyscm t1 left join (select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_kcmxb " + fwhere + "  group by fwl,fys,fcm) t2 on t2.fwl=t1.内码 and t2.fys=t1.颜色内码 and t2.fcm=t1.尺码内码 where t1.内码 not in (100,101) " + fwhere1 + " order by 内码 desc";
            }
            else
            {
                // One row per product: t_kcmxb is summed per fwl and left-joined to v_wl, and
                // isnull shows products without stock rows as 0. Ids 100 and 101 are always
                // excluded.
                b.searchsqlstr = "select 内码,商品组别 商品组名,条形码,品名,助记码,品牌,商品编号,单位,面料成分,产地,供应商,吊牌条码,进货价,批发价,零售价,isnull(t2.fsl,0) 即时库存 from v_wl t1 left join (select fwl,isnull(sum(fsl),0) fsl from t_kcmxb " + fwhere + "  group by fwl) t2 on t2.fwl=t1.内码 where t1.内码 not in (100,101) " + fwhere1 + " order by 内码 desc";
            }


            dt = md.all.sql.getProcDt(b.searchsqlstr);
            try
            {
                // Removes column 0 until none remain (i-- keeps i at 0), so binding the new table
                // lets the grid create its columns from that table.
                for (int i = 0; i < view1.Columns.Count; i++)
                {
                    view1.Columns.Remove(view1.Columns[0]);
                    i--;
                }
            }
            catch { }
            grid1.DataSource = dt;
            // Per-user settings are initialised from the new table and then applied in a fixed
            // order: decimals, totals, grouping, visibility, widths.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();

            // With GroupCount 1, the first sort column becomes the group, so rows are grouped by
            // 商品组名 in ascending order.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["商品组名"], DevExpress.Data.ColumnSortOrder.Ascending) });

            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);

            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Visible columns get the auto filter row and a checked-list filter popup; hidden
            // columns are left unchanged.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                    //AllowAutoFilter="true" AllowFilter="true" FilterPopupMode="CheckedList"

                }
            }
            view1.ExpandAllGroups();


            // Each assignment raises FocusedRowChanged, but the last one wins, so focus always
            // ends on handle -1 whatever vselRow held.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            view1.FocusedRowHandle = -1;
        }
        /// <summary>
        /// Wraps getlist in md.all.startxc and endxc. The tree, delete, stop and start handlers
        /// call it with null arguments to reload.
        /// </summary>
        private void btnsmlsearch_Click(object sender, System.EventArgs e)//查询按钮的事件代码
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }

        private void simpleButton5_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            this.getqbSP = true;
            this.getlist();
            this.getqbSP = false;
            md.all.endxc();
        }
        private void resettool()
        {

        }
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1, so handle 0 shows 1; group rows have negative handles and
            // keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The auto filter row gets its own label instead of a number.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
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

        public void dataBindingsToTreeList()
        {
            // The focused node is captured before rebinding so it can be restored afterwards.
            DevExpress.XtraTreeList.Nodes.TreeListNode fnode = treeList1.FocusedNode;
            // Loads only t_gsjg rows of type 仓库, ordered by fzorder, with fsjz as the parent key,
            // so the tree shows the warehouse hierarchy.
            md.all.dev.bandTreeListEdit(treeList1, "select FID,FName,fsjz from t_gsjg where fzllx='仓库' order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try
            {
                // Reloads are re-enabled before focus is restored, so refocusing the node
                // refreshes the grid; if the node cannot be refocused, the error is ignored.
                canRefreshList = true;
                treeList1.FocusedNode = fnode;
            }
            catch
            {

            }

        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // The trimmed text drives the view's find filter on every change.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // If the reload fails, endxc still runs, the grid is cleared and the error is shown.
            if (!canRefreshList) return;
            try
            {
                btnsmlsearch_Click(null, null);
            }
            catch (Exception ex)
            {
                md.all.endxc();
                grid1.DataSource = null;
                md.all.alert(ex.Message, 4);
            }
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After the user sorts, and likewise after grouping, focus returns to the first data
            // row.
            view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        private int[] getFids()
        {
            // Reads 内码 for data row handles 0 to DataRowCount-1 in view order; a row with blank
            // text stays 0.
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            // Keeps first occurrences in order: [5, 3, 5, 0] becomes [5, 3, 0]. This is the id
            // list b_wl receives.
            List<int> arrl = new List<int>();
            for (int i = 0; i < hassamefids.Length; i++)
                if (arrl.IndexOf(hassamefids[i]) == -1)
                    arrl.Add(hassamefids[i]);
            return arrl.ToArray();
        }

        private string action = "";
        //添加
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // The rights check comes first. The new item gets fid 0 and the focused tree node's id
            // as its fsjz before b_wl opens.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_add) == 0) return;
            md.all.startxc();
            System.Data.DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as System.Data.DataRowView;
            b.fid = 0;
            b.fsjz = Convert.ToInt32(dr[0]);
            b_wl frm = new b_wl(b);
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }
        //查看
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            // Needs a focused row with a 内码. b_wl then receives that id plus every id in the view
            // from getFids.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_wl frm = new b_wl(b);
            frm.fids = getFids();
            frm.Show();
            frm.Activate();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, System.EventArgs e)
        {

        }
        //删除
        private void toolDel_Click(object sender, System.EventArgs e)
        {
            // Nothing happens without a focused row that has a 内码.
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }
            try
            {
                /*****************************  查询此单据是否被人删除了  ************************/
                if (b.fshbz != "无需审核")
                {
                    // Only for audited bills. No row means the record is already gone; fshr above
                    // 0 means it is audited, so the list reloads and the delete stops. Any
                    // exception here is shown and the delete stops.
                    dt = md.all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                md.all.alert(ex.Message, 4);
                return;
            }
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_delete, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;

            //  判断此删除的资料是否被其他单据使用了
            if (!md.all.sys.checkCanDeleteZiLiao(this.b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;
            // After the rights check and the usage check by checkCanDeleteZiLiao, the user must
            // still confirm.
            System.Windows.Forms.DialogResult dr = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // With fid 42 and only ftbl1 set, the batch holds three deletes: b.ftbl, b.ftbl1,
                // then the t_wlyscm rows whose fwl is 42.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "")
                {
                    action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                }
                if (b.ftbl2 != "")
                {
                    action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                }
                if (b.ftbl3 != "")
                {
                    action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                }
                //本模块独有操作
                //删除库存记录
                action += " delete from t_wlyscm where fwl=" + b.fid;
                // The whole batch goes to the server in one procUpdate call, then the list
                // reloads.
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        //审核
        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_check, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;
            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Audit stamps fshr with the current user and fshrq with the server time, but only
            // when chkshenhe returns true. The list reloads either way.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }

            getlist();
            md.all.endxc();
        }
        //反审
        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_uncheck, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0) return;
            md.all.startxc();

            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Reverts only when chkfanshenhe returns false, the opposite sense to chkshenhe above.
            // It sets fshr back to 0 and clears fshrq.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }

            getlist();
            md.all.endxc();
        }
        //打印预览
        private void toolPrintView_Click(object sender, System.EventArgs e)
        {

        }
        //打印
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            // Checks rights with 0 as the owner id, then shows a print preview of the view as
            // displayed, groups and totals included.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_print, 0) == 0) return;
            view1.ShowPrintPreview();

        }
        //刷新
        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        //导出至Excel
        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_export, 0) == 0) return;
            // An empty path means the dialog was cancelled and nothing is written; the HTML, XML
            // and text exports below follow the same pattern.
            string fExcel = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fExcel != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fExcel), view1);
            }

        }
        //导出至Html
        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_export, 0) == 0) return;
            string fHtml = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fHtml != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fHtml), view1);
            }
        }
        //导出至XML
        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_export, 0) == 0) return;
            string fXML = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fXML != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fXML), view1);
            }
        }
        //导出至文本
        private void ToolToText_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.m_export, 0) == 0) return;
            string fText = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fText != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fText), view1);
            }
        }
        //退出
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form is expected to sit in a tab page (Parent) inside a tab control
                // (Parent.Parent); if it is not hosted that way, the exception is caught and only
                // Close runs.
                dynamic f = this.Parent;
                dynamic tabControl1 = this.Parent.Parent;
                // Closing the tab at index 3 selects index 2. At index 0 the target is -1; if
                // setting that throws, the inner catch ignores it.
                int PageIndex = tabControl1.SelectedTabPageIndex - 1;

                tabControl1.TabPages.Remove(f);
                try
                {
                    tabControl1.SelectedTabPageIndex = PageIndex;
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
        //树的处理

        //添加商品分组
        private void btnaddgroup_Click(object sender, System.EventArgs e)
        {
            // Adds a child under the focused node: groupID takes the node's id, and showType 0
            // opens baseGroup in add mode.
            System.Data.DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as System.Data.DataRowView;

            group.groupID = Convert.ToInt32(dr[0]);
            group.showType = 0;
            baseGroup frm1 = new baseGroup(this, b, group);
            frm1.ShowDialog();
        }
        //修改商品分组
        private void btneditgroup_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Edit mode: groupID comes from the parent node and id and name from the focused
                // node. Any exception, for example on a node without a parent, is swallowed.
                System.Data.DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode.ParentNode) as System.Data.DataRowView;
                group.groupID = Convert.ToInt32(dr[0]);
                System.Data.DataRowView dr1 = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as System.Data.DataRowView;
                group.id = Convert.ToInt32(dr1[0]);
                group.name = treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup frm1 = new baseGroup(this, b, group);
                frm1.ShowDialog();
            }
            catch { }

        }
        //删除商品分组
        private void btndelgroup_Click(object sender, System.EventArgs e)
        {
            // The root and nodes with children are refused. Otherwise, after confirmation, the
            // node is deleted through group against b.ftbl and the tree is rebound.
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
            if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + treeList1.FocusedNode.GetDisplayText(0), md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Data.DataRowView dr = treeList1.GetDataRecordByNode(treeList1.FocusedNode) as System.Data.DataRowView;
                group.id = Convert.ToInt32(dr[0]);
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        //tootlStop停用
        private void toolStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            DialogResult dr = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // After confirmation, sets fty=1 for the focused id in b.ftbl and reloads;
                // toolUnStop_Click sets it back to 0 the same way.
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }
        //tootlStop启用
        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;

            DialogResult dr = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }
        //toolSet列表字体小数设置
        //小数设置

        void toolSetNumBit_Click(object sender, EventArgs e)
        {
            // The dialog stores per-user decimals keyed by form and view name. After it closes,
            // they are reapplied to the columns and the totals are rebuilt.
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }

        //列显示

        void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // Same pattern for column visibility, reapplied once the dialog closes.
            md.setListColVisible frm = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }



        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // Toggles whether grouped columns also appear as ordinary columns; the menu check
            // mirrors the new state.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }

        private void view1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Removes grouping from the view; getlist sets GroupCount back to 1 on the next
            // reload.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Expands everything, then collapses the deepest group level. With two levels, level 1
            // groups close and top-level groups stay open; with the usual single level, every
            // group closes.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }
        private int vselRow;

        private void list_jskc_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint, so these buttons stay hidden even if other code, such as the
            // constructor, shows them.
            this.toolAdd.Visible = false;
            this.toolShow.Visible = false;
            this.toolDel.Visible = false;
            this.toolSql.Visible = false;
            this.toolStop.Visible = false;
            this.toolUnStop.Visible = false;
            this.toolStripSeparator1.Visible = false;
            this.toolCheck.Visible = false;
            this.toolUnCheck.Visible = false;
            this.toolshi.Visible = false;
        }

        /// <summary>
        /// Toggling either checkbox reloads the list at once under startxc and endxc.
        /// </summary>
        private void fshowdetails_CheckedChanged(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

        private void fbxs0_CheckedChanged(object sender, EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }

    }



}
