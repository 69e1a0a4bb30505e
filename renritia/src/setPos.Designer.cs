namespace renritia
{
    partial class setPos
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setPos));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fsaveToPrint = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fmolingbit = new DevExpress.XtraEditors.SpinEdit();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fposmac = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fmrxsy = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnthtd = new DevExpress.XtraEditors.SimpleButton();
            this.btnhhtd = new DevExpress.XtraEditors.SimpleButton();
            this.btnzfbzf = new DevExpress.XtraEditors.SimpleButton();
            this.btnwxzf = new DevExpress.XtraEditors.SimpleButton();
            this.btnczkzf = new DevExpress.XtraEditors.SimpleButton();
            this.btnxjsk = new DevExpress.XtraEditors.SimpleButton();
            this.btnylsk = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fzslj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.fzfmy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fzfshh = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fgzhappid = new DevExpress.XtraEditors.TextEdit();
            this.btnbandok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsaveToPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmolingbit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fposmac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmrxsy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzslj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzfmy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzfshh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgzhappid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 6);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(312, 275);
            this.xtraTabControl1.TabIndex = 14;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.fname);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.fsaveToPrint);
            this.xtraTabPage1.Controls.Add(this.fmolingbit);
            this.xtraTabPage1.Controls.Add(this.fckc);
            this.xtraTabPage1.Controls.Add(this.btnset);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.fposmac);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.fmrxsy);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(306, 246);
            this.xtraTabPage1.Text = "基础设置";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(28, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "收款机名";
            // 
            // fname
            // 
            this.fname.EditValue = "01";
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new System.Drawing.Point(94, 17);
            this.fname.Name = "fname";
            this.fname.Properties.AccessibleDescription = "";
            this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fname.Size = new System.Drawing.Size(200, 24);
            this.fname.TabIndex = 22;
            this.fname.TabStop = false;
            this.fname.Tag = "1,收款机名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 18);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "POS机标识";
            // 
            // fsaveToPrint
            // 
            this.fsaveToPrint.EditValue = "是";
            this.fsaveToPrint.Location = new System.Drawing.Point(251, 161);
            this.fsaveToPrint.Name = "fsaveToPrint";
            this.fsaveToPrint.Properties.AccessibleDescription = "";
            this.fsaveToPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsaveToPrint.Properties.Appearance.Options.UseFont = true;
            this.fsaveToPrint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fsaveToPrint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fsaveToPrint.Properties.Items.AddRange(new object[] {
            "是",
            "否"});
            this.fsaveToPrint.Properties.PopupSizeable = true;
            this.fsaveToPrint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fsaveToPrint.Size = new System.Drawing.Size(43, 24);
            this.fsaveToPrint.TabIndex = 14;
            this.fsaveToPrint.Tag = "";
            // 
            // fmolingbit
            // 
            this.fmolingbit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fmolingbit.EnterMoveNextControl = true;
            this.fmolingbit.Location = new System.Drawing.Point(94, 161);
            this.fmolingbit.Name = "fmolingbit";
            this.fmolingbit.Properties.AccessibleDescription = "";
            this.fmolingbit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmolingbit.Properties.Appearance.Options.UseFont = true;
            this.fmolingbit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmolingbit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fmolingbit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.fmolingbit.Properties.Mask.EditMask = "n0";
            this.fmolingbit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fmolingbit.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.fmolingbit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fmolingbit.Size = new System.Drawing.Size(40, 24);
            this.fmolingbit.TabIndex = 13;
            this.fmolingbit.Tag = "";
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.EnterMoveNextControl = true;
            this.fckc.Location = new System.Drawing.Point(94, 89);
            this.fckc.Name = "fckc";
            this.fckc.Properties.AccessibleDescription = "";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.gridView1;
            this.fckc.Size = new System.Drawing.Size(200, 24);
            this.fckc.TabIndex = 11;
            this.fckc.Tag = "1,出库仓";
            this.fckc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnset
            // 
            this.btnset.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnset.Appearance.Options.UseFont = true;
            this.btnset.Location = new System.Drawing.Point(219, 202);
            this.btnset.Name = "btnset";
            this.btnset.Size = new System.Drawing.Size(75, 24);
            this.btnset.TabIndex = 15;
            this.btnset.Text = "确认";
            this.btnset.Click += new System.EventHandler(this.btnset_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.LineVisible = true;
            this.labelControl21.Location = new System.Drawing.Point(28, 92);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 18);
            this.labelControl21.TabIndex = 18;
            this.labelControl21.Text = "出库仓库";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(140, 164);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 18);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "保存后自动打印";
            // 
            // fposmac
            // 
            this.fposmac.EditValue = "201601010001";
            this.fposmac.EnterMoveNextControl = true;
            this.fposmac.Location = new System.Drawing.Point(94, 53);
            this.fposmac.Name = "fposmac";
            this.fposmac.Properties.AccessibleDescription = "";
            this.fposmac.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fposmac.Properties.Appearance.Options.UseFont = true;
            this.fposmac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fposmac.Properties.ReadOnly = true;
            this.fposmac.Size = new System.Drawing.Size(200, 24);
            this.fposmac.TabIndex = 16;
            this.fposmac.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(13, 164);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 18);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "抹零小数位";
            // 
            // fmrxsy
            // 
            this.fmrxsy.EditValue = "";
            this.fmrxsy.EnterMoveNextControl = true;
            this.fmrxsy.Location = new System.Drawing.Point(94, 125);
            this.fmrxsy.Name = "fmrxsy";
            this.fmrxsy.Properties.AccessibleDescription = "";
            this.fmrxsy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fmrxsy.Properties.Appearance.Options.UseFont = true;
            this.fmrxsy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fmrxsy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.fmrxsy.Properties.NullText = "";
            this.fmrxsy.Properties.View = this.gridView2;
            this.fmrxsy.Size = new System.Drawing.Size(200, 24);
            this.fmrxsy.TabIndex = 12;
            this.fmrxsy.Tag = "1,默认销售员";
            this.fmrxsy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.base_ButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(13, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 18);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "默认销售员";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnthtd);
            this.xtraTabPage2.Controls.Add(this.btnhhtd);
            this.xtraTabPage2.Controls.Add(this.btnzfbzf);
            this.xtraTabPage2.Controls.Add(this.btnwxzf);
            this.xtraTabPage2.Controls.Add(this.btnczkzf);
            this.xtraTabPage2.Controls.Add(this.btnxjsk);
            this.xtraTabPage2.Controls.Add(this.btnylsk);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(306, 246);
            this.xtraTabPage2.Text = "打印设置";
            // 
            // btnthtd
            // 
            this.btnthtd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnthtd.Appearance.Options.UseFont = true;
            this.btnthtd.Location = new System.Drawing.Point(155, 199);
            this.btnthtd.Name = "btnthtd";
            this.btnthtd.Size = new System.Drawing.Size(135, 24);
            this.btnthtd.TabIndex = 21;
            this.btnthtd.Text = "退货 套打设置";
            this.btnthtd.Click += new System.EventHandler(this.btnthtd_Click);
            // 
            // btnhhtd
            // 
            this.btnhhtd.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnhhtd.Appearance.Options.UseFont = true;
            this.btnhhtd.Location = new System.Drawing.Point(13, 199);
            this.btnhhtd.Name = "btnhhtd";
            this.btnhhtd.Size = new System.Drawing.Size(135, 24);
            this.btnhhtd.TabIndex = 20;
            this.btnhhtd.Text = "换货 套打设置";
            this.btnhhtd.Click += new System.EventHandler(this.btnhhtd_Click);
            // 
            // btnzfbzf
            // 
            this.btnzfbzf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnzfbzf.Appearance.Options.UseFont = true;
            this.btnzfbzf.Location = new System.Drawing.Point(13, 163);
            this.btnzfbzf.Name = "btnzfbzf";
            this.btnzfbzf.Size = new System.Drawing.Size(277, 24);
            this.btnzfbzf.TabIndex = 19;
            this.btnzfbzf.Text = "支付宝支付  套打设置";
            this.btnzfbzf.Click += new System.EventHandler(this.btnzfbzf_Click);
            // 
            // btnwxzf
            // 
            this.btnwxzf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnwxzf.Appearance.Options.UseFont = true;
            this.btnwxzf.Location = new System.Drawing.Point(13, 127);
            this.btnwxzf.Name = "btnwxzf";
            this.btnwxzf.Size = new System.Drawing.Size(277, 24);
            this.btnwxzf.TabIndex = 18;
            this.btnwxzf.Text = "微信支付     套打设置";
            this.btnwxzf.Click += new System.EventHandler(this.btnwxzf_Click);
            // 
            // btnczkzf
            // 
            this.btnczkzf.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnczkzf.Appearance.Options.UseFont = true;
            this.btnczkzf.Location = new System.Drawing.Point(13, 91);
            this.btnczkzf.Name = "btnczkzf";
            this.btnczkzf.Size = new System.Drawing.Size(277, 24);
            this.btnczkzf.TabIndex = 17;
            this.btnczkzf.Text = "储值卡支付  套打设置";
            this.btnczkzf.Click += new System.EventHandler(this.btnczkzf_Click);
            // 
            // btnxjsk
            // 
            this.btnxjsk.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnxjsk.Appearance.Options.UseFont = true;
            this.btnxjsk.Location = new System.Drawing.Point(13, 19);
            this.btnxjsk.Name = "btnxjsk";
            this.btnxjsk.Size = new System.Drawing.Size(277, 24);
            this.btnxjsk.TabIndex = 15;
            this.btnxjsk.Text = "现金支付     套打设置";
            this.btnxjsk.Click += new System.EventHandler(this.btnxjsk_Click);
            // 
            // btnylsk
            // 
            this.btnylsk.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnylsk.Appearance.Options.UseFont = true;
            this.btnylsk.Location = new System.Drawing.Point(13, 55);
            this.btnylsk.Name = "btnylsk";
            this.btnylsk.Size = new System.Drawing.Size(277, 24);
            this.btnylsk.TabIndex = 16;
            this.btnylsk.Text = "银联支付     套打设置";
            this.btnylsk.Click += new System.EventHandler(this.btnylsk_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnbandok);
            this.xtraTabPage3.Controls.Add(this.labelControl9);
            this.xtraTabPage3.Controls.Add(this.fzslj);
            this.xtraTabPage3.Controls.Add(this.labelControl8);
            this.xtraTabPage3.Controls.Add(this.fzfmy);
            this.xtraTabPage3.Controls.Add(this.labelControl7);
            this.xtraTabPage3.Controls.Add(this.fzfshh);
            this.xtraTabPage3.Controls.Add(this.labelControl6);
            this.xtraTabPage3.Controls.Add(this.fgzhappid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(306, 246);
            this.xtraTabPage3.Text = "绑定微信支付";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(31, 140);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "证书路径";
            // 
            // fzslj
            // 
            this.fzslj.EditValue = "cert/apiclient_cert.p12";
            this.fzslj.EnterMoveNextControl = true;
            this.fzslj.Location = new System.Drawing.Point(95, 137);
            this.fzslj.Name = "fzslj";
            this.fzslj.Properties.AccessibleDescription = "";
            this.fzslj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzslj.Properties.Appearance.Options.UseFont = true;
            this.fzslj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzslj.Size = new System.Drawing.Size(200, 24);
            this.fzslj.TabIndex = 30;
            this.fzslj.TabStop = false;
            this.fzslj.Tag = "1,收款机名称";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(31, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "支付密钥";
            // 
            // fzfmy
            // 
            this.fzfmy.EditValue = "";
            this.fzfmy.EnterMoveNextControl = true;
            this.fzfmy.Location = new System.Drawing.Point(95, 97);
            this.fzfmy.Name = "fzfmy";
            this.fzfmy.Properties.AccessibleDescription = "";
            this.fzfmy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzfmy.Properties.Appearance.Options.UseFont = true;
            this.fzfmy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzfmy.Properties.PasswordChar = '*';
            this.fzfmy.Size = new System.Drawing.Size(200, 24);
            this.fzfmy.TabIndex = 28;
            this.fzfmy.TabStop = false;
            this.fzfmy.Tag = "1,收款机名称";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(16, 60);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 18);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "支付商户号";
            // 
            // fzfshh
            // 
            this.fzfshh.EditValue = "";
            this.fzfshh.EnterMoveNextControl = true;
            this.fzfshh.Location = new System.Drawing.Point(95, 57);
            this.fzfshh.Name = "fzfshh";
            this.fzfshh.Properties.AccessibleDescription = "";
            this.fzfshh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzfshh.Properties.Appearance.Options.UseFont = true;
            this.fzfshh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzfshh.Size = new System.Drawing.Size(200, 24);
            this.fzfshh.TabIndex = 26;
            this.fzfshh.TabStop = false;
            this.fzfshh.Tag = "1,收款机名称";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(5, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(86, 18);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "公众号APPID";
            // 
            // fgzhappid
            // 
            this.fgzhappid.EditValue = "";
            this.fgzhappid.EnterMoveNextControl = true;
            this.fgzhappid.Location = new System.Drawing.Point(95, 17);
            this.fgzhappid.Name = "fgzhappid";
            this.fgzhappid.Properties.AccessibleDescription = "";
            this.fgzhappid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fgzhappid.Properties.Appearance.Options.UseFont = true;
            this.fgzhappid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fgzhappid.Size = new System.Drawing.Size(200, 24);
            this.fgzhappid.TabIndex = 24;
            this.fgzhappid.TabStop = false;
            this.fgzhappid.Tag = "1,收款机名称";
            // 
            // btnbandok
            // 
            this.btnbandok.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnbandok.Appearance.Options.UseFont = true;
            this.btnbandok.Location = new System.Drawing.Point(194, 198);
            this.btnbandok.Name = "btnbandok";
            this.btnbandok.Size = new System.Drawing.Size(101, 24);
            this.btnbandok.TabIndex = 32;
            this.btnbandok.Text = "绑定确认";
            this.btnbandok.Click += new System.EventHandler(this.btnbandok_Click);
            // 
            // setPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(321, 284);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setPos";
            this.Padding = new System.Windows.Forms.Padding(6, 6, 3, 3);
            this.Text = "POS设置";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsaveToPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmolingbit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fposmac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmrxsy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fzslj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzfmy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzfshh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgzhappid.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit fsaveToPrint;
        private DevExpress.XtraEditors.SpinEdit fmolingbit;
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnset;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fposmac;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit fmrxsy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnzfbzf;
        private DevExpress.XtraEditors.SimpleButton btnwxzf;
        private DevExpress.XtraEditors.SimpleButton btnczkzf;
        private DevExpress.XtraEditors.SimpleButton btnxjsk;
        private DevExpress.XtraEditors.SimpleButton btnylsk;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fname;
        private DevExpress.XtraEditors.SimpleButton btnthtd;
        private DevExpress.XtraEditors.SimpleButton btnhhtd;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fgzhappid;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fzslj;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fzfmy;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fzfshh;
        private DevExpress.XtraEditors.SimpleButton btnbandok;
    }
}
