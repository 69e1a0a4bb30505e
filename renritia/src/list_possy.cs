/*
 * Lists the document lines of one bill type (b.id) from the view v_iowl in a DevExpress grid,
 * filtered by a date range and optionally by warehouse, salesperson and payment method. The
 * constructor wires the grid events, then calls getlist. Search, refresh, audit, unaudit and a
 * confirmed delete all run getlist again. getlist rebinds the grid, reapplies the per-user column
 * settings, restores focus (which fires resettool) and calls getsums to fill the read-only total
 * boxes at the bottom. The shared bill object b supplies table names, the permission title and the
 * audit mode, and its fid is overwritten with the current document id before each action or before
 * the b_cgrk editor opens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public class list_possy : Form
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
        /// <summary>
        /// Hidden keyword box; each change is applied as a grid find filter by
        /// FKeyWords_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Hidden audit-status combo; it keeps its default "全部", so getlist adds no audit condition
        /// unless its text is changed in code.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit fshzt;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private ToolStripSeparator toolViewI;
        private ToolStripMenuItem toolShowGroupedCol;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Warehouse lookup bound in the constructor; getlist puts its EditValue straight into the
        /// SQL as the 出库仓内码 id.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit fzffs;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// The seven read-only total boxes in panel1 are written only by getsums, which also copies
        /// their numeric masks from the matching grid columns.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit fssje;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fyhq;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fmjje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fmlje;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fysje;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fzkhj;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit fjehj;
        private DevExpress.XtraEditors.SimpleButton btnResetSum;
        private Panel panel1;
        /// <summary>
        /// Standard designer dispose: releases the components container, then lets the base Form
        /// dispose its controls.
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
        /// Designer layout: the toolbar sits above the ptop filter panel, the grid fills the middle
        /// and panel1 with the totals is docked at the bottom. The four group buttons float over
        /// the grid's top-right corner. The date editors start at "1990-01-01" here, and the
        /// constructor then replaces that value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_possy));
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
            this.fzffs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fshzt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetSum = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.fssje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fyhq = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.fmjje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fmlje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fysje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fzkhj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.fjehj = new DevExpress.XtraEditors.TextEdit();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fyhq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmjje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzkhj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.toolMain.Size = new System.Drawing.Size(1060, 29);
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
            this.ptop.Controls.Add(this.fzffs);
            this.ptop.Controls.Add(this.labelControl26);
            this.ptop.Controls.Add(this.fjbr);
            this.ptop.Controls.Add(this.labelControl21);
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
            this.ptop.Size = new System.Drawing.Size(1060, 37);
            this.ptop.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(604, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 447;
            this.labelControl4.Text = "支付方式";
            // 
            // fzffs
            // 
            this.fzffs.EditValue = "全部";
            this.fzffs.EnterMoveNextControl = true;
            this.fzffs.Location = new System.Drawing.Point(670, 6);
            this.fzffs.Name = "fzffs";
            this.fzffs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzffs.Properties.Appearance.Options.UseFont = true;
            this.fzffs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzffs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzffs.Properties.Items.AddRange(new object[] {
            "全部",
            "现金",
            "银联",
            "储值卡",
            "微信",
            "支付宝"});
            this.fzffs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fzffs.Size = new System.Drawing.Size(73, 24);
            this.fzffs.TabIndex = 446;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl26.LineVisible = true;
            this.labelControl26.Location = new System.Drawing.Point(463, 9);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 18);
            this.labelControl26.TabIndex = 445;
            this.labelControl26.Text = "销售员";
            // 
            // fjbr
            // 
            this.fjbr.EditValue = "";
            this.fjbr.Location = new System.Drawing.Point(514, 6);
            this.fjbr.Name = "fjbr";
            this.fjbr.Properties.AccessibleDescription = "";
            this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbr.Properties.Appearance.Options.UseFont = true;
            this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjbr.Properties.NullText = "";
            this.fjbr.Properties.View = this.gridView6;
            this.fjbr.Size = new System.Drawing.Size(84, 24);
            this.fjbr.TabIndex = 443;
            this.fjbr.Tag = "1,经办人";
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.LineVisible = true;
            this.labelControl21.Location = new System.Drawing.Point(310, 9);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(45, 18);
            this.labelControl21.TabIndex = 444;
            this.labelControl21.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.Location = new System.Drawing.Point(359, 6);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.gridView1;
            this.fckc.Size = new System.Drawing.Size(98, 24);
            this.fckc.TabIndex = 442;
            this.fckc.Tag = "1,入库仓";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(902, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            this.labelControl3.Visible = false;
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new System.Drawing.Point(968, 3);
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
            this.fshzt.Visible = false;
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
            this.fqsrq.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.fqsrq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fqsrq.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.fqsrq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
            this.lblKeyWords.Location = new System.Drawing.Point(956, 9);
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
            this.FKeyWords.Location = new System.Drawing.Point(1037, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size(20, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(751, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size(52, 24);
            this.btnsmlsearch.TabIndex = 2;
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler(this.btnsmlsearch_Click);
            // 
            // btnResetSum
            // 
            this.btnResetSum.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnResetSum.Appearance.Options.UseFont = true;
            this.btnResetSum.Location = new System.Drawing.Point(1011, 5);
            this.btnResetSum.Name = "btnResetSum";
            this.btnResetSum.Size = new System.Drawing.Size(44, 24);
            this.btnResetSum.TabIndex = 469;
            this.btnResetSum.TabStop = false;
            this.btnResetSum.Text = "重算";
            this.btnResetSum.Click += new System.EventHandler(this.btnResetSum_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(858, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 468;
            this.labelControl10.Text = "实收金额";
            // 
            // fssje
            // 
            this.fssje.EditValue = "";
            this.fssje.EnterMoveNextControl = true;
            this.fssje.Location = new System.Drawing.Point(924, 5);
            this.fssje.Name = "fssje";
            this.fssje.Properties.AccessibleDescription = "";
            this.fssje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fssje.Properties.Appearance.Options.UseFont = true;
            this.fssje.Properties.Appearance.Options.UseTextOptions = true;
            this.fssje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fssje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fssje.Properties.Mask.EditMask = "n2";
            this.fssje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fssje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fssje.Properties.ReadOnly = true;
            this.fssje.Size = new System.Drawing.Size(84, 24);
            this.fssje.TabIndex = 467;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(729, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 18);
            this.labelControl9.TabIndex = 466;
            this.labelControl9.Text = "优惠券";
            // 
            // fyhq
            // 
            this.fyhq.EditValue = "";
            this.fyhq.EnterMoveNextControl = true;
            this.fyhq.Location = new System.Drawing.Point(778, 6);
            this.fyhq.Name = "fyhq";
            this.fyhq.Properties.AccessibleDescription = "";
            this.fyhq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fyhq.Properties.Appearance.Options.UseFont = true;
            this.fyhq.Properties.Appearance.Options.UseTextOptions = true;
            this.fyhq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fyhq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fyhq.Properties.Mask.EditMask = "n2";
            this.fyhq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fyhq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fyhq.Properties.ReadOnly = true;
            this.fyhq.Size = new System.Drawing.Size(76, 24);
            this.fyhq.TabIndex = 465;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(587, 9);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 464;
            this.labelControl8.Text = "满减金额";
            // 
            // fmjje
            // 
            this.fmjje.EditValue = "";
            this.fmjje.EnterMoveNextControl = true;
            this.fmjje.Location = new System.Drawing.Point(651, 6);
            this.fmjje.Name = "fmjje";
            this.fmjje.Properties.AccessibleDescription = "";
            this.fmjje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmjje.Properties.Appearance.Options.UseFont = true;
            this.fmjje.Properties.Appearance.Options.UseTextOptions = true;
            this.fmjje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fmjje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmjje.Properties.Mask.EditMask = "n2";
            this.fmjje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fmjje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fmjje.Properties.ReadOnly = true;
            this.fmjje.Size = new System.Drawing.Size(76, 24);
            this.fmjje.TabIndex = 463;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(461, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 462;
            this.labelControl7.Text = "抹零金额";
            // 
            // fmlje
            // 
            this.fmlje.EditValue = "";
            this.fmlje.EnterMoveNextControl = true;
            this.fmlje.Location = new System.Drawing.Point(525, 6);
            this.fmlje.Name = "fmlje";
            this.fmlje.Properties.AccessibleDescription = "";
            this.fmlje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmlje.Properties.Appearance.Options.UseFont = true;
            this.fmlje.Properties.Appearance.Options.UseTextOptions = true;
            this.fmlje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fmlje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmlje.Properties.Mask.EditMask = "n2";
            this.fmlje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fmlje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fmlje.Properties.ReadOnly = true;
            this.fmlje.Size = new System.Drawing.Size(58, 24);
            this.fmlje.TabIndex = 461;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(309, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 460;
            this.labelControl6.Text = "应收金额";
            // 
            // fysje
            // 
            this.fysje.EditValue = "";
            this.fysje.EnterMoveNextControl = true;
            this.fysje.Location = new System.Drawing.Point(373, 6);
            this.fysje.Name = "fysje";
            this.fysje.Properties.AccessibleDescription = "";
            this.fysje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fysje.Properties.Appearance.Options.UseFont = true;
            this.fysje.Properties.Appearance.Options.UseTextOptions = true;
            this.fysje.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fysje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fysje.Properties.Mask.EditMask = "n2";
            this.fysje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fysje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fysje.Properties.ReadOnly = true;
            this.fysje.Size = new System.Drawing.Size(84, 24);
            this.fysje.TabIndex = 459;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(157, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 458;
            this.labelControl5.Text = "折扣合计";
            // 
            // fzkhj
            // 
            this.fzkhj.EditValue = "";
            this.fzkhj.EnterMoveNextControl = true;
            this.fzkhj.Location = new System.Drawing.Point(221, 6);
            this.fzkhj.Name = "fzkhj";
            this.fzkhj.Properties.AccessibleDescription = "";
            this.fzkhj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzkhj.Properties.Appearance.Options.UseFont = true;
            this.fzkhj.Properties.Appearance.Options.UseTextOptions = true;
            this.fzkhj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fzkhj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzkhj.Properties.Mask.EditMask = "n2";
            this.fzkhj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fzkhj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzkhj.Properties.ReadOnly = true;
            this.fzkhj.Size = new System.Drawing.Size(84, 24);
            this.fzkhj.TabIndex = 457;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl22.LineVisible = true;
            this.labelControl22.Location = new System.Drawing.Point(5, 9);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 18);
            this.labelControl22.TabIndex = 456;
            this.labelControl22.Text = "金额合计";
            // 
            // fjehj
            // 
            this.fjehj.EditValue = "";
            this.fjehj.EnterMoveNextControl = true;
            this.fjehj.Location = new System.Drawing.Point(69, 6);
            this.fjehj.Name = "fjehj";
            this.fjehj.Properties.AccessibleDescription = "";
            this.fjehj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjehj.Properties.Appearance.Options.UseFont = true;
            this.fjehj.Properties.Appearance.Options.UseTextOptions = true;
            this.fjehj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjehj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjehj.Properties.Mask.EditMask = "n2";
            this.fjehj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjehj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjehj.Properties.ReadOnly = true;
            this.fjehj.Size = new System.Drawing.Size(84, 24);
            this.fjehj.TabIndex = 455;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(3, 69);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(1060, 320);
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
            this.view1.ColumnFilterChanged += new System.EventHandler(this.view1_ColumnFilterChanged);
            this.view1.DoubleClick += new System.EventHandler(this.view1_DoubleClick);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point(971, 75);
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
            this.simpleButton3.Location = new System.Drawing.Point(740, 75);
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
            this.simpleButton2.Location = new System.Drawing.Point(894, 75);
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
            this.simpleButton1.Location = new System.Drawing.Point(817, 75);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnResetSum);
            this.panel1.Controls.Add(this.fjehj);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl22);
            this.panel1.Controls.Add(this.fssje);
            this.panel1.Controls.Add(this.fzkhj);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.fyhq);
            this.panel1.Controls.Add(this.fysje);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.fmjje);
            this.panel1.Controls.Add(this.fmlje);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 389);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1060, 33);
            this.panel1.TabIndex = 366;
            // 
            // list_possy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1066, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_possy";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_possy";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.list_possy_Paint);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fyhq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmjje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzkhj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Adds WS_EX_COMPOSITED so Windows paints the form and all its child controls
        /// double-buffered, bottom to top, which cuts flicker while the grid and panels redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared bill descriptor. Its fid is overwritten with the focused document id by show,
        /// delete, audit and unaudit, and set to 0 by add, so b_cgrk reads whichever value was
        /// written last.
        /// </summary>
        public md.all.bill b;
        /// <summary>
        /// Permission title taken from b.ftitle; each getRight call turns it into a right id with
        /// getRightID.
        /// </summary>
        private string qxtitle = "";
        /// <summary>
        /// Holds the last SQL batch built by delete, audit or unaudit before it is sent to
        /// procUpdate.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so focus can be restored after the
        /// rebind.
        /// </summary>
        private int vselRow;
        /// <summary>
        /// The order matters. qxtitle must be set before getlist checks permissions, and the event
        /// handlers are attached before getlist so that the focus restore there triggers resettool.
        /// setColSummary runs after getlist because view1 has no columns until the DataTable is
        /// bound. The lookups are bound last, so the first query sees empty warehouse and
        /// salesperson text and adds no filter for them.
        /// </summary>
        public list_possy(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            // Both dates start at the short date returned by md.all.sql.getSqlShortDate, which
            // replaces the designer's 1990-01-01, so the first list covers a single day.
            fqsrq.Text = md.all.sql.getSqlShortDate();
            fjzrq.Text = fqsrq.Text;
            // Wider indicator column so the 1-based row numbers drawn by
            // view1_CustomDrawRowIndicator fit.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new System.EventHandler(this.FKeyWords_EditValueChanged);
            toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            view1.EndSorting += new System.EventHandler(this.view1_EndSorting);
            view1.EndGrouping += new System.EventHandler(this.view1_EndGrouping);
            view1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.view1_RowStyle);
            // For bills that need no audit, the audit and unaudit buttons and their separator are
            // hidden. list_possy_Paint later hides these buttons on every paint anyway.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            getlist();
            setColSummary();
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
        }
        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks the bill to set up footer summaries on view1 for the 数量, 金额, 折扣金额 and 吊牌金额 columns,
        /// keyed by this form's name and the current user id. The same list is passed for both
        /// arrays.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1,
    new string[] { "数量", "金额", "折扣金额", "吊牌金额" },
                new string[] { "数量", "金额", "折扣金额", "吊牌金额" }, md.all.sys.userid);
        }
        //视图设置
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11);    //设置标题行的字体字号
            view1.Appearance.Row.Font = new Font("Tahoma", 11);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }
        //创建列表
        private void getlist()
        {
            // Widths are saved only while rows are shown. On the first call the grid is still
            // empty, so the stored widths are not overwritten.
            if (view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string cxtj = "";
            if (fshzt.Text == "全部")
                cxtj = "";
            else
            {
                if (fshzt.Text == "已审")
                    cxtj = " and 审核人内码>0 ";
                else
                {
                    if (fshzt.Text == "未审")
                        cxtj = " and 审核人内码=0 ";
                }
            }

            // An empty lookup becomes ">=0", which keeps every row and still gives the string a
            // valid " and ..." form. A chosen warehouse or salesperson compares the numeric id
            // taken from EditValue.
            if (fckc.Text == "")
                cxtj += " and 出库仓内码>=0";
            else
                cxtj += (" and 出库仓内码=" + fckc.EditValue);
            if (fjbr.Text == "")
                cxtj += " and 经办人内码>=0";
            else
                cxtj += (" and 经办人内码=" + fjbr.EditValue);
            // Adds a quoted text condition. For example "微信" becomes " and 支付方式='微信'", with any
            // quote in the value doubled by sqlText.
            if (fzffs.Text != "全部")
            {
                cxtj += (" and 支付方式='" + sqlText(fzffs.EditValue) + "'");
            }

            // When getRight returns 1 for the DC right, the user sees only documents where they
            // are 制单人内码.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.DC, 0, false) == 1)
                cxtj += " and 制单人内码=" + md.all.sys.userid;
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,出库仓,经办人 销售员,"
+ "标签条形码,品名,品牌,年份,商品编号,季节,适用性别,大类,小类,款式,单位,颜色,尺码,数量,单价,折扣,VIP折扣,吊牌金额,折扣金额,金额,"
+ "描述,金额合计,折扣合计,抹零金额,应收金额,满减金额,优惠券金额,实收金额,"
+ "支付方式,打印方式,VIP卡号,本单积分,微信支付单号,微信商户订单号,微信支付银行,微信支付时间,微信退款单号,备注,"
+ "制单人,制单日期,审核人,审核日期 from v_iowl where 日期>='" + sqlText(fqsrq.Text) + "' and 日期<='" + sqlText(fjzrq.Text) + "' " + cxtj + " and 表单内码=" + b.id + " order by 内码 desc,分录索引 asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            // Columns 0–2 follow the SELECT order (内码, 制单人内码, 审核人内码). They stay in the grid
            // because resettool, getFids and the toolbar handlers read them, but they are hidden
            // before the saved visibility is applied.
            view1.Columns[0].Visible = false;  //主键内码隐藏；
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);




            // Only visible columns get the checked-list filter popup and an auto-filter cell.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            }
            // Only the first line of each document keeps its header totals. Later lines of the
            // same 内码 are cleared, so a column sum counts each document once. For example, three
            // lines of document 105 keep 金额合计 on the first line only. The check compares
            // neighbouring rows, so it depends on the SQL ordering and must run before the user
            // re-sorts.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (i > 0)
                {
                    if (view1.GetRowCellDisplayText(i, "内码") == view1.GetRowCellDisplayText(i - 1, "内码"))
                    {
                        view1.SetRowCellValue(i, "金额合计", "");
                        view1.SetRowCellValue(i, "折扣合计", "");
                        view1.SetRowCellValue(i, "抹零金额", "");
                        view1.SetRowCellValue(i, "应收金额", "");
                        view1.SetRowCellValue(i, "满减金额", "");
                        view1.SetRowCellValue(i, "优惠券金额", "");
                        view1.SetRowCellValue(i, "实收金额", "");
                    }
                }
            }
            // Focus is set to the row before the saved one and then back. This makes the handle
            // actually change, so FocusedRowChanged fires and resettool updates the toolbar even
            // when the same row is kept.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
            getsums();

        }
        /// <summary>
        /// Turns any value into SQL literal text by doubling single quotes. For example "a'b"
        /// becomes "a''b". A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string sqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        //查询
        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        //根据记录集重设工具栏状态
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

                    // An audited row (审核人内码 > 0) allows only unaudit. An unaudited row allows
                    // audit and delete. If the value cannot be converted, the catch leaves all
                    // buttons enabled.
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
                
            }
        }
        /// <summary>
        /// Row handles start at 0, so handle 0 is drawn as "1". Negative handles such as group rows
        /// get no number, and the auto-filter row is labelled "筛选".
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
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
        //快速查询
        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }
        /// <summary>
        /// After a sort or a regroup, focus jumps to the top row, which also re-runs resettool
        /// through FocusedRowChanged.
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
        /// Collects the distinct 内码 values of the currently visible rows in display order. For
        /// example, rows 105, 105, 104 give [105, 104]. hassamefids keeps the per-row values, and a
        /// row with an empty 内码 stays 0 there. The result is passed to b_cgrk as its fids.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            int i;
            for (i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            }
            List<int> t = new List<int>();
            for (i = 0; i < hassamefids.Length; i++)
            {
                if (t.IndexOf(hassamefids[i]) == -1)
                    t.Add(hassamefids[i]);
            }
            return t.ToArray();
        }
        public int[] hassamefids;
        /// <summary>
        /// Last query result. toolDel_Click also assigns its fshr lookup here, while
        /// grid1.DataSource keeps the table bound in getlist.
        /// </summary>
        DataTable dt;


        /// <summary>
        /// Requires the ZJ right. fid 0 tells b_cgrk to open a new document with the shared bill
        /// object.
        /// </summary>
        private void toolAdd_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.ZJ, 0, true) == 0) return;
            md.all.startxc();
            b.fid = 0;
            b_cgrk o = new b_cgrk(b);
            o.Show();
            o.Activate();
            md.all.endxc();
        }
        /// <summary>
        /// Opens b_cgrk on the focused document and gives it the visible document ids from getFids.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            b_cgrk o = new b_cgrk(b);
            o.fids = this.getFids();
            o.Show();
            o.Activate();
            md.all.endxc();
        }
        private void view1_DoubleClick(object sender, EventArgs e)
        {

        }
        //删除
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            else
            {
                #region 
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
                        if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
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
                #endregion
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.SC, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
                DialogResult result = MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    action = "delete from " + b.ftbl + " where fid=" + b.fid;
                    if (b.ftbl1 != "")
                        action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                    if (b.ftbl2 != "")
                        action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                    if (b.ftbl3 != "")
                        action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                    md.all.sql.procUpdate(action);
                    btnsmlsearch_Click(null, null);
                }
            }
        }
        //审核
        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.SH, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                action += " update " + b.ftbl1 + " set fshzt=1 where fid=" + b.fid;

                md.all.sql.procUpdate(action);
                if (b.fmsgsh == 1)
                    md.all.alert("审核成功！", 1);
            }
            getlist();
            md.all.endxc();
        }
        //反审
        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.FS, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                action += " update " + b.ftbl1 + " set fshzt=0 where fid=" + b.fid;
                md.all.sql.procUpdate(action);
                if (b.fmsgfs == 1)
                    md.all.alert("反审成功！", 1);
            }
            getlist();
            md.all.endxc();
        }

        /// <summary>
        /// Requires the DY right. It previews view1 as currently filtered, grouped and sorted, not
        /// the raw query.
        /// </summary>
        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.DY, 0, true) == 0) return;
            view1.ShowPrintPreview();
        }
        //刷新数据
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }
        //输出为Excel文档
        private void toolToExcel_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.CK, 0, true) == 0) return;
            string savepath = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (savepath != "")
            {
                md.all.view.exportToX(new ExportXlsProvider(savepath), view1);            
            }
        }
        //输出为Html文档
        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.CK, 0, true) == 0) return;
            string savepath = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (savepath != "")
            {
                md.all.view.exportToX(new ExportHtmlProvider(savepath), view1);
            }
        }
        //输出为Xml文档
        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.CK, 0, true) == 0) return;
            string savepath = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (savepath != "")
            {
                md.all.view.exportToX(new ExportXmlProvider(savepath), view1);
            }
        }
        //输出为文本文档
        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.CK, 0, true) == 0) return;
            string savepath = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (savepath != "")
            {
                md.all.view.exportToX(new ExportTxtProvider(savepath), view1);
            }

        }

        //关闭级窗口
        private void toolExit_Click(object sender, EventArgs e)
        {

            try
            {
                dynamic hd = this.Parent;
                dynamic PC = this.Parent.Parent;
                int i = PC.SelectedTabPageIndex;
               
                PC.TabPages.Remove(hd);
                try
                {
                    PC.SelectedTabPageIndex = i - 1;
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
        //设置列显示的小数位数
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            f.Dispose();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        //组合显示的列
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Toggles whether grouped columns also stay in the grid body, and mirrors the state on the
        /// menu check mark.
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

        private void simpleButton3_Click(object sender, EventArgs e)
        { 
            view1.GroupCount = 0; 
        }

        /// <summary>
        /// Expands everything and then collapses the deepest group level. With two grouping
        /// columns, level 1 is collapsed, so the top groups stay open and show their sub-group rows
        /// but hide the detail lines.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            view1.CollapseGroupLevel(view1.GroupCount - 1);             
        }

        /// <summary>
        /// Hides the add, show, delete and audit buttons on every repaint. The list therefore stays
        /// view-only even though their handlers remain attached.
        /// </summary>
        private void list_possy_Paint(object sender, PaintEventArgs e)
        {
            toolAdd.Visible = false;
            toolShow.Visible = false;
            toolDel.Visible = false;
            toolSql.Visible = false;
            toolCheck.Visible = false;
            toolUnCheck.Visible = false;
            toolshi.Visible = false;
            
        }

        /// <summary>
        /// Lines with a negative 数量 are drawn white on red. Group and filter rows have negative
        /// handles and are skipped.
        /// </summary>
        private void view1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if(System.Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "数量"))<0)    
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;                
            }
        }

        /// <summary>
        /// Totals follow the column filter because DataRowCount counts only the rows that pass it.
        /// </summary>
        private void view1_ColumnFilterChanged(object sender, EventArgs e)
        {
            getsums();
        }
        private void getsums()
        {
            double he1 = 0, he2 = 0, he3 = 0, he4 = 0, he5 = 0, he6 = 0, he7=0;
            int[]  ids =  new int[view1.DataRowCount];
            int did = 0, index = 0;
            for (index = 0; index < view1.DataRowCount; index++)
            {
                try
                {
                    did = System.Convert.ToInt32(view1.GetRowCellValue(index, "内码"));
                    if (!ids.Contains(did))
                    {
                        he1 = he1 + System.Convert.ToDouble(view1.GetRowCellValue(index, "金额合计"));
                        he2 = he2 + System.Convert.ToDouble(view1.GetRowCellValue(index, "折扣合计"));
                        he3 = he3 + System.Convert.ToDouble(view1.GetRowCellValue(index, "应收金额"));
                        he4 = he4 + System.Convert.ToDouble(view1.GetRowCellValue(index, "抹零金额"));
                        he5 = he5 + System.Convert.ToDouble(view1.GetRowCellValue(index, "满减金额"));
                        he6 = he6 + System.Convert.ToDouble(view1.GetRowCellValue(index, "优惠券金额"));
                        he7 = he7 + System.Convert.ToDouble(view1.GetRowCellValue(index, "实收金额"));
                        ids[index] = did;
                    }
                }
                catch
                {

                }
              
            }
            fjehj.EditValue = he1;
            fzkhj.EditValue = he2;
            fysje.EditValue = he3;
            fmlje.EditValue = he4;
            fmjje.EditValue = he5;
            fyhq.EditValue = he6;
            fssje.EditValue = he7;
            fjehj.Properties.Mask.EditMask = view1.Columns["吊牌金额"].ColumnEdit.DisplayFormat.FormatString;
            fzkhj.Properties.Mask.EditMask = view1.Columns["折扣金额"].ColumnEdit.DisplayFormat.FormatString;
            fmjje.Properties.Mask.EditMask = view1.Columns["满减金额"].ColumnEdit.DisplayFormat.FormatString;
            fyhq.Properties.Mask.EditMask = view1.Columns["优惠券金额"].ColumnEdit.DisplayFormat.FormatString;
            fysje.Properties.Mask.EditMask = view1.Columns["应收金额"].ColumnEdit.DisplayFormat.FormatString;
            fmlje.Properties.Mask.EditMask = view1.Columns["抹零金额"].ColumnEdit.DisplayFormat.FormatString;
            fssje.Properties.Mask.EditMask = view1.Columns["实收金额"].ColumnEdit.DisplayFormat.FormatString;
        }

        /// <summary>
        /// Recomputes the totals on demand from the rows currently visible.
        /// </summary>
        private void btnResetSum_Click(object sender, EventArgs e)
        {
            getsums();
        }
     
    }
}
