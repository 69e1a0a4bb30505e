/*
 * Shows a grid of redeemable-goods records read from v_fzzl for one resource group, and lets the
 * user add, open, delete, approve, un-approve and print them, with export and column settings
 * behind hidden menus. The constructor fixes the group on the shared all.bill object, wires the
 * grid and toolbar events, then calls getlist. Every action that changes data calls getlist again,
 * so the grid is always reloaded from the database. Actions read the focused row's 内码 and 制单人内码
 * cells, check them through all.sys.getRight, and put the chosen id in b.fid before opening
 * b_fzzl_DHSP or running SQL against b.ftbl. resettool keeps the toolbar buttons in step with the
 * focused row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using md;

#endregion

namespace renritia
{
    public class list_fzzl_DHSP : Form
    {
        /// <summary>
        /// Starts as a fixed title and is replaced by b.ftitle in the constructor; every getRight
        /// call looks up its right id from this value, so it decides which permission set applies.
        /// </summary>
        private string qxtitle = "辅助资料";
        /// <summary>
        /// Shared context passed in by the caller; this form writes fid, fzzlGroupName, fzzlGroupID
        /// and searchsqlstr into it, and hands the same object to the detail form.
        /// </summary>
        public all.bill b;
        /// <summary>
        /// Filled by getFids with one id per data row in view order, repeats included; a row whose
        /// 内码 is blank leaves 0 in its slot.
        /// </summary>
        public int[] hassamefids;
        /// <summary>
        /// SQL text built by the delete, approve and un-approve handlers just before it goes to
        /// procUpdate.
        /// </summary>
        private string action = "";
        private IContainer components = null;
        /// <summary>
        /// Holds the list result after getlist; toolDel_Click reuses it for its fshr lookup, so it
        /// holds that one-row result until the next reload.
        /// </summary>
        private DataTable dt;
        private string qxtitle1;
        /// <summary>
        /// Focused row handle saved at the start of getlist so focus can be put back after the
        /// reload.
        /// </summary>
        private int vselRow;

        public list_fzzl_DHSP(all.bill _b)
        {
            InitializeComponent();
            b = _b;
            try
            {
                setViewStyle();
                // The group name is assigned after setViewStyle inside the try; the id lookup
                // below is built from it.
                qxtitle = b.ftitle;
                b.fzzlGroupName = "兑换商品资料";
            }
            catch
            {
            }
            // The id found here filters the list query on 资料分组内码.
            b.fzzlGroupID = all.sys.getfzzlid(b.fzzlGroupName);
            Text = b.fzzlGroupName + "列表";
            view1.IndicatorWidth = 50;
            view1.CustomDrawRowIndicator += view1_CustomDrawRowIndicator;
            view1.FocusedRowChanged += view1_FocusedRowChanged;
            FKeyWords.EditValueChanged += FKeyWords_EditValueChanged;
            toolSetNumBit.Click += toolSetNumBit_Click;
            toolSetColVisible.Click += toolSetColVisible_Click;
            view1.EndSorting += view1_EndSorting;
            view1.EndGrouping += view1_EndGrouping;
            // When the bill needs no approval, the approve and un-approve buttons and their
            // separator are hidden; resettool still sets their Enabled state, but they stay out of
            // sight.
            if (b.fshbz == "无需审核")
            {
                toolCheck.Visible = false;
                toolUnCheck.Visible = false;
                toolshi.Visible = false;
            }
            getlist();
            all.sys.setFormResize(this);
            Resize += all.sys.b_Resize;
        }

        private void list_resetprice_Load(object sender, EventArgs e)
        {
        }

        public void setColSummary()
        {
        }

        /// <summary>
        /// Makes the grid read-only with whole-row focus, no column menu, no quick hiding or moving
        /// of columns, 11pt fonts, and wrapped HTML headers.
        /// </summary>
        private void setViewStyle()
        {
            view1.OptionsView.ColumnAutoWidth = false;
            view1.Appearance.HeaderPanel.Font = new Font("Tahoma", 11F);
            view1.Appearance.Row.Font = new Font("Tahoma", 11F);
            view1.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = false;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            view1.OptionsView.AllowHtmlDrawHeaders = true;
            view1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
        }

        private void getlist()
        {
            // Widths are saved only when the view has rows, so the first call from the constructor
            // saves nothing.
            if (view1.DataRowCount > 0) all.view.saveViewWidth(this, view1, all.sys.userid);
            vselRow = view1.FocusedRowHandle;
            var selfSql = "";
            // When getRight returns 1 for the SELF right, the list is narrowed to records the
            // current user made; with userid 7 the text " and 制单人内码=7" is appended.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.SELF, 0, false) == 1)
                selfSql += " and 制单人内码=" + all.sys.userid;
            // The result columns are 内码, 制单人内码, 审核人内码 (fshr when approval applies, else 0),
            // 兑换商品名称, 整型2 renamed 所需积分, and 备注, highest 排序 first.
            b.searchsqlstr = "select 内码,制单人内码," + b.shrsql("v_fzzl.内码") + " 审核人内码,兑换商品名称,整型2 所需积分,备注 from v_fzzl where 资料分组内码=" +
                             b.fzzlGroupID + selfSql + " order by 排序 desc";
            dt = all.sql.getProcDt(b.searchsqlstr);
            grid1.DataSource = dt;
            // Decimal-place settings are set up from the new table and applied before the id
            // columns are hidden and the visibility settings load.
            all.view.saveColNumBit_Init(this, dt, view1.Name, all.sys.userid);
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
            // Columns are hidden by position, so the select list must keep 内码, 制单人内码 and 审核人内码 as
            // its first three columns.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            view1.Columns[2].Visible = false;
            // Visibility settings are set up and applied after the forced hiding, and saved widths
            // are applied last.
            all.view.saveColVisible_Init(this, view1, all.sys.userid);
            all.view.setColVisible(this, view1, all.sys.userid);
            all.view.setViewWidth(this, view1, all.sys.userid);
            // Only columns still visible after the saved settings get the checked-list filter
            // popup.
            for (var i = 0; i < view1.Columns.Count; i++)
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
            // Moving focus to the row above first makes the second assignment a real change, which
            // raises FocusedRowChanged and so resettool even when the handle is unchanged; with
            // vselRow 3 focus goes to 2, then back to 3.
            view1.FocusedRowHandle = vselRow - 1;
            view1.FocusedRowHandle = vselRow;
        }

        private void btnsmlsearch_Click(object sender, EventArgs e)
        {
            // The button that calls this is hidden; toolDel_Click also calls this handler to
            // reload after a delete or a refused delete.
            all.startxc();
            getlist();
            all.endxc();
        }

        /// <summary>
        /// With no rows or a blank 内码 every action button is turned off; otherwise all are turned
        /// on, and then 审核人内码 decides between approve/delete and un-approve.
        /// </summary>
        private void resettool()
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "")
            {
                toolShow.Enabled = false;
                toolDel.Enabled = false;
                toolCheck.Enabled = false;
                toolUnCheck.Enabled = false;
                toolDel.Enabled = false;
                toolPrint.Enabled = false;
            }
            else
            {
                toolShow.Enabled = true;
                toolDel.Enabled = true;
                toolCheck.Enabled = true;
                toolUnCheck.Enabled = true;
                toolDel.Enabled = true;
                toolPrint.Enabled = true;
                try
                {
                    // A value above 0 turns approve and delete off and un-approve on; 0 does the
                    // reverse. If the text does not convert, the buttons stay as set just above.
                    if (Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "审核人内码")) > 0)
                    {
                        toolCheck.Enabled = false;
                        toolUnCheck.Enabled = true;
                        toolDel.Enabled = false;
                    }
                    else
                    {
                        toolCheck.Enabled = true;
                        toolUnCheck.Enabled = false;
                        toolDel.Enabled = true;
                    }
                }
                catch
                {
                }
            }
        }

        private void view1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows have handles of 0 or more, so they alone get a 1-based number (handle
            // 0 shows "1"); group rows keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void view1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            resettool();
        }

        private void FKeyWords_EditValueChanged(object sender, EventArgs e)
        {
            // Filters rows already loaded in the grid on each edit; the database is not queried
            // again.
            view1.ApplyFindFilter(FKeyWords.Text.Trim());
        }

        /// <summary>
        ///     排序时，恢复到第一页，第一条记录
        /// </summary>
        private void view1_EndSorting(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        /// <summary>
        ///     分组时，恢复到第一页，第一条记录
        /// </summary>
        private void view1_EndGrouping(object sender, EventArgs e)
        {
            view1.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Collects the 内码 of every data row in view order, then drops repeats and keeps the first
        /// of each; ids 5, 3, 5 give {5, 3}. Blank ids become 0, which appears once in the result.
        /// </summary>
        private int[] getFids()
        {
            hassamefids = new int[view1.DataRowCount];
            for (var i = 0; i < view1.DataRowCount; i++)
                if (view1.GetRowCellDisplayText(i, "内码") != "")
                    hassamefids[i] = Convert.ToInt32(view1.GetRowCellDisplayText(i, "内码"));
            var al = new List<int>();
            for (var i = 0; i < hassamefids.Length; i++)
                if (al.IndexOf(hassamefids[i]) == -1)
                    al.Add(hassamefids[i]);
            return al.ToArray();
        }

        private void toolAdd_Click(object sender, EventArgs e)
        {
            // The add right is checked with author id 0; setting b.fid to 0 opens the detail form
            // for a new record, and the list reloads whatever the dialog's outcome.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.ADD, 0, true) == 0) return;
            all.startxc();
            b.fid = 0;
            var w = new b_fzzl_DHSP(b);
            w.ShowDialog();
            getlist();
            all.endxc();
        }

        /// <summary>
        /// Opens the focused record by its 内码 and gives the detail form all list ids in view order;
        /// view1_DoubleClick calls this handler with null arguments.
        /// </summary>
        public void toolShow_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            var w = new b_fzzl_DHSP(b);
            w.fids = getFids();
            w.ShowDialog();
            getlist();
            all.endxc();
        }

        private void view1_DoubleClick(object sender, EventArgs e)
        {
            toolShow_Click(null, null);
        }

        /// <summary>
        /// Delete stops at the first failed check: the stored approval state (only when approval
        /// applies), the delete right against the row's 制单人内码, checkCanDeleteZiLiao on t_fzzl, and
        /// finally a Yes/No prompt.
        /// </summary>
        private void toolDel_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            try
            {
                if (b.fshbz != "无需审核")
                {
                    // fshr is read again from b.ftbl, not from the grid, so approval made
                    // elsewhere since the last reload is caught; in that case the list is reloaded
                    // before returning.
                    dt = all.sql.getProcDt("select fshr from " + b.ftbl + " where fid=" +
                                           view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                    if (dt.Rows.Count == 0)
                    {
                        all.alert("单据已经删除了！", 4);
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["fshr"]) > 0)
                    {
                        all.alert("单据已经审核了，无法删除！", 4);
                        btnsmlsearch_Click(null, null);
                        return;
                    }
                }
            }
            catch
            {
            }
            if (
                all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.DEL,
                    Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            if (!all.sys.checkCanDeleteZiLiao("t_fzzl", Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码")))) return;
            var result = MessageBox.Show("确定要删除此单据吗？", all.sys.msg, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
                // Deletes for b.ftbl and any non-empty b.ftbl1 to b.ftbl3 are joined by spaces
                // into one batch, all on the same fid, and sent in a single procUpdate call.
                action = "delete from " + b.ftbl + " where fid=" + b.fid;
                if (b.ftbl1 != "") action += " delete from " + b.ftbl1 + " where fid=" + b.fid;
                if (b.ftbl2 != "") action += " delete from " + b.ftbl2 + " where fid=" + b.fid;
                if (b.ftbl3 != "") action += " delete from " + b.ftbl3 + " where fid=" + b.fid;
                all.sql.procUpdate(action);
                btnsmlsearch_Click(null, null);
            }
        }

        private void toolCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            // Approve checks the CHECK right against the row's author id before anything is
            // written.
            if (
                all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.CHECK,
                    Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            if (
                all.bill.chkshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                // Runs only when all.bill.chkshenhe returns true; it stores the current user in
                // fshr and the server time in fshrq, and the success alert shows only when
                // b.fmsgsh is 1.
                action = " update " + b.ftbl + " set fshr=" + all.sys.userid + ",fshrq=getdate() where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgsh == 1) all.alert("审核成功！", 1);
            }
            getlist();
            all.endxc();
        }

        private void toolUnCheck_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (
                all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.UNCHECK,
                    Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "制单人内码")), true) == 0)
                return;
            all.startxc();
            b.fid = Convert.ToInt32(view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码"));
            // Runs when all.bill.chkfanshenhe returns false; it resets fshr to 0 and fshrq to
            // null, and the alert shows only when b.fmsgfs is 1.
            if (!all.bill.chkfanshenhe(b.fid, b.ftbl, view1.GetRowCellDisplayText(view1.FocusedRowHandle, "单号")))
            {
                action = " update " + b.ftbl + " set fshr=0,fshrq=null where fid=" + b.fid;
                all.sql.procUpdate(action);
                if (b.fmsgfs == 1) all.alert("反审成功！", 1);
            }
            getlist();
            all.endxc();
        }

        private void toolPrintView_Click(object sender, EventArgs e)
        {
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            if (view1.DataRowCount == 0 || view1.GetRowCellDisplayText(view1.FocusedRowHandle, "内码") == "") return;
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.PRINT, 0, true) == 0) return;
            // Needs a focused record and the PRINT right, but the preview covers the whole grid
            // view, not only the focused row.
            view1.ShowPrintPreview();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            all.startxc();
            getlist();
            all.endxc();
        }

        private void toolToExcel_Click(object sender, EventArgs e)
        {
            // The four export handlers share this shape: OUT right, a save dialog whose empty path
            // cancels, then exportToX; only the provider type differs, and their menu is created
            // hidden.
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.OUT, 0, true) == 0) return;
            var fp = all.showSaveFileDialog(Text, "Excel 文档", "Excel 文档|*.xls");
            if (fp != "")
            {
                var provider1 = new ExportXlsProvider(fp);
                all.view.exportToX(provider1, view1);
            }
        }

        private void toolToHtml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.OUT, 0, true) == 0) return;
            var fp = all.showSaveFileDialog(Text, "HTML 文档", "HTML 文档|*.html");
            if (fp != "")
            {
                var provider1 = new ExportHtmlProvider(fp);
                all.view.exportToX(provider1, view1);
            }
        }

        private void toolToXml_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.OUT, 0, true) == 0) return;
            var fp = all.showSaveFileDialog(Text, "Xml 文档", "Xml 文档|*.xml");
            if (fp != "")
            {
                var provider1 = new ExportXmlProvider(fp);
                all.view.exportToX(provider1, view1);
            }
        }

        private void ToolToText_Click(object sender, EventArgs e)
        {
            if (all.sys.getRight(all.sys.getRightID(qxtitle), all.sys.qxtile.OUT, 0, true) == 0) return;
            var fp = all.showSaveFileDialog(Text, "Text 文档", "Text 文档|*.txt");
            if (fp != "")
            {
                var provider2 = new ExportTxtProvider(fp);
                all.view.exportToX(provider2, view1);
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
            // When the form sits in a tab page, that page is removed from the grandparent's
            // TabPages and the tab before it is selected; the calls are dynamic, so a missing
            // member throws into the empty catch and the form simply closes.
            try
            {
                dynamic fo = Parent;
                dynamic mdi = Parent.Parent;
                int i = mdi.SelectedTabPageIndex;
                mdi.TabPages.Remove(fo);
                try
                {
                    mdi.SelectedTabPageIndex = i - 1;
                }
                catch
                {
                }
            }
            catch
            {
            }
            Close();
        }

        private void toolSetNumBit_Click(object sender, EventArgs e)
        {
            var list_colnumbit = new setListColNumBit(Name, view1.Name, all.sys.userid);
            list_colnumbit.ShowDialog();
            // New decimal settings take effect once the dialog closes, and setColSummary runs
            // again after them.
            all.view.setColNumBit(this, view1, all.sys.userid);
            setColSummary();
        }

        private void toolSetColVisible_Click(object sender, EventArgs e)
        {
            var list_colvisible = new setListColVisible(Name, view1.Name, all.sys.userid);
            list_colvisible.ShowDialog();
            // Saved visibility is applied again once the dialog closes.
            all.view.setColVisible(this, view1, all.sys.userid);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees designer components, then lets the base form dispose its controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The export and settings menus and the search button are created hidden, and Load is
        /// wired to an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (list_fzzl_DHSP));
            toolMain = new ToolStrip();
            toolAdd = new ToolStripButton();
            toolShow = new ToolStripButton();
            toolDel = new ToolStripButton();
            toolSql = new ToolStripSeparator();
            toolCheck = new ToolStripButton();
            toolUnCheck = new ToolStripButton();
            toolshi = new ToolStripSeparator();
            toolPrint = new ToolStripButton();
            toolStripPrintI = new ToolStripSeparator();
            toolRefresh = new ToolStripButton();
            toolToOut = new ToolStripSplitButton();
            toolToExcel = new ToolStripMenuItem();
            toolToHtml = new ToolStripMenuItem();
            toolToXml = new ToolStripMenuItem();
            ToolToText = new ToolStripMenuItem();
            toolSet = new ToolStripSplitButton();
            toolSetNumBit = new ToolStripMenuItem();
            toolSetColVisible = new ToolStripMenuItem();
            toolOrther = new ToolStripSeparator();
            toolExit = new ToolStripButton();
            ptop = new Panel();
            lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            FKeyWords = new DevExpress.XtraEditors.TextEdit();
            btnsmlsearch = new DevExpress.XtraEditors.SimpleButton();
            grid1 = new DevExpress.XtraGrid.GridControl();
            view1 = new GridView();
            toolMain.SuspendLayout();
            ptop.SuspendLayout();
            ((ISupportInitialize) (FKeyWords.Properties)).BeginInit();
            ((ISupportInitialize) (grid1)).BeginInit();
            ((ISupportInitialize) (view1)).BeginInit();
            SuspendLayout();
            // 
            // toolMain
            // 
            toolMain.BackColor = Color.White;
            toolMain.Font = new Font("Tahoma", 11F);
            toolMain.Items.AddRange(new ToolStripItem[]
            {
                toolAdd, toolShow, toolDel, toolSql, toolCheck, toolUnCheck, toolshi, toolPrint, toolStripPrintI, toolRefresh,
                toolToOut, toolSet, toolOrther, toolExit
            });
            toolMain.Location = new Point(3, 3);
            toolMain.Name = "toolMain";
            toolMain.RenderMode = ToolStripRenderMode.System;
            toolMain.Size = new Size(914, 29);
            toolMain.TabIndex = 3;
            toolMain.Text = "toolStrip1";
            // 
            // toolAdd
            // 
            toolAdd.AutoSize = false;
            toolAdd.Image = ((Image) (resources.GetObject("toolAdd.Image")));
            toolAdd.ImageAlign = ContentAlignment.MiddleLeft;
            toolAdd.ImageTransparentColor = Color.Magenta;
            toolAdd.Name = "toolAdd";
            toolAdd.Size = new Size(66, 26);
            toolAdd.Text = "新增";
            toolAdd.TextAlign = ContentAlignment.MiddleRight;
            toolAdd.ToolTipText = "新增";
            toolAdd.Click += toolAdd_Click;
            // 
            // toolShow
            // 
            toolShow.AutoSize = false;
            toolShow.Image = ((Image) (resources.GetObject("toolShow.Image")));
            toolShow.ImageTransparentColor = Color.Magenta;
            toolShow.Name = "toolShow";
            toolShow.Size = new Size(66, 26);
            toolShow.Text = "查看";
            toolShow.ToolTipText = "查看";
            toolShow.Click += toolShow_Click;
            // 
            // toolDel
            // 
            toolDel.AutoSize = false;
            toolDel.Image = ((Image) (resources.GetObject("toolDel.Image")));
            toolDel.ImageTransparentColor = Color.Magenta;
            toolDel.Name = "toolDel";
            toolDel.Size = new Size(66, 26);
            toolDel.Text = "删除";
            toolDel.ToolTipText = "删除";
            toolDel.Click += toolDel_Click;
            // 
            // toolSql
            // 
            toolSql.Name = "toolSql";
            toolSql.Size = new Size(6, 29);
            // 
            // toolCheck
            // 
            toolCheck.AutoSize = false;
            toolCheck.Image = ((Image) (resources.GetObject("toolCheck.Image")));
            toolCheck.ImageTransparentColor = Color.Magenta;
            toolCheck.Name = "toolCheck";
            toolCheck.Size = new Size(66, 26);
            toolCheck.Text = "审核";
            toolCheck.Click += toolCheck_Click;
            // 
            // toolUnCheck
            // 
            toolUnCheck.AutoSize = false;
            toolUnCheck.Image = ((Image) (resources.GetObject("toolUnCheck.Image")));
            toolUnCheck.ImageTransparentColor = Color.Magenta;
            toolUnCheck.Name = "toolUnCheck";
            toolUnCheck.Size = new Size(66, 26);
            toolUnCheck.Text = "反审";
            toolUnCheck.Click += toolUnCheck_Click;
            // 
            // toolshi
            // 
            toolshi.Name = "toolshi";
            toolshi.Size = new Size(6, 29);
            // 
            // toolPrint
            // 
            toolPrint.AutoSize = false;
            toolPrint.Image = ((Image) (resources.GetObject("toolPrint.Image")));
            toolPrint.ImageTransparentColor = Color.Magenta;
            toolPrint.Name = "toolPrint";
            toolPrint.Size = new Size(66, 26);
            toolPrint.Text = "打印";
            toolPrint.ToolTipText = "打印";
            toolPrint.Click += toolPrint_Click;
            // 
            // toolStripPrintI
            // 
            toolStripPrintI.Name = "toolStripPrintI";
            toolStripPrintI.Size = new Size(6, 29);
            // 
            // toolRefresh
            // 
            toolRefresh.AutoSize = false;
            toolRefresh.Image = ((Image) (resources.GetObject("toolRefresh.Image")));
            toolRefresh.ImageTransparentColor = Color.Magenta;
            toolRefresh.Name = "toolRefresh";
            toolRefresh.Size = new Size(66, 26);
            toolRefresh.Text = "刷新";
            toolRefresh.ToolTipText = "刷新";
            toolRefresh.Click += toolRefresh_Click;
            // 
            // toolToOut
            // 
            toolToOut.AutoSize = false;
            toolToOut.DropDownButtonWidth = 20;
            toolToOut.DropDownItems.AddRange(new ToolStripItem[]
            {
                toolToExcel, toolToHtml, toolToXml, ToolToText
            });
            toolToOut.Image = ((Image) (resources.GetObject("toolToOut.Image")));
            toolToOut.ImageTransparentColor = Color.Magenta;
            toolToOut.Name = "toolToOut";
            toolToOut.Size = new Size(86, 26);
            toolToOut.Text = "导出";
            toolToOut.Visible = false;
            // 
            // toolToExcel
            // 
            toolToExcel.Name = "toolToExcel";
            toolToExcel.Size = new Size(139, 22);
            toolToExcel.Text = "Excel格式";
            toolToExcel.Click += toolToExcel_Click;
            // 
            // toolToHtml
            // 
            toolToHtml.Name = "toolToHtml";
            toolToHtml.Size = new Size(139, 22);
            toolToHtml.Text = "Html格式";
            toolToHtml.Click += toolToHtml_Click;
            // 
            // toolToXml
            // 
            toolToXml.Name = "toolToXml";
            toolToXml.Size = new Size(139, 22);
            toolToXml.Text = "Xml格式";
            toolToXml.Click += toolToXml_Click;
            // 
            // ToolToText
            // 
            ToolToText.Name = "ToolToText";
            ToolToText.Size = new Size(139, 22);
            ToolToText.Text = "Text文本";
            ToolToText.Click += ToolToText_Click;
            // 
            // toolSet
            // 
            toolSet.AutoSize = false;
            toolSet.DropDownButtonWidth = 20;
            toolSet.DropDownItems.AddRange(new ToolStripItem[]
            {
                toolSetNumBit, toolSetColVisible
            });
            toolSet.Image = ((Image) (resources.GetObject("toolSet.Image")));
            toolSet.ImageTransparentColor = Color.Magenta;
            toolSet.Name = "toolSet";
            toolSet.Size = new Size(86, 26);
            toolSet.Text = "设置";
            toolSet.Visible = false;
            // 
            // toolSetNumBit
            // 
            toolSetNumBit.Name = "toolSetNumBit";
            toolSetNumBit.Size = new Size(157, 22);
            toolSetNumBit.Text = "小数位数";
            // 
            // toolSetColVisible
            // 
            toolSetColVisible.Name = "toolSetColVisible";
            toolSetColVisible.Size = new Size(157, 22);
            toolSetColVisible.Text = "显示/隐藏列";
            // 
            // toolOrther
            // 
            toolOrther.Name = "toolOrther";
            toolOrther.Size = new Size(6, 29);
            // 
            // toolExit
            // 
            toolExit.AutoSize = false;
            toolExit.Image = ((Image) (resources.GetObject("toolExit.Image")));
            toolExit.ImageTransparentColor = Color.Magenta;
            toolExit.Name = "toolExit";
            toolExit.Size = new Size(66, 26);
            toolExit.Text = "关闭";
            toolExit.ToolTipText = "关闭";
            toolExit.Click += toolExit_Click;
            // 
            // ptop
            // 
            ptop.Controls.Add(lblKeyWords);
            ptop.Controls.Add(FKeyWords);
            ptop.Controls.Add(btnsmlsearch);
            ptop.Dock = DockStyle.Top;
            ptop.Location = new Point(3, 32);
            ptop.Name = "ptop";
            ptop.Size = new Size(914, 37);
            ptop.TabIndex = 4;
            // 
            // lblKeyWords
            // 
            lblKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblKeyWords.Appearance.Font = new Font("Tahoma", 11F);
            lblKeyWords.Location = new Point(691, 9);
            lblKeyWords.Name = "lblKeyWords";
            lblKeyWords.Size = new Size(75, 18);
            lblKeyWords.TabIndex = 7;
            lblKeyWords.Text = "列表内查询";
            // 
            // FKeyWords
            // 
            FKeyWords.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FKeyWords.EnterMoveNextControl = true;
            FKeyWords.Location = new Point(772, 6);
            FKeyWords.Name = "FKeyWords";
            FKeyWords.Properties.Appearance.Font = new Font("Tahoma", 11F);
            FKeyWords.Properties.Appearance.Options.UseFont = true;
            FKeyWords.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            FKeyWords.Size = new Size(139, 24);
            FKeyWords.TabIndex = 8;
            // 
            // btnsmlsearch
            // 
            btnsmlsearch.Appearance.Font = new Font("Tahoma", 11F);
            btnsmlsearch.Appearance.Options.UseFont = true;
            btnsmlsearch.Location = new Point(442, 6);
            btnsmlsearch.Name = "btnsmlsearch";
            btnsmlsearch.Size = new Size(52, 24);
            btnsmlsearch.TabIndex = 2;
            btnsmlsearch.TabStop = false;
            btnsmlsearch.Text = "查询";
            btnsmlsearch.Visible = false;
            btnsmlsearch.Click += btnsmlsearch_Click;
            // 
            // grid1
            // 
            grid1.Dock = DockStyle.Fill;
            grid1.Font = new Font("Tahoma", 11F);
            grid1.Location = new Point(3, 69);
            grid1.MainView = view1;
            grid1.Name = "grid1";
            grid1.Size = new Size(914, 353);
            grid1.TabIndex = 8;
            grid1.Tag = "";
            grid1.ViewCollection.AddRange(new BaseView[]
            {
                view1
            });
            // 
            // view1
            // 
            view1.GridControl = grid1;
            view1.Name = "view1";
            view1.OptionsView.ShowGroupPanel = false;
            view1.DoubleClick += view1_DoubleClick;
            // 
            // list_fzzl_DHSP
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(920, 425);
            Controls.Add(grid1);
            Controls.Add(ptop);
            Controls.Add(toolMain);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "list_fzzl_DHSP";
            Padding = new Padding(3);
            Text = "list_fzzl_DHSP";
            Load += list_resetprice_Load;
            toolMain.ResumeLayout(false);
            toolMain.PerformLayout();
            ptop.ResumeLayout(false);
            ptop.PerformLayout();
            ((ISupportInitialize) (FKeyWords.Properties)).EndInit();
            ((ISupportInitialize) (grid1)).EndInit();
            ((ISupportInitialize) (view1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Most controls are public fields, so the toolbar and grid are reachable from outside the
        /// form.
        /// </summary>
        public ToolStrip toolMain;
        public ToolStripButton toolAdd;
        public ToolStripButton toolShow;
        public ToolStripButton toolDel;
        public ToolStripSeparator toolSql;
        public ToolStripButton toolCheck;
        public ToolStripButton toolUnCheck;
        public ToolStripSeparator toolshi;
        public ToolStripButton toolPrint;
        public ToolStripSeparator toolStripPrintI;
        public ToolStripButton toolRefresh;
        public ToolStripSeparator toolOrther;
        public ToolStripSplitButton toolToOut;
        public ToolStripMenuItem toolToExcel;
        public ToolStripMenuItem toolToHtml;
        public ToolStripMenuItem toolToXml;
        public ToolStripMenuItem ToolToText;
        public DevExpress.XtraGrid.GridControl grid1;
        public GridView view1;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        /// <summary>
        /// Its text feeds the grid's find filter on every edit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit FKeyWords;
        public ToolStripSplitButton toolSet;
        public ToolStripMenuItem toolSetNumBit;
        public ToolStripMenuItem toolSetColVisible;
        private ToolStripButton toolExit;
        private Panel ptop;
        private DevExpress.XtraEditors.SimpleButton btnsmlsearch;
    }
}
