namespace renritia
{
    partial class b_posTuiHuo
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_posTuiHuo));
            this.btnsearch = new DevExpress.XtraEditors.SimpleButton();
            this.fsrcno = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fydh = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.fthje = new DevExpress.XtraEditors.TextEdit();
            this.btnPrintHH = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintTH = new DevExpress.XtraEditors.SimpleButton();
            this.btnHH = new DevExpress.XtraEditors.SimpleButton();
            this.btnTH = new DevExpress.XtraEditors.SimpleButton();
            this.fthfs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.fwxbillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblzdr = new DevExpress.XtraEditors.LabelControl();
            this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
            this.fzdrq = new DevExpress.XtraEditors.DateEdit();
            this.fjehj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.fkyue = new DevExpress.XtraEditors.TextEdit();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.fkqyue = new DevExpress.XtraEditors.TextEdit();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.fczkh = new DevExpress.XtraEditors.TextEdit();
            this.fzffs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.fvipname = new DevExpress.XtraEditors.TextEdit();
            this.fbdjf = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fvipkh = new DevExpress.XtraEditors.TextEdit();
            this.fmlje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fvipsjh = new DevExpress.XtraEditors.TextEdit();
            this.fyouhuiquan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.fysje = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.fssje = new DevExpress.XtraEditors.TextEdit();
            this.fmanjianjine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grid2 = new DevExpress.XtraGrid.GridControl();
            this.view2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fshbillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.fwxZFYH = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.fwxzfsj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.fsrcno.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fthje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fthfs.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwxbillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkyue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkqyue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fczkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbdjf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipkh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipsjh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fyouhuiquan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmanjianjine.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshbillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxZFYH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxzfsj.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnsearch
            // 
            this.btnsearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsearch.Appearance.Options.UseFont = true;
            this.btnsearch.Location = new System.Drawing.Point(246, 4);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(58, 24);
            this.btnsearch.TabIndex = 1;
            this.btnsearch.Text = "查询";
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // fsrcno
            // 
            this.fsrcno.EditValue = "";
            this.fsrcno.Location = new System.Drawing.Point(80, 4);
            this.fsrcno.Name = "fsrcno";
            this.fsrcno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fsrcno.Properties.Appearance.Options.UseFont = true;
            this.fsrcno.Properties.LookAndFeel.SkinName = "Office 2013";
            this.fsrcno.Properties.Mask.EditMask = "n";
            this.fsrcno.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fsrcno.Size = new System.Drawing.Size(161, 24);
            this.fsrcno.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 11;
            this.label2.Text = "退货单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.fydh);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.fthje);
            this.panel1.Controls.Add(this.btnPrintHH);
            this.panel1.Controls.Add(this.btnPrintTH);
            this.panel1.Controls.Add(this.btnHH);
            this.panel1.Controls.Add(this.btnTH);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnsearch);
            this.panel1.Controls.Add(this.fsrcno);
            this.panel1.Controls.Add(this.fthfs);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(998, 32);
            this.panel1.TabIndex = 0;
            // 
            // fydh
            // 
            this.fydh.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fydh.LineVisible = true;
            this.fydh.Location = new System.Drawing.Point(968, 7);
            this.fydh.Name = "fydh";
            this.fydh.Size = new System.Drawing.Size(45, 18);
            this.fydh.TabIndex = 10;
            this.fydh.Text = "原单号";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(477, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "退款方式";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(326, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 2;
            this.label4.Text = "退款金额";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fthje
            // 
            this.fthje.EditValue = "";
            this.fthje.Location = new System.Drawing.Point(397, 4);
            this.fthje.Name = "fthje";
            this.fthje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fthje.Properties.Appearance.Options.UseFont = true;
            this.fthje.Properties.DisplayFormat.FormatString = "n2";
            this.fthje.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fthje.Properties.EditFormat.FormatString = "n2";
            this.fthje.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fthje.Properties.LookAndFeel.SkinName = "Office 2013";
            this.fthje.Properties.Mask.EditMask = "n2";
            this.fthje.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fthje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fthje.Properties.NullText = "0";
            this.fthje.Properties.NullValuePrompt = "0";
            this.fthje.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fthje.Size = new System.Drawing.Size(73, 24);
            this.fthje.TabIndex = 3;
            // 
            // btnPrintHH
            // 
            this.btnPrintHH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnPrintHH.Appearance.Options.UseFont = true;
            this.btnPrintHH.Location = new System.Drawing.Point(892, 4);
            this.btnPrintHH.Name = "btnPrintHH";
            this.btnPrintHH.Size = new System.Drawing.Size(70, 24);
            this.btnPrintHH.TabIndex = 9;
            this.btnPrintHH.Text = "打印换货";
            this.btnPrintHH.Click += new System.EventHandler(this.btnPrintHH_Click);
            // 
            // btnPrintTH
            // 
            this.btnPrintTH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnPrintTH.Appearance.Options.UseFont = true;
            this.btnPrintTH.Location = new System.Drawing.Point(702, 4);
            this.btnPrintTH.Name = "btnPrintTH";
            this.btnPrintTH.Size = new System.Drawing.Size(70, 24);
            this.btnPrintTH.TabIndex = 7;
            this.btnPrintTH.Text = "打印退货";
            this.btnPrintTH.Click += new System.EventHandler(this.btnPrintTH_Click);
            // 
            // btnHH
            // 
            this.btnHH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnHH.Appearance.Options.UseFont = true;
            this.btnHH.Location = new System.Drawing.Point(816, 4);
            this.btnHH.Name = "btnHH";
            this.btnHH.Size = new System.Drawing.Size(70, 24);
            this.btnHH.TabIndex = 8;
            this.btnHH.Text = "确认换货";
            this.btnHH.Click += new System.EventHandler(this.btnHH_Click);
            // 
            // btnTH
            // 
            this.btnTH.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnTH.Appearance.Options.UseFont = true;
            this.btnTH.Location = new System.Drawing.Point(626, 4);
            this.btnTH.Name = "btnTH";
            this.btnTH.Size = new System.Drawing.Size(70, 24);
            this.btnTH.TabIndex = 6;
            this.btnTH.Text = "确认退货";
            this.btnTH.Click += new System.EventHandler(this.btnTH_Click);
            // 
            // fthfs
            // 
            this.fthfs.EditValue = "";
            this.fthfs.Location = new System.Drawing.Point(543, 4);
            this.fthfs.Name = "fthfs";
            this.fthfs.Properties.AccessibleDescription = "";
            this.fthfs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fthfs.Properties.Appearance.Options.UseFont = true;
            this.fthfs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fthfs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fthfs.Properties.Items.AddRange(new object[] {
            "现金",
            "银联",
            "储值卡",
            "微信",
            "支付宝"});
            this.fthfs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fthfs.Size = new System.Drawing.Size(76, 24);
            this.fthfs.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(998, 75);
            this.panel2.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(9, 31);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(993, 18);
            this.label6.TabIndex = 3;
            this.label6.Text = "说明：如果原单用的微信支付，退款的时候如果也选择微信退款方式，则钱将原路返回微信中！  不是微信支付的别用微信退款，这样会退款失败的！";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(666, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(230, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "说明：VIP退货积分会做相应处理!";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(9, 51);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(839, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "说明：换货是价值相等的商品进行调换，不发生金额交易! 如果价值不相等，请直接点击【确认退货】然后再开新POS单！！！";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(628, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "说明：退货时请填写退货金额！ 如果支付方式是储值卡，则退款方式锁定为储值卡退回卡内！";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grid1);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 11F);
            this.groupBox1.Location = new System.Drawing.Point(3, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox1.Size = new System.Drawing.Size(998, 247);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打勾选择要退货的商品";
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid1.Font = new System.Drawing.Font("宋体", 9F);
            this.grid1.Location = new System.Drawing.Point(6, 183);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(986, 58);
            this.grid1.TabIndex = 1;
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.OptionsView.ShowGroupPanel = false;
            this.view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.view1_CellValueChanged_1);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.fwxzfsj);
            this.panel3.Controls.Add(this.labelControl19);
            this.panel3.Controls.Add(this.fwxZFYH);
            this.panel3.Controls.Add(this.labelControl18);
            this.panel3.Controls.Add(this.fshbillNo);
            this.panel3.Controls.Add(this.labelControl15);
            this.panel3.Controls.Add(this.fwxbillNo);
            this.panel3.Controls.Add(this.labelControl7);
            this.panel3.Controls.Add(this.lblzdr);
            this.panel3.Controls.Add(this.fzdr);
            this.panel3.Controls.Add(this.lblzdrq);
            this.panel3.Controls.Add(this.fzdrq);
            this.panel3.Controls.Add(this.fjehj);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.frq);
            this.panel3.Controls.Add(this.labelControl11);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.fkyue);
            this.panel3.Controls.Add(this.fckc);
            this.panel3.Controls.Add(this.labelControl10);
            this.panel3.Controls.Add(this.labelControl21);
            this.panel3.Controls.Add(this.fkqyue);
            this.panel3.Controls.Add(this.fjbr);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Controls.Add(this.labelControl26);
            this.panel3.Controls.Add(this.fczkh);
            this.panel3.Controls.Add(this.fzffs);
            this.panel3.Controls.Add(this.labelControl12);
            this.panel3.Controls.Add(this.fvipname);
            this.panel3.Controls.Add(this.fbdjf);
            this.panel3.Controls.Add(this.labelControl8);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.fvipkh);
            this.panel3.Controls.Add(this.fmlje);
            this.panel3.Controls.Add(this.labelControl9);
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.fvipsjh);
            this.panel3.Controls.Add(this.fyouhuiquan);
            this.panel3.Controls.Add(this.labelControl13);
            this.panel3.Controls.Add(this.labelControl23);
            this.panel3.Controls.Add(this.fysje);
            this.panel3.Controls.Add(this.labelControl17);
            this.panel3.Controls.Add(this.labelControl14);
            this.panel3.Controls.Add(this.fssje);
            this.panel3.Controls.Add(this.fmanjianjine);
            this.panel3.Controls.Add(this.labelControl16);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(6, 23);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(986, 160);
            this.panel3.TabIndex = 0;
            // 
            // fwxbillNo
            // 
            this.fwxbillNo.EditValue = "";
            this.fwxbillNo.Enabled = false;
            this.fwxbillNo.EnterMoveNextControl = true;
            this.fwxbillNo.Location = new System.Drawing.Point(87, 124);
            this.fwxbillNo.Name = "fwxbillNo";
            this.fwxbillNo.Properties.AccessibleDescription = "";
            this.fwxbillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwxbillNo.Properties.Appearance.Options.UseFont = true;
            this.fwxbillNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwxbillNo.Size = new System.Drawing.Size(189, 24);
            this.fwxbillNo.TabIndex = 39;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(-3, 127);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 18);
            this.labelControl7.TabIndex = 38;
            this.labelControl7.Text = "微信支付单号";
            // 
            // lblzdr
            // 
            this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new System.Drawing.Point(848, 67);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new System.Drawing.Size(45, 18);
            this.lblzdr.TabIndex = 28;
            this.lblzdr.Text = "制单人";
            // 
            // fzdr
            // 
            this.fzdr.EditValue = "";
            this.fzdr.Enabled = false;
            this.fzdr.Location = new System.Drawing.Point(899, 64);
            this.fzdr.Name = "fzdr";
            this.fzdr.Properties.AccessibleDescription = "";
            this.fzdr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzdr.Properties.Appearance.Options.UseFont = true;
            this.fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzdr.Properties.NullText = "";
            this.fzdr.Properties.View = this.gridView7;
            this.fzdr.Size = new System.Drawing.Size(82, 24);
            this.fzdr.TabIndex = 29;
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
            this.lblzdrq.Location = new System.Drawing.Point(703, 97);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new System.Drawing.Size(60, 18);
            this.lblzdrq.TabIndex = 36;
            this.lblzdrq.Text = "制单日期";
            // 
            // fzdrq
            // 
            this.fzdrq.EditValue = "1990-01-01";
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new System.Drawing.Point(769, 94);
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
            this.fzdrq.Size = new System.Drawing.Size(212, 24);
            this.fzdrq.TabIndex = 37;
            this.fzdrq.TabStop = false;
            // 
            // fjehj
            // 
            this.fjehj.EditValue = "";
            this.fjehj.Enabled = false;
            this.fjehj.EnterMoveNextControl = true;
            this.fjehj.Location = new System.Drawing.Point(87, 34);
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
            this.fjehj.Size = new System.Drawing.Size(101, 24);
            this.fjehj.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(21, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "金额合计";
            // 
            // frq
            // 
            this.frq.EditValue = "1990-01-01";
            this.frq.Enabled = false;
            this.frq.EnterMoveNextControl = true;
            this.frq.Location = new System.Drawing.Point(87, 5);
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
            this.frq.Size = new System.Drawing.Size(101, 24);
            this.frq.TabIndex = 1;
            this.frq.Tag = "1,日期";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(503, 97);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(105, 18);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Text = "储值卡本次余额";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(51, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "日期";
            // 
            // fkyue
            // 
            this.fkyue.EditValue = "";
            this.fkyue.Enabled = false;
            this.fkyue.EnterMoveNextControl = true;
            this.fkyue.Location = new System.Drawing.Point(613, 94);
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
            this.fkyue.Size = new System.Drawing.Size(83, 24);
            this.fkyue.TabIndex = 35;
            // 
            // fckc
            // 
            this.fckc.EditValue = "";
            this.fckc.Enabled = false;
            this.fckc.Location = new System.Drawing.Point(556, 5);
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
            this.fckc.Size = new System.Drawing.Size(216, 24);
            this.fckc.TabIndex = 5;
            this.fckc.Tag = "1,入库仓";
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(279, 97);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(105, 18);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "储值卡前期余额";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl21.LineVisible = true;
            this.labelControl21.Location = new System.Drawing.Point(505, 8);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(45, 18);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "出库仓";
            // 
            // fkqyue
            // 
            this.fkqyue.EditValue = "";
            this.fkqyue.Enabled = false;
            this.fkqyue.EnterMoveNextControl = true;
            this.fkqyue.Location = new System.Drawing.Point(389, 94);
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
            this.fkqyue.Size = new System.Drawing.Size(83, 24);
            this.fkqyue.TabIndex = 33;
            // 
            // fjbr
            // 
            this.fjbr.EditValue = "";
            this.fjbr.Enabled = false;
            this.fjbr.Location = new System.Drawing.Point(265, 5);
            this.fjbr.Name = "fjbr";
            this.fjbr.Properties.AccessibleDescription = "";
            this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbr.Properties.Appearance.Options.UseFont = true;
            this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.fjbr.Properties.NullText = "";
            this.fjbr.Properties.View = this.gridView6;
            this.fjbr.Size = new System.Drawing.Size(207, 24);
            this.fjbr.TabIndex = 3;
            this.fjbr.Tag = "1,经办人";
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(21, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "储值卡号";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl26.LineVisible = true;
            this.labelControl26.Location = new System.Drawing.Point(214, 8);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(45, 18);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "销售员";
            // 
            // fczkh
            // 
            this.fczkh.EditValue = "";
            this.fczkh.Enabled = false;
            this.fczkh.EnterMoveNextControl = true;
            this.fczkh.Location = new System.Drawing.Point(87, 94);
            this.fczkh.Name = "fczkh";
            this.fczkh.Properties.AccessibleDescription = "";
            this.fczkh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fczkh.Properties.Appearance.Options.UseFont = true;
            this.fczkh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fczkh.Size = new System.Drawing.Size(189, 24);
            this.fczkh.TabIndex = 31;
            // 
            // fzffs
            // 
            this.fzffs.EditValue = "";
            this.fzffs.Enabled = false;
            this.fzffs.Location = new System.Drawing.Point(872, 5);
            this.fzffs.Name = "fzffs";
            this.fzffs.Properties.AccessibleDescription = "";
            this.fzffs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzffs.Properties.Appearance.Options.UseFont = true;
            this.fzffs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzffs.Size = new System.Drawing.Size(109, 24);
            this.fzffs.TabIndex = 7;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(702, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Text = "本单积分";
            // 
            // fvipname
            // 
            this.fvipname.EditValue = "";
            this.fvipname.Enabled = false;
            this.fvipname.EnterMoveNextControl = true;
            this.fvipname.Location = new System.Drawing.Point(350, 64);
            this.fvipname.Name = "fvipname";
            this.fvipname.Properties.AccessibleDescription = "";
            this.fvipname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fvipname.Properties.Appearance.Options.UseFont = true;
            this.fvipname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fvipname.Size = new System.Drawing.Size(122, 24);
            this.fvipname.TabIndex = 23;
            // 
            // fbdjf
            // 
            this.fbdjf.EditValue = "";
            this.fbdjf.Enabled = false;
            this.fbdjf.EnterMoveNextControl = true;
            this.fbdjf.Location = new System.Drawing.Point(769, 64);
            this.fbdjf.Name = "fbdjf";
            this.fbdjf.Properties.AccessibleDescription = "";
            this.fbdjf.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbdjf.Properties.Appearance.Options.UseFont = true;
            this.fbdjf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbdjf.Properties.Mask.EditMask = "n";
            this.fbdjf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fbdjf.Size = new System.Drawing.Size(76, 24);
            this.fbdjf.TabIndex = 27;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(291, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(53, 18);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "VIP姓名";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(357, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "抹零金额";
            // 
            // fvipkh
            // 
            this.fvipkh.EditValue = "";
            this.fvipkh.Enabled = false;
            this.fvipkh.EnterMoveNextControl = true;
            this.fvipkh.Location = new System.Drawing.Point(87, 64);
            this.fvipkh.Name = "fvipkh";
            this.fvipkh.Properties.AccessibleDescription = "";
            this.fvipkh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fvipkh.Properties.Appearance.Options.UseFont = true;
            this.fvipkh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fvipkh.Size = new System.Drawing.Size(189, 24);
            this.fvipkh.TabIndex = 21;
            // 
            // fmlje
            // 
            this.fmlje.EditValue = "";
            this.fmlje.Enabled = false;
            this.fmlje.EnterMoveNextControl = true;
            this.fmlje.Location = new System.Drawing.Point(423, 34);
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
            this.fmlje.Size = new System.Drawing.Size(49, 24);
            this.fmlje.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(28, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 18);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "VIP卡号";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(651, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 18);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "优惠券";
            // 
            // fvipsjh
            // 
            this.fvipsjh.EditValue = "";
            this.fvipsjh.Enabled = false;
            this.fvipsjh.EnterMoveNextControl = true;
            this.fvipsjh.Location = new System.Drawing.Point(556, 64);
            this.fvipsjh.Name = "fvipsjh";
            this.fvipsjh.Properties.AccessibleDescription = "";
            this.fvipsjh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fvipsjh.Properties.Appearance.Options.UseFont = true;
            this.fvipsjh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fvipsjh.Size = new System.Drawing.Size(140, 24);
            this.fvipsjh.TabIndex = 25;
            // 
            // fyouhuiquan
            // 
            this.fyouhuiquan.EditValue = "";
            this.fyouhuiquan.Enabled = false;
            this.fyouhuiquan.EnterMoveNextControl = true;
            this.fyouhuiquan.Location = new System.Drawing.Point(702, 34);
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
            this.fyouhuiquan.Size = new System.Drawing.Size(70, 24);
            this.fyouhuiquan.TabIndex = 17;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(482, 67);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(68, 18);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "VIP手机号";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl23.LineVisible = true;
            this.labelControl23.Location = new System.Drawing.Point(806, 8);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 18);
            this.labelControl23.TabIndex = 6;
            this.labelControl23.Text = "支付方式";
            // 
            // fysje
            // 
            this.fysje.EditValue = "";
            this.fysje.Enabled = false;
            this.fysje.EnterMoveNextControl = true;
            this.fysje.Location = new System.Drawing.Point(265, 34);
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
            this.fysje.Size = new System.Drawing.Size(79, 24);
            this.fysje.TabIndex = 11;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl17.LineVisible = true;
            this.labelControl17.Location = new System.Drawing.Point(806, 37);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 18);
            this.labelControl17.TabIndex = 18;
            this.labelControl17.Text = "实收金额";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.LineVisible = true;
            this.labelControl14.Location = new System.Drawing.Point(199, 37);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "应收金额";
            // 
            // fssje
            // 
            this.fssje.EditValue = "";
            this.fssje.Enabled = false;
            this.fssje.EnterMoveNextControl = true;
            this.fssje.Location = new System.Drawing.Point(872, 34);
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
            this.fssje.Size = new System.Drawing.Size(109, 24);
            this.fssje.TabIndex = 19;
            // 
            // fmanjianjine
            // 
            this.fmanjianjine.EditValue = "";
            this.fmanjianjine.Enabled = false;
            this.fmanjianjine.EnterMoveNextControl = true;
            this.fmanjianjine.Location = new System.Drawing.Point(556, 34);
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
            this.fmanjianjine.Size = new System.Drawing.Size(76, 24);
            this.fmanjianjine.TabIndex = 15;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl16.LineVisible = true;
            this.labelControl16.Location = new System.Drawing.Point(490, 37);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 18);
            this.labelControl16.TabIndex = 14;
            this.labelControl16.Text = "满减金额";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Font = new System.Drawing.Font("宋体", 11F);
            this.groupBox2.Location = new System.Drawing.Point(3, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(998, 182);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "添加要换成什么商品";
            // 
            // grid2
            // 
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid2.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid2.Font = new System.Drawing.Font("宋体", 9F);
            this.grid2.Location = new System.Drawing.Point(6, 23);
            this.grid2.MainView = this.view2;
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(986, 153);
            this.grid2.TabIndex = 0;
            this.grid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view2});
            // 
            // view2
            // 
            this.view2.GridControl = this.grid2;
            this.view2.Name = "view2";
            this.view2.OptionsView.ColumnAutoWidth = false;
            this.view2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.view2.OptionsView.ShowGroupPanel = false;
            // 
            // fshbillNo
            // 
            this.fshbillNo.EditValue = "";
            this.fshbillNo.Enabled = false;
            this.fshbillNo.EnterMoveNextControl = true;
            this.fshbillNo.Location = new System.Drawing.Point(389, 124);
            this.fshbillNo.Name = "fshbillNo";
            this.fshbillNo.Properties.AccessibleDescription = "";
            this.fshbillNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshbillNo.Properties.Appearance.Options.UseFont = true;
            this.fshbillNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fshbillNo.Size = new System.Drawing.Size(189, 24);
            this.fshbillNo.TabIndex = 41;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl15.LineVisible = true;
            this.labelControl15.Location = new System.Drawing.Point(282, 127);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(105, 18);
            this.labelControl15.TabIndex = 40;
            this.labelControl15.Text = "微信商户订单号";
            // 
            // fwxZFYH
            // 
            this.fwxZFYH.EditValue = "";
            this.fwxZFYH.Enabled = false;
            this.fwxZFYH.EnterMoveNextControl = true;
            this.fwxZFYH.Location = new System.Drawing.Point(678, 124);
            this.fwxZFYH.Name = "fwxZFYH";
            this.fwxZFYH.Properties.AccessibleDescription = "";
            this.fwxZFYH.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwxZFYH.Properties.Appearance.Options.UseFont = true;
            this.fwxZFYH.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwxZFYH.Size = new System.Drawing.Size(84, 24);
            this.fwxZFYH.TabIndex = 43;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl18.LineVisible = true;
            this.labelControl18.Location = new System.Drawing.Point(584, 127);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(90, 18);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "微信支付银行";
            // 
            // fwxzfsj
            // 
            this.fwxzfsj.EditValue = "";
            this.fwxzfsj.Enabled = false;
            this.fwxzfsj.EnterMoveNextControl = true;
            this.fwxzfsj.Location = new System.Drawing.Point(862, 124);
            this.fwxzfsj.Name = "fwxzfsj";
            this.fwxzfsj.Properties.AccessibleDescription = "";
            this.fwxzfsj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fwxzfsj.Properties.Appearance.Options.UseFont = true;
            this.fwxzfsj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fwxzfsj.Size = new System.Drawing.Size(119, 24);
            this.fwxzfsj.TabIndex = 45;
            this.fwxzfsj.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new System.Drawing.Point(768, 127);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(90, 18);
            this.labelControl19.TabIndex = 44;
            this.labelControl19.Text = "微信支付时间";
            this.labelControl19.Click += new System.EventHandler(this.labelControl19_Click);
            // 
            // b_posTuiHuo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 542);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_posTuiHuo";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "POS退货、换货";
            ((System.ComponentModel.ISupportInitialize)(this.fsrcno.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fthje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fthfs.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwxbillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjehj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkyue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fkqyue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fczkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzffs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbdjf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipkh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmlje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvipsjh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fyouhuiquan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fysje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fssje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmanjianjine.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshbillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxZFYH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwxzfsj.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnsearch;
        private DevExpress.XtraEditors.TextEdit fsrcno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit fthje;
        private DevExpress.XtraEditors.SimpleButton btnPrintHH;
        private DevExpress.XtraEditors.SimpleButton btnPrintTH;
        private DevExpress.XtraEditors.SimpleButton btnHH;
        private DevExpress.XtraEditors.SimpleButton btnTH;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private System.Windows.Forms.GroupBox groupBox2;
        public DevExpress.XtraGrid.GridControl grid2;
        public DevExpress.XtraGrid.Views.Grid.GridView view2;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit frq;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit fmlje;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit fyouhuiquan;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit fssje;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit fmanjianjine;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit fysje;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit fvipsjh;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fvipkh;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fvipname;
        private DevExpress.XtraEditors.TextEdit fzffs;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit fbdjf;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit fthfs;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit fkyue;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit fkqyue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit fczkh;
        private DevExpress.XtraEditors.TextEdit fjehj;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl lblzdr;
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public DevExpress.XtraEditors.LabelControl lblzdrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        private DevExpress.XtraEditors.LabelControl fydh;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit fwxbillNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit fwxZFYH;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit fshbillNo;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit fwxzfsj;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
