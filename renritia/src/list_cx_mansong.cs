/*
 * Shows promotion schemes read through the shared bill object b. The constructor sets the default
 * filters and calls getlist. getlist builds a SQL query from the date, warehouse, approval and
 * promotion-status filters, binds the result to view1, then restores the user's saved column
 * widths, decimals and visibility. Each focus change runs resettool, which enables toolbar buttons
 * from the focused row's 内码 and 审核人内码. The add, view, delete, approve and un-approve handlers
 * write b.fid and then either open b_cx_mansong or run SQL against b.ftbl; the SQL paths reload
 * through getlist. Print, export, column settings and the group buttons act only on view1.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;

using System.Windows.Forms;
using Microsoft.CSharp;

namespace renritia
{
    /// <summary>
    /// 列表
    /// </summary>
    public class list_cx_mansong : Form
    {
        /// <summary>
        /// Owns components created with it, such as contextMenuStrip1, so Dispose can release them
        /// together; it stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Keyword box that starts hidden; the EditValueChanged handler wired in the constructor
        /// applies its trimmed text as the view's find filter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fjzrq;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit fqsrq;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Approval filter. getlist compares its Text with the literals 全部, 已审 and 未审, so the item
        /// strings and those comparisons must change together.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit fshzt;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        public System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ToolStripSeparator toolViewI;
        private System.Windows.Forms.ToolStripMenuItem toolShowGroupedCol;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Promotion-status filter. getlist adds a condition only for 进行 or 结束, so 全部 or any other
        /// text leaves promotion status unfiltered.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit fcxzt;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Warehouse picker filled by bandSearchLookUpEdit. An empty Text means no warehouse
        /// filter; otherwise its EditValue is converted to an integer and compared with 出库仓内码.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        /// <summary>
        /// Permission title set to 促销方案 in the constructor. Every getRightID call in this form
        /// looks up rights under it, so it must be set before getlist first runs.
        /// </summary>
        string qxtitle = "";
        /// <summary>
        /// Holds the SQL command built by the delete, approve or un-approve handler just before it
        /// is passed to procUpdate; nothing else in this form reads it.
        /// </summary>
        string action = "";

        /// <summary>
        /// Releases the container's components before the base form cleans up; the null check
        /// covers a form whose InitializeComponent never assigned the container.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds the toolbar, the filter panel ptop, the grid and the four group buttons, and
        /// wires most Click handlers. The constructor calls it before anything else, because every
        /// later step reads these controls.
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            // Toolbar images and the form icon are fetched from this resource manager by key, such
            // as toolAdd.Image, so each key must match an entry in the form's resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (list_cx_mansong));
            this.toolMain = new System.Windows.Forms.ToolStrip ();
            this.toolAdd = new System.Windows.Forms.ToolStripButton ();
            this.toolShow = new System.Windows.Forms.ToolStripButton ();
            this.toolDel = new System.Windows.Forms.ToolStripButton ();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator ();
            this.toolCheck = new System.Windows.Forms.ToolStripButton ();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton ();
            this.toolshi = new System.Windows.Forms.ToolStripSeparator ();
            this.toolPrint = new System.Windows.Forms.ToolStripButton ();
            this.toolStripPrintI = new System.Windows.Forms.ToolStripSeparator ();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton ();
            this.toolToOut = new System.Windows.Forms.ToolStripSplitButton ();
            this.toolToExcel = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolToHtml = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolToXml = new System.Windows.Forms.ToolStripMenuItem ();
            this.ToolToText = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolSet = new System.Windows.Forms.ToolStripSplitButton ();
            this.toolSetNumBit = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolSetColVisible = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolViewI = new System.Windows.Forms.ToolStripSeparator ();
            this.toolShowGroupedCol = new System.Windows.Forms.ToolStripMenuItem ();
            this.toolOrther = new System.Windows.Forms.ToolStripSeparator ();
            this.toolExit = new System.Windows.Forms.ToolStripButton ();
            this.ptop = new System.Windows.Forms.Panel ();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl ();
            this.fcxzt = new DevExpress.XtraEditors.ComboBoxEdit ();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl ();
            this.fshzt = new DevExpress.XtraEditors.ComboBoxEdit ();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl ();
            this.fjzrq = new DevExpress.XtraEditors.DateEdit ();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl ();
            this.fqsrq = new DevExpress.XtraEditors.DateEdit ();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl ();
            this.FKeyWords = new DevExpress.XtraEditors.TextEdit ();
            this.btnsmlsearch = new DevExpress.XtraEditors.SimpleButton ();
            this.grid1 = new DevExpress.XtraGrid.GridControl ();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView ();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip (this.components);
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton ();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton ();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton ();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton ();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl ();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit ();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView ();
            // Layout is suspended and each DevExpress editor enters BeginInit, so the property
            // settings below apply as one batch; each call is matched by ResumeLayout or EndInit
            // at the end of the method.
            this.toolMain.SuspendLayout ();
            this.ptop.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.fcxzt.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit ();
            this.SuspendLayout ();
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.White;
            this.toolMain.Font = new System.Drawing.Font ("Tahoma", 11F);
            // The order of this array is the left-to-right order of the buttons. The separators
            // split them into groups, and the constructor hides toolshi together with the approve
            // and un-approve buttons.
            this.toolMain.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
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
            this.toolMain.Location = new System.Drawing.Point (3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolMain.Size = new System.Drawing.Size (914, 29);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject ("toolAdd.Image")));
            this.toolAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size (66, 26);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new System.EventHandler (this.toolAdd_Click);
            // 
            // toolShow
            // 
            this.toolShow.AutoSize = false;
            this.toolShow.Image = ((System.Drawing.Image)(resources.GetObject ("toolShow.Image")));
            this.toolShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShow.Name = "toolShow";
            this.toolShow.Size = new System.Drawing.Size (66, 26);
            this.toolShow.Text = "查看";
            this.toolShow.ToolTipText = "查看";
            this.toolShow.Click += new System.EventHandler (this.toolShow_Click);
            // 
            // toolDel
            // 
            this.toolDel.AutoSize = false;
            this.toolDel.Image = ((System.Drawing.Image)(resources.GetObject ("toolDel.Image")));
            this.toolDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDel.Name = "toolDel";
            this.toolDel.Size = new System.Drawing.Size (66, 26);
            this.toolDel.Text = "删除";
            this.toolDel.ToolTipText = "删除";
            this.toolDel.Click += new System.EventHandler (this.toolDel_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size (6, 29);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject ("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size (66, 26);
            this.toolCheck.Text = "审核";
            this.toolCheck.Click += new System.EventHandler (this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject ("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size (66, 26);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.Click += new System.EventHandler (this.toolUnCheck_Click);
            // 
            // toolshi
            // 
            this.toolshi.Name = "toolshi";
            this.toolshi.Size = new System.Drawing.Size (6, 29);
            // 
            // toolPrint
            // 
            this.toolPrint.AutoSize = false;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject ("toolPrint.Image")));
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size (66, 26);
            this.toolPrint.Text = "打印";
            this.toolPrint.ToolTipText = "打印";
            this.toolPrint.Click += new System.EventHandler (this.toolPrint_Click);
            // 
            // toolStripPrintI
            // 
            this.toolStripPrintI.Name = "toolStripPrintI";
            this.toolStripPrintI.Size = new System.Drawing.Size (6, 29);
            // 
            // toolRefresh
            // 
            this.toolRefresh.AutoSize = false;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject ("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size (66, 26);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.ToolTipText = "刷新";
            this.toolRefresh.Click += new System.EventHandler (this.toolRefresh_Click);
            // 
            // toolToOut
            // 
            this.toolToOut.AutoSize = false;
            this.toolToOut.DropDownButtonWidth = 20;
            // The export formats are drop-down items with their own handlers; the split button
            // itself gets no Click handler here, so its main part opens nothing.
            this.toolToOut.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.toolToExcel,
            this.toolToHtml,
            this.toolToXml,
            this.ToolToText});
            this.toolToOut.Image = ((System.Drawing.Image)(resources.GetObject ("toolToOut.Image")));
            this.toolToOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolToOut.Name = "toolToOut";
            this.toolToOut.Size = new System.Drawing.Size (86, 26);
            this.toolToOut.Text = "导出";
            // 
            // toolToExcel
            // 
            this.toolToExcel.Name = "toolToExcel";
            this.toolToExcel.Size = new System.Drawing.Size (139, 22);
            this.toolToExcel.Text = "Excel格式";
            this.toolToExcel.Click += new System.EventHandler (this.toolToExcel_Click);
            // 
            // toolToHtml
            // 
            this.toolToHtml.Name = "toolToHtml";
            this.toolToHtml.Size = new System.Drawing.Size (139, 22);
            this.toolToHtml.Text = "Html格式";
            this.toolToHtml.Click += new System.EventHandler (this.toolToHtml_Click);
            // 
            // toolToXml
            // 
            this.toolToXml.Name = "toolToXml";
            this.toolToXml.Size = new System.Drawing.Size (139, 22);
            this.toolToXml.Text = "Xml格式";
            this.toolToXml.Click += new System.EventHandler (this.toolToXml_Click);
            // 
            // ToolToText
            // 
            this.ToolToText.Name = "ToolToText";
            this.ToolToText.Size = new System.Drawing.Size (139, 22);
            this.ToolToText.Text = "Text文本";
            this.ToolToText.Click += new System.EventHandler (this.ToolToText_Click);
            // 
            // toolSet
            // 
            this.toolSet.AutoSize = false;
            this.toolSet.DropDownButtonWidth = 20;
            // toolSetNumBit and toolSetColVisible get their Click handlers in the constructor, not
            // here; only toolShowGroupedCol is wired in this method.
            this.toolSet.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
            this.toolSetNumBit,
            this.toolSetColVisible,
            this.toolViewI,
            this.toolShowGroupedCol});
            this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject ("toolSet.Image")));
            this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size (86, 26);
            this.toolSet.Text = "设置";
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size (157, 22);
            this.toolSetNumBit.Text = "小数位数";
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size (157, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            // 
            // toolViewI
            // 
            this.toolViewI.Name = "toolViewI";
            this.toolViewI.Size = new System.Drawing.Size (154, 6);
            // 
            // toolShowGroupedCol
            // 
            this.toolShowGroupedCol.Name = "toolShowGroupedCol";
            this.toolShowGroupedCol.Size = new System.Drawing.Size (157, 22);
            this.toolShowGroupedCol.Text = "显示分组列";
            this.toolShowGroupedCol.Click += new System.EventHandler (this.toolShowGroupedCol_Click);
            // 
            // toolOrther
            // 
            this.toolOrther.Name = "toolOrther";
            this.toolOrther.Size = new System.Drawing.Size (6, 29);
            // 
            // toolExit
            // 
            this.toolExit.AutoSize = false;
            this.toolExit.Image = ((System.Drawing.Image)(resources.GetObject ("toolExit.Image")));
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size (66, 26);
            this.toolExit.Text = "关闭";
            this.toolExit.ToolTipText = "关闭";
            this.toolExit.Click += new System.EventHandler (this.toolExit_Click);
            // 
            // ptop
            // 
            this.ptop.Controls.Add (this.labelControl20);
            this.ptop.Controls.Add (this.fckc);
            this.ptop.Controls.Add (this.labelControl4);
            this.ptop.Controls.Add (this.fcxzt);
            this.ptop.Controls.Add (this.labelControl3);
            this.ptop.Controls.Add (this.fshzt);
            this.ptop.Controls.Add (this.labelControl1);
            this.ptop.Controls.Add (this.fjzrq);
            this.ptop.Controls.Add (this.labelControl2);
            this.ptop.Controls.Add (this.fqsrq);
            this.ptop.Controls.Add (this.lblKeyWords);
            this.ptop.Controls.Add (this.FKeyWords);
            this.ptop.Controls.Add (this.btnsmlsearch);
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point (3, 32);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size (914, 36);
            this.ptop.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point (636, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size (60, 18);
            this.labelControl4.TabIndex = 357;
            this.labelControl4.Text = "促销状态";
            // 
            // fcxzt
            // 
            this.fcxzt.EditValue = "全部";
            this.fcxzt.EnterMoveNextControl = true;
            this.fcxzt.Location = new System.Drawing.Point (702, 6);
            this.fcxzt.Name = "fcxzt";
            this.fcxzt.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.fcxzt.Properties.Appearance.Options.UseFont = true;
            this.fcxzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fcxzt.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fcxzt.Properties.Items.AddRange (new object[] {
            "全部",
            "进行",
            "结束"});
            this.fcxzt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fcxzt.Size = new System.Drawing.Size (59, 24);
            this.fcxzt.TabIndex = 356;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point (501, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size (60, 18);
            this.labelControl3.TabIndex = 355;
            this.labelControl3.Text = "审核状态";
            // 
            // fshzt
            // 
            this.fshzt.EditValue = "全部";
            this.fshzt.EnterMoveNextControl = true;
            this.fshzt.Location = new System.Drawing.Point (567, 6);
            this.fshzt.Name = "fshzt";
            this.fshzt.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.fshzt.Properties.Appearance.Options.UseFont = true;
            this.fshzt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fshzt.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fshzt.Properties.Items.AddRange (new object[] {
            "全部",
            "已审",
            "未审"});
            this.fshzt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fshzt.Size = new System.Drawing.Size (59, 24);
            this.fshzt.TabIndex = 354;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point (175, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size (15, 18);
            this.labelControl1.TabIndex = 353;
            this.labelControl1.Text = "至";
            // 
            // fjzrq
            // 
            this.fjzrq.EditValue = "1990-01-01";
            this.fjzrq.EnterMoveNextControl = true;
            this.fjzrq.Location = new System.Drawing.Point (194, 6);
            this.fjzrq.Name = "fjzrq";
            this.fjzrq.Properties.AccessibleDescription = "";
            this.fjzrq.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.fjzrq.Properties.Appearance.Options.UseFont = true;
            this.fjzrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjzrq.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.CalendarTimeProperties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fjzrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzrq.Size = new System.Drawing.Size (111, 24);
            this.fjzrq.TabIndex = 352;
            this.fjzrq.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point (8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size (45, 18);
            this.labelControl2.TabIndex = 351;
            this.labelControl2.Text = "日期从";
            // 
            // fqsrq
            // 
            this.fqsrq.EditValue = "1990-01-01";
            this.fqsrq.EnterMoveNextControl = true;
            this.fqsrq.Location = new System.Drawing.Point (59, 6);
            this.fqsrq.Name = "fqsrq";
            this.fqsrq.Properties.AccessibleDescription = "";
            this.fqsrq.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.fqsrq.Properties.Appearance.Options.UseFont = true;
            this.fqsrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fqsrq.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.CalendarTimeProperties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqsrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fqsrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqsrq.Size = new System.Drawing.Size (111, 24);
            this.fqsrq.TabIndex = 350;
            this.fqsrq.Tag = "";
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyWords.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.lblKeyWords.Location = new System.Drawing.Point (822, 9);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size (75, 18);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "列表内查询";
            // The keyword label and box stay hidden, yet FKeyWords keeps its change handler, so
            // setting its text from code still filters the grid.
            this.lblKeyWords.Visible = false;
            // 
            // FKeyWords
            // 
            this.FKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FKeyWords.EnterMoveNextControl = true;
            this.FKeyWords.Location = new System.Drawing.Point (900, 6);
            this.FKeyWords.Name = "FKeyWords";
            this.FKeyWords.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.FKeyWords.Properties.Appearance.Options.UseFont = true;
            this.FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.FKeyWords.Size = new System.Drawing.Size (11, 24);
            this.FKeyWords.TabIndex = 8;
            this.FKeyWords.Visible = false;
            // 
            // btnsmlsearch
            // 
            this.btnsmlsearch.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.btnsmlsearch.Appearance.Options.UseFont = true;
            this.btnsmlsearch.Location = new System.Drawing.Point (767, 6);
            this.btnsmlsearch.Name = "btnsmlsearch";
            this.btnsmlsearch.Size = new System.Drawing.Size (52, 24);
            this.btnsmlsearch.TabIndex = 2;
            // The query button is skipped by Tab; the editors' EnterMoveNextControl makes Enter
            // move focus on to the next control.
            this.btnsmlsearch.TabStop = false;
            this.btnsmlsearch.Text = "查询";
            this.btnsmlsearch.Click += new System.EventHandler (this.btnsmlsearch_Click);
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point (3, 68);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size (914, 354);
            this.grid1.TabIndex = 8;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.RowAutoHeight = true;
            // The auto-filter row is the extra row that view1_CustomDrawRowIndicator labels 筛选.
            this.view1.OptionsView.ShowAutoFilterRow = true;
            // Double-clicking anywhere on the view opens the focused scheme through
            // toolShow_Click.
            this.view1.DoubleClick += new System.EventHandler (this.view1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size (61, 4);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Location = new System.Drawing.Point (825, 74);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size (69, 24);
            this.simpleButton4.TabIndex = 369;
            this.simpleButton4.Text = "折叠明细";
            this.simpleButton4.Click += new System.EventHandler (this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Location = new System.Drawing.Point (594, 74);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size (69, 24);
            this.simpleButton3.TabIndex = 368;
            this.simpleButton3.Text = "不分组";
            this.simpleButton3.Click += new System.EventHandler (this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Location = new System.Drawing.Point (748, 74);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size (69, 24);
            this.simpleButton2.TabIndex = 367;
            this.simpleButton2.Text = "全部折叠";
            this.simpleButton2.Click += new System.EventHandler (this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point (671, 74);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size (69, 24);
            this.simpleButton1.TabIndex = 366;
            this.simpleButton1.Text = "全部展开";
            this.simpleButton1.Click += new System.EventHandler (this.simpleButton1_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point (311, 9);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size (45, 18);
            this.labelControl20.TabIndex = 443;
            this.labelControl20.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.Location = new System.Drawing.Point (362, 6);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font ("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.searchLookUpEdit1View;
            this.fckc.Size = new System.Drawing.Size (139, 24);
            this.fckc.TabIndex = 442;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // list_cx_mansong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size (920, 425);
            // Controls added first are frontmost, so the group buttons draw over grid1. Docking is
            // laid out from the last-added control backwards, so toolMain takes the top edge, ptop
            // sits below it and grid1 fills the rest.
            this.Controls.Add (this.simpleButton4);
            this.Controls.Add (this.simpleButton3);
            this.Controls.Add (this.simpleButton2);
            this.Controls.Add (this.simpleButton1);
            this.Controls.Add (this.grid1);
            this.Controls.Add (this.ptop);
            this.Controls.Add (this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
            this.Name = "list_cx_mansong";
            this.Padding = new System.Windows.Forms.Padding (3);
            this.Text = "list_cx_mansong";
            this.Load += new System.EventHandler (this.list_resetprice_Load);
            this.toolMain.ResumeLayout (false);
            this.toolMain.PerformLayout ();
            this.ptop.ResumeLayout (false);
            this.ptop.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.fcxzt.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fshzt.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties.CalendarTimeProperties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fjzrq.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties.CalendarTimeProperties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fqsrq.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        /// <summary>
        /// Adds one fixed extended window style bit to the parameters used each time the form's
        /// handle is created, so the bit also applies when the handle is recreated. The OR keeps
        /// all base styles intact.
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
        /// 构造函数
        /// </summary>
        public list_cx_mansong (md.all.bill _b)
        {
            // InitializeComponent must run first because every following step reads controls. b is
            // stored before getlist runs, because getlist reads b.fvw and b.ftitle and writes
            // b.searchsqlstr.
            InitializeComponent ();
            this.b = _b;
            this.setViewStyle ();
            this.qxtitle = "促销方案";

            // The default range runs from 60 days before to one day after the database server's
            // current date. convert style 23 returns it as yyyy-mm-dd text, so the range follows
            // the server clock, not the local one.
            this.fqsrq.Text = md.all.sql.getProcDt ("select convert(varchar(20),getdate()-60,23) ").Rows[0][0].ToString ();
            this.fjzrq.Text = md.all.sql.getProcDt ("select convert(varchar(20),getdate()+1,23) ").Rows[0][0].ToString ();
            // Fills the warehouse picker's list under the key 仓库 before the first getlist reads
            // fckc.Text.
            md.all.dev.bandSearchLookUpEdit ("仓库", fckc);

            // A 52-pixel indicator column leaves room for the 1-based row numbers drawn by
            // view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 52;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler (view1_CustomDrawRowIndicator);
            // These handlers are attached before the first getlist, so the focus reset at its end
            // already raises FocusedRowChanged and resettool sets the toolbar on the first load.
            view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler (view1_FocusedRowChanged);
            FKeyWords.EditValueChanged += new EventHandler (FKeyWords_EditValueChanged);

            toolSetNumBit.Click += new EventHandler (toolSetNumBit_Click);
            toolSetColVisible.Click += new EventHandler (toolSetColVisible_Click);
            view1.EndSorting += new EventHandler (view1_EndSorting);
            view1.EndGrouping += new EventHandler (view1_EndGrouping);

            // When b.fshbz is 无需审核, the approve and un-approve buttons and their separator are
            // hidden; toolDel_Click also skips its approval lookup in that case.
            if (b.fshbz == "无需审核")
            {
                this.toolCheck.Visible = false;
                this.toolUnCheck.Visible = false;
                this.toolshi.Visible = false;
            }
            this.getlist ();
        }

        void list_resetprice_Load (object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 列设置Summary
        /// </summary>
        public void setColSummary ()
        {
        }

        /// <summary>
        ///  视图风格设置
        /// </summary>
        private void setViewStyle ()
        {
            // Auto width is off, so column widths come from the user and from setViewWidth in
            // getlist.
            this.view1.OptionsView.ColumnAutoWidth = false;

            this.view1.Appearance.HeaderPanel.Font = new Font ("Tahoma", 11);
            this.view1.Appearance.Row.Font = new Font ("Tahoma", 11);

            // Whole-row focus, no focused-cell highlight and editing disabled make the grid
            // read-only; data changes only through the toolbar handlers.
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;

            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;

            // HTML drawing is allowed in headers and wrapping is off, so each header stays on one
            // line.
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        }

        /// <summary>
        /// Focused row handle saved at the start of getlist and restored at its end, so a refresh
        /// keeps the user at the same position.
        /// </summary>
        int vselRow;

        /// <summary>
        /// Rebuilds the list. It saves the current widths, builds WHERE conditions from the
        /// filters, loads the rows through getProcDt and binds them. It then reapplies decimals,
        /// grouping, visibility, widths and column filters before restoring focus. The refresh,
        /// query, approve, un-approve and delete paths all end here.
        /// </summary>
        private void getlist ()
        {
            // Widths are saved only when rows are shown, so an empty result does not overwrite the
            // stored widths with those of an empty grid.
            if (this.view1.DataRowCount > 0) md.all.view.saveViewWidth (this, view1, md.all.sys.userid);

            this.vselRow = this.view1.FocusedRowHandle;
            string sqlx = "";

            // Each condition is appended as text starting with and. For example, 已审 with 进行 gives
            // " and 审核人内码>0  and 促销状态='进行' ", while 全部 in both boxes leaves sqlx empty.
            if (this.fshzt.Text == "全部") sqlx = "";
            else if (this.fshzt.Text == "已审") sqlx = " and 审核人内码>0 ";
            else if (this.fshzt.Text == "未审") sqlx = " and 审核人内码=0 ";

            if (this.fcxzt.Text == "进行") sqlx += " and 促销状态='进行' ";
            else if (this.fcxzt.Text == "结束") sqlx += " and 促销状态='结束' ";

            // An empty warehouse text adds nothing. Otherwise the picker's key value, not its
            // shown text, is converted to an integer and compared with 出库仓内码.
            if (this.fckc.Text == "") sqlx += "";
            else if (this.fckc.Text != "") sqlx += " and 出库仓内码=" + Convert.ToInt32 (this.fckc.EditValue);

            // When the 查 permission lookup for 促销方案 returns 1, the list is limited to documents
            // whose 制单人内码 is the current user id.
            if (md.all.sys.getRight (md.all.sys.getRightID (qxtitle), md.all.sys.qxtile.查, 0, false) == 1) sqlx += " and 制单人内码=" + md.all.sys.userid;  

            // The query reads from the view named by b.fvw, limited to the date range and to rows
            // whose 促销类型 equals b.ftitle. The SQL is kept in b.searchsqlstr on the shared bill
            // object. Several rows can share one 内码 and are ordered by 分录索引 within it, which is
            // why getFids removes repeats. 审核状态 is computed from 审核人内码 in the same way the
            // approval filter tests it.
            b.searchsqlstr = "select 内码,制单人内码,审核人内码,case when 审核人内码>0 then '已审' else '未审' end 审核状态,单号,日期,促销状态,促销方案,出库仓,开始时间,截止时间,金额大于等于,金额小于,赠送商品,备注,制单人,制单日期,审核人,审核日期 from "
                + b.fvw + " where 日期>='" + sqlDate (this.fqsrq.EditValue) + "' and 日期<='" + sqlDate (this.fjzrq.EditValue) + "' " + sqlx
                +" and 促销类型='"+b.ftitle+"' order by 促销状态 asc,内码 desc,分录索引 asc";
            // dt is replaced on every call and bound directly as grid1's DataSource.
            this.dt = md.all.sql.getProcDt (b.searchsqlstr);
            this.grid1.DataSource = this.dt;

            // Decimal settings are first initialised for the table's columns, then applied to
            // view1 for the current user.
            md.all.view.saveColNumBit_Init (this, dt, this.view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit (this, view1, md.all.sys.userid);

            this.setColSummary ();

            // Hidden by position, these are 内码, 制单人内码 and 审核人内码 from the select list. They stay in
            // the view, so GetRowCellDisplayText can still read them for the handlers.
            this.view1.Columns[0].Visible = false;
            this.view1.Columns[1].Visible = false;
            this.view1.Columns[2].Visible = false;

            // Two group levels are formed from the first two sort entries, 促销状态 then 促销方案, so the
            // two entries below must stay in this order. simpleButton3 can ungroup until the next
            // getlist sets this again.
            view1.GroupCount = 2;
            view1.SortInfo.AddRange (new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo (this.view1.Columns["促销状态"], DevExpress.Data.ColumnSortOrder.Ascending) });
            view1.SortInfo.AddRange (new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo (this.view1.Columns["促销方案"], DevExpress.Data.ColumnSortOrder.Ascending) });

            // Visibility and widths are applied after the fixed settings above, so the user's
            // stored preferences are the last to touch the columns.
            md.all.view.saveColVisible_Init (this, view1, md.all.sys.userid);
            md.all.view.setColVisible (this, view1, md.all.sys.userid);
            md.all.view.setViewWidth (this, view1, md.all.sys.userid);

            // Only columns that are visible after the user's settings get the auto-filter row and
            // a checked-list filter popup.
            for (int i = 0; i < this.view1.Columns.Count; i++)
            {
                if (this.view1.Columns[i].Visible)
                {
                    this.view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    this.view1.Columns[i].OptionsFilter.AllowFilter = true;
                    this.view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            // Setting the handle to one less and then back forces FocusedRowChanged even when the
            // saved handle equals the current one, so resettool always runs after a reload. For
            // example, a saved handle of 3 goes to 2, then to 3.
            this.view1.FocusedRowHandle = this.vselRow - 1;
            this.view1.FocusedRowHandle = this.vselRow;
        }

        /// <summary>
        /// Turns an editor value into text for the SQL date comparison. A DateTime or date string
        /// is written as yyyy-MM-dd HH:mm:ss with the invariant culture, so the result does not
        /// depend on regional settings; null, DBNull and empty text give an empty string.
        /// </summary>
        private static string sqlDate (object v)
        {
            if (v == null || v == DBNull.Value || v.ToString () == "") return "";
            return Convert.ToDateTime (v).ToString ("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }




        /// <summary>
        /// startxc and endxc bracket the reload; the delete handler also calls this method with
        /// null arguments to refresh.
        /// </summary>
        private void btnsmlsearch_Click (object sender, EventArgs e)
        {
            md.all.startxc ();
            this.getlist ();
            md.all.endxc ();
        }


        /// <summary>
        /// Shared bill settings passed in by the caller. Handlers here set b.fid before opening an
        /// editor or running SQL, and getlist writes b.searchsqlstr, so this object carries state
        /// between the list and the b_cx_mansong windows it opens.
        /// </summary>
        public md.all.bill b;

        /// <summary>
        /// Sets the toolbar from the focused row. With no rows, or with an empty 内码 on the focused
        /// row, view, delete, approve, un-approve and print are all disabled. Otherwise all are
        /// enabled first, and then 审核人内码 decides. If 审核人内码 cannot be converted, the exception is
        /// swallowed and every button stays enabled.
        /// </summary>
        private void resettool ()
        {


            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "")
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
                this.toolShow.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolCheck.Enabled = true;
                this.toolUnCheck.Enabled = true;
                this.toolDel.Enabled = true;
                this.toolPrint.Enabled = true;

                try
                {
                    // Above 0 the row counts as approved. For example, 审核人内码 shown as 15 leaves
                    // only un-approve on among the three, while 0 turns on approve and delete and
                    // turns un-approve off.
                    if (Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "审核人内码")) > 0)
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
        }

        /// <summary>
        /// Numbers data rows from 1, so handle 0 shows 1, and labels the auto-filter row 筛选. Group
        /// rows and the filter row have negative handles, so the first branch skips them.
        /// </summary>
        private void view1_CustomDrawRowIndicator (object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString ();
            }
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                e.Info.DisplayText = "筛选";
            }
        }

        /// <summary>
        /// Every focus change refreshes the toolbar state, including the ones forced at the end of
        /// getlist and by EndSorting and EndGrouping.
        /// </summary>
        private void view1_FocusedRowChanged (object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            resettool ();
        }

        /// <summary>
        /// Applies the trimmed keyword as the view's find filter on every change, so the filter
        /// follows the text as it is typed.
        /// </summary>
        private void FKeyWords_EditValueChanged (object sender, EventArgs e)
        {
            this.view1.ApplyFindFilter (this.FKeyWords.Text.Trim ());
        }

        /// <summary>
        /// After a sort, focus moves to row handle 0; resettool runs whenever this changes the
        /// focused row.
        /// </summary>
        private void view1_EndSorting (object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// After regrouping, focus moves to row handle 0 as it does after sorting, which moves it
        /// away from any group row.
        /// </summary>
        private void view1_EndGrouping (object sender, EventArgs e)
        {
            this.view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Public buffer with one slot per data row, holding each row's 内码 from the last getFids
        /// call, repeats included.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// Collects distinct 内码 values in the view's current row order. A row with an empty 内码
        /// leaves 0 in its slot, and that 0 then enters the result once. For example, rows with 7,
        /// 7, 9 give [7, 9].
        /// </summary>
        private int[] getFids ()
        {
            hassamefids = new int[view1.DataRowCount];

            {
                // The loop index is used as a row handle. Data rows have handles 0 to
                // DataRowCount-1 in the shown order, so rows hidden by a filter are not collected.
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    if (view1.GetRowCellDisplayText (i, "内码") != "")
                        hassamefids[i] = Convert.ToInt32 (view1.GetRowCellDisplayText (i, "内码"));
                }
                List<int> list = new List<int>();
                for (int i = 0; i < this.hassamefids.Length; i++)
                {
                    if (list.IndexOf (this.hassamefids[i]) == -1) list.Add (this.hassamefids[i]);
                }
                return list.ToArray();
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void toolAdd_Click (object sender, EventArgs e)
        {
            // Returns without opening anything when the 新增 right check gives 0. The editor is
            // shown modeless and this method does not reload the list afterwards.
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.新增, 0, true) == 0) return;

            md.all.startxc ();
            // Set to 0 before the editor is built with b, so b does not carry the 内码 of a scheme
            // viewed earlier.
            this.b.fid = 0;
            b_cx_mansong i = new b_cx_mansong (this.b);
            i.Show ();
            i.Activate ();
            md.all.endxc ();
        }
        /// <summary>
        /// 修改／查看
        /// </summary>
        public void toolShow_Click (object sender, EventArgs e)
        {
            // Exits unless the focused row has a non-empty 内码, the same test resettool uses to
            // disable the view button.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "") return;

            md.all.startxc ();
            // The focused 内码 goes into the shared b.fid before the editor is built. getFids then
            // hands the editor, through its fids field, the distinct 内码 of all shown rows.
            this.b.fid = Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码"));
            b_cx_mansong i = new b_cx_mansong (this.b);
            i.fids = this.getFids ();
            i.Show ();
            i.Activate ();
            md.all.endxc ();
        }

        private void view1_DoubleClick (object sender, EventArgs e)
        {
            // btnsmlsearch is passed only as the sender; toolShow_Click uses neither argument.
            this.toolShow_Click (this.btnsmlsearch, null);
        }

        /// <summary>
        /// Table last loaded by getlist and bound to grid1. toolDel_Click reuses this field for its
        /// approval lookup, after which dt holds that lookup's result and no longer refers to the
        /// grid's table until getlist runs again.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// 删除
        /// </summary>
        private void toolDel_Click (object sender, EventArgs e)
        {
            // Deletes the focused scheme. It re-reads the approval state, checks the 删 right
            // against the row's 制单人内码, and asks for confirmation before any SQL runs.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "")
            {
                return;
            }

            try
            {
                // When approval applies, fshr is read fresh from b.ftbl, so a scheme approved
                // since the last load is caught. No row means it is already deleted, and fshr
                // above 0 blocks the delete and reloads. Any exception in this lookup is
                // swallowed, and the delete goes on to the permission check.
                if (b.fshbz != "无需审核")
                {
                    this.dt = md.all.sql.getProcDt ("select fshr from " + b.ftbl + " where fid=" + Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码")));
                    if (this.dt.Rows.Count == 0)
                    {
                        md.all.alert ("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32 (this.dt.Rows[0]["fshr"]) > 0)
                    {
                        md.all.alert ("单据已经审核了，无法删除！", 4);
                        this.btnsmlsearch_Click (null, null);
                        return;
                    }
                }
            }
            catch
            {
            }

            // The row's 制单人内码 is passed to the right check as the document owner; a result of 0
            // stops the delete.
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.删, Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;

            System.Windows.Forms.DialogResult dr = MessageBox.Show ("确定要删除此单据吗？", md.all.sys.msg, MessageBoxButtons.YesNo);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                this.b.fid = Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码"));
                // All deletes go to the server as one batch string, one statement per table, each
                // keyed by fid. With ftbl1 set and ftbl2 and ftbl3 empty, two delete statements
                // are sent; an empty table name adds nothing.
                this.action = "delete from " + b.ftbl + " where fid=" + this.b.fid;
                if (this.b.ftbl1 != "") this.action += " delete from " + b.ftbl1 + " where fid=" + this.b.fid;
                if (this.b.ftbl2 != "") this.action += " delete from " + b.ftbl2 + " where fid=" + this.b.fid;
                if (this.b.ftbl3 != "") this.action += " delete from " + b.ftbl3 + " where fid=" + this.b.fid;

                md.all.sql.procUpdate (this.action);

                // Reloads the list, which also restores focus and reruns resettool for the
                // remaining rows.
                btnsmlsearch_Click (null, null);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void toolCheck_Click (object sender, EventArgs e)
        {
            // Approval needs a focused 内码 and the 审核 right checked against the row's 制单人内码. Both
            // early exits happen before startxc, so no endxc is needed on those paths.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc ();

            this.b.fid = Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码"));
            // chkshenhe decides from fid, table and the row's 单号 whether approval may go ahead.
            // Only then is fshr set to the current user id and fshrq to the server time. The list
            // reloads in both cases, and the success alert appears only when b.fmsgsh is 1.
            if (md.all.bill.chkshenhe (this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
                md.all.sql.procUpdate (this.action);
                if (this.b.fmsgsh == 1) md.all.alert ("审核成功！", 1);
            }

            this.getlist ();
            md.all.endxc ();
        }
        /// <summary>
        /// 反审核
        /// </summary>
        private void toolUnCheck_Click (object sender, EventArgs e)
        {
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "") return;
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "制单人内码")), true) == 0) return;
            md.all.startxc ();

            this.b.fid = Convert.ToInt32 (this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码"));
            // The update runs only when chkfanshenhe returns false. It sets fshr to 0 and fshrq to
            // null, which getlist then shows as 未审. The success alert appears only when b.fmsgfs
            // is 1, and the list reloads either way.
            if (!md.all.bill.chkfanshenhe (this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "单号")))
            {
                this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
                md.all.sql.procUpdate (this.action);
                if (this.b.fmsgfs == 1) md.all.alert ("反审成功！", 1);
            }

            this.getlist ();
            md.all.endxc ();
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        private void toolPrintView_Click (object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void toolPrint_Click (object sender, EventArgs e)
        {
            // The preview covers the whole view, yet printing still needs a focused row with a 内码
            // and the 打印 right.
            if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText (this.view1.FocusedRowHandle, "内码") == "") return;

            if (md.all.sys.getRight (md.all.sys.getRightID (qxtitle), md.all.sys.qxtile.打印, 0, true) == 0) return;

            this.view1.ShowPrintPreview ();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void toolRefresh_Click (object sender, EventArgs e)
        {
            // Same reload as the query button, with the current filter values.
            md.all.startxc ();
            this.getlist ();
            md.all.endxc ();
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void toolToExcel_Click (object sender, EventArgs e)
        {

            // All four export handlers share one pattern. Each checks the 导出 right, asks for a
            // file path, and exports view1 through the matching DevExpress provider only when a
            // path was chosen; an empty string from the dialog means nothing is written.
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;

            string file = md.all.showSaveFileDialog (this.Text, "Excel 文档", "Excel 文档|*.xls");

            if (file != "")
            {
                md.all.view.exportToX (new DevExpress.XtraExport.ExportXlsProvider (file), view1);
            }
        }
        /// <summary>
        /// 导出到Html
        /// </summary>
        private void toolToHtml_Click (object sender, EventArgs e)
        {
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;

            // The dialog title comes from the form's Text, and the filter offers only *.html
            // files.
            string file = md.all.showSaveFileDialog (this.Text, "HTML 文档", "HTML 文档|*.html");

            if (file != "")
            {
                md.all.view.exportToX (new DevExpress.XtraExport.ExportHtmlProvider (file), view1);
            }
        }
        /// <summary>
        /// 导出到Xml
        /// </summary>
        private void toolToXml_Click (object sender, EventArgs e)
        {
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;

            // The XML export follows the same right and path rules; the provider receives the
            // chosen path directly.
            string file = md.all.showSaveFileDialog (this.Text, "Xml 文档", "Xml 文档|*.xml");

            if (file != "")
            {
                md.all.view.exportToX (new DevExpress.XtraExport.ExportXmlProvider (file), view1);
            }
        }
        /// <summary>
        /// 导出到txt文档
        /// </summary>
        private void ToolToText_Click (object sender, EventArgs e)
        {
            if (md.all.sys.getRight (md.all.sys.getRightID (this.qxtitle), md.all.sys.qxtile.导出, 0, true) == 0) return;

            // The text export follows the same right and path rules, with the filter limited to
            // *.txt.
            string file = md.all.showSaveFileDialog (this.Text, "Text 文档", "Text 文档|*.txt");

            if (file != "")
            {
                md.all.view.exportToX (new DevExpress.XtraExport.ExportTxtProvider (file), view1);
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void toolExit_Click (object sender, EventArgs e)
        {
            // Expects the form to sit in a tab page whose parent has SelectedTabPageIndex and
            // TabPages; dynamic binding resolves these at run time. The page is removed and the
            // previous index is selected, so closing the first tab tries index -1, which the inner
            // catch absorbs. If the form is hosted another way, the outer catch skips the tab
            // step, and Close runs in every case.
            try
            {
                dynamic dd = this.Parent;
                dynamic tt = this.Parent.Parent;
                int i = tt.SelectedTabPageIndex;
                int j = i - 1;
                tt.TabPages.Remove (dd);
                try
                {
                    tt.SelectedTabPageIndex = j;
                }
                catch { }
            }
            catch
            {
            }

            this.Close ();
        }
        /// <summary>
        /// 小数位数
        /// </summary>
        private void toolSetNumBit_Click (object sender, EventArgs e)
        {
            // The dialog stores settings under the form name, the view name and the user id. After
            // it closes, they are applied to view1 and summaries are rebuilt, without reloading
            // the data.
            md.setListColNumBit fset1 = new md.setListColNumBit(this.Name, this.view1.Name, md.all.sys.userid);
            fset1.ShowDialog ();
            md.all.view.setColNumBit (this, view1, md.all.sys.userid);
            setColSummary ();
        }
        /// <summary>
        /// 显示隐藏列
        /// </summary>
        private void toolSetColVisible_Click (object sender, EventArgs e)
        {
            // After the dialog closes, the stored visibility is reapplied to view1 at once;
            // getlist applies it again on each reload.
            md.setListColVisible fset1 = new md.setListColVisible(this.Name, this.view1.Name, md.all.sys.userid);
            fset1.ShowDialog ();
            md.all.view.setColVisible (this, view1, md.all.sys.userid);
        }
        /// <summary>
        /// 显示分组列
        /// </summary>
        private void toolShowGroupedCol_Click (object sender, EventArgs e)
        {
            // Toggles whether grouped columns also stay visible as normal columns, and keeps the
            // menu check mark in step with the view.
            this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
            this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
        }
        /// <summary>
        /// 全部折叠
        /// </summary>
        private void simpleButton2_Click (object sender, EventArgs e)
        {
            this.view1.CollapseAllGroups ();
        }
        /// <summary>
        /// 全部展开
        /// </summary>
        private void simpleButton1_Click (object sender, EventArgs e)
        {
            this.view1.ExpandAllGroups ();
        }
        /// <summary>
        /// 不分组
        /// </summary>
        private void simpleButton3_Click (object sender, EventArgs e)
        {
            // Removing all group levels shows a flat list; the next getlist sets GroupCount back
            // to 2.
            view1.GroupCount = 0;
        }

        /// <summary>
        /// 折叠明细
        /// </summary>
        private void simpleButton4_Click (object sender, EventArgs e)
        {
            // Expands every group, then collapses only the deepest level. With the usual two
            // levels, level 1 is collapsed, so each 促销状态 group is open and lists its 促销方案 groups
            // with their rows hidden.
            this.view1.ExpandAllGroups ();
            this.view1.CollapseGroupLevel (this.view1.GroupCount - 1);
        }
    }
}
