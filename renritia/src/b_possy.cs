/*
 * Runs the checkout screen. A single text box takes scanned or typed input, and each Enter is
 * routed by its shape: a coupon, a staff number, a goods barcode or a member card or phone. An
 * Enter on an empty box starts payment. Goods lines live in the table bound to grid1. After each
 * change, cuxiao reapplies time-limited and bundle prices, manjian adds or removes the
 * spend-and-save row, and sums recomputes each row's discount and final price plus the totals held
 * in the public double fields. Payment opens pos_shoukuan, may charge WeChat, then saves header,
 * lines and member points as one SQL batch and clears the bill. F3 and F4 page through saved bills
 * via fids and fid_index, showing them read-only with loadbill.
 */
using md;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Drawing.Printing; 

namespace renritia
{
    public class b_possy : Form
    {
        #region 变量

        /// <summary>
        /// Bill state: "开单" while building a new sale, "查单" after loadbill shows a saved one.
        /// Checkout and the barcode or member lookup refuse to run unless it is "开单".
        /// </summary>
        public string djzt = "开单";//=开单=查单

        /// <summary>
        /// Totals rewritten by sums: jehj gross amount, zkhj total discount, mjje spend-and-save
        /// reduction, yhq coupon total, ysje sum of row final prices, mlje the rounded-off part and
        /// ssje the amount to collect. Only ssje has an explicit initialiser; the others start at
        /// the field default of 0.
        /// </summary>
        public double jehj, zkhj, mlje, mjje, yhq, ysje, ssje = 0;
        /// <summary>
        /// jifenval is the points rate per unit paid and jifencount the points earned by this sale.
        /// vipzk is the member discount factor, where 1 means no discount; clearbill puts it back
        /// to 1.
        /// </summary>
        public double jifenval,jifencount, vipzk = 1;//，积分，VIP折扣

        /// <summary>
        /// Set to the trimmed input just before selOneSpFromMore is opened with this form, when a
        /// barcode needs a choice.
        /// </summary>
        public string txm = "";
        /// <summary>
        /// Value from md.all.GetNetwork, used as the fstr1 key of this terminal's settings row in
        /// t_fzzl.
        /// </summary>
        public string mac = "";
        
        /// <summary>
        /// wl carries a goods id into the grid: 100 for a coupon row, 101 for the spend-and-save
        /// row. It is reset to 0 after each add. hyid is the current member id (0 for none), setid
        /// the settings row id, molingNumBit the rounding setting, and mrjbr the default
        /// salesperson that clearbill restores.
        /// </summary>
        public int wl,ys,cm,hyid,setid,molingNumBit,mrjbr = 0;
        /// <summary>
        /// "是" makes checkout print at once, using the payment method as the template key; read
        /// from fstr2 of the settings row.
        /// </summary>
        public string autoPrint = "否";

        /// <summary>
        /// sqlSJ holds the server time text for the clock; sqlaction accumulates the whole checkout
        /// SQL batch before a single procUpdate call.
        /// </summary>
        string sqlSJ = "",sqlaction = "";

        /// <summary>
        /// Bill context shared with the md.all.bill helpers: table and view names, current fid and
        /// bill number, and the showdataing flag that mutes view1_CellValueChanged while a saved
        /// bill is loaded.
        /// </summary>
        public all.bill b = null;
        /// <summary>
        /// Scratch tables. dt is reused by nearly every query, so its content is only good until
        /// the next call. grid1 and grid2 keep the tables they were bound to in the constructor
        /// even after dt is reassigned, and setkcinfo rebinds grid2 to dt0.
        /// </summary>
        DataTable dt0, dt, dt1, dtsp, dtvip,dtxszk,dtmj,dtkbxs ,dtdanjia;
        /// <summary>
        /// Count of slots already filled in kbxsFIDVar.
        /// </summary>
        int vi=0;
        /// <summary>
        /// Bundle promotion ids found for the cart, and the goods ids of rows that belong to the
        /// bundle being priced; a zero entry marks an unused slot.
        /// </summary>
        int[] kbxsFIDVar,kbxsSpVar;
        /// <summary>
        /// Combined quantity of the current bundle's goods in the cart, and the unit price chosen
        /// for that quantity.
        /// </summary>
        double kbxsSpCount = 0,kbxsDj=0;
        /// <summary>
        /// fids lists the saved bill ids this user may browse, as md.all.getFids returns them from
        /// the ascending query; hassamefids is the raw list handed to it.
        /// </summary>
        int[] fids, hassamefids;
        /// <summary>
        /// Position in fids. get_fids sets it to fids.Count(), one past the end, so the first F3
        /// loads the last entry.
        /// </summary>
        int fid_index = 0;
        #endregion
        /// <summary>
        /// Adds the composited extended style so the window and its children paint in one
        /// double-buffered pass, keeping the large grid from flickering while rows are rewritten.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return param;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout: input box and salesperson picker at the bottom, goods grid filling
        /// the left, and a right column with hint labels, stock grid, totals and clock. The timer
        /// ticks every 10 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_possy));
            this.ftxm = new DevExpress.XtraEditors.ButtonEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblVIP = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grid2 = new DevExpress.XtraGrid.GridControl();
            this.view2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblpp = new DevExpress.XtraEditors.LabelControl();
            this.lblxl = new DevExpress.XtraEditors.LabelControl();
            this.lbldl = new DevExpress.XtraEditors.LabelControl();
            this.lbllsh = new DevExpress.XtraEditors.LabelControl();
            this.lblpm = new DevExpress.XtraEditors.LabelControl();
            this.lblhjs = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolsetpos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSetColVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetNumBit = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblviptitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblsyy = new DevExpress.XtraEditors.LabelControl();
            this.lblskjname = new DevExpress.XtraEditors.LabelControl();
            this.lblckName = new DevExpress.XtraEditors.LabelControl();
            this.lbltime = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ftxm.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolSet.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.SuspendLayout();
            // 
            // ftxm
            // 
            this.ftxm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftxm.Location = new System.Drawing.Point(83, 3);
            this.ftxm.Name = "ftxm";
            this.ftxm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.ftxm.Properties.Appearance.Options.UseFont = true;
            this.ftxm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 11F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 11F);
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 11F);
            serializableAppearanceObject3.Options.UseFont = true;
            this.ftxm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "登记会员", 70, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "储值充值", 70, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "换货退货", 70, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ftxm.Size = new System.Drawing.Size(512, 36);
            this.ftxm.TabIndex = 0;
            this.ftxm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ftxm_ButtonClick);
            this.ftxm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ftxm_KeyDown);
            this.ftxm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ftxm_KeyPress);
            this.ftxm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ftxm_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ftxm);
            this.panel2.Controls.Add(this.labelControl8);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.fjbr);
            this.panel2.Controls.Add(this.fckc);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 575);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(801, 84);
            this.panel2.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(595, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(80, 31);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = " 销售员";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(80, 31);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = " 条形码";
            // 
            // fjbr
            // 
            this.fjbr.Dock = System.Windows.Forms.DockStyle.Right;
            this.fjbr.Location = new System.Drawing.Point(675, 3);
            this.fjbr.Name = "fjbr";
            this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.fjbr.Properties.Appearance.Options.UseFont = true;
            this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.fjbr.Properties.NullText = "";
            this.fjbr.Properties.ReadOnly = true;
            this.fjbr.Properties.View = this.searchLookUpEdit1View;
            this.fjbr.Size = new System.Drawing.Size(113, 36);
            this.fjbr.TabIndex = 3;
            this.fjbr.TabStop = false;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // fckc
            // 
            this.fckc.Dock = System.Windows.Forms.DockStyle.Right;
            this.fckc.Location = new System.Drawing.Point(788, 3);
            this.fckc.Name = "fckc";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.ReadOnly = true;
            this.fckc.Properties.View = this.gridView1;
            this.fckc.Size = new System.Drawing.Size(10, 36);
            this.fckc.TabIndex = 4;
            this.fckc.TabStop = false;
            this.fckc.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblVIP);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(795, 39);
            this.panel5.TabIndex = 6;
            // 
            // lblVIP
            // 
            this.lblVIP.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblVIP.Location = new System.Drawing.Point(7, 5);
            this.lblVIP.Name = "lblVIP";
            this.lblVIP.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblVIP.Size = new System.Drawing.Size(0, 31);
            this.lblVIP.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.lblhjs);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.lbltime);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(804, 3);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(177, 656);
            this.panel3.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grid2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(3, 342);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(171, 161);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存信息";
            // 
            // grid2
            // 
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid2.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid2.Font = new System.Drawing.Font("宋体", 9F);
            this.grid2.Location = new System.Drawing.Point(3, 77);
            this.grid2.MainView = this.view2;
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(165, 81);
            this.grid2.TabIndex = 4;
            this.grid2.TabStop = false;
            this.grid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view2});
            // 
            // view2
            // 
            this.view2.ColumnPanelRowHeight = 20;
            this.view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view2.FooterPanelHeight = 20;
            this.view2.GridControl = this.grid2;
            this.view2.GroupRowHeight = 20;
            this.view2.Name = "view2";
            this.view2.OptionsView.ColumnAutoWidth = false;
            this.view2.OptionsView.ShowFooter = true;
            this.view2.OptionsView.ShowGroupPanel = false;
            this.view2.RowHeight = 20;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblpp);
            this.panel1.Controls.Add(this.lblxl);
            this.panel1.Controls.Add(this.lbldl);
            this.panel1.Controls.Add(this.lbllsh);
            this.panel1.Controls.Add(this.lblpm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 22);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(165, 55);
            this.panel1.TabIndex = 0;
            // 
            // lblpp
            // 
            this.lblpp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblpp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblpp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblpp.Location = new System.Drawing.Point(5, 34);
            this.lblpp.Name = "lblpp";
            this.lblpp.Size = new System.Drawing.Size(157, 15);
            this.lblpp.TabIndex = 19;
            this.lblpp.Text = "商品品牌：";
            // 
            // lblxl
            // 
            this.lblxl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblxl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblxl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblxl.Location = new System.Drawing.Point(86, 55);
            this.lblxl.Name = "lblxl";
            this.lblxl.Size = new System.Drawing.Size(74, 0);
            this.lblxl.TabIndex = 17;
            this.lblxl.Text = "小类：";
            // 
            // lbldl
            // 
            this.lbldl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbldl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbldl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbldl.Location = new System.Drawing.Point(6, 55);
            this.lbldl.Name = "lbldl";
            this.lbldl.Size = new System.Drawing.Size(77, 0);
            this.lbldl.TabIndex = 16;
            this.lbldl.Text = "大类：";
            // 
            // lbllsh
            // 
            this.lbllsh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbllsh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbllsh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbllsh.Location = new System.Drawing.Point(6, 19);
            this.lbllsh.Name = "lbllsh";
            this.lbllsh.Size = new System.Drawing.Size(154, 15);
            this.lbllsh.TabIndex = 13;
            this.lbllsh.Text = "商品编号：";
            // 
            // lblpm
            // 
            this.lblpm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblpm.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblpm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblpm.Location = new System.Drawing.Point(6, 2);
            this.lblpm.Name = "lblpm";
            this.lblpm.Size = new System.Drawing.Size(156, 16);
            this.lblpm.TabIndex = 11;
            this.lblpm.Text = "商品名称：裤子";
            // 
            // lblhjs
            // 
            this.lblhjs.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblhjs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblhjs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblhjs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblhjs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhjs.Location = new System.Drawing.Point(3, 503);
            this.lblhjs.Name = "lblhjs";
            this.lblhjs.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblhjs.Size = new System.Drawing.Size(171, 131);
            this.lblhjs.TabIndex = 4;
            this.lblhjs.Text = "金额合计：0.00\r\n折扣合计：0.00\r\n满减金额：0.00\r\n优  惠  券：0.00\r\n成交金额：0.00\r\n抹零金额：0.00\r\n" +
    "实收金额：0.00";
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.toolSet;
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.lblviptitle);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.lblsyy);
            this.groupBox1.Controls.Add(this.lblskjname);
            this.groupBox1.Controls.Add(this.lblckName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 339);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // toolSet
            // 
            this.toolSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsetpos,
            this.toolStripMenuItem1,
            this.toolSetColVisible,
            this.toolSetNumBit});
            this.toolSet.Name = "toolSet";
            this.toolSet.Size = new System.Drawing.Size(142, 76);
            // 
            // toolsetpos
            // 
            this.toolsetpos.Image = ((System.Drawing.Image)(resources.GetObject("toolsetpos.Image")));
            this.toolsetpos.Name = "toolsetpos";
            this.toolsetpos.Size = new System.Drawing.Size(141, 22);
            this.toolsetpos.Text = "基础设置";
            this.toolsetpos.Click += new System.EventHandler(this.toolsetpos_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(138, 6);
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Image = ((System.Drawing.Image)(resources.GetObject("toolSetColVisible.Image")));
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size(141, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Image = ((System.Drawing.Image)(resources.GetObject("toolSetNumBit.Image")));
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size(141, 22);
            this.toolSetNumBit.Text = "设置小数位";
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(5, 256);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(165, 18);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "优惠券 录入\"-10\" 优惠10元";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(5, 202);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(165, 18);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "销售员录入员工编号，3位数字";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(5, 163);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 30);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "F2：重新打印    F5：开新单\r\nF3：看前单       F4：看后单";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(5, 109);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(165, 18);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "↑ ↓：选商品   ← →：改数量";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(5, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(165, 18);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Delete：删商品  Enter：收款";
            // 
            // lblviptitle
            // 
            this.lblviptitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblviptitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblviptitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblviptitle.Location = new System.Drawing.Point(5, 229);
            this.lblviptitle.Name = "lblviptitle";
            this.lblviptitle.Size = new System.Drawing.Size(165, 18);
            this.lblviptitle.TabIndex = 6;
            this.lblviptitle.Text = "VIP打折录入卡号或手机号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl7.Location = new System.Drawing.Point(3, 312);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(165, 24);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "其他设置，点击鼠标右键设置";
            // 
            // lblsyy
            // 
            this.lblsyy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblsyy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblsyy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblsyy.Location = new System.Drawing.Point(5, 80);
            this.lblsyy.Name = "lblsyy";
            this.lblsyy.Size = new System.Drawing.Size(165, 20);
            this.lblsyy.TabIndex = 4;
            this.lblsyy.Text = "收银员：王小明   001";
            // 
            // lblskjname
            // 
            this.lblskjname.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblskjname.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblskjname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblskjname.Location = new System.Drawing.Point(5, 51);
            this.lblskjname.Name = "lblskjname";
            this.lblskjname.Size = new System.Drawing.Size(165, 20);
            this.lblskjname.TabIndex = 3;
            this.lblskjname.Text = "收款机：001";
            // 
            // lblckName
            // 
            this.lblckName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblckName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblckName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblckName.Location = new System.Drawing.Point(5, 22);
            this.lblckName.Name = "lblckName";
            this.lblckName.Size = new System.Drawing.Size(165, 20);
            this.lblckName.TabIndex = 2;
            this.lblckName.Text = "出库仓：示例门店";
            // 
            // lbltime
            // 
            this.lbltime.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbltime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbltime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbltime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbltime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbltime.Location = new System.Drawing.Point(3, 634);
            this.lbltime.Name = "lbltime";
            this.lbltime.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lbltime.Size = new System.Drawing.Size(171, 19);
            this.lbltime.TabIndex = 2;
            this.lbltime.Text = "2010-01-01 00:00";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(801, 572);
            this.panel4.TabIndex = 4;
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid1.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.grid1.Font = new System.Drawing.Font("宋体", 9F);
            this.grid1.Location = new System.Drawing.Point(3, 3);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(795, 566);
            this.grid1.TabIndex = 3;
            this.grid1.TabStop = false;
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.Appearance.Row.Options.UseTextOptions = true;
            this.view1.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.view1.ColumnPanelRowHeight = 50;
            this.view1.GridControl = this.grid1;
            this.view1.IndicatorWidth = 42;
            this.view1.Name = "view1";
            this.view1.OptionsView.ColumnAutoWidth = false;
            this.view1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.view1.OptionsView.ShowFooter = true;
            this.view1.OptionsView.ShowGroupPanel = false;
            this.view1.RowHeight = 35;
            this.view1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.view1_FocusedRowChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // b_possy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.ContextMenuStrip = this.toolSet;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_possy";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "POS收银";
            ((System.ComponentModel.ISupportInitialize)(this.ftxm.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.toolSet.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.ResumeLayout(false);
        }
        private DevExpress.XtraEditors.ButtonEdit ftxm;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl lblhjs;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblsyy;
        private DevExpress.XtraEditors.LabelControl lblskjname;
        private DevExpress.XtraEditors.LabelControl lblckName;
        private DevExpress.XtraEditors.LabelControl lbltime;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        public System.Windows.Forms.ContextMenuStrip toolSet;
        private System.Windows.Forms.ToolStripMenuItem toolSetColVisible;
        private System.Windows.Forms.ToolStripMenuItem toolsetpos;
        public DevExpress.XtraGrid.GridControl grid2;
        private DevExpress.XtraGrid.Views.Grid.GridView view2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblpp;
        private DevExpress.XtraEditors.LabelControl lblxl;
        private DevExpress.XtraEditors.LabelControl lbldl;
        private DevExpress.XtraEditors.LabelControl lbllsh;
        private DevExpress.XtraEditors.LabelControl lblpm;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblviptitle;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolSetNumBit;
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl lblVIP;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Panel panel5;
        #region 事件

        /// <summary>
        /// Registers the form with the bill context, builds the stock and goods tables, applies
        /// per-user column settings, then loads this terminal's settings row found by mac. fint1
        /// gives the warehouse, fint2 the default salesperson, fint3 the rounding setting, fstr2
        /// the auto-print flag and fname the terminal name.
        /// </summary>
        public b_possy(all.bill _b, string _verName)
        {
            InitializeComponent();
            b = _b;
            b.showdataing = 0;
            b.billform = this;
            b.addbillset(this, true, false, false, false);
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);
            checkPrintName();

            // One-column stock table, so view2 has a 库存 column to carry the sum summary before any
            // goods is focused.
            dt = new DataTable();
            dt.Columns.Add("库存", typeof(decimal));
            grid2.DataSource = dt;
            all.view.setViewStyle(view2, true, false, false, true, false, false, false, false, true, true);
            view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.Columns["库存"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            view2.OptionsView.ShowIndicator = false;
            view2.Appearance.FooterPanel.Font = new Font("宋体", 10);
            view2.Appearance.HeaderPanel.Font = new Font("宋体", 10);
            view2.Appearance.Row.Font = new Font("宋体", 10);

            // Goods line columns; every other method reads and writes rows through these column
            // names.
            dt = new DataTable();
            dt.Columns.Add("条形码", typeof(String));
            dt.Columns.Add("商品内码", typeof(int));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("单价", typeof(decimal));
            dt.Columns.Add("折扣", typeof(decimal));
            dt.Columns.Add("VIP折扣", typeof(decimal));
            dt.Columns.Add("折扣金额", typeof(decimal));
            dt.Columns.Add("成交价", typeof(decimal));
            dt.Columns.Add("促销类型", typeof(string));
            dt.Columns.Add("fdel", typeof(Button));
            // grid1 stays bound to this table instance; later reassignments of dt do not change
            // what the grid shows.
            grid1.DataSource = dt;
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["单位"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品单位", false);
            view1.Columns["折扣金额"].ColumnEdit = md.all.view.getNumCellEdit("n2");
            view1.Columns["成交价"].ColumnEdit = md.all.view.getNumCellEdit("n2");
            view1.Columns["折扣"].ColumnEdit = md.all.view.getNumCellEdit("p");
            view1.Columns["VIP折扣"].ColumnEdit = md.all.view.getNumCellEdit("p");
            all.view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);
            view1.OptionsView.ColumnAutoWidth = false;
            // Per-user layout in a fixed order: widths, then decimal places initialised from the
            // table's columns, then summaries, then column visibility.
            all.view.setViewWidth(this, view1, all.sys.userid);
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);

            view1.Appearance.FooterPanel.Font = new Font("宋体", 15);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 15);
            view1.Appearance.Row.Font = new Font("宋体", 15);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Cells cannot be edited by hand. Every change comes from SetRowCellValue in the key
            // handlers, which still raises CellValueChanged.
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);

            md.all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            md.all.dev.bandSearchLookUpEdit("仓库", this.fckc);

            mac = md.all.GetNetwork();

            // With no settings row for this terminal, setPos(0) is shown so one can be created,
            // and the same query is repeated. If there is still none, an alert is shown and the
            // form is closed.
            dt = md.all.sql.getProcDt("select fid,fname,fstr1,fstr2,fint1,fint2,fint3 from t_fzzl where fstr1='" + mac + "'");
            if (dt.Rows.Count == 0)
            {
                setPos form = new setPos(0);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
            dt = md.all.sql.getProcDt("select fid,fname,fstr1,fstr2,fint1,fint2,fint3 from t_fzzl where fstr1='" + mac + "'");
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置POS基础信息无法打开POS界面！", 4);
                this.Close();
                return;
            }
            // setid is passed to setPos later, so the settings dialog edits this same row.
            setid = Convert.ToInt32(dt.Rows[0]["fid"]);

            fckc.EditValue = dt.Rows[0]["fint1"];
            fjbr.EditValue = dt.Rows[0]["fint2"];
            mrjbr = Convert.ToInt32(dt.Rows[0]["fint2"]);
            molingNumBit = Convert.ToInt16(dt.Rows[0]["fint3"]);
            autoPrint = dt.Rows[0]["fstr2"].ToString();
            mydm.bangdWxPay();


            lblckName.Text = "出库仓：" + fckc.Text;
            lblskjname.Text = "收款机：" + dt.Rows[0]["fname"];
            lblsyy.Text = "收银员：" + md.all.sys.username + "   " + md.all.sys.userno;

            //有权限则取单据编号
            get_fids();


            // "精简版" hides the member hint and the 登记会员 button; a card or phone number typed into
            // the box is still looked up.
            if (_verName == "精简版")
            {
                lblviptitle.Visible = false;
                this.ftxm.Properties.Buttons[0].Visible = false;
            }
        }
        /// <summary>
        /// Shows a saved bill read-only. It switches to 查单, clears through md.all.bill.clearbill,
        /// reads view b.fvw for b.fid in 分录索引 order, and copies each line into the grid. The first
        /// result row also supplies warehouse, salesperson, bill number, date, payment method and
        /// print method.
        /// </summary>
        public void loadbill()
        {
            djzt = "查单";
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);


            dt = md.all.sql.getProcDt("select * from " + b.fvw + " where 内码=" + b.fid + " order by 分录索引 asc");

            fckc.EditValue = dt.Rows[0]["出库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];

            b.fbillno = dt.Rows[0]["单号"].ToString();
            b.frq = dt.Rows[0]["日期"].ToString();
            b.fzffs = dt.Rows[0]["支付方式"].ToString();
            b.fdyfs = dt.Rows[0]["打印方式"].ToString();

            // With showdataing at 1, view1_CellValueChanged skips its goods lookup, so stored
            // prices and discounts are not replaced by today's retail or special prices.
            b.showdataing = 1;

            // All rows are added first and then filled by index, so grid row i holds result row i.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
            }
            view1.FocusedRowHandle = view1.RowCount - 2;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.SetRowCellValue(i, "条形码", dt.Rows[i]["条形码"]);
                view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                view1.SetRowCellValue(i, "折扣", Convert.ToDouble(dt.Rows[i]["折扣"]));
                view1.SetRowCellValue(i, "VIP折扣", Convert.ToDouble(dt.Rows[i]["VIP折扣"]));
                view1.SetRowCellValue(i, "成交价", dt.Rows[i]["金额"]);
                view1.SetRowCellValue(i, "促销类型", dt.Rows[i]["促销类型"]);
            }

            // Focus is put on row 0 before sums: its early-return guard only applies when a row
            // above 0 is focused, so the totals are always computed here.
            view1.FocusedRowHandle = 0;
            sums();

            b.showdataing = 0;

            //修改fid的位置
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
        }
        /// <summary>
        /// Builds the browsable bill list from the 单据权限 level. Level 0 gives an empty list, 1 only
        /// bills this user created (fzdr), and 2 every bill of this type. Ids come in ascending fid
        /// order and pass through md.all.getFids.
        /// </summary>
        private void get_fids()
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), all.sys.qxtile.单据权限, 0, false) == 0)
            {
                fids = new int[0];
                dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), all.sys.qxtile.单据权限, 0, false) == 1)
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and ftype=" + b.id + " order by fid asc ");
            else if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), all.sys.qxtile.单据权限, 0, false) == 2)
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");

            // When the query returns no rows, fids keeps its previous value (null before the first
            // call).
            if (dt != null && dt.Rows.Count > 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++) { hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]); }
                fids = md.all.getFids(hassamefids);
            }
            // Example: five ids give fid_index 5; F3 then steps to 4 and loads the last id.
            if (fids == null) fid_index = 0; else fid_index = fids.Count();
        }
        /// <summary>
        /// Footer summaries for quantity, discount amount and final price, stored per user through
        /// the bill helper.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[]{"数量","折扣金额","成交价"}, new string[]{"数量","折扣金额","成交价"}, md.all.sys.userid);
        }
        /// <summary>
        /// Saves this user's column widths when the screen closes.
        /// </summary>
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }
        /// <summary>
        /// Row headers show 1-based numbers; negative handles such as the new-item row keep their
        /// default drawing.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Reapplies visibility once the dialog closes, so the choice takes effect at once.
        /// </summary>
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            setListColVisible form = new setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            form.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        /// <summary>
        /// Requires the 查看 right on 系统设置. Warehouse, salesperson and other values changed in the
        /// dialog are read only by the constructor, so they apply when the screen is next opened.
        /// </summary>
        private void toolsetpos_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID("系统设置"),all.sys.qxtile.查看, 0, true) == 0) return;

            setPos form = new setPos(setid);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
        }
        /// <summary>
        /// Reapplies decimal places after the dialog, then rebuilds summaries; errors in that
        /// rebuild are ignored.
        /// </summary>
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            setListColNumBit form = new setListColNumBit(this.Name, "view1", md.all.sys.userid);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();

            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            try
            {
                setColSummary();
            }
            catch { }
        }
        /// <summary>
        /// Shows server time, not the local clock. Style 20 yields "yyyy-mm-dd hh:mi:ss", and
        /// cutting the last three characters (":ss") leaves minutes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            sqlSJ = md.all.sql.getProcDt("select convert(varchar(20),getdate(),20)").Rows[0][0].ToString();
            lbltime.Text = sqlSJ.Substring(0, sqlSJ.Length - 3);
        }
        /// <summary>
        /// Fills the stock panel for the focused row. Stock rows for its goods id in the selected
        /// warehouse go into grid2, and the labels show name, code, categories and brand.
        /// </summary>
        private void setkcinfo(string _spid, string _pm, string _nf, string _lsh, string _jj, string _xb, string _dl, string _xl, string _ks, string _pp)
        {
            // Leaves the panel unchanged when the focused row has no goods id, as on the empty
            // new-item row.
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码") == "")
            {
                return;
            }
            try
            {
                dt0 = md.all.sql.getProcDt("select t1.fsl 库存 from t_kcmxb t1 where t1.fwl=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码") + " and t1.fck=" + fckc.EditValue + "");
                // Binding grid2 to a new table means rebuilding the 库存 sum; the old item is
                // removed first so only one sum shows. A failing query is ignored and the labels
                // are still set.
                grid2.DataSource = dt0;
                view2.Columns["库存"].Summary.RemoveAt(0);
                view2.Columns["库存"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "", null)});
            }
            catch
            {
                
            }
            lblpm.Text = "商品品名：" + _pm;
            lbllsh.Text = "商品编号：" + _lsh;
            lbldl.Text = "大类：" + _dl;
            lblxl.Text = "小类：" + _xl;
            lblpp.Text = "商品品牌：" + _pp;
        }
        /// <summary>
        /// Refreshes the stock panel for the newly focused row; errors are ignored.
        /// </summary>
        private void view1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                setkcinfo(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码"), view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品名"), "", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品编号"), "", "", "", "", "", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品牌"));
            }
            catch
            { 
            
            }
        }

        /// <summary>
        /// Escape asks for confirmation before closing the screen.
        /// </summary>
        private void ftxm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                DialogResult kh = System.Windows.Forms.MessageBox.Show("是否关闭前台POS销售界面？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if (kh == DialogResult.Yes) this.Close();
            }
        }

        /// <summary>
        /// Prints saved bill b.fid with a published FastReport template whose fbz equals _dyfs and
        /// fitemid equals b.id. No match shows an alert and one match prints at once. Several
        /// matches let the user pick in showrptlist, where an empty pTempName cancels. readOneFile
        /// is called with the template name and id, then the report is loaded from
        /// StartupPath\&lt;name&gt;.frx.
        /// </summary>
        private void printbill(string _dyfs)
        {
            dt = md.all.sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fbz='" + _dyfs + "' and ffabu='已发布' and fitemid=" + b.id + "");
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置POS单据套打！", 1);
            }
            else if (dt.Rows.Count == 1)
            {
                md.all.sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                DataSet ds = new DataSet();
                FastReport.Report report1 = new FastReport.Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");//载入简体中文
                // Data is read from view b.fvw for b.fid, so only a bill already saved can be
                // printed.
                ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                report1.RegisterData(ds);
                report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                report1.Print();
            }
            else
            {
                showrptlist frm = new showrptlist(dt);
                frm.ShowDialog();
                if (frm.pTempName != "")
                {
                    md.all.sql.readOneFile(frm.pTempName, "t_iprint", "ffile", "fid", frm.pTempID, true);
                    DataSet ds = new DataSet();
                    FastReport.Report report1 = new FastReport.Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");//载入简体中文
                    ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    report1.RegisterData(ds);
                    report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + frm.pTempName + ".frx");
                    report1.Print();
                }
                else return;
            }
        }

        /// <summary>
        /// 登记会员 needs the 会员管理 right and opens the member form modelessly with its own bill
        /// context. 换货退货 needs the POS退换货 right, opens modally, and then rebuilds fids.
        /// </summary>
        private void ftxm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "登记会员")
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("会员管理")) == 0) return; 
                md.all.startxc();
                md.all.bill b = new md.all.bill();
                b.loadbill(md.all.sys.getitemid("会员管理"));
                b_huiyuan form = new b_huiyuan(b);
                form.Show();
                md.all.endxc();
            }
            else if (e.Button.Caption == "储值充值")
            {
                return;
            }
            else if (e.Button.Caption == "换货退货")
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("POS退换货")) == 0) return; 
                b_posTuiHuo form = new b_posTuiHuo(this);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                get_fids();
            }
        }

        //清空单据
        private void clearbill()
        {
            // Resets totals, member and promotion state for a fresh 开单 bill; the salesperson
            // returns to mrjbr.
            jehj = 0;
            zkhj = 0;
            mlje = 0;
            mjje = 0;
            yhq = 0;
            ysje = 0;
            ssje = 0;
            jifenval = 0;
            jifencount = 0;
            vipzk = 1;
            txm = "";
            wl = 0;
            ys = 0;
            cm = 0;
            hyid = 0;

            fjbr.EditValue = mrjbr;

            // Always deletes row 0 while rows remain. i-- cancels the increment and DataRowCount
            // shrinks each pass, so the loop ends when the grid is empty.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.DeleteRow(0);
                i--;
            }

            // b.fid 0 and an empty bill number mark the bill as not yet saved.
            b.fid = 0;
            b.fbillno = "";
            djzt = "开单";
            b.fzffs = "";
        }

        //条码处理
        private void getsp()
        {
            // Exact match on barcode fjbtm; empty barcodes are excluded, and a single hit is added
            // directly.
            dt = md.all.sql.getProcDt("select fid,fjbtm from t_wl where fjbtm<>'' and fjbtm='" + ftxm.Text.Trim().Replace("'", "''") + "'");
            if (dt.Rows.Count == 1)
            {
                wl = Convert.ToInt32(dt.Rows[0]["fid"]);
                // Setting 商品内码 on the new row raises view1_CellValueChanged, which fills name,
                // unit, price and quantity 1. RowCount − 2 and DataRowCount − 1 are both used for
                // the row just added.
                view1.AddNewRow();
                view1.FocusedColumn = view1.Columns["商品内码"];
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.SetRowCellValue(view1.RowCount - 2, "商品内码", wl);
            }
            else
            {
                // Several hits go to selOneSpFromMore, which receives this form. getsp is only
                // called when at least one match exists. A wl above 0 after the dialog closes
                // means a goods was chosen.
                txm = ftxm.Text.Trim();
                selOneSpFromMore form = new selOneSpFromMore(this);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                if (wl > 0)
                {
                    view1.AddNewRow();
                    view1.FocusedColumn = view1.Columns["商品内码"];
                    view1.FocusedRowHandle = view1.RowCount - 2;
                    view1.FocusedRowHandle = view1.RowCount - 2;
                    view1.SetRowCellValue(view1.RowCount - 2, "商品内码", wl);
                }
            }
            try
            {
                setkcinfo(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码"), view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品名"), "", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品编号"), "", "", "", "", "", view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品牌"));
            }
            catch
            { 
            }
            // wl is cleared, and the input is emptied and refocused for the next scan.
            wl = 0;
            ftxm.Text = "";
            ftxm.Focus();
        }

        //VIP处理
        private void getvip()
        {
            // Matches phone (fsjh) or card number (fkh). Only exactly one hit is used; otherwise
            // the input is simply cleared.
            dtvip = md.all.sql.getProcDt("select fid,fname,fdjzk,fty,fhydj,fzxjf from t_huiyuan where fsjh='" + ftxm.Text.Trim().Replace("'", "''") + "' or fkh='" + ftxm.Text.Trim().Replace("'", "''") + "'");
            if (dtvip.Rows.Count == 1)
            {
                // fty "1" marks a disabled member: an alert only, with no discount.
                if (dtvip.Rows[0]["fty"].ToString() == "1")
                {
                    md.all.alert("此VIP已经停用了！", 4);
                }
                else
                {
                    hyid = Convert.ToInt32(dtvip.Rows[0]["fid"]);
                    vipzk = Convert.ToDouble(dtvip.Rows[0]["fdjzk"]);
                    // The factor is shown as 折: 0.95 × 100 rounds to 95, giving "95折".
                    lblVIP.Text = " VIP:" + dtvip.Rows[0]["fname"].ToString() + "  等级:" + dtvip.Rows[0]["fhydj"].ToString() + "  折扣:" + Math.Round(Convert.ToDouble(dtvip.Rows[0]["fdjzk"]) * 100,0) + "折  当前积分:" + dtvip.Rows[0]["fzxjf"].ToString();
                    for (int i = 0; i < view1.DataRowCount; i++)
                    {
                        // The member discount goes on every row except bundle-priced,
                        // special-price, coupon (100) and spend-and-save (101) rows, which keep
                        // their own VIP折扣.
                        if (view1.GetRowCellDisplayText(i, "促销类型") != "捆绑销售" && view1.GetRowCellDisplayText(i, "促销类型") != "特价商品" && view1.GetRowCellDisplayText(i, "商品内码") != "100" && view1.GetRowCellDisplayText(i, "商品内码") != "101")
                        {
                            view1.SetRowCellValue(i, "VIP折扣", vipzk);
                        }
                    }
                    // Reprices through cuxiao, which ends by calling sums, so the totals include
                    // the new discount.
                    cuxiao(Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码")));
                }
            }
            ftxm.Text = "";
            ftxm.Focus();
        }

        /// <summary>
        /// Recomputes each row's 折扣金额 and 成交价, then the totals and the lblhjs summary. Example: 单价
        /// 100, 数量 2, 折扣 0.9, VIP折扣 0.95 gives 200 − 200 × 0.855 = 29 off and 成交价 171. An error in
        /// a stage is swallowed and leaves that stage partly done.
        /// </summary>
        private void sums()
        {
            // Skips everything when a focused row above 0 shows no quantity, price or discounts,
            // that is, a blank row.
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "VIP折扣") == "" && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "数量") == "" && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "折扣") == "" && view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单价") == "" && view1.FocusedRowHandle > 0) return;
            try
            {
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    view1.SetRowCellValue(i, "折扣金额", (Convert.ToDouble(view1.GetRowCellValue(i, "单价")) * Convert.ToDouble(view1.GetRowCellValue(i, "数量")) - Convert.ToDouble(view1.GetRowCellValue(i, "单价")) * Convert.ToDouble(view1.GetRowCellValue(i, "数量")) * Convert.ToDouble(view1.GetRowCellValue(i, "VIP折扣")) * Convert.ToDouble(view1.GetRowCellValue(i, "折扣"))));
                }
            }
            catch { }
            try
            {
                double tmp = 0;
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    // 成交价 is always rederived as 数量 × 单价 − 折扣金额, overwriting any value set
                    // earlier. For a 101 row, 单价 −1 and 数量 50 give 0 discount and 成交价 −50.
                    tmp = Convert.ToDouble(Convert.ToDouble(view1.GetRowCellValue(i, "数量")) * Convert.ToDouble(view1.GetRowCellValue(i, "单价")) - Convert.ToDouble(view1.GetRowCellValue(i, "折扣金额")));
                    view1.SetRowCellValue(i, "成交价", tmp);
                }
            }
            catch { }
            try
            {
                ((DevExpress.XtraGrid.GridSummaryItemCollection)view1.Columns["数量"].Summary).View.RefreshData();
                ((DevExpress.XtraGrid.GridSummaryItemCollection)view1.Columns["成交价"].Summary).View.RefreshData();
                ((DevExpress.XtraGrid.GridSummaryItemCollection)view1.Columns["折扣金额"].Summary).View.RefreshData();
                jehj = 0;
                zkhj = 0;
                mjje = 0;
                yhq = 0;
                ysje = 0;
                mlje = 0;
                ssje = 0;
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    // Coupon (100) and spend-and-save (101) rows stay out of jehj and zkhj, but
                    // their 成交价 is still added into ysje.
                    if (view1.GetRowCellDisplayText(i, "商品内码") != "100" && view1.GetRowCellDisplayText(i, "商品内码") != "101") jehj += Convert.ToDouble(view1.GetRowCellValue(i, "单价")) * Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                    if (view1.GetRowCellDisplayText(i, "商品内码") != "100" && view1.GetRowCellDisplayText(i, "商品内码") != "101") zkhj += Convert.ToDouble(view1.GetRowCellValue(i, "折扣金额"));
                    // mjje takes the single 101 row (manjian keeps at most one) and yhq adds up
                    // every 100 row. Both use the absolute value, so they show as positive
                    // reductions.
                    if (view1.GetRowCellDisplayText(i, "商品内码") == "101") mjje = Math.Abs(Convert.ToDouble(view1.GetRowCellValue(i, "成交价")));
                    if (view1.GetRowCellDisplayText(i, "商品内码") == "100") yhq += Math.Abs(Convert.ToDouble(view1.GetRowCellValue(i, "成交价")));
                    ysje += Convert.ToDouble(view1.GetRowCellValue(i, "成交价"));
                }

                String fmlje = "0.00";
                // fmlje is a cut-down text form of ysje, keeping molingNumBit decimals. With
                // molingNumBit 0, ysje 123.45 gives "123.", so mlje is 0.45 and ssje 123; with 1 it
                // gives "123.4". A whole ysje with no "." leaves mlje 0, and a negative difference
                // is raised to 0.
                if (ysje.ToString().IndexOf(".") >= 0) fmlje = ysje.ToString().Substring(0, Math.Min(ysje.ToString().Length, ysje.ToString().TrimEnd().IndexOf(".") + 1 + molingNumBit)); else fmlje = ysje.ToString();
                mlje = Math.Round(ysje - Convert.ToDouble(fmlje), 2);
                if (mlje < 0) mlje = 0;
                ssje = ysje - mlje;

                // Rounding to 2 places happens after ssje is derived from the unrounded ysje.
                jehj = Math.Round(jehj, 2);
                zkhj = Math.Round(zkhj, 2);
                mjje = Math.Round(mjje, 2);
                yhq = Math.Round(yhq, 2);
                ysje = Math.Round(ysje, 2);
                mlje = Math.Round(mlje, 2);
                ssje = Math.Round(ssje, 2);

                lblhjs.Text = "金额合计：" + jehj + "\n\r";
                lblhjs.Text += "折扣合计：" + zkhj + "\n\r";
                lblhjs.Text += "满减金额：" + mjje + "\n\r";
                lblhjs.Text += "优  惠  券：" + yhq + "\n\r";
                lblhjs.Text += "成交金额：" + ysje + "\n\r";
                lblhjs.Text += "抹零金额：" + mlje + "\n\r";
                lblhjs.Text += "实收金额：" + ssje + "\n\r";
            }
            catch { }
        }

        //限时打折优先级最高
        private void cuxiao(int _wlid)
        {
            // Reprices the cart: first a time-limited discount for goods _wlid on the focused row,
            // then every bundle promotion touching the cart, then sums. Passing 0, as Delete does,
            // skips the time-limited step. Only approved (fshr > 0) promotions running now for
            // this warehouse or for all (fckc 0) count, highest forder first.
            double zkjg = 0, zk = 0;
            if (_wlid > 0)
            {
                // Only the first row, with the highest forder, is used. Its fzk becomes the
                // focused row's 折扣, and the row is tagged 限时打折.
                dtxszk = md.all.sql.getProcDt("select t2.fxlsj,t2.fylsj,t2.fzk from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t2.fsp=" + _wlid + " and t1.ftype='限时打折' and t1.fshr>0 and (t1.fckc=0 or t1.fckc=" + fckc.EditValue + ") order by t1.forder desc");
                if (dtxszk.Rows.Count > 0)
                {
                    try
                    {
                        zkjg = Convert.ToDouble(dtxszk.Rows[0]["fylsj"]);
                        zk = Convert.ToDouble(dtxszk.Rows[0]["fzk"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "折扣", zk);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "促销类型", "限时打折");
                    }
                    catch { md.all.alert("限时打折方案错误！", 1); }
                }
            }

            //捆绑促销
            if ( view1.DataRowCount > 0)
            {
                // Distinct bundle ids for the cart go into 15 slots; the first 0 slot ends the
                // list.
                kbxsFIDVar = new int[15];
                vi = 0;
                String ss = "";
                for (int k = 0; k < view1.DataRowCount; k++)
                {
                    // ss joins the goods ids of all rows with commas, e.g. "12,15,12", for the IN
                    // clauses.
                    ss = ss + view1.GetRowCellDisplayText(k, "商品内码") + ",";
                }
                ss = ss.Substring(0, ss.Length - 1);
                dtkbxs = md.all.sql.getProcDt("select t1.fid from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and fsp in (" + ss + ") and (t1.fckc=0 or t1.fckc=" + fckc.EditValue + ") and t1.ftype='捆绑销售' and t1.fshr>0 order by t1.forder desc");
                for (int j = 0; j < dtkbxs.Rows.Count; j++)
                {
                    if (!kbxsFIDVar.Contains(Convert.ToInt32(dtkbxs.Rows[j]["fid"])))
                    {
                        kbxsFIDVar[vi] = Convert.ToInt32(dtkbxs.Rows[j]["fid"]);
                        vi++;
                    }
                }
                for (int i = 0; i < kbxsFIDVar.Count(); i++)
                {
                    if (kbxsFIDVar[i] == 0) break;

                    kbxsSpCount = 0;
                    kbxsSpVar = new int[view1.DataRowCount];
                    // Lines of this bundle whose goods are in the cart. For each, the quantities
                    // of all cart rows with that goods id are added to kbxsSpCount.
                    dtkbxs = md.all.sql.getProcDt("select t1.fid,t2.fsp,t1.fjg1,fjg2,fjg3,fjg4,fjg5,fjg6,fjg7,fjg8,fjg9 from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t1.fid=" + kbxsFIDVar[i] + " and t2.fsp in (" + ss + ") and t1.ftype='捆绑销售' and (t1.fckc=0 or t1.fckc=" + fckc.EditValue + ") order by t1.forder desc");
                    for (int j = 0; j < dtkbxs.Rows.Count; j++)
                    {
                        for (int k = 0; k < view1.DataRowCount; k++)
                        {
                            if (dtkbxs.Rows[j]["fsp"].ToString() == view1.GetRowCellDisplayText(k, "商品内码"))
                            {
                                kbxsSpVar[j] = Convert.ToInt32(view1.GetRowCellValue(k, "商品内码"));
                                kbxsSpCount += Convert.ToDouble(view1.GetRowCellValue(k, "数量"));
                            }
                        }

                        // Price tier by combined quantity: 1 → fjg1 up to 6 → fjg6, 7 or more →
                        // fjg7, always read from the bundle's first line. Example: bundle lines A
                        // and B with cart A×1 and B×1 give count 2, so each unit is priced at
                        // fjg2.
                        if (kbxsSpCount == 1)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg1"]);
                        }
                        else if (kbxsSpCount == 2)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg2"]);
                        }
                        else if (kbxsSpCount == 3)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg3"]);
                        }
                        else if (kbxsSpCount == 4)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg4"]);
                        }
                        else if (kbxsSpCount == 5)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg5"]);
                        }
                        else if (kbxsSpCount == 6)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg6"]);
                        }
                        else if (kbxsSpCount >= 7)
                        {
                            kbxsDj = Convert.ToDouble(dtkbxs.Rows[0]["fjg7"]);
                        }
                    }

                    // Every row whose goods id is in the bundle gets the tier price as 单价, the
                    // 捆绑销售 tag and both discounts reset to 1. This overrides time-limited and
                    // member discounts.
                    for (int j = 0; j < view1.DataRowCount; j++)
                    {
                        for (int k = 0; k < kbxsSpVar.Count(); k++)
                        {
                            if (kbxsSpVar[k] != 0)
                            {
                                if (Convert.ToInt32(view1.GetRowCellValue(j, "商品内码")) == kbxsSpVar[k])
                                {
                                    view1.SetRowCellValue(j, "单价", kbxsDj);
                                    view1.SetRowCellValue(j, "促销类型", "捆绑销售");
                                    view1.SetRowCellValue(j, "折扣", 1);
                                    view1.SetRowCellValue(j, "VIP折扣", 1);
                                }
                            }
                        }
                    }
                }
            }
            // sums runs at the end in every case, even with an empty grid.
            sums();
        }

        //满减促销
        private void manjian()
        {
            // Spend-and-save: adds up the 成交价 of the real goods rows and finds the running 满就减
            // tier with fstart ≤ sum < fend, highest forder first. It relies on the sums just run
            // by cuxiao. Example: goods total 320 in a 300–500 tier with fsje 50 gives a 101 row
            // with 单价 −1, 数量 50 and 成交价 −50.
            double tmp = 0;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "商品内码") != "100" && view1.GetRowCellDisplayText(i, "商品内码") != "101")
                {
                    tmp = tmp + Convert.ToDouble(view1.GetRowCellValue(i, "成交价"));
                }
            }
            dtmj = md.all.sql.getProcDt("select t2.fsje from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t2.fstart<=" + tmp+ " and t2.fend>" + tmp
                + " and t1.ftype='满就减' and t1.fshr>0 and (t1.fckc=0 or t1.fckc=" + fckc.EditValue + ") order by t1.forder desc");
            if(dtmj.Rows.Count > 0)
            {
                // Any existing 101 row is removed first, so the reduction is replaced, not
                // stacked; i-- keeps the scan on the shifted index.
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    if (view1.GetRowCellDisplayText(i, "商品内码") == "101")
                    {
                        view1.DeleteRow(i); i--;
                    }
                }
                wl = 101;

                ys = 0;
                cm = 0;
                // Setting 商品内码 101 runs the goods lookup in view1_CellValueChanged; the values set
                // below then overwrite what it filled.
                view1.AddNewRow();
                view1.FocusedColumn = view1.Columns["商品内码"];
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.SetRowCellValue(view1.RowCount - 2, "商品内码", wl);
                view1.SetRowCellValue(view1.RowCount - 2, "品名", "满减金额");
                view1.SetRowCellValue(view1.DataRowCount - 1, "单价", -1);
                view1.SetRowCellValue(view1.DataRowCount - 1, "数量", Convert.ToDouble(dtmj.Rows[0][0]));
                view1.SetRowCellValue(view1.DataRowCount - 1, "折扣", 1);
                view1.SetRowCellValue(view1.DataRowCount - 1, "VIP折扣", 1);
                view1.SetRowCellValue(view1.DataRowCount - 1, "成交价", -Convert.ToDouble(dtmj.Rows[0][0]));
                view1.SetRowCellValue(view1.DataRowCount - 1, "条形码", "");
                wl = 0;
            }
            else
            {
                // No tier applies, so any 101 row is dropped.
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    if (view1.GetRowCellDisplayText(i, "商品内码") == "101")
                    {
                        view1.DeleteRow(i); i--;
                    }
                }
            }
            sums();
        }

        /// <summary>
        /// Acts only when 商品内码 is set on the focused row outside loadbill. It fills barcode, brand,
        /// name, code and unit from v_wl, then price and discounts.
        /// </summary>
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (b.showdataing != 1 && view1.FocusedRowHandle >= 0 && view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码") != System.DBNull.Value)
            {
                if (e.Column.FieldName == "商品内码")
                {
                    dtsp = md.all.sql.getProcDt("select 内码,条形码,品名,品牌,商品编号,单位内码,零售价 from v_wl where 内码='" + view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码") + "'");
                    if (dtsp.Rows.Count > 0)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "条形码", dtsp.Rows[0]["条形码"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dtsp.Rows[0]["品牌"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dtsp.Rows[0]["品名"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dtsp.Rows[0]["商品编号"]);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dtsp.Rows[0]["单位内码"]);
                        // A goods in an approved 特价商品 promotion running now for this warehouse
                        // takes that promotion's fxlsj as 单价 instead of 零售价; the newest fid wins.
                        dtdanjia = md.all.sql.getProcDt("select top 1 t2.fxlsj from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t2.fsp=" +view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码") + " and t1.fshr>0 and t1.ftype='特价商品' and (t1.fckc=0 or t1.fckc=" + fckc.EditValue + ") order by t1.fid desc");
                        if (dtdanjia.Rows.Count > 0)
                        {
                            view1.SetRowCellValue(e.RowHandle, "单价", dtdanjia.Rows[0]["fxlsj"]);                            
                            view1.SetRowCellValue(e.RowHandle, "促销类型", "特价商品");
                        }
                        else
                        {
                            view1.SetRowCellValue(e.RowHandle, "单价", dtsp.Rows[0]["零售价"]);    
                        }
                        view1.SetRowCellValue(e.RowHandle, "折扣", 1);
                        // Special-price, bundle, coupon and spend-and-save rows get VIP折扣 1; all
                        // other rows get the current vipzk.
                        if (view1.GetRowCellDisplayText(e.RowHandle, "促销类型") != "捆绑销售" && view1.GetRowCellDisplayText(e.RowHandle, "促销类型") != "特价商品" && view1.GetRowCellDisplayText(e.RowHandle, "商品内码") != "100" && view1.GetRowCellDisplayText(e.RowHandle, "商品内码") != "101") view1.SetRowCellValue(e.RowHandle, "VIP折扣", vipzk); else view1.SetRowCellValue(e.RowHandle, "VIP折扣", 1);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "折扣金额", 0);
                        view1.SetRowCellValue(view1.FocusedRowHandle, "成交价", 0);
                        // These writes do not trigger another lookup, since the handler reacts
                        // only to the 商品内码 column.
                        view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);
                    }
                }
            }
        }

        /// <summary>
        /// Enter drives the screen. Empty input means checkout. Otherwise the text is read as a
        /// coupon ("-" then an amount), a three-character staff number, or a barcode, member card
        /// or phone number.
        /// </summary>
        private void ftxm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (ftxm.Text.Trim() == "")
                {
                    if (view1.DataRowCount == 0)
                    {
                        md.all.alert("未发现商品，无法收款哦！",4);
                        return;
                    }
                    if (djzt != "开单")
                    {
                        md.all.alert("当前状态不是开单状态！", 4);
                        ftxm.Focus();
                        return;
                    }
                    if (fjbr.Text == "")
                    {
                        md.all.alert("没有填写销售员哦！", 4);
                        ftxm.Focus();
                        return;
                    }
                    // A true result from md.all.chkdogrs stops checkout before the payment dialog
                    // opens.
                    if (md.all.chkdogrs("t_iostock","t_iocw")) return;
                    pos_shoukuan form = new pos_shoukuan(this);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();

                    // Everything below runs only when the payment dialog reports isok.
                    if (form.isok)
                    {
                        String mchid = "";//微信商户ID
                        String transactionid = "";//微信支付号
                        String out_trade_no = "";//商户内部流水号
                        String time_end = "";//交易时间
                        String bank_type = "";//发卡行
                        // WeChat is charged only when the payment code box is filled, the method
                        // is 微信 and wxzfPort is on. The amount is ssje × 100 as text, e.g. 12.5 →
                        // "1250". A non-SUCCESS result or an exception shows a message and leaves
                        // the bill unsaved and unchanged.
                        if (form.fwxzf.Text.Trim() != "" && form.zffs == "微信" && md.all.sys.wxzfPort)
                        {
                            try
                            {
                                WxPayAPI.WxPayData result = WxPayAPI.MicroPay.Run("消费/SALE", Convert.ToString(ssje * 100), form.fwxzf.Text);
                                if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
                                {
                                    mchid = result.GetValue("mch_id").ToString();
                                    transactionid = result.GetValue("transaction_id").ToString();
                                    out_trade_no = result.GetValue("out_trade_no").ToString();
                                    time_end = result.GetValue("time_end").ToString();
                                    bank_type = result.GetValue("bank_type").ToString();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("支付失败，请重试！");
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                                return;
                            }
                        }


                        // Id and bill number are taken only after any WeChat charge has succeeded.
                        b.fid = all.bill.getMaxID(1, b.ftbl);
                        b.fbillno = all.bill.getno(1, b.id);

                        // Points rate: fsrjifenval when fsr's date equals today, otherwise
                        // fjifenval. Example: ssje 200 at rate 0.5 earns 100 points.
                        if (hyid > 0)
                        {
                            dt = md.all.sql.getProcDt("select case when convert(varchar(20),fsr,23)=convert(varchar(20),getdate(),23) then 1 else 0 end fsr,fjifenval,fsrjifenval from t_huiyuan where fid=" + hyid);
                            if (Convert.ToInt32(dt.Rows[0]["fsr"]) == 1)
                            {
                                jifenval = Convert.ToDouble(dt.Rows[0]["fsrjifenval"]);
                            }
                            else
                            {
                                jifenval = Convert.ToDouble(dt.Rows[0]["fjifenval"]);
                            }
                            jifencount = ssje * jifenval;
                        }

                        //主表
                        sqlaction = " insert into " + b.ftbl + "(fid,fbillno,frq,fzdr,fzdrq,fshr,fshrq,fbz,fjbr,ftype,fzffs,fhyid,fjehj,fzkjehj,fysje,fmlje,fmanjianjine,fyouhuiquan,fssje,fbcjf,fdyfs,fwxbillNo,fshbillNo,fwxzfsj,fwxzfyh,fwxshmchid) values('"
                            + b.fid + "','" + b.fbillno + "',convert(varchar(20),getdate(),23)," + md.all.sys.userid + ",getdate()," + md.all.sys.userid + ",getdate(),'',"
                            + fjbr.EditValue + ",3030,'" + sqlStr(form.zffs) + "','" + hyid + "','" + jehj + "','" + zkhj + "','" + ysje + "','" + mlje + "','" + mjje + "','" + yhq + "','" + ssje + "','" + jifencount + "','" + sqlStr(form.zffs) + "','"+ sqlStr(transactionid) + "','" + sqlStr(out_trade_no) + "','" + sqlStr(time_end) + "','" + sqlStr(bank_type) + "','" + sqlStr(mchid) + "')";
                        //分录表
                        for (int i = 0; i < view1.DataRowCount; i++)
                        {
                            // One insert per grid row, including coupon and 101 rows, is appended
                            // to the same batch; each value is passed through sqlStr.
                            sqlaction = sqlaction + " insert into " + b.ftbl1 + " (ftype,fid,fshzt,frq,fxsy,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fdj,fzk,fvipzk,fzkje,fje,fms,fio,fshow,fcxtype) values(" + b.id + ",'" + b.fid + "',1,convert(varchar(20),getdate(),23),'" + sqlStr(fjbr.EditValue) + "','" + sqlStr(view1.GetRowCellValue(i, "条形码")) + "','" + sqlStr(view1.GetRowCellValue(i, "商品内码")) + "','" + 0 + "','" + 0 + "','" + sqlStr(view1.GetRowCellValue(i, "单位")) + "','" + sqlStr(fckc.EditValue) + "','" + sqlStr(view1.GetRowCellValue(i, "数量")) + "','" + sqlStr(view1.GetRowCellValue(i, "单价")) + "','" + sqlStr(view1.GetRowCellValue(i, "折扣")) + "','" + sqlStr(view1.GetRowCellValue(i, "VIP折扣")) + "','" + sqlStr(view1.GetRowCellValue(i, "折扣金额")) + "','" + sqlStr(view1.GetRowCellValue(i, "成交价")) + "','',-1,1,'" + sqlStr(view1.GetRowCellValue(i, "促销类型")) + "')";
                        }
                        //卡升级
                        sqlaction = sqlaction + " update t_huiyuan set fljxf=fljxf+"+ssje+",fljjf=fljjf+" + jifencount + ",fzxjf=fzxjf+" + jifencount + " where fid=" + hyid;
                        // Header, lines and the member update go out together in one procUpdate
                        // call.
                        md.all.sql.procUpdate(sqlaction);

                        // Auto print uses the payment method as the template key, the same value
                        // saved as fdyfs.
                        if (autoPrint == "是") printbill(form.zffs);

                        //更新fid
                        get_fids();

                        // The new bill is already in fids; the screen then resets to an empty 开单
                        // bill.
                        clearbill();
                    }
                    ftxm.Focus();
                }
                else
                {
                    // Coupon: "-10" adds a 100 row whose 数量 becomes 10 after the lookup has filled
                    // its price. If the amount does not parse, the catch swallows it and the text
                    // stays in the box.
                    if (ftxm.Text.Trim().Substring(0, 1) == "-")
                    {
                        try
                        {
                            yhq = Convert.ToDouble(ftxm.Text.Trim().Substring(1, ftxm.Text.Trim().Length - 1));
                            wl = 100;

                            ys = 0;
                            cm = 0;
                            view1.AddNewRow();
                            view1.FocusedColumn = view1.Columns["商品内码"];
                            view1.FocusedRowHandle = view1.RowCount - 2;
                            view1.FocusedRowHandle = view1.RowCount - 2;
                            view1.SetRowCellValue(view1.RowCount - 2, "商品内码", wl);
                            view1.SetRowCellValue(view1.DataRowCount - 1, "数量", yhq);
                            view1.SetRowCellValue(view1.DataRowCount - 1, "条形码", "");

                            // cuxiao with 100 looks for a time-limited discount on the coupon
                            // goods, then reruns bundles and sums; manjian is not called on this
                            // path.
                            cuxiao(Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码")));

                            wl = 0;
                            ftxm.Text = "";
                            ftxm.Focus();
                            return;
                        }
                        catch { }
                    }
                    else if (ftxm.Text.Trim().Length == 3)
                    {
                        if (ftxm.Text.Trim().Length == 3)
                        {
                            dt = md.all.sql.getProcDt("select fid from t_zhiyuan where fygno='" + ftxm.Text.Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count == 0)
                            {
                                md.all.alert("未能获取销售人员信息！", 4);
                                ftxm.Text = "";
                                ftxm.Focus();
                                return;
                            }
                            else
                            {
                                fjbr.EditValue = dt.Rows[0][0];
                                ftxm.Text = "";
                                ftxm.Focus();
                            }
                        }
                    }
                    else
                    {
                        // Goods and members can only be added while building a new bill.
                        if (djzt != "开单")
                        {
                            md.all.alert("当前状态不是开单状态！", 4);
                            ftxm.Focus();
                            return;
                        }

                        dt = md.all.sql.getProcDt("select fid from t_wl where fjbtm='" + ftxm.Text.Trim().Replace("'", "''") + "'");
                        dt1 = md.all.sql.getProcDt("select fid from t_huiyuan where fsjh='" + ftxm.Text.Trim().Replace("'", "''") + "' or fkh='" + ftxm.Text.Trim().Replace("'", "''") + "'");
                        // Input that matches both a barcode and a member asks which to use: Yes
                        // means goods, No means member.
                        if (dt.Rows.Count > 0 && dt1.Rows.Count > 0)
                        {
                            if (MessageBox.Show("    发现录入的内容既有商品信息又有VIP会员信息，请选择要选择哪种信息？\n\r    选【是】则调用商品信息\n\r    选【否】则调用VIP会员信息", md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                //获取商品
                                getsp();
                            }
                            else
                            {
                                getvip();
                            }
                        }
                        else
                        {
                            if (dt.Rows.Count > 0)
                            {
                                getsp();
                            }
                            else if (dt1.Rows.Count > 0)
                            {
                                getvip();
                            }
                            else
                            {
                                md.all.alert("没有发现信息！", 4);
                                ftxm.Text = "";
                                ftxm.Focus();
                                return;
                            }
                        }

                        // Each successful goods or member entry reprices the focused row and
                        // refreshes spend-and-save.
                        cuxiao(Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码")));
                        manjian();
                    }
                }
            }
        }

        /// <summary>
        /// Keys pressed in the input box also steer the grid: arrows change quantity or focus,
        /// F-keys reprint, reset and page through bills, and Delete removes a row.
        /// </summary>
        private void ftxm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Left)
            {
                try
                {
                    // Quantity drops by one but never below 1. Convert.ToInt32 rounds first, so
                    // 2.5 reads as 2 and becomes 1.
                    if (Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "数量")) > 1) view1.SetRowCellValue(view1.FocusedRowHandle, "数量", Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "数量")) - 1);
                }
                catch { }
                // Each quantity change reprices through cuxiao and manjian, since bundle tiers and
                // spend-and-save depend on quantities.
                cuxiao(Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码")));
                manjian();
            }
            else if (e.KeyValue == (int)Keys.Right)
            {
                try
                {
                    view1.SetRowCellValue(view1.FocusedRowHandle, "数量", Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "数量")) + 1);
                }
                catch { }
                cuxiao(Convert.ToInt32(view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码")));
                manjian();
            }
            else if (e.KeyValue == (int)Keys.Up)
            {
                try
                {
                    view1.FocusedRowHandle = view1.FocusedRowHandle - 1;
                    // Up from the first row wraps to the last.
                    if (view1.FocusedRowHandle < 0) view1.FocusedRowHandle = view1.DataRowCount - 1;
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.Down)
            {
                try
                {
                    view1.FocusedRowHandle = view1.FocusedRowHandle + 1;
                    if (view1.FocusedRowHandle < 0) view1.FocusedRowHandle = view1.DataRowCount - 1;
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.F2)
            {
                try
                {
                    // F2 reprints only a loaded bill, using its saved fdyfs.
                    if (djzt == "查单")
                    {
                        printbill(b.fdyfs);
                    }
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.F5)
            {
                try
                {
                    // F5 asks first only when a new bill already has rows; otherwise it clears at
                    // once.
                    if (djzt == "开单" && view1.DataRowCount > 0)
                    {
                        DialogResult xz = System.Windows.Forms.MessageBox.Show("当前存在商品数据，是否要开新单？", md.all.sys.msg, MessageBoxButtons.YesNo);
                        if (xz == DialogResult.Yes)
                        {
                            clearbill();
                        }
                    }
                    else clearbill();
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.F3)
            {
                try
                {
                    // F3 steps back and F4 forward through fids, staying within both ends, then
                    // loads the bill.
                    if (fids.Count() == 0)
                    {
                        md.all.alert("没有发现单据！", 4);
                        return;
                    }
                    if (fid_index > 0) fid_index -= 1;
                    b.fid = fids[fid_index];
                    loadbill();
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.F4)
            {
                try
                {
                    if (fids.Count() == 0)
                    {
                        md.all.alert("没有发现单据！", 4);
                        return;
                    }
                    if (fid_index < fids.Count() - 1) fid_index += 1;
                    b.fid = fids[fid_index];
                    loadbill();
                }
                catch { }
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                try
                {
                    // After the delete, focus moves up one row. cuxiao(0) then reruns bundles
                    // without the time-limited step, and manjian rechecks the tier.
                    view1.DeleteRow(view1.FocusedRowHandle);
                    try
                    {
                        view1.FocusedRowHandle = view1.FocusedRowHandle-1;
                    }
                    catch { }
                }
                catch { }
                cuxiao(0);
                manjian();
            }
        }

        /// <summary>
        /// Text for SQL literals: Convert.ToString turns null into an empty string, and every ' is
        /// doubled, so a'b becomes a''b.
        /// </summary>
        private static string sqlStr(object _v)
        {
            return Convert.ToString(_v).Replace("'", "''");
        }

        /// <summary>
        /// Only warns at startup when no installed printer is named exactly syxpj; the screen still
        /// opens.
        /// </summary>
        private void checkPrintName()
        {
            bool isExist = false;
            foreach (string a in PrinterSettings.InstalledPrinters)
            {
                if (a == "syxpj" )
                {
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                md.all.alert("请设置小票打印机名称为：syxpj\n\r    否则将无法正常打印小票哦！",4);
            }
        }
        #endregion
    }
}
