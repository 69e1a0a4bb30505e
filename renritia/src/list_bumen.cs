/*
 * Shows department records in a grid grouped by department group, with a group tree on the left
 * and a toolbar of record actions. The constructor styles the grid, wires events, binds the tree
 * and then calls getlist. getlist builds the query from the shared bill descriptor b, binds the
 * result and restores saved column settings. Moving focus in the grid runs resettool, which
 * enables or disables buttons from the focused row's values. Each action first checks a right
 * through md.all.sys.getRight. It then writes b.fid, runs SQL against b.ftbl or opens b_cangku,
 * and reloads through getlist.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace renritia
{
    /// <summary>
    /// Must be built with a filled md.all.bill. The constructor reads ftitle, fshbz, fvw and ftbl
    /// from it and runs the first query, so b has to be ready before the form is created.
    /// </summary>
    public class list_bumen : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        { 
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_bumen));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolShow = new System.Windows.Forms.ToolStripButton();
            this.toolDel = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolUnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStop = new System.Windows.Forms.ToolStripButton();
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
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tree1Col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndelgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btneditgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnaddgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btncolldetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnnogroup = new DevExpress.XtraEditors.SimpleButton();
            this.btncollgroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnexpgroup = new DevExpress.XtraEditors.SimpleButton();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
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
            this.toolUnStop,
            this.toolStop,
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
            this.ptop.Controls.Add(this.lblKeyWords);
            this.ptop.Controls.Add(this.FKeyWords);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(914, 3);
            this.ptop.TabIndex = 4;
            this.ptop.Visible = false;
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
            this.btnsmlsearch.Visible = false;
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(203, 35);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(714, 387);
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
            this.simpleButton4.Location = new System.Drawing.Point(845, 75);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(69, 24);
            this.simpleButton4.TabIndex = 369;
            this.simpleButton4.Text = "折叠明细";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point(614, 75);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(69, 24);
            this.simpleButton3.TabIndex = 368;
            this.simpleButton3.Text = "不分组";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point(768, 75);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 24);
            this.simpleButton2.TabIndex = 367;
            this.simpleButton2.Text = "全部折叠";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(691, 75);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.treeList1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Size = new System.Drawing.Size(200, 387);
            this.panel1.TabIndex = 370;
            this.panel1.Visible = false;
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
            this.treeList1.Size = new System.Drawing.Size(197, 327);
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
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 327);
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
            this.groupBox1.Text = "供应商分组";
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
            // btncolldetails
            // 
            this.btncolldetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncolldetails.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btncolldetails.Appearance.Options.UseFont = true;
            this.btncolldetails.Location = new System.Drawing.Point(845, 38);
            this.btncolldetails.Name = "btncolldetails";
            this.btncolldetails.Size = new System.Drawing.Size(69, 24);
            this.btncolldetails.TabIndex = 374;
            this.btncolldetails.Text = "折叠明细";
            this.btncolldetails.Click += new System.EventHandler(this.btncolldetails_Click);
            // 
            // btnnogroup
            // 
            this.btnnogroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnnogroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnnogroup.Appearance.Options.UseFont = true;
            this.btnnogroup.Location = new System.Drawing.Point(614, 38);
            this.btnnogroup.Name = "btnnogroup";
            this.btnnogroup.Size = new System.Drawing.Size(69, 24);
            this.btnnogroup.TabIndex = 373;
            this.btnnogroup.Text = "不分组";
            this.btnnogroup.Click += new System.EventHandler(this.btnnogroup_Click);
            // 
            // btncollgroup
            // 
            this.btncollgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btncollgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btncollgroup.Appearance.Options.UseFont = true;
            this.btncollgroup.Location = new System.Drawing.Point(768, 38);
            this.btncollgroup.Name = "btncollgroup";
            this.btncollgroup.Size = new System.Drawing.Size(69, 24);
            this.btncollgroup.TabIndex = 372;
            this.btncollgroup.Text = "全部折叠";
            this.btncollgroup.Click += new System.EventHandler(this.btncollgroup_Click);
            // 
            // btnexpgroup
            // 
            this.btnexpgroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnexpgroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnexpgroup.Appearance.Options.UseFont = true;
            this.btnexpgroup.Location = new System.Drawing.Point(691, 38);
            this.btnexpgroup.Name = "btnexpgroup";
            this.btnexpgroup.Size = new System.Drawing.Size(69, 24);
            this.btnexpgroup.TabIndex = 371;
            this.btnexpgroup.Text = "全部展开";
            this.btnexpgroup.Click += new System.EventHandler(this.btnexpgroup_Click);
            // 
            // list_bumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.btncolldetails);
            this.Controls.Add(this.btnnogroup);
            this.Controls.Add(this.btncollgroup);
            this.Controls.Add(this.btnexpgroup);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_bumen";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_bumen";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Bill descriptor shared with the detail forms. Handlers write fid, and the add handler
        /// also writes fsjz, just before opening b_cangku or running SQL, so its values always
        /// belong to the last action.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Filled by getFids with every data row's 内码 in view order, duplicates included; a row
        /// whose 内码 is empty leaves 0 in its slot.
        /// </summary>
        public int[] hassamefids;

        /// <summary>
        /// Table bound to grid1 by getlist. toolDel_Click reassigns this field to its own lookup
        /// result, but the grid stays bound to the table it was given in getlist.
        /// </summary>
        private System.Data.DataTable dt;   
     
        private string qxtitle1;
        /// <summary>
        /// Focused row handle captured at the start of getlist, so focus can be replayed after the
        /// rebind.
        /// </summary>
        private int vselRow;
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
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tree1Col1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btndelgroup;
        private DevExpress.XtraEditors.SimpleButton btneditgroup;
        private DevExpress.XtraEditors.SimpleButton btnaddgroup;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton toolUnStop;
        public System.Windows.Forms.ToolStripButton toolStop;
        private DevExpress.XtraEditors.SimpleButton btncolldetails;
        private DevExpress.XtraEditors.SimpleButton btnnogroup;
        private DevExpress.XtraEditors.SimpleButton btncollgroup;
        private DevExpress.XtraEditors.SimpleButton btnexpgroup;

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and its children double-buffered,
                // which cuts flicker while the grid and tree redraw on resize.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }


        /// <summary>
        /// One Group instance reused by the add, edit and delete group buttons. Fields set by an
        /// earlier call, such as id or name, stay set when a later call does not overwrite them.
        /// </summary>
        public md.all.Group group = new md.all.Group();

        #region 业务
        /// <summary>
        /// Read by treeList1_FocusedNodeChanged to decide whether a tree focus change reloads the
        /// list; in the shown code it is only ever set to true.
        /// </summary>
        public bool canRefreshList = true;
        private string qxtitle = "辅助资料";
        /// <summary>
        /// Holds the SQL text built by the delete, approve, reverse and stop handlers just before
        /// it is passed to md.all.sql.procUpdate.
        /// </summary>
        private string action = "";
        public list_bumen(md.all.bill _b)
        {
            InitializeComponent();

            b = _b;
            // The grid styling runs before any data is bound, so turning off ColumnAutoWidth is
            // already in effect when getlist applies the saved widths.
            setViewStyle();
            qxtitle = b.ftitle;
            this.Text = b.ftitle + "列表";
            this.view1.IndicatorWidth = 52;
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            view1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(view1_RowStyle);


            // When the bill needs no approval, the approve and reverse buttons and their separator
            // are hidden, and toolDel_Click skips its approval lookup for the same fshbz value.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }

            // The tree is bound before the first getlist. The tree's focus handler is already
            // attached at this point, so any focus change raised by the binding goes through
            // canRefreshList, which is true here.
            dataBindingsToTreeList();
            md.all.dev.setTreeListStyle(this.treeList1);
            md.all.sys.setFormResize(this);
            this.Resize += new EventHandler(md.all.sys.b_Resize);
            getlist();
        }
        
        /// <summary>
        /// Empty Load handler; all setup happens in the constructor.
        /// </summary>
        private void list_resetprice_Load(object sender, EventArgs e)
        {            
        }
        /// <summary>
        /// Hook called after column number formats are applied, both in getlist and after the
        /// decimal-places dialog; it currently does nothing.
        /// </summary>
        public void setColSummary()
        {
        }

        #region 样式
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new Font("Tahoma", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        #endregion

        #region 主表方法
        /// <summary>
        /// Reloads the grid. It saves the current widths, rebuilds and runs the query, binds it,
        /// and reapplies per-user number formats, visibility and widths. It then forces grouping by
        /// 部门组名, enables filters on visible columns and replays focus so resettool recomputes the
        /// buttons.
        /// </summary>
        private void getlist()
        {
            bool fg;

            // Widths are saved only when rows are already shown. On the first call DataRowCount is
            // 0, so nothing is saved before setViewWidth restores the stored layout.
            fg = view1.DataRowCount > 0;
            if (fg) md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            
            vselRow = view1.FocusedRowHandle;
            
            String qry = "";
            // When the user's result for the qblls right is 1, the list is narrowed to records
            // whose 制单人内码 equals the current user id.
            fg = md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qblls, 0, false) == 1;
            if (fg)
            {
                qry += " and 制单人内码=" + md.all.sys.userid;
            }
            // The select order matters: 内码, 制单人内码 and 审核人内码 must stay the first three columns
            // because they are hidden by index below. 审核人内码 is fshr when approval applies, else 0.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("内码") + " 审核人内码,停用,机构组名 部门组名,机构名称 部门名称,助记码,联系人,联系电话,机构地址 部门地址,备注 from "+b.fvw
                +" where 机构类型='部门' "+qry+" order by 组排序 asc,排序 asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);            
            setColSummary();

            // Hides columns by position, so these three indexes follow the select list above.
            view1.Columns[0].Visible= false;
            view1.Columns[1].Visible= false;
            view1.Columns[2].Visible= false;
            
            // Grouping uses the first sorted column, so one group level plus the ascending sort on
            // 部门组名 puts every department under its group row.
            view1.GroupCount = 1;
            view1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(view1.Columns["部门组名"], DevExpress.Data.ColumnSortOrder.Ascending)});

            // Visibility is initialised and applied before widths are restored, so setViewWidth
            // works on the final set of shown columns.
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);

            md.all.view.setViewWidth(this, view1, md.all.sys.userid);

            // Only columns visible at this point get the auto-filter row and a list-style filter
            // popup; a column shown later through the visibility dialog keeps its defaults.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
                }
            }

            // Each assignment that changes the handle raises FocusedRowChanged and so runs
            // resettool. For vselRow 3 the handle goes to 2, then 3, then -1, so the form ends
            // with no data row focused.
            this.view1.FocusedRowHandle = vselRow - 1;
            this.view1.FocusedRowHandle = vselRow;
            this.view1.FocusedRowHandle = -1;
        }
        
        #endregion

        #region 按钮事件

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // Single reload path used by the tree focus handler and by the delete, stop and enable
            // handlers.
            md.all.startxc(); getlist(); md.all.endxc();
        }

        /// <summary>
        /// Enables the row actions only when a row with a non-empty 内码 is focused. The approval and
        /// stop tests then refine the buttons; if the display text is not a number, Convert throws
        /// and the catch keeps the states set above.
        /// </summary>
        private void resettool()
        {
            // No rows, or a focused handle whose 内码 text is empty, disables view, delete, approve,
            // reverse and print together.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == ""))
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
                    // A display text of "5" means approved: approve and delete are turned off and
                    // reverse is turned on. "0" gives the opposite.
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

                // A 停用 value above 0 allows only enabling, and 0 allows only stopping. In the
                // empty-row branch these two buttons keep whatever state they had before.
                try
                {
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
                catch { }
            }
        }

        /// <summary>
        /// Draws 1-based row numbers, so handle 0 shows "1", and labels the auto-filter row.
        /// IndicatorWidth is set to 52 in the constructor to make room for the text.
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
        /// Remembers the focused node, rebinds the tree from b.ftbl rows with fdetails 0 (passing
        /// FID, FName and fsjz), and then tries to refocus the old node object. If that fails, the
        /// catch leaves the tree's own focus in place.
        /// </summary>
        public void dataBindingsToTreeList()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode focusNode = this.treeList1.FocusedNode;
            md.all.dev.bandTreeListEdit(this.treeList1, "select FID,FName,fsjz from " + b.ftbl + " where fdetails=0 and fzllx in ('部门') order by fzorder asc", "FID", "FName", "fsjz", "", true);
            try
            {
                canRefreshList = true;
                this.treeList1.FocusedNode = focusNode;
            }
            catch { }
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the grid's find filter on every change of the keyword box, using the trimmed
            // text.
            this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
        }

        /// <summary>
        /// Any focus change in the tree re-runs the whole reload while canRefreshList is true;
        /// exceptions from the reload are swallowed here.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if(!this.canRefreshList)return;
            try
            {
                btnsmlsearch_Click(null,null);
            }
            catch{ }
        }

        //排序或分组后，让Focus移到第一行，结合解决回填问题。
        private void view1_EndSorting(object sender, EventArgs e)
        {
            // Row handle 0 is the first visible row after sorting, which under grouping is a group
            // row.
            this.view1.FocusedRowHandle = 0;
        }
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }
        
        /// <summary>
        /// Returns the distinct 内码 values of all data rows in view order. For rows 5, 7, 5 it fills
        /// hassamefids with [5,7,5] and returns [5,7]. A row with empty 内码 contributes a 0 to the
        /// result.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if(view1.GetRowCellDisplayText(i,"内码")!="")hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }

            //去掉重复的
            List<int> only = new List<int>();

            for (int i = 0; i < hassamefids.Length; i++)
            {
                // IndexOf scans the list for each row, so the cost grows with the square of the
                // row count.
                if (only.IndexOf(hassamefids[i]) == -1) only.Add(hassamefids[i]);
            }

            return only.ToArray();
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // Returns without opening anything when the add right (qtj) check returns 0.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qtj, 0) == 0)return;
            md.all.startxc();
            // A node must be focused in the tree; its first data column becomes the new record's
            // parent group in b.fsjz.
            DataRowView dataRow = (this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView);
            // fid 0 is what the detail form receives for a new record, while the view handler
            // passes an existing 内码.
            b.fid = 0;
            b.fsjz = Convert.ToInt32(dataRow[0]);//第一，代表内码
            b_bumen f = new b_bumen(b);
            f.Show();
            f.Activate();
            md.all.endxc();
        }
        //查看按钮事件
        public void toolShow_Click(object sender, EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;

            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_bumen f = new b_bumen(b);
            // The detail form receives the distinct ids of every row in the current view order,
            // not just the focused one.
            f.fids = getFids();
            f.Show();
            f.Activate();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the view handler, including its guard for an empty or group row.
            toolShow_Click(null, null);
        }
        //删除按钮事件
        private void toolDel_Click(object sender, EventArgs e)
        {
            // Delete runs its steps in this order: a live approval lookup in b.ftbl, the delete
            // right, md.all.sys.checkCanDeleteZiLiao, user confirmation, and then one batch
            // deleting from b.ftbl and from each non-empty ftbl1..ftbl3.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == ""))return;
            DialogResult dRet;

            try
            {
                //审签单，判断是否已经被审签了。
                if (b.fshbz != "无需审核")
                {
                    // Reads fshr from the table rather than the grid, so approval done elsewhere
                    // after the list loaded is still seen. Any exception in this block is
                    // swallowed and the delete continues.
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")));
                    if (dt.Rows.Count == 0)
                    {
                        md.all.alert("单据已经删除了！", 4);
                        return;
                    }
                    // An fshr above 0 blocks the delete, and the reload refreshes the buttons for
                    // the now-approved row.
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert("单据已经审核了，无法删除！", 4);
                        this.btnsmlsearch_Click(null, null);
                        //单据已经审核了，重新执行查询，通过改变按钮条件可以禁用操作。
                        return;
                    }
                }
            }
            catch { }

            // The row's 制单人内码 is passed as the third argument of the delete right check; a result
            // of 0 stops here.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qsc, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0)
            {
                return;
            }

            if (!md.all.sys.checkCanDeleteZiLiao(b.ftbl, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"))))
            {
                return;
            }

            dRet = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dRet == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // For fid 12 with only ftbl1 set, the text is "delete from T where fid=12 delete
                // from T1 where fid=12", sent as one batch.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null,null);
            }
        }
        //审核按钮事件
        private void toolCheck_Click(object sender, EventArgs e)
        {
             if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            // The approve right (qshsq) is checked with the row's 制单人内码 before the busy bracket
            // starts, so an early return needs no endxc.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qshsq, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0)
            {
                return;
            }
             md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Approval is written only when chkshenhe returns true. It stores the current user id
            // in fshr and the server time in fshrq, and getlist reloads either way.
            if (md.all.bill.chkshenhe(b.fid,b.ftbl,view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1)md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        //反审按钮事件
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
             if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qfs,Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码"))) == 0)
            {
                return;
            }
             md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The reverse is written only when chkfanshenhe returns false, the opposite sense of
            // the approve check. It clears fshr to 0 and fshrq to null.
            if (!md.all.bill.chkfanshenhe(b.fid,b.ftbl,view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1)md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }
        private void toolPrint_Click(object sender, EventArgs e)
        {
            // Needs a focused record row and the qdy right, then previews the whole grid view, not
            // just the focused row.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qdy) == 0)
            {
                return;
            }
            view1.ShowPrintPreview();
        }
        //刷新按钮事件
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            // All four export handlers share this pattern: qdc right, save dialog, and an empty
            // file name ends the handler without exporting.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qdc) == 0)
            {
                return;
            }
            string strFileName = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (strFileName != "")
            {
                // The provider chosen here fixes the output format; exportToX writes the view
                // through it.
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(strFileName), view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qdc) == 0)
            {
                return;
            }
            string strFileName = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (strFileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(strFileName), view1);
            }

        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qdc) == 0)
            {
                return;
            }
            string strFileName = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (strFileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(strFileName), view1);
            }

        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.qdc) == 0)
            {
                return;
            }
            string strFileName = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (strFileName != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(strFileName), view1);
            }

        }

      

        /// <summary>
        /// When the form sits inside a tab page, it removes that page from the tab control two
        /// parents up and selects the tab before it, so index 2 selects 1. Failures are swallowed,
        /// and the form always closes.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            try
            {
                object page = this.Parent;
                // dynamic is used because the parent control's type is not referenced here; its
                // members are resolved at run time.
                dynamic tabs = this.Parent.Parent;
                int i = tabs.SelectedTabPageIndex;
                tabs.TabPages.Remove(page);
                try
                {
                    tabs.SelectedTabPageIndex = i - 1;
                }
                catch { }
            }
            catch { }
            this.Close();
        }

        /// <summary>
        /// Opens the group dialog in add mode (showType 0), with the focused node's id as the new
        /// group's parent. A tree node must be focused.
        /// </summary>
        private void btnaddgroup_Click(object sender, EventArgs e)
        {
            DataRowView dataRow = (this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView);
            group.groupID = Convert.ToInt32(dataRow[0]);
            group.showType = 0;
            group.fzllx = "部门";

            baseGroup f = new baseGroup(this,b,group);
            f.ShowDialog();
        }

        /// <summary>
        /// Edit mode (showType 1) sends the parent's id, the node's id and its text. On the root
        /// node ParentNode is null, the cast fails into the catch, and no dialog opens.
        /// </summary>
        private void btneditgroup_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView dataRow = (this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.ParentNode) as DataRowView);
                group.groupID = Convert.ToInt32(dataRow[0]);
                DataRowView dataRow2 = (this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView);
                group.id = Convert.ToInt32(dataRow2[0]);
                group.name = this.treeList1.FocusedNode.GetDisplayText(0);
                group.showType = 1;
                baseGroup f = new baseGroup(this, b, group);
                f.ShowDialog();
            }
            catch { }
        }

        

        /// <summary>
        /// Refuses the root and any node with children. After confirmation it deletes the group
        /// from b.ftbl through Group.Delete and rebinds the tree, keeping the old focus where
        /// possible.
        /// </summary>
        private void btndelgroup_Click(object sender, EventArgs e)
        {
            //判断是否根节点
            if (this.treeList1.FocusedNode.ParentNode == null)
            {
                md.all.alert("根节点不能删除！",1);
                return;
            }
            //判断是否包含子节点
            if (this.treeList1.FocusedNode.HasChildren == true)
            {
                md.all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！",1);
                return;
            }

            DialogResult dRet = MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称："+this.treeList1.FocusedNode.GetDisplayText(0), md.all.sys.msg, MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (dRet == DialogResult.Yes)
            {
                DataRowView dataRow = (this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView);
                group.id = Convert.ToInt32(dataRow[0]);
                group.tableName = b.ftbl;
                group.Delete();
                dataBindingsToTreeList();
            }
        }

        /// <summary>
        /// After confirmation it sets fty to 1 for the focused 内码 in b.ftbl and reloads the list.
        /// </summary>
        private void toolStop_Click(object sender, EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;


            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dRet;
            dRet = MessageBox.Show("确定要停用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dRet == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=1 where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        /// <summary>
        /// Mirror of the stop handler: it sets fty back to 0 and reloads.
        /// </summary>
        private void toolUnStop_Click(object sender, EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;

            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            DialogResult dRet;
            dRet = MessageBox.Show("确定要启用此资料吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dRet == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                action = "update " + b.ftbl + " set fty=0 where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }


        /// <summary>
        /// After the decimal-places dialog closes, the stored formats are reapplied to the live
        /// view and the summary hook runs again.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog(); 
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);            
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Toggles whether the grouped column also shows as a normal column, and keeps the menu
        /// check mark in step with it.
        /// </summary>
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked= view1.OptionsView.ShowGroupedColumns;
        }

        //实现个性化显示、所见即所得颜色设置。
        private void view1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Only data rows (handle 0 and up) are styled, so group rows and the auto-filter row
            // keep their look. A 停用 value of "1" paints the row red with white text.
            if (e.RowHandle >= 0)
            {
                if (view1.GetRowCellValue(e.RowHandle, "停用").ToString() == "1")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        private void btnnogroup_Click(object sender, EventArgs e)
        {
            // Removes grouping until the next getlist, which sets one group level again.
            view1.GroupCount = 0;
        }

        private void btnexpgroup_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
        }

        private void btncollgroup_Click(object sender, EventArgs e)
        {
            view1.CollapseAllGroups();
        }

        private void btncolldetails_Click(object sender, EventArgs e)
        {
            // Opens every group and then closes the deepest level, so outer levels stay open with
            // their innermost groups folded. With the single level set by getlist, this gives the
            // same result as collapsing all.
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);
            
        }
        #endregion
        #endregion

    }
}

#pragma warning restore 1591
