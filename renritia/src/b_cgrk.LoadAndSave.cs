/*
 * A purchase-receipt form. It builds an in-memory table bound to grid view1, sets up its columns
 * and editors, and then either starts a blank bill or loads bill b.fid. loadbill copies the header
 * fields from the first row of the bill view into the header editors and fills one grid row per
 * entry. While it does so, b.showdataing is 1, so the cell-change handler ignores those writes.
 * get_fids collects the bill ids the user may browse, based on the level of the 查看 right.
 * toolSave_Click builds one SQL batch, a header insert plus one entry insert per row that has a
 * product, sends it in a single call, and may then chain auto-check, print and a new bill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using FarPoint;
using DevExpress.XtraGrid.Columns;

namespace renritia
{
    public partial class b_cgrk : Form
    {
        /// <summary>
        /// Position of the shown bill inside fids. get_fids sets it to fids.Count(), one past the
        /// last id, and loadbill moves it to the position of b.fid.
        /// </summary>
        private int fid_index = 0;
        /// <summary>
        /// SQL text built up by save, edit, check and uncheck. Each of them first assigns a new
        /// statement and then appends to it before sending.
        /// </summary>
        string action = "";
        /// <summary>
        /// Title passed to sys.getRightID for every rights check on this form. The constructor
        /// replaces it with b.ftitle.
        /// </summary>
        string qxtitle = "采购入库";
        /// <summary>
        /// Fixed values written as fys, fcm and fzk into every entry row on save and edit, so each
        /// entry gets 0, 0 and 1.
        /// </summary>
        object vys = 0, vcm = 0, vzk = 1;

        protected override CreateParams CreateParams
        {
            get
            {
                // ORs one extended-style bit into the base parameters. Windows reads CreateParams
                // when the form's handle is created, so the bit applies to the whole form.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// 采购单
        /// </summary>
        public b_cgrk(md.all.bill _b)
        {
            InitializeComponent();
            this.Text = "";
            b = _b;
            qxtitle = b.ftitle;
            // The handlers are attached before any data loads. CellValueChanged still fires while
            // loadbill fills rows, and it returns early only because b.showdataing is 1 during
            // that fill.
            view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(view1_CustomRowCellEdit);
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);

            // grid1.DataSource keeps a reference to this table. Later assignments to the dt field
            // (in loadbill, get_fids and the product lookup) only replace the field, not the
            // grid's source.
            dt = new System.Data.DataTable();
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("单价", typeof(decimal));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("出库仓", typeof(string));
            dt.Columns.Add("入库仓", typeof(string));
            dt.Columns.Add("描述", typeof(string));

            dt.Columns.Add("即时库存", typeof(decimal));
            // The column is typed Button but its cells are never given a value. The hyperlink
            // editor below shows its NullText 删行 in every row.
            dt.Columns.Add("fdel", typeof(Button));

            grid1.DataSource = dt;
            // Per-user column settings are initialised from the table and then applied. The lines
            // below still force 商品内码, 出库仓 and 入库仓 hidden afterwards.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);

            view1.Columns["fdel"].Caption = "删行";

            var link1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            link1.AutoHeight = true;
            link1.NullText = "删行";
            link1.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = link1;
            link1.Click += new EventHandler(vdelLink_Click);
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;

            // These columns are filled by the product lookup in view1_CellValueChanged, so editing
            // is disabled. TabStop false makes keyboard navigation skip them.
            view1.Columns["品牌"].OptionsColumn.AllowEdit = false;
            view1.Columns["品牌"].OptionsColumn.TabStop = false;
            view1.Columns["品名"].OptionsColumn.AllowEdit = false;
            view1.Columns["品名"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["单位"].OptionsColumn.AllowEdit = false;
            view1.Columns["单位"].OptionsColumn.TabStop = false;
            view1.Columns["即时库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["即时库存"].OptionsColumn.TabStop = false;
            view1.Columns["fdel"].OptionsColumn.TabStop = false;

            // The value picked in this editor is what view1_CellValueChanged looks up as 内码 in
            // v_wl.
            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view1.Columns["单位"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品单位", false);
            // Hidden columns still hold values. However, loadbill writes 出库仓 and 入库仓 only when a
            // column is Visible, so these two stay empty after a load.
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["出库仓"].Visible = false;
            view1.Columns["入库仓"].Visible = false;

            // Needs b, which was assigned above, because it delegates to b.setColSummary.
            setColSummary();

            md.all.view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);

            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11);
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            view1.OptionsView.ColumnAutoWidth = false;
            // Applies the saved column widths. b_FormClosed stores them again through
            // saveViewWidth.
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("职员", fjbr);
            md.all.dev.bandSearchLookUpEdit("供应商", fwldw);

            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;
            // b must point back to this form before toolAdd_Click or loadbill runs, because both
            // drive b.settoolenable.
            b.billform = this;
            // A fid of 0 means no saved bill, so a blank one is prepared. Any other id is read
            // from the database.
            if (b.fid == 0)
                toolAdd_Click(null, null);
            else loadbill();
            b.addbillset(this, true, false, false, false);
        }

        /// <summary>
        /// Writes the current stock quantity into a grid row's 即时库存 cell. It reads fsl from t_kcmxb
        /// for one warehouse, product, colour and size. A null product clears the cell instead. If
        /// the query returns no row, Rows[0] throws and the catch shows 0. For example, a product
        /// never stocked in that warehouse displays 0.
        /// </summary>
        private void getjskc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null)
            {
                view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", null);
                return;
            }
            double jskc;
            try
            {
                jskc = Convert.ToDouble(md.all.sql.getProcDt("select fsl from t_kcmxb where fck=" + _ckid + " and fwl=" + _wlid + " and fys=" + _ysid + " and fcm=" + _cmid).Rows[0][0]);
            }
            catch
            {
                jskc = 0;
            }
            view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", jskc);
        }

        /// <summary>
        /// A bill that has a reviewer is always read-only. Otherwise it becomes read-only when the
        /// 修改 right, checked against the maker in fzdr, returns 0.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
        {
            if (fshr.Text != "")
            {
                md.all.bill.seteditreadonly(this, true);
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue)) == 0)
            {
                md.all.bill.seteditreadonly(this, true);
            }
        }

        /// <summary>
        /// Sets footer totals for 数量, 金额 and 即时库存 through b, keyed by this form's name and the
        /// current user.
        /// </summary>
        public void setColSummary()
        {
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "即时库存" }, new string[] { "数量", "金额", "即时库存" }, md.all.sys.userid);
        }

        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Reads every entry of bill b.fid from view b.fvw, ordered by 分录索引. Each row repeats the
        /// header columns, so the header is taken from row 0. The query must return at least one
        /// row, or Rows[0] throws.
        /// </summary>
        public void loadbill()
        {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            dt = md.all.sql.getProcDt("select * from " + b.fvw + " where 内码=" + b.fid + " order by 分录索引 asc");
            fwldw.EditValue = dt.Rows[0]["往来单位内码"];
            frkc.EditValue = dt.Rows[0]["入库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];
            fbillno.Text = dt.Rows[0]["单号"].ToString();
            frq.Text = dt.Rows[0]["日期"].ToString();
            fbz.Text = dt.Rows[0]["备注"].ToString();
            fzdr.EditValue = (dt.Rows[0]["制单人内码"]);
            fzdrq.Text = (dt.Rows[0]["制单日期"].ToString());
            fshr.EditValue = dt.Rows[0]["审核人内码"];
            fshrq.Text = (dt.Rows[0]["审核日期"].ToString());
            // Stays 1 until the fill loop ends, so view1_CellValueChanged does not re-run the
            // product lookup or the amount calculation for the loaded values.
            b.showdataing = 1;
            // Adds one empty grid row per entry first. The loop below then addresses the rows by
            // index 0 to n-1, matching dt rows one to one.
            for (int i = 0; i < dt.Rows.Count; i++)
                view1.AddNewRow();
            view1.FocusedRowHandle = view1.RowCount - 2;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only visible columns are written. 商品内码 and 即时库存 are written unconditionally, and
                // the stock comes from the view's 入库仓即时库存 column.
                if (view1.Columns["品名/条形码"].Visible) view1.SetRowCellValue(i, "品名/条形码", dt.Rows[i]["条形码"]);
                view1.SetRowCellValue(i, "商品内码", dt.Rows[i]["商品内码"]);
                if (view1.Columns["品牌"].Visible) view1.SetRowCellValue(i, "品牌", dt.Rows[i]["品牌"]);
                if (view1.Columns["品名"].Visible) view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                if (view1.Columns["商品编号"].Visible) view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                if (view1.Columns["单位"].Visible) view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                if (view1.Columns["数量"].Visible) view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                if (view1.Columns["单价"].Visible) view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                if (view1.Columns["金额"].Visible) view1.SetRowCellValue(i, "金额", dt.Rows[i]["金额"]);
                if (view1.Columns["出库仓"].Visible) view1.SetRowCellValue(i, "出库仓", dt.Rows[i]["出库仓"]);
                if (view1.Columns["入库仓"].Visible) view1.SetRowCellValue(i, "入库仓", dt.Rows[i]["入库仓"]);
                if (view1.Columns["描述"].Visible) view1.SetRowCellValue(i, "描述", dt.Rows[i]["描述"]);
                view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["入库仓即时库存"]);
            }
            view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // Reviewed bills switch the toolbar to the 审核 state, show the stamp and lock editing.
            // Unreviewed ones get the 修改 state, which drops to 查看 and read-only when the user
            // lacks the 修改 right on this maker's bill.
            if (fshr.Text != "")
            {
                b.settoolenable("审核");
                picsh.Visible = true;
                md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue)) == 0)
                {
                    b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true);
                }
            }
            // Keeps navigation in step with a bill opened by id, as long as get_fids has already
            // built the list.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
            Activate();
        }

        /// <summary>
        /// Builds the list of bill ids the user may step through. It reads the 查看 right level with
        /// maker id 0: 0 gives an empty list, 1 gives only bills whose maker is the current user,
        /// and 2 gives all bills of type b.id. Ids are read in ascending order and passed through
        /// md.all.getFids. If the query returns no rows, fids keeps its earlier value.
        /// </summary>
        void get_fids()
        {
            //get fids
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0) == 0)
            {
                fids = new int[0];
                dt = null;
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0) == 1)
            {
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and ftype=" + b.id + " order by fid asc ");  
            }
            else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0) == 2)
            {
                dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");
            }
            if (dt != null && dt.Rows.Count != 0)
            {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                fids = md.all.getFids(hassamefids);
            }
            // Puts the index one past the last id. A following toolPreview_Click then lands on the
            // newest bill; for example, with 3 ids the index goes from 3 to 2.
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            // Next and End are disabled because the index already sits past the end of fids.
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        /// <summary>
        /// Refreshes fids before clearing the form. It then fills the defaults: a number from
        /// getno(0, b.id), dates from the database through the sql helpers, and the current user as
        /// maker. b.fid = 0 marks the bill as unsaved.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            fbillno.Text = md.all.bill.getno(0, b.id);
            b.fid = 0;
            frq.Text = md.all.sql.getSqlShortDate();
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Keeps the current header and grid rows and resets only the number, id, maker and
        /// reviewer. The next save therefore inserts a new bill with the copied entries.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            fbillno.Text = md.all.bill.getno(0, b.id);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("复制");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Validation runs in order: chkdogrs returning true aborts, then checkmust, then the date
        /// must be no earlier than 1990-01-01, then row 0 must have a product. Any failure returns
        /// before the id, number or SQL is produced.
        /// </summary>
        public void toolSave_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            view1.FocusedRowHandle = view1.RowCount - 2;

            //输入检查
            if (!md.all.bill.checkmust(this)) return;
            if (Convert.ToDateTime(frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                frq.Focus();
                return;
            }

            if (view1.GetRowCellValue(0, "品名/条形码") == null || view1.GetRowCellValue(0, "品名/条形码") == DBNull.Value)
            {
                md.all.alert("未填写分录行数据！", 1);
                grid1.Focus();
                return;
            }

            //获取新单号
            b.fid = md.all.bill.getMaxID(1, b.ftbl);
            fbillno.Text = md.all.bill.getno(1, b.id);
            fzdrq.Text = md.all.sql.getSqlLongDate();

            // Text values have single quotes doubled before being placed in the statement. Numeric
            // editor values are concatenated as they are.
            action = " insert into " + b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr) values(" + b.fid + ",'" + fbillno.Text.Replace("'", "''") + "'," + b.id + ",'" + frq.Text.Replace("'", "''") + "','" + fbz.Text.Replace("'", "''") + "'," + fzdr.EditValue + ",'" + fzdrq.Text.Replace("'", "''") + "'," + fwldw.EditValue + "," + fjbr.EditValue + ")";
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                // Rows with no product are skipped, so empty trailing rows never become entries.
                if (view1.GetRowCellValue(i, "品名/条形码") == null || view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) continue;
                if (view1.GetRowCellValue(i, "品名/条形码") == DBNull.Value) vwl = "0"; else vwl = Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"));
                if (view1.GetRowCellValue(i, "单位") == DBNull.Value) vdw = "0"; else vdw = Convert.ToInt32(view1.GetRowCellValue(i, "单位"));
                if (view1.GetRowCellValue(i, "数量") == DBNull.Value) vsl = "0"; else vsl = Convert.ToDouble(view1.GetRowCellValue(i, "数量"));
                if (view1.GetRowCellValue(i, "单价") == DBNull.Value) vdj = "0"; else vdj = Convert.ToDouble(view1.GetRowCellValue(i, "单价"));
                if (view1.GetRowCellValue(i, "金额") == DBNull.Value) vje = "0"; else vje = Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                if (view1.GetRowCellValue(i, "出库仓") == DBNull.Value) vckc = "0"; else vckc = Convert.ToInt32(view1.GetRowCellValue(i, "出库仓"));
                if (view1.GetRowCellValue(i, "入库仓") == DBNull.Value) vrkc = "0"; else vrkc = Convert.ToInt32(view1.GetRowCellValue(i, "入库仓"));

                // Every entry row takes its warehouses from the header editors fckc and frkc.
                vckc = fckc.EditValue; vrkc = frkc.EditValue;
                if (view1.GetRowCellValue(i, "描述") == DBNull.Value) vms = ""; else vms = view1.GetRowCellDisplayText(i, "描述").Replace("'", "''");

                // One insert per row, with fio fixed at 1 and frq and fwldw copied from the
                // header. For example, a row with 数量 2, 单价 5 and 金额 10 yields values
                // ...,2,5,10,1,... for fsl, fdj, fje and fzk.
                action += " insert into " + b.ftbl1 + " (ftype,fid,fwl,fdw,fys,fcm,fsl,fdj,fje,fzk,fckc,frkc,fms,fio,frq,fwldw) values(" + b.id + "," + b.fid + "," + vwl + "," + vdw + "," + vys + "," + vcm + "," + vsl + "," + vdj + "," + vje + "," + vzk + "," + vckc + "," + vrkc + ",'" + vms + "',1,'" + frq.Text.Replace("'", "''") + "','" + Convert.ToString(fwldw.EditValue).Replace("'", "''") + "') ";
            }
            // The header insert and all entry inserts go to the database in this single call.
            md.all.sql.procUpdate(action);
            if (b.fmsgsave == 1) md.all.alert("保存成功！", 1);
            b.settoolenable("保存");
            //自动审核
            if (b.fshbz == "自动审核") toolCheck_Click(null, null);
            if (b.fsavetoautoprint == 1) toolPrint_Click(null, null);
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null); //会改变ffids和fid_index   
            else get_fids();
        }
    }
}
