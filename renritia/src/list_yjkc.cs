/*
 * Lists each item's current stock and warning threshold for the warehouse chosen in the left tree,
 * with summed till and wholesale sales, and writes threshold edits back to the stock-detail table
 * t_kcmxb. Focusing a tree node or ticking a filter box calls getlist. getlist builds the query
 * from the boxes and the node, adds missing t_kcmxb rows, rebinds the grid and reapplies the
 * user's saved widths, decimals and column visibility. checkDetailsCK decides whether a node is
 * one detail warehouse, and only then can thresholds be edited, one cell at a time or for all rows
 * at once. Toolbar actions work on the focused row's 内码 and then reload the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using md;
using CellValueChangedEventArgs = DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;
using CellValueChangedEventHandler = DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler;
using DrawFocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle;
using FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode;

namespace renritia
{
  public class list_yjkc : Form
  {
    private ToolStripButton toolExit;
    private Panel ptop;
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
    public GridControl grid1;
    public GridView view1;
    private LabelControl lblKeyWords;
    private TextEdit FKeyWords;
    public ToolStripSplitButton toolSet;
    public ToolStripMenuItem toolSetNumBit;
    public ToolStripMenuItem toolSetColVisible;
    private TreeListColumn tree1Col1;
    private Panel panel1;
    private Panel panel2;
    private GroupBox groupBox1;
    private SimpleButton btndelgroup;
    private SimpleButton btneditgroup;
    private SimpleButton btnaddgroup;
    public TreeList treeList1;
    public ToolStripButton toolStop;
    public ToolStripButton toolUnStop;
    public ToolStripSeparator toolStripSeparator1;
    private SimpleButton simpleButton4;
    private SimpleButton simpleButton3;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton1;
    private ToolStripSeparator toolViewI;
    private ToolStripMenuItem toolShowGroupedCol;
    private SimpleButton simpleButton5;
    private CheckEdit fshowdetails;
    private CheckEdit fbxs0;
    private CheckEdit fbxsyj0;
    private CheckEdit fbxslj0;
    private CheckEdit fbxsty;
    private SimpleButton simpleButton6;
    private LabelControl labelControl22;
    private TextEdit fyjkcsl;
    /// <summary>
    /// Shared bill context passed in by the caller; its fid, fsjz and searchsqlstr are overwritten
    /// here before opening child forms or reloading.
    /// </summary>
    public all.bill b;
    /// <summary>
    /// Filled by getFids with the 内码 of every data row in view order, with 0 left where a row's 内码
    /// text is empty.
    /// </summary>
    public int[] hassamefids;
    /// <summary>
    /// Last result of getlist; toolDel_Click also reuses it for its audit-state lookup, and the
    /// grid stays bound to the earlier table object in that case.
    /// </summary>
    private DataTable dt;
    /// <summary>
    /// Focused row handle saved at the start of getlist and used when focus is reset after
    /// rebinding.
    /// </summary>
    private int vselRow;

    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private IContainer components = null;
    /// <summary>
    /// Reused by the group add, edit and delete handlers; each one sets only the members its dialog
    /// or call needs.
    /// </summary>
    public all.Group group = new all.Group();
    /// <summary>
    /// Gate for treeList1_FocusedNodeChanged; when false, moving the tree focus does not reload the
    /// grid.
    /// </summary>
    public bool canRefreshList = true;
    /// <summary>
    /// Title passed to all.sys.getRightID, so every permission check on this form uses the same
    /// right.
    /// </summary>
    private string qxtitle = "即时库存";
    /// <summary>
    /// Holds the SQL batch built by the delete, audit and enable/disable handlers just before it is
    /// executed.
    /// </summary>
    private string action = "";
    private bool getqbSP = false;
    /// <summary>
    /// Holds the UPDATE batch built by the bulk and single-cell threshold writers.
    /// </summary>
    private string strsql = "";

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (renritia.list_yjkc));
      this.toolMain = new ToolStrip();
      this.toolAdd = new ToolStripButton();
      this.toolShow = new ToolStripButton();
      this.toolDel = new ToolStripButton();
      this.toolSql = new ToolStripSeparator();
      this.toolStop = new ToolStripButton();
      this.toolUnStop = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolCheck = new ToolStripButton();
      this.toolUnCheck = new ToolStripButton();
      this.toolshi = new ToolStripSeparator();
      this.toolPrint = new ToolStripButton();
      this.toolStripPrintI = new ToolStripSeparator();
      this.toolRefresh = new ToolStripButton();
      this.toolToOut = new ToolStripSplitButton();
      this.toolToExcel = new ToolStripMenuItem();
      this.toolToHtml = new ToolStripMenuItem();
      this.toolToXml = new ToolStripMenuItem();
      this.ToolToText = new ToolStripMenuItem();
      this.toolSet = new ToolStripSplitButton();
      this.toolSetNumBit = new ToolStripMenuItem();
      this.toolSetColVisible = new ToolStripMenuItem();
      this.toolViewI = new ToolStripSeparator();
      this.toolShowGroupedCol = new ToolStripMenuItem();
      this.toolOrther = new ToolStripSeparator();
      this.toolExit = new ToolStripButton();
      this.ptop = new Panel();
      this.labelControl22 = new LabelControl();
      this.fyjkcsl = new TextEdit();
      this.simpleButton6 = new SimpleButton();
      this.fbxsty = new CheckEdit();
      this.fbxslj0 = new CheckEdit();
      this.fbxsyj0 = new CheckEdit();
      this.fbxs0 = new CheckEdit();
      this.fshowdetails = new CheckEdit();
      this.simpleButton5 = new SimpleButton();
      this.lblKeyWords = new LabelControl();
      this.FKeyWords = new TextEdit();
      this.btnsmlsearch = new SimpleButton();
      this.grid1 = new GridControl();
      this.view1 = new GridView();
      this.treeList1 = new TreeList();
      this.tree1Col1 = new TreeListColumn();
      this.panel1 = new Panel();
      this.panel2 = new Panel();
      this.groupBox1 = new GroupBox();
      this.btndelgroup = new SimpleButton();
      this.btneditgroup = new SimpleButton();
      this.btnaddgroup = new SimpleButton();
      this.simpleButton4 = new SimpleButton();
      this.simpleButton3 = new SimpleButton();
      this.simpleButton2 = new SimpleButton();
      this.simpleButton1 = new SimpleButton();
      this.toolMain.SuspendLayout();
      this.ptop.SuspendLayout();
      this.fyjkcsl.Properties.BeginInit();
      this.fbxsty.Properties.BeginInit();
      this.fbxslj0.Properties.BeginInit();
      this.fbxsyj0.Properties.BeginInit();
      this.fbxs0.Properties.BeginInit();
      this.fshowdetails.Properties.BeginInit();
      this.FKeyWords.Properties.BeginInit();
      this.grid1.BeginInit();
      this.view1.BeginInit();
      this.treeList1.BeginInit();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      this.toolMain.BackColor = Color.White;
      this.toolMain.Font = new Font("Tahoma", 11f);
      ToolStripItemCollection items1 = this.toolMain.Items;
      ToolStripItem[] items2 = new ToolStripItem[17];
      items2[0] = (ToolStripItem) this.toolAdd;
      items2[1] = (ToolStripItem) this.toolShow;
      items2[2] = (ToolStripItem) this.toolDel;
      items2[3] = (ToolStripItem) this.toolSql;
      items2[4] = (ToolStripItem) this.toolStop;
      items2[5] = (ToolStripItem) this.toolUnStop;
      items2[6] = (ToolStripItem) this.toolStripSeparator1;
      items2[7] = (ToolStripItem) this.toolCheck;
      items2[8] = (ToolStripItem) this.toolUnCheck;
      items2[9] = (ToolStripItem) this.toolshi;
      items2[10] = (ToolStripItem) this.toolPrint;
      items2[11] = (ToolStripItem) this.toolStripPrintI;
      items2[12] = (ToolStripItem) this.toolRefresh;
      items2[13] = (ToolStripItem) this.toolToOut;
      items2[14] = (ToolStripItem) this.toolSet;
      items2[15] = (ToolStripItem) this.toolOrther;
      items2[16] = (ToolStripItem) this.toolExit;
      items1.AddRange(items2);
      this.toolMain.Location = new Point(3, 3);
      this.toolMain.Name = "toolMain";
      this.toolMain.RenderMode = ToolStripRenderMode.System;
      this.toolMain.Size = new Size(1014, 29);
      this.toolMain.TabIndex = 3;
      this.toolMain.Text = "toolStrip1";
      this.toolAdd.AutoSize = false;
      this.toolAdd.Image = (Image) componentResourceManager.GetObject("toolAdd.Image");
      this.toolAdd.ImageAlign = ContentAlignment.MiddleLeft;
      this.toolAdd.ImageTransparentColor = Color.Magenta;
      this.toolAdd.Name = "toolAdd";
      this.toolAdd.Size = new Size(66, 26);
      this.toolAdd.Text = "新增";
      this.toolAdd.TextAlign = ContentAlignment.MiddleRight;
      this.toolAdd.ToolTipText = "新增";
      this.toolAdd.Click += new EventHandler(this.toolAdd_Click);
      this.toolShow.AutoSize = false;
      this.toolShow.Image = (Image) componentResourceManager.GetObject("toolShow.Image");
      this.toolShow.ImageTransparentColor = Color.Magenta;
      this.toolShow.Name = "toolShow";
      this.toolShow.Size = new Size(66, 26);
      this.toolShow.Text = "查看";
      this.toolShow.ToolTipText = "查看";
      this.toolShow.Click += new EventHandler(this.toolShow_Click);
      this.toolDel.AutoSize = false;
      this.toolDel.Image = (Image) componentResourceManager.GetObject("toolDel.Image");
      this.toolDel.ImageTransparentColor = Color.Magenta;
      this.toolDel.Name = "toolDel";
      this.toolDel.Size = new Size(66, 26);
      this.toolDel.Text = "删除";
      this.toolDel.ToolTipText = "删除";
      this.toolDel.Click += new EventHandler(this.toolDel_Click);
      this.toolSql.Name = "toolSql";
      this.toolSql.Size = new Size(6, 29);
      this.toolStop.AutoSize = false;
      this.toolStop.Image = (Image) componentResourceManager.GetObject("toolStop.Image");
      this.toolStop.ImageTransparentColor = Color.Magenta;
      this.toolStop.Name = "toolStop";
      this.toolStop.Size = new Size(66, 26);
      this.toolStop.Text = "停用";
      this.toolStop.Click += new EventHandler(this.toolStop_Click);
      this.toolUnStop.AutoSize = false;
      this.toolUnStop.Image = (Image) componentResourceManager.GetObject("toolUnStop.Image");
      this.toolUnStop.ImageTransparentColor = Color.Magenta;
      this.toolUnStop.Name = "toolUnStop";
      this.toolUnStop.Size = new Size(66, 26);
      this.toolUnStop.Text = "启用";
      this.toolUnStop.Click += new EventHandler(this.toolUnStop_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 29);
      this.toolCheck.AutoSize = false;
      this.toolCheck.Image = (Image) componentResourceManager.GetObject("toolCheck.Image");
      this.toolCheck.ImageTransparentColor = Color.Magenta;
      this.toolCheck.Name = "toolCheck";
      this.toolCheck.Size = new Size(66, 26);
      this.toolCheck.Text = "审核";
      this.toolCheck.Click += new EventHandler(this.toolCheck_Click);
      this.toolUnCheck.AutoSize = false;
      this.toolUnCheck.Image = (Image) componentResourceManager.GetObject("toolUnCheck.Image");
      this.toolUnCheck.ImageTransparentColor = Color.Magenta;
      this.toolUnCheck.Name = "toolUnCheck";
      this.toolUnCheck.Size = new Size(66, 26);
      this.toolUnCheck.Text = "反审";
      this.toolUnCheck.Click += new EventHandler(this.toolUnCheck_Click);
      this.toolshi.Name = "toolshi";
      this.toolshi.Size = new Size(6, 29);
      this.toolPrint.AutoSize = false;
      this.toolPrint.Image = (Image) componentResourceManager.GetObject("toolPrint.Image");
      this.toolPrint.ImageTransparentColor = Color.Magenta;
      this.toolPrint.Name = "toolPrint";
      this.toolPrint.Size = new Size(66, 26);
      this.toolPrint.Text = "打印";
      this.toolPrint.ToolTipText = "打印";
      this.toolPrint.Click += new EventHandler(this.toolPrint_Click);
      this.toolStripPrintI.Name = "toolStripPrintI";
      this.toolStripPrintI.Size = new Size(6, 29);
      this.toolRefresh.AutoSize = false;
      this.toolRefresh.Image = (Image) componentResourceManager.GetObject("toolRefresh.Image");
      this.toolRefresh.ImageTransparentColor = Color.Magenta;
      this.toolRefresh.Name = "toolRefresh";
      this.toolRefresh.Size = new Size(66, 26);
      this.toolRefresh.Text = "刷新";
      this.toolRefresh.ToolTipText = "刷新";
      this.toolRefresh.Click += new EventHandler(this.toolRefresh_Click);
      this.toolToOut.AutoSize = false;
      this.toolToOut.DropDownButtonWidth = 20;
      ToolStripItemCollection buttonDropDownItems = this.toolToOut.DropDownItems;
      ToolStripItem[] items3 = new ToolStripItem[4];
      items3[0] = (ToolStripItem) this.toolToExcel;
      items3[1] = (ToolStripItem) this.toolToHtml;
      items3[2] = (ToolStripItem) this.toolToXml;
      items3[3] = (ToolStripItem) this.ToolToText;
      buttonDropDownItems.AddRange(items3);
      this.toolToOut.Image = (Image) componentResourceManager.GetObject("toolToOut.Image");
      this.toolToOut.ImageTransparentColor = Color.Magenta;
      this.toolToOut.Name = "toolToOut";
      this.toolToOut.Size = new Size(86, 26);
      this.toolToOut.Text = "导出";
      this.toolToExcel.Name = "toolToExcel";
      this.toolToExcel.Size = new Size(139, 22);
      this.toolToExcel.Text = "Excel格式";
      this.toolToExcel.Click += new EventHandler(this.toolToExcel_Click);
      this.toolToHtml.Name = "toolToHtml";
      this.toolToHtml.Size = new Size(139, 22);
      this.toolToHtml.Text = "Html格式";
      this.toolToHtml.Click += new EventHandler(this.toolToHtml_Click);
      this.toolToXml.Name = "toolToXml";
      this.toolToXml.Size = new Size(139, 22);
      this.toolToXml.Text = "Xml格式";
      this.toolToXml.Click += new EventHandler(this.toolToXml_Click);
      this.ToolToText.Name = "ToolToText";
      this.ToolToText.Size = new Size(139, 22);
      this.ToolToText.Text = "Text文本";
      this.ToolToText.Click += new EventHandler(this.ToolToText_Click);
      this.toolSet.AutoSize = false;
      this.toolSet.DropDownButtonWidth = 20;
      ToolStripItemCollection buttonDropDownItems1 = this.toolSet.DropDownItems;
      ToolStripItem[] items4 = new ToolStripItem[4];
      items4[0] = (ToolStripItem) this.toolSetNumBit;
      items4[1] = (ToolStripItem) this.toolSetColVisible;
      items4[2] = (ToolStripItem) this.toolViewI;
      items4[3] = (ToolStripItem) this.toolShowGroupedCol;
      buttonDropDownItems1.AddRange(items4);
      this.toolSet.Image = (Image) componentResourceManager.GetObject("toolSet.Image");
      this.toolSet.ImageTransparentColor = Color.Magenta;
      this.toolSet.Name = "toolSet";
      this.toolSet.Size = new Size(86, 26);
      this.toolSet.Text = "设置";
      this.toolSetNumBit.Name = "toolSetNumBit";
      this.toolSetNumBit.Size = new Size(157, 22);
      this.toolSetNumBit.Text = "小数位数";
      this.toolSetColVisible.Name = "toolSetColVisible";
      this.toolSetColVisible.Size = new Size(157, 22);
      this.toolSetColVisible.Text = "显示/隐藏列";
      this.toolViewI.Name = "toolViewI";
      this.toolViewI.Size = new Size(154, 6);
      this.toolShowGroupedCol.Name = "toolShowGroupedCol";
      this.toolShowGroupedCol.Size = new Size(157, 22);
      this.toolShowGroupedCol.Text = "显示分组列";
      this.toolShowGroupedCol.Click += new EventHandler(this.toolShowGroupedCol_Click);
      this.toolOrther.Name = "toolOrther";
      this.toolOrther.Size = new Size(6, 29);
      this.toolExit.AutoSize = false;
      this.toolExit.Image = (Image) componentResourceManager.GetObject("toolExit.Image");
      this.toolExit.ImageTransparentColor = Color.Magenta;
      this.toolExit.Name = "toolExit";
      this.toolExit.Size = new Size(66, 26);
      this.toolExit.Text = "关闭";
      this.toolExit.ToolTipText = "关闭";
      this.toolExit.Click += new EventHandler(this.toolExit_Click);
      this.ptop.Controls.Add(this.labelControl22);
      this.ptop.Controls.Add(this.fyjkcsl);
      this.ptop.Controls.Add(this.simpleButton6);
      this.ptop.Controls.Add(this.fbxsty);
      this.ptop.Controls.Add(this.fbxslj0);
      this.ptop.Controls.Add(this.fbxsyj0);
      this.ptop.Controls.Add(this.fbxs0);
      this.ptop.Controls.Add(this.fshowdetails);
      this.ptop.Controls.Add(this.simpleButton5);
      this.ptop.Controls.Add(this.lblKeyWords);
      this.ptop.Controls.Add(this.FKeyWords);
      this.ptop.Controls.Add(this.btnsmlsearch);
      this.ptop.Dock = DockStyle.Top;
      this.ptop.Location = new Point(3, 32);
      this.ptop.Name = "ptop";
      this.ptop.Size = new Size(1014, 35);
      this.ptop.TabIndex = 4;
      this.labelControl22.Appearance.Font = new Font("Tahoma", 11f);
      this.labelControl22.LineVisible = true;
      this.labelControl22.Location = new Point(694, 9);
      this.labelControl22.Name = "labelControl22";
      this.labelControl22.Size = new Size(60, 18);
      this.labelControl22.TabIndex = 456;
      this.labelControl22.Text = "预警库存";
      this.fyjkcsl.EditValue = "";
      this.fyjkcsl.EnterMoveNextControl = true;
      this.fyjkcsl.Location = new Point(760, 6);
      this.fyjkcsl.Name = "fyjkcsl";
      this.fyjkcsl.Properties.AccessibleDescription = "";
      this.fyjkcsl.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fyjkcsl.Properties.Appearance.Options.UseFont = true;
      this.fyjkcsl.Properties.Appearance.Options.UseTextOptions = true;
      this.fyjkcsl.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      this.fyjkcsl.Properties.BorderStyle = BorderStyles.NoBorder;
      this.fyjkcsl.Properties.Mask.EditMask = "n0";
      this.fyjkcsl.Properties.Mask.MaskType = MaskType.Numeric;
      this.fyjkcsl.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.fyjkcsl.Size = new Size(52, 24);
      this.fyjkcsl.TabIndex = 455;
      this.simpleButton6.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton6.Appearance.Options.UseFont = true;
      this.simpleButton6.Location = new Point(816, 6);
      this.simpleButton6.Name = "simpleButton6";
      this.simpleButton6.Size = new Size(188, 24);
      this.simpleButton6.TabIndex = 366;
      this.simpleButton6.TabStop = false;
      this.simpleButton6.Text = "批量设置此仓库的预警库存";
      this.simpleButton6.Click += new EventHandler(this.simpleButton6_Click);
      this.fbxsty.EditValue = true;
      this.fbxsty.Location = new Point(558, 7);
      this.fbxsty.Name = "fbxsty";
      this.fbxsty.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fbxsty.Properties.Appearance.Options.UseFont = true;
      this.fbxsty.Properties.Caption = "不显示停用商品";
      this.fbxsty.Size = new Size(130, 22);
      this.fbxsty.TabIndex = 365;
      this.fbxsty.CheckedChanged += new EventHandler(this.fbxsty_CheckedChanged);
      this.fbxslj0.Location = new Point(180, 7);
      this.fbxslj0.Name = "fbxslj0";
      this.fbxslj0.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fbxslj0.Properties.Appearance.Options.UseFont = true;
      this.fbxslj0.Properties.Caption = "累计销量合计为0的不显示";
      this.fbxslj0.Size = new Size(197, 22);
      this.fbxslj0.TabIndex = 364;
      this.fbxslj0.CheckedChanged += new EventHandler(this.fbxslj0_CheckedChanged);
      this.fbxsyj0.Location = new Point(383, 7);
      this.fbxsyj0.Name = "fbxsyj0";
      this.fbxsyj0.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fbxsyj0.Properties.Appearance.Options.UseFont = true;
      this.fbxsyj0.Properties.Caption = "预警数量为0的不显示";
      this.fbxsyj0.Size = new Size(169, 22);
      this.fbxsyj0.TabIndex = 363;
      this.fbxsyj0.CheckedChanged += new EventHandler(this.fbxsyj0_CheckedChanged);
      this.fbxs0.Location = new Point(5, 7);
      this.fbxs0.Name = "fbxs0";
      this.fbxs0.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fbxs0.Properties.Appearance.Options.UseFont = true;
      this.fbxs0.Properties.Caption = "即时库存是0的不显示";
      this.fbxs0.Size = new Size(169, 22);
      this.fbxs0.TabIndex = 362;
      this.fbxs0.CheckedChanged += new EventHandler(this.fbxs0_CheckedChanged);
      this.fshowdetails.EditValue = true;
      this.fshowdetails.Location = new Point(788, 24);
      this.fshowdetails.Name = "fshowdetails";
      this.fshowdetails.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.fshowdetails.Properties.Appearance.Options.UseFont = true;
      this.fshowdetails.Properties.Caption = "显示颜色尺码";
      this.fshowdetails.Size = new Size(120, 22);
      this.fshowdetails.TabIndex = 361;
      this.fshowdetails.Visible = false;
      this.fshowdetails.CheckedChanged += new EventHandler(this.fshowdetails_CheckedChanged);
      this.simpleButton5.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton5.Appearance.Options.UseFont = true;
      this.simpleButton5.Location = new Point(893, 6);
      this.simpleButton5.Name = "simpleButton5";
      this.simpleButton5.Size = new Size(109, 24);
      this.simpleButton5.TabIndex = 358;
      this.simpleButton5.TabStop = false;
      this.simpleButton5.Text = "获取全部商品";
      this.simpleButton5.Visible = false;
      this.simpleButton5.Click += new EventHandler(this.simpleButton5_Click);
      this.lblKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblKeyWords.Appearance.Font = new Font("Tahoma", 11f);
      this.lblKeyWords.Location = new Point(926, 9);
      this.lblKeyWords.Name = "lblKeyWords";
      this.lblKeyWords.Size = new Size(75, 18);
      this.lblKeyWords.TabIndex = 7;
      this.lblKeyWords.Text = "列表内查询";
      this.lblKeyWords.Visible = false;
      this.FKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.FKeyWords.EnterMoveNextControl = true;
      this.FKeyWords.Location = new Point(1001, 6);
      this.FKeyWords.Name = "FKeyWords";
      this.FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11f);
      this.FKeyWords.Properties.Appearance.Options.UseFont = true;
      this.FKeyWords.Properties.BorderStyle = BorderStyles.NoBorder;
      this.FKeyWords.Size = new Size(10, 24);
      this.FKeyWords.TabIndex = 8;
      this.FKeyWords.Visible = false;
      this.btnsmlsearch.Appearance.Font = new Font("Tahoma", 11f);
      this.btnsmlsearch.Appearance.Options.UseFont = true;
      this.btnsmlsearch.Location = new Point(882, 3);
      this.btnsmlsearch.Name = "btnsmlsearch";
      this.btnsmlsearch.Size = new Size(52, 24);
      this.btnsmlsearch.TabIndex = 2;
      this.btnsmlsearch.TabStop = false;
      this.btnsmlsearch.Text = "查询";
      this.btnsmlsearch.Visible = false;
      this.btnsmlsearch.Click += new EventHandler(this.btnsmlsearch_Click);
      this.grid1.Dock = DockStyle.Fill;
      this.grid1.Font = new Font("Tahoma", 11f);
      this.grid1.Location = new Point(203, 67);
      this.grid1.MainView = this.view1;
      this.grid1.Name = "grid1";
      this.grid1.Size = new Size(814, 355);
      this.grid1.TabIndex = 8;
      this.grid1.Tag = "";
      ViewRepositoryCollection viewRepositoryCollection = this.grid1.ViewCollection;
      BaseView[] baseViewArray = new BaseView[1];
      baseViewArray[0] = this.view1;
      viewRepositoryCollection.AddRange(baseViewArray);
      this.view1.GridControl = this.grid1;
      this.view1.Name = "view1";
      this.view1.OptionsFilter.DefaultFilterEditorView = FilterEditorViewMode.VisualAndText;
      this.view1.OptionsView.ShowAutoFilterRow = true;
      this.view1.CellValueChanged += new CellValueChangedEventHandler(this.view1_CellValueChanged);
      this.view1.DoubleClick += new EventHandler(this.view1_DoubleClick);
      this.treeList1.ActiveFilterEnabled = false;
      this.treeList1.Appearance.SelectedRow.BackColor = Color.LightYellow;
      this.treeList1.Appearance.SelectedRow.BackColor2 = Color.LightYellow;
      this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
      this.treeList1.BorderStyle = BorderStyles.NoBorder;
      TreeListColumnCollection columnCollection = this.treeList1.Columns;
      TreeListColumn[] treeListColumnArray = new TreeListColumn[1];
      treeListColumnArray[0] = this.tree1Col1;
      columnCollection.AddRange(treeListColumnArray);
      this.treeList1.Dock = DockStyle.Fill;
      this.treeList1.Font = new Font("Tahoma", 11f);
      this.treeList1.Location = new Point(0, 0);
      this.treeList1.Name = "treeList1";
      this.treeList1.BeginUnboundLoad();
      this.treeList1.AppendNode(new object[1]{ "test1" }, -1);
      this.treeList1.AppendNode(new object[1]{ "test11" }, 0);
      this.treeList1.AppendNode(new object[1]{ "test111" }, 1);
      this.treeList1.AppendNode(new object[1]{ "test111" }, 1);
      this.treeList1.AppendNode(new object[1]{ "test22" }, 0);
      this.treeList1.AppendNode(new object[1]{ "test2" }, -1);
      this.treeList1.AppendNode(new object[1]{ "test22" }, 5);
      this.treeList1.AppendNode(new object[1]{ "test222" }, 6);
      this.treeList1.AppendNode(new object[1]{ "test22" }, 5);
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
      this.treeList1.Size = new Size(197, 295);
      this.treeList1.TabIndex = 9;
      this.tree1Col1.AppearanceCell.Font = new Font("Tahoma", 11f);
      this.tree1Col1.AppearanceCell.Options.UseFont = true;
      this.tree1Col1.Caption = "资料分组";
      this.tree1Col1.FieldName = "FName";
      this.tree1Col1.MinWidth = 70;
      this.tree1Col1.Name = "tree1Col1";
      this.tree1Col1.OptionsColumn.AllowSort = false;
      this.tree1Col1.Visible = true;
      this.tree1Col1.VisibleIndex = 0;
      this.panel1.Controls.Add(this.treeList1);
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Dock = DockStyle.Left;
      this.panel1.Location = new Point(3, 67);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new Padding(0, 0, 3, 0);
      this.panel1.Size = new Size(200, 355);
      this.panel1.TabIndex = 10;
      this.panel2.BorderStyle = BorderStyle.FixedSingle;
      this.panel2.Controls.Add(this.groupBox1);
      this.panel2.Dock = DockStyle.Bottom;
      this.panel2.Location = new Point(0, 295);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(197, 60);
      this.panel2.TabIndex = 11;
      this.panel2.Visible = false;
      this.groupBox1.Controls.Add(this.btndelgroup);
      this.groupBox1.Controls.Add(this.btneditgroup);
      this.groupBox1.Controls.Add(this.btnaddgroup);
      this.groupBox1.Dock = DockStyle.Fill;
      this.groupBox1.Font = new Font("Tahoma", 11f);
      this.groupBox1.Location = new Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(195, 58);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "商品分组";
      this.groupBox1.Visible = false;
      this.btndelgroup.Appearance.Font = new Font("Tahoma", 11f);
      this.btndelgroup.Appearance.Options.UseFont = true;
      this.btndelgroup.Location = new Point(136, 24);
      this.btndelgroup.Name = "btndelgroup";
      this.btndelgroup.Size = new Size(52, 24);
      this.btndelgroup.TabIndex = 11;
      this.btndelgroup.TabStop = false;
      this.btndelgroup.Text = "删除";
      this.btndelgroup.Click += new EventHandler(this.btndelgroup_Click);
      this.btneditgroup.Appearance.Font = new Font("Tahoma", 11f);
      this.btneditgroup.Appearance.Options.UseFont = true;
      this.btneditgroup.Location = new Point(71, 24);
      this.btneditgroup.Name = "btneditgroup";
      this.btneditgroup.Size = new Size(52, 24);
      this.btneditgroup.TabIndex = 10;
      this.btneditgroup.TabStop = false;
      this.btneditgroup.Text = "修改";
      this.btneditgroup.Click += new EventHandler(this.btneditgroup_Click);
      this.btnaddgroup.Appearance.Font = new Font("Tahoma", 11f);
      this.btnaddgroup.Appearance.Options.UseFont = true;
      this.btnaddgroup.Location = new Point(6, 24);
      this.btnaddgroup.Name = "btnaddgroup";
      this.btnaddgroup.Size = new Size(52, 24);
      this.btnaddgroup.TabIndex = 9;
      this.btnaddgroup.TabStop = false;
      this.btnaddgroup.Text = "添加";
      this.btnaddgroup.Click += new EventHandler(this.btnaddgroup_Click);
      this.simpleButton4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.simpleButton4.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton4.Appearance.Options.UseFont = true;
      this.simpleButton4.Location = new Point(980, 73);
      this.simpleButton4.Name = "simpleButton4";
      this.simpleButton4.Size = new Size(69, 24);
      this.simpleButton4.TabIndex = 369;
      this.simpleButton4.Text = "折叠明细";
      this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
      this.simpleButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.simpleButton3.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton3.Appearance.Options.UseFont = true;
      this.simpleButton3.Location = new Point(749, 73);
      this.simpleButton3.Name = "simpleButton3";
      this.simpleButton3.Size = new Size(69, 24);
      this.simpleButton3.TabIndex = 368;
      this.simpleButton3.Text = "不分组";
      this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
      this.simpleButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.simpleButton2.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton2.Appearance.Options.UseFont = true;
      this.simpleButton2.Location = new Point(903, 73);
      this.simpleButton2.Name = "simpleButton2";
      this.simpleButton2.Size = new Size(69, 24);
      this.simpleButton2.TabIndex = 367;
      this.simpleButton2.Text = "全部折叠";
      this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
      this.simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.simpleButton1.Appearance.Font = new Font("Tahoma", 11f);
      this.simpleButton1.Appearance.Options.UseFont = true;
      this.simpleButton1.Location = new Point(826, 73);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new Size(69, 24);
      this.simpleButton1.TabIndex = 366;
      this.simpleButton1.Text = "全部展开";
      this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(1020, 425);
      this.Controls.Add(this.simpleButton4);
      this.Controls.Add(this.simpleButton3);
      this.Controls.Add(this.simpleButton2);
      this.Controls.Add(this.simpleButton1);
      this.Controls.Add(this.grid1);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.ptop);
      this.Controls.Add(this.toolMain);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.Name = nameof (list_yjkc);
      this.Padding = new System.Windows.Forms.Padding(3);
      this.Text = nameof (list_yjkc);
      this.Load += new EventHandler(this.list_resetprice_Load);
      this.Paint += new PaintEventHandler(this.list_jskc_Paint);
      this.toolMain.ResumeLayout(false);
      this.toolMain.PerformLayout();
      this.ptop.ResumeLayout(false);
      this.ptop.PerformLayout();
      this.fyjkcsl.Properties.EndInit();
      this.fbxsty.Properties.EndInit();
      this.fbxslj0.Properties.EndInit();
      this.fbxsyj0.Properties.EndInit();
      this.fbxs0.Properties.EndInit();
      this.fshowdetails.Properties.EndInit();
      this.FKeyWords.Properties.EndInit();
      this.grid1.EndInit();
      this.view1.EndInit();
      this.treeList1.EndInit();
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Adds one fixed extended-style bit to the parameters the form's window is created with; the
    /// other styles come from the base class.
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
    /// The test nodes that InitializeComponent puts into treeList1 are replaced by
    /// dataBindingsToTreeList here. Binding the tree moves its focus, and that reloads the grid
    /// through treeList1_FocusedNodeChanged.
    /// </summary>
    public list_yjkc(all.bill _b)
    {
      this.InitializeComponent();
      this.b = _b;
      this.setViewStyle();
      this.view1.IndicatorWidth = 52;
      this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
      this.view1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
      this.view1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.view1_CustomDrawCell);
      this.FKeyWords.EditValueChanged += new EventHandler(this.FKeyWords_EditValueChanged);
      this.treeList1.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
      this.toolSetNumBit.Click += new EventHandler(this.toolSetNumBit_Click);
      this.toolSetColVisible.Click += new EventHandler(this.toolSetColVisible_Click);
      this.view1.EndSorting += new EventHandler(this.view1_EndSorting);
      this.view1.EndGrouping += new EventHandler(this.view1_EndGrouping);
      this.view1.RowStyle += new RowStyleEventHandler(this.view1_RowStyle);
      // The audit buttons are hidden when the bill needs no audit, although list_jskc_Paint hides
      // them on every paint anyway.
      if (this.b.fshbz == "无需审核")
      {
        this.toolCheck.Visible = false;
        this.toolUnCheck.Visible = false;
        this.toolshi.Visible = false;
      }
      this.dataBindingsToTreeList();
      all.dev.setTreeListStyle(this.treeList1);
      all.sys.setFormResize(this);
      this.Resize += new EventHandler(all.sys.b_Resize);
    }

    /// <summary>
    /// Editing is on for the view as a whole, but getlist then locks every column except 预警库存.
    /// </summary>
    private void setViewStyle()
    {
      this.view1.OptionsView.ColumnAutoWidth = false;
      this.view1.ColumnPanelRowHeight = 42;
      this.view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11f);
      this.view1.Appearance.Row.Font = new Font("Tahoma", 11f);
      this.view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
      this.view1.OptionsBehavior.Editable = true;
      this.view1.OptionsSelection.EnableAppearanceFocusedCell = true;
      this.view1.OptionsView.AllowHtmlDrawHeaders = true;
      this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
    }

    private void list_resetprice_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The same five captions are passed twice, once for each of the two column lists that
    /// b.setColSummary takes.
    /// </summary>
    public void setColSummary()
    {
      this.b.setColSummary(this.Name, this.view1, new string[5]
      {
        "即时库存",
        "累计POS销量",
        "累计批发销量",
        "累计销量合计",
        "预警数量"
      }, new string[5]
      {
        "即时库存",
        "累计POS销量",
        "累计批发销量",
        "累计销量合计",
        "预警数量"
      }, all.sys.userid);
    }

    /// <summary>
    /// Reloads the grid. It saves widths, builds and runs the query, rebinds, reapplies per-user
    /// settings and clears focus. stockCkSql limits the stock subquery to one warehouse (fck),
    /// salesCkSql limits the sales subqueries (fckc), nonZeroSql holds the zero filters and
    /// activeSql the disabled filter. Example: a detail warehouse with only fbxs0 ticked adds
    /// " where fck=&lt;id&gt;" to the t_kcmxb subquery and " and isnull(t2.fsl,0)&gt;0" to the outer WHERE.
    /// </summary>
    private void getlist()
    {
      // Widths are saved only while rows exist, so an empty reload does not overwrite the user's
      // stored widths.
      if (this.view1.DataRowCount > 0)
        all.view.saveViewWidth(this, this.view1, all.sys.userid);
      this.vselRow = this.view1.FocusedRowHandle;
      string activeSql = "";
      string stockCkSql = "";
      string nonZeroSql = "";
      string salesCkSql = "";
      // A node that is not a detail warehouse leaves stockCkSql and salesCkSql empty, so stock and
      // sales are summed over all warehouses.
      if (this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
        stockCkSql = " where fck=" + ((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString() + " ";
      if (this.fbxsty.Checked)
        activeSql += " and 停用=0 ";
      if (this.fbxs0.Checked)
        nonZeroSql += " and isnull(t2.fsl,0)>0";
      if (this.fbxsyj0.Checked)
        nonZeroSql += " and isnull(t2.fyjkc,0)>0";
      if (this.fbxslj0.Checked)
        nonZeroSql += " and isnull(t3.fsl,0)+isnull(t4.fsl,0)>0";
      if (this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
        salesCkSql = " and fckc=" + ((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString();
      // fshowdetails starts checked and is hidden, so the query is normally rebuilt here. If it is
      // unticked, the previous b.searchsqlstr is run again unchanged.
      if (this.fshowdetails.Checked)
      {
        // The sales subqueries t3 (ftype 3030) and t4 (ftype 3020) feed the 累计POS销量 and 累计批发销量
        // columns, and their sum feeds 累计销量合计. All three are grouped by item, colour and size and
        // then left-joined to v_wl on 内码.
        this.b.searchsqlstr = "select 内码,商品组别 商品组名,条形码,助记码,品牌,商品编号,品名,单位,供应商,进货价,批发价,零售价,isnull(t3.fsl,0) 累计POS销量,isnull(t4.fsl,0) 累计批发销量,isnull(t3.fsl,0)+isnull(t4.fsl,0) 累计销量合计,isnull(t2.fsl,0) 即时库存,isnull(t2.fyjkc,0) 预警库存,t2.fys 颜色内码,t2.fcm 尺码内码 from v_wl t1 left join (select fwl,fys,fcm,isnull(sum(fsl),0) fsl,isnull(sum(fyjkc),0) fyjkc from t_kcmxb " + stockCkSql + "  group by fwl,fys,fcm) t2 on t2.fwl=t1.内码 left join (select t2.fwl,t2.fys,t2.fcm,isnull(sum(t2.fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3030) " + salesCkSql + " group by t2.fwl,t2.fys,t2.fcm) t3 on t1.内码=t3.fwl left join (select t2.fwl,t2.fys,t2.fcm,isnull(sum(t2.fsl),0) fsl from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid where t1.ftype in (3020) " + salesCkSql + " group by t2.fwl,t2.fys,t2.fcm) t4 on t1.内码=t4.fwl where t1.内码 not in (100,101) " + nonZeroSql + activeSql + " order by t1.内码 desc";
        // For a detail warehouse, this inserts a zero colour/size t_kcmxb row for each item that
        // passes the disabled filter and has no row for that warehouse yet. The threshold UPDATEs
        // below only touch rows that exist, so this step must come first.
        if (this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
          all.sql.procUpdate("insert into t_kcmxb (fck,fwl,fys,fcm) select t1.仓库内码,内码,颜色内码,尺码内码 from (select " + ((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString() + " 仓库内码,内码,0 颜色内码,0 尺码内码,0 预警库存 from v_wl t1 where t1.内码 not in (100,101) " + activeSql + ") t1 left join t_kcmxb t2 on t1.仓库内码=t2.fck and t1.内码=t2.fwl where t2.fwl is null");
      }
      // The query runs after the insert above, so newly added items are read back with their fresh
      // t_kcmxb rows.
      this.dt = all.sql.getProcDt(this.b.searchsqlstr);
      try
      {
        // Old columns are cleared so that binding the new table creates columns that match its
        // schema; any error while removing them is ignored.
        while (this.view1.Columns.Count > 0)
          this.view1.Columns.Remove(this.view1.Columns[0]);
      }
      catch
      {
      }
      // Binding creates one column per DataTable column, so every column index below follows the
      // SELECT order.
      this.grid1.DataSource = this.dt;
      // All columns are read-only first. Only 预警库存 is made editable again, and only for a detail
      // warehouse, which is when view1_CellValueChanged writes edits back.
      for (int index = 0; index < this.view1.Columns.Count; ++index)
        this.view1.Columns[index].OptionsColumn.AllowEdit = false;
      if (this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
        this.view1.Columns["预警库存"].OptionsColumn.AllowEdit = true;
      // Per-user decimal places and column visibility are set up first and then applied. Widths
      // come last, after visibility is known.
      all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, all.sys.userid);
      all.view.setColNumBit(this, this.view1, all.sys.userid);
      this.setColSummary();
      // Column 0 is 内码 from the SELECT; it is hidden in the grid but still read by the handlers.
      this.view1.Columns[0].Visible = false;
      this.view1.Columns["颜色内码"].Visible = this.view1.Columns["尺码内码"].Visible = false;
      all.view.saveColVisible_Init(this, this.view1, all.sys.userid);
      all.view.setColVisible(this, this.view1, all.sys.userid);
      all.view.setViewWidth(this, this.view1, all.sys.userid);
      // Only visible columns get the auto-filter row and checked-list filter popups.
      for (int index = 0; index < this.view1.Columns.Count; ++index)
      {
        if (this.view1.Columns[index].Visible)
        {
          this.view1.Columns[index].OptionsFilter.AllowAutoFilter = true;
          this.view1.Columns[index].OptionsFilter.AllowFilter = true;
          this.view1.Columns[index].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
        }
      }
      this.view1.FocusedRowHandle = this.vselRow - 1;
      this.view1.FocusedRowHandle = this.vselRow;
      this.view1.FocusedRowHandle = -1;
    }

    /// <summary>
    /// Wraps getlist in all.startxc/all.endxc. The other handlers call this method with null
    /// arguments to reload the list.
    /// </summary>
    private void btnsmlsearch_Click(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    /// <summary>
    /// getqbSP is true only during this one getlist call.
    /// </summary>
    private void simpleButton5_Click(object sender, EventArgs e)
    {
      all.startxc();
      this.getqbSP = true;
      this.getlist();
      this.getqbSP = false;
      all.endxc();
    }

    private void resettool()
    {
    }

    /// <summary>
    /// Data rows are numbered from 1 (handle 0 shows "1"). The special handle -999997 is labelled
    /// 筛选 instead.
    /// </summary>
    private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {
      if (e.Info.IsRowIndicator && e.RowHandle >= 0)
        e.Info.DisplayText = (e.RowHandle + 1).ToString();
      if (e.RowHandle != -999997)
        return;
      e.Info.DisplayText = "筛选";
    }

    private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      this.resettool();
    }

    private void view1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
    }

    /// <summary>
    /// Loads warehouse nodes (fzllx='仓库') that are detail warehouses, plus fid 1, ordered by
    /// fzorder, with fsjz as the parent key. It then tries to put the focus back on the node that
    /// was focused before.
    /// </summary>
    public void dataBindingsToTreeList()
    {
      TreeListNode focusedNode = this.treeList1.FocusedNode;
      all.dev.bandTreeListEdit(this.treeList1, "select FID,FName,fsjz from t_gsjg where fzllx='仓库' and (fdetails=1 or fid=1) order by fzorder asc", "FID", "FName", "fsjz", "", true);
      try
      {
        this.canRefreshList = true;
        // Setting the focused node raises FocusedNodeChanged, which reloads the grid while
        // canRefreshList is true; an exception is swallowed.
        this.treeList1.FocusedNode = focusedNode;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Filters the grid's rows by the trimmed keyword as it is typed; the keyword box is hidden by
    /// default.
    /// </summary>
    private void FKeyWords_EditValueChanged(object sender, EventArgs e)
    {
      this.view1.ApplyFindFilter(this.FKeyWords.Text.Trim());
    }

    /// <summary>
    /// Errors from the reload, including those from checkDetailsCK on a node without a record, are
    /// swallowed so tree navigation keeps working.
    /// </summary>
    private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (!this.canRefreshList)
        return;
      try
      {
        this.btnsmlsearch_Click(null, null);
      }
      catch
      {
      }
    }

    /// <summary>
    /// After a sort or a grouping change, focus goes to the first row handle.
    /// </summary>
    private void view1_EndSorting(object sender, EventArgs e)
    {
      this.view1.FocusedRowHandle = 0;
    }

    private void view1_EndGrouping(object sender, EventArgs e)
    {
      this.view1.FocusedRowHandle = 0;
    }

    /// <summary>
    /// Returns the distinct 内码 values in first-seen view order. Example: rows with 内码 5, 7, 5 give
    /// [5, 7]; a row with empty 内码 adds 0.
    /// </summary>
    private int[] getFids()
    {
      this.hassamefids = new int[this.view1.DataRowCount];
      for (int index = 0; index < this.view1.DataRowCount; ++index)
      {
        if (this.view1.GetRowCellDisplayText(index, "内码") != "")
          this.hassamefids[index] = Convert.ToInt32(this.view1.GetRowCellDisplayText(index, "内码"));
      }
      List<int> intList = new List<int>();
      for (int index = 0; index < this.hassamefids.Length; ++index)
      {
        if (intList.IndexOf(this.hassamefids[index]) == -1)
          intList.Add(this.hassamefids[index]);
      }
      return intList.ToArray();
    }

    /// <summary>
    /// Opens b_wl for a new record (fid 0) under the focused tree node; returns early without the
    /// add right.
    /// </summary>
    private void toolAdd_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.add, 0, true) == 0)
        return;
      all.startxc();
      DataRowView dataRecordByNode = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
      this.b.fid = 0;
      this.b.fsjz = Convert.ToInt32(dataRecordByNode[0]);
      b_wl form = new b_wl(this.b);
      form.Show();
      form.Activate();
      all.endxc();
    }

    /// <summary>
    /// Opens b_wl on the focused row's record and passes the distinct ids of all rows to it.
    /// </summary>
    public void toolShow_Click(object sender, EventArgs e)
    {
      if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
        return;
      all.startxc();
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      b_wl frmmy = new b_wl(this.b);
      frmmy.fids = this.getFids();
      frmmy.Show();
      frmmy.Activate();
      all.endxc();
    }

    private void view1_DoubleClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Checks the record's audit state only when the bill needs auditing. An audited record is
    /// refused and the list is reloaded. A lookup failure is ignored and deletion goes on to the
    /// rights check.
    /// </summary>
    private void toolDel_Click(object sender, EventArgs e)
    {
      if (this.view1.DataRowCount == 0 || this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") == "")
        return;
      try
      {
        if (this.b.fshbz != "无需审核")
        {
          this.dt = all.sql.getProcDt("select fshr from " + this.b.ftbl + " where fid=" + this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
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
      // Stops unless the user holds the right for records made by that row's 制单人内码 and
      // checkCanDeleteZiLiao allows deletion.
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.old, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0 || !all.sys.checkCanDeleteZiLiao(this.b.ftbl, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"))))
        return;
      DialogResult dialogResult = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
      if (dialogResult != DialogResult.Yes)
        return;
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      // One batch deletes the record from b.ftbl and from each non-empty ftbl1 to ftbl3 by fid,
      // plus its colour/size rows in t_wlyscm.
      this.action = "delete from " + this.b.ftbl + " where fid=" + this.b.fid;
      if (this.b.ftbl1 != "")
        this.action = this.action + " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
      if (this.b.ftbl2 != "")
        this.action = this.action + " delete from " + this.b.ftbl2 + " where fid=" + this.b.fid;
      if (this.b.ftbl3 != "")
        this.action = this.action + " delete from " + this.b.ftbl3 + " where fid=" + this.b.fid;
      this.action = this.action + " delete from t_wlyscm where fwl=" + this.b.fid;
      all.sql.procUpdate(this.action);
      this.btnsmlsearch_Click(null, null);
    }

    /// <summary>
    /// Marks the focused record audited by the current user, with the audit time set to now, when
    /// chkshenhe passes. It reloads the list whether or not the record was marked.
    /// </summary>
    private void toolCheck_Click(object sender, EventArgs e)
    {
      bool hasRow = this.view1.DataRowCount != 0 && this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "";
      if (!hasRow || all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.sh, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
        return;
      all.startxc();
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      // The success message appears only when b.fmsgsh is 1.
      if (all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
      {
        this.action = " update " + this.b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
        all.sql.procUpdate(this.action);
        if (this.b.fmsgsh == 1)
          all.alert("审核成功！", 1);
      }
      this.getlist();
      all.endxc();
    }

    /// <summary>
    /// Clears the audit user and audit time only when chkfanshenhe returns false, then always
    /// reloads.
    /// </summary>
    private void toolUnCheck_Click(object sender, EventArgs e)
    {
      bool hasRow = this.view1.DataRowCount != 0 && this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "";
      if (!hasRow || all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.fs, Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "制单人内码")), true) == 0)
        return;
      all.startxc();
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      if (!all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "单号")))
      {
        this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
        all.sql.procUpdate(this.action);
        if (this.b.fmsgfs == 1)
          all.alert("反审成功！", 1);
      }
      this.getlist();
      all.endxc();
    }

    private void toolPrintView_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens DevExpress print preview for the grid as it is shown, after the print-rights check.
    /// </summary>
    private void toolPrint_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.print, 0, true) == 0)
        return;
      this.view1.ShowPrintPreview();
    }

    private void toolRefresh_Click(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    /// <summary>
    /// All four export handlers check the view right, ask for a path (an empty path means
    /// cancelled) and pass a matching DevExpress export provider to all.view.exportToX.
    /// </summary>
    private void toolToExcel_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.view, 0, true) == 0)
        return;
      string str = all.showSaveFileDialog(this.Text, "Excel 文档", "Excel 文档|*.xls");
      if (!(str != ""))
        return;
      all.view.exportToX((IExportProvider) new ExportXlsProvider(str), this.view1);
    }

    private void toolToHtml_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.view, 0, true) == 0)
        return;
      string str = all.showSaveFileDialog(this.Text, "HTML 文档", "HTML 文档|*.html");
      if (!(str != ""))
        return;
      all.view.exportToX((IExportProvider) new ExportHtmlProvider(str), this.view1);
    }

    private void toolToXml_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.view, 0, true) == 0)
        return;
      string str = all.showSaveFileDialog(this.Text, "Xml 文档", "Xml 文档|*.xml");
      if (!(str != ""))
        return;
      all.view.exportToX((IExportProvider) new ExportXmlProvider(str), this.view1);
    }

    private void ToolToText_Click(object sender, EventArgs e)
    {
      if (all.sys.getRight(all.sys.getRightID(this.qxtitle), all.sys.qxtile.view, 0, true) == 0)
        return;
      string str = all.showSaveFileDialog(this.Text, "Text 文档", "Text 文档|*.txt");
      if (!(str != ""))
        return;
      all.view.exportToX((IExportProvider) new ExportTxtProvider(str), this.view1);
    }

    /// <summary>
    /// Treats the parent as a tab page and the grandparent as its tab control. It removes the page
    /// and selects the tab before it; failures are ignored before Close runs.
    /// </summary>
    private void toolExit_Click(object sender, EventArgs e)
    {
      try
      {
        dynamic parent = this.Parent;
        dynamic tabControl = this.Parent.Parent;
        // Reads the index before removing the page, so that the earlier tab is selected
        // afterwards.
        int index = (int) tabControl.SelectedTabPageIndex - 1;
        tabControl.TabPages.Remove(parent);
        try
        {
          tabControl.SelectedTabPageIndex = index;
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

    /// <summary>
    /// Opens the group dialog in add mode (showType 0), with the focused node as the parent.
    /// </summary>
    private void btnaddgroup_Click(object sender, EventArgs e)
    {
      DataRowView dataRecordByNode = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
      this.group.groupID = Convert.ToInt32(dataRecordByNode[0]);
      this.group.showType = 0;
      new baseGroup(this, this.b, this.group).ShowDialog();
    }

    private void btneditgroup_Click(object sender, EventArgs e)
    {
      try
      {
        // A root node has no parent, so this line throws and the edit dialog is silently skipped.
        DataRowView dataRecordByNode = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode.ParentNode) as DataRowView;
        this.group.groupID = Convert.ToInt32(dataRecordByNode[0]);
        DataRowView dataRecordByNode1 = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
        this.group.id = Convert.ToInt32(dataRecordByNode1[0]);
        this.group.name = this.treeList1.FocusedNode.GetDisplayText((object) 0);
        this.group.showType = 1;
        new baseGroup(this, this.b, this.group).ShowDialog();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Refuses the root and nodes that have children, asks to confirm, then deletes the group row
    /// from b.ftbl and reloads the tree.
    /// </summary>
    private void btndelgroup_Click(object sender, EventArgs e)
    {
      if (this.treeList1.FocusedNode.ParentNode == null)
        all.alert("根节点不能删除！", 1);
      else if (this.treeList1.FocusedNode.HasChildren)
      {
        all.alert("当前分组包含子分组，不能删除。\r\n    请先移除子分组！", 1);
      }
      else
      {
        if (MessageBox.Show("    确定要删除此资料分组吗？\r\n    分组名称：" + this.treeList1.FocusedNode.GetDisplayText((object) 0), all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          return;
        DataRowView dataRecordByNode = this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode) as DataRowView;
        this.group.id = Convert.ToInt32(dataRecordByNode[0]);
        this.group.tableName = this.b.ftbl;
        this.group.Delete();
        this.dataBindingsToTreeList();
      }
    }

    /// <summary>
    /// Sets fty=1 on the focused record after confirmation; toolUnStop_Click sets it back to 0 the
    /// same way.
    /// </summary>
    private void toolStop_Click(object sender, EventArgs e)
    {
      bool hasRow = this.view1.DataRowCount != 0 && this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "";
      if (!hasRow || MessageBox.Show("确定要停用此资料吗？", all.sys.msg, MessageBoxButtons.YesNo) != DialogResult.Yes)
        return;
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      this.action = "update " + this.b.ftbl + " set fty=1 where fid=" + this.b.fid;
      all.sql.procUpdate(this.action);
      this.btnsmlsearch_Click(null, null);
    }

    private void toolUnStop_Click(object sender, EventArgs e)
    {
      bool hasRow = this.view1.DataRowCount != 0 && this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码") != "";
      if (!hasRow || MessageBox.Show("确定要启用此资料吗？", all.sys.msg, MessageBoxButtons.YesNo) != DialogResult.Yes)
        return;
      this.b.fid = Convert.ToInt32(this.view1.GetRowCellDisplayText(this.view1.FocusedRowHandle, "内码"));
      this.action = "update " + this.b.ftbl + " set fty=0 where fid=" + this.b.fid;
      all.sql.procUpdate(this.action);
      this.btnsmlsearch_Click(null, null);
    }

    /// <summary>
    /// After the decimal-places dialog closes, the decimals and the summaries are reapplied,
    /// because summary formats depend on the decimals.
    /// </summary>
    private void toolSetNumBit_Click(object sender, EventArgs e)
    {
      new setListColNumBit(this.Name, this.view1.Name, all.sys.userid).ShowDialog();
      all.view.setColNumBit(this, this.view1, all.sys.userid);
      this.setColSummary();
    }

    /// <summary>
    /// After the dialog, only the column visibility is reapplied; the data is not reloaded.
    /// </summary>
    private void toolSetColVisible_Click(object sender, EventArgs e)
    {
      new setListColVisible(this.Name, this.view1.Name, all.sys.userid).ShowDialog();
      all.view.setColVisible(this, this.view1, all.sys.userid);
    }

    /// <summary>
    /// Flips whether grouped columns also stay in the row area, and mirrors the state in the menu
    /// tick.
    /// </summary>
    private void toolShowGroupedCol_Click(object sender, EventArgs e)
    {
      this.view1.OptionsView.ShowGroupedColumns = !this.view1.OptionsView.ShowGroupedColumns;
      this.toolShowGroupedCol.Checked = this.view1.OptionsView.ShowGroupedColumns;
    }

    private void view1_RowStyle(object sender, RowStyleEventArgs e)
    {
    }

    private void simpleButton2_Click(object sender, EventArgs e)
    {
      this.view1.CollapseAllGroups();
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
      this.view1.ExpandAllGroups();
    }

    /// <summary>
    /// Removes all grouping.
    /// </summary>
    private void simpleButton3_Click(object sender, EventArgs e)
    {
      this.view1.GroupCount = 0;
    }

    /// <summary>
    /// Expands everything, then collapses the deepest group level. Example: with 2 grouped columns,
    /// level 1 collapses, so top groups stay open and show only their closed subgroups.
    /// </summary>
    private void simpleButton4_Click(object sender, EventArgs e)
    {
      this.view1.ExpandAllGroups();
      this.view1.CollapseGroupLevel(this.view1.GroupCount - 1);
    }

    /// <summary>
    /// Runs on every repaint, so the add, view, delete, enable/disable and audit buttons stay
    /// hidden whatever other code sets.
    /// </summary>
    private void list_jskc_Paint(object sender, PaintEventArgs e)
    {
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
    /// Each filter checkbox reloads the list at once, because getlist reads all the boxes every
    /// time it runs.
    /// </summary>
    private void fshowdetails_CheckedChanged(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    private void fbxs0_CheckedChanged(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    private void fbxsyj0_CheckedChanged(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    private void fbxslj0_CheckedChanged(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    private void fbxsty_CheckedChanged(object sender, EventArgs e)
    {
      all.startxc();
      this.getlist();
      all.endxc();
    }

    /// <summary>
    /// Validates the number box, then sets one threshold on every data row currently in the view,
    /// limited to the focused warehouse.
    /// </summary>
    private void simpleButton6_Click(object sender, EventArgs e)
    {
      // An empty box is treated like a negative value: the user is alerted, the box is reset to 0
      // and focused.
      if (this.fyjkcsl.Text.Trim() == "")
      {
        all.alert("预警库存数量不能小于0！", 1);
        this.fyjkcsl.EditValue = 0;
        this.fyjkcsl.Focus();
      }
      else if (Convert.ToDouble(this.fyjkcsl.Text) < 0.0)
      {
        all.alert("预警库存数量不能小于0！", 1);
        this.fyjkcsl.EditValue = 0;
        this.fyjkcsl.Focus();
      }
      else if (this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
      {
        // This branch runs only for a detail warehouse; the whole-warehouse node gets the alert at
        // the end.
        all.startxc();
        this.strsql = "";
        // One UPDATE per row that passes the grid filter, joined into a single batch. The number
        // is written in invariant culture so the decimal separator is always '.'; example: 12.5
        // becomes "12.5".
        for (int index = 0; index < this.view1.DataRowCount; ++index)
          this.strsql = this.strsql + "update t_kcmxb set fyjkc=" + Convert.ToDouble(this.fyjkcsl.Text).ToString(CultureInfo.InvariantCulture) + " where fwl=" + this.view1.GetRowCellValue(index, "内码") + " and fys=" + this.view1.GetRowCellValue(index, "颜色内码") + " and fcm=" + this.view1.GetRowCellValue(index, "尺码内码") + " and fck=" + ((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString();
        all.sql.procUpdate(this.strsql);
        // Reloads so the grid shows the stored thresholds.
        this.getlist();
        all.endxc();
        all.alert("批量设置预警库存成功了！", 1);
      }
      else
        all.alert("预警库存数量的设置只针对实体仓库，不针对仓库全选！", 1);
    }

    /// <summary>
    /// Writes an edited 预警库存 cell straight to t_kcmxb for the focused warehouse, matched on item,
    /// colour and size.
    /// </summary>
    private void view1_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Edits are written only for a detail warehouse, matching where getlist allowed the column
      // to be edited.
      if (!this.checkDetailsCK(((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString()))
        return;
      object yjkc = this.view1.GetRowCellValue(e.RowHandle, "预警库存");
      // A cleared cell (null or DBNull) writes nothing, so the stored threshold stays as it was.
      if (yjkc == null || yjkc is DBNull)
        return;
      this.strsql = "";
      this.strsql = "update t_kcmxb set fyjkc=" + Convert.ToDouble(yjkc).ToString(CultureInfo.InvariantCulture) + " where fwl=" + this.view1.GetRowCellValue(e.RowHandle, "内码") + " and fys=" + this.view1.GetRowCellValue(e.RowHandle, "颜色内码") + " and fcm=" + this.view1.GetRowCellValue(e.RowHandle, "尺码内码") + " and fck=" + ((DataRowView) this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode))[0].ToString();
      all.sql.procUpdate(this.strsql);
    }

    /// <summary>
    /// Returns true only when t_gsjg.fdetails for _ckid reads "1". An id with no row throws on
    /// Rows[0].
    /// </summary>
    private bool checkDetailsCK(string _ckid)
    {
      bool isDetail = false;
      if (all.sql.getProcDt("select fdetails from t_gsjg where fid=" + _ckid).Rows[0][0].ToString() == "1")
        isDetail = true;
      return isDetail;
    }
  }
}
