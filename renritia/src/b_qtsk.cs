/*
 * 其他收款单 (other income, registry 6050): the editor list_qtsk opens with new b_qtsk(b), for a new
 * receipt (b.fid 0) or the one of b.fid. A money document of b.ftbl / b.ftbl1 (t_iocw /
 * t_iocwentry) in the form of b_xssk: each line receives money into an account (frzh, fio 1)
 * under an income item (fzy), from a partner when given; 参与利润分析 (t_iocw.fcylrfx) counts the
 * receipt as income in the profit analysis. Approving it moves the account balance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace renritia
{
    public partial class b_qtsk : Form
    {
        /// <summary>
        /// The bill descriptor passed in. It holds the document id (fid), the table and view names,
        /// the type id and the save and approve options. The form writes b.fid as receipts are
        /// added, saved or browsed, and it sets b.showdataing while it fills the grid.
        /// </summary>
        public md.all.bill b;

        /// <summary>
        /// The ids of the receipts the user may browse, as get_fids builds them. fid_index is the
        /// position of the shown receipt in this array, used by the first, previous, next and last
        /// buttons.
        /// </summary>
        public int[] fids;

        /// <summary>
        /// This table is reused. It holds the view rows of the loaded receipt in loadbill and the
        /// id query in get_fids.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// The grid's line table. Its column names are the field names read and written through
        /// view1, so renaming one also means changing the captions, the summaries and the SQL built
        /// from the lines.
        /// </summary>
        private DataTable dtmx;

        /// <summary>
        /// The raw ids from the query, before md.all.getFids turns them into fids.
        /// </summary>
        private int[] hassamefids;

        private int fid_index = 0;

        /// <summary>
        /// The bill title taken at construction. Every right check uses it as the key through
        /// getRightID.
        /// </summary>
        private string qxtitle = "";

        /// <summary>
        /// The columns are built and bound before the first load, and the handlers are attached
        /// before it. Because of that order, loading depends on b.showdataing to keep
        /// view1_CellValueChanged from recomputing the stored amounts.
        /// </summary>
        public b_qtsk(md.all.bill _b)
        {
            InitializeComponent();
            this.b = _b;
            this.qxtitle = this.b.ftitle;
            this.view1.CellValueChanged += new CellValueChangedEventHandler(this.view1_CellValueChanged);
            this.view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.view1_CustomDrawRowIndicator);
            this.FormClosed += new FormClosedEventHandler(this.b_FormClosed);
            this.dtmx = new DataTable();
            this.dtmx.Columns.Add("fzy", typeof(string));
            this.dtmx.Columns.Add("fwldw", typeof(string));
            this.dtmx.Columns.Add("frzh", typeof(string));
            this.dtmx.Columns.Add("fyje", typeof(decimal));
            this.dtmx.Columns.Add("fje", typeof(decimal));
            this.dtmx.Columns.Add("fmlje", typeof(decimal));
            this.dtmx.Columns.Add("fms", typeof(string));
            this.dtmx.Columns.Add("frzhye", typeof(decimal));
            // fdel holds no data. It only carries the hyperlink editor that deletes the selected
            // rows.
            this.dtmx.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            this.grid1.DataSource = this.dtmx;
            this.view1.Columns["fzy"].Caption = "收支摘要";
            this.view1.Columns["fwldw"].Caption = "往来单位";
            this.view1.Columns["frzh"].Caption = "收款账户";
            this.view1.Columns["fyje"].Caption = "本次应收";
            this.view1.Columns["fje"].Caption = "本次实收";
            this.view1.Columns["fmlje"].Caption = "抹零金额";
            this.view1.Columns["fms"].Caption = "描述";
            this.view1.Columns["frzhye"].Caption = "收款账户余额";
            // These calls take the form, dtmx and view1, so they must run after every column has
            // been added.
            md.all.view.saveColNumBit_Init(this, this.dtmx, this.view1.Name, md.all.sys.userid);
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
            // The balance column is for display only. getye_rzh fills it from t_yemxb, and
            // entrysql never writes it to the lines.
            this.view1.Columns["frzhye"].OptionsColumn.AllowEdit = false;
            this.view1.Columns["frzhye"].OptionsColumn.TabStop = false;
            this.view1.Columns["fdel"].OptionsColumn.TabStop = false;
            // Each id column gets a search lookup editor. The cell values are ids, which toid
            // converts, while the grid shows the names.
            this.view1.Columns["fzy"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("资金收支摘要_收入", true);
            this.view1.Columns["fwldw"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("往来单位", true);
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
            this.Text = this.b.ftitle;
            this.lbltitle.Text = this.b.ftitle;
            this.b.billform = this;
            // An fid of 0 means a new receipt. toolAdd_Click also fills fids for browsing, while
            // loadbill only sets fid_index when fids is already set.
            if (this.b.fid == 0)
            {
                this.toolAdd_Click(null, null);
            }
            else
            {
                this.loadbill();
            }
            this.b.addbillset(this, true, false, false, false);
        }

        /// <summary>A value for a statement parameter: adds it to args and gives its name (@p0, @p1 …).</summary>
        private static string par(List<object> args, object value)
        {
            // A null value becomes DBNull, so the parameter is still sent. The name follows the
            // list position, so one list shared by the header and the lines keeps every name
            // unique. For example, the save header uses @p0 to @p8, and the first line starts at
            // @p9.
            args.Add(value ?? DBNull.Value);
            return "@p" + (args.Count - 1);
        }

        /// <summary>An id of a lookup cell or editor; 0 when empty.</summary>
        private static int toid(object v)
        {
            // Text that is only whitespace counts as empty. Any other value goes through
            // Convert.ToInt32, so "12" gives 12.
            return v == null || v == DBNull.Value || v.ToString().Trim() == "" ? 0 : Convert.ToInt32(v);
        }

        /// <summary>An amount of a grid cell; 0 when empty.</summary>
        private static decimal tonum(object v)
        {
            // In the same way, "  " gives 0m and "15.5" gives 15.5m.
            return v == null || v == DBNull.Value || v.ToString().Trim() == "" ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>The balance of a money account (t_yemxb), shown in the line's 收款账户余额.</summary>
        private void getye_rzh(object _zhid, int _row)
        {
            // Only the first row's fje is used. An account with no t_yemxb row shows 0, and an
            // empty account cell queries fzh 0.
            DataTable ye = SqlServer.SqlDb.GetTable("select fje from t_yemxb where fzh=@p0", toid(_zhid));
            this.view1.SetRowCellValue(_row, "frzhye", ye.Rows.Count == 0 ? 0m : tonum(ye.Rows[0][0]));
        }

        public void b_Load(object sender, EventArgs e)
        {
            // When the form is opened with both fids and a saved fid, this places the current
            // receipt in the list.
            if (this.fids != null && this.b.fid != 0) this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            // Any approver text means the receipt is approved. All editors lock, and the modify
            // right is not checked.
            if (fshr.Text != "")
            {
                md.all.bill.seteditreadonly(this, true);
                return;//已审核的不能修改
            }
            // The modify right is checked with the maker's id (fzdr). A result of 0 leaves the
            // form view-only.
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(this.fzdr.EditValue), false) == 0)
            {
                md.all.bill.seteditreadonly(this, true);
            }
        }

        public void setColSummary()
        {
            // These are the footer summaries for the three amount columns: 本次应收, 本次实收 and 抹零金额.
            this.b.setColSummary(this.Name, this.view1, new string[] { "fyje", "fje", "fmlje" }, new string[] { "fyje", "fje", "fmlje" }, md.all.sys.userid);
        }

        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the column widths that setViewWidth applied in the constructor.
            md.all.view.saveViewWidth(this, this.view1, md.all.sys.userid);
        }

        // 加载单据内容
        public void loadbill()
        {
            // The form is cleared and unlocked first. At the end the lock is decided again from
            // the approval state and the modify right.
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            // The view returns one row per line, ordered by line index, with the header fields
            // repeated on each row. The header fields are read from the first row.
            this.dt = SqlServer.SqlDb.GetTable("select * from " + this.b.fvw + " where 内码=@p0 order by 分录索引 asc", this.b.fid);
            if (this.dt.Rows.Count == 0)//单据已被删除
            {
                // The form falls back to a blank new receipt, which also resets b.fid to 0.
                this.toolAdd_Click(null, null);
                return;
            }
            this.fjbr.EditValue = this.dt.Rows[0]["经办人内码"];
            this.fbillno.Text = this.dt.Rows[0]["单号"].ToString();
            this.frq.EditValue = this.dt.Rows[0]["日期"];
            this.fbz.Text = this.dt.Rows[0]["备注"].ToString();
            // The field is stored as 1 or 0. Any value other than 1 leaves the box unchecked.
            this.fcylrfx.Checked = Convert.ToInt32(this.dt.Rows[0]["参与利润分析"]) == 1;
            this.fzdr.EditValue = this.dt.Rows[0]["制单人内码"];
            this.fzdrq.EditValue = this.dt.Rows[0]["制单日期"];
            this.fshr.EditValue = this.dt.Rows[0]["审核人内码"];
            this.fshrq.EditValue = this.dt.Rows[0]["审核日期"];
            // While the flag is 1, view1_CellValueChanged returns at once. This way the stored 实收
            // and 抹零 amounts are not reset by the 应收 rule as the lines are filled.
            b.showdataing = 1;
            foreach (DataRow r in this.dt.Rows)
            {
                DataRow row = this.dtmx.NewRow();
                row["fzy"] = r["收支摘要内码"];
                row["fwldw"] = r["往来单位内码"];
                row["frzh"] = r["收款账户内码"];
                row["fyje"] = r["应金额"];
                row["fje"] = r["实金额"];
                row["fmlje"] = r["抹零金额"];
                row["fms"] = r["描述"];
                // This is the balance as the view returns it, not reread from t_yemxb. getye
                // rereads the balances after an approval or a reversal.
                row["frzhye"] = r["收款账户余额"];
                this.dtmx.Rows.Add(row);
            }
            this.view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // An approved receipt shows the stamp and is locked. Otherwise the modify right
            // decides between the edit and view-only tool states.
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
            // Keeps fid_index in step when loadbill is reached by browsing, approving or the
            // constructor.
            if (this.fids != null) this.fid_index = md.all.getPosOfVar(this.fids, this.b.fid);
            Activate();
        }

        /// <summary>
        /// Fills fids with the receipts this user may query, sorted by ascending id. A right of 0
        /// gives none, 1 gives only the receipts the user made, and any other value gives every
        /// receipt of this bill type.
        /// </summary>
        private void get_fids()//通过单据类型、操作员取出该操作员有权查看的单据。
        {
            switch (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Query, 0, false))
            {
                case 0:
                    this.fids = new int[0];
                    this.dt = null;
                    break;
                case 1:
                    this.dt = SqlServer.SqlDb.GetTable("select fid from " + this.b.ftbl + " where fzdr=@p0 and ftype=@p1 order by fid asc", md.all.sys.userid, this.b.id);
                    break;
                default:
                    this.dt = SqlServer.SqlDb.GetTable("select fid from " + this.b.ftbl + " where ftype=@p0 order by fid asc", this.b.id);
                    break;
            }
            // If the query returns no rows, fids keeps its earlier value, or the empty array from
            // case 0.
            if (this.dt != null && this.dt.Rows.Count != 0)
            {
                this.hassamefids = new int[this.dt.Rows.Count];
                for (int i = 0; i < this.dt.Rows.Count; i++)
                {
                    this.hassamefids[i] = Convert.ToInt32(this.dt.Rows[i][0]);
                }
                this.fids = md.all.getFids(this.hassamefids);
            }
            // fid_index is set to the count, one past the last id, so Previous lands on the last
            // saved receipt. For example, fids {3,7,9} gives 3, and Previous moves to 2, which is
            // fid 9. Next and End are switched off because position 3 has no id.
            this.fid_index = this.fids == null ? 0 : this.fids.Count<int>();
            this.toolNext.Enabled = false;//后单
            this.toolEnd.Enabled = false;//尾单
        }

        public void toolAdd_Click(object sender, EventArgs e)
        {
            // get_fids runs first, so browsing starts from the end of a fresh list.
            this.get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            // getno(0, …) gives the number to show. The save asks again with getno(1, …), and the
            // number it returns is the one stored.
            this.fbillno.Text = md.all.bill.getno(0, this.b.id);
            // An fid of 0 marks the form as holding no saved receipt.
            this.b.fid = 0;
            this.frq.Text = md.all.sql.getSqlShortDate();
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.EditValue = null;
            // New receipts count in the profit analysis by default.
            this.fcylrfx.Checked = true;
            this.b.settoolenable("新增");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        public void toolCopy_Click(object sender, EventArgs e)
        {
            // The date, remarks, handler, profit flag and every line stay on screen and become a
            // new unsaved receipt. It gets a new number, fid 0, the current user as maker and no
            // approver.
            md.all.bill.seteditreadonly(this, false);
            this.fbillno.Text = md.all.bill.getno(0, this.b.id);
            this.b.fid = 0;
            this.fzdr.EditValue = md.all.sys.userid;
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            this.fshr.EditValue = null;
            this.fshrq.EditValue = null;
            this.b.settoolenable("复制");
            this.picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// The checks before a save or an edit: required fields, the date, at least one line, and a
        /// receiving account on every line with an item.
        /// </summary>
        private bool checkbill()
        {
            // Changing the focused row ends any open cell edit, so the values read below include
            // it.
            this.view1.FocusedRowHandle = this.view1.RowCount - 2;
            if (!md.all.bill.checkmust(this))
            {
                return false;
            }
            // The date must be on or after 1990-01-01.
            if (Convert.ToDateTime(this.frq.EditValue) < Convert.ToDateTime("1990-01-01"))
            {
                md.all.alert("日期不能小于1990-01-01，这样会影响产品库存！", 4);
                this.frq.Focus();
                return false;
            }
            // The first line must have an item, because lines are read only up to the first line
            // without one.
            if (this.view1.DataRowCount == 0 || toid(this.view1.GetRowCellValue(0, "fzy")) == 0)
            {
                md.all.alert("未填写分录行数据！", 1);
                this.grid1.Focus();
                return false;
            }
            // The loop stops at the same cutoff that entrysql uses, so only lines that will be
            // saved need an account.
            for (int i = 0; i < this.view1.DataRowCount && toid(this.view1.GetRowCellValue(i, "fzy")) != 0; i++)
            {
                if (toid(this.view1.GetRowCellValue(i, "frzh")) == 0)
                {
                    md.all.alert("第" + (i + 1) + "行收款账户不能为空！", 4);
                    this.grid1.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>The lines (up to the first without an item) as inserts into b.ftbl1: received into frzh (fio 1).</summary>
        private string entrysql(List<object> args)
        {
            // For example, a line with item 5, account 2, 应收 100 and 实收 98 becomes one insert. It
            // carries fzy 5, frzh 2, fyje 100, fje 98, fmlje 2, fczh 0, fio 1, fshow 1 and the
            // header date as frq.
            string s = "";
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                if (toid(this.view1.GetRowCellValue(i, "fzy")) == 0)
                {
                    break;
                }
                // fid is b.fid at the moment of the call, so a new header fid must be set before
                // this runs. The description is taken as the cell's display text, and null becomes
                // empty text.
                s = s + " insert into " + this.b.ftbl1 + " (ftype,fid,fzy,fwldw,frzh,fczh,fyje,fje,fmlje,fms,fio,frq,fshow) values(" +
                    par(args, this.b.id) + "," + par(args, this.b.fid) + "," + par(args, toid(this.view1.GetRowCellValue(i, "fzy"))) + "," +
                    par(args, toid(this.view1.GetRowCellValue(i, "fwldw"))) + "," + par(args, toid(this.view1.GetRowCellValue(i, "frzh"))) + ",0," +
                    par(args, tonum(this.view1.GetRowCellValue(i, "fyje"))) + "," + par(args, tonum(this.view1.GetRowCellValue(i, "fje"))) + "," +
                    par(args, tonum(this.view1.GetRowCellValue(i, "fmlje"))) + "," + par(args, this.view1.GetRowCellDisplayText(i, "fms") ?? "") + ",1," +
                    par(args, Convert.ToDateTime(this.frq.EditValue).Date) + ",1)";
            }
            return s;
        }

        public void toolSave_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))//检测行业库是否投影，投影就不让操作
                return;
            if (!this.checkbill())
            {
                return;
            }
            // A new id and number are taken only after checkbill passes, and the header and every
            // line share this fid.
            this.b.fid = md.all.bill.getMaxID(1, this.b.ftbl);
            this.fbillno.Text = md.all.bill.getno(1, this.b.id);
            this.fzdrq.Text = md.all.sql.getSqlLongDate();
            List<object> args = new List<object>();
            // The header insert and the line inserts go to one Execute call with a single
            // parameter list.
            string action = " insert into " + this.b.ftbl + " (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fjbr,fcylrfx) values(" +
                par(args, this.b.fid) + "," + par(args, this.fbillno.Text) + "," + par(args, this.b.id) + "," + par(args, Convert.ToDateTime(this.frq.EditValue).Date) + "," +
                par(args, this.fbz.Text) + "," + par(args, toid(this.fzdr.EditValue)) + "," + par(args, Convert.ToDateTime(this.fzdrq.EditValue)) + "," + par(args, toid(this.fjbr.EditValue)) + "," + par(args, this.fcylrfx.Checked ? 1 : 0) + ")";
            action = action + this.entrysql(args);
            SqlServer.SqlDb.Execute(action, args.ToArray());
            if (this.b.fmsgsave == 1)
            {
                md.all.alert("保存成功！", 1);
            }
            this.b.settoolenable("保存");
            // Options on b chain further steps after a save: automatic approval, then printing,
            // then either a blank new receipt or a refreshed fids list.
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
                // Refreshing fids lets browsing reach the receipt just saved. get_fids also
                // switches off Next and End.
                this.get_fids();
            }
        }

        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs("t_iostock", "t_iocw"))//检测行业库是否投影，投影就不让操作
                return;
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Modify, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            if (!this.checkbill())
            {
                return;
            }
            List<object> args = new List<object>();
            // The header is updated in place, so the number, maker and maker date stay. Then every
            // line of this fid is deleted and the grid's lines are inserted again, all in one
            // batch.
            string action = " update " + this.b.ftbl + " set frq=" + par(args, Convert.ToDateTime(this.frq.EditValue).Date) + ",fjbr=" + par(args, toid(this.fjbr.EditValue)) +
                ",fbz=" + par(args, this.fbz.Text) + ",fcylrfx=" + par(args, this.fcylrfx.Checked ? 1 : 0) + " where fid=" + par(args, this.b.fid);
            action = action + " delete from " + this.b.ftbl1 + " where fid=" + par(args, this.b.fid);
            action = action + this.entrysql(args);
            SqlServer.SqlDb.Execute(action, args.ToArray());
            if (this.b.fmsgedit == 1)
            {
                md.all.alert("修改成功！", 1);
            }
            this.b.settoolenable("修改");
            // When fedittoautosh is 1, the receipt is approved right after an edit.
            if (this.b.fedittoautosh == 1)
            {
                this.toolCheck_Click(null, null);
            }
        }

        public void toolPrintView_Click(object sender, EventArgs e)
        {
            // Print preview needs the print right, checked with the maker's id.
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

        /// <summary>Approves the receipt: the header gets the approver, the lines fshzt 1; the balances shown are read again.</summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            // Approval needs the audit right, checked with the maker's id.
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.Audit, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            // If chkshenhe returns false, the receipt is reloaded from the database to show its
            // current state instead of being approved.
            if (!md.all.bill.chkshenhe(this.b.fid, this.b.ftbl, this.fbillno.Text))
            {
                this.loadbill();
                return;
            }
            // Both statements share @p1, the fid. The stored approval date comes from the
            // database's getdate(), while the form shows getSqlLongDate.
            SqlServer.SqlDb.Execute(" update " + this.b.ftbl + " set fshr=@p0,fshrq=getdate() where fid=@p1 update " + this.b.ftbl1 + " set fshzt=1 where fid=@p1", md.all.sys.userid, this.b.fid);
            this.fshr.EditValue = md.all.sys.userid;
            this.fshrq.Text = md.all.sql.getSqlLongDate();
            if (this.b.fmsgsh == 1)
            {
                md.all.alert("审核成功！", 1);
            }
            // The balances are read again so the lines show the t_yemxb values after approval.
            this.getye();
            md.all.bill.seteditreadonly(this, true);
            this.picsh.Visible = true;
            this.b.settoolenable("审核");
        }

        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(this.qxtitle), md.all.sys.qxtile.UnAudit, Convert.ToInt32(this.fzdr.EditValue), true) == 0)
            {
                return;
            }
            // This test runs the other way from approval: here a true result from chkfanshenhe
            // reloads the receipt and stops.
            if (md.all.bill.chkfanshenhe(this.b.fid, this.b.ftbl, this.fbillno.Text))
            {
                this.loadbill();
                return;
            }
            // fshr is stored as 0 in the database. The form sets it to null, so fshr.Text is empty
            // and the form treats the receipt as unapproved.
            SqlServer.SqlDb.Execute(" update " + this.b.ftbl + " set fshr=0,fshrq=null where fid=@p0 update " + this.b.ftbl1 + " set fshzt=0 where fid=@p0", this.b.fid);
            this.fshr.EditValue = null;
            this.fshrq.EditValue = null;
            if (this.b.fmsgfs == 1)
            {
                md.all.alert("反审成功！", 1);
            }
            this.getye();
            md.all.bill.seteditreadonly(this, false);
            this.picsh.Visible = false;
            this.b.settoolenable("反审");
        }

        /// <summary>Reads the account balance of every line again.</summary>
        private void getye()
        {
            // Only the frzhye cells are written here, and the flag keeps view1_CellValueChanged
            // out while they are.
            b.showdataing = 1;
            for (int i = 0; i < this.view1.DataRowCount; i++)
            {
                this.getye_rzh(this.view1.GetRowCellValue(i, "frzh"), i);
            }
            b.showdataing = 0;
        }

        public void toolFirst_Click(object sender, EventArgs e)
        {
            // fids stays null until get_fids runs or the caller sets it. Until then these buttons
            // do nothing.
            if (this.fids == null)
            {
                return;
            }
            if (this.fids.Count<int>() == 0)
            {
                md.all.alert("没有发现单据！", 4);
                return;
            }
            // First moves to position 0 and leaves only Next and End usable.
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
            // At position 0, Previous reloads the same receipt. From a new receipt, where
            // fid_index equals the count, it moves to the last id.
            if (this.fid_index > 0)
            {
                this.fid_index--;
            }
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            this.toolFirst.Enabled = this.fid_index != 0;
            this.toolPreview.Enabled = this.fid_index != 0;
            this.toolNext.Enabled = true;
            this.toolEnd.Enabled = true;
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
            // At the last position, Next reloads the same receipt.
            if (this.fid_index < this.fids.Count<int>() - 1)
            {
                this.fid_index++;
            }
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            this.toolFirst.Enabled = true;
            this.toolPreview.Enabled = true;
            this.toolNext.Enabled = this.fid_index != this.fids.Count<int>() - 1;
            this.toolEnd.Enabled = this.fid_index != this.fids.Count<int>() - 1;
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
            // For example, three ids give position 2.
            this.fid_index = this.fids.Count<int>() - 1;
            this.b.fid = this.fids[this.fid_index];
            this.loadbill();
            this.toolFirst.Enabled = true;
            this.toolPreview.Enabled = true;
            this.toolNext.Enabled = false;
            this.toolEnd.Enabled = false;
        }

        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form sits in a tab page inside a tab control, reached through Parent and
                // Parent.Parent with dynamic. Its page is removed and the page before it is
                // selected. If any step throws, such as when Parent is null, the error is ignored
                // and the form still closes.
                dynamic parent = this.Parent;
                dynamic parent2 = this.Parent.Parent;
                int i = parent2.SelectedTabPageIndex;
                parent2.TabPages.Remove(parent);
                try
                {
                    // If the first page was removed, i - 1 is -1, and the error from setting it is
                    // ignored.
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
            // Opens the print setup for this bill as a modal dialog at the centre of the screen.
            setprint setprint = new setprint(this.b);
            setprint.StartPosition = FormStartPosition.CenterScreen;
            setprint.ShowDialog();
        }

        private void vdelLink_Click(object sender, EventArgs e)
        {
            // Removes the rows only from the grid. The lines in the database change only when the
            // receipt is saved or edited.
            this.view1.DeleteSelectedRows();
        }

        /// <summary>
        /// 列改变事件: a new account shows its balance; 本次应收 is received in full (抹零 0),
        /// a lower 本次实收 leaves the difference as 抹零金额.
        /// </summary>
        public void view1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The handler does nothing while a receipt is loading or the balances are being read.
            if (b.showdataing == 1) return;
            if (e.Column.FieldName == "frzh")//入账户
            {
                // For example, choosing account 4 looks up fzh 4 in t_yemxb and writes its fje to
                // 收款账户余额.
                this.getye_rzh(this.view1.GetRowCellValue(e.RowHandle, "frzh"), e.RowHandle);
            }
            if (e.Column.FieldName == "fyje")//应该发生额
            {
                // Typing 100 in 本次应收 sets 本次实收 to 100 and 抹零金额 to 0.
                this.view1.SetRowCellValue(e.RowHandle, "fje", this.view1.GetRowCellValue(e.RowHandle, "fyje"));//实际发生额
                this.view1.SetRowCellValue(e.RowHandle, "fmlje", 0);//抹零金额
            }
            if (e.Column.FieldName == "fje")//实际发生额
            {
                // For example, 应收 100 and 实收 98 give 抹零 2. An 实收 above 应收, such as 105, gives -5.
                this.view1.SetRowCellValue(e.RowHandle, "fmlje", tonum(this.view1.GetRowCellValue(e.RowHandle, "fyje")) - tonum(this.view1.GetRowCellValue(e.RowHandle, "fje")));//抹零金额
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Rows are numbered from 1. Negative handles keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button of the handler editor does anything here, and only while that
            // editor is not read-only.
            if (e.Button.Caption == "Plus" && sender == this.fjbr && !this.fjbr.Properties.ReadOnly)
            {
                // Adding a staff member needs the add right on 职员资料.
                if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.Add, 0, true) == 0)
                    return;
                // startxc and endxc wrap the building of the staff list form. The dialog opens
                // after endxc.
                md.all.startxc();
                md.all.bill bill = new md.all.bill();
                bill.loadbill(md.all.sys.getitemid("职员资料"));
                list_zhiyuan list_zhiyuan = new list_zhiyuan(bill);
                md.all.endxc();
                list_zhiyuan.ShowDialog();
                list_zhiyuan.Dispose();
                // The handler lookup is bound again after the dialog closes, so a staff member
                // just added can be chosen.
                md.all.dev.bandSearchLookUpEdit("职员", this.fjbr);
            }
        }
    }
}
