/*
 * The editor of a bundle-price (捆绑销售) promotion, opened by list_cx_kunbang: a header (scheme
 * name, warehouse or all, start and end time, the unit price when 1, 2 … 7 or more of the bundle's
 * goods are bought) and the goods of the bundle, kept in t_cuxiao (fjg1..fjg7) / t_cuxiaoentry with
 * ftype '捆绑销售'. While it runs and is approved, the POS (b_possy) prices every unit of the
 * bundle's goods in a sale at the price of the pieces bought together. Add, copy, save, edit,
 * approve, un-approve and paging through the documents work as in the stock bills (b_cgrk).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SqlServer;

namespace renritia
{
    public partial class b_cx_kunbang : Form
    {
        public md.all.bill b;
        /// <summary>The documents the toolbar pages through (set by the list, else read on add / save).</summary>
        public int[] fids;
        private int fid_index = 0;
        private int[] hassamefids;
        /// <summary>The promotion kind this editor writes to ftype; the POS looks for it.</summary>
        private string cxtype = "捆绑销售";
        private string qxtitle = "促销方案";
        private DataTable dt;
        private DataTable dtsp;

        /// <summary>
        /// Sets the WS_EX_COMPOSITED extended window style (0x02000000). Windows then paints the
        /// form and all its child controls bottom-to-top with double buffering, which cuts flicker
        /// when the header editors and the grid redraw together.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// The order of steps matters here. The grid columns, editors and handlers are all set up
        /// before the last lines call toolAdd_Click or loadbill, because both of those fill view1
        /// and the header editors.
        /// </summary>
        public b_cx_kunbang(md.all.bill _b)
        {
            InitializeComponent();
            this.Text = "";
            b = _b;
            // This handler fills a line when its goods are chosen. loadbill sets b.showdataing to
            // 1 while it writes rows, so the handler ignores those writes and does no v_wl lookup
            // for each loaded cell.
            view1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            // The column widths are saved when the form closes. setViewWidth restores them further
            // down with the same user id.
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);

            // The grid's own table. 品名/条形码 holds the chosen goods id, shown through a lookup
            // editor. 商品内码 is a hidden copy of that id, and checkinput and entrysql read it. The
            // column typed Button holds no data and only hosts the 删行 link.
            dt = new DataTable();
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("进货价", typeof(decimal));
            dt.Columns.Add("零售价", typeof(decimal));
            dt.Columns.Add("fdel", typeof(Button));

            // The grid is bound before any view1.Columns["..."] lookup below, since those columns
            // are the ones the view builds from dt's columns.
            grid1.DataSource = dt;
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, view1, md.all.sys.userid);

            // The hyperlink editor's NullText makes every row show 删行 although the cell is empty.
            // A click goes to vdelLink_Click, which deletes the selected rows. Equal MinWidth and
            // MaxWidth pin the column at 40 pixels.
            view1.Columns["fdel"].Caption = "删行";
            var link1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            link1.AutoHeight = true;
            link1.NullText = "删行";
            link1.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = link1;
            link1.Click += new EventHandler(vdelLink_Click);
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;

            // The columns filled from v_wl are locked and skipped by Tab, so Tab moves only
            // between the goods cells a user can type in.
            foreach (string c in new string[] { "品牌", "品名", "商品编号", "单位", "进货价", "零售价" })
            {
                view1.Columns[c].OptionsColumn.AllowEdit = false;
                view1.Columns[c].OptionsColumn.TabStop = false;
            }
            view1.Columns["fdel"].OptionsColumn.TabStop = false;

            view1.Columns["品名/条形码"].ColumnEdit = md.all.view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view1.Columns["商品内码"].Visible = false;

            md.all.view.setViewStyle(view1, true, false, false, false, false, false, false, false, true, true);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11);
            view1.Appearance.Row.Font = new Font("宋体", 11);
            // A 50-pixel indicator leaves room for the row numbers that
            // view1_CustomDrawRowIndicator draws.
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);
            md.all.dev.bandSearchLookUpEdit("仓库", fckc);

            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;
            // After this line the bill object refers back to this form. A fid of 0 starts a new
            // document through toolAdd_Click; any other value loads that document.
            b.billform = this;
            if (b.fid == 0)
                toolAdd_Click(null, null);
            else loadbill();
            b.addbillset(this, true, false, false, false);
        }

        /// <summary>
        /// Runs once when the form loads. An approved document (fshr shows a name) is read-only.
        /// Otherwise the 修改 right is checked against the document's maker, and without it the form
        /// is also read-only.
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
        /// Stores the current column widths under the current user id.
        /// </summary>
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }

        /// <summary>Adds a value to the arguments of a statement and gives its placeholder (@p0, @p1 …).</summary>
        private static string p(List<object> args, object v)
        {
            // A null value becomes DBNull.Value, so the statement receives SQL NULL rather than a
            // missing parameter.
            args.Add(v == null ? DBNull.Value : v);
            // The placeholder index is the value's position in args. For example, the third value
            // added gets "@p2". Header and lines must therefore share one list, so their numbers
            // run on without a clash.
            return "@p" + (args.Count - 1);
        }

        /// <summary>A number cell or editor as a decimal; empty gives 0.</summary>
        private static decimal num(object v)
        {
            // null, DBNull and blank text all give 0. Otherwise Convert.ToDecimal parses the value
            // and throws on text that is not a number. For example, "  " gives 0 and "12.50" gives
            // 12.50.
            if (v == null || v == DBNull.Value || v.ToString().Trim() == "") return 0;
            return Convert.ToDecimal(v);
        }

        /// <summary>The chosen warehouse; 0 (all warehouses) when none is chosen.</summary>
        private int ckid()
        {
            // An empty warehouse editor is saved as fckc 0.
            return fckc.Text == "" ? 0 : Convert.ToInt32(fckc.EditValue);
        }

        /// <summary>
        /// Clears the form and then refills it from the view named in b.fvw. Row 0 supplies the
        /// header fields. When no row is found, the form stays cleared and an alert is shown.
        /// </summary>
        public void loadbill()
        {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            DataTable dtb = SqlDb.GetTable("select * from " + b.fvw + " where 内码=@p0 order by 分录索引 asc", b.fid);
            if (dtb.Rows.Count == 0) { md.all.alert("单据已经删除了！", 4); return; }
            DataRow r = dtb.Rows[0];
            fbillno.Text = r["单号"].ToString();
            frq.EditValue = r["日期"];
            fname.Text = r["促销方案"].ToString();
            fckc.EditValue = r["出库仓内码"];
            fqssj.EditValue = r["开始时间"];
            fjzsj.EditValue = r["截止时间"];
            fjg1.EditValue = r["买1件单价"];
            fjg2.EditValue = r["买2件单价"];
            fjg3.EditValue = r["买3件单价"];
            fjg4.EditValue = r["买4件单价"];
            fjg5.EditValue = r["买5件单价"];
            fjg6.EditValue = r["买6件单价"];
            fjg7.EditValue = r["买7件单价"];
            fbz.Text = r["备注"].ToString();
            fzdr.EditValue = r["制单人内码"];
            fzdrq.EditValue = r["制单日期"];
            fshr.EditValue = r["审核人内码"];
            fshrq.EditValue = r["审核日期"];

            // The header comes from the view, the lines (with their goods id) from the line table.
            List<DataRow> lines = SqlDb.GetTable("select t2.fsp 商品内码,w.品牌,w.商品编号,w.品名,w.单位,w.进货价,t2.fylsj 原零售价 from " + b.ftbl1 + " t2 left join v_wl w on w.内码=t2.fsp where t2.fid=@p0 order by t2.fentryid asc", b.fid).Rows.Cast<DataRow>().ToList();
            // All rows are added first, and the second loop then writes line i into row handle i.
            // Holding showdataing at 1 keeps view1_CellValueChanged from overwriting the stored
            // prices with current v_wl values.
            b.showdataing = 1;
            for (int i = 0; i < lines.Count; i++)
                view1.AddNewRow();
            for (int i = 0; i < lines.Count; i++)
            {
                // 零售价 takes the retail price stored on the line (fylsj), not the current price in
                // v_wl.
                view1.SetRowCellValue(i, "品名/条形码", lines[i]["商品内码"]);
                view1.SetRowCellValue(i, "商品内码", lines[i]["商品内码"]);
                view1.SetRowCellValue(i, "品牌", lines[i]["品牌"]);
                view1.SetRowCellValue(i, "商品编号", lines[i]["商品编号"]);
                view1.SetRowCellValue(i, "品名", lines[i]["品名"]);
                view1.SetRowCellValue(i, "单位", lines[i]["单位"]);
                view1.SetRowCellValue(i, "进货价", lines[i]["进货价"]);
                view1.SetRowCellValue(i, "零售价", lines[i]["原零售价"]);
            }
            view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // The toolbar state is chosen in this order: 审核 for an approved document, 查看 when the
            // user lacks the 修改 right, otherwise 修改.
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
            // Keeps fid_index on the loaded document, so the paging buttons move on from here.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
            Activate();
        }

        /// <summary>
        /// Collects the documents of this promotion kind in ascending fid order, according to the
        /// 查看 right. Right 0 gives no documents, right 1 gives only the user's own documents
        /// (fzdr), and any other value gives all of them.
        /// </summary>
        void get_fids()
        {
            DataTable dtf = null;
            int right = md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0);
            if (right == 0)
                fids = new int[0];
            else if (right == 1)
                dtf = SqlDb.GetTable("select fid from " + b.ftbl + " where fzdr=@p0 and ftype=@p1 order by fid asc", md.all.sys.userid, cxtype);
            else
                dtf = SqlDb.GetTable("select fid from " + b.ftbl + " where ftype=@p0 order by fid asc", cxtype);
            // When the query finds no rows, fids keeps whatever it held before.
            if (dtf != null && dtf.Rows.Count != 0)
            {
                hassamefids = new int[dtf.Rows.Count];
                for (int i = 0; i < dtf.Rows.Count; i++)
                    hassamefids[i] = Convert.ToInt32(dtf.Rows[i][0]);
                fids = md.all.getFids(hassamefids);
            }
            // Sets the index one past the last position. With 5 documents it becomes 5, so the
            // next 前单 click lowers it to 4 and opens the last one. 后单 and 尾单 are disabled below
            // because they would start from this position.
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        /// <summary>
        /// get_fids runs first, so the list is current before the form is cleared.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            fbillno.Text = md.all.bill.getno(0, b.id);
            // A fid of 0 marks the document as unsaved.
            b.fid = 0;
            frq.Text = md.all.sql.getSqlShortDate();
            // frq holds a short date, so the start is that day at 00:00:00. The end is one month
            // later minus one second: for a start on day D, the end is 23:59:59 on the day before
            // the same day of the next month.
            fqssj.EditValue = Convert.ToDateTime(frq.Text);
            fjzsj.EditValue = Convert.ToDateTime(frq.Text).AddMonths(1).AddSeconds(-1);
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            b.settoolenable("新增");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// The header and lines stay as they are. Only the number, fid, maker and approval fields
        /// are reset, so the next save inserts a new document.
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

        /// <summary>The input checks of save and edit: required fields, the time range and at least one goods line.</summary>
        private bool checkinput()
        {
            // Changing the focused row ends editing of the current cell, so a value still being
            // typed is in place before the lines are read.
            view1.FocusedRowHandle = view1.RowCount - 2;
            if (!md.all.bill.checkmust(this)) return false;
            // An end time equal to the start time passes this check; only an earlier end time
            // fails.
            if (Convert.ToDateTime(fjzsj.EditValue) < Convert.ToDateTime(fqssj.EditValue))
            {
                md.all.alert("截止时间不能小于开始时间！", 4);
                fjzsj.Focus();
                return false;
            }
            // One line with a goods id is enough to pass, and rows left empty are allowed.
            for (int i = 0; i < view1.DataRowCount; i++)
                if (view1.GetRowCellDisplayText(i, "商品内码") != "") return true;
            md.all.alert("未填写分录行数据！", 1);
            grid1.Focus();
            return false;
        }

        /// <summary>The insert statements of the goods lines.</summary>
        private string entrysql(List<object> args)
        {
            // Adds one insert for each line that has a goods id. Each insert adds three values to
            // args, numbered after the values already in the list. In toolSave the header uses @p0
            // to @p17, so the first line gets @p18 to @p20. b.fid must already be set when this
            // runs.
            string s = "";
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (view1.GetRowCellDisplayText(i, "商品内码") == "") continue;
                s += " insert into " + b.ftbl1 + " (fid,fsp,fylsj) values(" + p(args, b.fid) + "," + p(args, Convert.ToInt32(view1.GetRowCellValue(i, "商品内码"))) + ","
                    + p(args, num(view1.GetRowCellValue(i, "零售价"))) + ")";
            }
            return s;
        }

        public void toolSave_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs(b.ftbl, b.ftbl1)) return;
            if (!checkinput()) return;

            // The new id is taken before the statements are built, because the header insert and
            // every line insert use it.
            b.fid = md.all.bill.getMaxID(1, b.ftbl);
            fbillno.Text = md.all.bill.getno(1, b.id);
            fzdrq.Text = md.all.sql.getSqlLongDate();

            List<object> args = new List<object>();
            // The header and all line inserts go to the database as one batch in a single Execute
            // call.
            string action = " insert into " + b.ftbl + " (fid,ftype,fbillno,frq,fname,fckc,fqssj,fjzsj,fjg1,fjg2,fjg3,fjg4,fjg5,fjg6,fjg7,fbz,fzdr,fzdrq) values(" + p(args, b.fid) + "," + p(args, cxtype) + ","
                + p(args, fbillno.Text) + "," + p(args, frq.EditValue) + "," + p(args, fname.Text.Trim()) + "," + p(args, ckid()) + "," + p(args, fqssj.EditValue) + ","
                + p(args, fjzsj.EditValue) + "," + p(args, num(fjg1.EditValue)) + "," + p(args, num(fjg2.EditValue)) + "," + p(args, num(fjg3.EditValue)) + "," + p(args, num(fjg4.EditValue)) + ","
                + p(args, num(fjg5.EditValue)) + "," + p(args, num(fjg6.EditValue)) + "," + p(args, num(fjg7.EditValue)) + "," + p(args, fbz.Text) + "," + p(args, Convert.ToInt32(fzdr.EditValue)) + "," + p(args, fzdrq.EditValue) + ")";
            action += entrysql(args);
            SqlDb.Execute(action, args.ToArray());
            if (b.fmsgsave == 1) md.all.alert("保存成功！", 1);
            b.settoolenable("保存");
            // After a save, the bill settings can approve the document straight away and then
            // either start a new document or only refresh the paging list.
            if (b.fshbz == "自动审核") toolCheck_Click(null, null);
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null);
            else get_fids();
        }

        public void toolEdit_Click(object sender, EventArgs e)
        {
            if (md.all.chkdogrs(b.ftbl, b.ftbl1)) return;
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (!checkinput()) return;

            List<object> args = new List<object>();
            // Number, maker and ftype are not part of the update.
            string action = " update " + b.ftbl + " set frq=" + p(args, frq.EditValue) + ",fname=" + p(args, fname.Text.Trim()) + ",fckc=" + p(args, ckid()) + ",fqssj=" + p(args, fqssj.EditValue)
                + ",fjzsj=" + p(args, fjzsj.EditValue) + ",fjg1=" + p(args, num(fjg1.EditValue)) + ",fjg2=" + p(args, num(fjg2.EditValue)) + ",fjg3=" + p(args, num(fjg3.EditValue))
                + ",fjg4=" + p(args, num(fjg4.EditValue)) + ",fjg5=" + p(args, num(fjg5.EditValue)) + ",fjg6=" + p(args, num(fjg6.EditValue)) + ",fjg7=" + p(args, num(fjg7.EditValue))
                + ",fbz=" + p(args, fbz.Text) + " where fid=" + p(args, b.fid);
            // The lines are replaced as a whole: every old line is deleted and the grid's lines
            // are inserted again. The delete uses the next placeholder after the header's 14
            // values (@p14), so the lines start at @p15.
            action += " delete from " + b.ftbl1 + " where fid=" + p(args, b.fid);
            action += entrysql(args);
            SqlDb.Execute(action, args.ToArray());
            if (b.fmsgedit == 1) md.all.alert("修改成功！", 1);
            b.settoolenable("修改");
            if (b.fedittoautosh == 1) toolCheck_Click(null, null);
        }

        /// <summary>
        /// The right is checked against the document's maker. When chkshenhe returns false, the
        /// form reloads the document and nothing is written.
        /// </summary>
        public void toolCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.审核, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            if (md.all.bill.chkshenhe(b.fid, b.ftbl, fbillno.Text) == false)
            {
                loadbill();
                return;
            }
            // The database records the server's getdate(), while the form shows the time from
            // getSqlLongDate.
            SqlDb.Execute("update " + b.ftbl + " set fshr=@p0,fshrq=getdate() where fid=@p1", md.all.sys.userid, b.fid);
            fshr.EditValue = md.all.sys.userid;
            fshrq.Text = md.all.sql.getSqlLongDate();
            if (b.fmsgsh == 1) md.all.alert("审核成功！", 1);
            md.all.bill.seteditreadonly(this, true);
            picsh.Visible = true;
            b.settoolenable("审核");
        }

        public void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.反审, Convert.ToInt32(fzdr.EditValue), true) == 0) return;
            // The sense is opposite to toolCheck_Click: here a true result from chkfanshenhe stops
            // the un-approve and reloads the document.
            if (md.all.bill.chkfanshenhe(b.fid, b.ftbl, fbillno.Text))
            {
                loadbill();
                return;
            }
            // The approver is stored as 0 and the date as NULL, while the form's editors are set
            // to null.
            SqlDb.Execute("update " + b.ftbl + " set fshr=0,fshrq=null where fid=@p0", b.fid);
            fshr.EditValue = null;
            fshrq.Text = null;
            if (b.fmsgfs == 1) md.all.alert("反审成功！", 1);
            md.all.bill.seteditreadonly(this, false);
            picsh.Visible = false;
            b.settoolenable("反审");
        }

        public void toolFirst_Click(object sender, EventArgs e)
        {
            // A null list returns silently, and an empty list shows an alert; the same two checks
            // start each paging handler.
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
            fid_index = 0;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = false;
            toolPreview.Enabled = false;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }

        public void toolPreview_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
            // The index stops at 0. On the first document a click reloads it and leaves 首单 and 前单
            // disabled.
            if (fid_index > 0) fid_index--;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = fid_index != 0;
            toolPreview.Enabled = fid_index != 0;
            toolNext.Enabled = true;
            toolEnd.Enabled = true;
        }

        public void toolNext_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
            // The index stops at the last position, fids.Count() - 1.
            if (fid_index < (fids.Count() - 1)) fid_index++;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = fid_index != fids.Count() - 1;
            toolEnd.Enabled = fid_index != fids.Count() - 1;
        }

        public void toolEnd_Click(object sender, EventArgs e)
        {
            if (fids == null) return;
            if (fids.Count() == 0) { md.all.alert("没有发现单据！", 4); return; }
            fid_index = fids.Count() - 1;
            b.fid = fids[fid_index];
            loadbill();
            toolFirst.Enabled = true;
            toolPreview.Enabled = true;
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        public void toolexit_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is expected to sit on a tab page inside a tab control, reached
                // dynamically through Parent and Parent.Parent. Any failure here, for example when
                // there is no parent, is ignored, so Close still runs.
                dynamic pObj = this.Parent;
                dynamic dd = this.Parent.Parent;
                int tabcount = dd.SelectedTabPageIndex;
                // Selects the tab before the one removed; closing tab 3 selects tab 2. From tab 0
                // the index is -1, and the inner catch ignores a failure to set it.
                tabcount = tabcount - 1;
                dd.TabPages.Remove(pObj);
                try
                {
                    dd.SelectedTabPageIndex = tabcount;
                }
                catch { }
            }
            catch
            {
            }
            this.Close();
        }

        private void btnselsp_Click(object sender, EventArgs e)
        {
            // The selector gets this form as dyform and opens modally in the middle of the screen.
            selsp select = new selsp();
            select.dyform = this;
            select.StartPosition = FormStartPosition.CenterScreen;
            select.ShowDialog();
        }

        private void vdelLink_Click(object sender, EventArgs e)
        {
            view1.DeleteSelectedRows();
        }

        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only real data rows are numbered, and row handle 0 shows "1". Negative handles, such
            // as the new-item row, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>A goods chosen in 品名/条形码 (by hand or by selsp) fills its line from v_wl.</summary>
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a change in 品名/条形码 is handled. Writing 商品内码 and the other cells below fires
            // this handler again, but those field names fall through.
            if (b.showdataing == 1) return;
            if (e.Column.FieldName == "品名/条形码")
            {
                object wl = view1.GetRowCellValue(e.RowHandle, "品名/条形码");
                // A cleared goods cell also clears every filled column, so entrysql and checkinput
                // treat the row as empty.
                if (wl == null || wl == DBNull.Value || wl.ToString() == "")
                {
                    foreach (string c in new string[] { "商品内码", "品牌", "品名", "商品编号", "单位", "进货价", "零售价" })
                        view1.SetRowCellValue(e.RowHandle, c, null);
                    return;
                }
                dtsp = SqlDb.GetTable("select 内码,品名,品牌,商品编号,单位,进货价,零售价 from v_wl where 内码=@p0", Convert.ToInt32(wl));
                // When v_wl has no row for the id, the filled cells keep their earlier values.
                if (dtsp.Rows.Count > 0)
                {
                    view1.SetRowCellValue(e.RowHandle, "商品内码", dtsp.Rows[0]["内码"]);
                    view1.SetRowCellValue(e.RowHandle, "品牌", dtsp.Rows[0]["品牌"]);
                    view1.SetRowCellValue(e.RowHandle, "品名", dtsp.Rows[0]["品名"]);
                    view1.SetRowCellValue(e.RowHandle, "商品编号", dtsp.Rows[0]["商品编号"]);
                    view1.SetRowCellValue(e.RowHandle, "单位", dtsp.Rows[0]["单位"]);
                    view1.SetRowCellValue(e.RowHandle, "进货价", dtsp.Rows[0]["进货价"]);
                    view1.SetRowCellValue(e.RowHandle, "零售价", dtsp.Rows[0]["零售价"]);
                }
            }
        }

        /// <summary>
        /// The component container; Dispose below releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. view1's new-item row at the bottom is where new lines
        /// are typed. frq takes only a date, while 开始时间 and 截止时间 take date and time. The seven
        /// price editors use a numeric n2 mask. fbillno, fzdr, fzdrq, fshr and fshrq are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(b_cx_kunbang));
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.toolAdd = new System.Windows.Forms.ToolStripButton();
            this.toolCopy = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolEdit = new System.Windows.Forms.ToolStripButton();
            this.toolSql = new System.Windows.Forms.ToolStripSeparator();
            this.toolCheck = new System.Windows.Forms.ToolStripButton();
            this.toolUnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolCheckI = new System.Windows.Forms.ToolStripSeparator();
            this.toolFirst = new System.Windows.Forms.ToolStripButton();
            this.toolPreview = new System.Windows.Forms.ToolStripButton();
            this.toolNext = new System.Windows.Forms.ToolStripButton();
            this.toolEnd = new System.Windows.Forms.ToolStripButton();
            this.toolABCDI = new System.Windows.Forms.ToolStripSeparator();
            this.toolexit = new System.Windows.Forms.ToolStripButton();
            this.pnltop = new System.Windows.Forms.Panel();
            this.picsh = new System.Windows.Forms.PictureBox();
            this.lbltitle = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fbillno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frq = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.fname = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fckc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fqssj = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fjzsj = new DevExpress.XtraEditors.DateEdit();
            this.btnselsp = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.fjg1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.fjg2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.fjg3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.fjg4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.fjg5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.fjg6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.fjg7 = new DevExpress.XtraEditors.TextEdit();
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.fbz = new DevExpress.XtraEditors.TextEdit();
            this.lblzdr = new DevExpress.XtraEditors.LabelControl();
            this.fzdr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblzdrq = new DevExpress.XtraEditors.LabelControl();
            this.fzdrq = new DevExpress.XtraEditors.DateEdit();
            this.lblshr = new DevExpress.XtraEditors.LabelControl();
            this.fshr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblshrq = new DevExpress.XtraEditors.LabelControl();
            this.fshrq = new DevExpress.XtraEditors.DateEdit();
            this.toolMain.SuspendLayout();
            this.pnltop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbillno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqssj.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqssj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzsj.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzsj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.pnlbottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toolMain
            // 
            this.toolMain.BackColor = System.Drawing.Color.White;
            this.toolMain.Font = new System.Drawing.Font("Tahoma", 11F);
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdd,
            this.toolCopy,
            this.toolSave,
            this.toolEdit,
            this.toolSql,
            this.toolCheck,
            this.toolUnCheck,
            this.toolCheckI,
            this.toolFirst,
            this.toolPreview,
            this.toolNext,
            this.toolEnd,
            this.toolABCDI,
            this.toolexit});
            this.toolMain.Location = new System.Drawing.Point(3, 3);
            this.toolMain.Name = "toolMain";
            this.toolMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolMain.Size = new System.Drawing.Size(1094, 43);
            this.toolMain.TabIndex = 3;
            this.toolMain.Text = "toolMain";
            // 
            // toolAdd
            // 
            this.toolAdd.AutoSize = false;
            this.toolAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolAdd.Image")));
            this.toolAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdd.Name = "toolAdd";
            this.toolAdd.Size = new System.Drawing.Size(44, 40);
            this.toolAdd.Text = "新增";
            this.toolAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolAdd.Click += new System.EventHandler(this.toolAdd_Click);
            // 
            // toolCopy
            // 
            this.toolCopy.AutoSize = false;
            this.toolCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolCopy.Image")));
            this.toolCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.Size = new System.Drawing.Size(44, 40);
            this.toolCopy.Text = "复制";
            this.toolCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCopy.Click += new System.EventHandler(this.toolCopy_Click);
            // 
            // toolSave
            // 
            this.toolSave.AutoSize = false;
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject("toolSave.Image")));
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = "toolSave";
            this.toolSave.Size = new System.Drawing.Size(44, 40);
            this.toolSave.Text = "保存";
            this.toolSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSave.Click += new System.EventHandler(this.toolSave_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.AutoSize = false;
            this.toolEdit.Image = ((System.Drawing.Image)(resources.GetObject("toolEdit.Image")));
            this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(44, 40);
            this.toolEdit.Text = "修改";
            this.toolEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEdit.Click += new System.EventHandler(this.toolEdit_Click);
            // 
            // toolSql
            // 
            this.toolSql.Name = "toolSql";
            this.toolSql.Size = new System.Drawing.Size(6, 43);
            // 
            // toolCheck
            // 
            this.toolCheck.AutoSize = false;
            this.toolCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolCheck.Image")));
            this.toolCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCheck.Name = "toolCheck";
            this.toolCheck.Size = new System.Drawing.Size(44, 40);
            this.toolCheck.Text = "审核";
            this.toolCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolCheck.Click += new System.EventHandler(this.toolCheck_Click);
            // 
            // toolUnCheck
            // 
            this.toolUnCheck.AutoSize = false;
            this.toolUnCheck.Image = ((System.Drawing.Image)(resources.GetObject("toolUnCheck.Image")));
            this.toolUnCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnCheck.Name = "toolUnCheck";
            this.toolUnCheck.Size = new System.Drawing.Size(44, 40);
            this.toolUnCheck.Text = "反审";
            this.toolUnCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolUnCheck.Click += new System.EventHandler(this.toolUnCheck_Click);
            // 
            // toolCheckI
            // 
            this.toolCheckI.Name = "toolCheckI";
            this.toolCheckI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolFirst
            // 
            this.toolFirst.AutoSize = false;
            this.toolFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolFirst.Image")));
            this.toolFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFirst.Name = "toolFirst";
            this.toolFirst.Size = new System.Drawing.Size(44, 40);
            this.toolFirst.Text = "首单";
            this.toolFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFirst.Click += new System.EventHandler(this.toolFirst_Click);
            // 
            // toolPreview
            // 
            this.toolPreview.AutoSize = false;
            this.toolPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolPreview.Image")));
            this.toolPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPreview.Name = "toolPreview";
            this.toolPreview.Size = new System.Drawing.Size(44, 40);
            this.toolPreview.Text = "前单";
            this.toolPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPreview.Click += new System.EventHandler(this.toolPreview_Click);
            // 
            // toolNext
            // 
            this.toolNext.AutoSize = false;
            this.toolNext.Image = ((System.Drawing.Image)(resources.GetObject("toolNext.Image")));
            this.toolNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNext.Name = "toolNext";
            this.toolNext.Size = new System.Drawing.Size(44, 40);
            this.toolNext.Text = "后单";
            this.toolNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolNext.Click += new System.EventHandler(this.toolNext_Click);
            // 
            // toolEnd
            // 
            this.toolEnd.AutoSize = false;
            this.toolEnd.Image = ((System.Drawing.Image)(resources.GetObject("toolEnd.Image")));
            this.toolEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEnd.Name = "toolEnd";
            this.toolEnd.Size = new System.Drawing.Size(44, 40);
            this.toolEnd.Text = "尾单";
            this.toolEnd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEnd.Click += new System.EventHandler(this.toolEnd_Click);
            // 
            // toolABCDI
            // 
            this.toolABCDI.Name = "toolABCDI";
            this.toolABCDI.Size = new System.Drawing.Size(6, 43);
            // 
            // toolexit
            // 
            this.toolexit.AutoSize = false;
            this.toolexit.Image = ((System.Drawing.Image)(resources.GetObject("toolexit.Image")));
            this.toolexit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolexit.Name = "toolexit";
            this.toolexit.Size = new System.Drawing.Size(44, 40);
            this.toolexit.Text = "关闭";
            this.toolexit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolexit.Click += new System.EventHandler(this.toolexit_Click);
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.picsh);
            this.pnltop.Controls.Add(this.lbltitle);
            this.pnltop.Controls.Add(this.labelControl1);
            this.pnltop.Controls.Add(this.fbillno);
            this.pnltop.Controls.Add(this.labelControl2);
            this.pnltop.Controls.Add(this.frq);
            this.pnltop.Controls.Add(this.labelControl3);
            this.pnltop.Controls.Add(this.fname);
            this.pnltop.Controls.Add(this.labelControl4);
            this.pnltop.Controls.Add(this.fckc);
            this.pnltop.Controls.Add(this.labelControl5);
            this.pnltop.Controls.Add(this.fqssj);
            this.pnltop.Controls.Add(this.labelControl6);
            this.pnltop.Controls.Add(this.fjzsj);
            this.pnltop.Controls.Add(this.btnselsp);
            this.pnltop.Controls.Add(this.labelControl7);
            this.pnltop.Controls.Add(this.fjg1);
            this.pnltop.Controls.Add(this.labelControl8);
            this.pnltop.Controls.Add(this.fjg2);
            this.pnltop.Controls.Add(this.labelControl9);
            this.pnltop.Controls.Add(this.fjg3);
            this.pnltop.Controls.Add(this.labelControl10);
            this.pnltop.Controls.Add(this.fjg4);
            this.pnltop.Controls.Add(this.labelControl11);
            this.pnltop.Controls.Add(this.fjg5);
            this.pnltop.Controls.Add(this.labelControl12);
            this.pnltop.Controls.Add(this.fjg6);
            this.pnltop.Controls.Add(this.labelControl13);
            this.pnltop.Controls.Add(this.fjg7);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(3, 46);
            this.pnltop.Name = "pnltop";
            this.pnltop.Padding = new System.Windows.Forms.Padding(3);
            this.pnltop.Size = new System.Drawing.Size(1094, 122);
            this.pnltop.TabIndex = 0;
            // 
            // picsh
            // 
            this.picsh.Image = ((System.Drawing.Image)(resources.GetObject("picsh.Image")));
            this.picsh.Location = new System.Drawing.Point(3, 3);
            this.picsh.Name = "picsh";
            this.picsh.Size = new System.Drawing.Size(60, 20);
            this.picsh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picsh.TabIndex = 44;
            this.picsh.TabStop = false;
            this.picsh.Visible = false;
            // 
            // lbltitle
            // 
            this.lbltitle.AutoSize = true;
            this.lbltitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbltitle.Location = new System.Drawing.Point(480, 13);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(89, 19);
            this.lbltitle.TabIndex = 19;
            this.lbltitle.Text = "捆绑销售";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(906, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 347;
            this.labelControl1.Text = "单号";
            // 
            // fbillno
            // 
            this.fbillno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fbillno.EnterMoveNextControl = true;
            this.fbillno.Location = new System.Drawing.Point(942, 6);
            this.fbillno.Name = "fbillno";
            this.fbillno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbillno.Properties.Appearance.Options.UseFont = true;
            this.fbillno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbillno.Properties.ReadOnly = true;
            this.fbillno.Size = new System.Drawing.Size(141, 24);
            this.fbillno.TabIndex = 346;
            this.fbillno.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(906, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 349;
            this.labelControl2.Text = "日期";
            // 
            // frq
            // 
            this.frq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.frq.EnterMoveNextControl = true;
            this.frq.Location = new System.Drawing.Point(942, 29);
            this.frq.Name = "frq";
            this.frq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frq.Properties.Appearance.Options.UseFont = true;
            this.frq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.frq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.frq.Size = new System.Drawing.Size(141, 24);
            this.frq.TabIndex = 12;
            this.frq.Tag = "1,日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 431;
            this.labelControl3.Text = "促销方案";
            // 
            // fname
            // 
            this.fname.EnterMoveNextControl = true;
            this.fname.Location = new System.Drawing.Point(73, 59);
            this.fname.Name = "fname";
            this.fname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fname.Properties.Appearance.Options.UseFont = true;
            this.fname.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fname.Size = new System.Drawing.Size(180, 24);
            this.fname.TabIndex = 0;
            this.fname.Tag = "1,促销方案";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(263, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 432;
            this.labelControl4.Text = "出库仓";
            // 
            // fckc
            // 
            this.fckc.Location = new System.Drawing.Point(314, 59);
            this.fckc.Name = "fckc";
            this.fckc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fckc.Properties.Appearance.Options.UseFont = true;
            this.fckc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fckc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fckc.Properties.NullText = "";
            this.fckc.Properties.View = this.gridView1;
            this.fckc.Size = new System.Drawing.Size(130, 24);
            this.fckc.TabIndex = 1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(454, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 433;
            this.labelControl5.Text = "开始时间";
            // 
            // fqssj
            // 
            this.fqssj.EnterMoveNextControl = true;
            this.fqssj.Location = new System.Drawing.Point(520, 59);
            this.fqssj.Name = "fqssj";
            this.fqssj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fqssj.Properties.Appearance.Options.UseFont = true;
            this.fqssj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fqssj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqssj.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fqssj.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fqssj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fqssj.Size = new System.Drawing.Size(170, 24);
            this.fqssj.TabIndex = 2;
            this.fqssj.Tag = "1,开始时间";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(700, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 434;
            this.labelControl6.Text = "截止时间";
            // 
            // fjzsj
            // 
            this.fjzsj.EnterMoveNextControl = true;
            this.fjzsj.Location = new System.Drawing.Point(766, 59);
            this.fjzsj.Name = "fjzsj";
            this.fjzsj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjzsj.Properties.Appearance.Options.UseFont = true;
            this.fjzsj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjzsj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzsj.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fjzsj.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fjzsj.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjzsj.Size = new System.Drawing.Size(170, 24);
            this.fjzsj.TabIndex = 3;
            this.fjzsj.Tag = "1,截止时间";
            // 
            // btnselsp
            // 
            this.btnselsp.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnselsp.Appearance.Options.UseFont = true;
            this.btnselsp.Location = new System.Drawing.Point(946, 59);
            this.btnselsp.Name = "btnselsp";
            this.btnselsp.Size = new System.Drawing.Size(105, 24);
            this.btnselsp.TabIndex = 11;
            this.btnselsp.TabStop = false;
            this.btnselsp.Text = "批量选择商品";
            this.btnselsp.Click += new System.EventHandler(this.btnselsp_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(7, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 18);
            this.labelControl7.TabIndex = 435;
            this.labelControl7.Text = "买1件单价";
            // 
            // fjg1
            // 
            this.fjg1.EnterMoveNextControl = true;
            this.fjg1.Location = new System.Drawing.Point(85, 89);
            this.fjg1.Name = "fjg1";
            this.fjg1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg1.Properties.Appearance.Options.UseFont = true;
            this.fjg1.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg1.Properties.Mask.EditMask = "n2";
            this.fjg1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg1.Size = new System.Drawing.Size(70, 24);
            this.fjg1.TabIndex = 4;
            this.fjg1.Tag = "1,买1件单价";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(161, 92);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 18);
            this.labelControl8.TabIndex = 436;
            this.labelControl8.Text = "买2件单价";
            // 
            // fjg2
            // 
            this.fjg2.EnterMoveNextControl = true;
            this.fjg2.Location = new System.Drawing.Point(239, 89);
            this.fjg2.Name = "fjg2";
            this.fjg2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg2.Properties.Appearance.Options.UseFont = true;
            this.fjg2.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg2.Properties.Mask.EditMask = "n2";
            this.fjg2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg2.Size = new System.Drawing.Size(70, 24);
            this.fjg2.TabIndex = 5;
            this.fjg2.Tag = "1,买2件单价";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(315, 92);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 18);
            this.labelControl9.TabIndex = 437;
            this.labelControl9.Text = "买3件单价";
            // 
            // fjg3
            // 
            this.fjg3.EnterMoveNextControl = true;
            this.fjg3.Location = new System.Drawing.Point(393, 89);
            this.fjg3.Name = "fjg3";
            this.fjg3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg3.Properties.Appearance.Options.UseFont = true;
            this.fjg3.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg3.Properties.Mask.EditMask = "n2";
            this.fjg3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg3.Size = new System.Drawing.Size(70, 24);
            this.fjg3.TabIndex = 6;
            this.fjg3.Tag = "1,买3件单价";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(469, 92);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 18);
            this.labelControl10.TabIndex = 438;
            this.labelControl10.Text = "买4件单价";
            // 
            // fjg4
            // 
            this.fjg4.EnterMoveNextControl = true;
            this.fjg4.Location = new System.Drawing.Point(547, 89);
            this.fjg4.Name = "fjg4";
            this.fjg4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg4.Properties.Appearance.Options.UseFont = true;
            this.fjg4.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg4.Properties.Mask.EditMask = "n2";
            this.fjg4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg4.Size = new System.Drawing.Size(70, 24);
            this.fjg4.TabIndex = 7;
            this.fjg4.Tag = "1,买4件单价";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(623, 92);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 18);
            this.labelControl11.TabIndex = 439;
            this.labelControl11.Text = "买5件单价";
            // 
            // fjg5
            // 
            this.fjg5.EnterMoveNextControl = true;
            this.fjg5.Location = new System.Drawing.Point(701, 89);
            this.fjg5.Name = "fjg5";
            this.fjg5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg5.Properties.Appearance.Options.UseFont = true;
            this.fjg5.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg5.Properties.Mask.EditMask = "n2";
            this.fjg5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg5.Size = new System.Drawing.Size(70, 24);
            this.fjg5.TabIndex = 8;
            this.fjg5.Tag = "1,买5件单价";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl12.LineVisible = true;
            this.labelControl12.Location = new System.Drawing.Point(777, 92);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(75, 18);
            this.labelControl12.TabIndex = 440;
            this.labelControl12.Text = "买6件单价";
            // 
            // fjg6
            // 
            this.fjg6.EnterMoveNextControl = true;
            this.fjg6.Location = new System.Drawing.Point(855, 89);
            this.fjg6.Name = "fjg6";
            this.fjg6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg6.Properties.Appearance.Options.UseFont = true;
            this.fjg6.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg6.Properties.Mask.EditMask = "n2";
            this.fjg6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg6.Size = new System.Drawing.Size(70, 24);
            this.fjg6.TabIndex = 9;
            this.fjg6.Tag = "1,买6件单价";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(931, 92);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 18);
            this.labelControl13.TabIndex = 441;
            this.labelControl13.Text = "买7件单价";
            // 
            // fjg7
            // 
            this.fjg7.EnterMoveNextControl = true;
            this.fjg7.Location = new System.Drawing.Point(1009, 89);
            this.fjg7.Name = "fjg7";
            this.fjg7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjg7.Properties.Appearance.Options.UseFont = true;
            this.fjg7.Properties.Appearance.Options.UseTextOptions = true;
            this.fjg7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fjg7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjg7.Properties.Mask.EditMask = "n2";
            this.fjg7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.fjg7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fjg7.Size = new System.Drawing.Size(70, 24);
            this.fjg7.TabIndex = 10;
            this.fjg7.Tag = "1,买7件单价";
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("宋体", 9F);
            this.grid1.Location = new System.Drawing.Point(3, 168);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(1094, 320);
            this.grid1.TabIndex = 1;
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // pnlbottom
            // 
            this.pnlbottom.Controls.Add(this.labelControl19);
            this.pnlbottom.Controls.Add(this.fbz);
            this.pnlbottom.Controls.Add(this.lblzdr);
            this.pnlbottom.Controls.Add(this.fzdr);
            this.pnlbottom.Controls.Add(this.lblzdrq);
            this.pnlbottom.Controls.Add(this.fzdrq);
            this.pnlbottom.Controls.Add(this.lblshr);
            this.pnlbottom.Controls.Add(this.fshr);
            this.pnlbottom.Controls.Add(this.lblshrq);
            this.pnlbottom.Controls.Add(this.fshrq);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(3, 488);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(1094, 71);
            this.pnlbottom.TabIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl19.LineVisible = true;
            this.labelControl19.Location = new System.Drawing.Point(34, 11);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 18);
            this.labelControl19.TabIndex = 381;
            this.labelControl19.Text = "备注";
            // 
            // fbz
            // 
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new System.Drawing.Point(70, 8);
            this.fbz.Name = "fbz";
            this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbz.Size = new System.Drawing.Size(821, 24);
            this.fbz.TabIndex = 0;
            // 
            // lblzdr
            // 
            this.lblzdr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblzdr.LineVisible = true;
            this.lblzdr.Location = new System.Drawing.Point(19, 41);
            this.lblzdr.Name = "lblzdr";
            this.lblzdr.Size = new System.Drawing.Size(45, 18);
            this.lblzdr.TabIndex = 395;
            this.lblzdr.Text = "制单人";
            // 
            // fzdr
            // 
            this.fzdr.Location = new System.Drawing.Point(70, 38);
            this.fzdr.Name = "fzdr";
            this.fzdr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzdr.Properties.Appearance.Options.UseFont = true;
            this.fzdr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzdr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzdr.Properties.NullText = "";
            this.fzdr.Properties.ReadOnly = true;
            this.fzdr.Properties.View = this.gridView7;
            this.fzdr.Size = new System.Drawing.Size(120, 24);
            this.fzdr.TabIndex = 394;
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
            this.lblzdrq.Location = new System.Drawing.Point(198, 41);
            this.lblzdrq.Name = "lblzdrq";
            this.lblzdrq.Size = new System.Drawing.Size(60, 18);
            this.lblzdrq.TabIndex = 383;
            this.lblzdrq.Text = "制单日期";
            // 
            // fzdrq
            // 
            this.fzdrq.Enabled = false;
            this.fzdrq.Location = new System.Drawing.Point(264, 38);
            this.fzdrq.Name = "fzdrq";
            this.fzdrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fzdrq.Properties.Appearance.Options.UseFont = true;
            this.fzdrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fzdrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzdrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fzdrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fzdrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fzdrq.Properties.ReadOnly = true;
            this.fzdrq.Size = new System.Drawing.Size(183, 24);
            this.fzdrq.TabIndex = 382;
            this.fzdrq.TabStop = false;
            // 
            // lblshr
            // 
            this.lblshr.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshr.LineVisible = true;
            this.lblshr.Location = new System.Drawing.Point(465, 41);
            this.lblshr.Name = "lblshr";
            this.lblshr.Size = new System.Drawing.Size(45, 18);
            this.lblshr.TabIndex = 397;
            this.lblshr.Text = "审核人";
            // 
            // fshr
            // 
            this.fshr.Location = new System.Drawing.Point(516, 38);
            this.fshr.Name = "fshr";
            this.fshr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshr.Properties.Appearance.Options.UseFont = true;
            this.fshr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fshr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fshr.Properties.NullText = "";
            this.fshr.Properties.ReadOnly = true;
            this.fshr.Properties.View = this.gridView8;
            this.fshr.Size = new System.Drawing.Size(120, 24);
            this.fshr.TabIndex = 396;
            this.fshr.TabStop = false;
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // lblshrq
            // 
            this.lblshrq.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblshrq.LineVisible = true;
            this.lblshrq.Location = new System.Drawing.Point(642, 41);
            this.lblshrq.Name = "lblshrq";
            this.lblshrq.Size = new System.Drawing.Size(60, 18);
            this.lblshrq.TabIndex = 385;
            this.lblshrq.Text = "审核日期";
            // 
            // fshrq
            // 
            this.fshrq.Enabled = false;
            this.fshrq.Location = new System.Drawing.Point(708, 38);
            this.fshrq.Name = "fshrq";
            this.fshrq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fshrq.Properties.Appearance.Options.UseFont = true;
            this.fshrq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fshrq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fshrq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fshrq.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.fshrq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.fshrq.Properties.ReadOnly = true;
            this.fshrq.Size = new System.Drawing.Size(183, 24);
            this.fshrq.TabIndex = 384;
            this.fshrq.TabStop = false;
            // 
            // b_cx_kunbang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 562);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnltop);
            this.Controls.Add(this.toolMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "b_cx_kunbang";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "捆绑销售";
            this.Load += new System.EventHandler(this.b_Load);
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbillno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fckc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqssj.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fqssj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzsj.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjzsj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fjg7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fzdrq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fshrq.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ToolStrip toolMain;
        public System.Windows.Forms.ToolStripButton toolAdd;
        public System.Windows.Forms.ToolStripButton toolCopy;
        public System.Windows.Forms.ToolStripButton toolSave;
        public System.Windows.Forms.ToolStripButton toolEdit;
        public System.Windows.Forms.ToolStripSeparator toolSql;
        public System.Windows.Forms.ToolStripButton toolCheck;
        public System.Windows.Forms.ToolStripButton toolUnCheck;
        public System.Windows.Forms.ToolStripSeparator toolCheckI;
        public System.Windows.Forms.ToolStripButton toolFirst;
        public System.Windows.Forms.ToolStripButton toolPreview;
        public System.Windows.Forms.ToolStripButton toolNext;
        public System.Windows.Forms.ToolStripButton toolEnd;
        public System.Windows.Forms.ToolStripSeparator toolABCDI;
        private System.Windows.Forms.ToolStripButton toolexit;
        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.PictureBox picsh;
        public System.Windows.Forms.Label lbltitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit fbillno;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit frq;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The scheme name; toolSave and toolEdit store its trimmed text in fname.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit fname;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// An empty warehouse choice is stored as 0 through ckid. Its popup list uses gridView1.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit fckc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit fqssj;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit fjzsj;
        private DevExpress.XtraEditors.SimpleButton btnselsp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// fjg1 to fjg7 hold the unit prices for 1 to 7 pieces. num turns an empty editor into 0
        /// when the document is saved.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit fjg1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit fjg2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit fjg3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit fjg4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit fjg5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit fjg6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit fjg7;
        /// <summary>The goods grid; public for selsp, which adds lines through view1.</summary>
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private System.Windows.Forms.Panel pnlbottom;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit fbz;
        public DevExpress.XtraEditors.LabelControl lblzdr;
        /// <summary>
        /// The maker's id; every rights check in this form is made against it.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit fzdr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        public DevExpress.XtraEditors.LabelControl lblzdrq;
        public DevExpress.XtraEditors.DateEdit fzdrq;
        public DevExpress.XtraEditors.LabelControl lblshr;
        /// <summary>
        /// Its text is what loadbill and b_Load test to decide whether the document counts as
        /// approved.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit fshr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        public DevExpress.XtraEditors.LabelControl lblshrq;
        public DevExpress.XtraEditors.DateEdit fshrq;
    }
}
