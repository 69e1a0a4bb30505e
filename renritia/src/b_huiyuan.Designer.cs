namespace renritia
{
    partial class b_huiyuan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_huiyuan));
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
            this.pnltop = new System.Windows.Forms.Panel();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbltitle = new System.Windows.Forms.Label();
            this.picsh = new System.Windows.Forms.PictureBox();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.fzdrq = new DevExpress.XtraEditors.DateEdit();
            this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
            this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fshrq = new DevExpress.XtraEditors.DateEdit();
            this.lblshrq = new DevExpress.XtraEditors.LabelControl();
            this.lblzdr = new DevExpress.XtraEditors.LabelControl();
            this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblshr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.fbz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.fzjm = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.fkh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.fsjh = new DevExpress.XtraEditors.TextEdit();
            this.fadd = new DevExpress.XtraEditors.TextEdit();
            this.fqq = new DevExpress.XtraEditors.TextEdit();
            this.fmail = new DevExpress.XtraEditors.TextEdit();
            this.fwx = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fsr = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fhydj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.fdjzk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fljxf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fljjf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fdhjf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fzxjf = new DevExpress.XtraEditors.TextEdit();
            this.toolMain.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).BeginInit();
            this.pnlbottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsjh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsr.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhydj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdjzk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fljxf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fljjf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdhjf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzxjf.Properties)).BeginInit();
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
            this.toolPrintView.Visible = false;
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
            this.toolPrint.Visible = false;
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolPrintI
            // 
            this.toolPrintI.Name = "toolPrintI";
            this.toolPrintI.Size = new System.Drawing.Size(6, 43);
            this.toolPrintI.Visible = false;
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
            this.toolCheck.Visible = false;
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
            this.toolUnCheck.Visible = false;
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolCheckI
            // 
            this.toolCheckI.Name = "toolCheckI";
            this.toolCheckI.Size = new System.Drawing.Size(6, 43);
            this.toolCheckI.Visible = false;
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
            this.toolMain.Size = new System.Drawing.Size(846, 43);
            this.toolMain.TabIndex = 36;
            this.toolMain.Text = "toolMain";
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.lbl1);
            this.pnltop.Controls.Add(this.lbl2);
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(3, 46);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new System.Windows.Forms.Padding(3);
            this.pnltop.Size = new System.Drawing.Size(846, 46);
            this.pnltop.TabIndex = 35;
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Location = new System.Drawing.Point(224, 37);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(3, 1);
            this.lbl2.TabIndex = 2;
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Location = new System.Drawing.Point(224, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(3, 1);
            this.lbl1.TabIndex = 1;
            // 
            // lbltitle
            // 
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(260, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(129, 19);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.Text = "标准集成表单";
            // 
            // picsh
            // 
            this.picsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picsh.Image = ((System.Drawing.Image)(resources.GetObject("picsh.Image")));
            this.picsh.Location = new System.Drawing.Point(780, 6);
            this.picsh.Name = "picsh";
            this.picsh.Size = new System.Drawing.Size(60, 20);
            this.picsh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picsh.TabIndex = 44;
            this.picsh.TabStop = false;
            this.picsh.Visible = false;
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
            this.pnlbottom.Location = new System.Drawing.Point(3, 317);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(846, 36);
            this.pnlbottom.TabIndex = 33;
            // 
            // fzdrq
            // 
            this.fzdrq.EditValue = "1990-01-01";
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new System.Drawing.Point(357, 7);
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
            this.fzdrq.Size = new System.Drawing.Size(199, 24);
            this.fzdrq.TabIndex = 3;
            this.fzdrq.TabStop = false;
            // 
            // lblzdrq
            // 
            this.lblzdrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdrq.LineVisible = true;
            this.lblzdrq.Location = new System.Drawing.Point(291, 10);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new System.Drawing.Size(60, 18);
            this.lblzdrq.TabIndex = 2;
            this.lblzdrq.Text = "制单日期";
            // 
            // fzdr
            // 
            this.fzdr.EditValue = "";
            this.fzdr.Location = new System.Drawing.Point(79, 7);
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
            this.fzdr.Size = new System.Drawing.Size(199, 24);
            this.fzdr.TabIndex = 1;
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
            this.fshrq.Location = new System.Drawing.Point(708, 7);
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
            this.fshrq.TabIndex = 7;
            this.fshrq.TabStop = false;
            // 
            // lblshrq
            // 
            this.lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshrq.LineVisible = true;
            this.lblshrq.Location = new System.Drawing.Point(642, 10);
            this.lblshrq.Name = "lblshrq";
            this.lblshrq.Size = new System.Drawing.Size(60, 18);
            this.lblshrq.TabIndex = 6;
            this.lblshrq.Text = "审核日期";
            // 
            // lblzdr
            // 
            this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new System.Drawing.Point(28, 10);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new System.Drawing.Size(45, 18);
            this.lblzdr.TabIndex = 0;
            this.lblzdr.Text = "制单人";
            // 
            // fshr
            // 
            this.fshr.EditValue = "";
            this.fshr.Location = new System.Drawing.Point(516, 7);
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
            this.fshr.TabIndex = 5;
            this.fshr.TabStop = false;
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // lblshr
            // 
            this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshr.LineVisible = true;
            this.lblshr.Location = new System.Drawing.Point(465, 10);
            this.lblshr.Name = "lblshr";
            this.lblshr.Size = new System.Drawing.Size(45, 18);
            this.lblshr.TabIndex = 4;
            this.lblshr.Text = "审核人";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new System.Drawing.Point(46, 285);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 18);
            this.labelControl19.TabIndex = 34;
            this.labelControl19.Text = "备注";
            // 
            // fbz
            // 
            this.fbz.EditValue = "";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new System.Drawing.Point(82, 282);
            this.fbz.Name = "fbz";
            this.fbz.Properties.AccessibleDescription = "";
            this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbz.Size = new System.Drawing.Size(755, 24);
            this.fbz.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(16, 135);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "会员姓名";
            // 
            // fname
            // 
            this.fname.EditValue = "";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new System.Drawing.Point(82, 132);
            this.fname.Name = "fname";
            this.fname.Properties.AccessibleDescription = "";
            this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fname.Size = new System.Drawing.Size(199, 24);
            this.fname.TabIndex = 0;
            this.fname.Tag = "1,会员姓名";
            this.fname.EditValueChanged += new System.EventHandler(this.fname_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(587, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(45, 18);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "助记码";
            // 
            // fzjm
            // 
            this.fzjm.EditValue = "";
            this.fzjm.EnterMoveNextControl = true;
            this.fzjm.Location = new System.Drawing.Point(638, 102);
            this.fzjm.Name = "fzjm";
            this.fzjm.Properties.AccessibleDescription = "";
            this.fzjm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzjm.Properties.Appearance.Options.UseFont = true;
            this.fzjm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzjm.Size = new System.Drawing.Size(199, 24);
            this.fzjm.TabIndex = 2;
            this.fzjm.Tag = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(602, 165);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 18);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "邮箱";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl16.LineVisible = true;
            this.labelControl16.Location = new System.Drawing.Point(309, 165);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(45, 18);
            this.labelControl16.TabIndex = 24;
            this.labelControl16.Text = "微信号";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl22.LineVisible = true;
            this.labelControl22.Location = new System.Drawing.Point(16, 105);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(53, 18);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "VIP卡号";
            // 
            // fkh
            // 
            this.fkh.EditValue = "";
            this.fkh.EnterMoveNextControl = true;
            this.fkh.Location = new System.Drawing.Point(82, 102);
            this.fkh.Name = "fkh";
            this.fkh.Properties.AccessibleDescription = "";
            this.fkh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fkh.Properties.Appearance.Options.UseFont = true;
            this.fkh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fkh.Size = new System.Drawing.Size(199, 24);
            this.fkh.TabIndex = 3;
            this.fkh.Tag = "1,VIP卡号";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new System.Drawing.Point(39, 165);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(37, 18);
            this.labelControl23.TabIndex = 23;
            this.labelControl23.Text = "QQ号";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl24.LineVisible = true;
            this.labelControl24.Location = new System.Drawing.Point(16, 195);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 18);
            this.labelControl24.TabIndex = 26;
            this.labelControl24.Text = "联系地址";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl25.LineVisible = true;
            this.labelControl25.Location = new System.Drawing.Point(587, 135);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(45, 18);
            this.labelControl25.TabIndex = 22;
            this.labelControl25.Text = "手机号";
            // 
            // fsjh
            // 
            this.fsjh.EditValue = "";
            this.fsjh.EnterMoveNextControl = true;
            this.fsjh.Location = new System.Drawing.Point(638, 132);
            this.fsjh.Name = "fsjh";
            this.fsjh.Properties.AccessibleDescription = "";
            this.fsjh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsjh.Properties.Appearance.Options.UseFont = true;
            this.fsjh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsjh.Size = new System.Drawing.Size(199, 24);
            this.fsjh.TabIndex = 5;
            this.fsjh.Tag = "1,手机号";
            // 
            // fadd
            // 
            this.fadd.EditValue = "";
            this.fadd.EnterMoveNextControl = true;
            this.fadd.Location = new System.Drawing.Point(82, 192);
            this.fadd.Name = "fadd";
            this.fadd.Properties.AccessibleDescription = "";
            this.fadd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fadd.Properties.Appearance.Options.UseFont = true;
            this.fadd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fadd.Size = new System.Drawing.Size(755, 24);
            this.fadd.TabIndex = 9;
            this.fadd.Tag = "";
            // 
            // fqq
            // 
            this.fqq.EditValue = "";
            this.fqq.EnterMoveNextControl = true;
            this.fqq.Location = new System.Drawing.Point(82, 162);
            this.fqq.Name = "fqq";
            this.fqq.Properties.AccessibleDescription = "";
            this.fqq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqq.Properties.Appearance.Options.UseFont = true;
            this.fqq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fqq.Size = new System.Drawing.Size(199, 24);
            this.fqq.TabIndex = 6;
            this.fqq.Tag = "";
            // 
            // fmail
            // 
            this.fmail.EditValue = "";
            this.fmail.EnterMoveNextControl = true;
            this.fmail.Location = new System.Drawing.Point(638, 162);
            this.fmail.Name = "fmail";
            this.fmail.Properties.AccessibleDescription = "";
            this.fmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmail.Properties.Appearance.Options.UseFont = true;
            this.fmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmail.Size = new System.Drawing.Size(199, 24);
            this.fmail.TabIndex = 8;
            this.fmail.Tag = "";
            // 
            // fwx
            // 
            this.fwx.EditValue = "";
            this.fwx.EnterMoveNextControl = true;
            this.fwx.Location = new System.Drawing.Point(360, 162);
            this.fwx.Name = "fwx";
            this.fwx.Properties.AccessibleDescription = "";
            this.fwx.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwx.Properties.Appearance.Options.UseFont = true;
            this.fwx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwx.Size = new System.Drawing.Size(199, 24);
            this.fwx.TabIndex = 7;
            this.fwx.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(294, 105);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "登记日期";
            // 
            // frq
            // 
            this.frq.EditValue = "1990-01-01";
            this.frq.EnterMoveNextControl = true;
            this.frq.Location = new System.Drawing.Point(360, 102);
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
            this.frq.Size = new System.Drawing.Size(199, 24);
            this.frq.TabIndex = 1;
            this.frq.Tag = "1,登记日期";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(294, 135);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "会员生日";
            // 
            // fsr
            // 
            this.fsr.EditValue = "1990-01-01";
            this.fsr.EnterMoveNextControl = true;
            this.fsr.Location = new System.Drawing.Point(360, 132);
            this.fsr.Name = "fsr";
            this.fsr.Properties.AccessibleDescription = "";
            this.fsr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsr.Properties.Appearance.Options.UseFont = true;
            this.fsr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fsr.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fsr.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.fsr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fsr.Size = new System.Drawing.Size(199, 24);
            this.fsr.TabIndex = 4;
            this.fsr.Tag = "1,会员生日";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 225);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "会员等级";
            // 
            // fhydj
            // 
            this.fhydj.EditValue = "";
            this.fhydj.Enabled = false;
            this.fhydj.EnterMoveNextControl = true;
            this.fhydj.Location = new System.Drawing.Point(82, 222);
            this.fhydj.Name = "fhydj";
            this.fhydj.Properties.AccessibleDescription = "";
            this.fhydj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fhydj.Properties.Appearance.Options.UseFont = true;
            this.fhydj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fhydj.Properties.ReadOnly = true;
            this.fhydj.Size = new System.Drawing.Size(199, 24);
            this.fhydj.TabIndex = 10;
            this.fhydj.Tag = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.LineVisible = true;
            this.labelControl14.Location = new System.Drawing.Point(294, 225);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "等级折扣";
            // 
            // fdjzk
            // 
            this.fdjzk.EditValue = "";
            this.fdjzk.Enabled = false;
            this.fdjzk.EnterMoveNextControl = true;
            this.fdjzk.Location = new System.Drawing.Point(360, 222);
            this.fdjzk.Name = "fdjzk";
            this.fdjzk.Properties.AccessibleDescription = "";
            this.fdjzk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fdjzk.Properties.Appearance.Options.UseFont = true;
            this.fdjzk.Properties.Appearance.Options.UseTextOptions = true;
            this.fdjzk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fdjzk.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fdjzk.Properties.Mask.EditMask = "n2";
            this.fdjzk.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fdjzk.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fdjzk.Properties.ReadOnly = true;
            this.fdjzk.Size = new System.Drawing.Size(199, 24);
            this.fdjzk.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(572, 225);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "累计消费";
            // 
            // fljxf
            // 
            this.fljxf.EditValue = "";
            this.fljxf.Enabled = false;
            this.fljxf.EnterMoveNextControl = true;
            this.fljxf.Location = new System.Drawing.Point(638, 222);
            this.fljxf.Name = "fljxf";
            this.fljxf.Properties.AccessibleDescription = "";
            this.fljxf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fljxf.Properties.Appearance.Options.UseFont = true;
            this.fljxf.Properties.Appearance.Options.UseTextOptions = true;
            this.fljxf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fljxf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fljxf.Properties.Mask.EditMask = "n2";
            this.fljxf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fljxf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fljxf.Properties.ReadOnly = true;
            this.fljxf.Size = new System.Drawing.Size(199, 24);
            this.fljxf.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(16, 255);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "累计积分";
            // 
            // fljjf
            // 
            this.fljjf.EditValue = "";
            this.fljjf.Enabled = false;
            this.fljjf.EnterMoveNextControl = true;
            this.fljjf.Location = new System.Drawing.Point(82, 252);
            this.fljjf.Name = "fljjf";
            this.fljjf.Properties.AccessibleDescription = "";
            this.fljjf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fljjf.Properties.Appearance.Options.UseFont = true;
            this.fljjf.Properties.Appearance.Options.UseTextOptions = true;
            this.fljjf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fljjf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fljjf.Properties.Mask.EditMask = "n2";
            this.fljjf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fljjf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fljjf.Properties.ReadOnly = true;
            this.fljjf.Size = new System.Drawing.Size(199, 24);
            this.fljjf.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(294, 255);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "兑换积分";
            // 
            // fdhjf
            // 
            this.fdhjf.EditValue = "";
            this.fdhjf.Enabled = false;
            this.fdhjf.EnterMoveNextControl = true;
            this.fdhjf.Location = new System.Drawing.Point(360, 252);
            this.fdhjf.Name = "fdhjf";
            this.fdhjf.Properties.AccessibleDescription = "";
            this.fdhjf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fdhjf.Properties.Appearance.Options.UseFont = true;
            this.fdhjf.Properties.Appearance.Options.UseTextOptions = true;
            this.fdhjf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fdhjf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fdhjf.Properties.Mask.EditMask = "n2";
            this.fdhjf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fdhjf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fdhjf.Properties.ReadOnly = true;
            this.fdhjf.Size = new System.Drawing.Size(199, 24);
            this.fdhjf.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(572, 255);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "最新积分";
            // 
            // fzxjf
            // 
            this.fzxjf.EditValue = "";
            this.fzxjf.Enabled = false;
            this.fzxjf.EnterMoveNextControl = true;
            this.fzxjf.Location = new System.Drawing.Point(638, 252);
            this.fzxjf.Name = "fzxjf";
            this.fzxjf.Properties.AccessibleDescription = "";
            this.fzxjf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzxjf.Properties.Appearance.Options.UseFont = true;
            this.fzxjf.Properties.Appearance.Options.UseTextOptions = true;
            this.fzxjf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fzxjf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzxjf.Properties.Mask.EditMask = "n2";
            this.fzxjf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fzxjf.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzxjf.Properties.ReadOnly = true;
            this.fzxjf.Size = new System.Drawing.Size(199, 24);
            this.fzxjf.TabIndex = 15;
            // 
            // b_huiyuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(852, 356);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.fzxjf);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.fdhjf);
            this.Controls.Add(this.fname);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.fljjf);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.fljxf);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.fdjzk);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.fhydj);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.fsr);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.frq);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.fbz);
            this.Controls.Add(this.fzjm);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.fkh);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.fsjh);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.fadd);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.fqq);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.fmail);
            this.Controls.Add(this.fwx);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_huiyuan";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Load += new System.EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzjm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsjh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsr.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fhydj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdjzk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fljxf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fljjf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdhjf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzxjf.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picsh;
        private System.Windows.Forms.Panel pnlbottom;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public System.Windows.Forms.ToolStripMenuItem toolsetprint;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit fkh;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.Panel pnltop;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit fbz;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fname;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit fzjm;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl16;

        public System.Windows.Forms.Label lbltitle;
        public System.Windows.Forms.Label lbl1;
        public System.Windows.Forms.Label lbl2;

        public System.Windows.Forms.ToolStripButton toolexit;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolCopy;
        public System.Windows.Forms.ToolStripButton toolSave;
        public System.Windows.Forms.ToolStripButton toolEdit;
        public System.Windows.Forms.ToolStripButton toolPrintView;
        public System.Windows.Forms.ToolStripButton toolPrint;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripButton toolFirst;
        public System.Windows.Forms.ToolStripButton toolPreview;
        public System.Windows.Forms.ToolStripButton toolNext;
        public System.Windows.Forms.ToolStripButton toolEnd;
        public System.Windows.Forms.ToolStripSplitButton toolSet;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripSeparator toolPrintI;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        public System.Windows.Forms.ToolStripSeparator toolSetI;

        public DevExpress.XtraEditors.LabelControl lblshr;
        public DevExpress.XtraEditors.LabelControl lblzdr;
        public DevExpress.XtraEditors.LabelControl lblshrq;
        public DevExpress.XtraEditors.LabelControl lblzdrq;
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        public DevExpress.XtraEditors.DateEdit fshrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        private DevExpress.XtraEditors.TextEdit fsjh;
        private DevExpress.XtraEditors.TextEdit fadd;
        private DevExpress.XtraEditors.TextEdit fqq;
        private DevExpress.XtraEditors.TextEdit fmail;
        private DevExpress.XtraEditors.TextEdit fwx;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit frq;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit fsr;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit fhydj;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit fdjzk;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fljxf;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fljjf;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fdhjf;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fzxjf;
    }
}
