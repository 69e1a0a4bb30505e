/*
 * Runs a cashier sale screen. Text typed into the ftxm box becomes a product, a member, a
 * salesperson or a coupon. Every code change to a grid line passes through view1_CellValueChanged
 * into cuxiao and sums, which apply promotions and rebuild the totals kept in the public double
 * fields. Enter on an empty box takes payment, optionally charging a WeChat payment code, then
 * saves the header, lines and member points in one SQL batch, prints and clears. Function keys
 * page through saved sales in fids and reload them with loadbill, which sets b.showdataing to 1 so
 * the change handler stays idle.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Data;
using System.Drawing;
using FastReport;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using WxPayAPI;

namespace renritia
{
    /// <summary>
    /// Holds one sale at a time. djzt switches the form between entering a new sale and viewing a
    /// saved one, and clearbill returns every sale field to its starting value before the next
    /// sale.
    /// </summary>
    public class b_possy_bak : Form
    {
        /// <summary>
        /// 开单 allows scanning and checkout. 查单 is set by loadbill while a saved sale is shown, and
        /// F2 reprinting works only in that state. clearbill sets it back to 开单.
        /// </summary>
        public string djzt = "开单";
        /// <summary>
        /// jehj, zkhj and ysje are overwritten by every sums call from the grid footer. jehj is
        /// ysje plus zkhj, which gives the total before discounts.
        /// </summary>
        public double jehj = 0;
        public double zkhj = 0;
        /// <summary>
        /// Rounding amount set by sums; it is forced to 0 whenever the subtraction comes out
        /// negative.
        /// </summary>
        public double mlje = 0;
        /// <summary>
        /// Spend-and-save amount set by cuxiao when its query returns a row, and 0 when none is
        /// returned. It keeps that value until clearbill or the next cuxiao call, and sums subtracts it on every
        /// recalculation.
        /// </summary>
        public double mjje = 0;
        /// <summary>
        /// Coupon amount taken from input with a leading minus, so "-10" stores 10. It stays in
        /// effect until clearbill.
        /// </summary>
        public double yhq = 0;
        public double ysje = 0;
        /// <summary>
        /// Amount actually charged: ysje − mlje − mjje − yhq. It is the value sent to WeChat,
        /// stored on the sale and used to compute points.
        /// </summary>
        public double ssje = 0;
        /// <summary>
        /// Points rate and points earned for the current checkout; jifencount is ssje × jifenval
        /// and is only computed when a member is attached.
        /// </summary>
        public double jifenval = 0;
        public double jifencount = 0;
        /// <summary>
        /// Member discount factor from fdjzk, for example 0.88, copied into each row's VIP折扣 by
        /// getvip.
        /// </summary>
        public double vipzk = 0;
        public string txm = "";
        public string mac = "";
        /// <summary>
        /// Product, colour and size ids used by getsp when it adds a row. getsp resets wl to 0
        /// after every scan, so a positive wl after the chooser dialog is the only sign that a
        /// product was picked.
        /// </summary>
        public int wl = 0;
        public int ys = 0;
        public int cm = 0;
        /// <summary>
        /// Member id for the sale, 0 when none; only a positive value triggers the points
        /// calculation at checkout.
        /// </summary>
        public int hyid = 0;
        /// <summary>
        /// fid of this terminal's settings row, passed to setPos when the settings menu entry is
        /// used.
        /// </summary>
        public int setid = 0;
        /// <summary>
        /// Start index that sums uses when it cuts the integer part out of the total text; read
        /// from fint3 of the terminal settings.
        /// </summary>
        public int molingNumBit = 0;
        /// <summary>
        /// Default salesperson from the terminal settings; clearbill puts fjbr back to this value
        /// after each sale.
        /// </summary>
        public int mrjbr = 0;
        /// <summary>
        /// Only the exact text 是 makes checkout print automatically; any other value skips
        /// printing.
        /// </summary>
        public string autoPrint = "否";
        string sqlSJ = "";
        private string sqlaction="";
        md.all.bill b;
        DataTable dt0 = new DataTable();
        /// <summary>
        /// Scratch table reassigned by the constructor, loadbill, get_fids, printbill, checkout and
        /// the scan handler. Each method queries it again before reading, so no value in it should
        /// be relied on across calls.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        DataTable dtsp = new DataTable();
        DataTable dtvip = new DataTable();
        DataTable dtxszk = new DataTable();
        DataTable dtmj = new DataTable();
        DataTable dtkbxs = new DataTable();
        DataTable dtdanjia = new DataTable();
        /// <summary>
        /// vi counts the distinct bundle promotion ids in kbxsFIDVar; these bundle fields are
        /// rebuilt inside every cuxiao call.
        /// </summary>
        int vi;
        int[] kbxsFIDVar, kbxsSpVar;
        double kbxsSpCount, kbxsDj;
        /// <summary>
        /// fids holds the saved-sale ids the user may page through, and fid_index is the position
        /// shown. Right after get_fids, fid_index equals fids.Count(), one past the last entry.
        /// </summary>
        int[] fids,hassamefids;
        int fid_index;
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraEditors.LabelControl lblks;
        private DevExpress.XtraEditors.LabelControl lblxl;
        private DevExpress.XtraEditors.LabelControl lbldl;
        private DevExpress.XtraEditors.LabelControl lblxb;
        private DevExpress.XtraEditors.LabelControl lbljj;
        private DevExpress.XtraEditors.LabelControl lbllsh;
        private DevExpress.XtraEditors.LabelControl lblnf;
        private DevExpress.XtraEditors.LabelControl lblpm;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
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

        /// <summary>
        /// Adds the WS_EX_COMPOSITED extended style, so Windows paints the form and all of its
        /// child controls together in one double-buffered pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;// 禁止闪屏
                return createParams;
            }
        }
        /// <summary>
        /// Wires the form to the passed bill object, builds both grids, then loads this terminal's
        /// settings. view1's columns must exist before widths, decimal places, summaries and
        /// visibility are restored. The settings row must exist before its fields are read.
        /// </summary>
        public b_possy_bak(md.all.bill _b)
        {
            ///InitializeComponent要放在构造函数的第一行，否则报错误
            InitializeComponent();
            b = _b;
            // 0 lets view1_CellValueChanged run product lookups and promotions for rows added by
            // scanning.
            b.showdataing = 0;
            b.billform = this;
            b.addbillset(this, true, false, false, false);
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);
            // grid2 first gets a one-column table, so the 库存 sum footer can be attached before any
            // stock query runs.
            dt = new DataTable();
            dt.Columns.Add("库存", typeof(decimal));
            grid2.DataSource = dt;
            md.all.view.setViewStyle(this.view2, true, false, false, true, false, false, false, false, true, true);
            this.view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view2.OptionsBehavior.Editable = false;
            this.view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view2.Columns["库存"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            view2.OptionsView.ShowIndicator = false;
            view2.Appearance.FooterPanel.Font = new Font("宋体", 10f);
            view2.Appearance.HeaderPanel.Font = new Font("宋体", 10f);
            view2.Appearance.Row.Font = new Font("宋体", 10f);
            // The sale line table. grid1 keeps this instance as its data source even after the
            // field dt is pointed at other query results later in this constructor.
            dt = new DataTable();
            dt.Columns.Add("条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(int));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("年份", typeof(string));
            dt.Columns.Add("季节", typeof(string));
            dt.Columns.Add("性别", typeof(string));
            dt.Columns.Add("大类", typeof(string));
            dt.Columns.Add("小类", typeof(string));
            dt.Columns.Add("款式", typeof(string));
            dt.Columns.Add("颜色", typeof(int));
            dt.Columns.Add("尺码", typeof(int));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("单价", typeof(decimal));
            dt.Columns.Add("折扣", typeof(decimal));
            dt.Columns.Add("VIP折扣", typeof(decimal));
            dt.Columns.Add("折扣金额", typeof(decimal));
            dt.Columns.Add("应收金额", typeof(decimal));
            dt.Columns.Add("fdel", typeof(Button));
            grid1.DataSource = dt;
            this.view1.Columns["商品内码"].Visible = false;
            this.view1.Columns["年份"].Visible = false;
            this.view1.Columns["季节"].Visible = false;
            this.view1.Columns["性别"].Visible = false;
            this.view1.Columns["大类"].Visible = false;
            this.view1.Columns["小类"].Visible = false;
            this.view1.Columns["单位"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品单位", false);
            this.view1.Columns["折扣金额"].ColumnEdit = md.all.view.getNumCellEdit("n2");
            this.view1.Columns["折扣"].ColumnEdit = md.all.view.getNumCellEdit("p");
            this.view1.Columns["VIP折扣"].ColumnEdit = md.all.view.getNumCellEdit("p");
            md.all.view.setViewStyle(this.view1, true, false, false, true, false, false, false, false, true, true);
            this.view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            // 设置列小数位
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            setColSummary();
            // 设置列显示隐藏
            md.all.view.saveColVisible_Init(this, view1, md.all.sys.userid);
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
            this.view1.Appearance.FooterPanel.Font = new Font("宋体", 15f);
            this.view1.Appearance.HeaderPanel.Font = new Font("宋体", 15f);
            this.view1.Appearance.Row.Font = new Font("宋体", 15f);
            this.view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.view1.OptionsBehavior.Editable = false;
            this.view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.view1.CellValueChanged += new CellValueChangedEventHandler(view1_CellValueChanged);
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            md.all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            md.all.dev.bandSearchLookUpEdit("仓库", this.fckc);
            //取数据
            mac = md.all.GetNetwork();
            // Terminal settings are keyed by fstr1 equal to this machine's network id from
            // GetNetwork. With no row, the setup dialog opens and the query runs once more.
            dt = md.all.sql.getProcDt("select fid,fname,fstr1,fstr2,fint1,fint2,fint3 from t_fzzl where fstr1='" + sqlstr(mac) + "'");
            if (dt.Rows.Count == 0)
            {
                setPos pos = new setPos(0);
                pos.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                pos.ShowDialog();
            }
            dt = md.all.sql.getProcDt("select fid,fname,fstr1,fstr2,fint1,fint2,fint3 from t_fzzl where fstr1='" + sqlstr(mac) + "'");
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置POS基础信息无法打开POS界面！", 4);
                this.Close();
                return;
            }
            // fint1 is the stock-out warehouse, fint2 the default salesperson, fint3 the rounding
            // start index and fstr2 the auto-print flag.
            setid = Convert.ToInt32(dt.Rows[0]["fid"]);
            this.fckc.EditValue = dt.Rows[0]["fint1"];
            this.fjbr.EditValue = dt.Rows[0]["fint2"];
            mrjbr = Convert.ToInt32(dt.Rows[0]["fint2"]);
            molingNumBit = Convert.ToInt16(dt.Rows[0]["fint3"]);
            autoPrint = dt.Rows[0]["fstr2"].ToString();
            this.lblckName.Text = "出库仓：" + this.fckc.Text;
            this.lblskjname.Text = "收款机：" + dt.Rows[0]["fname"];
            this.lblsyy.Text = "收银员：" + md.all.sys.username + "   " + md.all.sys.userno;
            // get_fids reads b.ftitle, b.ftbl and b.id, so it can only run after b has been
            // assigned above.
            get_fids();
        }

        /// <summary>
        /// Shows a saved sale read from the b.fvw view. Rows are appended and filled while
        /// b.showdataing is 1, so view1_CellValueChanged returns at once and no product lookup,
        /// special price or promotion alters the stored values.
        /// </summary>
        public void loadbill()
        {
            djzt = "查单";
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            // Entries come back in 分录索引 order, so grid row i is filled from result row i.
            dt = md.all.sql.getProcDt("select * from " + b.fvw + " where 内码=" + b.fid + " order by 分录索引 asc");
            fckc.EditValue = dt.Rows[0]["出库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];
            b.fbillno = dt.Rows[0]["单号"].ToString();
            b.frq = dt.Rows[0]["日期"].ToString();
            b.fzffs = dt.Rows[0]["支付方式"].ToString();
            b.fdyfs = dt.Rows[0]["打印方式"].ToString();
            b.showdataing = 1;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
            }
            view1.FocusedRowHandle = view1.RowCount - 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.SetRowCellValue(i, "条形码", dt.Rows[i]["标签条形码"]);
                view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                view1.SetRowCellValue(i, "年份", dt.Rows[i]["年份"]);
                view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                view1.SetRowCellValue(i, "季节", dt.Rows[i]["季节"]);
                view1.SetRowCellValue(i, "性别", dt.Rows[i]["适用性别"]);
                view1.SetRowCellValue(i, "大类", dt.Rows[i]["大类"]);
                view1.SetRowCellValue(i, "小类", dt.Rows[i]["小类"]);
                view1.SetRowCellValue(i, "款式", dt.Rows[i]["款式"]);
                view1.SetRowCellValue(i, "颜色", dt.Rows[i]["颜色内码"]);
                view1.SetRowCellValue(i, "尺码", dt.Rows[i]["尺码内码"]);
                view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                // 折扣 and VIP折扣 are fractions, for example 0.9 for ten percent off, which the
                // percent editors on those columns display as percentages.
                view1.SetRowCellValue(i, "折扣", Convert.ToDouble(dt.Rows[i]["折扣"]));
                view1.SetRowCellValue(i, "VIP折扣", Convert.ToDouble(dt.Rows[i]["VIP折扣"]));
                view1.SetRowCellValue(i, "应收金额", dt.Rows[i]["金额"]);
            }
            view1.FocusedRowHandle = 0;
            // sums recomputes 应收金额 as 数量 × 单价 × VIP折扣 × 折扣, replacing the stored 金额 just written,
            // and refreshes the footer totals. showdataing is reset only after that.
            sums();
            b.showdataing = 0;
            // Keeps F3/F4 paging relative to the sale now on screen.
            if(fids!=null)fid_index = md.all.getPosOfVar(fids, b.fid);
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil; a null object gives an empty string.
        /// </summary>
        private static string sqlstr(object _v)
        {
            return Convert.ToString(_v).Replace("'", "''");
        }
        /// <summary>
        /// Rebuilds the list of saved sales the user may page through. Right level 0 gives an empty
        /// list, 1 only the sales the user created (fzdr), and 2 every sale of this bill type. The
        /// ids pass through getFids, and fid_index is placed one past the end, so the first F3
        /// shows the last entry.
        /// </summary>
        private void get_fids()
        {
            int i;
            // 树形显示时，打开出库单界面时，显示可查看的所有的单据fids，无可显示单据时fids长度为0；树形结构时，fids为null
            if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), md.all.sys.qxtile.cksy, 0, false) == 0)
            {
                fids = new int[0];
                dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), md.all.sys.qxtile.cksy, 0, false) == 1)
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and ftype=" + b.id + " order by fid asc ");
            else if (md.all.sys.getRight(md.all.sys.getRightID(b.ftitle), md.all.sys.qxtile.cksy, 0, false) == 2)
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");
            // When the query returns no rows, fids keeps whatever value it had before this call.
            if (dt != null && dt.Rows.Count != 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = md.all.getFids(hassamefids);
            }
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
        }
        /// <summary>
        /// 设置边计列
        /// </summary>
        public void setColSummary()
        {
            // 改变Summary不能调用初始化，得调用这个
            b.setColSummary(this.Name, view1,
                new string[] { "数量","折扣金额","应收金额" },
                new string[] { "数量","折扣金额","应收金额" }, md.all.sys.userid);
        }
        /// <summary>
        /// Stores view1's current column widths under this user's id as the form closes.
        /// </summary>
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }
      
        // 序列号
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the row indicator; negative handles, such as the
            // new-item row, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            // After the dialog closes, setColVisible applies the chosen column visibility to view1
            // again.
            md.setListColVisible f = new md.setListColVisible(this.Name, view1.Name, md.all.sys.userid);
            f.ShowDialog();
            md.all.view.setColVisible(this, view1, md.all.sys.userid);
        }
        private void toolsetpos_Click(object sender, EventArgs e)
        {
            // 判断是否有界面功能操作权限
            if (md.all.sys.getRight(md.all.sys.getRightID("系统设置"), md.all.sys.qxtile.cksy, 0, true) == 0) return;
            // Opens the settings for this terminal's row. The constructor is the only place those
            // values are read, so changes take effect the next time the form is opened.
            setPos f = new setPos(setid);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.ShowDialog();
        }
        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            md.setListColNumBit f = new md.setListColNumBit(this.Name, "view1", md.all.sys.userid);
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.ShowDialog();
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);
            // setColSummary is wrapped, so a failure there does not undo the decimal places just
            // applied.
            try
            {
                setColSummary();
            }
            catch { }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every 10 seconds the label shows the database server's clock. Style 20 yields
            // yyyy-mm-dd hh:mi:ss, and the last three characters (":ss") are cut off, leaving the
            // time to the minute.
            sqlSJ = md.all.sql.getProcDt("select convert(varchar(20),getdate(),20)").Rows[0][0].ToString();
            lbltime.Text = sqlSJ.Substring(0, sqlSJ.Length - 3);
        }

        /// <summary>
        /// Fills the stock panel for the focused row. grid2 lists that product's stock per colour
        /// and size in the warehouse held by fckc, and the labels show the passed texts. _spid is
        /// not read; the id comes from the focused row, and an empty id returns before anything
        /// changes.
        /// </summary>
        void setkcinfo(string _spid, string _pm, string _nf, string _lsh, string _jj, string _xb, string _dl, string _xl, string _ks,string _pp)
        {
            if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码") == "")
            {
                return;
            }
            try
            {
                dt0 = md.all.sql.getProcDt("select t3.fname 颜色,t4.fname 尺码,t1.fsl 库存 from t_kcmxb t1 left join t_fzzl t3 on t1.fys=t3.fid left join t_fzzl t4 on t1.fcm=t4.fid where t1.fwl=" + view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码") + " and t1.fck=" + fckc.EditValue);
                // The 库存 sum is cleared before it is added, so repeated calls never stack extra
                // footer items.
                grid2.DataSource = dt0;
                this.view2.Columns["库存"].Summary.Clear();
                this.view2.Columns["库存"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            }
            catch { }

            lblpm.Text = "品名：" + _pm;
            lblnf.Text = "年份：" + _nf;
            lbllsh.Text = "商品编号：" + _lsh;
            lbljj.Text = "季节：" + _jj;
            lblxb.Text = "性别：" + _xb;
            lbldl.Text = "大类：" + _dl;
            lblxl.Text = "小类：" + _xl;
            lblks.Text = "款式：" + _ks;
            lblpp.Text = "品牌：" + _pp;
        }
        /// <summary>
        /// Moving focus to another line refreshes the stock panel and product labels for that line;
        /// any error is ignored.
        /// </summary>
        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                setkcinfo(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品名"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "年份"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品编号"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "季节"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "性别"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "大类"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "小类"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "款式"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品牌")
                    );
            }
            catch { }
        }
        /// <summary>
        /// Key code 27 is Escape; the form closes only after the cashier answers Yes.
        /// </summary>
        private void ftxm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                DialogResult r = MessageBox.Show("是否关闭前台POS销售界面？", md.all.sys.msg, MessageBoxButtons.YesNo);
                if (r == DialogResult.Yes) this.Close();
            }
            
        }
        /// <summary>
        /// Prints sale b.fid with a published FastReport template whose fbz equals _dyfs for this
        /// bill type. No template gives a warning, one prints at once, and several open showrptlist
        /// for the cashier to choose; an empty choice prints nothing. The data is every row of
        /// b.fvw for the sale, registered before the .frx file is loaded from the application
        /// folder.
        /// </summary>
        private void printbill(string _dyfs)
        {
            // 打印已经开的单据
            dt = md.all.sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fbz='" + sqlstr(_dyfs) + "' and ffabu='已发布' and fitemid=" + b.id);
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置POS单据套打！", 1);
            }
            else if (dt.Rows.Count == 1)
            {
                md.all.sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                System.Data.DataSet ds = new DataSet();
                FastReport.Report f = new FastReport.Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                f.RegisterData(ds);
                f.Load(Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                f.Print();
            }
            else
            {
                showrptlist t = new showrptlist(dt);
                t.ShowDialog();
                if (t.pTempName != "")
                {
                    md.all.sql.readOneFile(t.pTempName, "t_iprint", "ffile", "fid", t.pTempID, true);
                    System.Data.DataSet ds = new DataSet();
                    FastReport.Report f = new FastReport.Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                    ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    f.RegisterData(ds);
                    f.Load(Application.StartupPath + "\\" + t.pTempName + ".frx");
                    f.Print();
                }
                else return;
            }
        }
        /// <summary>
        /// Dispatches the three input-box buttons by caption. Member registration and returns each
        /// check their own right first and stop when it is 0.
        /// </summary>
        private void ftxm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "登记会员")
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("会员管理"), md.all.sys.qxtile.cksy, 0, true) == 0) return;
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("会员管理"));
                b_huiyuan bill_huiyuanspyj = new b_huiyuan(bill);
                bill_huiyuanspyj.Show();
                md.all.endxc();
            }
            else if (e.Button.Caption == "储值充值")
            {

            }
            else if (e.Button.Caption == "换货退货")
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("POS退换货"), md.all.sys.qxtile.cksy, 0, true) == 0) return;
                b_posTuiHuo f = new b_posTuiHuo(null);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
                // A return or exchange may add sales, so the paging list is rebuilt after the
                // dialog closes.
                get_fids();
            }
        }
        /// <summary>
        /// Resets the form for a new sale. The row loop deletes row 0 and steps i back, so i stays
        /// 0 until DataRowCount reaches 0; with 3 rows it deletes three times. b.fid becomes 0, so
        /// printing must happen before this call.
        /// </summary>
        private void clearbill()
        {
            this.jehj = 0;
            this.zkhj = 0;
            this.mlje = 0;
            this.mjje = 0;
            this.yhq = 0;
            this.ysje = 0;
            this.ssje = 0;
            this.jifenval = 0;
            this.jifencount = 0;
            this.vipzk = 0;
            this.txm = "";
            this.wl = 0;
            this.ys = 0;
            this.cm = 0;
            this.hyid = 0;
            this.fjbr.EditValue = mrjbr;
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                this.view1.DeleteRow(0);
                i--;
            }
            b.fid = 0;
            b.fbillno = "";
            djzt = "开单";
            b.fzffs = "";
        }

        /// <summary>
        /// Adds the scanned item as a new grid row. Exactly one match on ftxm or fjbtm adds it at
        /// once. Zero or several matches store the text in txm and open selOneSpFromMore, and a row
        /// is added only if wl is above zero once the dialog closes.
        /// </summary>
        private void getsp()
        {
            dt = md.all.sql.getProcDt("select fwl,fhpys,fhpcm,ftxm,fjbtm from t_wlyscm where ftxm='" + sqlstr(ftxm.Text.Trim()) + "' or fjbtm='" + sqlstr(ftxm.Text.Trim()) + "'");
            if (dt.Rows.Count == 1)
            {
                wl = Convert.ToInt32(dt.Rows[0]["fwl"]);
                ys = Convert.ToInt32(dt.Rows[0]["fhpys"]);
                cm = Convert.ToInt32(dt.Rows[0]["fhpcm"]);
                this.view1.AddNewRow();
                this.view1.FocusedColumn = this.view1.Columns["商品内码"];
                this.view1.FocusedRowHandle = this.view1.RowCount - 2;
                this.view1.FocusedRowHandle = this.view1.RowCount - 2;
                // 颜色 and 尺码 are written before 商品内码 because setting 商品内码 fires
                // view1_CellValueChanged, which looks up the focused row's id, colour and size.
                // Focus moves to the new row first for the same reason.
                this.view1.SetRowCellValue(this.view1.RowCount - 2, "颜色", ys);
                this.view1.SetRowCellValue(this.view1.RowCount - 2, "尺码", cm);
                this.view1.SetRowCellValue(this.view1.RowCount - 2, "商品内码", wl);
            }
            else
            {
                txm = ftxm.Text.Trim();
                selOneSpFromMore f = new selOneSpFromMore(null);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
                if (wl > 0)
                {
                    this.view1.AddNewRow();
                    this.view1.FocusedColumn = this.view1.Columns["商品内码"];
                    this.view1.FocusedRowHandle = this.view1.RowCount - 2;
                    this.view1.FocusedRowHandle = this.view1.RowCount - 2;
                    this.view1.SetRowCellValue(this.view1.RowCount - 2, "颜色", ys);
                    this.view1.SetRowCellValue(this.view1.RowCount - 2, "尺码", cm);
                    this.view1.SetRowCellValue(this.view1.RowCount - 2, "商品内码", wl);
                }
            }
            try
            {
                setkcinfo(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品内码"), 
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品名"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "年份"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "商品编号"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "季节"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "性别"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "大类"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "小类"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "款式"),
                    view1.GetRowCellDisplayText(view1.FocusedRowHandle, "品牌")
                    );
            }
            catch { }
            // wl is reset so that a later chooser result cannot be confused with this scan.
            wl = 0;
            ftxm.Text = "";
            ftxm.Focus();
        }
        /// <summary>
        /// Attaches a member found by phone number fsjh or card number fkh. A member with fty 1 is
        /// refused. Exactly one active match sets hyid and vipzk and shows the rate, for example
        /// fdjzk 0.88 shows 88折. Zero or several matches change nothing except clearing the box.
        /// </summary>
        private void getvip()
        {
            dtvip = md.all.sql.getProcDt("select fid,fname,fdjzk,fty from t_huiyuan where fsjh='" + sqlstr(ftxm.Text.Trim()) + "' or fkh='" + sqlstr(ftxm.Text.Trim()) + "'");
            if (dtvip.Rows.Count == 1)
            {
                if (dtvip.Rows[0]["fty"].ToString() == "1")
                {
                    md.all.alert("此VIP已经停用了！", 4);
                }
                else
                {
                    hyid = Convert.ToInt32(dtvip.Rows[0]["fid"]);
                    vipzk = Convert.ToDouble(dtvip.Rows[0]["fdjzk"]);
                    this.lblVIP.Text = " VIP:" + dtvip.Rows[0]["fname"].ToString() + "  折扣:" + Math.Round(Convert.ToDouble(dtvip.Rows[0]["fdjzk"]) * 100, 0) + "折 ";
                    // Each write to VIP折扣 re-enters view1_CellValueChanged, whose VIP折扣 branch
                    // runs cuxiao, so promotions and totals are rebuilt row by row.
                    for (int i = 0; i < this.view1.DataRowCount; i++)
                    {
                        this.view1.SetRowCellValue(i, "VIP折扣", dtvip.Rows[0]["fdjzk"]);
                    }
                }
            }
            else
            {
            }
            ftxm.Text = "";
            ftxm.Focus();
        }
        /// <summary>
        /// 统计合计
        /// </summary>
        private void sums()
        {
            // Rebuilds every line amount and then the totals. A line with an empty cell throws,
            // and the catch stops the line loop there, but the footer step below still runs.
            // Writing 应收金额 and 折扣金额 does not recurse, because view1_CellValueChanged has no branch
            // for those columns.
            try
            {
                for (int i = 0; i < this.view1.DataRowCount; i++)// 配配运算是防止有人恶意修改
                {
                    // Example: 数量 2, 单价 100, VIP折扣 0.9 and 折扣 0.8 give 应收金额 144, and the next line
                    // sets 折扣金额 to 200 − 144 = 56.
                    this.view1.SetRowCellValue(i, "应收金额", Convert.ToDouble(this.view1.GetRowCellValue(i, "数量")) * Convert.ToDouble(this.view1.GetRowCellValue(i, "单价")) * Convert.ToDouble(this.view1.GetRowCellValue(i, "VIP折扣")) * Convert.ToDouble(this.view1.GetRowCellValue(i, "折扣")));
                    this.view1.SetRowCellValue(i, "折扣金额", Convert.ToDouble(this.view1.GetRowCellValue(i, "单价")) * Convert.ToDouble(this.view1.GetRowCellValue(i, "数量")) - Convert.ToDouble(this.view1.GetRowCellValue(i, "应收金额")));
                }
            }
            catch { }
            try
            {
                // The footer sums are refreshed before they are read, so they include the line
                // amounts just written.
                this.view1.Columns["数量"].Summary.View.RefreshData();
                this.view1.Columns["应收金额"].Summary.View.RefreshData();
                this.view1.Columns["折扣金额"].Summary.View.RefreshData();
                // 计算抹零金额开始
                string str = "0.00";
                // With molingNumBit 0 and a total of 123.45, str becomes 123, the text before the
                // point, and mlje becomes 0.45. A total with no point leaves str equal to the
                // total and mlje 0.
                if (view1.Columns["应收金额"].SummaryItem.SummaryValue.ToString().IndexOf(".") >= 0)
                str = view1.Columns["应收金额"].SummaryItem.SummaryValue.ToString().Substring(molingNumBit, view1.Columns["应收金额"].SummaryItem.SummaryValue.ToString().TrimEnd().IndexOf(".")); 
                else str = view1.Columns["应收金额"].SummaryItem.SummaryValue.ToString();
                mlje =Math.Round(Convert.ToDouble(view1.Columns["应收金额"].SummaryItem.SummaryValue) - Convert.ToDouble(str),2);
                if (mlje < 0) mlje = 0;
                // 计算抹零金额结束
                zkhj = Math.Round(Convert.ToDouble(this.view1.Columns["折扣金额"].SummaryItem.SummaryValue), 2);
                ysje = Math.Round(Convert.ToDouble(this.view1.Columns["应收金额"].SummaryItem.SummaryValue), 2);
                // ssje uses the rounded ysje but is not rounded itself; jehj adds the discount
                // back to give the list-price total.
                ssje = ysje - mlje - mjje - yhq;
                jehj= ysje+zkhj;
                this.lblhjs.Text = "金额合计：" + jehj + "\n\r";
                this.lblhjs.Text += "折扣合计：" + zkhj + "\n\r";
                this.lblhjs.Text += "应收金额：" + ysje + "\n\r";
                this.lblhjs.Text += "抹零金额：" + mlje + "\n\r";
                this.lblhjs.Text += "满减金额：" + mjje + "\n\r";
                this.lblhjs.Text += "优  惠  券：" + yhq + "\n\r";
                this.lblhjs.Text += "实收金额：" + ssje + "\n\r";
            }
            catch { }
        }
        /// <summary>
        /// 促销
        /// </summary>
        private void cuxiao(int _wlid)
        {
            // Applies promotions that are active at the database's current time, in three steps: a
            // timed discount for _wlid, bundle prices for all rows, then a spend-and-save amount.
            // Each query orders by forder descending and uses its first row. _wlid 0 skips the
            // timed discount. Totals are computed first so ysje is current.
            sums();
            double fzk,fylsj;
            fylsj = 0;
            fzk = 0;
            string sps;
            if (_wlid > 0)
            {
                //限时打折计算
                dtxszk = md.all.sql.getProcDt("select t2.fxlsj,t2.fylsj,t2.fzk from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t2.fsp=" + _wlid + " and t1.ftype='限时打折' and t1.fshr>0 order by t1.forder desc");
                if (dtxszk.Rows.Count > 0)
                {
                    try
                    {
                        fylsj = Convert.ToDouble(dtxszk.Rows[0]["fylsj"]);
                        fzk = Convert.ToDouble(dtxszk.Rows[0]["fzk"]);
                        // fzk, for example 0.8, goes into 折扣 of every row holding _wlid; the catch reports
                        // a promotion whose values cannot be read as numbers.
                        for (int i = 0; i < this.view1.DataRowCount; i++)
                        {
                            if (this.view1.GetRowCellDisplayText(i, "商品内码") == _wlid.ToString())
                                this.view1.SetRowCellValue(i, "折扣", fzk);
                        }
                    }
                    catch
                    {
                        md.all.alert("限时打折方案错误！", 1);
                    }
                }
            }
            // 捆绑销售计算
            if (this.view1.DataRowCount > 0)//比前面的计算过滤掉这些根本不用计算的步骤
            {
                // Distinct bundle promotion ids go into a 15-slot array, and the Contains check
                // skips repeats.
                kbxsFIDVar = new int[15];
                // 算要商品内码才能排除不必要的计算开始
                vi=0;
                sps = "";
                // sps lists every row's 商品内码 joined by commas, for example "12,15,12", for the IN
                // filters; the trailing comma is cut off below.
                for (int i = 0; i < this.view1.DataRowCount; i++)
                {
                    sps = sps + this.view1.GetRowCellDisplayText(i, "商品内码") + ",";
                }
                sps = sps.Substring(0, sps.Length - 1);
                // 算要商品内码才能排除不必要的计算结束
                dtkbxs = md.all.sql.getProcDt("select t1.fid from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and fsp in (" + sps + ") and t1.ftype='捆绑销售' and t1.fshr>0 order by t1.forder desc");
                if (vi == 0)
                {
                    for (int i = 0; i < dtkbxs.Rows.Count; i++)
                    {
                        if (!kbxsFIDVar.Contains(Convert.ToInt32(dtkbxs.Rows[i]["fid"])))
                        {
                            kbxsFIDVar[vi] = Convert.ToInt32(dtkbxs.Rows[i]["fid"]);
                            vi++;
                        }
                    }
                }
                // For each bundle, the quantities of all rows whose product belongs to it are
                // added up, and the price tier is picked by that total: fjg1 for 1 through fjg6
                // for 6, and fjg7 for 7 or more. Example: matching rows with 1 and 2 pieces give
                // 3, so both rows get fjg3 as 单价.
                for (int k = 0; k < vi; k++)
                {
                    if (kbxsFIDVar[k] != 0)
                    {
                        kbxsSpCount = 0;
                        kbxsSpVar = new Int32[this.view1.DataRowCount];
                        dtkbxs = md.all.sql.getProcDt("select t1.fid,t2.fsp,t1.fjg1,fjg2,fjg3,fjg4,fjg5,fjg6,fjg7,fjg8,fjg9 from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t1.fid=" + kbxsFIDVar[k] + " and t2.fsp in (" + sps + ") and t1.ftype='捆绑销售' order by t1.forder desc");
                        for (int i = 0; i < dtkbxs.Rows.Count; i++)
                        {
                            for (int j = 0; j < this.view1.DataRowCount; j++)
                            {
                                if (dtkbxs.Rows[i]["fsp"].ToString() == this.view1.GetRowCellDisplayText(j, "商品内码"))
                                {
                                    kbxsSpVar[i] = Convert.ToInt32(this.view1.GetRowCellValue(j, "商品内码"));
                                    kbxsSpCount = kbxsSpCount + Convert.ToDouble(this.view1.GetRowCellValue(j, "数量"));
                                }
                            }
                        }
                        // 计算捆绑销售单价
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
                        // 实际赋值捆绑销售单价
                        for (int i = 0; i < this.view1.DataRowCount; i++)
                        {
                            for (int j = 0; j < kbxsSpVar.Count(); j++)
                            {
                                if (kbxsSpVar[j] != 0)
                                {
                                    if (Convert.ToInt32(this.view1.GetRowCellValue(i, "商品内码")) == kbxsSpVar[j])
                                    {
                                        this.view1.SetRowCellValue(i, "单价", kbxsDj);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // 满就减计算
            dtmj = md.all.sql.getProcDt("select t2.fsje from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t1.fqssj<=getdate() and t1.fjzsj>=getdate() and t2.fstart<=" + ysje + " and t2.fend>" + ysje + " and t1.ftype='满就减' and t1.fshr>0 order by t1.forder desc");
            // The query compares fstart and fend with ysje. When it returns a row, mjje takes fsje
            // and sums runs again so ssje includes it; otherwise mjje is set to 0 and sums runs again.
            if (dtmj.Rows.Count > 0)
            {
                mjje = Convert.ToDouble(dtmj.Rows[0][0]);
                sums();
            }
            else
            {
                mjje = 0;
                sums();
            }
        }
        /// <summary>
        /// Central reaction to grid changes, which come only from code because view1 is not
        /// editable. Setting 商品内码 loads product details and price, a change to VIP折扣 or 数量 runs
        /// cuxiao, and a change to 单价 runs sums. It does nothing while showdataing is 1, with no
        /// focused data row, or when the focused row has no product id.
        /// </summary>
        public void view1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (b.showdataing == 1 || view1.FocusedRowHandle < 0) return;
            if (view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码") == System.DBNull.Value) return;
            if (e.Column.FieldName == "商品内码")
            {
                // The product view is matched by id, colour and size, so a row needs 颜色 and 尺码 set
                // before 商品内码.
                dtsp = md.all.sql.getProcDt("select 内码,条形码,品名,品牌,年份,商品编号,适用季节,适用性别,大类,小类,款式,单位内码,零售价 from v_wlyscm where 内码='" + view1.GetRowCellValue(view1.FocusedRowHandle, "商品内码") + "' and 颜色内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "颜色") + " and 尺码内码=" + view1.GetRowCellValue(view1.FocusedRowHandle, "尺码"));
                if (dtsp.Rows.Count > 0)
                {

                    view1.SetRowCellValue(view1.FocusedRowHandle, "条形码", dtsp.Rows[0]["条形码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品牌", dtsp.Rows[0]["品牌"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "品名", dtsp.Rows[0]["品名"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "年份", dtsp.Rows[0]["年份"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "商品编号", dtsp.Rows[0]["商品编号"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "季节", dtsp.Rows[0]["适用季节"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "性别", dtsp.Rows[0]["适用性别"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "大类", dtsp.Rows[0]["大类"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "小类", dtsp.Rows[0]["小类"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "款式", dtsp.Rows[0]["款式"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "单位", dtsp.Rows[0]["单位内码"]);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "数量", 1);
                    // An approved 特价商品 entry for the product replaces 零售价 as the price; if there
                    // are several, the one with the highest t1.fid wins.
                    dtdanjia =
                            md.all.sql.getProcDt(
                            "select top 1 t2.fxlsj from t_cuxiao t1 inner join t_cuxiaoentry t2 on t1.fid=t2.fid where t2.fsp="+view1.GetRowCellValue(view1.FocusedRowHandle,"商品内码")+" and t1.fshr>0 and t1.ftype='特价商品' order by t1.fid desc");
                    if (dtdanjia.Rows.Count > 0)
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dtdanjia.Rows[0]["fxlsj"]);
                    }
                    else
                    {
                        view1.SetRowCellValue(view1.FocusedRowHandle, "单价", dtsp.Rows[0]["零售价"]);
                    }
                    // New rows start with quantity 1 and both discount factors at 1, so 应收金额
                    // equals the price until promotions or a member change it.
                    view1.SetRowCellValue(view1.FocusedRowHandle, "折扣", 1);
                    view1.SetRowCellValue(view1.FocusedRowHandle, "VIP折扣", 1);
                    view1.FocusedColumn = view1.Columns["应收金额"];
                    sums();
                }
            }
            if ((e.Column.FieldName == "VIP折扣" || e.Column.FieldName=="数量") && (view1.GetRowCellDisplayText(e.RowHandle, "VIP折扣") != "" && view1.GetRowCellDisplayText(e.RowHandle, "数量") != "") && (view1.GetRowCellDisplayText(e.RowHandle, "单价") != ""))
            {
                cuxiao(Convert.ToInt32(view1.GetRowCellValue(e.RowHandle, "商品内码")));
            }
            if (e.Column.FieldName == "单价" && view1.GetRowCellDisplayText(e.RowHandle, "VIP折扣") != "" && view1.GetRowCellDisplayText(e.RowHandle, "数量") != "" && (view1.GetRowCellDisplayText(e.RowHandle, "单价") != ""))
            {
                sums();
            }
        }
        /// <summary>
        /// Only Enter is handled. On an empty box it checks out. Otherwise the text is read as a
        /// coupon (leading "-"), a three-character salesperson number, or a barcode or member
        /// number.
        /// </summary>
        private void ftxm_KeyPress(object sender, KeyPressEventArgs e)
        {
            pos_shoukuan f;
            if (e.KeyChar == '\r')//回车
            {
                if (ftxm.Text.Trim() == "")
                {
                    if (this.view1.DataRowCount == 0)
                    {
                        md.all.alert("未发现商品，无法收款哦！", 4);
                        return;
                    }
                    if (djzt != "开单")
                    {
                        md.all.alert("当前状态不是开单状态！", 4);
                        ftxm.Focus();
                        return;
                    }
                    if (this.fjbr.Text == "")
                    {
                        md.all.alert("没有填写销售员哦！", 4);
                        ftxm.Focus();
                        return;
                    }
                    f = new pos_shoukuan(null);
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.ShowDialog();
                    #region 
                    // Nothing is saved unless the payment dialog reports isok.
                    if (f.isok)
                    {
                        string mch_id = "";
                        string transaction_id = "";
                        string out_trade_no = "";
                        string time_end = "";
                        string bank_type = "";
                        // WeChat is charged only when a payment code was entered, the method is 微信
                        // and wxzfPort is on. The amount is sent in fen as ssje × 100, so 88.5
                        // becomes 8850. Both return_code and result_code must be SUCCESS;
                        // otherwise the sale stays on screen unsaved.
                        if (f.fwxzf.Text.Trim() != "" && (f.zffs == "微信") && md.all.sys.wxzfPort == true)
                        {
                            try
                            {
                                WxPayData result = MicroPay.Run("消费/SALE", Convert.ToString(ssje * 100), f.fwxzf.Text);
                                if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")// 操作成功
                                {
                                    mch_id=result.GetValue("mch_id").ToString();
                                    transaction_id = result.GetValue("transaction_id").ToString();
                                    out_trade_no = result.GetValue("out_trade_no").ToString();
                                    time_end = result.GetValue("time_end").ToString();
                                    bank_type = result.GetValue("bank_type").ToString();
                                }
                                else
                                {
                                    MessageBox.Show("支付失败，请重试！");
                                    return;
                                }
                            }
                            catch (Exception ee)
                            {
                                MessageBox.Show(ee.Message);
                                return;
                            }
                        }
                        // The new id and bill number are taken just before the batch is built, and
                        // both are written into the header and into every line.
                        b.fid = md.all.bill.getMaxID(1, b.ftbl);
                        b.fbillno = md.all.bill.getno(1, b.id);
                        // On the member's birthday (the fsr date equals the server's date today),
                        // fsrjifenval replaces fjifenval as the rate. Points are ssje × rate, so
                        // 200 × 0.5 gives 100.
                        if (hyid > 0)
                        {
                            //计算积分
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
                        // The header, one insert per grid row and the member update are joined
                        // into one SQL text and sent in a single procUpdate call. The payment
                        // method text is stored as both fzffs and fdyfs, and printbill gets the
                        // same text, so the receipt template is chosen per payment method.
                        sqlaction =
                            " insert into " + b.ftbl + "(fid,fbillno,frq,fzdr,fzdrq,fshr,fshrq,fbz,fjbr,ftype,fzffs,fhyid,fjehj,fzkjehj,fysje,fmlje,fmanjianjine,fyouhuiquan,fssje,fbcjf,fdyfs,fwxbillNo,fshbillNo,fwxzfsj,fwxzfyh,fwxshmchid) values('" +b.fid 
                            + "','" + b.fbillno + "',convert(varchar(20),getdate(),23)," + md.all.sys.userid 
                            + ",getdate()," + md.all.sys.userid + ",getdate(),'',"+this.fjbr.EditValue +",3030,'" + sqlstr(f.zffs) 
                            + "','" + hyid + "','" + jehj + "','" + zkhj + "','" + ysje + "','" + mlje + "','"+mjje + "','" 
                            + yhq + "','" + ssje + "','" + jifencount
                            + "','" + sqlstr(f.zffs)
                            + "','" + sqlstr(transaction_id)
                            + "','" + sqlstr(out_trade_no)
                            + "','" + sqlstr(time_end)
                            + "','" + sqlstr(bank_type)
                            + "','"+sqlstr(mch_id)
                            +"')";
                        for (int i = 0; i < this.view1.DataRowCount; i++)
                        {
                            this.sqlaction = this.sqlaction +
                                " insert into " + b.ftbl1 + " (ftype"
                                + ",fid,fshzt,frq,fxsy,ftxm,fwl"
                                + ",fys,fcm,fdw,fckc,fsl,fdj,fzk,fvipzk,fzkje,fje,fms,fio,fshow)"
                                + " values(" + b.id + ",'" + b.fid + "',1,convert(varchar(20),getdate(),23),'"
                                + this.fjbr.EditValue + "','"
                                + sqlstr(this.view1.GetRowCellValue(i, "条形码")) + "','"
                                + this.view1.GetRowCellValue(i, "商品内码") + "','"
                                + this.view1.GetRowCellValue(i, "颜色") + "','"
                                + this.view1.GetRowCellValue(i, "尺码") + "','"
                                + this.view1.GetRowCellValue(i, "单位") + "','"
                                + this.fckc.EditValue + "','"
                                + this.view1.GetRowCellValue(i, "数量") + "','"
                                + this.view1.GetRowCellValue(i, "单价") + "','"
                                + this.view1.GetRowCellValue(i, "折扣") + "','"
                                + this.view1.GetRowCellValue(i, "VIP折扣") + "','"
                                + this.view1.GetRowCellValue(i, "折扣金额") + "','"
                                + this.view1.GetRowCellValue(i, "应收金额") + "','','',-1,1)";
                        }
                        // Adds ssje to fljxf and jifencount to fljjf and fzxjf of member hyid.
                        this.sqlaction = this.sqlaction + " update t_huiyuan set fljxf=fljxf+" + ssje + ",fljjf=fljjf+" + jifencount + ",fzxjf=fzxjf+" + jifencount + " where fid=" + hyid;
                        md.all.sql.procUpdate(sqlaction);
                        // Printing runs before clearbill because printbill reads b.fid, which
                        // clearbill sets to 0. get_fids then adds the new sale to the paging list.
                        if (autoPrint == "是") printbill(f.zffs);
                        get_fids();
                        clearbill();
                    }
                    #endregion
                    ftxm.Focus();
                }
                else
                {
                    //优惠券
                    if (ftxm.Text.Trim().Substring(0, 1) == "-")
                    {
                        try
                        {
                            // "-10" sets yhq to 10 and recalculates totals; text that does not
                            // parse as a number is left in the box.
                            yhq = Convert.ToDouble(ftxm.Text.Trim().Substring(1, ftxm.Text.Trim().Length - 1));
                            sums();
                            ftxm.Text = "";
                            ftxm.Focus();
                            return;
                        }
                        catch { }
                    }
                    // 销售员
                    else if (ftxm.Text.Trim().Length == 3)
                    {
                        if (ftxm.Text.Trim().Length == 3)
                        {
                            // Any three-character text is taken as an employee number fygno, so a
                            // three-character barcode never reaches the product lookup.
                            dt = md.all.sql.getProcDt("select fid from t_zhiyuan where fygno='" + sqlstr(ftxm.Text.Trim())+"'");
                            if (dt.Rows.Count == 0)
                            {
                                md.all.alert("未能获取销售人员信息！", 4);
                            }
                            else this.fjbr.EditValue = dt.Rows[0][0];
                            ftxm.Text = "";
                            ftxm.Focus();
                        }
                    }
                    else
                    {
                        // 条形码，编号
                        if (djzt != "开单")
                        {
                            md.all.alert("当前状态不是开单状态！", 4);
                            ftxm.Focus();
                            return;
                        }
                        // Both tables are queried, so text that matches a product and a member
                        // makes the cashier choose. A product match alone goes to getsp, and a
                        // member match alone goes to getvip.
                        dt = md.all.sql.getProcDt("select fwl from t_wlyscm where ftxm='" + sqlstr(ftxm.Text.Trim()) + "' or fjbtm='" + sqlstr(ftxm.Text.Trim()) + "'");
                        dt1 = md.all.sql.getProcDt("select fid from t_huiyuan where fsjh='" + sqlstr(ftxm.Text.Trim()) + "' or fkh='" + sqlstr(ftxm.Text.Trim()) + "'");
                        if (dt.Rows.Count > 0 && dt1.Rows.Count > 0)
                        {
                            if (MessageBox.Show("    发现录入的内容既有商品信息又有VIP会员信息，请选择要选择哪种信息？\n\r    选【是】则调用商品信息\n\r    选【否】则调用VIP会员信息", md.all.sys.msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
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
                            else
                            {
                                if (dt1.Rows.Count > 0)
                                {
                                    getvip();
                                }
                                else
                                {
                                    md.all.alert("没有发现信息！", 4);
                                    ftxm.Text = "";
                                    ftxm.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hotkeys by Windows key code: 37 Left and 39 Right change the focused row's 数量, 38 Up and
        /// 40 Down move focus, 113 F2 reprints, 116 F5 starts a new sale, 114 F3 and 115 F4 page
        /// through saved sales, and 46 Delete removes a row.
        /// </summary>
        private void ftxm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 37)//减数
            {
                try
                {
                    // This key never lowers 数量 below 1. Setting 数量 already runs cuxiao through
                    // view1_CellValueChanged, and the call below runs it again.
                    if (Convert.ToInt32(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "数量")) > 1)
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "数量", Convert.ToInt32(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "数量")) - 1);
                }
                catch { }
                cuxiao(Convert.ToInt32(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "商品内码")));
            }
            else if (e.KeyValue == 39)//加数
            {
                try
                {
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "数量", Convert.ToInt32(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "数量")) + 1);
                }
                catch { }
                cuxiao(Convert.ToInt32(this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "商品内码")));
            }
            else if (e.KeyValue == 38)
            {
                try
                {
                    this.view1.FocusedRowHandle = this.view1.FocusedRowHandle - 1;
                }
                catch { }
            }
            else if (e.KeyValue == 40)
            {
                try
                {
                    this.view1.FocusedRowHandle = this.view1.FocusedRowHandle + 1;
                }
                catch { }
            }
            else if (e.KeyValue == 113)
            {
                try
                {
                    // Reprinting works only for a saved sale opened by loadbill, and it uses that
                    // sale's stored print mode b.fdyfs.
                    if (djzt == "查单")
                    {
                        printbill(b.fdyfs);   
                    }
                }
                catch { }
            }
            else if (e.KeyValue == 116)
            {
                try
                {
                    // Confirmation is asked only when a new sale has rows; in view mode the form
                    // clears directly.
                    if (djzt == "开单" && this.view1.DataRowCount > 0)
                    {
                        DialogResult r = MessageBox.Show("当前存在商品数据，是否要开新单？", md.all.sys.msg, MessageBoxButtons.YesNo);
                        if (r == DialogResult.Yes)
                        {
                            clearbill();
                        }
                    }
                    else clearbill();
                }
                catch { }
            }
            else if (e.KeyValue == 114)
            {
                try
                {
                    if (fids.Count() == 0)
                    {
                        md.all.alert("没有发现单据！", 4);
                        return;
                    }
                    // fid_index stops at 0, so pressing F3 again stays on the first entry.
                    if (fid_index > 0) fid_index--;
                    b.fid = fids[fid_index];
                    loadbill();
                }
                catch { }
            }
            else if (e.KeyValue == 115)
            {
                try
                {
                    if (fids.Count() == 0)
                    {
                        md.all.alert("没有发现单据！", 4);
                        return;
                    }
                    // fid_index stops at the last entry.
                    if (fid_index < fids.Count() - 1) fid_index++;
                    b.fid = fids[fid_index];
                    loadbill();
                }
                catch { }
            }
            else if (e.KeyValue == 46)//Delete
            {
                try
                {
                    this.view1.DeleteRow(this.view1.FocusedRowHandle);
                    try
                    {
                        this.view1.FocusedRowHandle = this.view1.FocusedRowHandle - 1;
                    }
                    catch { }
                }
                catch { }
                // cuxiao(0) re-runs the bundle and spend-and-save rules for the remaining rows
                // without touching timed discounts.
                cuxiao(0);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds timer1 and the toolSet menu, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A bottom bar holds the input box ftxm, the member label and the
        /// salesperson box. A right panel holds terminal info, the stock grid grid2, the totals
        /// label and the clock, and the sale grid grid1 fills the rest. fckc is hidden but still
        /// holds the warehouse used for stock queries and saved lines. fjbr is read-only and
        /// changes only through code. The timer starts enabled with a 10-second interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_possy_bak));
            this.ftxm = new DevExpress.XtraEditors.ButtonEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblVIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grid2 = new DevExpress.XtraGrid.GridControl();
            this.view2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblpp = new DevExpress.XtraEditors.LabelControl();
            this.lblks = new DevExpress.XtraEditors.LabelControl();
            this.lblxl = new DevExpress.XtraEditors.LabelControl();
            this.lbldl = new DevExpress.XtraEditors.LabelControl();
            this.lblxb = new DevExpress.XtraEditors.LabelControl();
            this.lbljj = new DevExpress.XtraEditors.LabelControl();
            this.lbllsh = new DevExpress.XtraEditors.LabelControl();
            this.lblnf = new DevExpress.XtraEditors.LabelControl();
            this.lblpm = new DevExpress.XtraEditors.LabelControl();
            this.lblhjs = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolsetpos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSetColVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSetNumBit = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "储值充值", 70, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "换货退货", 70, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.ftxm.Size = new System.Drawing.Size(268, 36);
            this.ftxm.TabIndex = 0;
            this.ftxm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ftxm_ButtonClick);
            this.ftxm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ftxm_KeyDown);
            this.ftxm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ftxm_KeyPress);
            this.ftxm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ftxm_KeyUp);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ftxm);
            this.panel2.Controls.Add(this.lblVIP);
            this.panel2.Controls.Add(this.labelControl8);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.fjbr);
            this.panel2.Controls.Add(this.fckc);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 615);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(801, 44);
            this.panel2.TabIndex = 2;
            // 
            // lblVIP
            // 
            this.lblVIP.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.lblVIP.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblVIP.Location = new System.Drawing.Point(351, 3);
            this.lblVIP.Name = "lblVIP";
            this.lblVIP.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblVIP.Size = new System.Drawing.Size(244, 31);
            this.lblVIP.TabIndex = 5;
            this.lblVIP.Text = " VIP:          折扣:    折";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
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
            this.groupBox2.Location = new System.Drawing.Point(3, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(171, 266);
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
            this.grid2.Location = new System.Drawing.Point(3, 112);
            this.grid2.MainView = this.view2;
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(165, 151);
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
            this.panel1.Controls.Add(this.lblks);
            this.panel1.Controls.Add(this.lblxl);
            this.panel1.Controls.Add(this.lbldl);
            this.panel1.Controls.Add(this.lblxb);
            this.panel1.Controls.Add(this.lbljj);
            this.panel1.Controls.Add(this.lbllsh);
            this.panel1.Controls.Add(this.lblnf);
            this.panel1.Controls.Add(this.lblpm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 22);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(165, 90);
            this.panel1.TabIndex = 0;
            // 
            // lblpp
            // 
            this.lblpp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblpp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblpp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblpp.Location = new System.Drawing.Point(86, 73);
            this.lblpp.Name = "lblpp";
            this.lblpp.Size = new System.Drawing.Size(74, 15);
            this.lblpp.TabIndex = 19;
            this.lblpp.Text = "品牌：";
            // 
            // lblks
            // 
            this.lblks.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblks.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblks.Location = new System.Drawing.Point(6, 73);
            this.lblks.Name = "lblks";
            this.lblks.Size = new System.Drawing.Size(77, 15);
            this.lblks.TabIndex = 18;
            this.lblks.Text = "款式：";
            // 
            // lblxl
            // 
            this.lblxl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblxl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblxl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblxl.Location = new System.Drawing.Point(86, 55);
            this.lblxl.Name = "lblxl";
            this.lblxl.Size = new System.Drawing.Size(74, 15);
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
            this.lbldl.Size = new System.Drawing.Size(77, 15);
            this.lbldl.TabIndex = 16;
            this.lbldl.Text = "大类：";
            // 
            // lblxb
            // 
            this.lblxb.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblxb.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblxb.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblxb.Location = new System.Drawing.Point(86, 37);
            this.lblxb.Name = "lblxb";
            this.lblxb.Size = new System.Drawing.Size(74, 15);
            this.lblxb.TabIndex = 15;
            this.lblxb.Text = "性别：";
            // 
            // lbljj
            // 
            this.lbljj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbljj.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbljj.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbljj.Location = new System.Drawing.Point(6, 37);
            this.lbljj.Name = "lbljj";
            this.lbljj.Size = new System.Drawing.Size(77, 15);
            this.lbljj.TabIndex = 14;
            this.lbljj.Text = "季节：";
            // 
            // lbllsh
            // 
            this.lbllsh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lbllsh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbllsh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbllsh.Location = new System.Drawing.Point(86, 19);
            this.lbllsh.Name = "lbllsh";
            this.lbllsh.Size = new System.Drawing.Size(74, 15);
            this.lbllsh.TabIndex = 13;
            this.lbllsh.Text = "商品编号：";
            // 
            // lblnf
            // 
            this.lblnf.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblnf.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblnf.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblnf.Location = new System.Drawing.Point(6, 19);
            this.lblnf.Name = "lblnf";
            this.lblnf.Size = new System.Drawing.Size(77, 15);
            this.lblnf.TabIndex = 12;
            this.lblnf.Text = "年份：";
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
            this.lblpm.Text = "品名：裤子";
            // 
            // lblhjs
            // 
            this.lblhjs.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblhjs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblhjs.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblhjs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblhjs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhjs.Location = new System.Drawing.Point(3, 506);
            this.lblhjs.Name = "lblhjs";
            this.lblhjs.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblhjs.Size = new System.Drawing.Size(171, 128);
            this.lblhjs.TabIndex = 4;
            this.lblhjs.Text = "金额合计：0.00\r\n折扣合计：0.00\r\n应收金额：0.00\r\n抹零金额：0.00\r\n满减金额：0.00\r\n优  惠  券：0.00\r\n实收金额：0.00";
            // 
            // groupBox1
            // 
            this.groupBox1.ContextMenuStrip = this.toolSet;
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.lblsyy);
            this.groupBox1.Controls.Add(this.lblskjname);
            this.groupBox1.Controls.Add(this.lblckName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 237);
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
            this.toolSet.Size = new System.Drawing.Size(153, 98);
            // 
            // toolsetpos
            // 
            this.toolsetpos.Image = ((System.Drawing.Image)(resources.GetObject("toolsetpos.Image")));
            this.toolsetpos.Name = "toolsetpos";
            this.toolsetpos.Size = new System.Drawing.Size(152, 22);
            this.toolsetpos.Text = "基础设置";
            this.toolsetpos.Click += new System.EventHandler(this.toolsetpos_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolSetColVisible
            // 
            this.toolSetColVisible.Image = ((System.Drawing.Image)(resources.GetObject("toolSetColVisible.Image")));
            this.toolSetColVisible.Name = "toolSetColVisible";
            this.toolSetColVisible.Size = new System.Drawing.Size(152, 22);
            this.toolSetColVisible.Text = "显示/隐藏列";
            this.toolSetColVisible.Click += new System.EventHandler(this.toolSetColVisible_Click);
            // 
            // toolSetNumBit
            // 
            this.toolSetNumBit.Image = ((System.Drawing.Image)(resources.GetObject("toolSetNumBit.Image")));
            this.toolSetNumBit.Name = "toolSetNumBit";
            this.toolSetNumBit.Size = new System.Drawing.Size(152, 22);
            this.toolSetNumBit.Text = "设置小数位";
            this.toolSetNumBit.Click += new System.EventHandler(this.toolSetNumBit_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(5, 175);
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
            this.labelControl6.Location = new System.Drawing.Point(5, 122);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 30);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "F2：重新打印    F5：开新单\r\nF3：看前单       F4：看后单";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(5, 156);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(165, 18);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "优惠券 录入\"-10\" 优惠10元";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(5, 84);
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
            this.labelControl5.Location = new System.Drawing.Point(5, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(165, 18);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Delete：删商品  Enter：收款";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(5, 194);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(165, 18);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "VIP打折录入卡号或手机号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl7.Location = new System.Drawing.Point(3, 210);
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
            this.lblsyy.Location = new System.Drawing.Point(5, 62);
            this.lblsyy.Name = "lblsyy";
            this.lblsyy.Size = new System.Drawing.Size(165, 20);
            this.lblsyy.TabIndex = 4;
            this.lblsyy.Text = "收银员：王五   001";
            // 
            // lblskjname
            // 
            this.lblskjname.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblskjname.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblskjname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblskjname.Location = new System.Drawing.Point(5, 42);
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
            this.panel4.Size = new System.Drawing.Size(801, 612);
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
            this.grid1.Size = new System.Drawing.Size(795, 606);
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
            // b_possy_bak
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
            this.Name = "b_possy_bak";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "POS收银";
            ((System.ComponentModel.ISupportInitialize)(this.ftxm.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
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
    }
}
