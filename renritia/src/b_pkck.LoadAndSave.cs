/*
 * A bill-entry form with a header and a grid of item lines: it loads an existing bill by id or
 * starts a new one, then saves the bill as one batch of SQL inserts. The constructor builds the
 * in-memory table behind the grid, sets up column editors and lookups, and registers the form with
 * `b`. It then calls toolAdd_Click when b.fid is 0 and loadbill otherwise. loadbill fills the
 * header from the first row of a view query and pushes each line into the grid. get_fids builds
 * the navigation id list allowed by the user's date-scope right. toolSave_Click takes a new id and
 * number, joins a header insert with one line insert per filled row, and runs the follow-up steps
 * set on `b`.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraEditors;


namespace renritia
{
    public partial class b_pkck : Form
    {
        /// <summary>
        /// ORs an extended window style flag into the creation parameters each time the window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; } }
        /// <summary>
        /// Position of the current bill in fids: get_fids sets it to fids.Count(), one past the
        /// last id, and loadbill sets it to the position of b.fid.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// Holds the SQL batch built by toolSave_Click, which reassigns it at the start of every
        /// save so no text from an earlier save remains.
        /// </summary>
        private string action = "";
        /// <summary>
        /// Replaced by b.ftitle in the constructor; used with getRightID to look up this bill
        /// type's rights.
        /// </summary>
        private string qxtitle = "采购入库";
        /// <summary>
        /// vys, vcm and vzk are written unchanged into every line insert as fys, fcm and fzk,
        /// giving 0, 0 and 1 here.
        /// </summary>
        private object vys = 0;
        private object vcm = 0;
        private object vzk = 1;

        /// <summary>
        /// Order matters: the grid only gets columns once dt is bound, so every setting by column
        /// name comes after that binding, and b.billform is set before the add or load call and
        /// before addbillset.
        /// </summary>
        public b_pkck(md.all.bill _b)
        {
            InitializeComponent();
            this.Text = "";
            this.b = _b;
            this.qxtitle = this.b.ftitle;
            // Handlers are attached before any rows are loaded, so the writes made by loadbill
            // also reach CellValueChanged; loadbill marks that phase by setting b.showdataing to
            // 1.
            view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(view1_CustomRowCellEdit);
            this.FormClosed +=new FormClosedEventHandler(this.b_FormClosed);
            this.dt = new System.Data.DataTable();
            this.dt.Columns.Add("品名/条形码", typeof(string));
            this.dt.Columns.Add("商品内码", typeof(string));
            this.dt.Columns.Add("品牌", typeof(string));
            this.dt.Columns.Add("商品编号", typeof(string));
            this.dt.Columns.Add("品名", typeof(string));
            this.dt.Columns.Add("单位", typeof(string));
            this.dt.Columns.Add("数量", typeof(decimal));
            this.dt.Columns.Add("单价", typeof(decimal));
            this.dt.Columns.Add("金额", typeof(decimal));
            this.dt.Columns.Add("出库仓", typeof(string));
            this.dt.Columns.Add("入库仓", typeof(string));
            this.dt.Columns.Add("描述", typeof(string));
            this.dt.Columns.Add("即时库存", typeof(decimal));
            // The fdel cells hold no value, so the hyperlink editor set below shows its NullText
            // as the delete link in every row.
            this.dt.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            this.grid1.DataSource = dt;
            // Per-user column layout is applied here, after binding, because it needs the view's
            // columns to exist.
            md.all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);//常用列，调整顺序
            this.view1.Columns["fdel"].Caption = "删行";
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit vdelLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            vdelLink.AutoHeight = true;//自动调整高度
            vdelLink.NullText = "删行";
            vdelLink.Name = "idelLink";
            this.view1.Columns["fdel"].ColumnEdit = vdelLink;
            vdelLink.Click += new EventHandler(this.vdelLink_Click);
            this.view1.Columns["fdel"].MaxWidth = 40;
            this.view1.Columns["fdel"].MinWidth = 40;

            this.view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["品牌"].OptionsColumn.TabStop = false;
            this.view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["品名"].OptionsColumn.TabStop = false;
            this.view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            this.view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["单位"].OptionsColumn.TabStop = false;
            this.view1.Columns["即时库存"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["即时库存"].OptionsColumn.TabStop = false;
            this.view1.Columns["fdel"].OptionsColumn.TabStop = false;
            // toolSave_Click treats a row as blank when this item lookup cell is null or DBNull.
            this.view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细",true);
            this.view1.Columns["单位"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品单位",false);
            // Because these columns are hidden, the Visible checks in loadbill skip them; on save
            // the line warehouses come from the header controls anyway.
            this.view1.Columns["商品内码"].Visible = false;
            this.view1.Columns["出库仓"].Visible = false;
            this.view1.Columns["入库仓"].Visible = false;
            this.setColSummary();
            md.all.view.setViewStyle(this.view1, true, false, false, true, false, false, false, false, true, true);
            view1.Appearance.FooterPanel.Font = new   System.Drawing.Font("宋体", 11F);  //合计行
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F); //行头列名
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F); //行内容
            // A wide indicator, 50-pixel header rows and wrapped HTML headers make room for
            // multi-line captions.
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Auto width is turned off so the per-user widths restored next are kept instead of
            // being stretched to fit the view.
            view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, this.view1, md.all.sys.userid);//调整列宽
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
            this.Text = this.b.ftitle;//窗体标题
            lbltitle.Text = b.ftitle;//字表赋值
            // Other code reaches the form through b.billform, so it is set before toolAdd_Click or
            // loadbill runs.
            this.b.billform = this;//传控件个给bill，，回传过来的东西，都得放到bill中，bill才是控制中心
            // An fid of 0 means a new, unsaved bill.
            if (this.b.fid == 0)
            {
                toolAdd_Click(null, null);
            }
            else
            {
                loadbill();
            }
            this.b.addbillset(this, true, false, false, false);//添加顶部菜单
        }
        #region///查商品即时库存
        /// <summary>
        /// Reads the stock quantity for the warehouse, item, colour and size ids from t_kcmxb into
        /// the row's 即时库存 cell; a null item clears the cell, and any failure, such as no matching
        /// row or a DBNull value, shows 0.
        /// </summary>
        private void getjskc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null) { this.view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", null); return; }
            double vkc;
            try
            {
                vkc = Convert.ToDouble((md.all.sql.getProcDt("select fsl from t_kcmxb where fck=" + _ckid + " and fwl=" + _wlid + " and fys=" + _ysid + " and fcm=" + _cmid)).Rows[0][0]);
            }
            catch { vkc = 0; }
            this.view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", vkc);
        }
        #endregion
        /// <summary>
        /// A bill whose auditor field has text is always read-only. Otherwise it is locked only
        /// when getRight returns 0 for save-and-edit, checked against the maker in fzdr.
        /// </summary>
        public void b_Load(object sender, System.EventArgs e)
        {
            if (fshr.Text != "") { md.all.bill.seteditreadonly(this, true); } else//判断能否修改顶部控件
            {
                // Convert.ToInt32 turns a null maker into 0.
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.saveandedit, Convert.ToInt32(fzdr.EditValue), false) == 0) md.all.bill.seteditreadonly(this, true);
            }
        }
        #region//设置列合计
        /// <summary>
        /// Asks `b` to show footer totals for 数量, 金额 and 即时库存 on view1.
        /// </summary>
        public void setColSummary()
        {
            this.b.setColSummary(this.Name, this.view1, new string[] { "数量", "金额", "即时库存" }, new string[] { "数量", "金额", "即时库存" }, md.all.sys.userid);
        }
        #endregion
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the column widths that setViewWidth restores when the form is next opened.
            md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);//保存用户列宽
        }
        #region //加载单据
        /// <summary>
        /// Reads the bill's view (b.fvw), one row per shown line, ordered by 分录索引. Header fields
        /// are taken from row 0, so the query must return at least one row.
        /// </summary>
        public void loadbill()
        {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            // dt is reassigned here, but the grid stays bound to the table made in the
            // constructor, so the lines are copied in through the view below.
            this.dt = md.all.sql.getProcDt("select * from " + this.b.fvw + " where 内码=" + this.b.fid + " and 显示=1 order by 分录索引 asc");
            fwldw.EditValue = this.dt.Rows[0]["往来单位内码"];
            fckc.EditValue = this.dt.Rows[0]["出库仓内码"];
            frkc.EditValue = this.dt.Rows[0]["入库仓内码"];
            fjbr.EditValue = this.dt.Rows[0]["经办人内码"];
            fbillno.Text = this.dt.Rows[0]["单号"].ToString();
            frq.Text = this.dt.Rows[0]["日期"].ToString();
            fbz.Text = this.dt.Rows[0]["备注"].ToString();
            fzdr.EditValue = this.dt.Rows[0]["制单人内码"];
            fzdrq.Text = this.dt.Rows[0]["制单日期"].ToString();
            fshr.EditValue = this.dt.Rows[0]["审核人内码"];
            fshrq.Text = this.dt.Rows[0]["审核日期"].ToString();

            this.b.showdataing = 1;//表示正在加载表格数据
            // One empty grid row is added per line first, and the values are then written by row
            // handle 0 to n-1.
            for (var i = 0; i < dt.Rows.Count; i++) { this.view1.AddNewRow(); }
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // Only visible columns are filled, except 商品内码 and 即时库存, which are always set. 单位
                // receives the unit id, which its lookup editor displays, and 即时库存 takes the
                // stored 出库仓即时库存 value rather than calling getjskc.
                if (this.view1.Columns["品名/条形码"].Visible) this.view1.SetRowCellValue(i, "品名/条形码", dt.Rows[i]["条形码"]);
                this.view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                if (this.view1.Columns["品牌"].Visible) this.view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                if (this.view1.Columns["品名"].Visible) this.view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                if (this.view1.Columns["商品编号"].Visible) this.view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                if (this.view1.Columns["单位"].Visible) this.view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                if (this.view1.Columns["数量"].Visible) this.view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                if (this.view1.Columns["单价"].Visible) this.view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                if (this.view1.Columns["金额"].Visible) this.view1.SetRowCellValue(i, "金额", dt.Rows[i]["金额"]);
                if (this.view1.Columns["出库仓"].Visible) this.view1.SetRowCellValue(i, "出库仓", dt.Rows[i]["出库仓"]);
                if (this.view1.Columns["入库仓"].Visible) this.view1.SetRowCellValue(i, "入库仓", dt.Rows[i]["入库仓"]);
                if (this.view1.Columns["描述"].Visible) this.view1.SetRowCellValue(i, "描述", dt.Rows[i]["描述"]);
                this.view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["出库仓即时库存"]);
            }
            // Clearing b.showdataing ends the loading phase, so later cell changes are treated as
            // user edits.
            this.view1.FocusedRowHandle = 0; this.b.showdataing = 0;
            // An audited bill gets the 审核 toolbar state, the audit stamp and read-only fields.
            // Otherwise it gets 修改, which drops to 查看 and read-only when the user lacks the
            // save-and-edit right for the maker.
            if (fshr.Text != "")
            {
                this.b.settoolenable("审核"); picsh.Visible = true; md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                this.b.settoolenable("修改"); picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.saveandedit, Convert.ToInt32(fzdr.EditValue), false) == 0)
                {
                    this.b.settoolenable("查看"); md.all.bill.seteditreadonly(this, true);
                }
            }
            // fid_index is only recomputed once get_fids has built the id list.
            if (fids != null) fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            this.Activate();
        }
        #endregion
        #region//获得fids
        /// <summary>
        /// A date-scope right of 0 gives an empty list, 1 gives only bills of this type made by the
        /// current user, and 2 gives all bills of this type, each ordered by fid. The ids go
        /// through hassamefids into getFids.
        /// </summary>
        private void get_fids()
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.dateScope, 0, false) == 0) { fids = new int[0]; dt = null; }
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.dateScope, 0, false) == 1) this.dt = md.all.sql.getProcDt("select fid from " + this.b.ftbl + " where fzdr=" + md.all.sys.userid + " and ftype=" + this.b.id + " order by fid asc ");
            else if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.dateScope, 0, false) == 2) this.dt = md.all.sql.getProcDt("select fid from " + this.b.ftbl + " where ftype=" + this.b.id + " order by fid asc");
            if (dt != null && dt.Rows.Count != 0)
            {
                this.hassamefids = new int[dt.Rows.Count];
                for (var i = 0; i < dt.Rows.Count; i++) { this.hassamefids[i] = Convert.ToInt32(this.dt.Rows[i][0]); }
                fids = md.all.getFids(this.hassamefids);
            }
            // Pointing fid_index past the end fits a new bill, which is why Next and End are
            // disabled.
            if (fids == null) fid_index = 0; else fid_index = fids.Count();
            toolNext.Enabled = false; toolEnd.Enabled = false;
        }
        #endregion
        #region//新增
        /// <summary>
        /// Starts a blank bill: refreshes the id list, unlocks and clears the form, and shows a
        /// number from getno with 0. It sets fid to 0, fills dates from the SQL server, makes the
        /// current user the maker and clears the audit fields.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            fbillno.Text = md.all.bill.getno(0, this.b.id); this.b.fid = 0;
            frq.Text = md.all.sql.getSqlShortDate();
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate(); fshr.EditValue = null; fshrq.Text = null;
            this.b.settoolenable("新增"); picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);

        }
        #endregion
        #region//复制
        /// <summary>
        /// Keeps the current header and lines but resets number, fid, maker, make date and audit,
        /// so the next save inserts them as a new bill.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            fbillno.Text = md.all.bill.getno(0, this.b.id); this.b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate(); fshr.EditValue = null; fshrq.Text = null;
            this.b.settoolenable("复制"); picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }
        #endregion
        #region//保存
        /// <summary>
        /// Validates the form, then builds and runs one SQL batch holding the header insert and one
        /// insert per filled grid row. Afterwards it audits, prints and starts a new bill as the
        /// bill settings ask.
        /// </summary>
        public void toolSave_Click(object sender, EventArgs e)
        {
            // Stops the save when chkdogrs returns true for the two stock tables.
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;//验证某人是否正在使用某库
            view1.FocusedRowHandle = view1.RowCount - 2;//FocusedRowHandle = RowCount - 1是最后一行
            if (!md.all.bill.checkmust(this)) return;//验证单据必填内容
            // Dates before 1990-01-01 are rejected, and Convert.ToDateTime throws if frq holds
            // text that is not a date.
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01")) { md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4); frq.Focus(); return; }
            // Only row 0 is checked for an item here; blank rows further down are skipped in the
            // loop.
            if (this.view1.GetRowCellValue(0, "品名/条形码") == null || this.view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value) { md.all.alert("未填写分录行数据！", 1); grid1.Focus(); return; }
            // A new id and final number are taken only after validation passes, and b.fid is
            // replaced on every save.
            this.b.fid = md.all.bill.getMaxID(1, this.b.ftbl);
            this.fbillno.Text = md.all.bill.getno(1, this.b.id);
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            // Only fbz has its single quotes doubled before being placed between quotes.
            this.action = " insert into " + this.b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr) values(" + this.b.fid + ",'" + this.fbillno.Text + "'," + this.b.id + ",'" + frq.Text + "','" + fbz.Text.Replace("'", "''") + "'," + this.fzdr.EditValue + ",'" + this.fzdrq.Text + "'," + this.fwldw.EditValue + "," + this.fjbr.EditValue + ")";
            for (var i = 0; i < this.view1.DataRowCount; i++)//添加分录表行数据
            {
                if (this.view1.GetRowCellValue(i, "品名/条形码") == null || this.view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) continue;
                // Rows reaching this line have an item, so vwl always comes from 商品内码; the lines
                // below use "0" for each DBNull cell.
                if (this.view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) vwl = "0"; else vwl = Convert.ToInt32(this.view1.GetRowCellValue(i, "商品内码"));
                if (this.view1.GetRowCellValue(i, "单位") == DBNull.Value) vdw = "0"; else vdw = Convert.ToInt32(this.view1.GetRowCellValue(i, "单位"));
                if (this.view1.GetRowCellValue(i, "数量") == DBNull.Value) vsl = "0"; else vsl = Convert.ToDouble(this.view1.GetRowCellValue(i, "数量"));
                if (this.view1.GetRowCellValue(i, "单价") == DBNull.Value) vdj = "0"; else vdj = Convert.ToDouble(this.view1.GetRowCellValue(i, "单价"));
                if (this.view1.GetRowCellValue(i, "金额") == DBNull.Value) vje = "0"; else vje = Convert.ToDouble(this.view1.GetRowCellValue(i, "金额"));
                if (this.view1.GetRowCellValue(i, "出库仓") == DBNull.Value) vckc = "0"; else vckc = Convert.ToInt32(this.view1.GetRowCellValue(i, "出库仓"));
                if (this.view1.GetRowCellValue(i, "入库仓") == DBNull.Value) vrkc = "0"; else vrkc = Convert.ToInt32(this.view1.GetRowCellValue(i, "入库仓"));
                // The row's warehouse values are overwritten with the header's, so every line is
                // saved with fckc and frkc.
                vckc = this.fckc.EditValue; vrkc = this.frkc.EditValue;
                if (this.view1.GetRowCellValue(i, "描述") == DBNull.Value) vms = ""; else vms = this.view1.GetRowCellDisplayText(i, "描述").Replace("'", "''");

                // Each line insert carries fio -1, fshow 1 and the header date and partner. Two
                // filled rows give an action of one header insert plus two line inserts.
                action = action + " insert into " + this.b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fshow,fwldw) values(" + this.b.id + "," + this.b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + vms + "',-1,'" + frq.Text + "',1,'" + this.fwldw.EditValue + "') ";
            }
            // The whole batch goes to the database in one procUpdate call.
            md.all.sql.procUpdate(this.action);//执行保存
            if (this.b.fmsgsave == 1) md.all.alert("保存成功！", 1);//显示操作信息
            this.b.settoolenable("保存");
            // The follow-up steps run in order: auto-audit, auto-print, then either a new blank
            // bill or a refreshed id list.
            if (this.b.fshbz == "自动审核") toolCheck_Click(null, null);
            if (this.b.fsavetoautoprint == 1) toolPrint_Click(null, null);
            if (this.b.fsavetoautonew == 1) toolAdd_Click(null, null); else get_fids();
        }
        #endregion
    }
}
