using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace renritia
{
    public partial class b_xssk : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_xssk));
            toolAdd = new System.Windows.Forms.ToolStripButton();
            toolCopy = new System.Windows.Forms.ToolStripButton();
            toolSave = new System.Windows.Forms.ToolStripButton();
            toolEdit = new System.Windows.Forms.ToolStripButton();
            toolSql = new System.Windows.Forms.ToolStripSeparator();
            toolPrintView = new System.Windows.Forms.ToolStripButton();
            toolPrint = new System.Windows.Forms.ToolStripButton();
            toolPrintI = new System.Windows.Forms.ToolStripSeparator();
            toolCheck = new System.Windows.Forms.ToolStripButton();
            toolUnCheck = new System.Windows.Forms.ToolStripButton();
            toolCheckI = new System.Windows.Forms.ToolStripSeparator();
            toolFirst = new System.Windows.Forms.ToolStripButton();
            toolPreview = new System.Windows.Forms.ToolStripButton();
            toolNext = new System.Windows.Forms.ToolStripButton();
            toolEnd = new System.Windows.Forms.ToolStripButton();
            toolABCDI = new System.Windows.Forms.ToolStripSeparator();
            toolKC = new System.Windows.Forms.ToolStripButton();
            toolSet = new System.Windows.Forms.ToolStripSplitButton();
            toolsetprint = new System.Windows.Forms.ToolStripMenuItem();
            toolSetI = new System.Windows.Forms.ToolStripSeparator();
            toolexit = new System.Windows.Forms.ToolStripButton();
            toolMain = new System.Windows.Forms.ToolStrip();
            toolAddZL = new System.Windows.Forms.ToolStripButton();
            pnltop = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            fwldw = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            fbillno = new DevExpress.XtraEditors.TextEdit();
            lbltitle = new System.Windows.Forms.Label();
            lbl1 = new System.Windows.Forms.Label();
            lbl2 = new System.Windows.Forms.Label();
            picsh = new System.Windows.Forms.PictureBox();
            frq = new DevExpress.XtraEditors.DateEdit();
            pnlbottom = new System.Windows.Forms.Panel();
            lblshr = new DevExpress.XtraEditors.LabelControl();
            fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lblzdr = new DevExpress.XtraEditors.LabelControl();
            lblshrq = new DevExpress.XtraEditors.LabelControl();
            fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            fshrq = new DevExpress.XtraEditors.DateEdit();
            lblzdrq = new DevExpress.XtraEditors.LabelControl();
            fzdrq = new DevExpress.XtraEditors.DateEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            fbz = new DevExpress.XtraEditors.TextEdit();
            grid1 = new DevExpress.XtraGrid.GridControl();
            view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolMain.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.fjbr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fwldw.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fbillno.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picsh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frq.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frq.Properties).BeginInit();
            this.pnlbottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.fshr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fshrq.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fshrq.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdrq.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdrq.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fbz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.view1).BeginInit();
            this.SuspendLayout();
            // 
            // toolAdd
            // 
            toolAdd.AutoSize = false;
            toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
            toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolAdd.Name = "toolAdd";
            toolAdd.Size = new System.Drawing.Size(44, 40);
            toolAdd.Text = "新增";
            toolAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolAdd.ToolTipText = "新增";
            toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolCopy
            // 
            toolCopy.AutoSize = false;
            toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
            toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolCopy.Name = "toolCopy";
            toolCopy.Size = new System.Drawing.Size(44, 40);
            toolCopy.Text = "复制";
            toolCopy.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolCopy.ToolTipText = "复制";
            toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
            // 
            // toolSave
            // 
            toolSave.AutoSize = false;
            toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolSave.Name = "toolSave";
            toolSave.Size = new System.Drawing.Size(44, 40);
            toolSave.Text = "保存";
            toolSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolSave.ToolTipText = "保存";
            toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolEdit
            // 
            toolEdit.AutoSize = false;
            toolEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolEdit.Image")));
            toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolEdit.Name = "toolEdit";
            toolEdit.Size = new System.Drawing.Size(44, 40);
            toolEdit.Text = "保存";
            toolEdit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolEdit.ToolTipText = "修改";
            toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolSql
            // 
            toolSql.Name = "toolSql";
            toolSql.Size = new System.Drawing.Size(6, 43);
            // 
            // toolPrintView
            // 
            toolPrintView.AutoSize = false;
            toolPrintView.Image = ((System.Drawing.Image)(resources.GetObject("toolPrintView.Image")));
            toolPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolPrintView.Name = "toolPrintView";
            toolPrintView.Size = new System.Drawing.Size(44, 40);
            toolPrintView.Text = "预览";
            toolPrintView.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolPrintView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolPrintView.ToolTipText = "预览";
            toolPrintView.Click += new System.EventHandler(this.toolPrintView_Click);
            // 
            // toolPrint
            // 
            toolPrint.AutoSize = false;
            toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolPrint.Name = "toolPrint";
            toolPrint.Size = new System.Drawing.Size(44, 40);
            toolPrint.Text = "打印";
            toolPrint.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolPrint.ToolTipText = "打印";
            toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolPrintI
            // 
            toolPrintI.Name = "toolPrintI";
            toolPrintI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolCheck
            // 
            toolCheck.AutoSize = false;
            toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolCheck.Name = "toolCheck";
            toolCheck.Size = new System.Drawing.Size(44, 40);
            toolCheck.Text = "审核";
            toolCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolCheck.ToolTipText = "审核";
            toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            toolUnCheck.AutoSize = false;
            toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolUnCheck.Name = "toolUnCheck";
            toolUnCheck.Size = new System.Drawing.Size(44, 40);
            toolUnCheck.Text = "反审";
            toolUnCheck.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolUnCheck.ToolTipText = "反审";
            toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolCheckI
            // 
            toolCheckI.Name = "toolCheckI";
            toolCheckI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolFirst
            // 
            toolFirst.AutoSize = false;
            toolFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolFirst.Image")));
            toolFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolFirst.Name = "toolFirst";
            toolFirst.Size = new System.Drawing.Size(44, 40);
            toolFirst.Text = "首单";
            toolFirst.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolFirst.ToolTipText = "首单";
            toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
            // 
            // toolPreview
            // 
            toolPreview.AutoSize = false;
            toolPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolPreview.Image")));
            toolPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolPreview.Name = "toolPreview";
            toolPreview.Size = new System.Drawing.Size(44, 40);
            toolPreview.Text = "前单";
            toolPreview.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolPreview.ToolTipText = "前单";
            toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
            // 
            // toolNext
            // 
            toolNext.AutoSize = false;
            toolNext.Image = ((System.Drawing.Image)(resources.GetObject("toolNext.Image")));
            toolNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolNext.Name = "toolNext";
            toolNext.Size = new System.Drawing.Size(44, 40);
            toolNext.Text = "后单";
            toolNext.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolNext.ToolTipText = "后单";
            toolNext.Click += new System.EventHandler(this.toolNext_Click);
            // 
            // toolEnd
            // 
            toolEnd.AutoSize = false;
            toolEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolEnd.Image")));
            toolEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolEnd.Name = "toolEnd";
            toolEnd.Size = new System.Drawing.Size(44, 40);
            toolEnd.Text = "尾单";
            toolEnd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolEnd.ToolTipText = "尾单";
            toolEnd.Click += new System.EventHandler(this.toolEnd_Click);
            // 
            // toolABCDI
            // 
            toolABCDI.Name = "toolABCDI";
            toolABCDI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolKC
            // 
            toolKC.AutoSize = false;
            toolKC.Image = ((System.Drawing.Image)(resources.GetObject("toolKC.Image")));
            toolKC.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolKC.Name = "toolKC";
            toolKC.Size = new System.Drawing.Size(44, 40);
            toolKC.Text = "库存";
            toolKC.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolKC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolKC.Visible = false;
            toolKC.Click += new System.EventHandler(this.toolKC_Click);
            // 
            // toolSet
            // 
            toolSet.AutoSize = false;
            toolSet.DropDownButtonWidth = 27;
            toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolsetprint});
            toolSet.Image = ((System.Drawing.Image)(resources.GetObject("toolSet.Image")));
            toolSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolSet.Name = "toolSet";
            toolSet.Size = new System.Drawing.Size(70, 40);
            toolSet.Text = "设置";
            toolSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolsetprint
            // 
            toolsetprint.Name = "toolsetprint";
            toolsetprint.Size = new System.Drawing.Size(166, 22);
            toolsetprint.Text = "打印模版管理";
            toolsetprint.Click += new System.EventHandler(this.toolsetprint_Click);
            // 
            // toolSetI
            // 
            toolSetI.Name = "toolSetI";
            toolSetI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolexit
            // 
            toolexit.AutoSize = false;
            toolexit.Image = ((System.Drawing.Image)(resources.GetObject("toolexit.Image")));
            toolexit.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolexit.Name = "toolexit";
            toolexit.Size = new System.Drawing.Size(44, 40);
            toolexit.Text = "关闭";
            toolexit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolexit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolexit.ToolTipText = "关闭";
            toolexit.Click += new System.EventHandler(this.toolexit_Click);
            // 
            // toolMain
            // 
            toolMain.BackColor = System.Drawing.Color.White;
            toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
            toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolAdd,
            toolCopy,
            toolSave,
            toolEdit,
            toolSql,
            toolPrintView,
            toolPrint,
            toolPrintI,
            toolCheck,
            toolUnCheck,
            toolCheckI,
            toolFirst,
            toolPreview,
            toolNext,
            toolEnd,
            toolABCDI,
            toolAddZL,
            toolKC,
            toolSet,
            toolSetI,
            toolexit});
            toolMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolMain.Location = new System.Drawing.Point(3, 3);
            toolMain.Name = "toolMain";
            toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toolMain.Size = new System.Drawing.Size(998, 43);
            toolMain.TabIndex = 3;
            toolMain.Text = "toolMain";
            // 
            // toolAddZL
            // 
            toolAddZL.AutoSize = false;
            toolAddZL.Image = ((System.Drawing.Image)(resources.GetObject("toolAddZL.Image")));
            toolAddZL.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolAddZL.Name = "toolAddZL";
            toolAddZL.Size = new System.Drawing.Size(88, 40);
            toolAddZL.Text = "收支摘要";
            toolAddZL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolAddZL.ToolTipText = "收支摘要";
            toolAddZL.Click += new System.EventHandler(this.toolAddZL_Click);
            // 
            // pnltop
            // 
            pnltop.Controls.Add(label1);
            pnltop.Controls.Add(labelControl26);
            pnltop.Controls.Add(fjbr);
            pnltop.Controls.Add(labelControl25);
            pnltop.Controls.Add(fwldw);
            pnltop.Controls.Add(labelControl2);
            pnltop.Controls.Add(labelControl1);
            pnltop.Controls.Add(fbillno);
            pnltop.Controls.Add(lbltitle);
            pnltop.Controls.Add(lbl1);
            pnltop.Controls.Add(lbl2);
            pnltop.Controls.Add(picsh);
            pnltop.Controls.Add(frq);
            pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            pnltop.Location = new System.Drawing.Point(3, 46);
            pnltop.Name = "pnltop";
            pnltop.Padding = new System.Windows.Forms.Padding(3);
            pnltop.Size = new System.Drawing.Size(998, 84);
            pnltop.TabIndex = 0;
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            labelControl26.LineVisible = true;
            labelControl26.Location = new System.Drawing.Point(9, 56);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(45, 18);
            labelControl26.TabIndex = 441;
            labelControl26.Text = "经办人";
            // 
            // fjbr
            // 
            fjbr.EditValue = "";
            fjbr.Location = new System.Drawing.Point(60, 53);
            fjbr.Name = "fjbr";
            fjbr.Properties.AccessibleDescription = "";
            fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fjbr.Properties.Appearance.Options.UseFont = true;
            fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            fjbr.Properties.NullText = "";
            fjbr.Properties.View = gridView6;
            fjbr.Size = new System.Drawing.Size(142, 24);
            fjbr.TabIndex = 2;
            fjbr.Tag = "1,经办人";
            fjbr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView6
            // 
            gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView6.Name = "gridView6";
            gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl25
            // 
            labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            labelControl25.LineVisible = true;
            labelControl25.Location = new System.Drawing.Point(164, 14);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(60, 18);
            labelControl25.TabIndex = 437;
            labelControl25.Text = "客户名称";
            labelControl25.Visible = false;
            // 
            // fwldw
            // 
            fwldw.EditValue = "";
            fwldw.Location = new System.Drawing.Point(230, 11);
            fwldw.Name = "fwldw";
            fwldw.Properties.AccessibleDescription = "";
            fwldw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fwldw.Properties.Appearance.Options.UseFont = true;
            fwldw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fwldw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            fwldw.Properties.NullText = "";
            fwldw.Properties.View = gridView4;
            fwldw.Size = new System.Drawing.Size(321, 24);
            fwldw.TabIndex = 1;
            fwldw.Tag = "1,供应商";
            fwldw.Visible = false;
            fwldw.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            labelControl2.LineVisible = true;
            labelControl2.Location = new System.Drawing.Point(815, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(30, 18);
            labelControl2.TabIndex = 349;
            labelControl2.Text = "日期";
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            labelControl1.LineVisible = true;
            labelControl1.Location = new System.Drawing.Point(815, 9);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(30, 18);
            labelControl1.TabIndex = 347;
            labelControl1.Text = "单号";
            // 
            // fbillno
            // 
            fbillno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            fbillno.EditValue = "201601010001";
            fbillno.EnterMoveNextControl = true;
            fbillno.Location = new System.Drawing.Point(851, 6);
            fbillno.Name = "fbillno";
            fbillno.Properties.AccessibleDescription = "";
            fbillno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fbillno.Properties.Appearance.Options.UseFont = true;
            fbillno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fbillno.Properties.ReadOnly = true;
            fbillno.Size = new System.Drawing.Size(141, 24);
            fbillno.TabIndex = 346;
            fbillno.TabStop = false;
            // 
            // lbltitle
            // 
            lbltitle.AutoSize = true;
            lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbltitle.Location = new System.Drawing.Point(557, 13);
            lbltitle.Name = "lbltitle";
            lbltitle.Size = new System.Drawing.Size(129, 19);
            lbltitle.TabIndex = 19;
            lbltitle.Text = "标准集成表单";
            // 
            // lbl1
            // 
            lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl1.Location = new System.Drawing.Point(521, 33);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(3, 1);
            lbl1.TabIndex = 18;
            // 
            // lbl2
            // 
            lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl2.Location = new System.Drawing.Point(521, 37);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(3, 1);
            lbl2.TabIndex = 17;
            // 
            // picsh
            // 
            picsh.Image = ((System.Drawing.Image)(resources.GetObject("picsh.Image")));
            picsh.Location = new System.Drawing.Point(3, 3);
            picsh.Name = "picsh";
            picsh.Size = new System.Drawing.Size(60, 20);
            picsh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picsh.TabIndex = 44;
            picsh.TabStop = false;
            picsh.Visible = false;
            // 
            // frq
            // 
            frq.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            frq.EditValue = "1990-01-01";
            frq.EnterMoveNextControl = true;
            frq.Location = new System.Drawing.Point(851, 29);
            frq.Name = "frq";
            frq.Properties.AccessibleDescription = "";
            frq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            frq.Properties.Appearance.Options.UseFont = true;
            frq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            frq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            frq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            frq.Properties.Mask.EditMask = "yyyy-MM-dd";
            frq.Properties.Mask.UseMaskAsDisplayFormat = true;
            frq.Size = new System.Drawing.Size(141, 24);
            frq.TabIndex = 0;
            frq.Tag = "1,日期";
            // 
            // pnlbottom
            // 
            pnlbottom.Controls.Add(lblshr);
            pnlbottom.Controls.Add(fshr);
            pnlbottom.Controls.Add(lblzdr);
            pnlbottom.Controls.Add(lblshrq);
            pnlbottom.Controls.Add(fzdr);
            pnlbottom.Controls.Add(fshrq);
            pnlbottom.Controls.Add(lblzdrq);
            pnlbottom.Controls.Add(fzdrq);
            pnlbottom.Controls.Add(labelControl19);
            pnlbottom.Controls.Add(fbz);
            pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlbottom.Location = new System.Drawing.Point(3, 488);
            pnlbottom.Name = "pnlbottom";
            pnlbottom.Size = new System.Drawing.Size(998, 71);
            pnlbottom.TabIndex = 2;
            // 
            // lblshr
            // 
            lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            lblshr.LineVisible = true;
            lblshr.Location = new System.Drawing.Point(465, 41);
            lblshr.Name = "lblshr";
            lblshr.Size = new System.Drawing.Size(45, 18);
            lblshr.TabIndex = 397;
            lblshr.Text = "审核人";
            // 
            // fshr
            // 
            fshr.EditValue = "";
            fshr.Location = new System.Drawing.Point(516, 38);
            fshr.Name = "fshr";
            fshr.Properties.AccessibleDescription = "";
            fshr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fshr.Properties.Appearance.Options.UseFont = true;
            fshr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fshr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fshr.Properties.NullText = "";
            fshr.Properties.ReadOnly = true;
            fshr.Properties.View = gridView8;
            fshr.Size = new System.Drawing.Size(120, 24);
            fshr.TabIndex = 396;
            fshr.TabStop = false;
            // 
            // gridView8
            // 
            gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView8.Name = "gridView8";
            gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // lblzdr
            // 
            lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            lblzdr.LineVisible = true;
            lblzdr.Location = new System.Drawing.Point(19, 41);
            lblzdr.Name = "lblzdr";
            lblzdr.Size = new System.Drawing.Size(45, 18);
            lblzdr.TabIndex = 395;
            lblzdr.Text = "制单人";
            // 
            // lblshrq
            // 
            lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            lblshrq.LineVisible = true;
            lblshrq.Location = new System.Drawing.Point(642, 41);
            lblshrq.Name = "lblshrq";
            lblshrq.Size = new System.Drawing.Size(60, 18);
            lblshrq.TabIndex = 385;
            lblshrq.Text = "审核日期";
            // 
            // fzdr
            // 
            fzdr.EditValue = "";
            fzdr.Location = new System.Drawing.Point(70, 38);
            fzdr.Name = "fzdr";
            fzdr.Properties.AccessibleDescription = "";
            fzdr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fzdr.Properties.Appearance.Options.UseFont = true;
            fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fzdr.Properties.NullText = "";
            fzdr.Properties.ReadOnly = true;
            fzdr.Properties.View = gridView7;
            fzdr.Size = new System.Drawing.Size(120, 24);
            fzdr.TabIndex = 394;
            fzdr.TabStop = false;
            // 
            // gridView7
            // 
            gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView7.Name = "gridView7";
            gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // fshrq
            // 
            fshrq.EditValue = "1990-01-01";
            fshrq.Enabled = false;
            fshrq.Location = new System.Drawing.Point(708, 38);
            fshrq.Name = "fshrq";
            fshrq.Properties.AccessibleDescription = "";
            fshrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fshrq.Properties.Appearance.Options.UseFont = true;
            fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            fshrq.Properties.ReadOnly = true;
            fshrq.Size = new System.Drawing.Size(183, 24);
            fshrq.TabIndex = 384;
            fshrq.TabStop = false;
            // 
            // lblzdrq
            // 
            lblzdrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            lblzdrq.LineVisible = true;
            lblzdrq.Location = new System.Drawing.Point(198, 41);
            lblzdrq.Name = "lblzdrq";
            lblzdrq.Size = new System.Drawing.Size(60, 18);
            lblzdrq.TabIndex = 383;
            lblzdrq.Text = "制单日期";
            // 
            // fzdrq
            // 
            fzdrq.EditValue = "1990-01-01";
            fzdrq.Enabled = false;
            fzdrq.Location = new System.Drawing.Point(264, 38);
            fzdrq.Name = "fzdrq";
            fzdrq.Properties.AccessibleDescription = "";
            fzdrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fzdrq.Properties.Appearance.Options.UseFont = true;
            fzdrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fzdrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            fzdrq.Properties.ReadOnly = true;
            fzdrq.Size = new System.Drawing.Size(183, 24);
            fzdrq.TabIndex = 382;
            fzdrq.TabStop = false;
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            labelControl19.LineVisible = true;
            labelControl19.Location = new System.Drawing.Point(34, 11);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(30, 18);
            labelControl19.TabIndex = 381;
            labelControl19.Text = "备注";
            // 
            // fbz
            // 
            fbz.EditValue = "";
            fbz.EnterMoveNextControl = true;
            fbz.Location = new System.Drawing.Point(70, 8);
            fbz.Name = "fbz";
            fbz.Properties.AccessibleDescription = "";
            fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            fbz.Properties.Appearance.Options.UseFont = true;
            fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            fbz.Size = new System.Drawing.Size(821, 24);
            fbz.TabIndex = 0;
            // 
            // grid1
            // 
            grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            grid1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            grid1.Font = new System.Drawing.Font("宋体", 9F);
            grid1.Location = new System.Drawing.Point(3, 130);
            grid1.MainView = view1;
            grid1.Name = "grid1";
            grid1.Size = new System.Drawing.Size(998, 358);
            grid1.TabIndex = 1;
            grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            view1});
            // 
            // view1
            // 
            view1.GridControl = grid1;
            view1.Name = "view1";
            view1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            view1.OptionsView.ShowFooter = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Silver;
            label1.Location = new System.Drawing.Point(208, 59);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(215, 18);
            label1.TabIndex = 442;
            label1.Text = "前台POS收款不用填写客户名称";
            // 
            // b_xssk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 562);
            this.Controls.Add(grid1);
            this.Controls.Add(pnlbottom);
            this.Controls.Add(pnltop);
            this.Controls.Add(toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_xssk";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "期初应收应付、期初账户余额、收支业务单据";
            this.Load += new System.EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.fjbr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fwldw.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fbillno.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picsh).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frq.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frq.Properties).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.fshr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fshrq.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fshrq.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdrq.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fzdrq.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fbz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.view1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 33554432;
                return createParams;
            }
        }

        private IContainer components = null;

        public ToolStripButton toolAdd;

        public ToolStripButton toolCopy;

        public ToolStripButton toolSave;

        public ToolStripButton toolEdit;

        public ToolStripButton toolPrintView;

        public ToolStripButton toolPrint;

        public ToolStripButton toolCheck;

        public ToolStripButton toolUnCheck;

        public ToolStripButton toolFirst;

        public ToolStripButton toolPreview;

        public ToolStripButton toolNext;

        public ToolStripButton toolEnd;

        public ToolStripButton toolKC;

        public ToolStripSplitButton toolSet;

        private ToolStripButton toolexit;

        public ToolStrip toolMain;

        private PictureBox picsh;

        private DevExpress.XtraEditors.DateEdit frq;

        private Panel pnlbottom;

        public DevExpress.XtraEditors.LabelControl lblshr;

        private GridView gridView8;

        public DevExpress.XtraEditors.LabelControl lblzdr;

        public DevExpress.XtraEditors.LabelControl lblshrq;

        private GridView gridView7;

        public DevExpress.XtraEditors.LabelControl lblzdrq;

        public Label lbltitle;

        public Label lbl1;

        public Label lbl2;

        public GridControl grid1;

        public GridView view1;

        public ToolStripMenuItem toolsetprint;

        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;

        private GridView gridView6;

        public ToolStripSeparator toolSql;

        public ToolStripSeparator toolPrintI;

        public ToolStripSeparator toolCheckI;

        public ToolStripSeparator toolABCDI;

        public ToolStripSeparator toolSetI;

        public DevExpress.XtraEditors.SearchLookUpEdit fshr;

        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;

        public DevExpress.XtraEditors.DateEdit fshrq;

        public DevExpress.XtraEditors.DateEdit fzdrq;

        public ToolStripButton toolAddZL;

        private Panel pnltop;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.TextEdit fbillno;

        private DevExpress.XtraEditors.LabelControl labelControl19;

        private DevExpress.XtraEditors.TextEdit fbz;

        private DevExpress.XtraEditors.LabelControl labelControl26;

        private DevExpress.XtraEditors.LabelControl labelControl25;

        private DevExpress.XtraEditors.SearchLookUpEdit fwldw;

        private GridView gridView4;

        private Label label1;
    }
}
