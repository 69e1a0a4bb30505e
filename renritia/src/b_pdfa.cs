/*
 * Shows one stock-count bill in a grid, either loading a saved bill by its internal id or starting
 * a blank one with a fresh number. The constructor builds the in-memory table behind the grid,
 * locks the columns that code fills, binds the header lookups and registers the form on the shared
 * bill object. It then calls toolAdd_Click or loadbill depending on whether b.fid is zero.
 * loadbill fills the header from the first query row and pushes each row into the grid while
 * b.showdataing is 1, then sets toolbar state and read-only mode from the approver field and the
 * edit right. get_fids collects the bill ids the user may browse, and loadbill uses that list to
 * find the current bill's position.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using md;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace renritia
{
    public partial class b_pdfa : Form
    {
        /// <summary>
        /// The window style is read when the handle is created, so this flag only takes effect
        /// through this override and not by changing the style later.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parames = base.CreateParams;
                parames.ExStyle |= 0x2000000;   // 用双缓冲绘制窗口的所有子控件
                return parames;
            }
        }    



        /// <summary>
        /// Shared bill descriptor that supplies the title, table and view names, type id and
        /// current fid; its fid is set to 0 whenever a new or copied bill is started.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Bill ids the user may step through; filled by get_fids and searched in loadbill to set
        /// fid_index.
        /// </summary>
        public int[] fids;
        private int fid_index = 0;   // 当前单据在内码数组中的位置
        private string action = "";
        /// <summary>
        /// Right-lookup key passed to getRightID; the constructor replaces it with b.ftitle before
        /// any right is checked.
        /// </summary>
        private string qxtitle = "采购入库";

        /// <summary>
        /// At first this is the grid's data source; loadbill and get_fids later assign query
        /// results to the field, while the grid keeps its reference to the original table.
        /// </summary>
        private DataTable dt;
        private int[] hassamefids;   // 有相同数权限的单据内码
        private string qxtitle1;


        private object vwl = 0;
        private object vdw = 0;
        private object vys = 0;
        private object vcm = 0;
        private object vsl = 0;
        private object vdj = 0;
        private object vzk = 1;
        private object vje = 0;
        private object vckc = 0;
        private object vrkc = 0;
        private object vms = "";

        /// <summary>
        /// Handlers and grid columns are set up before any bill is loaded, because loadbill checks
        /// each column's Visible flag before writing it.
        /// </summary>
        public b_pdfa(all.bill _b)
        {
            InitializeComponent();

            this.Text = "";

            b = _b;
            qxtitle = b.ftitle;
            // 相应事件
            this.view1.CellValueChanged += view1_CellValueChanged;   // 单元格值改变
            this.view1.CustomDrawRowIndicator += view1_CustomDrawRowIndicator;   // 行头序号
            this.view1.CustomRowCellEdit += view1_CustomRowCellEdit;   // 单元格下拉控件添加筛选条件等(每个单元格)
            this.FormClosed += b_FormClosed;

            // 初始化表格
            dt = new DataTable();
            // The first column holds the value picked in the goods lookup, and 商品内码 is hidden
            // further down; fdel holds no data and is drawn as a delete link.
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("账面数量", typeof(decimal));
            dt.Columns.Add("盘点数量", typeof(decimal));
            dt.Columns.Add("盈亏", typeof(decimal));
            dt.Columns.Add("即时库存", typeof(decimal));
            dt.Columns.Add("描述", typeof(string));
            dt.Columns.Add("fdel", typeof(Button));
            grid1.DataSource = dt;

            // 表格列初始化
            all.view.saveColNumBit_Init(this, dt, this.view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            this.view1.Columns["fdel"].Caption = "删行";
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit vdel = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            vdel.AutoHeight = true;
            vdel.NullText = "删行";
            vdel.Name = "idelLink";
            this.view1.Columns["fdel"].ColumnEdit = vdel;
            vdel.Click += vdelLink_Click;
            this.view1.Columns["fdel"].MaxWidth = 40;
            this.view1.Columns["fdel"].MinWidth = 40;
            // Brand, name, code, unit, book quantity, difference and current stock are filled by
            // code and cannot be edited or tabbed into, so the user only edits the goods lookup,
            // counted quantity and description.
            this.view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["品牌"].OptionsColumn.TabStop = false;
            this.view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["品名"].OptionsColumn.TabStop = false;
            this.view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["商品编号"].OptionsColumn.TabStop = false;

            this.view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["单位"].OptionsColumn.TabStop = false;
            this.view1.Columns["账面数量"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["账面数量"].OptionsColumn.TabStop = false;
            this.view1.Columns["盈亏"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["盈亏"].OptionsColumn.TabStop = false;
            this.view1.Columns["即时库存"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["即时库存"].OptionsColumn.TabStop = false;
            this.view1.Columns["fdel"].OptionsColumn.TabStop = false;
            this.view1.Columns["品名/条形码"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            this.view1.Columns["单位"].ColumnEdit = all.view.getSearchLookUpCellEdit("商品单位", false);
            this.view1.Columns["商品内码"].Visible = false;
            setColSummary();
            all.view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);
            view1.Appearance.FooterPanel.Font = new Font("宋体", 11);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11);
            view1.Appearance.Row.Font = new Font("宋体", 11);
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            // With auto width off, the grid keeps the widths that setViewWidth restores instead of
            // stretching columns to fit.
            view1.OptionsView.ColumnAutoWidth = false;
            all.view.setViewWidth(this, view1, all.sys.userid);
            all.dev.bandSearchLookUpEdit("用户", this.fzdr);
            all.dev.bandSearchLookUpEdit("用户", this.fshr);
            all.dev.bandSearchLookUpEdit("仓库", this.fckc);
            all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            this.Text = b.ftitle;
            this.lbltitle.Text = b.ftitle;

            // Set before toolAdd_Click or loadbill runs, so the bill object already points to this
            // form during those calls.
            b.billform = this;  // 保存窗体指针
            // A fid of 0 means there is no saved bill to open.
            if (b.fid == 0)
                toolAdd_Click(null, null);  // 新增
            else
                loadbill();  // 带过来内码不为0，加载

            // Added after the first bill is shown, so it sees the filled form.
            b.addbillset(this, true, false, false, false);  // 增加查找等功能

        }

        /// <summary>
        /// Reads fsl from t_kcmxb for one warehouse, goods, colour and size and writes it into the
        /// row's 即时库存 cell. With no goods it writes null; if no stock row exists, Rows[0] throws
        /// and the catch writes 0.
        /// </summary>
        private void getjskc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null)
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", null);
                return;
            }
            double v = 0;
            try
            {
                v = Convert.ToDouble(all.sql.getProcDt("select fsl from t_kcmxb where fck=" + Convert.ToInt64(_ckid) + " and fwl=" + Convert.ToInt64(_wlid) + " and fys=" + Convert.ToInt64(_ysid) + " and fcm=" + Convert.ToInt64(_cmid)).Rows[0][0]);
            }
            catch
            {
                v = 0;
            }

            view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", v);
        }
        #region// 主窗体加载
        /// <summary>
        /// An approved bill (approver text set) is made read-only and returns early, skipping the
        /// right check. Otherwise the edit right is checked against the bill maker in fzdr, so the
        /// result can depend on who made the bill.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
        {
            // 如果审核状态开启 则按钮与表格全部失效
            if (this.fshr.Text != "")
            {
                all.bill.seteditreadonly(this, true);
                return;
            }
            // 修改权限不存在
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
            {
                all.bill.seteditreadonly(this, true);
            }
        }
        #endregion
        #region 单据统一方法
        /// <summary>
        /// Summary setup is handed to the shared bill object under this form's name and the current
        /// user.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, this.view1, new string[] { "账面数量", "盘点数量", "盈亏", "即时库存" }, new string[] { "账面数量", "盘点数量", "盈亏", "即时库存" }, all.sys.userid);
        }
        /// <summary>
        /// Pairs with setViewWidth in the constructor, so column widths the user changes are
        /// restored next time.
        /// </summary>
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            all.view.saveViewWidth(this, view1, all.sys.userid);   // 保存表格列宽
        }

        public void loadbill()
        {
            all.bill.clearbill(this);   // 先执行清除
            all.bill.seteditreadonly(this, false);
            // The difference is computed in the query as counted minus book quantity, e.g. book 10
            // and counted 8 gives -2. Only rows with 显示=1 are read, in 分录索引 order, and the header
            // fields are taken from the first row.
            this.dt = all.sql.getProcDt("select *,盘点数量-数量 盈亏 from " + b.fvw + " where 内码=" + b.fid + " and 显示=1 order by 分录索引 asc");

            this.fwldw.EditValue = dt.Rows[0]["往来单位内码"];
            this.fckc.EditValue = dt.Rows[0]["出库仓内码"];
            this.frkc.EditValue = dt.Rows[0]["入库仓内码"];
            this.fjbr.EditValue = dt.Rows[0]["经办人内码"];
            this.fbillno.Text = dt.Rows[0]["单号"].ToString();
            this.frq.Text = dt.Rows[0]["日期"].ToString();
            this.fbz.Text = dt.Rows[0]["备注"].ToString();
            this.fzdr.EditValue = dt.Rows[0]["制单人内码"];
            this.fzdrq.Text = dt.Rows[0]["制单日期"].ToString();
            this.fshr.EditValue = dt.Rows[0]["审核人内码"];
            this.fshrq.Text = dt.Rows[0]["审核日期"].ToString();
            // 表格
            b.showdataing = 1;
            // One blank row is added per record first, so the next loop can write record i into
            // row handle i.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                view1.AddNewRow();
            }
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Cells of hidden columns are left empty, while 商品内码 and 即时库存 are always written;
                // the unit cell gets 单位内码, and stock comes from the out-warehouse column.
                if (this.view1.Columns["品名/条形码"].Visible) view1.SetRowCellValue(i, "品名/条形码", dt.Rows[i]["条形码"]);
                view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                if (this.view1.Columns["品牌"].Visible) view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                if (this.view1.Columns["品名"].Visible) view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                if (this.view1.Columns["商品编号"].Visible) view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                if (this.view1.Columns["单位"].Visible) view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                if (this.view1.Columns["账面数量"].Visible) view1.SetRowCellValue(i, "账面数量", dt.Rows[i]["数量"]);
                if (this.view1.Columns["盘点数量"].Visible) view1.SetRowCellValue(i, "盘点数量", dt.Rows[i]["盘点数量"]);
                if (this.view1.Columns["盈亏"].Visible) view1.SetRowCellValue(i, "盈亏", dt.Rows[i]["盈亏"]);
                if (this.view1.Columns["描述"].Visible) view1.SetRowCellValue(i, "描述", dt.Rows[i]["描述"]);
                view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["出库仓即时库存"]);



            }
            this.view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // An approved bill gets the 审核 toolbar state, shows the approval picture and is
            // read-only. Otherwise it gets 修改, which drops to 查看 and read-only when the
            // maker-based edit right is 0.
            if (this.fshr.Text != "")
            {
                b.settoolenable("审核");  // 工具按钮
                picsh.Visible = true;
                all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), false) == 0)
                {
                    b.settoolenable("查看");
                    all.bill.seteditreadonly(this, true);
                }
            }

            if (fids != null)
                fid_index = all.getPosOfVar(fids, b.fid);
            this.Activate();
        }
        /// <summary>
        /// The view right picks the list: 0 gives no ids, 1 only bills made by the current user, 2
        /// all bills of this type, each sorted by fid.
        /// </summary>
        private void get_fids()
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查看, 0, false) == 0)
            {
                fids = new int[0];
                dt = null;
            }
            else if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查看, 0, false) == 1)
            {
                dt = all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + all.sys.userid + " and ftype=" + b.id + " order by fid asc ");
            }
            else if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.查看, 0, false) == 2)
            {
                dt = all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");
            }

            if (dt != null && dt.Rows.Count != 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = all.getFids(hassamefids);
            }
            // fid_index is set one past the last id, e.g. 5 ids give index 5, so a new bill sits
            // after every saved one and Next and End are disabled.
            if (fids == null)
                fid_index = 0;
            else
                fid_index = fids.Count();

            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }
        /// <summary>
        /// Order matters: get_fids runs first, then the form is unlocked and cleared before new
        /// values are set. The number comes from getno for this bill type, fid 0 marks the bill as
        /// unsaved, dates come from all.sql, the maker is the current user and approval is cleared.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            get_fids();

            all.bill.seteditreadonly(this, false);
            all.bill.clearbill(this);
            this.fbillno.Text = all.bill.getno(0, b.id);
            b.fid = 0;
            this.frq.Text = all.sql.getSqlShortDate();
            this.fzdr.EditValue = all.sys.userid;
            this.fzdrq.Text = all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            all.bill.resetbillfocuse(this);
        }
        /// <summary>
        /// Unlike toolAdd_Click, nothing is cleared and get_fids is not called: the grid lines and
        /// the other header fields stay, and only the number, fid, maker, make date and approval
        /// are reset.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            all.bill.seteditreadonly(this, false);
            this.fbillno.Text = all.bill.getno(0, b.id);
            b.fid = 0;
            this.fzdr.EditValue = all.sys.userid;
            this.fzdrq.Text = all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            b.settoolenable("复制");
            picsh.Visible = false;
            all.bill.resetbillfocuse(this);
        }
        #endregion

    }
}
