// Designer part of b_zjtz (资金调整单): toolbar, header (经办人, 调整方向, 单号, 日期), the line grid and the
// footer (备注, 制单人, 审核人), laid out as b_xssk.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace renritia
{
    public partial class b_zjtz : Form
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
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ffx = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fbillno = new DevExpress.XtraEditors.TextEdit();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.picsh = new System.Windows.Forms.Label();
            this.frq = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)this.fjbr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ffx.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.fbillno.Properties).BeginInit();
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
            this.toolAdd.AutoSize = false;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(44, 40);
            this.toolAdd.Text = "新增";
            this.toolAdd.ToolTipText = "新增";
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.AutoSize = false;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new System.Drawing.Size(44, 40);
            this.toolCopy.Text = "复制";
            this.toolCopy.ToolTipText = "复制";
            this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
            // 
            // toolSave
            // 
            this.toolSave.AutoSize = false;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(44, 40);
            this.toolSave.Text = "保存";
            this.toolSave.ToolTipText = "保存";
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.AutoSize = false;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(44, 40);
            this.toolEdit.Text = "修改";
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
            this.toolPrintView.Name = "toolPrintView";
            this.toolPrintView.Size = new System.Drawing.Size(44, 40);
            this.toolPrintView.Text = "预览";
            this.toolPrintView.ToolTipText = "预览";
            this.toolPrintView.Click += new System.EventHandler(this.toolPrintView_Click);
            // 
            // toolPrint
            // 
            this.toolPrint.AutoSize = false;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(44, 40);
            this.toolPrint.Text = "打印";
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
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(44, 40);
            this.toolCheck.Text = "审核";
            this.toolCheck.ToolTipText = "审核";
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size(44, 40);
            this.toolUnCheck.Text = "反审";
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
            this.toolFirst.Name = "toolFirst";
            this.toolFirst.Size = new System.Drawing.Size(44, 40);
            this.toolFirst.Text = "首单";
            this.toolFirst.ToolTipText = "首单";
            this.toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
            // 
            // toolPreview
            // 
            this.toolPreview.AutoSize = false;
            this.toolPreview.Name = "toolPreview";
            this.toolPreview.Size = new System.Drawing.Size(44, 40);
            this.toolPreview.Text = "前单";
            this.toolPreview.ToolTipText = "前单";
            this.toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
            // 
            // toolNext
            // 
            this.toolNext.AutoSize = false;
            this.toolNext.Name = "toolNext";
            this.toolNext.Size = new System.Drawing.Size(44, 40);
            this.toolNext.Text = "后单";
            this.toolNext.ToolTipText = "后单";
            this.toolNext.Click += new System.EventHandler(this.toolNext_Click);
            // 
            // toolEnd
            // 
            this.toolEnd.AutoSize = false;
            this.toolEnd.Name = "toolEnd";
            this.toolEnd.Size = new System.Drawing.Size(44, 40);
            this.toolEnd.Text = "尾单";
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
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size(70, 40);
            this.toolSet.Text = "设置";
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
            this.toolexit.Name = "toolexit";
            this.toolexit.Size = new System.Drawing.Size(44, 40);
            this.toolexit.Text = "关闭";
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
            this.toolMain.Size = new System.Drawing.Size(998, 43);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolMain";
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.labelControl26);
            this.pnltop.Controls.Add(this.fjbr);
            this.pnltop.Controls.Add(this.labelControl3);
            this.pnltop.Controls.Add(this.ffx);
            this.pnltop.Controls.Add(this.labelControl2);
            this.pnltop.Controls.Add(this.labelControl1);
            this.pnltop.Controls.Add(this.fbillno);
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.lbl1);
            this.pnltop.Controls.Add(this.lbl2);
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Controls.Add(this.frq);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(3, 46);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new System.Windows.Forms.Padding(3);
            this.pnltop.Size = new System.Drawing.Size(998, 84);
            this.pnltop.TabIndex = 0;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl26.LineVisible = true;
            this.labelControl26.Location = new System.Drawing.Point(9, 56);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 18);
            this.labelControl26.TabIndex = 441;
            this.labelControl26.Text = "经办人";
            // 
            // fjbr
            // 
            this.fjbr.EditValue = "";
            this.fjbr.Location = new System.Drawing.Point(60, 53);
            this.fjbr.Name = "fjbr";
            this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbr.Properties.Appearance.Options.UseFont = true;
            this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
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
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(215, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 442;
            this.labelControl3.Text = "调整方向";
            // 
            // ffx
            // 
            this.ffx.EditValue = "";
            this.ffx.EnterMoveNextControl = true;
            this.ffx.Location = new System.Drawing.Point(281, 53);
            this.ffx.Name = "ffx";
            this.ffx.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.ffx.Properties.Appearance.Options.UseFont = true;
            this.ffx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ffx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ffx.Properties.Items.AddRange(new object[] {
            "调增",
            "调减"});
            this.ffx.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ffx.Size = new System.Drawing.Size(80, 24);
            this.ffx.TabIndex = 3;
            this.ffx.Tag = "1,调整方向";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(815, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 349;
            this.labelControl2.Text = "日期";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(815, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 347;
            this.labelControl1.Text = "单号";
            // 
            // fbillno
            // 
            this.fbillno.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.fbillno.EditValue = "";
            this.fbillno.EnterMoveNextControl = true;
            this.fbillno.Location = new System.Drawing.Point(851, 6);
            this.fbillno.Name = "fbillno";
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
            this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(450, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(129, 19);
            this.lbltitle.TabIndex = 19;
            this.lbltitle.Text = "资金调整";
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl1.Location = new System.Drawing.Point(521, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(3, 1);
            this.lbl1.TabIndex = 18;
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl2.Location = new System.Drawing.Point(521, 37);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(3, 1);
            this.lbl2.TabIndex = 17;
            // 
            // picsh
            // 
            this.picsh.AutoSize = true;
            this.picsh.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.picsh.ForeColor = System.Drawing.Color.Red;
            this.picsh.Location = new System.Drawing.Point(3, 3);
            this.picsh.Name = "picsh";
            this.picsh.Size = new System.Drawing.Size(60, 20);
            this.picsh.TabIndex = 44;
            this.picsh.Text = "已审核";
            this.picsh.Visible = false;
            // 
            // frq
            // 
            this.frq.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.frq.EditValue = null;
            this.frq.EnterMoveNextControl = true;
            this.frq.Location = new System.Drawing.Point(851, 29);
            this.frq.Name = "frq";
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
            this.pnlbottom.Size = new System.Drawing.Size(998, 71);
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
            this.fshrq.EditValue = null;
            this.fshrq.Enabled = false;
            this.fshrq.Location = new System.Drawing.Point(708, 38);
            this.fshrq.Name = "fshrq";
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
            this.fzdrq.EditValue = null;
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new System.Drawing.Point(264, 38);
            this.fzdrq.Name = "fzdrq";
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
            this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbz.Size = new System.Drawing.Size(821, 24);
            this.fbz.TabIndex = 0;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("宋体", 9F);
            this.grid1.Location = new System.Drawing.Point(3, 130);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(998, 358);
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
            // b_zjtz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 562);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.toolMain);
            this.Name = "b_zjtz";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "资金调整";
            this.Load += new System.EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.fjbr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ffx.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.fbillno.Properties).EndInit();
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

        public ToolStripSplitButton toolSet;

        private ToolStripButton toolexit;

        public ToolStrip toolMain;

        private Label picsh;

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

        private Panel pnltop;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.TextEdit fbillno;

        private DevExpress.XtraEditors.LabelControl labelControl19;

        private DevExpress.XtraEditors.TextEdit fbz;

        private DevExpress.XtraEditors.LabelControl labelControl26;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.ComboBoxEdit ffx;
    }
}
