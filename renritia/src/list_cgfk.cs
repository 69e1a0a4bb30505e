/*
 * Lists purchasing-payment vouchers in a grid, filtered by a date range, summary, supplier, paying
 * account, review state and sometimes by creator. The constructor binds the lookup editors and
 * calls getlist, which builds the query from the filter controls, loads it into dt and grid1, and
 * reapplies the per-user column settings. Each focus change runs resettool, which turns toolbar
 * buttons on or off from the focused row's 内码 and 审核人内码. Every action first copies the focused
 * row's 内码 into the shared b.fid. It then either opens b_cgfk or sends a SQL batch held in action,
 * and afterwards reloads the list through getlist.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FastReport;
namespace renritia
{
    /// <summary>
    /// The form keeps one md.all.bill instance, b, for its whole life. Its table and view names,
    /// id, fid and review settings drive every query built here.
    /// </summary>
    public class list_cgfk : System.Windows.Forms.Form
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
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit fshzt;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        #region Windows 窗体设计器生成的代码

        // 覆盖 dispose 以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SearchLookUpEdit fwldw;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SearchLookUpEdit fzy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit fczh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Wires the toolbar, export and grouping handlers. The date editors' placeholder values
        /// are replaced in the constructor. fshzt starts at 全部 and does not allow typing, so
        /// getlist's three text comparisons always match one of its items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_cgfk));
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
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fwldw = new DevExpress.XtraEditors.SearchLookUpEdit();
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fczh = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fzy = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fczh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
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
            this.ptop.Controls.Add(this.labelControl5);
            this.ptop.Controls.Add(this.fzy);
            this.ptop.Controls.Add(this.labelControl4);
            this.ptop.Controls.Add(this.fczh);
            this.ptop.Controls.Add(this.labelControl3);
            this.ptop.Controls.Add(this.fshzt);
            this.ptop.Controls.Add(this.btnsmlsearch);
            this.ptop.Controls.Add(this.labelControl20);
            this.ptop.Controls.Add(this.fwldw);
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
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(436, 9);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(45, 18);
            this.labelControl20.TabIndex = 433;
            this.labelControl20.Text = "供应商";
            // 
            // fwldw
            // 
            this.fwldw.EditValue = "";
            this.fwldw.Location = new System.Drawing.Point(484, 6);
            this.fwldw.Name = "fwldw";
            this.fwldw.Properties.AccessibleDescription = "";
            this.fwldw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwldw.Properties.Appearance.Options.UseFont = true;
            this.fwldw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.fwldw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fwldw.Properties.NullText = "";
            this.fwldw.Properties.View = this.searchLookUpEdit1View;
            this.fwldw.Size = new System.Drawing.Size(139, 24);
            this.fwldw.TabIndex = 432;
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
            this.labelControl3.Location = new System.Drawing.Point(808, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new System.Drawing.Point(871, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
            this.labelControl1.Location = new System.Drawing.Point(159, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point(177, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point(56, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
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
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.FKeyWords.Size = new System.Drawing.Size(10, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point(933, 6);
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
            this.grid1.Size = new System.Drawing.Size(998, 352);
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
            this.simpleButton4.Location = new System.Drawing.Point(909, 76);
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
            this.simpleButton3.Location = new System.Drawing.Point(678, 76);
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
            this.simpleButton2.Location = new System.Drawing.Point(832, 76);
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
            this.simpleButton1.Location = new System.Drawing.Point(755, 76);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 24);
            this.simpleButton1.TabIndex = 362;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(626, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 435;
            this.labelControl4.Text = "付款账户";
            // 
            // fczh
            // 
            this.fczh.EditValue = "";
            this.fczh.Location = new System.Drawing.Point(689, 6);
            this.fczh.Name = "fczh";
            this.fczh.Properties.AccessibleDescription = "";
            this.fczh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fczh.Properties.Appearance.Options.UseFont = true;
            this.fczh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.fczh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fczh.Properties.NullText = "";
            this.fczh.Properties.View = this.gridView1;
            this.fczh.Size = new System.Drawing.Size(116, 24);
            this.fczh.TabIndex = 434;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(284, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 18);
            this.labelControl5.TabIndex = 437;
            this.labelControl5.Text = "摘要";
            // 
            // fzy
            // 
            this.fzy.EditValue = "";
            this.fzy.Location = new System.Drawing.Point(317, 6);
            this.fzy.Name = "fzy";
            this.fzy.Properties.AccessibleDescription = "";
            this.fzy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzy.Properties.Appearance.Options.UseFont = true;
            this.fzy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.fzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzy.Properties.NullText = "";
            this.fzy.Properties.View = this.gridView2;
            this.fzy.Size = new System.Drawing.Size(116, 24);
            this.fzy.TabIndex = 436;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // list_cgfk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_cgfk";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_cgfk";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fczh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //查询权限
        private string qxtitle = "";
        //查询结果
        public md.all.bill b;//采购付款单
        /// <summary>
        /// getFids fills this with one 内码 per data row in view order, duplicates included, before
        /// it returns the deduplicated copy.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Normally the table bound to grid1. toolDel_Click reuses it for its one-row fshr query,
        /// so until getlist runs again it may not be the grid's table.
        /// </summary>
        private DataTable dt;
        //权限
        private string qxtitle1 = "";
        /// <summary>
        /// SQL batch built by delete, review and unreview, then sent in a single
        /// md.all.sql.procUpdate call.
        /// </summary>
        string action = "";
        /// <summary>
        /// Focused row handle saved at the start of getlist so the same position can be focused
        /// again after the reload.
        /// </summary>
        private int vselRow;
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // Adds extended style bit 0x2000000 to the creation parameters, so it takes effect
                // when the window handle is created.
                System.Windows.Forms.CreateParams c = base.CreateParams;
                c.ExStyle |= 0x2000000;
                return c;
            }
        }

        /// <summary>
        /// Order matters: controls must exist before setViewStyle and the lookups, and getlist must
        /// fill the columns before setColSummary can attach summaries to them.
        /// </summary>
        public list_cgfk(md.all.bill _b)
        {
            InitializeComponent();
            b = _b;
            setViewStyle();
            qxtitle = b.ftitle;
            // Both dates start from the same getSqlShortDate value, so the first listing covers a
            // single day.
            fqsrq.Text = md.all.sql.getSqlShortDate();
            fjzrq.Text = this.fqsrq.Text;

            // getlist later reads these editors' EditValue with Convert.ToInt32, so each bound
            // lookup must give a numeric key.
            md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            md.all.dev.bandSearchLookUpEdit("资金收支摘要_支出", fzy);
            md.all.dev.bandSearchLookUpEdit("账户资料", fczh);
            //重绘行标头序号
            this.view1.IndicatorWidth = 52;
            // These handlers are attached here rather than in InitializeComponent.
            // FocusedRowChanged is what keeps the toolbar state in step with the selection.
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
            //新增菜单设置事件
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            view1.EndSorting += new EventHandler(view1_EndSorting);
            view1.EndGrouping += new EventHandler(view1_EndGrouping);
            // With review switched off for this bill, the review and unreview buttons and their
            // separator are hidden. resettool only changes Enabled, so they stay hidden.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            getlist();
            setColSummary();
        }
        private void list_resetprice_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The same three money column names go in as both cs and csex, together with the form name
        /// and user id. This runs again after the decimal-place dialog.
        /// </summary>
        public void setColSummary()
        {
            string[] cs = new string[] { "本次应付", "本次实付", "抹零金额" };
            string[] csex = new string[] { "本次应付", "本次实付", "抹零金额" };
            b.setColSummary(this.Name, view1, cs, csex, md.all.sys.userid);
        }//查询列表设置 （视图）
        /// <summary>
        /// Makes the grid read-only with whole-row focus, fixed column widths instead of auto-fit,
        /// and wrapping HTML headers.
        /// </summary>
        private void setViewStyle()
        {
            ///gridView 设置
            this.view1.OptionsView.ColumnAutoWidth = false;

            this.view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11);
            this.view1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11);
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;//这个是一定要的。
        }

        private void getlist()
        {
            // Widths are saved only when the grid holds rows. On the constructor's first call the
            // grid is unbound, so nothing is saved.
            if (this.view1.DataRowCount > 0)
                md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            string fzt = "";

            // 已审 keeps rows whose 审核人内码 is above 0 and 未审 keeps rows where it equals 0. 全部 adds no
            // condition.
            if (this.fshzt.Text == "全部")
            {
                fzt = "";
            }
            else if (this.fshzt.Text == "已审")
            {
                fzt = " and 审核人内码>0 ";
            }
            else if (this.fshzt.Text == "未审")
            {
                fzt = " and 审核人内码=0 ";
            }
            // Each non-empty lookup adds an equality on its key. For example, a supplier with
            // EditValue 12 appends " and 往来单位内码=12". A non-numeric EditValue makes Convert.ToInt32
            // throw.
            if (fzy.Text == "")
            {
                fzt = fzt + "";
            }
            else if (fzy.Text != "")
            {
                fzt = fzt + " and 收支摘要内码=" + Convert.ToInt32(this.fzy.EditValue) + "";
            }
            if (fwldw.Text == "")
            {
                fzt = fzt + "";
            }
            else if (fwldw.Text != "")
            {
                fzt = fzt + " and 往来单位内码=" + Convert.ToInt32(this.fwldw.EditValue) + "";
            }
            if (fczh.Text == "")
            {
                fzt = fzt + "";
            }
            else if (fczh.Text != "")
            {
                fzt = fzt + " and 付款账户内码=" + Convert.ToInt32(this.fczh.EditValue) + "";
            }
            // When getRight returns 1 for 单据浏览, the list is limited to vouchers whose 制单人内码 is the
            // current user.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据浏览, 0, false) == 1)
            {
                fzt = fzt + " and 制单人内码=" + md.all.sys.userid + "";
            }
            b.searchsqlstr = @"select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,经办人,收支摘要,往来单位 供应商,付款账户,应金额 本次应付,实金额 本次实付,抹零金额,付款账户余额,往来账 往来账应付,描述,备注,制单人,制单日期,审核人,审核日期 from " + b.fvw + " where 日期>='" + sqlDate(fqsrq.EditValue) + "' and 日期<='" + sqlDate(fjzrq.EditValue) + "' " + fzt + " and 表单内码="+b.id+" order by 内码 desc,分录索引 asc";
            dt = md.all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            // The number-format defaults are set up from the new table first, then applied to the
            // view.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;
            //最后执行设置列的显示。
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // Checked-list filter popups are switched on only for columns visible at this point.
            // The three hidden key columns keep their defaults.
            for (int ifor = 0; ifor < this.view1.Columns.Count; ifor++)//设置过滤
            {
                if (this.view1.Columns[ifor].Visible == true)
                {
                    this.view1.Columns[ifor].OptionsFilter.AllowAutoFilter = true;//是否启用自动筛选行菜单项
                    this.view1.Columns[ifor].OptionsFilter.AllowFilter = true;//是否显示自动筛选器
                    this.view1.Columns[ifor].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Focusing a different handle first makes the second assignment a real change, so
            // FocusedRowChanged fires and resettool runs even when the row index is unchanged.
            view1.FocusedRowHandle = vselRow - 1;//解决整体求和存在末尾不能精确定位与精确刷新问题。
            view1.FocusedRowHandle = vselRow;

        }

        /// <summary>
        /// Null, DBNull or blank input gives an empty string. Anything else is formatted with the
        /// invariant culture, so the text does not depend on regional settings. Text that is not a
        /// date makes Convert.ToDateTime throw.
        /// </summary>
        private static string sqlDate(object v)
        {
            if (v == null || v == DBNull.Value || Convert.ToString(v) == "") return "";
            return Convert.ToDateTime(v).ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Also reused after a delete and after a blocked delete to reload the list.
        /// </summary>
        private void btnsmlsearch_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            getlist();
            md.all.endxc();
        }//工具按钮管理

        /// <summary>
        /// Without rows, or when the focused row has a blank 内码, every row action is disabled.
        /// Otherwise all are enabled, then narrowed by review state.
        /// </summary>
        private void resettool()
        {

            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) //列表数据为空的情况,还要设一个permit变量值是否可以继续编辑
            {
                this.toolShow.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolCheck.Enabled = false;
                this.toolUnCheck.Enabled = false;
                this.toolDel.Enabled = false;
                this.toolPrint.Enabled = false;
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
                    // A reviewed row (审核人内码 above 0) can only be unreviewed, and it cannot be
                    // deleted. An unreviewed row can be reviewed or deleted. If the text does not
                    // convert, the exception is swallowed and every button stays enabled.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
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
        }//重绘行首自定义工具提示用

        void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows are numbered from 1, so handle 0 shows "1". Negative handles, such as
            // group rows, get no number, and the IndicatorWidth of 52 set in the constructor
            // leaves room for the digits.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
            // The auto-filter row, switched on in InitializeComponent, is labelled 筛选 instead of a
            // number.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }//视图列表在光标移动时，相应按钮状态也发生变化

        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool();
        }//快速查找列

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // FKeyWords is hidden in InitializeComponent, so this find filter only acts if the
            // editor is shown.
            this.view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        private void view1_EndSorting(object sender, EventArgs e)
        {
            // After a sort the first row in the new order takes focus, which also runs resettool.
            this.view1.FocusedRowHandle = 0;
        }

        private void view1_EndGrouping(object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }
        //查询结果
        private int[] getFids()
        {
            // One slot per data row in the current filtered and sorted order. A row with a blank
            // 内码 leaves its slot at 0.
            hassamefids = new int[this.view1.DataRowCount];
            for (int ifor = 0; ifor < this.view1.DataRowCount; ifor++)
            {
                if (this.view1.GetRowCellDisplayText(ifor, "内码") != "")
                {
                    hassamefids[ifor] = Convert.ToInt32(this.view1.GetRowCellDisplayText(ifor, "内码"));
                }
            }
            // Keeps the first occurrence of each id in view order. For example, rows with 内码 9, 9,
            // 7 give {9, 7}, one entry per voucher instead of per entry row.
            List<int> newIntList = new List<int>(); //定义类型
            for (int r = 0; r < hassamefids.Length; r++)  //有重复则去掉（解决word VDJ方法无法处理相同数据的问题）
            {
                if (newIntList.IndexOf(hassamefids[r]) == -1) //分别逐一比较，不存在则存储
                    newIntList.Add(hassamefids[r]);
            }
            return newIntList.ToArray();//返回值 
        }//工具按钮管理
        //新增
        private void toolAdd_Click(object sender, System.EventArgs e)
        {
            // A result of 0 from getRight stops here. Other actions use the same check, passing
            // the row's 制单人内码 when the permission depends on who created the voucher.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据新增, 0, true) == 0) return;
            md.all.startxc();
            //主单编辑界面实例化
            //主单据编辑采用Datarow格式数值。

            b.fid = 0;

            // The editor receives the same b instance, with fid just set to 0.
            b_cgfk frm = new b_cgfk(b);
            frm.Show();
            frm.Activate();
            md.all.endxc();

        }
        //查看
        public void toolShow_Click(object sender, System.EventArgs e)
        {
            // Same guard as the other row actions: nothing happens without a focused row that has
            // a 内码.
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            md.all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));//只用这一个参数集中查询，因为除弹出框外，的数据都是随着此变化而联动的。

            b_cgfk frm = new b_cgfk(b);
            // Gives the editor the deduplicated ids of the current view, in display order.
            frm.fids = getFids();
            frm.Show();
            frm.Activate();

            md.all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            // Passes nulls because toolShow_Click does not use its arguments.
            toolShow_Click(null, null);
        }
        //工具栏事件
        //删除操作后不显示编辑数据，留在列表页面。

        private void toolDel_Click(object sender, System.EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            System.Windows.Forms.DialogResult result;
            try
            {
                // When review is in use, the stored fshr is read fresh for this id. No row means
                // the voucher is already gone, and fshr above 0 blocks the delete and reloads the
                // list. Any exception is swallowed, and the code goes on to the permission check.
                if (b.fshbz != "无需审核")
                {
                    dt = md.all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")) + "");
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
            // The third argument is the row's creator id.
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据删除, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            result = System.Windows.Forms.MessageBox.Show("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // One batch deletes the id from ftbl and from each of ftbl1 to ftbl3 whose name is
                // not empty.
                action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid + "";
                if (b.ftbl1 != "") action = action + @" delete from " + this.b.ftbl1 + " where fid=" + this.b.fid + "";
                if (b.ftbl2 != "") action = action + @" delete from " + this.b.ftbl2 + " where fid=" + this.b.fid + "";
                if (b.ftbl3 != "") action = action + @" delete from " + this.b.ftbl3 + " where fid=" + this.b.fid + "";
                md.all.sql.procUpdate(action);
                // The list reloads after a confirmed delete. A "No" leaves it unchanged.
                btnsmlsearch_Click(null, null);
            }
        }
        //审核确认按扭
        //审核

        private void toolCheck_Click(object sender, System.EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据审核, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The update runs only when chkshenhe returns true for this id, table and 单号. It
            // stamps fshr with the current user and fshrq with the server time, and sets fshzt to
            // 1 in ftbl1.
            if (md.all.bill.chkshenhe(b.fid, b.ftbl,view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))//检查是否重复审核
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid + "";
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid + "";
                md.all.sql.procUpdate(action);
                // The success message appears only when b.fmsgsh is 1.
                if (this.b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            }
            // The list reloads whether or not the review ran, so the row shows its stored state.
            this.getlist();
            md.all.endxc();
        }
        //反审

        private void toolUnCheck_Click(object sender, System.EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.单据反审, Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc();
            this.b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // The condition is the inverse of the review path: the reset runs when chkfanshenhe
            // returns false. It clears fshr and fshrq and sets fshzt back to 0.
            if (!md.all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))//检查能否反审
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid + "";
                this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid + "";
                md.all.sql.procUpdate(action);
                if (this.b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            }
            this.getlist();
            md.all.endxc();
        }
        //打印
        private void toolPrintView_Click(object sender, System.EventArgs e)
        {
        }
        //打印
        private void toolPrint_Click(object sender, System.EventArgs e)
        {
            if ((view1.DataRowCount == 0) || (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.打印预览, 0, true) == 0) return;
            // Previews the grid as currently shown, with its filters, grouping and hidden columns,
            // not a single voucher.
            this.view1.ShowPrintPreview();

        }//刷新

        private void toolRefresh_Click(object sender, System.EventArgs e)
        {
            md.all.startxc();
            this.getlist();
            md.all.endxc();
        }//导出为excel文件

        private void toolToExcel_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.数据导出, 0, true) == 0) return;
            // The four export handlers share one pattern: a 数据导出 permission check, a save dialog,
            // then exportToX with a matching provider. When the dialog returns an empty path,
            // nothing is written.
            string fpath = md.all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
            if (fpath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXlsProvider(fpath), this.view1);
            }
        }//导出为HTML文件

        private void toolToHtml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.数据导出, 0, true) == 0) return;
            string fpath = md.all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
            if (fpath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportHtmlProvider(fpath), this.view1);
            }
        }//导出为XML文件

        private void toolToXml_Click(object sender, System.EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.数据导出, 0, true) == 0) return;
            string fpath = md.all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
            if (fpath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportXmlProvider(fpath), this.view1);
            }
        }//导出为TXT文件

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.数据导出, 0, true) == 0) return;
            string fpath = md.all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
            if (fpath != "")
            {
                md.all.view.exportToX(new DevExpress.XtraExport.ExportTxtProvider(fpath), this.view1);
            }
        }
        //退出清除属性卡
        private void toolExit_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Treats Parent as a tab page and Parent.Parent as its tab control. It removes the
                // page and selects the one before it. Index 0 gives -1, and that failure is caught
                // by the inner try. When the form is not hosted that way, the outer catch skips
                // it, and Close always runs.
                dynamic parent = (dynamic)this.Parent;
                dynamic tab = (dynamic)this.Parent.Parent;
                int ta = tab.SelectedTabPageIndex - 1;
                tab.TabPages.Remove(parent);
                try
                {
                    tab.SelectedTabPageIndex = ta;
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
        //设置小数位数

        private void toolSetNumBit_Click(object sender, System.EventArgs e)
        {
            md.setListColNumBit frm = new md.setListColNumBit(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            // After the modal dialog closes, the stored decimals are reapplied and the summaries
            // rebuilt so they follow the new format.
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
        }
        //设置显示/隐藏列
        private void toolSetColVisible_Click(object sender, System.EventArgs e)
        {
            md.setListColVisible frm = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            frm.ShowDialog();
            // Reapplies visibility after the dialog closes. The per-column filter options from
            // getlist are not redone here.
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        #region 显示分组列
        private void toolShowGroupedCol_Click(object sender, EventArgs e)
        {
            // The menu check mark mirrors the view option after each toggle.
            view1.OptionsView.ShowGroupedColumns = !view1.OptionsView.ShowGroupedColumns;
            toolShowGroupedCol.Checked = view1.OptionsView.ShowGroupedColumns;
        }
        #endregion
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
            // Setting GroupCount to 0 removes every grouping and returns to a flat list.
            view1.GroupCount = 0;
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            view1.ExpandAllGroups();
            // Expands everything, then collapses only the deepest level. With two group columns,
            // level 1 collapses, so the outer groups stay open and the detail rows are hidden.
            view1.CollapseGroupLevel(view1.GroupCount - 1);
        }




    }
}
