namespace renritia
{
    partial class list_fzzl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_fzzl));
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
            this.toolViewI = new System.Windows.Forms.ToolStripSeparator();
            this.toolShowGroupedCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMain.SuspendLayout();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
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
            this.ptop.Size = new System.Drawing.Size(914, 37);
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
            this.grid1.Location = new System.Drawing.Point(3, 69);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(914, 353);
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
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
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
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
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
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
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
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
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
            // list_fzzl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 425);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "list_fzzl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "list_fzzl";
            this.Load += new System.EventHandler(this.list_resetprice_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.ptop.ResumeLayout(false);
            this.ptop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
    }
}
