/*
 * Drives a points-redemption transfer bill form. The constructor builds an in-memory line table
 * bound to grid view1, fixes which columns can be edited and binds the header lookups. It then
 * either starts a blank bill (b.fid of 0) or loads the saved one. loadbill reads every displayed
 * line of the bill from the view named by b.fvw, takes the header from the first row and copies
 * the lines into the grid cell by cell, then locks editing when the bill has an auditor or the
 * user lacks the modify right. get_fids builds the list of ids the user can browse, based on the
 * read right, and sets the index for a new bill; the shared object b carries the current id,
 * title, table names and toolbar state across all of these.
 */
using System;
using System.Linq;
using md;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using FarPoint.Win.Spread;
using bill = md.all.bill;
using sql = md.all.sql;
using sys = md.all.sys;
using view = md.all.view;
using dev = md.all.dev;

namespace renritia
{
    public partial class b_dhck : Form
    {
        /// <summary>
        /// 面板无闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps every extended style the base class already set and only adds the
                // one flag; the existing comment gives its purpose.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }


        /// <summary>
        /// Position of the current bill within fids: one past the end for a new bill, and
        /// recomputed after a load.
        /// </summary>
        private int fid_index = 0;
        private string action = "";
        /// <summary>
        /// Title used for every rights lookup; the constructor replaces this default with b.ftitle,
        /// so rights follow the bill's own title.
        /// </summary>
        private string qxtitle = "采购入库";

        private object vys = 0;
        private object vcm = 0;
        private object vzk = 1;

        System.ComponentModel.IContainer components = null;


        public b_dhck(bill _b)
        {
            InitializeComponent();
            this.Text = "";
            b = _b;
            qxtitle = b.ftitle;
            view1.CellValueChanged += new CellValueChangedEventHandler(view1_CellValueChanged);
            view1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);
            view1.CustomRowCellEdit += new CustomRowCellEditEventHandler(view1_CustomRowCellEdit);
            this.FormClosed += new FormClosedEventHandler(b_FormClosed);

            // Line table holding the grid's columns; the fdel column only hosts the delete-row
            // link. Later assignments to the dt field do not change this binding, because the grid
            // keeps its reference to this table object.
            dt = new DataTable();
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            dt.Columns.Add("单价", typeof(decimal));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("单件积分", typeof(decimal));
            dt.Columns.Add("所需积分", typeof(decimal));
            dt.Columns.Add("出库仓", typeof(string));
            dt.Columns.Add("入库仓", typeof(string));
            dt.Columns.Add("描述", typeof(string));
            dt.Columns.Add("即时库存", typeof(decimal));
            dt.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            grid1.DataSource = dt;
            view.saveColNumBit_Init(this, dt, view1.Name, sys.userid);
            view.setColNumBit(this, view1, sys.userid);
            view1.Columns["fdel"].Caption = "删行";
            RepositoryItemHyperLinkEdit idelLink = new RepositoryItemHyperLinkEdit();
            idelLink.AutoHeight = true;
            idelLink.NullText = "删行";
            idelLink.Name = "idelLink";
            view1.Columns["fdel"].ColumnEdit = idelLink;
            idelLink.Click += new EventHandler(vdelLink_Click);
            view1.Columns["fdel"].MaxWidth = 40;
            view1.Columns["fdel"].MinWidth = 40;
            // Brand, name, code, unit, stock and both points columns are filled by code, not
            // typed; TabStop false also makes Tab skip them while lines are entered.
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
            view1.Columns["单件积分"].OptionsColumn.AllowEdit = false;
            view1.Columns["单件积分"].OptionsColumn.TabStop = false;
            view1.Columns["所需积分"].OptionsColumn.AllowEdit = false;
            view1.Columns["所需积分"].OptionsColumn.TabStop = false;
            view1.Columns["fdel"].OptionsColumn.TabStop = false;
            view1.Columns["品名/条形码"].ColumnEdit = view.getSearchLookUpCellEdit("商品_颜色尺码兑换", true);
            view1.Columns["单位"].ColumnEdit = view.getSearchLookUpCellEdit("商品单位", false);

            // The item id column stays hidden but loadbill still writes it whatever its
            // visibility; the two warehouse columns are hidden, so loadbill's visibility checks
            // leave them empty.
            view1.Columns["商品内码"].Visible = false;
            view1.Columns["出库仓"].Visible = false;
            view1.Columns["入库仓"].Visible = false;

            setColSummary();
            view.setViewStyle(view1, true, false, false, true, false, false, false, false, true, true);
            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F);
            view1.IndicatorWidth = 50;
            view1.ColumnPanelRowHeight = 50;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            view1.OptionsView.ColumnAutoWidth = false;
            view.setViewWidth(this, view1, sys.userid);

            dev.bandSearchLookUpEdit("用户", fzdr);
            dev.bandSearchLookUpEdit("用户", fshr);
            dev.bandSearchLookUpEdit("仓库", fckc);
            dev.bandSearchLookUpEdit("仓库", frkc);
            dev.bandSearchLookUpEdit("职员", fjbr);
            dev.bandSearchLookUpEdit("供应商", fwldw);

            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;

            b.billform = this;
            // A b.fid of 0 means an unsaved bill, so a new one is started; any other id is loaded.
            if (b.fid == 0)
            {
                toolAdd_Click(null, null);
            }
            else
            {
                loadbill();
            }
            b.addbillset(this,true, false, false,false);
        }


        
        /// <summary>
        /// Writes the on-hand quantity for one fck, fwl, fys and fcm combination into the 即时库存 cell
        /// of row _row, and clears the cell when the item is null. Each id goes through
        /// Convert.ToInt64 before concatenation, so non-numeric text throws. That case, a missing
        /// t_kcmxb row (Rows[0] out of range) and a DBNull quantity all land in the catch and show
        /// 0. For example, an item never stocked in that warehouse reads 0, not blank.
        /// </summary>
        private void getjskc(object _ckid, object _wlid, object _ysid, object _cmid, object _row)
        {
            if (_wlid == null)
            {
                this.view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", null);
                return;
            }
            double fsl;
            try
            {
                fsl = Convert.ToDouble(sql.getProcDt("select fsl from t_kcmxb where fck=" + Convert.ToInt64(_ckid) + " and fwl=" + Convert.ToInt64(_wlid) + " and fys=" + Convert.ToInt64(_ysid) + " and fcm=" + Convert.ToInt64(_cmid)).Rows[0][0]);
            }
            catch
            {
                fsl = 0;
            }
            this.view1.SetRowCellValue(Convert.ToInt32(_row), "即时库存", fsl);
        }

        public void b_Load(object sender, EventArgs e)
        {
            // Runs the same lock checks as the end of loadbill: an audited bill, or a bill the
            // user may not modify for its maker fzdr, becomes read-only.
            if (fshr.Text != "")
            { bill.seteditreadonly(this, true); return; }//审核后数据不可修改
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue)) == 0)
            { bill.seteditreadonly(this, true); return; }//自己的单据，无修改权限
        }

        public void setColSummary()
        {
            // Footer totals for quantity, amount, stock and points needed, passed with this form's
            // name and the current user id.
            b.setColSummary(this.Name, view1, new string[] { "数量", "金额", "即时库存","所需积分" }, new string[] { "数量", "金额", "即时库存","所需积分" }, sys.userid);
        }
        private void b_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Column widths are saved for the user on close, so that view.setViewWidth in the
            // constructor can restore them next time.
            view.saveViewWidth(this, view1, sys.userid);
        }
        public void loadbill()
        { 
        // Clears the form and unlocks it first, so a bill viewed before this one leaves no stale
        // values or read-only editors behind.
        bill.clearbill(this);
            bill.seteditreadonly(this,false);
            // One row per line, with the header fields repeated on each row; 显示=1 filters the
            // lines and 分录索引 keeps their saved order. If no row matches, Rows[0] below throws, so
            // b.fid must name a bill with at least one displayed line.
            dt = sql.getProcDt("select * from "+b.fvw+" where 内码=" + b.fid + " and 显示=1 order by 分录索引 asc");
            fwldw.EditValue = dt.Rows[0]["往来单位内码"];
            fckc.EditValue = dt.Rows[0]["出库仓内码"];
            frkc.EditValue = dt.Rows[0]["入库仓内码"];
            fjbr.EditValue = dt.Rows[0]["经办人内码"];
            fbillno.Text = dt.Rows[0]["单号"].ToString();
        frq.Text = dt.Rows[0]["日期"].ToString();
        fbz.Text = dt.Rows[0]["备注"].ToString();
        fvipid.Text = dt.Rows[0]["VIP卡内码"].ToString();
        fkhtext.Text = dt.Rows[0]["VIP卡号"].ToString();
        fvipname.Text = dt.Rows[0]["会员姓名"].ToString();
        fvipsjh.Text = dt.Rows[0]["会员手机号"].ToString();
        fdqjf.Text = dt.Rows[0]["最新积分"].ToString();
            fzdr.EditValue = dt.Rows[0]["制单人内码"] ;
            fzdrq.Text =dt.Rows[0]["制单日期"].ToString();
            fshr.EditValue = dt.Rows[0]["审核人内码"];
        fshrq.Text = dt.Rows[0]["审核日期"].ToString();
            // Raised for the whole fill and lowered after it, so anything that reads b.showdataing
            // while the cells are being set sees 1 only during loading.
            b.showdataing = 1;
            // Grid rows are created first and then filled cell by cell from the query result,
            // instead of rebinding the grid to that result.
            for(int i=0;i<dt.Rows.Count;i++)
            {
            view1.AddNewRow();
            }
            view1.FocusedRowHandle = view1.RowCount - 2;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only visible columns are filled, so a column hidden by the user's column
                // settings stays empty; the item id and the stock are always written.
                if(view1.Columns["品名/条形码"].Visible) view1.SetRowCellValue(i, "品名/条形码", dt.Rows[i]["条形码"]);
                view1.SetRowCellValue(i, "商品内码",dt.Rows[i]["商品内码"]);
                if(view1.Columns["品牌"].Visible) view1.SetRowCellValue(i,"品牌",dt.Rows[i]["品牌"]);
                if(view1.Columns["品名"].Visible) view1.SetRowCellValue(i, "品名", dt.Rows[i]["品名"]);
                if(view1.Columns["商品编号"].Visible) view1.SetRowCellValue(i, "商品编号", dt.Rows[i]["商品编号"]);
                if(view1.Columns["单位"].Visible) view1.SetRowCellValue(i, "单位", dt.Rows[i]["单位内码"]);
                if(view1.Columns["数量"].Visible) view1.SetRowCellValue(i, "数量", dt.Rows[i]["数量"]);
                if(view1.Columns["单价"].Visible) view1.SetRowCellValue(i, "单价", dt.Rows[i]["单价"]);
                if(view1.Columns["金额"].Visible) view1.SetRowCellValue(i, "金额", dt.Rows[i]["金额"]);
                try
                {
                    if (view1.Columns["单件积分"].Visible) view1.SetRowCellValue(i, "单件积分", Convert.ToDouble(dt.Rows[i]["所需积分"]) / Convert.ToDouble(dt.Rows[i]["数量"]));
                }
                catch { }
                if(view1.Columns["所需积分"].Visible) view1.SetRowCellValue(i, "所需积分", dt.Rows[i]["所需积分"]);
                if(view1.Columns["出库仓"].Visible) view1.SetRowCellValue(i, "出库仓", dt.Rows[i]["出库仓"]);
                if(view1.Columns["入库仓"].Visible) view1.SetRowCellValue(i, "入库仓", dt.Rows[i]["入库仓"]);
                if(view1.Columns["描述"].Visible) view1.SetRowCellValue(i, "描述", dt.Rows[i]["描述"]);
                // Stock comes from the view's 出库仓即时库存 field, not from a fresh getjskc lookup.
                view1.SetRowCellValue(i, "即时库存", dt.Rows[i]["出库仓即时库存"]);
            }
            view1.FocusedRowHandle = 0;
            b.showdataing = 0;
            // An auditor means the bill is approved: the toolbar switches to the audited state,
            // the stamp picture shows and editing is locked. Otherwise the modify right for bills
            // made by fzdr decides between edit mode and view-only mode.
            if (fshr.Text != "")
            {
                b.settoolenable("审核");
                picsh.Visible = true;
                bill.seteditreadonly(this, true);
            }
            else
            {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.修改, Convert.ToInt32(fzdr.EditValue)) == 0)
                { 
                    b.settoolenable("查看");
                    bill.seteditreadonly(this, true);
                }//自己的单据，无修改权限
            }
   
            // With no id list the index is left unchanged; otherwise it becomes the loaded bill's
            // position in fids.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
            this.Activate();
        }

        private void get_fids()
        {
            // Read right level 0 gives an empty list, level 1 limits the list to bills this user
            // made, and level 2 lists every bill of this type. dt is reused here to hold the id
            // query result.
            if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.读取, 0) == 0) { fids = new int[0]; dt = null; }
            else if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.读取, 0) == 1)
                dt = sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + sys.userid + " and ftype=" +b. id + " order by fid asc ");
            else if (sys.getRight(sys.getRightID(qxtitle), sys.qxtile.读取, 0) == 2)
                dt = sql.getProcDt("select fid from " + b.ftbl + " where ftype=" + b.id + " order by fid asc");

            if (dt != null && dt.Rows.Count != 0)
            {
                // The ids are copied into hassamefids, and md.all.getFids then builds fids from
                // them.
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = md.all.getFids(hassamefids);
            }


            // The index is set one past the last id, which is the slot a new bill takes; for
            // example, 5 ids give index 5. Next and End are disabled because nothing follows a new
            // bill.
            if (fids == null) fid_index = 0; else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }
        /// <summary>
        /// 工具栏单击-->新单
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e)
        {
            // get_fids runs first, so the browsing index points past the last bill before the form
            // is cleared.
            get_fids();
            bill.seteditreadonly(this,false);
            bill.clearbill(this);

            fbillno.Text = bill.getno(0, b.id);
            // fid 0 marks the bill as unsaved. The maker becomes the current user and the audit
            // fields are blanked, so the audited lock in b_Load does not apply.
            b.fid = 0;
            frq.Text = sql.getSqlShortDate();
            fzdr.EditValue = sys.userid;
            fzdrq.Text = sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text=null;

            b.settoolenable("新增");
            picsh.Visible = false;
            bill.resetbillfocuse(this);
        }

        /// <summary>
        /// 工具栏单击-->复制
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e)
        {
            // Copying keeps every header field and line on screen and renews only the bill's
            // identity: a new number, fid 0 so that saving creates a new bill, the current user as
            // maker, and blank audit fields. The date is kept from the source bill, and fid_index
            // does not move.
            bill.seteditreadonly(this, false);
            fbillno.Text = bill.getno(0, b.id);
            b.fid = 0;
            fzdr.EditValue = sys.userid;
            fzdrq.Text = sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;

            b.settoolenable("复制");
            picsh.Visible = false;
            bill.resetbillfocuse(this);
        }
    }
}
