/*
 * Designer code of the warehouse-transfer form (仓库调拨): toolbar on top; issuing and receiving
 * warehouses, handler, batch-pick and scan buttons, bill number and date in the header; the goods grid;
 * remark and maker/approver fields at the bottom. The grid's columns come from the DataTable the
 * constructor binds. Also releases the component container on Dispose.
 */
namespace renritia
{
	partial class b_pjdb
	{
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_pjdb));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.toolAdd = new System.Windows.Forms.ToolStripButton();
			this.toolCopy = new System.Windows.Forms.ToolStripButton();
			this.toolSave = new System.Windows.Forms.ToolStripButton();
			this.toolEdit = new System.Windows.Forms.ToolStripButton();
			this.toolSql = new System.Windows.Forms.ToolStripSeparator();
			this.toolPrintView = new System.Windows.Forms.ToolStripButton();
			this.toolPrint = new System.Windows.Forms.ToolStripButton();
			this.toolPrintI = new System.Windows.Forms.ToolStripSeparator();
			this.toolCheck = new System.Windows.Forms.ToolStripButton();
			this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
			this.toolCheckI = new System.Windows.Forms.ToolStripSeparator();
			this.toolFirst = new System.Windows.Forms.ToolStripButton();
			this.toolPreview = new System.Windows.Forms.ToolStripButton();
			this.toolNext = new System.Windows.Forms.ToolStripButton();
			this.toolEnd = new System.Windows.Forms.ToolStripButton();
			this.toolABCDI = new System.Windows.Forms.ToolStripSeparator();
			this.toolKC = new System.Windows.Forms.ToolStripButton();
			this.toolSet = new System.Windows.Forms.ToolStripSplitButton();
			this.toolsetprint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSetI = new System.Windows.Forms.ToolStripSeparator();
			this.toolexit = new System.Windows.Forms.ToolStripButton();
			this.toolMain = new System.Windows.Forms.ToolStrip();
			this.toolAddZL = new System.Windows.Forms.ToolStripButton();
			this.pnltop = new System.Windows.Forms.Panel();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.fjehj = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.fmlje = new DevExpress.XtraEditors.TextEdit();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.fzfbval = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.fwxval = new DevExpress.XtraEditors.TextEdit();
			this.btnsm = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.fyouhuiquan = new DevExpress.XtraEditors.TextEdit();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.fwldw = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.fsfzy = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.fssje = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.fmanjianjine = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.fzkjehj = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.fysje = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.fvipsjh = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.fbdjf = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.fkyue = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.fkqyue = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.fkhtext = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.fvipname = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.fyhval = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.fxjval = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.fusercardno = new DevExpress.XtraEditors.TextEdit();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.fczval = new DevExpress.XtraEditors.TextEdit();
			this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.frkc = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnselsp = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.fbillno = new DevExpress.XtraEditors.TextEdit();
			this.lbltitle = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.picsh = new System.Windows.Forms.PictureBox();
			this.frq = new DevExpress.XtraEditors.DateEdit();
			this.fzffs = new DevExpress.XtraEditors.TextEdit();
			this.pnlbottom = new System.Windows.Forms.Panel();
			this.lblshr = new DevExpress.XtraEditors.LabelControl();
			this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblzdr = new DevExpress.XtraEditors.LabelControl();
			this.lblshrq = new DevExpress.XtraEditors.LabelControl();
			this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.fshrq = new DevExpress.XtraEditors.DateEdit();
			this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
			this.fzdrq = new DevExpress.XtraEditors.DateEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.fbz = new DevExpress.XtraEditors.TextEdit();
			this.grid1 = new DevExpress.XtraGrid.GridControl();
			this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.toolMain.SuspendLayout();
			this.pnltop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzfbval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fwxval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fyouhuiquan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fsfzy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fmanjianjine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzkjehj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fvipsjh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fbdjf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fkyue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fkqyue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fkhtext.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fvipname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fyhval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fxjval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fusercardno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fczval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fbillno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picsh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).BeginInit();
			this.pnlbottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolAdd
			// 
			this.toolAdd.AutoSize = false;
			this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
			this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolAdd.Name = "toolAdd";
			this.toolAdd.Size = new System.Drawing.Size(44, 40);
			this.toolAdd.Text = "新增";
			this.toolAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolAdd.ToolTipText = "新增";
			this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
			// 
			// toolCopy
			// 
			this.toolCopy.AutoSize = false;
			this.toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
			this.toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCopy.Name = "toolCopy";
			this.toolCopy.Size = new System.Drawing.Size(44, 40);
			this.toolCopy.Text = "复制";
			this.toolCopy.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolCopy.ToolTipText = "复制";
			this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
			// 
			// toolSave
			// 
			this.toolSave.AutoSize = false;
			this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
			this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolSave.Name = "toolSave";
			this.toolSave.Size = new System.Drawing.Size(44, 40);
			this.toolSave.Text = "保存";
			this.toolSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolSave.ToolTipText = "保存";
			this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
			// 
			// toolEdit
			// 
			this.toolEdit.AutoSize = false;
			this.toolEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolEdit.Image")));
			this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolEdit.Name = "toolEdit";
			this.toolEdit.Size = new System.Drawing.Size(44, 40);
			this.toolEdit.Text = "保存";
			this.toolEdit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolEdit.ToolTipText = "修改";
			this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
			// 
			// toolSql
			// 
			this.toolSql.Name = "toolSql";
			this.toolSql.Size = new System.Drawing.Size(6, 43);
			// 
			// toolPrintView
			// 
			this.toolPrintView.AutoSize = false;
			this.toolPrintView.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintView.Image")));
			this.toolPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPrintView.Name = "toolPrintView";
			this.toolPrintView.Size = new System.Drawing.Size(44, 40);
			this.toolPrintView.Text = "预览";
			this.toolPrintView.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolPrintView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolPrintView.ToolTipText = "预览";
			this.toolPrintView.Click += new System.EventHandler(this.toolPrintView_Click);
			// 
			// toolPrint
			// 
			this.toolPrint.AutoSize = false;
			this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
			this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPrint.Name = "toolPrint";
			this.toolPrint.Size = new System.Drawing.Size(44, 40);
			this.toolPrint.Text = "打印";
			this.toolPrint.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolPrint.ToolTipText = "打印";
			this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
			// 
			// toolPrintI
			// 
			this.toolPrintI.Name = "toolPrintI";
			this.toolPrintI.Size = new System.Drawing.Size(6, 43);
			// 
			// toolCheck
			// 
			this.toolCheck.AutoSize = false;
			this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
			this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCheck.Name = "toolCheck";
			this.toolCheck.Size = new System.Drawing.Size(44, 40);
			this.toolCheck.Text = "审核";
			this.toolCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolCheck.ToolTipText = "审核";
			this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
			// 
			// toolUnCheck
			// 
			this.toolUnCheck.AutoSize = false;
			this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
			this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolUnCheck.Name = "toolUnCheck";
			this.toolUnCheck.Size = new System.Drawing.Size(44, 40);
			this.toolUnCheck.Text = "反审";
			this.toolUnCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolUnCheck.ToolTipText = "反审";
			this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
			// 
			// toolCheckI
			// 
			this.toolCheckI.Name = "toolCheckI";
			this.toolCheckI.Size = new System.Drawing.Size(6, 43);
			// 
			// toolFirst
			// 
			this.toolFirst.AutoSize = false;
			this.toolFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolFirst.Image")));
			this.toolFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolFirst.Name = "toolFirst";
			this.toolFirst.Size = new System.Drawing.Size(44, 40);
			this.toolFirst.Text = "首单";
			this.toolFirst.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolFirst.ToolTipText = "首单";
			this.toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
			// 
			// toolPreview
			// 
			this.toolPreview.AutoSize = false;
			this.toolPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolPreview.Image")));
			this.toolPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolPreview.Name = "toolPreview";
			this.toolPreview.Size = new System.Drawing.Size(44, 40);
			this.toolPreview.Text = "前单";
			this.toolPreview.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolPreview.ToolTipText = "前单";
			this.toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
			// 
			// toolNext
			// 
			this.toolNext.AutoSize = false;
			this.toolNext.Image = ((System.Drawing.Image)(resources.GetObject("toolNext.Image")));
			this.toolNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolNext.Name = "toolNext";
			this.toolNext.Size = new System.Drawing.Size(44, 40);
			this.toolNext.Text = "后单";
			this.toolNext.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolNext.ToolTipText = "后单";
			this.toolNext.Click += new System.EventHandler(this.toolNext_Click);
			// 
			// toolEnd
			// 
			this.toolEnd.AutoSize = false;
			this.toolEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolEnd.Image")));
			this.toolEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolEnd.Name = "toolEnd";
			this.toolEnd.Size = new System.Drawing.Size(44, 40);
			this.toolEnd.Text = "尾单";
			this.toolEnd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolEnd.ToolTipText = "尾单";
			this.toolEnd.Click += new System.EventHandler(this.toolEnd_Click);
			// 
			// toolABCDI
			// 
			this.toolABCDI.Name = "toolABCDI";
			this.toolABCDI.Size = new System.Drawing.Size(6, 43);
			// 
			// toolKC
			// 
			this.toolKC.AutoSize = false;
			this.toolKC.Image = ((System.Drawing.Image)(resources.GetObject("toolKC.Image")));
			this.toolKC.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolKC.Name = "toolKC";
			this.toolKC.Size = new System.Drawing.Size(44, 40);
			this.toolKC.Text = "库存";
			this.toolKC.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolKC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolKC.Visible = false;
			this.toolKC.Click += new System.EventHandler(this.toolKC_Click);
			// 
			// toolSet
			// 
			this.toolSet.AutoSize = false;
			this.toolSet.DropDownButtonWidth = 27;
			this.toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolsetprint});
			this.toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
			this.toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolSet.Name = "toolSet";
			this.toolSet.Size = new System.Drawing.Size(70, 40);
			this.toolSet.Text = "设置";
			this.toolSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolsetprint
			// 
			this.toolsetprint.Name = "toolsetprint";
			this.toolsetprint.Size = new System.Drawing.Size(166, 22);
			this.toolsetprint.Text = "打印模版管理";
			this.toolsetprint.Click += new System.EventHandler(this.toolsetprint_Click);
			// 
			// toolSetI
			// 
			this.toolSetI.Name = "toolSetI";
			this.toolSetI.Size = new System.Drawing.Size(6, 43);
			// 
			// toolexit
			// 
			this.toolexit.AutoSize = false;
			this.toolexit.Image = ((System.Drawing.Image)(resources.GetObject("toolexit.Image")));
			this.toolexit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolexit.Name = "toolexit";
			this.toolexit.Size = new System.Drawing.Size(44, 40);
			this.toolexit.Text = "关闭";
			this.toolexit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolexit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolexit.ToolTipText = "关闭";
			this.toolexit.Click += new System.EventHandler(this.toolexit_Click);
			// 
			// toolMain
			// 
			this.toolMain.BackColor = System.Drawing.Color.White;
			this.toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
			this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolAdd,
			this.toolCopy,
			this.toolSave,
			this.toolEdit,
			this.toolSql,
			this.toolPrintView,
			this.toolPrint,
			this.toolPrintI,
			this.toolCheck,
			this.toolUnCheck,
			this.toolCheckI,
			this.toolFirst,
			this.toolPreview,
			this.toolNext,
			this.toolEnd,
			this.toolABCDI,
			this.toolAddZL,
			this.toolKC,
			this.toolSet,
			this.toolSetI,
			this.toolexit});
			this.toolMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolMain.Location = new System.Drawing.Point(3, 3);
			this.toolMain.Name = "toolMain";
			this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolMain.Size = new System.Drawing.Size(1235, 43);
			this.toolMain.TabIndex = 3;
			this.toolMain.Text = "toolMain";
			// 
			// toolAddZL
			// 
			this.toolAddZL.AutoSize = false;
			this.toolAddZL.Image = ((System.Drawing.Image)(resources.GetObject("toolAddZL.Image")));
			this.toolAddZL.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolAddZL.Name = "toolAddZL";
			this.toolAddZL.Size = new System.Drawing.Size(44, 40);
			this.toolAddZL.Text = "商品";
			this.toolAddZL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolAddZL.ToolTipText = "资料";
			this.toolAddZL.Click += new System.EventHandler(this.toolAddZL_Click);
			// 
			// pnltop
			// 
			this.pnltop.Controls.Add(this.labelControl22);
			this.pnltop.Controls.Add(this.fjehj);
			this.pnltop.Controls.Add(this.labelControl4);
			this.pnltop.Controls.Add(this.fmlje);
			this.pnltop.Controls.Add(this.labelControl27);
			this.pnltop.Controls.Add(this.fzfbval);
			this.pnltop.Controls.Add(this.labelControl18);
			this.pnltop.Controls.Add(this.fwxval);
			this.pnltop.Controls.Add(this.btnsm);
			this.pnltop.Controls.Add(this.labelControl3);
			this.pnltop.Controls.Add(this.fyouhuiquan);
			this.pnltop.Controls.Add(this.labelControl26);
			this.pnltop.Controls.Add(this.fjbr);
			this.pnltop.Controls.Add(this.labelControl24);
			this.pnltop.Controls.Add(this.labelControl25);
			this.pnltop.Controls.Add(this.fwldw);
			this.pnltop.Controls.Add(this.fsfzy);
			this.pnltop.Controls.Add(this.labelControl23);
			this.pnltop.Controls.Add(this.labelControl21);
			this.pnltop.Controls.Add(this.labelControl20);
			this.pnltop.Controls.Add(this.labelControl17);
			this.pnltop.Controls.Add(this.fssje);
			this.pnltop.Controls.Add(this.labelControl16);
			this.pnltop.Controls.Add(this.fmanjianjine);
			this.pnltop.Controls.Add(this.labelControl15);
			this.pnltop.Controls.Add(this.fzkjehj);
			this.pnltop.Controls.Add(this.labelControl14);
			this.pnltop.Controls.Add(this.fysje);
			this.pnltop.Controls.Add(this.labelControl13);
			this.pnltop.Controls.Add(this.fvipsjh);
			this.pnltop.Controls.Add(this.labelControl12);
			this.pnltop.Controls.Add(this.fbdjf);
			this.pnltop.Controls.Add(this.labelControl11);
			this.pnltop.Controls.Add(this.fkyue);
			this.pnltop.Controls.Add(this.labelControl10);
			this.pnltop.Controls.Add(this.fkqyue);
			this.pnltop.Controls.Add(this.labelControl9);
			this.pnltop.Controls.Add(this.fkhtext);
			this.pnltop.Controls.Add(this.labelControl8);
			this.pnltop.Controls.Add(this.fvipname);
			this.pnltop.Controls.Add(this.labelControl7);
			this.pnltop.Controls.Add(this.fyhval);
			this.pnltop.Controls.Add(this.labelControl6);
			this.pnltop.Controls.Add(this.fxjval);
			this.pnltop.Controls.Add(this.labelControl5);
			this.pnltop.Controls.Add(this.fusercardno);
			this.pnltop.Controls.Add(this.labelControl31);
			this.pnltop.Controls.Add(this.fczval);
			this.pnltop.Controls.Add(this.fckc);
			this.pnltop.Controls.Add(this.frkc);
			this.pnltop.Controls.Add(this.btnselsp);
			this.pnltop.Controls.Add(this.labelControl2);
			this.pnltop.Controls.Add(this.labelControl1);
			this.pnltop.Controls.Add(this.fbillno);
			this.pnltop.Controls.Add(this.lbltitle);
			this.pnltop.Controls.Add(this.lbl1);
			this.pnltop.Controls.Add(this.lbl2);
			this.pnltop.Controls.Add(this.picsh);
			this.pnltop.Controls.Add(this.frq);
			this.pnltop.Controls.Add(this.fzffs);
			this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnltop.Location = new System.Drawing.Point(3, 46);
			this.pnltop.Name = "pnltop";
			this.pnltop.Padding = new System.Windows.Forms.Padding(3);
			this.pnltop.Size = new System.Drawing.Size(1235, 92);
			this.pnltop.TabIndex = 0;
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl22.LineVisible = true;
			this.labelControl22.Location = new System.Drawing.Point(990, 77);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(60, 18);
			this.labelControl22.TabIndex = 454;
			this.labelControl22.Text = "金额合计";
			this.labelControl22.Visible = false;
			// 
			// fjehj
			// 
			this.fjehj.EditValue = "";
			this.fjehj.EnterMoveNextControl = true;
			this.fjehj.Location = new System.Drawing.Point(1056, 74);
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
			this.fjehj.Size = new System.Drawing.Size(21, 24);
			this.fjehj.TabIndex = 453;
			this.fjehj.Visible = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl4.LineVisible = true;
			this.labelControl4.Location = new System.Drawing.Point(990, 221);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(60, 18);
			this.labelControl4.TabIndex = 452;
			this.labelControl4.Text = "抹零金额";
			this.labelControl4.Visible = false;
			// 
			// fmlje
			// 
			this.fmlje.EditValue = "";
			this.fmlje.EnterMoveNextControl = true;
			this.fmlje.Location = new System.Drawing.Point(1056, 218);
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
			this.fmlje.Size = new System.Drawing.Size(21, 24);
			this.fmlje.TabIndex = 451;
			this.fmlje.Visible = false;
			// 
			// labelControl27
			// 
			this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl27.LineVisible = true;
			this.labelControl27.Location = new System.Drawing.Point(1095, 251);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(75, 18);
			this.labelControl27.TabIndex = 450;
			this.labelControl27.Text = "支付宝消费";
			this.labelControl27.Visible = false;
			// 
			// fzfbval
			// 
			this.fzfbval.EditValue = "";
			this.fzfbval.EnterMoveNextControl = true;
			this.fzfbval.Location = new System.Drawing.Point(1161, 248);
			this.fzfbval.Name = "fzfbval";
			this.fzfbval.Properties.AccessibleDescription = "";
			this.fzfbval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzfbval.Properties.Appearance.Options.UseFont = true;
			this.fzfbval.Properties.Appearance.Options.UseTextOptions = true;
			this.fzfbval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fzfbval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzfbval.Properties.Mask.EditMask = "n2";
			this.fzfbval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fzfbval.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fzfbval.Size = new System.Drawing.Size(22, 24);
			this.fzfbval.TabIndex = 449;
			this.fzfbval.Visible = false;
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl18.LineVisible = true;
			this.labelControl18.Location = new System.Drawing.Point(1095, 221);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(60, 18);
			this.labelControl18.TabIndex = 448;
			this.labelControl18.Text = "微信消费";
			this.labelControl18.Visible = false;
			// 
			// fwxval
			// 
			this.fwxval.EditValue = "";
			this.fwxval.EnterMoveNextControl = true;
			this.fwxval.Location = new System.Drawing.Point(1161, 218);
			this.fwxval.Name = "fwxval";
			this.fwxval.Properties.AccessibleDescription = "";
			this.fwxval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fwxval.Properties.Appearance.Options.UseFont = true;
			this.fwxval.Properties.Appearance.Options.UseTextOptions = true;
			this.fwxval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fwxval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fwxval.Properties.Mask.EditMask = "n2";
			this.fwxval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fwxval.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fwxval.Size = new System.Drawing.Size(22, 24);
			this.fwxval.TabIndex = 447;
			this.fwxval.Visible = false;
			// 
			// btnsm
			// 
			this.btnsm.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.btnsm.Appearance.Options.UseFont = true;
			this.btnsm.Location = new System.Drawing.Point(860, 59);
			this.btnsm.Name = "btnsm";
			this.btnsm.Size = new System.Drawing.Size(105, 24);
			this.btnsm.TabIndex = 446;
			this.btnsm.TabStop = false;
			this.btnsm.Text = "扫码模式录入";
			this.btnsm.Click += new System.EventHandler(this.btnsm_Click);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl3.LineVisible = true;
			this.labelControl3.Location = new System.Drawing.Point(990, 188);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(45, 18);
			this.labelControl3.TabIndex = 445;
			this.labelControl3.Text = "优惠券";
			this.labelControl3.Visible = false;
			// 
			// fyouhuiquan
			// 
			this.fyouhuiquan.EditValue = "";
			this.fyouhuiquan.EnterMoveNextControl = true;
			this.fyouhuiquan.Location = new System.Drawing.Point(1056, 185);
			this.fyouhuiquan.Name = "fyouhuiquan";
			this.fyouhuiquan.Properties.AccessibleDescription = "";
			this.fyouhuiquan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fyouhuiquan.Properties.Appearance.Options.UseFont = true;
			this.fyouhuiquan.Properties.Appearance.Options.UseTextOptions = true;
			this.fyouhuiquan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fyouhuiquan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fyouhuiquan.Properties.Mask.EditMask = "n2";
			this.fyouhuiquan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fyouhuiquan.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fyouhuiquan.Size = new System.Drawing.Size(21, 24);
			this.fyouhuiquan.TabIndex = 444;
			this.fyouhuiquan.Visible = false;
			// 
			// labelControl26
			// 
			this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl26.LineVisible = true;
			this.labelControl26.Location = new System.Drawing.Point(551, 62);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(45, 18);
			this.labelControl26.TabIndex = 441;
			this.labelControl26.Text = "经办人";
			// 
			// fjbr
			// 
			this.fjbr.EditValue = "";
			this.fjbr.Location = new System.Drawing.Point(602, 59);
			this.fjbr.Name = "fjbr";
			this.fjbr.Properties.AccessibleDescription = "";
			this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fjbr.Properties.Appearance.Options.UseFont = true;
			this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)});
			this.fjbr.Properties.NullText = "";
			this.fjbr.Properties.View = this.gridView6;
			this.fjbr.Size = new System.Drawing.Size(142, 24);
			this.fjbr.TabIndex = 2;
			this.fjbr.Tag = "1,经办人";
			this.fjbr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
			// 
			// gridView6
			// 
			this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView6.Name = "gridView6";
			this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView6.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl24.LineVisible = true;
			this.labelControl24.Location = new System.Drawing.Point(876, 107);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(60, 18);
			this.labelControl24.TabIndex = 439;
			this.labelControl24.Text = "收发摘要";
			this.labelControl24.Visible = false;
			// 
			// labelControl25
			// 
			this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl25.LineVisible = true;
			this.labelControl25.Location = new System.Drawing.Point(857, 14);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(45, 18);
			this.labelControl25.TabIndex = 437;
			this.labelControl25.Text = "供应商";
			this.labelControl25.Visible = false;
			// 
			// fwldw
			// 
			this.fwldw.EditValue = "";
			this.fwldw.Location = new System.Drawing.Point(908, 11);
			this.fwldw.Name = "fwldw";
			this.fwldw.Properties.AccessibleDescription = "";
			this.fwldw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fwldw.Properties.Appearance.Options.UseFont = true;
			this.fwldw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fwldw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.fwldw.Properties.NullText = "";
			this.fwldw.Properties.View = this.gridView4;
			this.fwldw.Size = new System.Drawing.Size(66, 24);
			this.fwldw.TabIndex = 428;
			this.fwldw.Visible = false;
			this.fwldw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
			// 
			// gridView4
			// 
			this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			// 
			// fsfzy
			// 
			this.fsfzy.EditValue = "";
			this.fsfzy.Location = new System.Drawing.Point(927, 104);
			this.fsfzy.Name = "fsfzy";
			this.fsfzy.Properties.AccessibleDescription = "";
			this.fsfzy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fsfzy.Properties.Appearance.Options.UseFont = true;
			this.fsfzy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fsfzy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fsfzy.Properties.NullText = "";
			this.fsfzy.Properties.View = this.gridView5;
			this.fsfzy.Size = new System.Drawing.Size(17, 24);
			this.fsfzy.TabIndex = 438;
			this.fsfzy.Visible = false;
			// 
			// gridView5
			// 
			this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView5.Name = "gridView5";
			this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView5.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl23.LineVisible = true;
			this.labelControl23.Location = new System.Drawing.Point(1108, 107);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(60, 18);
			this.labelControl23.TabIndex = 433;
			this.labelControl23.Text = "支付方式";
			this.labelControl23.Visible = false;
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl21.LineVisible = true;
			this.labelControl21.Location = new System.Drawing.Point(291, 62);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(45, 18);
			this.labelControl21.TabIndex = 431;
			this.labelControl21.Text = "入库仓";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl20.LineVisible = true;
			this.labelControl20.Location = new System.Drawing.Point(7, 62);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(45, 18);
			this.labelControl20.TabIndex = 429;
			this.labelControl20.Text = "出库仓";
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl17.LineVisible = true;
			this.labelControl17.Location = new System.Drawing.Point(990, 251);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(60, 18);
			this.labelControl17.TabIndex = 425;
			this.labelControl17.Text = "实收金额";
			this.labelControl17.Visible = false;
			// 
			// fssje
			// 
			this.fssje.EditValue = "";
			this.fssje.EnterMoveNextControl = true;
			this.fssje.Location = new System.Drawing.Point(1056, 248);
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
			this.fssje.Size = new System.Drawing.Size(21, 24);
			this.fssje.TabIndex = 424;
			this.fssje.Visible = false;
			// 
			// labelControl16
			// 
			this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl16.LineVisible = true;
			this.labelControl16.Location = new System.Drawing.Point(990, 160);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(60, 18);
			this.labelControl16.TabIndex = 423;
			this.labelControl16.Text = "满减金额";
			this.labelControl16.Visible = false;
			// 
			// fmanjianjine
			// 
			this.fmanjianjine.EditValue = "";
			this.fmanjianjine.EnterMoveNextControl = true;
			this.fmanjianjine.Location = new System.Drawing.Point(1056, 157);
			this.fmanjianjine.Name = "fmanjianjine";
			this.fmanjianjine.Properties.AccessibleDescription = "";
			this.fmanjianjine.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fmanjianjine.Properties.Appearance.Options.UseFont = true;
			this.fmanjianjine.Properties.Appearance.Options.UseTextOptions = true;
			this.fmanjianjine.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fmanjianjine.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fmanjianjine.Properties.Mask.EditMask = "n2";
			this.fmanjianjine.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fmanjianjine.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fmanjianjine.Size = new System.Drawing.Size(21, 24);
			this.fmanjianjine.TabIndex = 422;
			this.fmanjianjine.Visible = false;
			// 
			// labelControl15
			// 
			this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl15.LineVisible = true;
			this.labelControl15.Location = new System.Drawing.Point(990, 133);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(60, 18);
			this.labelControl15.TabIndex = 421;
			this.labelControl15.Text = "折扣合计";
			this.labelControl15.Visible = false;
			// 
			// fzkjehj
			// 
			this.fzkjehj.EditValue = "";
			this.fzkjehj.EnterMoveNextControl = true;
			this.fzkjehj.Location = new System.Drawing.Point(1056, 130);
			this.fzkjehj.Name = "fzkjehj";
			this.fzkjehj.Properties.AccessibleDescription = "";
			this.fzkjehj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzkjehj.Properties.Appearance.Options.UseFont = true;
			this.fzkjehj.Properties.Appearance.Options.UseTextOptions = true;
			this.fzkjehj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fzkjehj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzkjehj.Properties.Mask.EditMask = "n2";
			this.fzkjehj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fzkjehj.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fzkjehj.Size = new System.Drawing.Size(21, 24);
			this.fzkjehj.TabIndex = 420;
			this.fzkjehj.Visible = false;
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl14.LineVisible = true;
			this.labelControl14.Location = new System.Drawing.Point(990, 107);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(60, 18);
			this.labelControl14.TabIndex = 419;
			this.labelControl14.Text = "应收金额";
			this.labelControl14.Visible = false;
			// 
			// fysje
			// 
			this.fysje.EditValue = "";
			this.fysje.EnterMoveNextControl = true;
			this.fysje.Location = new System.Drawing.Point(1056, 104);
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
			this.fysje.Size = new System.Drawing.Size(21, 24);
			this.fysje.TabIndex = 418;
			this.fysje.Visible = false;
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl13.LineVisible = true;
			this.labelControl13.Location = new System.Drawing.Point(861, 173);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(68, 18);
			this.labelControl13.TabIndex = 417;
			this.labelControl13.Text = "VIP手机号";
			this.labelControl13.Visible = false;
			// 
			// fvipsjh
			// 
			this.fvipsjh.EditValue = "";
			this.fvipsjh.EnterMoveNextControl = true;
			this.fvipsjh.Location = new System.Drawing.Point(920, 170);
			this.fvipsjh.Name = "fvipsjh";
			this.fvipsjh.Properties.AccessibleDescription = "";
			this.fvipsjh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fvipsjh.Properties.Appearance.Options.UseFont = true;
			this.fvipsjh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fvipsjh.Size = new System.Drawing.Size(25, 24);
			this.fvipsjh.TabIndex = 416;
			this.fvipsjh.Visible = false;
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl12.LineVisible = true;
			this.labelControl12.Location = new System.Drawing.Point(753, 178);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(60, 18);
			this.labelControl12.TabIndex = 415;
			this.labelControl12.Text = "本单积分";
			this.labelControl12.Visible = false;
			// 
			// fbdjf
			// 
			this.fbdjf.EditValue = "";
			this.fbdjf.EnterMoveNextControl = true;
			this.fbdjf.Location = new System.Drawing.Point(819, 175);
			this.fbdjf.Name = "fbdjf";
			this.fbdjf.Properties.AccessibleDescription = "";
			this.fbdjf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fbdjf.Properties.Appearance.Options.UseFont = true;
			this.fbdjf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fbdjf.Properties.Mask.EditMask = "n";
			this.fbdjf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fbdjf.Size = new System.Drawing.Size(25, 24);
			this.fbdjf.TabIndex = 414;
			this.fbdjf.Visible = false;
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl11.LineVisible = true;
			this.labelControl11.Location = new System.Drawing.Point(709, 208);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(105, 18);
			this.labelControl11.TabIndex = 413;
			this.labelControl11.Text = "储值卡本次余额";
			this.labelControl11.Visible = false;
			// 
			// fkyue
			// 
			this.fkyue.EditValue = "";
			this.fkyue.EnterMoveNextControl = true;
			this.fkyue.Location = new System.Drawing.Point(819, 205);
			this.fkyue.Name = "fkyue";
			this.fkyue.Properties.AccessibleDescription = "";
			this.fkyue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fkyue.Properties.Appearance.Options.UseFont = true;
			this.fkyue.Properties.Appearance.Options.UseTextOptions = true;
			this.fkyue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fkyue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fkyue.Properties.Mask.EditMask = "n2";
			this.fkyue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fkyue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fkyue.Size = new System.Drawing.Size(25, 24);
			this.fkyue.TabIndex = 412;
			this.fkyue.Visible = false;
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl10.LineVisible = true;
			this.labelControl10.Location = new System.Drawing.Point(709, 149);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(105, 18);
			this.labelControl10.TabIndex = 411;
			this.labelControl10.Text = "储值卡前期余额";
			this.labelControl10.Visible = false;
			// 
			// fkqyue
			// 
			this.fkqyue.EditValue = "";
			this.fkqyue.EnterMoveNextControl = true;
			this.fkqyue.Location = new System.Drawing.Point(819, 145);
			this.fkqyue.Name = "fkqyue";
			this.fkqyue.Properties.AccessibleDescription = "";
			this.fkqyue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fkqyue.Properties.Appearance.Options.UseFont = true;
			this.fkqyue.Properties.Appearance.Options.UseTextOptions = true;
			this.fkqyue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fkqyue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fkqyue.Properties.Mask.EditMask = "n2";
			this.fkqyue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fkqyue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fkqyue.Size = new System.Drawing.Size(25, 24);
			this.fkqyue.TabIndex = 410;
			this.fkqyue.Visible = false;
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl9.LineVisible = true;
			this.labelControl9.Location = new System.Drawing.Point(860, 137);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(53, 18);
			this.labelControl9.TabIndex = 409;
			this.labelControl9.Text = "VIP卡号";
			this.labelControl9.Visible = false;
			// 
			// fkhtext
			// 
			this.fkhtext.EditValue = "";
			this.fkhtext.EnterMoveNextControl = true;
			this.fkhtext.Location = new System.Drawing.Point(919, 134);
			this.fkhtext.Name = "fkhtext";
			this.fkhtext.Properties.AccessibleDescription = "";
			this.fkhtext.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fkhtext.Properties.Appearance.Options.UseFont = true;
			this.fkhtext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fkhtext.Size = new System.Drawing.Size(25, 24);
			this.fkhtext.TabIndex = 408;
			this.fkhtext.Visible = false;
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl8.LineVisible = true;
			this.labelControl8.Location = new System.Drawing.Point(864, 218);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(53, 18);
			this.labelControl8.TabIndex = 407;
			this.labelControl8.Text = "VIP姓名";
			this.labelControl8.Visible = false;
			// 
			// fvipname
			// 
			this.fvipname.EditValue = "";
			this.fvipname.EnterMoveNextControl = true;
			this.fvipname.Location = new System.Drawing.Point(923, 215);
			this.fvipname.Name = "fvipname";
			this.fvipname.Properties.AccessibleDescription = "";
			this.fvipname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fvipname.Properties.Appearance.Options.UseFont = true;
			this.fvipname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fvipname.Size = new System.Drawing.Size(22, 24);
			this.fvipname.TabIndex = 406;
			this.fvipname.Visible = false;
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl7.LineVisible = true;
			this.labelControl7.Location = new System.Drawing.Point(1095, 191);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(60, 18);
			this.labelControl7.TabIndex = 405;
			this.labelControl7.Text = "银行消费";
			this.labelControl7.Visible = false;
			// 
			// fyhval
			// 
			this.fyhval.EditValue = "";
			this.fyhval.EnterMoveNextControl = true;
			this.fyhval.Location = new System.Drawing.Point(1161, 188);
			this.fyhval.Name = "fyhval";
			this.fyhval.Properties.AccessibleDescription = "";
			this.fyhval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fyhval.Properties.Appearance.Options.UseFont = true;
			this.fyhval.Properties.Appearance.Options.UseTextOptions = true;
			this.fyhval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fyhval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fyhval.Properties.Mask.EditMask = "n2";
			this.fyhval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fyhval.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fyhval.Size = new System.Drawing.Size(22, 24);
			this.fyhval.TabIndex = 404;
			this.fyhval.Visible = false;
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl6.LineVisible = true;
			this.labelControl6.Location = new System.Drawing.Point(1095, 163);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(60, 18);
			this.labelControl6.TabIndex = 403;
			this.labelControl6.Text = "现金消费";
			this.labelControl6.Visible = false;
			// 
			// fxjval
			// 
			this.fxjval.EditValue = "";
			this.fxjval.EnterMoveNextControl = true;
			this.fxjval.Location = new System.Drawing.Point(1161, 160);
			this.fxjval.Name = "fxjval";
			this.fxjval.Properties.AccessibleDescription = "";
			this.fxjval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fxjval.Properties.Appearance.Options.UseFont = true;
			this.fxjval.Properties.Appearance.Options.UseTextOptions = true;
			this.fxjval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fxjval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fxjval.Properties.Mask.EditMask = "n2";
			this.fxjval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fxjval.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fxjval.Size = new System.Drawing.Size(22, 24);
			this.fxjval.TabIndex = 402;
			this.fxjval.Visible = false;
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl5.LineVisible = true;
			this.labelControl5.Location = new System.Drawing.Point(756, 118);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 18);
			this.labelControl5.TabIndex = 401;
			this.labelControl5.Text = "储值卡号";
			this.labelControl5.Visible = false;
			// 
			// fusercardno
			// 
			this.fusercardno.EditValue = "";
			this.fusercardno.EnterMoveNextControl = true;
			this.fusercardno.Location = new System.Drawing.Point(822, 115);
			this.fusercardno.Name = "fusercardno";
			this.fusercardno.Properties.AccessibleDescription = "";
			this.fusercardno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fusercardno.Properties.Appearance.Options.UseFont = true;
			this.fusercardno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fusercardno.Size = new System.Drawing.Size(22, 24);
			this.fusercardno.TabIndex = 400;
			this.fusercardno.Visible = false;
			// 
			// labelControl31
			// 
			this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl31.LineVisible = true;
			this.labelControl31.Location = new System.Drawing.Point(1080, 133);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(75, 18);
			this.labelControl31.TabIndex = 399;
			this.labelControl31.Text = "储值卡消费";
			this.labelControl31.Visible = false;
			// 
			// fczval
			// 
			this.fczval.EditValue = "";
			this.fczval.EnterMoveNextControl = true;
			this.fczval.Location = new System.Drawing.Point(1161, 130);
			this.fczval.Name = "fczval";
			this.fczval.Properties.AccessibleDescription = "";
			this.fczval.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fczval.Properties.Appearance.Options.UseFont = true;
			this.fczval.Properties.Appearance.Options.UseTextOptions = true;
			this.fczval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.fczval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fczval.Properties.Mask.EditMask = "n2";
			this.fczval.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.fczval.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fczval.Size = new System.Drawing.Size(22, 24);
			this.fczval.TabIndex = 398;
			this.fczval.Visible = false;
			// 
			// fckc
			// 
			this.fckc.EditValue = "";
			this.fckc.Location = new System.Drawing.Point(58, 59);
			this.fckc.Name = "fckc";
			this.fckc.Properties.AccessibleDescription = "";
			this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fckc.Properties.Appearance.Options.UseFont = true;
			this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
			this.fckc.Properties.NullText = "";
			this.fckc.Properties.View = this.searchLookUpEdit1View;
			this.fckc.Size = new System.Drawing.Size(200, 24);
			this.fckc.TabIndex = 0;
			this.fckc.Tag = "1,出库仓";
			this.fckc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// frkc
			// 
			this.frkc.EditValue = "";
			this.frkc.Location = new System.Drawing.Point(342, 59);
			this.frkc.Name = "frkc";
			this.frkc.Properties.AccessibleDescription = "";
			this.frkc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.frkc.Properties.Appearance.Options.UseFont = true;
			this.frkc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.frkc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
			this.frkc.Properties.NullText = "";
			this.frkc.Properties.View = this.gridView1;
			this.frkc.Size = new System.Drawing.Size(203, 24);
			this.frkc.TabIndex = 1;
			this.frkc.Tag = "1,入库仓";
			this.frkc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
			// 
			// gridView1
			// 
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// btnselsp
			// 
			this.btnselsp.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.btnselsp.Appearance.Options.UseFont = true;
			this.btnselsp.Location = new System.Drawing.Point(750, 59);
			this.btnselsp.Name = "btnselsp";
			this.btnselsp.Size = new System.Drawing.Size(105, 24);
			this.btnselsp.TabIndex = 1;
			this.btnselsp.TabStop = false;
			this.btnselsp.Text = "批量选择商品";
			this.btnselsp.Click += new System.EventHandler(this.btnselsp_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl2.LineVisible = true;
			this.labelControl2.Location = new System.Drawing.Point(1052, 32);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(30, 18);
			this.labelControl2.TabIndex = 349;
			this.labelControl2.Text = "日期";
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(1052, 9);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(30, 18);
			this.labelControl1.TabIndex = 347;
			this.labelControl1.Text = "单号";
			// 
			// fbillno
			// 
			this.fbillno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fbillno.EditValue = "201601010001";
			this.fbillno.EnterMoveNextControl = true;
			this.fbillno.Location = new System.Drawing.Point(1088, 6);
			this.fbillno.Name = "fbillno";
			this.fbillno.Properties.AccessibleDescription = "";
			this.fbillno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fbillno.Properties.Appearance.Options.UseFont = true;
			this.fbillno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fbillno.Properties.ReadOnly = true;
			this.fbillno.Size = new System.Drawing.Size(141, 24);
			this.fbillno.TabIndex = 346;
			this.fbillno.TabStop = false;
			// 
			// lbltitle
			// 
			this.lbltitle.AutoSize = true;
			this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.lbltitle.Location = new System.Drawing.Point(557, 13);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(129, 19);
			this.lbltitle.TabIndex = 19;
			this.lbltitle.Text = "仓库调拨";
			// 
			// lbl1
			// 
			this.lbl1.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl1.Location = new System.Drawing.Point(521, 33);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(3, 1);
			this.lbl1.TabIndex = 18;
			// 
			// lbl2
			// 
			this.lbl2.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl2.Location = new System.Drawing.Point(521, 37);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(3, 1);
			this.lbl2.TabIndex = 17;
			// 
			// picsh
			// 
			this.picsh.Image = ((System.Drawing.Image)(resources.GetObject("picsh.Image")));
			this.picsh.Location = new System.Drawing.Point(3, 3);
			this.picsh.Name = "picsh";
			this.picsh.Size = new System.Drawing.Size(60, 20);
			this.picsh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picsh.TabIndex = 44;
			this.picsh.TabStop = false;
			this.picsh.Visible = false;
			// 
			// frq
			// 
			this.frq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.frq.EditValue = "1990-01-01";
			this.frq.EnterMoveNextControl = true;
			this.frq.Location = new System.Drawing.Point(1088, 29);
			this.frq.Name = "frq";
			this.frq.Properties.AccessibleDescription = "";
			this.frq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.frq.Properties.Appearance.Options.UseFont = true;
			this.frq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.frq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.frq.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.frq.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.frq.Size = new System.Drawing.Size(141, 24);
			this.frq.TabIndex = 0;
			this.frq.Tag = "1,日期";
			// 
			// fzffs
			// 
			this.fzffs.EditValue = "";
			this.fzffs.Location = new System.Drawing.Point(1159, 104);
			this.fzffs.Name = "fzffs";
			this.fzffs.Properties.AccessibleDescription = "";
			this.fzffs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzffs.Properties.Appearance.Options.UseFont = true;
			this.fzffs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzffs.Size = new System.Drawing.Size(24, 24);
			this.fzffs.TabIndex = 432;
			this.fzffs.Visible = false;
			// 
			// pnlbottom
			// 
			this.pnlbottom.Controls.Add(this.lblshr);
			this.pnlbottom.Controls.Add(this.fshr);
			this.pnlbottom.Controls.Add(this.lblzdr);
			this.pnlbottom.Controls.Add(this.lblshrq);
			this.pnlbottom.Controls.Add(this.fzdr);
			this.pnlbottom.Controls.Add(this.fshrq);
			this.pnlbottom.Controls.Add(this.lblzdrq);
			this.pnlbottom.Controls.Add(this.fzdrq);
			this.pnlbottom.Controls.Add(this.labelControl19);
			this.pnlbottom.Controls.Add(this.fbz);
			this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlbottom.Location = new System.Drawing.Point(3, 488);
			this.pnlbottom.Name = "pnlbottom";
			this.pnlbottom.Size = new System.Drawing.Size(1235, 71);
			this.pnlbottom.TabIndex = 2;
			// 
			// lblshr
			// 
			this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblshr.LineVisible = true;
			this.lblshr.Location = new System.Drawing.Point(465, 41);
			this.lblshr.Name = "lblshr";
			this.lblshr.Size = new System.Drawing.Size(45, 18);
			this.lblshr.TabIndex = 397;
			this.lblshr.Text = "审核人";
			// 
			// fshr
			// 
			this.fshr.EditValue = "";
			this.fshr.Location = new System.Drawing.Point(516, 38);
			this.fshr.Name = "fshr";
			this.fshr.Properties.AccessibleDescription = "";
			this.fshr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fshr.Properties.Appearance.Options.UseFont = true;
			this.fshr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fshr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshr.Properties.NullText = "";
			this.fshr.Properties.ReadOnly = true;
			this.fshr.Properties.View = this.gridView8;
			this.fshr.Size = new System.Drawing.Size(120, 24);
			this.fshr.TabIndex = 396;
			this.fshr.TabStop = false;
			// 
			// gridView8
			// 
			this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView8.Name = "gridView8";
			this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView8.OptionsView.ShowGroupPanel = false;
			// 
			// lblzdr
			// 
			this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblzdr.LineVisible = true;
			this.lblzdr.Location = new System.Drawing.Point(19, 41);
			this.lblzdr.Name = "lblzdr";
			this.lblzdr.Size = new System.Drawing.Size(45, 18);
			this.lblzdr.TabIndex = 395;
			this.lblzdr.Text = "制单人";
			// 
			// lblshrq
			// 
			this.lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblshrq.LineVisible = true;
			this.lblshrq.Location = new System.Drawing.Point(642, 41);
			this.lblshrq.Name = "lblshrq";
			this.lblshrq.Size = new System.Drawing.Size(60, 18);
			this.lblshrq.TabIndex = 385;
			this.lblshrq.Text = "审核日期";
			// 
			// fzdr
			// 
			this.fzdr.EditValue = "";
			this.fzdr.Location = new System.Drawing.Point(70, 38);
			this.fzdr.Name = "fzdr";
			this.fzdr.Properties.AccessibleDescription = "";
			this.fzdr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzdr.Properties.Appearance.Options.UseFont = true;
			this.fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdr.Properties.NullText = "";
			this.fzdr.Properties.ReadOnly = true;
			this.fzdr.Properties.View = this.gridView7;
			this.fzdr.Size = new System.Drawing.Size(120, 24);
			this.fzdr.TabIndex = 394;
			this.fzdr.TabStop = false;
			// 
			// gridView7
			// 
			this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			// 
			// fshrq
			// 
			this.fshrq.EditValue = "1990-01-01";
			this.fshrq.Enabled = false;
			this.fshrq.Location = new System.Drawing.Point(708, 38);
			this.fshrq.Name = "fshrq";
			this.fshrq.Properties.AccessibleDescription = "";
			this.fshrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fshrq.Properties.Appearance.Options.UseFont = true;
			this.fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fshrq.Properties.ReadOnly = true;
			this.fshrq.Size = new System.Drawing.Size(183, 24);
			this.fshrq.TabIndex = 384;
			this.fshrq.TabStop = false;
			// 
			// lblzdrq
			// 
			this.lblzdrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.lblzdrq.LineVisible = true;
			this.lblzdrq.Location = new System.Drawing.Point(198, 41);
			this.lblzdrq.Name = "lblzdrq";
			this.lblzdrq.Size = new System.Drawing.Size(60, 18);
			this.lblzdrq.TabIndex = 383;
			this.lblzdrq.Text = "制单日期";
			// 
			// fzdrq
			// 
			this.fzdrq.EditValue = "1990-01-01";
			this.fzdrq.Enabled = false;
			this.fzdrq.Location = new System.Drawing.Point(264, 38);
			this.fzdrq.Name = "fzdrq";
			this.fzdrq.Properties.AccessibleDescription = "";
			this.fzdrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fzdrq.Properties.Appearance.Options.UseFont = true;
			this.fzdrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fzdrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.fzdrq.Properties.ReadOnly = true;
			this.fzdrq.Size = new System.Drawing.Size(183, 24);
			this.fzdrq.TabIndex = 382;
			this.fzdrq.TabStop = false;
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.labelControl19.LineVisible = true;
			this.labelControl19.Location = new System.Drawing.Point(34, 11);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(30, 18);
			this.labelControl19.TabIndex = 381;
			this.labelControl19.Text = "备注";
			// 
			// fbz
			// 
			this.fbz.EditValue = "";
			this.fbz.EnterMoveNextControl = true;
			this.fbz.Location = new System.Drawing.Point(70, 8);
			this.fbz.Name = "fbz";
			this.fbz.Properties.AccessibleDescription = "";
			this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
			this.fbz.Properties.Appearance.Options.UseFont = true;
			this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.fbz.Size = new System.Drawing.Size(821, 24);
			this.fbz.TabIndex = 0;
			// 
			// grid1
			// 
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
			this.grid1.Font = new System.Drawing.Font("宋体", 9F);
			this.grid1.Location = new System.Drawing.Point(3, 138);
			this.grid1.MainView = this.view1;
			this.grid1.Name = "grid1";
			this.grid1.Size = new System.Drawing.Size(1235, 350);
			this.grid1.TabIndex = 1;
			this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.view1});
			// 
			// view1
			// 
			this.view1.GridControl = this.grid1;
			this.view1.Name = "view1";
			this.view1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.view1.OptionsView.ShowFooter = true;
			// 
			// b_pjdb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1241, 562);
			this.Controls.Add(this.grid1);
			this.Controls.Add(this.pnlbottom);
			this.Controls.Add(this.pnltop);
			this.Controls.Add(this.toolMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "b_pjdb";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Text = "仓库调拨";
			this.Load += new System.EventHandler(this.b_Load);
			this.toolMain.ResumeLayout(false);
			this.toolMain.PerformLayout();
			this.pnltop.ResumeLayout(false);
			this.pnltop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzfbval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fwxval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fyouhuiquan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fwldw.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fsfzy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fmanjianjine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzkjehj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fvipsjh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fbdjf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fkyue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fkqyue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fkhtext.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fvipname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fyhval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fxjval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fusercardno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fczval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fbillno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picsh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).EndInit();
			this.pnlbottom.ResumeLayout(false);
			this.pnlbottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
