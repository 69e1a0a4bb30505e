/*
 * Shows every barcode row stored for one material in an editable grid, together with its two
 * attribute names and its current stock. The user enters per-row label counts and inbound
 * quantities there. Label printing turns the counts into one SQL batch, saves it to info.xml and
 * feeds a FastReport template. A second path writes a purchase inbound bill header and entry rows
 * in a single update. getlist rebuilds the grid's data source and column setup, so it must run
 * before the constructor adds column summaries, and again whenever the user switches between all
 * rows and rows without stock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;

namespace renritia
{
    public class printLable : Form
    {

        /// <summary>
        /// Kept from the constructor. Its billFID filters the grid rows and becomes fwl in each
        /// entry row, its billID selects print templates, and its thisBill editors supply the unit
        /// and price for the inbound bill.
        /// </summary>
        md.AppCommon.bills b;

        System.Data.DataTable dt;
        private IContainer components = null;
        public DevExpress.XtraGrid.GridControl grid1;
        public DevExpress.XtraGrid.Views.Grid.GridView view1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SimpleButton btnSameSL;
        private DevExpress.XtraEditors.SearchLookUpEdit fjbr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private LabelControl labelControl10;
        private LabelControl labelControl8;
        private DevExpress.XtraEditors.SearchLookUpEdit frkc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit frq;
        private DevExpress.XtraEditors.SearchLookUpEdit fgys;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private SimpleButton btnAutoSaveCGRK;
        private SimpleButton btnprintbiaoqian;
        private SimpleButton btnsetprintbiaoqian;
        private DevExpress.XtraEditors.TextEdit fbz;
        private SimpleButton btnSearch;
        private SimpleButton btnSetSLOne;
        private LabelControl labelControl2;
        private Panel panel1;
        private SimpleButton btnShowAll;

        /// <summary>
        /// Order matters here. Controls must exist before the lookups are bound. The supplier is
        /// preselected only after its lookup has data. getlist must fill the grid before the
        /// summaries can find the 打印张数, 入库数量 and 总库存量 columns.
        /// </summary>
        public printLable(md.AppCommon.bills _b,int _gysID)
        {
            InitializeComponent();
            b = _b;

            md.AppCommon.bandSearchLookUpEdit(fgys, "供应商资料",md.AppCommon.getSjzStr("t1.fgroupid","", md.AppCommon.sys.sjzGroupID));
            md.AppCommon.bandSearchLookUpEdit(frkc, "仓库资料", md.AppCommon.getSjzStr("t1.fgroupid", "", md.AppCommon.sys.sjzGroupID));
            md.AppCommon.bandSearchLookUpEdit(fjbr, "职员资料", md.AppCommon.getSjzStr("t1.fgroupid", "", md.AppCommon.sys.sjzGroupID));

            // Replaces the designer's placeholder date with the short date returned by the SQL
            // helper.
            frq.Text = md.AppCommon.sql.getSqlShortDate();
            this.fgys.EditValue = _gysID;

            fgys.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(base_ButtonClick);
            frkc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(base_ButtonClick);
            fjbr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(base_ButtonClick);

            // An empty argument loads every barcode row of the material, not just the ones without
            // stock.
            getlist("");

            view1.Columns["打印张数"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            view1.Columns["入库数量"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            view1.Columns["总库存量"].Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });

        }

        /// <summary>
        /// Any non-empty _one adds isnull(t5.fsl,0)&lt;=0, so only rows with zero or negative stock
        /// are listed. The left join on t_kcmxb gives rows that have no stock record a total of 0.
        /// Both entry columns start at 0 in the SQL itself, so every reload discards any counts the
        /// user has typed.
        /// </summary>
        private void getlist(string _one)
        {

            System.Data.DataTable dt;
            if (_one == "")
            {
           dt  = md.AppCommon.sql.getProcDt("select t1.fwl 内码,isnull(t2.fname,'') 颜色,isnull(t3.fname,'') 唯一码,t1.ftxm 条形码,0 打印张数,0 入库数量,convert(decimal(18,2),isnull(t5.fsl,0)) 总库存量,t1.fsx1,t1.fsx2 from t_wlsx t1 left join t_fzzl t2 on t1.fsx1=t2.fid left join t_fzzl t3 on t1.fsx2=t3.fid inner join t_wl t4 on t1.fwl=t4.fid left join t_kcmxb t5 on t1.fwl=t5.fwl and t1.fsx1=t5.fsx1 and t1.fsx2=t5.fsx2 where t1.fwl=" + b.billFID + " and "+md.AppCommon.getSjzStr("t4.fgroupid","", md.AppCommon.sys.sjzGroupID));
            }
            else
            {
                dt = md.AppCommon.sql.getProcDt("select t1.fwl 内码,isnull(t2.fname,'') 颜色,isnull(t3.fname,'') 唯一码,t1.ftxm 条形码,0 打印张数,0 入库数量,convert(decimal(18,2),isnull(t5.fsl,0)) 总库存量,t1.fsx1,t1.fsx2 from t_wlsx t1 left join t_fzzl t2 on t1.fsx1=t2.fid left join t_fzzl t3 on t1.fsx2=t3.fid inner join t_wl t4 on t1.fwl=t4.fid left join t_kcmxb t5 on t1.fwl=t5.fwl and t1.fsx1=t5.fsx1 and t1.fsx2=t5.fsx2 where t1.fwl=" + b.billFID + " and isnull(t5.fsl,0)<=0 and " + md.AppCommon.getSjzStr("t4.fgroupid", "", md.AppCommon.sys.sjzGroupID));
            }
            // The grid builds its columns from this table, which is why all column settings below
            // run after binding.
            grid1.DataSource = dt;

            view1.Appearance.FooterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.HeaderPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.FilterPanel.Font = new System.Drawing.Font("宋体", 11F);
            view1.Appearance.Row.Font = new System.Drawing.Font("宋体", 11F);
            view1.IndicatorWidth = 60;
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = true;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            view1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(view1_CustomDrawRowIndicator);  
           
            view1.OptionsView.ShowFooter = true;

            // These columns stay in the data because the inbound bill reads fsx1 and fsx2 from
            // each row, even though the user never sees them.
            view1.Columns["内码"].Visible = false;
            view1.Columns["fsx1"].Visible = false;
            view1.Columns["fsx2"].Visible = false;
            // Every column gets a contains-match auto filter, including the hidden ones.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                view1.Columns[i].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                if (view1.Columns[i].Visible)
                {
                    view1.Columns[i].OptionsFilter.AllowAutoFilter = true;
                    view1.Columns[i].OptionsFilter.AllowFilter = true;
                    view1.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
                // Only 入库数量 is locked against typing. btnSameSL_Click and btnSetSLOne_Click still
                // change it through SetRowCellValue.
                if (view1.Columns[i].FieldName == "入库数量")
                {
                    view1.Columns[i].OptionsColumn.ReadOnly = true;
                    view1.Columns[i].OptionsColumn.AllowEdit= false ;
                }
                else
                {
                    view1.Columns[i].OptionsColumn.ReadOnly = false;
                    view1.Columns[i].OptionsColumn.AllowEdit = true;
                }
            }

            // 打印张数 uses a whole-number editor, matching the Convert.ToInt32 reads in the print
            // handler. The two quantity columns use two decimals.
            view1.Columns["打印张数"].ColumnEdit = md.AppCommon.getNumCellEdit("n0");
            view1.Columns["入库数量"].ColumnEdit = md.AppCommon.getNumCellEdit("n2");
            view1.Columns["总库存量"].ColumnEdit = md.AppCommon.getNumCellEdit("n2");
        }

        /// <summary>
        /// If an edit leaves 打印张数 or 入库数量 blank, the focused row's cell is written back as 0. This
        /// keeps the later integer conversions working on a number.
        /// </summary>
        public void bill_view1_CellValueChanged(System.Object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "打印张数")
            {
                if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "打印张数") == "")
                    view1.SetRowCellValue(view1.FocusedRowHandle, "打印张数", 0);
            }
            
            if (e.Column.FieldName == "入库数量")
            {
                if (view1.GetRowCellDisplayText(view1.FocusedRowHandle, "入库数量") == "")
                    view1.SetRowCellValue(view1.FocusedRowHandle, "入库数量", 0);
            }

        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator column. For example, row handle 0 shows "1".
        /// Negative handles belong to non-data rows and are left alone. IndicatorWidth 60 in
        /// getlist leaves room for the digits.
        /// </summary>
        private void view1_CustomDrawRowIndicator(System.Object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        /// <summary>
        /// Builds one batch that inserts each selected barcode into #tmp_lable once per label. A
        /// row with 打印张数 3 adds three identical inserts.
        /// </summary>
        private void btnprintbiaoqian_Click(object sender, EventArgs e)
        {
            string sqlLable = "";
            // The limit is enforced below only after the loop has added up every row. For example,
            // rows of 300 and 250 total 550, so nothing is printed.
            int printTotalSL = 0;//一张订单打印的张数不能超过500张
            //临时表建立
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")) > 0)
                {
                    printTotalSL += Convert.ToInt32(view1.GetRowCellValue(i, "打印张数"));
                    for (int j = 0; j < Convert.ToInt32(view1.GetRowCellValue(i, "打印张数")); j++)
                        sqlLable = sqlLable + " insert into #tmp_lable select * from v_wlsx where 条形码=''" + Convert.ToString(view1.GetRowCellValue(i, "条形码")).Replace("'", "''''") + "'' ";
                }
            }
            if (printTotalSL > 500)
            {
                md.AppCommon.alert("打印张数一次只能打印500张！！！");
                return;
            }
            // An empty batch means no row had a count above 0.
            if (sqlLable == "")
            {
                md.AppCommon.alert("请填写打印张数！");
                return;
            }
            else
            {
                // Wraps the whole batch as the single string argument of the procedure, and stores
                // it under PrintLable in info.xml next to the executable.
                sqlLable = " _sp_printlable '" + sqlLable + "'";
                md.AppCommon.setValueOfXmlFile("PrintLable", sqlLable, Application.StartupPath + "\\" + "info.xml"); 
            }
                // Looks up published templates for this bill type and group. Column 0 is the
                // template name and column 1 its id, and the code below reads them by those
                // positions.
                DataTable tempdt = md.AppCommon.sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fprintType='' and ffabu='已发布' and fgroupid=" + md.AppCommon.sys.sjzGroupID + "  and fitemid=" + b.billID);
            if (tempdt.Rows.Count == 0)
            {
                md.AppCommon.alert("未设置单据套打，请点击【其他功能】按钮在弹出的菜单中选择打印管理器进行设置！！", 1);
                return;
            }
            // With exactly one template it is used directly. With several, the user chooses one in
            // the next branch.
            if (tempdt.Rows.Count == 1)
            {
                try
                {
                    // Fetches the template's stored file by id. The report then loads it as name +
                    // ".frx" from the startup folder, so this call must come first.
                    md.AppCommon.sql.readOneFile(Convert.ToString(tempdt.Rows[0][0]), "t_iprint", "ffile", "fid", Convert.ToString(tempdt.Rows[0][1]), true);

                    DataSet frDataSet = new DataSet();
                    Report report1 = new FastReport.Report();
                    // The locale is loaded before the report is created from the template.
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");

                    // Runs the wrapped procedure call, and the returned DataSet becomes the
                    // report's data.
                    frDataSet = md.AppCommon.sql.getProcDs(sqlLable);
                    report1.RegisterData(frDataSet);
                    report1.Load(Application.StartupPath + "\\" + Convert.ToString(tempdt.Rows[0][0]) + ".frx");
                    report1.Show();
                    report1.Dispose();
                    frDataSet.Dispose();
                }
                catch (Exception ex)
                {
                    md.AppCommon.alert(ex.Message);
                }
            }
            else
            {
                showrptlist showSheetlist = new showrptlist(tempdt);
                showSheetlist.ShowDialog();
                // An empty pTempName means the dialog closed without a choice, and nothing is
                // printed.
                if (showSheetlist.pTempName != "")
                {
                    md.AppCommon.sql.readOneFile(showSheetlist.pTempName, "t_iprint", "ffile", "fid", showSheetlist.pTempID, true);


                    DataSet frDataSet = new DataSet();
                    Report report1 = new FastReport.Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");

                    
                    frDataSet = md.AppCommon.sql.getProcDs(sqlLable);

                    report1.RegisterData(frDataSet);
                    report1.Load(Application.StartupPath + "\\" + showSheetlist.pTempName + ".frx");
                    report1.Show();
                }
                else return;
            }
        }

        /// <summary>
        /// Requires the 打印设计 right before opening the template designer form modally.
        /// </summary>
        private void btnsetprintbiaoqian_Click(object sender, EventArgs e)
        {
            if (!md.AppCommon.getUserRight("打印设计", true))
                return;

            setprint frm = new setprint(b);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies each row's label count into its inbound quantity. Rows with 0 labels get 0 and
        /// are left out of the bill.
        /// </summary>
        private void btnSameSL_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "入库数量", view1.GetRowCellValue(i, "打印张数"));
            }

        }

        /// <summary>
        /// Checks the four header fields in screen order and focuses the first empty one. A date,
        /// warehouse, supplier and handler are all needed for the header insert.
        /// </summary>
        private void btnAutoSaveCGRK_Click(object sender, EventArgs e)
        {
            if (frq.Text == "")
            {
                md.AppCommon.alert("没有填写入库日期！");
                frq.Focus();
                return;
            }

            if (frkc.Text == "")
            {
                md.AppCommon.alert("没有填写入库仓！");
                frkc.Focus();
                return;
            }

            if (fgys.Text == "")
            {
                md.AppCommon.alert("没有填写入库供应商！");
                fgys.Focus();
                return;
            }

            if (fjbr.Text == "")
            {
                md.AppCommon.alert("没有填写入库经办人！");
                fjbr.Focus();
                return;
            }
            // Here exit means at least one row has an inbound quantity above 0. Rows whose value
            // cannot be converted are skipped.
            bool exit = false;
            for (int i=0; i < view1.DataRowCount; i++)
            {
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "入库数量")) > 0 )
                    {
                        exit = true;
                        break;
                    }
                }
                catch
                {
                    ;
                }
                
            }
            if (!exit)
            {
                md.AppCommon.alert("没有发现有入库数量大于0的数据！");
                return;
            }

            // The price comes from the calling bill's fjhj editor and is used for every entry row.
            // A zero price only asks the user for confirmation.
            if (Convert.ToDouble(b.thisBill.fjhj.EditValue) == 0)
            {
                 DialogResult diaresult = MessageBox.Show("发现商品进货价是0，是否继续？", md.AppCommon.msg, MessageBoxButtons.YesNo);
                if (diaresult == DialogResult.No)
                {
                    return;
                }
            }

            // The meaning of exit flips here: it stays true unless some row with a positive
            // quantity already has stock. Convert.ToInt32 rounds the decimal stock, so 0.4 counts
            // as no stock.
            exit = true;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                try
                {
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "入库数量")) > 0&&Convert.ToInt32(view1.GetRowCellValue(i, "总库存量")) >0)
                    {
                        exit = false;
                        break;
                    }
                }
                catch
                {
                    ;
                }

            }
            if (!exit)
            {
                 DialogResult diaresult =   MessageBox.Show("    唯一码是此商品此颜色的唯一标识符（身份证），请确认是否已经剔除以前已经入库的唯一码数据！\n\r    \n\r    没有剔除会将以前的唯一码重新入库，产生唯一码库存是1个以上库存！\n\r    \n\r    现在发现要入库的商品有的已经有库存了，是否继续呢？", md.AppCommon.msg, MessageBoxButtons.YesNo);
                 if (diaresult == DialogResult.Yes)
                     ;//继续
                 else
                     return;
            }
             

            // A new bill of type 采购入库 gets the next id and bill number before any SQL is built,
            // because both go into every insert.
            md.AppCommon.bills b1 = new md.AppCommon.bills();

            b1.getBillVarInfo(Convert.ToInt32(md.AppCommon.allBills.采购入库));
            b1.billFID = b1.getMaxID(1, b1.billTable1);

            b1.billNo = b1.getBillNo(1);

            string sql = "";
            // The header records the current user as both maker and checker with the server time.
            // The warehouse id is quoted here but unquoted in the entry rows.
            sql = sql + " insert into t_iostock (fid,fbillno,ftype,frq,fbz,fzdr,fzdrq,fwldw,fjbr,fshr,fshrq,fzdjg,frkc) values(" + b1.billFID + ",'" + b1.billNo + "'," + b1.billID + ",'" + frq.Text.Replace("'", "''") + "','" + fbz.Text.Replace("'", "''") + "'," + md.AppCommon.sys.userid + ",getdate()," + fgys.EditValue + "," + fjbr.EditValue + "," + md.AppCommon.sys.userid + ",getdate()," +md.AppCommon.sys.groupID+",'"+ frkc.EditValue + "')";

            for (int i = 0; i < view1.DataRowCount; i++)
            {
                try
                {
                    // Only rows with a positive quantity become entries. Each entry's fje is
                    // quantity times price, for example 3 × 12.5 = 37.5.
                    if (Convert.ToInt32(view1.GetRowCellValue(i, "入库数量")) > 0)
                    {
                        sql = sql + " insert into t_iostockentry (fid,ftxm,fwl,fdw,fsx1,fsx2,fsl,fdj,fje,frkc,fms,fio,frq,fshzt,ftype,fwldw) values(" + b1.billFID + ",'" + Convert.ToString(view1.GetRowCellValue(i, "条形码")).Replace("'", "''") + "'," + b.billFID + "," + b.thisBill.fjbdw.EditValue + "," + view1.GetRowCellValue(i, "fsx1") + "," + view1.GetRowCellValue(i, "fsx2") + "," + view1.GetRowCellValue(i, "入库数量") + "," + b.thisBill.fjhj.EditValue + "," + (Convert.ToDouble(view1.GetRowCellValue(i, "入库数量"))*Convert.ToDouble(b.thisBill.fjhj.EditValue)) + "," + frkc.EditValue + ",'商品生成入库单',1,'" + frq.Text + "',1," + b1.billID +"," + fgys.EditValue + ") ";
                    }
                }
                catch
                { ;}
            }

            // The header and all entries go to the server as one batch in a single call.
            md.AppCommon.sql.procUpdate(sql);
            md.AppCommon.alert("生成入库单成功了！", 1);

            return;
        }//生成入库

        /// <summary>
        /// Handles the Plus button on the three lookups. The sender is matched by control Name, and
        /// a read-only editor is ignored. Every early return calls endxc to pair the startxc call.
        /// After the modal list form closes, the lookup is rebound so that newly added records
        /// appear.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            md.AppCommon.bills b;
            if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "frkc" && !((dynamic)sender).Properties.ReadOnly)
            {
                md.AppCommon.startxc();
                b = new md.AppCommon.bills();
                b.infoBills(md.AppCommon.allBills.仓库资料);
                // Opening the maintenance list requires the new-record right of that list's bill
                // type.
                if (!md.AppCommon.getUserRight(b.rightNewBill, true))
                {
                    md.AppCommon.endxc();
                    return;
                }
                
                //仓库 
                list_cangku f3 = new list_cangku(b);
                md.AppCommon.endxc();
                f3.StartPosition = FormStartPosition.CenterScreen;
                f3.ShowDialog();
                md.AppCommon.bandSearchLookUpEdit(frkc, "仓库资料", md.AppCommon.getSjzStr("fgroupid", "", md.AppCommon.sys.sjzGroupID));
            }
            else if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fgys" && !((dynamic)sender).Properties.ReadOnly)
            {
                md.AppCommon.startxc();
                b = new md.AppCommon.bills();
                b.infoBills(md.AppCommon.allBills.供应商资料);
                if (!md.AppCommon.getUserRight(b.rightNewBill, true))
                {
                    md.AppCommon.endxc();
                    return;
                }
                //供应商资料
                list_gys f1 = new list_gys(b);
                md.AppCommon.endxc();
                f1.StartPosition = FormStartPosition.CenterScreen;
                f1.ShowDialog();
                md.AppCommon.bandSearchLookUpEdit(fgys, "供应商资料", md.AppCommon.getSjzStr("fgroupid", "", md.AppCommon.sys.sjzGroupID));
            }
            else if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fjbr" && !((dynamic)sender).Properties.ReadOnly)
            {
                md.AppCommon.startxc();
                b = new md.AppCommon.bills();
                b.infoBills(md.AppCommon.allBills.职员资料);
                if (!md.AppCommon.getUserRight(b.rightNewBill, true))
                {
                    md.AppCommon.endxc();
                    return;
                }
                list_zhiyuan f5 = new list_zhiyuan(b);
                md.AppCommon.endxc();
                f5.StartPosition = FormStartPosition.CenterScreen;
                f5.ShowDialog();
                md.AppCommon.bandSearchLookUpEdit(fjbr, "职员资料", md.AppCommon.getSjzStr("fgroupid", "", md.AppCommon.sys.sjzGroupID));
            }
        }

        private void fbz_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets every row's inbound quantity to 1, whatever its label count.
        /// </summary>
        private void btnSetSLOne_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                view1.SetRowCellValue(i, "入库数量", 1);
            }

        }

        /// <summary>
        /// Any non-empty argument applies the zero-or-negative stock filter, and "0" is one such
        /// value.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            getlist("0");
        }

        /// <summary>
        /// An empty argument lists all of the material's barcode rows again.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            getlist("");
        }

        /// <summary>
        /// Releases designer components when disposing explicitly, then lets the base Form finish.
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
        /// The grid fills the form, and a 330-pixel panel on the right holds the buttons. Each
        /// lookup has a Combo button and a Plus button. The "Plus" caption is exactly what
        /// base_ButtonClick compares against, so it must not change. The date editor uses a
        /// yyyy-MM-dd mask.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(printLable));
            this.grid1 = new DevExpress.XtraGrid.GridControl();
            this.view1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSetSLOne = new DevExpress.XtraEditors.SimpleButton();
            this.btnSameSL = new DevExpress.XtraEditors.SimpleButton();
            this.fjbr = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.fbz = new DevExpress.XtraEditors.TextEdit();
            this.frkc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frq = new DevExpress.XtraEditors.DateEdit();
            this.fgys = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnAutoSaveCGRK = new DevExpress.XtraEditors.SimpleButton();
            this.btnprintbiaoqian = new DevExpress.XtraEditors.SimpleButton();
            this.btnsetprintbiaoqian = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShowAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.grid1.Location = new System.Drawing.Point(10, 10);
            this.grid1.MainView = this.view1;
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(654, 591);
            this.grid1.TabIndex = 373;
            this.grid1.Tag = "";
            this.grid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view1});
            // 
            // view1
            // 
            this.view1.GridControl = this.grid1;
            this.view1.Name = "view1";
            this.view1.OptionsView.RowAutoHeight = true;
            this.view1.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSetSLOne);
            this.groupBox2.Controls.Add(this.btnSameSL);
            this.groupBox2.Controls.Add(this.fjbr);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.fbz);
            this.groupBox2.Controls.Add(this.frkc);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.frq);
            this.groupBox2.Controls.Add(this.fgys);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.btnAutoSaveCGRK);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.groupBox2.Location = new System.Drawing.Point(14, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 353);
            this.groupBox2.TabIndex = 374;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "直接生成采购入库";
            // 
            // btnSetSLOne
            // 
            this.btnSetSLOne.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnSetSLOne.Appearance.Options.UseFont = true;
            this.btnSetSLOne.Location = new System.Drawing.Point(6, 290);
            this.btnSetSLOne.Name = "btnSetSLOne";
            this.btnSetSLOne.Size = new System.Drawing.Size(292, 24);
            this.btnSetSLOne.TabIndex = 13;
            this.btnSetSLOne.TabStop = false;
            this.btnSetSLOne.Text = "设置入库数量为1";
            this.btnSetSLOne.Click += new System.EventHandler(this.btnSetSLOne_Click);
            // 
            // btnSameSL
            // 
            this.btnSameSL.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnSameSL.Appearance.Options.UseFont = true;
            this.btnSameSL.Location = new System.Drawing.Point(6, 253);
            this.btnSameSL.Name = "btnSameSL";
            this.btnSameSL.Size = new System.Drawing.Size(292, 24);
            this.btnSameSL.TabIndex = 12;
            this.btnSameSL.TabStop = false;
            this.btnSameSL.Text = "设置入库数量与张数相同";
            this.btnSameSL.Click += new System.EventHandler(this.btnSameSL_Click);
            // 
            // fjbr
            // 
            this.fjbr.EditValue = "";
            this.fjbr.EnterMoveNextControl = true;
            this.fjbr.Location = new System.Drawing.Point(68, 137);
            this.fjbr.Name = "fjbr";
            this.fjbr.Properties.AccessibleDescription = "";
            this.fjbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fjbr.Properties.Appearance.Options.UseFont = true;
            this.fjbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fjbr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.fjbr.Properties.NullText = "";
            this.fjbr.Properties.View = this.gridView14;
            this.fjbr.Size = new System.Drawing.Size(230, 24);
            this.fjbr.TabIndex = 3;
            this.fjbr.Tag = "";
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(9, 140);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(55, 18);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "经 办 人";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(24, 177);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 18);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "备  注";
            // 
            // fbz
            // 
            this.fbz.EditValue = "添加商品自动入库";
            this.fbz.EnterMoveNextControl = true;
            this.fbz.Location = new System.Drawing.Point(68, 174);
            this.fbz.Name = "fbz";
            this.fbz.Properties.AccessibleDescription = "";
            this.fbz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fbz.Properties.Appearance.Options.UseFont = true;
            this.fbz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fbz.Size = new System.Drawing.Size(230, 24);
            this.fbz.TabIndex = 4;
            this.fbz.EditValueChanged += new System.EventHandler(this.fbz_EditValueChanged);
            // 
            // frkc
            // 
            this.frkc.EditValue = "";
            this.frkc.EnterMoveNextControl = true;
            this.frkc.Location = new System.Drawing.Point(68, 100);
            this.frkc.Name = "frkc";
            this.frkc.Properties.AccessibleDescription = "";
            this.frkc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frkc.Properties.Appearance.Options.UseFont = true;
            this.frkc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frkc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.frkc.Properties.NullText = "";
            this.frkc.Properties.View = this.gridView12;
            this.frkc.Size = new System.Drawing.Size(230, 24);
            this.frkc.TabIndex = 2;
            this.frkc.Tag = "";
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(9, 103);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 18);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "入 库 仓";
            // 
            // frq
            // 
            this.frq.EditValue = "1990-01-01";
            this.frq.EnterMoveNextControl = true;
            this.frq.Location = new System.Drawing.Point(68, 26);
            this.frq.Name = "frq";
            this.frq.Properties.AccessibleDescription = "";
            this.frq.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.frq.Properties.Appearance.Options.UseFont = true;
            this.frq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.frq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frq.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frq.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.frq.Size = new System.Drawing.Size(230, 24);
            this.frq.TabIndex = 0;
            this.frq.Tag = "1,日期";
            // 
            // fgys
            // 
            this.fgys.EditValue = "";
            this.fgys.EnterMoveNextControl = true;
            this.fgys.Location = new System.Drawing.Point(68, 63);
            this.fgys.Name = "fgys";
            this.fgys.Properties.AccessibleDescription = "";
            this.fgys.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.fgys.Properties.Appearance.Options.UseFont = true;
            this.fgys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.fgys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Plus", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.fgys.Properties.NullText = "";
            this.fgys.Properties.View = this.gridView13;
            this.fgys.Size = new System.Drawing.Size(230, 24);
            this.fgys.TabIndex = 1;
            this.fgys.Tag = "";
            // 
            // gridView13
            // 
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(9, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 18);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "供 应 商";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(4, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "入库日期";
            // 
            // btnAutoSaveCGRK
            // 
            this.btnAutoSaveCGRK.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnAutoSaveCGRK.Appearance.Options.UseFont = true;
            this.btnAutoSaveCGRK.Location = new System.Drawing.Point(6, 216);
            this.btnAutoSaveCGRK.Name = "btnAutoSaveCGRK";
            this.btnAutoSaveCGRK.Size = new System.Drawing.Size(292, 24);
            this.btnAutoSaveCGRK.TabIndex = 5;
            this.btnAutoSaveCGRK.TabStop = false;
            this.btnAutoSaveCGRK.Text = "生成采购入库，可打印标签在此直接入库";
            this.btnAutoSaveCGRK.Click += new System.EventHandler(this.btnAutoSaveCGRK_Click);
            // 
            // btnprintbiaoqian
            // 
            this.btnprintbiaoqian.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnprintbiaoqian.Appearance.Options.UseFont = true;
            this.btnprintbiaoqian.Location = new System.Drawing.Point(107, 374);
            this.btnprintbiaoqian.Name = "btnprintbiaoqian";
            this.btnprintbiaoqian.Size = new System.Drawing.Size(97, 24);
            this.btnprintbiaoqian.TabIndex = 375;
            this.btnprintbiaoqian.TabStop = false;
            this.btnprintbiaoqian.Text = "打印标签";
            this.btnprintbiaoqian.Click += new System.EventHandler(this.btnprintbiaoqian_Click);
            // 
            // btnsetprintbiaoqian
            // 
            this.btnsetprintbiaoqian.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnsetprintbiaoqian.Appearance.Options.UseFont = true;
            this.btnsetprintbiaoqian.Location = new System.Drawing.Point(215, 374);
            this.btnsetprintbiaoqian.Name = "btnsetprintbiaoqian";
            this.btnsetprintbiaoqian.Size = new System.Drawing.Size(97, 24);
            this.btnsetprintbiaoqian.TabIndex = 376;
            this.btnsetprintbiaoqian.TabStop = false;
            this.btnsetprintbiaoqian.Text = "设置标签格式";
            this.btnsetprintbiaoqian.Click += new System.EventHandler(this.btnsetprintbiaoqian_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(23, 431);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(289, 24);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "只显示库存数量是0或小于0的唯一码";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(32, 513);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(280, 46);
            this.labelControl2.TabIndex = 458;
            this.labelControl2.Text = "入库前请确认是否已经把\r\n以前入库的唯一码数据剔除了！";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnShowAll);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.btnsetprintbiaoqian);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnprintbiaoqian);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(664, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 591);
            this.panel1.TabIndex = 459;
            // 
            // btnShowAll
            // 
            this.btnShowAll.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btnShowAll.Appearance.Options.UseFont = true;
            this.btnShowAll.Location = new System.Drawing.Point(23, 472);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(289, 24);
            this.btnShowAll.TabIndex = 459;
            this.btnShowAll.TabStop = false;
            this.btnShowAll.Text = "显示此商品全部的唯一码数据";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // printLable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1004, 611);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "printLable";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "打印商品条形码标签";
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fjbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frkc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
