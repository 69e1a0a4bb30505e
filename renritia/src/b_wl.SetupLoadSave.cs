/*
 * Sets up, loads and saves the goods record form b_wl. The form has a header of lookups and text
 * fields for one row of the table named by b.ftbl, and a grid of rows keyed by the hidden fysid
 * and fcmid. The constructor builds the grid's DataTable and binds every lookup. It then starts a
 * blank record through toolAdd_Click or shows b.fid through loadbill. loadbill fills the header
 * from the stored row, applies the audit state and edit rights, finds the record's place in fids
 * and calls getZKC to fill 总库存. toolSave_Click checks uniqueness with bcq, takes a new id and
 * sends the record and its grid rows to t_wlyscm in one SQL batch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace renritia {
    public partial class b_wl : Form {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Position of b.fid within fids for the 首单…尾单 buttons. get_fids sets it to fids.Count(),
        /// one past the last index, so pressing 前单 on a new record lands on the last stored id.
        /// </summary>
        int fid_index = 0;
        /// <summary>
        /// SQL text built by the save, edit, check and uncheck handlers and run with
        /// md.all.sql.procUpdate. Save and edit append several statements to it, so all of them go
        /// in one call.
        /// </summary>
        string sqlaction = "";
        /// <summary>
        /// Right name passed to md.all.sys.getRightID by every permission check in this form.
        /// </summary>
        string qxtitle = "辅助资料";

        /// <summary>
        /// Order matters here. The grid table and view options come first, so the per-user column
        /// calls see every column. The lookups are bound before toolAdd_Click or loadbill writes
        /// values into them. b.billform is set before either of those runs, and b.addbillset is
        /// called last.
        /// </summary>
        public b_wl(md.all.bill _b) {
            InitializeComponent();
            this.b = _b;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.b_FormClosed);
            #region
            // Grid rows live in this table. Below, every column except 打印张数 and 入库数量 is made
            // read-only or hidden. fysid and fcmid are the hidden ids that getZKC, the t_wlyscm
            // inserts and the label rows use.
            dt = new DataTable();
            dt.Columns.Add("年份编码", typeof(string));
            dt.Columns.Add("季节编码", typeof(string));
            dt.Columns.Add("性别编码", typeof(string));
            dt.Columns.Add("小类编码", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("颜色名称", typeof(string));
            dt.Columns.Add("颜色编码", typeof(string));
            dt.Columns.Add("尺码名称", typeof(string));
            dt.Columns.Add("尺码编码", typeof(string));
            dt.Columns.Add("标签条形码", typeof(string));
            dt.Columns.Add("打印张数", typeof(int));
            dt.Columns.Add("入库数量", typeof(decimal));
            dt.Columns.Add("总库存", typeof(decimal));
            dt.Columns.Add("fysid", typeof(int));
            dt.Columns.Add("fcmid", typeof(int));
            // grid1 keeps this DataTable as its source even after get_fids or bcq reassigns the
            // field dt, which already happens inside this constructor through toolAdd_Click. Those
            // later assignments do not change what the grid shows.
            grid1.DataSource = dt;
            // Per-user column settings are applied only after every column exists. setViewWidth
            // below restores widths once ColumnAutoWidth is off, and b_FormClosed writes them
            // back.
            md.all.view.saveColNumBit_Init(this, dt, view1.Name, md.all.sys.userid);
            md.all.view.setColNumBit(this, this.view1, md.all.sys.userid);
            view1.Columns["年份编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["季节编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["性别编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["小类编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["商品编号"].OptionsColumn.ReadOnly = true;
            view1.Columns["颜色名称"].OptionsColumn.ReadOnly = true;
            view1.Columns["颜色编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["尺码名称"].OptionsColumn.ReadOnly = true;
            view1.Columns["尺码编码"].OptionsColumn.ReadOnly = true;
            view1.Columns["标签条形码"].OptionsColumn.ReadOnly = true;
            view1.Columns["总库存"].OptionsColumn.ReadOnly = true;
            view1.Columns["年份编码"].OptionsColumn.TabStop = false;
            view1.Columns["季节编码"].OptionsColumn.TabStop = false;
            view1.Columns["性别编码"].OptionsColumn.TabStop = false;
            view1.Columns["小类编码"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["颜色名称"].OptionsColumn.TabStop = false;
            view1.Columns["颜色编码"].OptionsColumn.TabStop = false;
            view1.Columns["尺码名称"].OptionsColumn.TabStop = false;
            view1.Columns["尺码编码"].OptionsColumn.TabStop = false;
            view1.Columns["标签条形码"].OptionsColumn.TabStop = false;
            view1.Columns["总库存"].OptionsColumn.TabStop = false;
            view1.Columns["总库存"].OptionsColumn.TabStop = false;
            view1.Columns["年份编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["年份编码"].OptionsColumn.TabStop = false;
            view1.Columns["季节编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["季节编码"].OptionsColumn.TabStop = false;
            view1.Columns["性别编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["性别编码"].OptionsColumn.TabStop = false;
            view1.Columns["小类编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["小类编码"].OptionsColumn.TabStop = false;
            view1.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view1.Columns["商品编号"].OptionsColumn.TabStop = false;
            view1.Columns["颜色名称"].OptionsColumn.AllowEdit = false;
            view1.Columns["颜色名称"].OptionsColumn.TabStop = false;
            view1.Columns["颜色编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["颜色编码"].OptionsColumn.TabStop = false;
            view1.Columns["尺码名称"].OptionsColumn.AllowEdit = false;
            view1.Columns["尺码名称"].OptionsColumn.TabStop = false;
            view1.Columns["尺码编码"].OptionsColumn.AllowEdit = false;
            view1.Columns["尺码编码"].OptionsColumn.TabStop = false;
            view1.Columns["标签条形码"].OptionsColumn.AllowEdit = false;
            view1.Columns["标签条形码"].OptionsColumn.TabStop = false;
            view1.Columns["总库存"].OptionsColumn.AllowEdit = false;
            view1.Columns["总库存"].OptionsColumn.TabStop = false;

            view1.Columns["fysid"].Visible = false;
            view1.Columns["fcmid"].Visible = false;
            // The taller header row, combined with HTML headers and word wrap, lets long captions
            // wrap onto more lines instead of widening their columns.
            view1.ColumnPanelRowHeight = 42;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // The 30-wide indicator column is painted by view1_CustomDrawRowIndicator.
            view1.IndicatorWidth = 30;
            view1.CustomDrawRowIndicator += view1_CustomDrawRowIndicator;
            view1.OptionsCustomization.AllowFilter = false;
            view1.Appearance.FooterPanel.Font = new Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new Font("宋体", 11F);
            view1.Appearance.FilterPanel.Font = new Font("宋体", 11F);
            view1.Appearance.Row.Font = new Font("宋体", 11F);
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            view1.OptionsBehavior.Editable = true;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            setColSummary();
            if (b.fid == 0) {
                view1.AddNewRow();
                view1.FocusedRowHandle = view1.RowCount - 2;
                view1.FocusedRowHandle = view1.RowCount - 2;
            }
            view1.OptionsView.ColumnAutoWidth = false;
            md.all.view.setViewWidth(this, view1, md.all.sys.userid);
            #endregion
            md.all.dev.bandTreeListLookUpEdit("商品分组", fsjz);
            md.all.dev.bandCheckedComboBoxEdit("颜色", fys);
            md.all.dev.bandCheckedComboBoxEdit("尺码", fcm);
            md.all.dev.bandSearchLookUpEdit("用户", fzdr);
            md.all.dev.bandSearchLookUpEdit("用户", fshr);
            md.all.dev.bandSearchLookUpEdit("商品品牌", fpp);
            md.all.dev.bandSearchLookUpEdit("商品产地", fcd);
            md.all.dev.bandSearchLookUpEdit("商品单位", fjbdw);
            md.all.dev.bandSearchLookUpEdit("适用性别", fsyxb);
            md.all.dev.bandSearchLookUpEdit("商品季节", fsyjj);
            md.all.dev.bandSearchLookUpEdit("面料成分", fmlcf);
            md.all.dev.bandSearchLookUpEdit("供应商", fgys);
            md.all.dev.bandSearchLookUpEdit("供应商", frkgys);
            md.all.dev.bandSearchLookUpEdit("职员", frkjbr);
            md.all.dev.bandSearchLookUpEdit("仓库", frkc);
            md.all.dev.bandSearchLookUpEdit("商品大类", fhpdl);
            // The receipt handler defaults to the t_zhiyuan row whose fname equals the logged-in
            // user name. When no row matches, frkjbr stays empty and btnAutoSaveCGRK_Click asks
            // for it.
            DataTable dtjbr = md.all.sql.getProcDt("select fid from t_zhiyuan where fname='" + sqlstr(md.all.sys.username) + "'");
            if (dtjbr.Rows.Count > 0) frkjbr.EditValue = dtjbr.Rows[0][0];
            this.Text = b.ftitle;
            lbltitle.Text = b.ftitle;
            b.billform = this;
            // b.fid 0 opens a blank record. Any other value must name an existing row, because
            // loadbill reads Rows[0] of its query without checking.
            if (b.fid == 0) {
                toolAdd_Click(null, null);
            } else {
                loadbill();
            }
            b.addbillset(this, true, true, false, false);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and
        /// Convert.ToString turns null into an empty string. Example: a'b becomes a''b. Calls that
        /// pass an object, such as an EditValue, bind to this overload; calls that pass a string
        /// bind to the static sqlstr(string).
        /// </summary>
        string sqlstr(object v) {
            return Convert.ToString(v).Replace("'", "''");
        }

        /// <summary>
        /// Fills 总库存 for each grid row from t_kcmxb. The query sums fsl per (fwl, fys, fcm) for
        /// this record, and each grid row takes the fsl of the first result row whose fys and fcm
        /// equal its fysid and fcmid. Rows with no match keep their current value. Example: a grid
        /// row with fysid 3 and fcmid 7, and a result row (3, 7, 12), shows 12. An unsaved record
        /// (b.fid 0) is skipped.
        /// </summary>
        public void getZKC() {
            if (b.fid == 0) return;
            dtZKC = md.all.sql.getProcDt("select fwl,fys,fcm,isnull(sum(fsl),0) fsl from t_kcmxb where fwl=" + b.fid + " group by fwl,fys,fcm");
            for (int i = 0; i < view1.DataRowCount; i++) {
                for (int j = 0; j < dtZKC.Rows.Count; j++) {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "fysid")) == Convert.ToInt32(dtZKC.Rows[j]["fys"]) && Convert.ToInt32(view1.GetRowCellValue(i, "fcmid")) == Convert.ToInt32(dtZKC.Rows[j]["fcm"])) {
                        view1.SetRowCellValue(i, "总库存", dtZKC.Rows[j]["fsl"]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Passes 总库存 as both column lists to b.setColSummary, for this form and the current user.
        /// </summary>
        public void setColSummary() {
            b.setColSummary(this.Name, view1, new String[] { "总库存" }, new String[] { "总库存" }, md.all.sys.userid);
        }

        public void b_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Saves the grid widths for the current user, pairing with setViewWidth in the
        /// constructor.
        /// </summary>
        void b_FormClosed(object sender, FormClosedEventArgs e) {
            md.all.view.saveViewWidth(this, view1, md.all.sys.userid);
        }

        /// <summary>
        /// Clears the header and makes the form editable first; the audit and rights checks at the
        /// end may make it read-only again. The row of b.ftbl with fid b.fid must exist, since
        /// Rows[0] is read directly.
        /// </summary>
        public void loadbill() {
            md.all.bill.clearbill(this);
            md.all.bill.seteditreadonly(this, false);
            dtloadbill = md.all.sql.getProcDt("select * from " + b.ftbl + " where fid=" + b.fid);

            fname.Text = dtloadbill.Rows[0]["fname"].ToString();
            fbz.Text = dtloadbill.Rows[0]["fbz"].ToString();
            // fzjm is written after fname, so the stored code replaces the one
            // fname_EditValueChanged has just computed.
            fzjm.Text = dtloadbill.Rows[0]["fzjm"].ToString();
            fzdr.EditValue = dtloadbill.Rows[0]["fzdr"];
            fzdrq.Text = dtloadbill.Rows[0]["fzdrq"].ToString();
            fshr.EditValue = dtloadbill.Rows[0]["fshr"];

            fsjz.EditValue = dtloadbill.Rows[0]["fsjz"];
            // showdataing is 1 while the remaining fields, including the fys and fcm lists, are
            // written and refreshed, and goes back to 0 afterwards. The fields above this line are
            // written before it is raised.
            b.showdataing = 1;
            flsh.Text = dtloadbill.Rows[0]["flsh"].ToString();
            fhpnf.Text = dtloadbill.Rows[0]["fhpnf"].ToString();
            fjbtm.Text = dtloadbill.Rows[0]["fjbtm"].ToString();
            fpp.EditValue = dtloadbill.Rows[0]["fpp"];
            fsyxb.EditValue = dtloadbill.Rows[0]["fsyxb"];
            fsyjj.EditValue = dtloadbill.Rows[0]["fsyjj"];
            fjbdw.EditValue = dtloadbill.Rows[0]["fjbdw"];
            fcd.EditValue = dtloadbill.Rows[0]["fcd"];
            fgys.EditValue = dtloadbill.Rows[0]["fgys"];
            fhpdl.EditValue = dtloadbill.Rows[0]["fhpdl"];
            fhpxl.EditValue = dtloadbill.Rows[0]["fhpxl"];
            fks.EditValue = dtloadbill.Rows[0]["fks"];
            fys.EditValue = dtloadbill.Rows[0]["fys"];
            fcm.EditValue = dtloadbill.Rows[0]["fcm"];
            fmlcf.EditValue = dtloadbill.Rows[0]["fmlcf"];
            fjhj.Text=dtloadbill.Rows[0]["fjhj"].ToString();
            fpfj.Text=dtloadbill.Rows[0]["fpfj"].ToString();
            flsj.Text=dtloadbill.Rows[0]["flsj"].ToString();
            fjhj.Text = dtloadbill.Rows[0]["fjhj"].ToString();
            fpfj.Text = dtloadbill.Rows[0]["fpfj"].ToString();
            flsj.Text = dtloadbill.Rows[0]["flsj"].ToString();

            this.fys.RefreshEditValue();
            this.fcm.RefreshEditValue();
            b.showdataing = 0;
            // A non-empty 审核人 text counts as audited: the form turns read-only and picsh is shown.
            // Otherwise editing stays on only if the user holds the edit right for records whose
            // fzdr is this one's.
            if (fshr.Text != "") {//已审核
                b.settoolenable("审核");
                picsh.Visible = true;
                md.all.bill.seteditreadonly(this, true);
            } else {
                b.settoolenable("修改");
                picsh.Visible = false;
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.编辑, Convert.ToInt32(fzdr.EditValue), false) == 0) {
                    b.settoolenable("查看");
                    md.all.bill.seteditreadonly(this, true);
                }
            }
            // fid_index follows the loaded id so 前单 and 后单 continue from it. getZKC then refreshes
            // 总库存 for the grid.
            if (fids != null) fid_index = md.all.getPosOfVar(fids, b.fid);
            getZKC();
        }

        /// <summary>
        /// Every change of the name recomputes 助记码 from the trimmed name through md.all.getSpells,
        /// overwriting any hand-typed code.
        /// </summary>
        private void fname_EditValueChanged(object sender, EventArgs e) {
            fzjm.Text = md.all.getSpells(fname.Text.Trim());
        }

        /// <summary>
        /// Builds fids from the view right. Right 0 gives an empty list. Right 1 lists detail rows
        /// (fdetails=1) whose fzdr is the current user. Right 2 lists all detail rows. Both queries
        /// leave out fid 100 and 101 and sort by fid. The raw ids go through md.all.getFids.
        /// fid_index then becomes the count, and 后单/尾单 are disabled because a new record sits after
        /// the list. Example: 5 ids leave fid_index 5, and 前单 then loads fids[4].
        /// </summary>
        void get_fids() {
            if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0, false) == 0) {
                fids = new int[0];
                dt = null;
            } else {
                if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0, false) == 1) {
                    dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fzdr=" + md.all.sys.userid + " and fdetails=1 and fid not in (100,101) order by fid asc ");
                } else if (md.all.sys.getRight(md.all.sys.getRightID(qxtitle), md.all.sys.qxtile.查看, 0, false) == 2) dt = md.all.sql.getProcDt("select fid from " + b.ftbl + " where fdetails=1 and fid not in (100,101) order by fid asc");
            }
            if (dt != null && dt.Rows.Count != 0) {
                hassamefids = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++) {
                    hassamefids[i] = Convert.ToInt32(dt.Rows[i][0]);
                }
                fids = md.all.getFids(hassamefids);
            }
            // From here on fids is never null, so the navigation handlers alert on an empty list
            // instead of returning silently.
            if (fids == null) fids = new int[0];
            if (fids == null) fid_index = 0;
            else fid_index = fids.Count();
            toolNext.Enabled = false;
            toolEnd.Enabled = false;
        }

        /// <summary>
        /// get_fids runs first, so navigation includes records saved since the last call. b.fid 0
        /// makes the next 保存 an insert. 年份 takes the first four characters of the short server date
        /// placed in frkrq. flsh shows getno(0, 100) until toolSave_Click replaces it with getno(1,
        /// 100). The group comes from b.fsjz.
        /// </summary>
        public void toolAdd_Click(object sender, EventArgs e) {
            get_fids();
            md.all.bill.seteditreadonly(this, false);
            md.all.bill.clearbill(this);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            frkrq.Text = md.all.sql.getSqlShortDate();
            fhpnf.Text = frkrq.Text.Substring(0, 4);
            flsh.Text = md.all.bill.getno(0, 100);
            fsjz.EditValue = b.fsjz;             
            b.settoolenable("新增");
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Unlike toolAdd_Click, nothing is cleared and get_fids does not run. The fields and grid
        /// rows stay as a template, and only the id, creator, creation time, audit fields and
        /// number are reset, so 保存 inserts a copy. bcq refuses that copy while its fname and fpp
        /// still match the source.
        /// </summary>
        public void toolCopy_Click(object sender, EventArgs e) {
            md.all.bill.seteditreadonly(this, false);
            b.fid = 0;
            fzdr.EditValue = md.all.sys.userid;
            fzdrq.Text = md.all.sql.getSqlLongDate();
            fshr.EditValue = null;
            fshrq.Text = null;
            flsh.Text = md.all.bill.getno(0, 100);
            b.settoolenable("复制");            
            picsh.Visible = false;
            md.all.bill.resetbillfocuse(this);
        }

        /// <summary>
        /// Returns false, after an alert, when a row of b.ftbl has the same fname and fpp. With
        /// _vid 0, used for a new record, every row is compared. Any other value leaves that id
        /// out, so a record can be saved over itself. The query result replaces the field dt.
        /// </summary>
        private bool bcq(int _vid)
        {
            bool isUnique = true;
            string sql = "select fid from " + b.ftbl + " where (fname='" + sqlstr(fname.EditValue) + "') and fpp='"+sqlstr(fpp.EditValue)+"'";
            if (_vid != 0) sql += " and fid <>" + _vid;
            dt = md.all.sql.getProcDt(sql);
            if (dt.Rows.Count > 0) { md.all.alert("已存在相同的名称！", 3); isUnique = false; }
            else isUnique = true;

            return isUnique;
        }

        /// <summary>
        /// The guards run in this order: md.all.chkdogrs, then required fields through checkmust,
        /// then bcq(0). Any failure stops before an id is taken. b.fid is taken from getMaxID
        /// before the SQL is built, because the main insert and every t_wlyscm row use it.
        /// </summary>
        public void toolSave_Click(object sender, EventArgs e) {
            if (md.all.chkdogrs("t_iostock", "t_iocw")) return;
            if (!md.all.bill.checkmust(this)) return;
            if (!bcq(0)) return;
            b.fid = md.all.bill.getMaxID(1, b.ftbl);
            fzdrq.Text = md.all.sql.getSqlLongDate();
            flsh.Text = md.all.bill.getno(1, 100);
            sqlaction = " insert into " + b.ftbl
                + " (fid,fname,fbz,fzdr,fzdrq,fsjz,fzjm,fpp,flsh,fhpnf,fjbtm,fsyxb,fsyjj,fjbdw,fcd,fgys,fhpdl,fhpxl,fks,fys,fcm,fmlcf,fjhj,fpfj,flsj) values("
                + b.fid + ",'" + sqlstr(fname.Text.Trim()) + "','"
                        + sqlstr(fbz.Text) + "'," + fzdr.EditValue + ",'"
                        + sqlstr(fzdrq.Text) + "'," + fsjz.EditValue + ",'"
                        + sqlstr(fzjm.Text) + "','"
                        + sqlstr(fpp.EditValue) + "','"
                        + sqlstr(flsh.Text.Trim()) + "','" + sqlstr(fhpnf.Text.Trim()) + "','" + sqlstr(fjbtm.Text.Trim()) + "','"
                        + sqlstr(fsyxb.EditValue) + "','" + sqlstr(fsyjj.EditValue) + "','" + sqlstr(fjbdw.EditValue) + "','" + sqlstr(fcd.EditValue) + "','" + sqlstr(fgys.EditValue) + "','"
                        + sqlstr(fhpdl.EditValue) + "','" + sqlstr(fhpxl.EditValue) + "','" + sqlstr(fks.EditValue) + "','" + sqlstr(fys.EditValue) + "','" + sqlstr(fcm.EditValue) + "','" + sqlstr(fmlcf.EditValue) + "','" + sqlstr(fjhj.Text) + "','" + sqlstr(fpfj.Text) + "','" + sqlstr(flsj.Text) + "')";

            // One t_wlyscm insert per grid row links that row's fysid and fcmid to this record,
            // with the shared fjbtm and the row's 标签条形码. Numeric ids go in unquoted and text goes
            // through sqlstr.
            for (int i = 0; i < view1.DataRowCount; i++) {
                sqlaction += " insert into t_wlyscm(fwl,fhpys,fhpcm,fjbtm,ftxm) values("
                    + b.fid + ","
                    + view1.GetRowCellDisplayText(i, "fysid") + ","
                    + view1.GetRowCellDisplayText(i, "fcmid") + ",'"
                    + sqlstr(fjbtm.Text.Trim()) + "','"
                    + sqlstr(view1.GetRowCellDisplayText(i, "标签条形码")) + "')";
            }

            // The header insert and all grid inserts run in this single procUpdate call.
            md.all.sql.procUpdate(sqlaction);
            if (b.fmsgsave == 1) md.all.alert("保存成功！", 1);
            b.settoolenable("保存");
            // After storing, the record is audited when b.fshbz is 自动审核, and printed when
            // b.fsavetoautoprint is 1, in that order. Then either a fresh blank record starts or
            // fids is rebuilt.
            if (b.fshbz == "自动审核") toolCheck_Click(null, null);            
            if (b.fsavetoautoprint == 1) toolPrint_Click(null, null);            
            if (b.fsavetoautonew == 1) toolAdd_Click(null, null);
            else get_fids();
        }

    }
}
