/*
 * Designer code of the goods record (商品资料): toolbar on top; name, group, brand, serial, year,
 * season, gender, category / sub-category / style, colours and sizes, fabric, origin, supplier, unit,
 * prices and remark in the header, with the photo box on its right; the colour x size barcode grid,
 * beside it the label-printing buttons and the purchase-receipt fields; maker and approver at the
 * bottom. The grid's columns come from the DataTable the constructor binds.
 */
namespace renritia
{
    partial class b_wl
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_wl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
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
            this.toolSet = new System.Windows.Forms.ToolStripSplitButton();
            this.toolsetprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetI = new System.Windows.Forms.ToolStripSeparator();
            this.toolexit = new System.Windows.Forms.ToolStripButton();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fsjz = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.fzjm = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fpp = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.fhpnf = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.flsh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.fsyjj = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.fsyxb = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.fhpdl = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.fhpxl = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.fks = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.fjbtm = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fys = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.fcm = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.fmlcf = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fcd = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.fgys = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fjbdw = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.fjhj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.fpfj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.flsj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.fbz = new DevExpress.XtraEditors.TextEdit();
            this.fpic = new System.Windows.Forms.PictureBox();
            this.btnselpic = new DevExpress.XtraEditors.SimpleButton();
            this.btnselpic_sxt = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.picsh = new System.Windows.Forms.PictureBox();
            this.pnltop = new System.Windows.Forms.Panel();
            this.lblzdr = new DevExpress.XtraEditors.LabelControl();
            this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
            this.fzdrq = new DevExpress.XtraEditors.DateEdit();
            this.lblshr = new DevExpress.XtraEditors.LabelControl();
            this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblshrq = new DevExpress.XtraEditors.LabelControl();
            this.fshrq = new DevExpress.XtraEditors.DateEdit();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.btnprintbiaoqian = new DevExpress.XtraEditors.SimpleButton();
            this.btnsetprintbiaoqian = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frkrq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frkc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frkgys = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frkjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.frksl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.frkbz = new DevExpress.XtraEditors.TextEdit();
            this.btnSameSL = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoSaveCGRK = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnltop.SuspendLayout();
            this.pnlbottom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fsjz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpnf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flsh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsyjj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsyxb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpdl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpxl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbtm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlcf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbdw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjhj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpfj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flsj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkgys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkjbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frksl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkbz.Properties)).BeginInit();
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
            this.toolEdit.Text = "修改";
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
            this.toolPrintView.ToolTipText = "预览标签";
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
            this.toolPrint.ToolTipText = "打印标签";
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
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 301;
            this.labelControl1.Text = "商品分组";
            // 
            // fsjz
            // 
            this.fsjz.EditValue = "";
            this.fsjz.EnterMoveNextControl = true;
            this.fsjz.Location = new System.Drawing.Point(78, 45);
            this.fsjz.Name = "fsjz";
            this.fsjz.Properties.AccessibleDescription = "";
            this.fsjz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsjz.Properties.Appearance.Options.UseFont = true;
            this.fsjz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsjz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.fsjz.Properties.NullText = "";
            this.fsjz.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.fsjz.Size = new System.Drawing.Size(170, 24);
            this.fsjz.TabIndex = 0;
            this.fsjz.Tag = "1,商品分组";
            this.fsjz.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fsjz.EditValueChanged += new System.EventHandler(this.fsjz_EditValueChanged);
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(262, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 302;
            this.labelControl9.Text = "品名";
            // 
            // fname
            // 
            this.fname.EditValue = "";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new System.Drawing.Point(328, 45);
            this.fname.Name = "fname";
            this.fname.Properties.AccessibleDescription = "";
            this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fname.Size = new System.Drawing.Size(170, 24);
            this.fname.TabIndex = 1;
            this.fname.Tag = "1,品名";
            this.fname.EditValueChanged += new System.EventHandler(this.fname_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(512, 48);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 18);
            this.labelControl11.TabIndex = 303;
            this.labelControl11.Text = "助记码";
            // 
            // fzjm
            // 
            this.fzjm.EditValue = "";
            this.fzjm.EnterMoveNextControl = true;
            this.fzjm.Location = new System.Drawing.Point(578, 45);
            this.fzjm.Name = "fzjm";
            this.fzjm.Properties.AccessibleDescription = "";
            this.fzjm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzjm.Properties.Appearance.Options.UseFont = true;
            this.fzjm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzjm.Size = new System.Drawing.Size(170, 24);
            this.fzjm.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(762, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 304;
            this.labelControl2.Text = "品牌";
            // 
            // fpp
            // 
            this.fpp.EditValue = "";
            this.fpp.Location = new System.Drawing.Point(828, 45);
            this.fpp.Name = "fpp";
            this.fpp.Properties.AccessibleDescription = "";
            this.fpp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fpp.Properties.Appearance.Options.UseFont = true;
            this.fpp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fpp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.fpp.Properties.NullText = "";
            this.fpp.Properties.View = this.searchLookUpEdit1View;
            this.fpp.Size = new System.Drawing.Size(170, 24);
            this.fpp.TabIndex = 3;
            this.fpp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(12, 78);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 305;
            this.labelControl12.Text = "年份";
            // 
            // fhpnf
            // 
            this.fhpnf.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fhpnf.EnterMoveNextControl = true;
            this.fhpnf.Location = new System.Drawing.Point(78, 75);
            this.fhpnf.Name = "fhpnf";
            this.fhpnf.Properties.AccessibleDescription = "";
            this.fhpnf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fhpnf.Properties.Appearance.Options.UseFont = true;
            this.fhpnf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fhpnf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fhpnf.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.fhpnf.Size = new System.Drawing.Size(170, 24);
            this.fhpnf.TabIndex = 4;
            this.fhpnf.EditValueChanged += new System.EventHandler(this.fhpnf_EditValueChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.LineVisible = true;
            this.labelControl21.Location = new System.Drawing.Point(262, 78);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 18);
            this.labelControl21.TabIndex = 306;
            this.labelControl21.Text = "商品编号";
            // 
            // flsh
            // 
            this.flsh.EditValue = "";
            this.flsh.EnterMoveNextControl = true;
            this.flsh.Location = new System.Drawing.Point(328, 75);
            this.flsh.Name = "flsh";
            this.flsh.Properties.AccessibleDescription = "";
            this.flsh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.flsh.Properties.Appearance.Options.UseFont = true;
            this.flsh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.flsh.Size = new System.Drawing.Size(170, 24);
            this.flsh.TabIndex = 5;
            this.flsh.EditValueChanged += new System.EventHandler(this.flsh_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(512, 78);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 18);
            this.labelControl13.TabIndex = 307;
            this.labelControl13.Text = "季节";
            // 
            // fsyjj
            // 
            this.fsyjj.EditValue = "";
            this.fsyjj.Location = new System.Drawing.Point(578, 75);
            this.fsyjj.Name = "fsyjj";
            this.fsyjj.Properties.AccessibleDescription = "";
            this.fsyjj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsyjj.Properties.Appearance.Options.UseFont = true;
            this.fsyjj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsyjj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.fsyjj.Properties.NullText = "";
            this.fsyjj.Properties.View = this.gridView3;
            this.fsyjj.Size = new System.Drawing.Size(170, 24);
            this.fsyjj.TabIndex = 6;
            this.fsyjj.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fsyjj.EditValueChanged += new System.EventHandler(this.fsyjj_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.LineVisible = true;
            this.labelControl14.Location = new System.Drawing.Point(762, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 308;
            this.labelControl14.Text = "适用性别";
            // 
            // fsyxb
            // 
            this.fsyxb.EditValue = "";
            this.fsyxb.Location = new System.Drawing.Point(828, 75);
            this.fsyxb.Name = "fsyxb";
            this.fsyxb.Properties.AccessibleDescription = "";
            this.fsyxb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsyxb.Properties.Appearance.Options.UseFont = true;
            this.fsyxb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsyxb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.fsyxb.Properties.NullText = "";
            this.fsyxb.Properties.View = this.gridView4;
            this.fsyxb.Size = new System.Drawing.Size(170, 24);
            this.fsyxb.TabIndex = 7;
            this.fsyxb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fsyxb.EditValueChanged += new System.EventHandler(this.fsyxb_EditValueChanged);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl24.LineVisible = true;
            this.labelControl24.Location = new System.Drawing.Point(12, 108);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 18);
            this.labelControl24.TabIndex = 309;
            this.labelControl24.Text = "大类";
            // 
            // fhpdl
            // 
            this.fhpdl.EditValue = "";
            this.fhpdl.Location = new System.Drawing.Point(78, 105);
            this.fhpdl.Name = "fhpdl";
            this.fhpdl.Properties.AccessibleDescription = "";
            this.fhpdl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fhpdl.Properties.Appearance.Options.UseFont = true;
            this.fhpdl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fhpdl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.fhpdl.Properties.NullText = "";
            this.fhpdl.Properties.View = this.gridView6;
            this.fhpdl.Size = new System.Drawing.Size(170, 24);
            this.fhpdl.TabIndex = 8;
            this.fhpdl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fhpdl.EditValueChanged += new System.EventHandler(this.fhpdl_EditValueChanged);
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl26.LineVisible = true;
            this.labelControl26.Location = new System.Drawing.Point(262, 108);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 18);
            this.labelControl26.TabIndex = 310;
            this.labelControl26.Text = "小类";
            // 
            // fhpxl
            // 
            this.fhpxl.EditValue = "";
            this.fhpxl.Location = new System.Drawing.Point(328, 105);
            this.fhpxl.Name = "fhpxl";
            this.fhpxl.Properties.AccessibleDescription = "";
            this.fhpxl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fhpxl.Properties.Appearance.Options.UseFont = true;
            this.fhpxl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fhpxl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.fhpxl.Properties.NullText = "";
            this.fhpxl.Properties.View = this.gridView9;
            this.fhpxl.Size = new System.Drawing.Size(170, 24);
            this.fhpxl.TabIndex = 9;
            this.fhpxl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fhpxl.EditValueChanged += new System.EventHandler(this.fhpxl_EditValueChanged);
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl27.LineVisible = true;
            this.labelControl27.Location = new System.Drawing.Point(512, 108);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 18);
            this.labelControl27.TabIndex = 311;
            this.labelControl27.Text = "款式";
            // 
            // fks
            // 
            this.fks.EditValue = "";
            this.fks.Location = new System.Drawing.Point(578, 105);
            this.fks.Name = "fks";
            this.fks.Properties.AccessibleDescription = "";
            this.fks.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fks.Properties.Appearance.Options.UseFont = true;
            this.fks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.fks.Properties.NullText = "";
            this.fks.Properties.View = this.gridView10;
            this.fks.Size = new System.Drawing.Size(170, 24);
            this.fks.TabIndex = 10;
            this.fks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new System.Drawing.Point(762, 108);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 18);
            this.labelControl23.TabIndex = 312;
            this.labelControl23.Text = "基本条码";
            // 
            // fjbtm
            // 
            this.fjbtm.EditValue = "";
            this.fjbtm.EnterMoveNextControl = true;
            this.fjbtm.Location = new System.Drawing.Point(828, 105);
            this.fjbtm.Name = "fjbtm";
            this.fjbtm.Properties.AccessibleDescription = "";
            this.fjbtm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbtm.Properties.Appearance.Options.UseFont = true;
            this.fjbtm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbtm.Size = new System.Drawing.Size(170, 24);
            this.fjbtm.TabIndex = 11;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl20.LineVisible = true;
            this.labelControl20.Location = new System.Drawing.Point(12, 138);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 18);
            this.labelControl20.TabIndex = 313;
            this.labelControl20.Text = "颜色";
            // 
            // fys
            // 
            this.fys.EditValue = "";
            this.fys.Location = new System.Drawing.Point(78, 135);
            this.fys.Name = "fys";
            this.fys.Properties.AccessibleDescription = "";
            this.fys.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fys.Properties.Appearance.Options.UseFont = true;
            this.fys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Combo", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.fys.Size = new System.Drawing.Size(170, 24);
            this.fys.TabIndex = 12;
            this.fys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fys.EditValueChanged += new System.EventHandler(this.fys_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl22.LineVisible = true;
            this.labelControl22.Location = new System.Drawing.Point(262, 138);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 18);
            this.labelControl22.TabIndex = 314;
            this.labelControl22.Text = "尺码";
            // 
            // fcm
            // 
            this.fcm.EditValue = "";
            this.fcm.Location = new System.Drawing.Point(328, 135);
            this.fcm.Name = "fcm";
            this.fcm.Properties.AccessibleDescription = "";
            this.fcm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fcm.Properties.Appearance.Options.UseFont = true;
            this.fcm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fcm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Combo", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.fcm.Size = new System.Drawing.Size(170, 24);
            this.fcm.TabIndex = 13;
            this.fcm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fcm.EditValueChanged += new System.EventHandler(this.fcm_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.LineVisible = true;
            this.labelControl15.Location = new System.Drawing.Point(512, 138);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 18);
            this.labelControl15.TabIndex = 315;
            this.labelControl15.Text = "面料成分";
            // 
            // fmlcf
            // 
            this.fmlcf.EditValue = "";
            this.fmlcf.Location = new System.Drawing.Point(578, 135);
            this.fmlcf.Name = "fmlcf";
            this.fmlcf.Properties.AccessibleDescription = "";
            this.fmlcf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmlcf.Properties.Appearance.Options.UseFont = true;
            this.fmlcf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmlcf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.fmlcf.Properties.NullText = "";
            this.fmlcf.Properties.View = this.gridView5;
            this.fmlcf.Size = new System.Drawing.Size(170, 24);
            this.fmlcf.TabIndex = 14;
            this.fmlcf.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(762, 138);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 316;
            this.labelControl4.Text = "产地";
            // 
            // fcd
            // 
            this.fcd.EditValue = "";
            this.fcd.Location = new System.Drawing.Point(828, 135);
            this.fcd.Name = "fcd";
            this.fcd.Properties.AccessibleDescription = "";
            this.fcd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fcd.Properties.Appearance.Options.UseFont = true;
            this.fcd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fcd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.fcd.Properties.NullText = "";
            this.fcd.Properties.View = this.gridView1;
            this.fcd.Size = new System.Drawing.Size(170, 24);
            this.fcd.TabIndex = 15;
            this.fcd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl25.LineVisible = true;
            this.labelControl25.Location = new System.Drawing.Point(12, 168);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 18);
            this.labelControl25.TabIndex = 317;
            this.labelControl25.Text = "供应商";
            // 
            // fgys
            // 
            this.fgys.EditValue = "";
            this.fgys.Location = new System.Drawing.Point(78, 165);
            this.fgys.Name = "fgys";
            this.fgys.Properties.AccessibleDescription = "";
            this.fgys.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fgys.Properties.Appearance.Options.UseFont = true;
            this.fgys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fgys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.fgys.Properties.NullText = "";
            this.fgys.Properties.View = this.gridView11;
            this.fgys.Size = new System.Drawing.Size(170, 24);
            this.fgys.TabIndex = 16;
            this.fgys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            this.fgys.EditValueChanged += new System.EventHandler(this.fgys_EditValueChanged);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(262, 168);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 318;
            this.labelControl3.Text = "单位";
            // 
            // fjbdw
            // 
            this.fjbdw.EditValue = "";
            this.fjbdw.Location = new System.Drawing.Point(328, 165);
            this.fjbdw.Name = "fjbdw";
            this.fjbdw.Properties.AccessibleDescription = "";
            this.fjbdw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbdw.Properties.Appearance.Options.UseFont = true;
            this.fjbdw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbdw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.fjbdw.Properties.NullText = "";
            this.fjbdw.Properties.View = this.gridView2;
            this.fjbdw.Size = new System.Drawing.Size(170, 24);
            this.fjbdw.TabIndex = 17;
            this.fjbdw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl16.LineVisible = true;
            this.labelControl16.Location = new System.Drawing.Point(512, 168);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 18);
            this.labelControl16.TabIndex = 319;
            this.labelControl16.Text = "进货价";
            // 
            // fjhj
            // 
            this.fjhj.EditValue = "";
            this.fjhj.EnterMoveNextControl = true;
            this.fjhj.Location = new System.Drawing.Point(578, 165);
            this.fjhj.Name = "fjhj";
            this.fjhj.Properties.AccessibleDescription = "";
            this.fjhj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjhj.Properties.Appearance.Options.UseFont = true;
            this.fjhj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjhj.Properties.Appearance.Options.UseTextOptions = true;
            this.fjhj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjhj.Properties.Mask.EditMask = "n2";
            this.fjhj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjhj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjhj.Size = new System.Drawing.Size(170, 24);
            this.fjhj.TabIndex = 18;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl17.LineVisible = true;
            this.labelControl17.Location = new System.Drawing.Point(762, 168);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 18);
            this.labelControl17.TabIndex = 320;
            this.labelControl17.Text = "批发价";
            // 
            // fpfj
            // 
            this.fpfj.EditValue = "";
            this.fpfj.EnterMoveNextControl = true;
            this.fpfj.Location = new System.Drawing.Point(828, 165);
            this.fpfj.Name = "fpfj";
            this.fpfj.Properties.AccessibleDescription = "";
            this.fpfj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fpfj.Properties.Appearance.Options.UseFont = true;
            this.fpfj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fpfj.Properties.Appearance.Options.UseTextOptions = true;
            this.fpfj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fpfj.Properties.Mask.EditMask = "n2";
            this.fpfj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fpfj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fpfj.Size = new System.Drawing.Size(170, 24);
            this.fpfj.TabIndex = 19;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl18.LineVisible = true;
            this.labelControl18.Location = new System.Drawing.Point(12, 198);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 18);
            this.labelControl18.TabIndex = 321;
            this.labelControl18.Text = "零售价";
            // 
            // flsj
            // 
            this.flsj.EditValue = "";
            this.flsj.EnterMoveNextControl = true;
            this.flsj.Location = new System.Drawing.Point(78, 195);
            this.flsj.Name = "flsj";
            this.flsj.Properties.AccessibleDescription = "";
            this.flsj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.flsj.Properties.Appearance.Options.UseFont = true;
            this.flsj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.flsj.Properties.Appearance.Options.UseTextOptions = true;
            this.flsj.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.flsj.Properties.Mask.EditMask = "n2";
            this.flsj.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.flsj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.flsj.Size = new System.Drawing.Size(170, 24);
            this.flsj.TabIndex = 20;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new System.Drawing.Point(262, 198);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 18);
            this.labelControl19.TabIndex = 322;
            this.labelControl19.Text = "备注";
            // 
            // fbz
            // 
            this.fbz.EditValue = "";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new System.Drawing.Point(328, 195);
            this.fbz.Name = "fbz";
            this.fbz.Properties.AccessibleDescription = "";
            this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbz.Size = new System.Drawing.Size(670, 24);
            this.fbz.TabIndex = 21;
            // 
            // fpic
            // 
            this.fpic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.fpic.Location = new System.Drawing.Point(5, 5);
            this.fpic.Name = "fpic";
            this.fpic.Size = new System.Drawing.Size(180, 168);
            this.fpic.TabIndex = 323;
            this.fpic.TabStop = false;
            // 
            // btnselpic
            // 
            this.btnselpic.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnselpic.Appearance.Options.UseFont = true;
            this.btnselpic.Location = new System.Drawing.Point(5, 178);
            this.btnselpic.Name = "btnselpic";
            this.btnselpic.Size = new System.Drawing.Size(86, 24);
            this.btnselpic.TabIndex = 324;
            this.btnselpic.TabStop = false;
            this.btnselpic.Text = "选择图片";
            // 
            // btnselpic_sxt
            // 
            this.btnselpic_sxt.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnselpic_sxt.Appearance.Options.UseFont = true;
            this.btnselpic_sxt.Location = new System.Drawing.Point(99, 178);
            this.btnselpic_sxt.Name = "btnselpic_sxt";
            this.btnselpic_sxt.Size = new System.Drawing.Size(86, 24);
            this.btnselpic_sxt.TabIndex = 325;
            this.btnselpic_sxt.TabStop = false;
            this.btnselpic_sxt.Text = "摄像头";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnselpic_sxt);
            this.panel1.Controls.Add(this.btnselpic);
            this.panel1.Controls.Add(this.fpic);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1042, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 225);
            this.panel1.TabIndex = 100;
            // 
            // lbltitle
            // 
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(420, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(129, 19);
            this.lbltitle.TabIndex = 19;
            this.lbltitle.Text = "商品资料";
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Location = new System.Drawing.Point(384, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(3, 1);
            this.lbl1.TabIndex = 18;
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Location = new System.Drawing.Point(384, 37);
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
            this.picsh.TabIndex = 326;
            this.picsh.TabStop = false;
            this.picsh.Visible = false;
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.panel1);
            this.pnltop.Controls.Add(this.labelControl1);
            this.pnltop.Controls.Add(this.fsjz);
            this.pnltop.Controls.Add(this.labelControl9);
            this.pnltop.Controls.Add(this.fname);
            this.pnltop.Controls.Add(this.labelControl11);
            this.pnltop.Controls.Add(this.fzjm);
            this.pnltop.Controls.Add(this.labelControl2);
            this.pnltop.Controls.Add(this.fpp);
            this.pnltop.Controls.Add(this.labelControl12);
            this.pnltop.Controls.Add(this.fhpnf);
            this.pnltop.Controls.Add(this.labelControl21);
            this.pnltop.Controls.Add(this.flsh);
            this.pnltop.Controls.Add(this.labelControl13);
            this.pnltop.Controls.Add(this.fsyjj);
            this.pnltop.Controls.Add(this.labelControl14);
            this.pnltop.Controls.Add(this.fsyxb);
            this.pnltop.Controls.Add(this.labelControl24);
            this.pnltop.Controls.Add(this.fhpdl);
            this.pnltop.Controls.Add(this.labelControl26);
            this.pnltop.Controls.Add(this.fhpxl);
            this.pnltop.Controls.Add(this.labelControl27);
            this.pnltop.Controls.Add(this.fks);
            this.pnltop.Controls.Add(this.labelControl23);
            this.pnltop.Controls.Add(this.fjbtm);
            this.pnltop.Controls.Add(this.labelControl20);
            this.pnltop.Controls.Add(this.fys);
            this.pnltop.Controls.Add(this.labelControl22);
            this.pnltop.Controls.Add(this.fcm);
            this.pnltop.Controls.Add(this.labelControl15);
            this.pnltop.Controls.Add(this.fmlcf);
            this.pnltop.Controls.Add(this.labelControl4);
            this.pnltop.Controls.Add(this.fcd);
            this.pnltop.Controls.Add(this.labelControl25);
            this.pnltop.Controls.Add(this.fgys);
            this.pnltop.Controls.Add(this.labelControl3);
            this.pnltop.Controls.Add(this.fjbdw);
            this.pnltop.Controls.Add(this.labelControl16);
            this.pnltop.Controls.Add(this.fjhj);
            this.pnltop.Controls.Add(this.labelControl17);
            this.pnltop.Controls.Add(this.fpfj);
            this.pnltop.Controls.Add(this.labelControl18);
            this.pnltop.Controls.Add(this.flsj);
            this.pnltop.Controls.Add(this.labelControl19);
            this.pnltop.Controls.Add(this.fbz);
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.lbl1);
            this.pnltop.Controls.Add(this.lbl2);
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(3, 46);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new System.Windows.Forms.Padding(3);
            this.pnltop.Size = new System.Drawing.Size(1235, 231);
            this.pnltop.TabIndex = 0;
            // 
            // lblzdr
            // 
            this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new System.Drawing.Point(19, 11);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new System.Drawing.Size(45, 18);
            this.lblzdr.TabIndex = 327;
            this.lblzdr.Text = "制单人";
            // 
            // fzdr
            // 
            this.fzdr.EditValue = "";
            this.fzdr.Location = new System.Drawing.Point(70, 8);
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
            // lblzdrq
            // 
            this.lblzdrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdrq.LineVisible = true;
            this.lblzdrq.Location = new System.Drawing.Point(198, 11);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new System.Drawing.Size(60, 18);
            this.lblzdrq.TabIndex = 328;
            this.lblzdrq.Text = "制单日期";
            // 
            // fzdrq
            // 
            this.fzdrq.EditValue = "1990-01-01";
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new System.Drawing.Point(264, 8);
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
            // lblshr
            // 
            this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshr.LineVisible = true;
            this.lblshr.Location = new System.Drawing.Point(465, 11);
            this.lblshr.Name = "lblshr";
            this.lblshr.Size = new System.Drawing.Size(45, 18);
            this.lblshr.TabIndex = 329;
            this.lblshr.Text = "审核人";
            // 
            // fshr
            // 
            this.fshr.EditValue = "";
            this.fshr.Location = new System.Drawing.Point(516, 8);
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
            // lblshrq
            // 
            this.lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshrq.LineVisible = true;
            this.lblshrq.Location = new System.Drawing.Point(642, 11);
            this.lblshrq.Name = "lblshrq";
            this.lblshrq.Size = new System.Drawing.Size(60, 18);
            this.lblshrq.TabIndex = 330;
            this.lblshrq.Text = "审核日期";
            // 
            // fshrq
            // 
            this.fshrq.EditValue = "1990-01-01";
            this.fshrq.Enabled = false;
            this.fshrq.Location = new System.Drawing.Point(708, 8);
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
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(3, 647);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(1235, 40);
            this.pnlbottom.TabIndex = 2;
            // 
            // btnprintbiaoqian
            // 
            this.btnprintbiaoqian.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnprintbiaoqian.Appearance.Options.UseFont = true;
            this.btnprintbiaoqian.Location = new System.Drawing.Point(10, 26);
            this.btnprintbiaoqian.Name = "btnprintbiaoqian";
            this.btnprintbiaoqian.Size = new System.Drawing.Size(118, 26);
            this.btnprintbiaoqian.TabIndex = 331;
            this.btnprintbiaoqian.TabStop = false;
            this.btnprintbiaoqian.Text = "打印标签";
            this.btnprintbiaoqian.Click += new System.EventHandler(this.btnprintbiaoqian_Click);
            // 
            // btnsetprintbiaoqian
            // 
            this.btnsetprintbiaoqian.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsetprintbiaoqian.Appearance.Options.UseFont = true;
            this.btnsetprintbiaoqian.Location = new System.Drawing.Point(136, 26);
            this.btnsetprintbiaoqian.Name = "btnsetprintbiaoqian";
            this.btnsetprintbiaoqian.Size = new System.Drawing.Size(118, 26);
            this.btnsetprintbiaoqian.TabIndex = 332;
            this.btnsetprintbiaoqian.TabStop = false;
            this.btnsetprintbiaoqian.Text = "标签格式";
            this.btnsetprintbiaoqian.Click += new System.EventHandler(this.btnsetprintbiaoqian_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnsetprintbiaoqian);
            this.groupBox2.Controls.Add(this.btnprintbiaoqian);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupBox2.Location = new System.Drawing.Point(3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 66);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "商品标签";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(8, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 333;
            this.labelControl8.Text = "入库日期";
            // 
            // frkrq
            // 
            this.frkrq.EditValue = "1990-01-01";
            this.frkrq.EnterMoveNextControl = true;
            this.frkrq.Location = new System.Drawing.Point(74, 26);
            this.frkrq.Name = "frkrq";
            this.frkrq.Properties.AccessibleDescription = "";
            this.frkrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkrq.Properties.Appearance.Options.UseFont = true;
            this.frkrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkrq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.frkrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frkrq.Size = new System.Drawing.Size(180, 24);
            this.frkrq.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(8, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 334;
            this.labelControl7.Text = "入库仓";
            // 
            // frkc
            // 
            this.frkc.EditValue = "";
            this.frkc.Location = new System.Drawing.Point(74, 56);
            this.frkc.Name = "frkc";
            this.frkc.Properties.AccessibleDescription = "";
            this.frkc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkc.Properties.Appearance.Options.UseFont = true;
            this.frkc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkc.Properties.NullText = "";
            this.frkc.Properties.View = this.gridView12;
            this.frkc.Size = new System.Drawing.Size(180, 24);
            this.frkc.TabIndex = 1;
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 89);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 335;
            this.labelControl6.Text = "供应商";
            // 
            // frkgys
            // 
            this.frkgys.EditValue = "";
            this.frkgys.Location = new System.Drawing.Point(74, 86);
            this.frkgys.Name = "frkgys";
            this.frkgys.Properties.AccessibleDescription = "";
            this.frkgys.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkgys.Properties.Appearance.Options.UseFont = true;
            this.frkgys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkgys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkgys.Properties.NullText = "";
            this.frkgys.Properties.View = this.gridView13;
            this.frkgys.Size = new System.Drawing.Size(180, 24);
            this.frkgys.TabIndex = 2;
            // 
            // gridView13
            // 
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(8, 119);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 336;
            this.labelControl10.Text = "经办人";
            // 
            // frkjbr
            // 
            this.frkjbr.EditValue = "";
            this.frkjbr.Location = new System.Drawing.Point(74, 116);
            this.frkjbr.Name = "frkjbr";
            this.frkjbr.Properties.AccessibleDescription = "";
            this.frkjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkjbr.Properties.Appearance.Options.UseFont = true;
            this.frkjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frkjbr.Properties.NullText = "";
            this.frkjbr.Properties.View = this.gridView14;
            this.frkjbr.Size = new System.Drawing.Size(180, 24);
            this.frkjbr.TabIndex = 3;
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl28.LineVisible = true;
            this.labelControl28.Location = new System.Drawing.Point(8, 149);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 18);
            this.labelControl28.TabIndex = 337;
            this.labelControl28.Text = "入库数量";
            // 
            // frksl
            // 
            this.frksl.EditValue = "0";
            this.frksl.EnterMoveNextControl = true;
            this.frksl.Location = new System.Drawing.Point(74, 146);
            this.frksl.Name = "frksl";
            this.frksl.Properties.AccessibleDescription = "";
            this.frksl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frksl.Properties.Appearance.Options.UseFont = true;
            this.frksl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frksl.Properties.Appearance.Options.UseTextOptions = true;
            this.frksl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.frksl.Properties.Mask.EditMask = "n2";
            this.frksl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.frksl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frksl.Size = new System.Drawing.Size(180, 24);
            this.frksl.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 179);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 338;
            this.labelControl5.Text = "入库备注";
            // 
            // frkbz
            // 
            this.frkbz.EditValue = "";
            this.frkbz.EnterMoveNextControl = true;
            this.frkbz.Location = new System.Drawing.Point(74, 176);
            this.frkbz.Name = "frkbz";
            this.frkbz.Properties.AccessibleDescription = "";
            this.frkbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkbz.Properties.Appearance.Options.UseFont = true;
            this.frkbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkbz.Size = new System.Drawing.Size(180, 24);
            this.frkbz.TabIndex = 5;
            // 
            // btnSameSL
            // 
            this.btnSameSL.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnSameSL.Appearance.Options.UseFont = true;
            this.btnSameSL.Location = new System.Drawing.Point(8, 208);
            this.btnSameSL.Name = "btnSameSL";
            this.btnSameSL.Size = new System.Drawing.Size(246, 26);
            this.btnSameSL.TabIndex = 339;
            this.btnSameSL.TabStop = false;
            this.btnSameSL.Text = "入库数量同打印张数";
            this.btnSameSL.Click += new System.EventHandler(this.btnSameSL_Click);
            // 
            // btnAutoSaveCGRK
            // 
            this.btnAutoSaveCGRK.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnAutoSaveCGRK.Appearance.Options.UseFont = true;
            this.btnAutoSaveCGRK.Location = new System.Drawing.Point(8, 240);
            this.btnAutoSaveCGRK.Name = "btnAutoSaveCGRK";
            this.btnAutoSaveCGRK.Size = new System.Drawing.Size(246, 26);
            this.btnAutoSaveCGRK.TabIndex = 340;
            this.btnAutoSaveCGRK.TabStop = false;
            this.btnAutoSaveCGRK.Text = "生成采购入库单";
            this.btnAutoSaveCGRK.Click += new System.EventHandler(this.btnAutoSaveCGRK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAutoSaveCGRK);
            this.groupBox1.Controls.Add(this.btnSameSL);
            this.groupBox1.Controls.Add(this.frkbz);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.frksl);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.frkjbr);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.frkgys);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.frkc);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.frkrq);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupBox1.Location = new System.Drawing.Point(3, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 304);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "生成采购入库";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(965, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel3.Size = new System.Drawing.Size(270, 370);
            this.panel3.TabIndex = 1;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid1.Font = new System.Drawing.Font("宋体", 9F);
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(965, 370);
            this.grid1.TabIndex = 0;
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
            // panel2
            // 
            this.panel2.Controls.Add(this.grid1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1235, 370);
            this.panel2.TabIndex = 1;
            // 
            // b_wl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1241, 690);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_wl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fsjz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpnf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flsh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsyjj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsyxb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpdl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhpxl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbtm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlcf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fcd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbdw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjhj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpfj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flsj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkgys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frksl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
