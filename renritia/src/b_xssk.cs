/*
 * Runs one receipt bill (header plus detail rows) in a WinForms window over a DevExpress grid,
 * with every read and write going through md.all helpers and SQL text built here. Opening the form
 * either starts a blank bill or loads an existing one by b.fid. Save inserts a header and its
 * detail rows in one batch; Edit updates the header, deletes all detail rows and inserts them
 * again; Check and UnCheck flip the audit fields and refresh balances. The fids array and
 * fid_index, filled by get_fids and moved by the four navigation buttons, let the user step
 * through the bills they may query. The flag b.showdataing stops the cell-change handler from
 * reacting while loadbill fills the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace renritia
{
    public partial class b_xssk : Form
    {
        /// <summary>
        /// Bill descriptor passed in by the caller. It supplies the table and view names, the bill
        /// type id, the current fid and the option flags, and the form registers itself back on it
        /// as billform.
        /// </summary>
        public md.all.bill b;

        /// <summary>
        /// Sorted list of bill ids the user may browse; it is null until get_fids finds rows, and
        /// empty when the user lacks query rights.
        /// </summary>
        public int[] fids;

        /// <summary>
        /// Shared scratch table. The constructor builds the grid columns in it and binds the grid
        /// to that instance. loadbill and get_fids later assign other tables to this field, but the
        /// grid keeps its first binding.
        /// </summary>
        private DataTable dt;

        private DataTable dtjg;

        /// <summary>
        /// Raw fid values read by get_fids before md.all.getFids turns them into fids.
        /// </summary>
        private int[] hassamefids;

        /// <summary>
        /// Position of the shown bill within fids. get_fids sets it to fids.Count, one past the
        /// last index, so the next Preview click lands on the last bill.
        /// </summary>
        private int fid_index = 0;

        /// <summary>
        /// SQL batch text that Save, Edit, Check and UnCheck build up before sending it in one
        /// procUpdate call.
        /// </summary>
        private string action = "";

        /// <summary>
        /// Rights title passed to getRightID for every permission check; the constructor overwrites
        /// it with b.ftitle.
        /// </summary>
        private string qxtitle = "采购入库";

        /// <summary>
        /// Scratch value shared by getye_rzh and getwlz; it holds the balance just read, or 0 when
        /// the read fails.
        /// </summary>
        private double vjskc = 0.0;

        private string qxtitle1;

        /// <summary>
        /// The v* fields below are per-row scratch values that the Save and Edit loops overwrite
        /// for each detail row before adding it to the SQL.
        /// </summary>
        private object vzy = 0;

        private object vwldw = 0;

        private object vczh = 0;

        private object vrzh = 0;

        private object vyje = 0;

        private object vje = 0;

        private object vmlje = 0;

        private object vms = "";

        /// <summary>
        /// Builds the detail grid in a fixed order: first the columns and captions, then the
        /// per-user column layout, the lookup editors, the footer sums and the fonts. After that it
        /// binds the header lookups and either starts a new bill (fid 0) or loads the existing one.
        /// </summary>
        public b_xssk(md.all.bill _b)
        {
            InitializeComponent();
            this.Text = "";
            this.b = _b;
            this.qxtitle = this.b.ftitle;
            this.view1.CellValueChanged += new CellValueChangedEventHandler(this.view1_CellValueChanged);
            this.view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.view1.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.view1_CustomRowCellEdit);
            this.FormClosed += new FormClosedEventHandler(this.b_FormClosed);
            this.dt = new DataTable();
            this.dt.Columns.Add("fzy", typeof(string));
            this.dt.Columns.Add("fwldw", typeof(string));
            this.dt.Columns.Add("frzh", typeof(string));
            this.dt.Columns.Add("fyje", typeof(decimal));
            this.dt.Columns.Add("fje", typeof(decimal));
            this.dt.Columns.Add("fmlje", typeof(decimal));
            this.dt.Columns.Add("fms", typeof(string));
            this.dt.Columns.Add("frzhye", typeof(decimal));
            this.dt.Columns.Add("fwlz", typeof(decimal));
            // The fdel column holds no data; it exists only to show the "删行" hyperlink editor that
            // deletes the selected row.
            this.dt.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            this.grid1.DataSource = this.dt;
            this.view1.Columns["fzy"].Caption = "收支摘要";
            this.view1.Columns["fwldw"].Caption = "客户";
            this.view1.Columns["frzh"].Caption = "收款账户";
            this.view1.Columns["fyje"].Caption = "本次应收";
            this.view1.Columns["fje"].Caption = "本次实收";
            this.view1.Columns["fmlje"].Caption = "抹零金额";
            this.view1.Columns["fms"].Caption = "描述";
            this.view1.Columns["frzhye"].Caption = "收款账户余额";
            this.view1.Columns["fwlz"].Caption = "往来账应收";
            // The column layout saved for the user is applied after all captions are set, so each
            // column here must already exist in dt.
            md.all.view.saveColNumBit_Init(this, this.dt, this.view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
            this.view1.Columns["fdel"].Caption = "删行";
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit delLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            delLink.AutoHeight = true;
            delLink.NullText = "删行";
            delLink.Name = "idelLink";
            this.view1.Columns["fdel"].ColumnEdit = delLink;
            delLink.Click += new EventHandler(this.vdelLink_Click);
            this.view1.Columns["fdel"].MaxWidth = 40;
            this.view1.Columns["fdel"].MinWidth = 40;
            // The running account balance and the receivable balance are display-only. They are
            // filled by getye_rzh and getwlz, never typed by the user.
            this.view1.Columns["frzhye"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["frzhye"].OptionsColumn.TabStop = false;
            this.view1.Columns["fwlz"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["fwlz"].OptionsColumn.TabStop = false;
            this.view1.Columns["fdel"].OptionsColumn.TabStop = false;
            // Each lookup cell stores an id, and Save and Edit pass that id through
            // Convert.ToInt32 into the SQL.
            this.view1.Columns["fzy"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("资金收支摘要_收入", true);
            this.view1.Columns["fwldw"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("客户", true);
            this.view1.Columns["frzh"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("账户资料", true);
            this.setColSummary();
            md.all.view.setViewStyle(this.view1, true, false, false, true, false, false, false, false, true, true);
            this.view1.Appearance.FooterPanel.Font = new Font("宋体", 11F);
            this.view1.Appearance.HeaderPanel.Font = new Font("宋体", 11F);
            this.view1.Appearance.Row.Font = new Font("宋体", 11F);
            this.view1.IndicatorWidth = 50;
            this.view1.ColumnPanelRowHeight = 50;
            this.view1.OptionsView.AllowHtmlDrawHeaders = true;
            this.view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, this.view1, md.all.sys.userid);
            md.all.dev.bandSearchLookUpEdit("用户", this.fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", this.fshr);
            md.all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            md.all.dev.bandSearchLookUpEdit("客户", this.fwldw);
            this.Text = this.b.ftitle;
            this.lbltitle.Text = this.b.ftitle;
            this.b.billform = this;
            // A fid of 0 means a new bill, so the form starts empty with a fresh number; any other
            // value loads that bill's rows.
            if (this.b.fid == 0)
            {
                this.toolAdd_Click(null, null);
            }
            else
            {
                this.loadbill();
            }
            // Registration with the bill object comes last, after the first bill has been set up.
            this.b.addbillset(this, true, false, false, false);
        }

        /// <summary>
        /// 获取账户余额
        /// </summary>
        /// <param name="_zhid">账户</param>
        /// <param name="_row">行</param>
        private void getye_rzh(object _zhid,object _row)
        {
            // A null account clears the balance cell instead of querying. Note that the grid's
            // new-item row can hand in null while a stored empty cell reads as DBNull.
            if (_zhid == null)
            {
                this.view1.SetRowCellValue(Convert.ToInt32(_row), "frzhye", null);
                return;
            }

            vjskc = 0;
            try
            {
                vjskc = Convert.ToDouble(md.all.sql.getProcDt("select fje from t_yemxb where fzh=" + Convert.ToInt32(_zhid)).Rows[0][0]);
            }
            catch
            {
                vjskc = 0;
            }
            this.view1.SetRowCellValue(Convert.ToInt32(_row), "frzhye", vjskc);
        }
        /// <summary>
        /// 获取往来账
        /// </summary>
        /// <param name="_wldwid">往来单位</param>
        /// <param name="_row">行</param>
        private void getwlz(object _wldwid, object _row)
        {
            // Mirrors getye_rzh, but reads the counterparty balance (fendje in t_wlmxb) into the
            // fwlz column.
            if (_wldwid == null)
            {
                this.view1.SetRowCellValue(Convert.ToInt32(_row), "fwlz", null);
                return;
            }

            vjskc = 0;
            try
            {
                vjskc = Convert.ToDouble(md.all.sql.getProcDt("select fendje from t_wlmxb where fwldw=" + Convert.ToInt32(_wldwid)).Rows[0][0]);
            }
            catch
            {
                vjskc = 0;
            }
            this.view1.SetRowCellValue(Convert.ToInt32(_row), "fwlz", vjskc);
        }

        /// <summary>
        /// Runs when the form loads. An audited bill (fshr has text) becomes read-only at once.
        /// Otherwise the Modify right is checked against the bill's maker in fzdr, and a 0 result
        /// also locks the editors.
        /// </summary>
        public void b_Load(object sender, EventArgs e)
        {

            if (fshr.Text != "")
            {
                md.all.bill.seteditreadonly(this, true);
                return;//已审核的不能修改
            }
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(this.fzdr.EditValue), false) == 0)
            {
                md.all.bill.seteditreadonly(this, true);
            }
        }

        /// <summary>
        /// Sets up footer totals for the receivable, received and rounding-off amount columns,
        /// keyed by form name, view and user.
        /// </summary>
        public void setColSummary()
        {
            this.b.setColSummary(this.Name, this.view1, new string[]
            {
                "fyje",
                "fje",
                "fmlje"
            }, new string[]
            {
                "fyje",
                "fje",
                "fmlje"
            }, md.all.sys.userid);
        }

        /// <summary>
        /// Saves the user's column widths when the form closes, so that setViewWidth in the
        /// constructor can restore them next time.
        /// </summary>
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);
        }

        // 加载单据内容
        public void loadbill()//通过fid来加载单据详细内容
        {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false); //先设置各编辑组件为可状态
            this.dt = md.all.sql.getProcDt("select * from " + this.b.fvw + " where 内码=" + this.b.fid + " order by 分录索引 asc");
            this.fwldw.EditValue = this.dt.Rows[0]["往来单位内码"];


            this.fjbr.EditValue = this.dt.Rows[0]["经办人内码"];

            this.fbillno.Text = this.dt.Rows[0]["单号"].ToString();
            this.frq.Text = this.dt.Rows[0]["日期"].ToString();

            this.fbz.Text = this.dt.Rows[0]["备注"].ToString();
            this.fzdr.EditValue = this.dt.Rows[0]["制单人内码"];
            this.fzdrq.Text = this.dt.Rows[0]["制单日期"].ToString();
            this.fshr.EditValue = this.dt.Rows[0]["审核人内码"];
            this.fshrq.Text = this.dt.Rows[0]["审核日期"].ToString();
            // showdataing = 1 mutes view1_CellValueChanged, so loading stored values does not
            // reset the received amount or trigger balance lookups. It is cleared again only after
            // every row is written.
            b.showdataing = 1;
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {
                // Blank grid rows are created first, one per result row, and the loop below then
                // fills them by row index 0..n-1.
                this.view1.AddNewRow();
            }
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            for (int i = 0; i < this.dt.Rows.Count; i++)
            {

                view1.SetRowCellValue(i, "fzy", this.dt.Rows[i]["收支摘要内码"]);
                view1.SetRowCellValue(i, "fwldw", this.dt.Rows[i]["往来单位内码"]);
                view1.SetRowCellValue(i, "frzh", this.dt.Rows[i]["收款账户内码"]);
                view1.SetRowCellValue(i, "fyje", this.dt.Rows[i]["应金额"]);
                view1.SetRowCellValue(i, "fje", this.dt.Rows[i]["实金额"]);
                view1.SetRowCellValue(i, "fmlje", this.dt.Rows[i]["抹零金额"]);
                view1.SetRowCellValue(i, "fms", this.dt.Rows[i]["描述"]);

                view1.SetRowCellValue(i, "frzhye", this.dt.Rows[i]["收款账户余额"]);
                view1.SetRowCellValue(i, "fwlz", this.dt.Rows[i]["往来账"]);
            }
            this.view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // An audited bill shows the audit stamp and is locked. Otherwise the toolbar switches
            // to edit mode, dropping to view-only when the Modify right for this bill's maker is
            // 0.
            if (fshr.Text != "")
            {
                b.settoolenable("审核");
                this.picsh.Visible = true;
                md.all.bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                this.picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(this.fzdr.EditValue), false) == 0)
                {
                    b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true);
                }
            }
            // Syncs fid_index with the loaded bill, so the navigation buttons continue from the
            // bill now shown.
            if (this.fids != null) this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            Activate();
        }

        /// <summary>
        /// Query right 1 limits the list to bills the current user made (fzdr = userid); right 2
        /// lists every bill of this type; right 0 gives an empty list. Any other value runs no
        /// query, and dt keeps its earlier table.
        /// </summary>
        private void get_fids()//通过单据类型、操作员取出该操作员有权查看的单据。
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Query, 0, false) == 0)
            {
                this.fids = new int[0];
                this.dt = null;
            }
            else
            {
                // getRight is called a second time here, with the same arguments as the check
                // above, to pick the branch.
                switch (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Query, 0, false))
                {
                    case 1:
                        this.dt = md.all.sql.getProcDt(string.Concat(new object[]
						{
							"select fid from ",
							this.b.ftbl,
							" where fzdr=",
							md.all.sys.userid,
							" and ftype=",
							this.b.id,
							" order by fid asc "
						}));
                        break;
                    case 2:
                        this.dt = md.all.sql.getProcDt(string.Concat(new object[]
						{
							"select fid from ",
							this.b.ftbl,
							" where ftype=",
							this.b.id,
							" order by fid asc"
						}));
                        break;
                }
            }
            // When the query returns no rows, fids keeps its earlier value, which may still be
            // null.
            if (this.dt != null && this.dt.Rows.Count != 0)
            {
                this.hassamefids = new int[this.dt.Rows.Count];
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    this.hassamefids[i] = Convert.ToInt32(this.dt.Rows[i][0]);
                }
                this.fids = md.all.getFids(this.hassamefids);
            }
            if (this.fids == null)
            {
                this.fid_index = 0;
            }
            else
            {
                this.fid_index = this.fids.Count<int>();
            }
            // fid_index now sits past the end, so Next and End are disabled and only First and
            // Preview can move from here.
            this.toolNext.Enabled = false;//后单
            this.toolEnd.Enabled = false;//尾单
        }

        /// <summary>
        /// Starts a new bill. It refreshes the browse list, unlocks and clears the form, shows a
        /// provisional number from getno(0, ...), and stamps today's date and the current user as
        /// maker. fid stays 0 until Save.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            this.get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            this.fbillno.Text = md.all.bill.getno(0, this.b.id);
            this.b.fid = 0;
            this.frq.Text = md.all.sql.getSqlShortDate();
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.b.settoolenable("新增");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Copy keeps the header and grid contents already on screen and only resets the identity:
        /// new number, fid 0, current user and time as maker, and no auditor. The next Save then
        /// inserts the data as a new bill.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            md.all.bill.seteditreadonly(this, false);
            this.fbillno.Text = md.all.bill.getno(0, this.b.id);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            this.b.settoolenable("复制");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        public void toolSave_Click(object sender, EventArgs e)
        {
            // Save stops without any message when md.all.chkdogrs reports the t_iostock / t_iocw
            // condition.
            if (md.all.chkdogrs("t_iostock", "t_iocw"))//检测行业库是否投影，投影就不让操作
                return;
            // Moves focus to another grid row, so the cell being edited is finished before the
            // checks below read the grid.
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            if (!md.all.bill.checkmust(this))
            {
                return;
            }
            // Dates before 1990-01-01 are rejected. Convert.ToDateTime throws when frq holds text
            // it cannot parse.
            if (Convert.ToDateTime(this.frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                this.frq.Focus();
                return;
            }
            // Row 0 must have a summary (fzy); an empty first row is reported as "no detail rows".
            if (this.view1.GetRowCellValue(0, "fzy") == null || this.view1.GetRowCellValue(0, "fzy") == DBNull.Value)
            {
                md.all.alert("未填写分录行数据！", 1);
                this.grid1.Focus();
            }
            else
            {

                // The real fid and bill number are taken only now, at save time, with mode 1; the
                // number shown earlier came from mode 0.
                this.b.fid = md.all.bill.getMaxID(1, this.b.ftbl);
                this.fbillno.Text = md.all.bill.getno(1, this.b.id);
                this.fzdrq.Text = md.all.sql.getSqlLongDate();
                this.action = " insert into " + this.b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fjbr) values(" +
                    this.b.fid + ",'" + this.fbillno.Text + "'," + this.b.id + ",'" + this.frq.Text + "','" + this.fbz.Text.Replace("'", "''") +
                    "'," + this.fzdr.EditValue + ",'" + this.fzdrq.Text + "'," + this.fjbr.EditValue + ")";
                // Detail rows are saved in order until the first row with no summary, so any rows
                // after a gap are not saved. Example: rows 0 and 1 filled, row 2 empty, row 3
                // filled gives two inserts.
                for (int i = 0; i < this.view1.DataRowCount; i++)
                {
                    if (this.view1.GetRowCellValue(i, "fzy") == null || this.view1.GetRowCellValue(i, "fzy") == DBNull.Value)
                    {
                        break;
                    }
                    vzy = Convert.ToInt32(this.view1.GetRowCellValue(i, "fzy"));
                    // Convert.ToInt32 turns a null cell into 0. fczh is not a column of the grid's
                    // table, so vczh reads whatever GetRowCellValue returns for that name.
                    vwldw = Convert.ToInt32(this.view1.GetRowCellValue(i, "fwldw"));
                    vczh = Convert.ToInt32(this.view1.GetRowCellValue(i, "fczh"));
                    vrzh = Convert.ToInt32(this.view1.GetRowCellValue(i, "frzh"));
                    vyje = this.view1.GetRowCellValue(i, "fyje");
                    vje = this.view1.GetRowCellValue(i, "fje");
                    vmlje = this.view1.GetRowCellValue(i, "fmlje");
                    // The description is read as display text, and its single quotes are doubled
                    // before the text is embedded in the SQL string literal.
                    vms = (this.view1.GetRowCellDisplayText(i, "fms") ?? "").Replace("'", "''");
                    // Every detail insert is written with fio = 1 and the header date, appended to
                    // the header insert so that all of them run in one procUpdate call.
                    action = this.action +
                  " insert into " + this.b.ftbl1 + " (ftype,fid,fzy,fwldw,fczh,frzh,fyje,fje,fmlje,fms,fio,frq) values(" +
                  this.b.id + "," + this.b.fid + "," + vzy + "," + vwldw + "," + vczh + "," + vrzh + "," + vyje + "," + vje + "," + vmlje + ",'" + vms + "',1,'" +
                  this.frq.Text + "') ";
                }
                md.all.sql.procUpdate(this.action);
                if (this.b.fmsgsave == 1)
                {
                    md.all.alert("保存成功！", 1);
                }
                this.b.settoolenable("保存");
                // Post-save options from the bill settings run in this order: auto-audit,
                // auto-print, then either start a new bill or only refresh the browse list.
                if (this.b.fshbz == "自动审核")
                {
                    this.toolCheck_Click(null, null);
                }
                if (this.b.fsavetoautoprint == 1)
                {
                    this.toolPrint_Click(null, null);
                }
                if (this.b.fsavetoautonew == 1)
                {
                    this.toolAdd_Click(null, null);
                }
                else
                {
                    this.get_fids();
                }
            }
        }

        /// <summary>
        /// Edit needs the Modify right for the bill's maker and passes the same checks as Save. It
        /// then rewrites the whole bill: the header update, a delete of all its detail rows, and
        /// fresh inserts from the grid, all in one batch.
        /// </summary>
        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))//检测行业库是否投影，投影就不让操作
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            if (!md.all.bill.checkmust(this))
            {
                return;
            }
            if (Convert.ToDateTime(this.frq.Text) < Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                this.frq.Focus();
                return;
            }

            if (this.view1.GetRowCellValue(0, "fzy") == null || this.view1.GetRowCellValue(0, "fzy") == DBNull.Value)
            {
                md.all.alert("未填写分录行数据！", 1);
                this.grid1.Focus();
            }
            else
            {

                // Only date, handler (fjbr) and remark are updated; number, maker and make date
                // stay as first saved.
                this.action = " update " + this.b.ftbl + " set frq='" + this.frq.Text + "',fjbr=" + this.fjbr.EditValue + ",fbz='" + Convert.ToString(this.fbz.EditValue).Replace("'", "''") + "' where fid=" + this.b.fid;

                this.action = this.action +
                    " delete from " + this.b.ftbl1 + " where fid=" + this.b.fid;
                for (int i = 0; i < this.view1.DataRowCount; i++)
                {
                    if (this.view1.GetRowCellValue(i, "fzy") == null || this.view1.GetRowCellValue(i, "fzy") == DBNull.Value)
                    {
                        break;
                    }
                    vzy = Convert.ToInt32(this.view1.GetRowCellValue(i, "fzy"));
                    vwldw = Convert.ToInt32(this.view1.GetRowCellValue(i, "fwldw"));
                    vczh = Convert.ToInt32(this.view1.GetRowCellValue(i, "fczh"));
                    vrzh = Convert.ToInt32(this.view1.GetRowCellValue(i, "frzh"));
                    vyje = this.view1.GetRowCellValue(i, "fyje");
                    vje = this.view1.GetRowCellValue(i, "fje");
                    vmlje = this.view1.GetRowCellValue(i, "fmlje");
                    vms = (this.view1.GetRowCellDisplayText(i, "fms") ?? "").Replace("'", "''");
                    action = this.action +
                  " insert into " + this.b.ftbl1 + " (ftype,fid,fzy,fwldw,fczh,frzh,fyje,fje,fmlje,fms,fio,frq) values(" +this.b.id + "," + this.b.fid + "," + vzy + "," + vwldw + "," + vczh + "," + vrzh + "," + vyje + "," + vje + "," + vmlje + ",'" + vms + "',1,'" +this.frq.Text + "') ";
                }
                md.all.sql.procUpdate(this.action);
                if (this.b.fmsgedit == 1)
                {
                    md.all.alert("修改成功！", 1);
                }
                this.b.settoolenable("修改");
                // When fedittoautosh is 1, the bill is audited right after a successful edit.
                if (this.b.fedittoautosh == 1)
                {
                    this.toolCheck_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Both print actions first check the Print right against the bill's maker and then hand
        /// the whole bill descriptor to mydm.
        /// </summary>
        public void toolPrintView_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Print, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            mydm.printviewbill(this.b);
        }

        public void toolPrint_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Print, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            mydm.printbill(this.b);
        }

        /// <summary>
        /// Audits the bill. When chkshenhe returns false, the bill is reloaded to show its stored
        /// state and nothing is written. Otherwise the header gets the current user and the server
        /// time (getdate()), and every detail row gets fshzt = 1.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Audit, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            if (!md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.fbillno.Text))
            {
                this.loadbill();
                return;
            }
            int i;
            this.action = " update " + this.b.ftbl + " set fshr=" + md.all.sys.userid + ",fshrq=getdate() where fid=" + this.b.fid;
            this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=1 where fid=" + this.b.fid;
            md.all.sql.procUpdate(this.action);
            this.fshr.EditValue = md.all.sys.userid;
            // The on-screen audit time comes from getSqlLongDate, a separate call from the
            // getdate() written to the database.
            this.fshrq.Text = md.all.sql.getSqlLongDate();
            if (this.b.fmsgsh == 1)
            {
                md.all.alert("审核成功！", 1);
            }
            // After the audit, each row's account balance and counterparty balance are read again,
            // because they may have changed.
            for (i = 0; i < this.view1.DataRowCount; i++)//查账户的余额
            {
                getye_rzh(this.view1.GetRowCellValue(i, "frzh"),i);
            }
            for (i = 0; i < this.view1.DataRowCount; i++)//查往来账
            {
                getwlz(this.view1.GetRowCellValue(i, "fwldw"), i);
            }
            md.all.bill.seteditreadonly(this, true);
            this.picsh.Visible = true;
            this.b.settoolenable("审核");
        }

        /// <summary>
        /// Undoes an audit. Note that chkfanshenhe is tested with the opposite sense to chkshenhe:
        /// a true result reloads the bill and stops. The header is then set to fshr = 0 and a null
        /// date, and the detail rows to fshzt = 0.
        /// </summary>
        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.UnAudit, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }

            if (md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.fbillno.Text))
            {
                loadbill();
                return;
            }
            int i;
            this.action = " update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=" + this.b.fid;
            this.action = this.action + " update " + this.b.ftbl1 + " set fshzt=0 where fid=" + this.b.fid;
            md.all.sql.procUpdate(this.action);
            this.fshr.EditValue = null;
            this.fshrq.Text = null;
            if (this.b.fmsgfs == 1)
            {
                md.all.alert("反审成功！", 1);
            }

            for (i = 0; i < this.view1.DataRowCount; i++)//查账户的余额
            {
                getye_rzh(this.view1.GetRowCellValue(i, "frzh"), i);
            }
            for (i = 0; i < this.view1.DataRowCount; i++)//查往来账
            {
                getwlz(this.view1.GetRowCellValue(i, "fwldw"), i);
            }

            // The editors are unlocked again without re-checking the Modify right, unlike loadbill
            // and b_Load.
            md.all.bill.seteditreadonly(this, false);
            this.picsh.Visible = false;
            this.b.settoolenable("反审");
        }

        /// <summary>
        /// Navigation does nothing while fids is null, and it alerts when the list is empty. Each
        /// move sets b.fid from fids[fid_index], reloads, and then enables the buttons that still
        /// lead somewhere.
        /// </summary>
        public void toolFirst_Click(object sender, EventArgs e)
        {
            if (this.fids == null)
            {
                return;
            }

            if (this.fids.Count<int>() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }


            this.fid_index = 0;
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            this.toolFirst.Enabled = false;
            this.toolPreview.Enabled = false;
            this.toolNext.Enabled = true;
            this.toolEnd.Enabled = true;
        }

        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (this.fids == null)
            {
                return;
            }
            if (this.fids.Count<int>() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            // fid_index stays at 0 when already at the start, so Preview then reloads the first
            // bill. Example: after get_fids with 5 ids, the index is 5 and Preview moves it to 4,
            // the last bill.
            if (this.fid_index > 0)
            {
                this.fid_index--;

            }
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            if (this.fid_index == 0)
            {
                this.toolFirst.Enabled = false;
                this.toolPreview.Enabled = false;
                this.toolNext.Enabled = true;
                this.toolEnd.Enabled = true;
            }
            else
            {
                this.toolFirst.Enabled = true;
                this.toolPreview.Enabled = true;
                this.toolNext.Enabled = true;
                this.toolEnd.Enabled = true;
            }


        }

        public void toolNext_Click(object sender, EventArgs e)
        {
            if (this.fids == null)
            {
                return;
            }
            if (this.fids.Count<int>() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            // At the last index the position does not move, and the same bill is loaded again.
            if (this.fid_index < this.fids.Count<int>() - 1)
            {
                this.fid_index++;
            }
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            if (this.fid_index == this.fids.Count<int>() - 1)
            {
                this.toolFirst.Enabled = true;
                this.toolPreview.Enabled = true;
                this.toolNext.Enabled = false;
                this.toolEnd.Enabled = false;
            }
            else
            {
                this.toolFirst.Enabled = true;
                this.toolPreview.Enabled = true;
                this.toolNext.Enabled = true;
                this.toolEnd.Enabled = true;
            }
        }

        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (this.fids == null)
            {
                return;
            }
            if (this.fids.Count<int>() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            this.fid_index = this.fids.Count<int>() - 1;
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            this.toolFirst.Enabled = true;
            this.toolPreview.Enabled = true;
            this.toolNext.Enabled = false;
            this.toolEnd.Enabled = false;
        }

        public void toolKC_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the form sits inside a tab page, it removes that page and selects the previous tab;
        /// a failure there, such as the form not being hosted in tabs, is ignored. The form is
        /// closed in every case.
        /// </summary>
        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                dynamic parent = this.Parent;
                dynamic parent2 = this.Parent.Parent;
                int i = parent2.SelectedTabPageIndex;
                parent2.TabPages.Remove(parent);
                try
                {
                    // When the closed page was the first tab (i = 0), this sets index -1; any
                    // error from that is swallowed on its own.
                    parent2.SelectedTabPageIndex = i - 1;
                }
                catch { }
            }
            catch 
            {
            }
            
            Close();
        }

        private void toolsetprint_Click(object sender, EventArgs e)
        {
            setprint setprint = new setprint(this.b);
            setprint.StartPosition = FormStartPosition.CenterScreen;
            setprint.ShowDialog();
        }

        /// <summary>
        /// Needs the Add right on "资金收支摘要". It opens the summary maintenance form (item 2100) as a
        /// new record, then rebuilds the fzy lookup so any summary just added can be picked.
        /// </summary>
        private void toolAddZL_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID("资金收支摘要"), md.all.sys.qxtile.Add, 0, true) == 0)
            {
                return;
            }
            md.all.startxc();
            md.all.bill bill = new md.all.bill();
            bill.loadbill(2100);
            bill.fid = 0;
            bill.fsjz = 0;
            b_szzy b_szzy = new b_szzy(bill);
            md.all.endxc();
            b_szzy.ShowDialog();
            this.view1.Columns["fzy"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("资金收支摘要_收入", true);
        }

        private void vdelLink_Click(object sender, EventArgs e)
        {

            // Deletes whatever rows are selected in view1, which is not always the row whose link
            // was clicked.
            this.view1.DeleteSelectedRows();
        }
        /// <summary>
        /// 列改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void view1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Row edits react only outside loadbill and only on rows with a summary; a DBNull fzy
            // skips every rule below.
            if (b.showdataing == 1) return;
            if (this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "fzy") == DBNull.Value) return;

            if (e.Column.FieldName == "fwldw")//往来单位
            {
                // Clearing the counterparty writes 0 back into the cell instead of leaving it
                // empty.
                if (this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "fwldw") == null)
                {
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "fwldw", 0);
                    return;
                }
                getwlz(view1.GetRowCellValue(this.view1.FocusedRowHandle, "fwldw"), this.view1.FocusedRowHandle);
            }
            if (e.Column.FieldName == "frzh")//入账户
            {
                if (this.view1.GetRowCellValue(this.view1.FocusedRowHandle, "frzh") == null)
                {
                    this.view1.SetRowCellValue(this.view1.FocusedRowHandle, "frzh", 0);
                    return;
                }
                getye_rzh(view1.GetRowCellValue(this.view1.FocusedRowHandle, "frzh"), this.view1.FocusedRowHandle);
            }
            // A new receivable copies into the received amount and resets the rounding-off to 0.
            // Example: fyje 100 gives fje 100 and fmlje 0.
            if (e.Column.FieldName == "fyje")//应该发生额
            {
                try
                {
                    this.view1.SetRowCellValue(e.RowHandle, "fje", view1.GetRowCellValue(e.RowHandle, "fyje"));//实际发生额
                    this.view1.SetRowCellValue(e.RowHandle, "fmlje", 0);//抹零金额
                }
                catch { }

            }
            if (e.Column.FieldName == "fje")//实际发生额
            {
                try
                {
                    // Rounding-off is receivable minus received. Example: fyje 100, fje 98.5 gives
                    // fmlje 1.5. If either cell cannot be converted, the exception is swallowed
                    // and fmlje keeps its old value.
                    this.view1.SetRowCellValue(e.RowHandle, "fmlje", Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "fyje")) - Convert.ToDouble(view1.GetRowCellValue(e.RowHandle, "fje")));//抹零金额
                }
                catch { }

            }
        }

        private void view1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

        }
        /// <summary>
        /// Shows 1-based row numbers in the indicator column (handle 0 is shown as "1"). Negative
        /// handles, such as the new-item row, keep the default drawing.
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Handles the Plus button on the header lookups, and only when the editor is not
        /// read-only. Each branch checks a right, opens the matching list form as a modal dialog,
        /// disposes it, and rebinds the lookup so that new records appear. The editor is chosen by
        /// its Name: fckc or frkc opens the warehouse list, fwldw the customer list, and fjbr the
        /// staff list.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            dynamic edit = sender;

            if (e.Button.Caption == "Plus" && (edit.Name == "fckc" || edit.Name == "frkc") && !edit.Properties.ReadOnly)
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), md.all.sys.qxtile.Query, 0, true) == 0)
                    return;
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("仓库资料"));
                list_cangku list_cangku = new list_cangku(bill);
                md.all.endxc();
                list_cangku.ShowDialog();
                list_cangku.Dispose();
                md.all.dev.bandSearchLookUpEdit("仓库", edit);
                return;
            }
            if (e.Button.Caption == "Plus" && edit.Name == "fwldw" && !edit.Properties.ReadOnly)
            {
                if (md.all.sys.getRight(md.all.sys.getRightID("客户资料"), md.all.sys.qxtile.Query, 0, true) == 0)
                    return;
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("客户资料"));
                list_kehu list_kehu = new list_kehu(bill);
                md.all.endxc();
                list_kehu.ShowDialog();
                list_kehu.Dispose();
                md.all.dev.bandSearchLookUpEdit("客户", fwldw);
                return;
            }
            if (e.Button.Caption == "Plus" && edit.Name == "fjbr" && !edit.Properties.ReadOnly)
            {
                // Unlike the other two branches, which check the Query right, the staff branch
                // checks the Add right.
                if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.Add, 0, true) == 0)
                    return;
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan list_zhiyuan = new list_zhiyuan(bill);
                md.all.endxc();
                list_zhiyuan.ShowDialog();
                list_zhiyuan.Dispose();
                md.all.dev.bandSearchLookUpEdit("职员", fjbr);
                return;
            }

        }
    }
}
