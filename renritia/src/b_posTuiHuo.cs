/*
 * Lets a cashier look up a POS sale by its bill number and then record either a return, with an
 * optional WeChat refund, or an even exchange against it. btnsearch_Click loads the sale's lines
 * into grid1 and its header into read-only editors. Ticking lines fires view1_CellValueChanged_1,
 * which totals their 金额 into tkje and fthje. btnTH_Click validates and calls tuihuo; tuihuo and
 * btnHH_Click each build one SQL batch (new t_iostock header plus negated copies of ticked
 * entries) and run it through sql.procUpdate. Both print handlers print the bill whose id was last
 * stored in b.fid, so printing is meaningful only after a save in the same form instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using md;
using static md.all;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Security.Cryptography;
using FastReport;
using System.Timers;

namespace renritia
{
    public partial class b_posTuiHuo : Form
    {
        /// <summary>
        /// Released by the designer's Dispose when non-null; this file only ever assigns null.
        /// </summary>
        IContainer components = null;
        /// <summary>
        /// Accumulates every statement of one save. It is reset to empty at the start of tuihuo and
        /// btnHH_Click and sent as a single batch.
        /// </summary>
        string sqlaction = "";
        /// <summary>
        /// Bill descriptor. Its id is the bill type written to ftype and used to filter print
        /// templates. tuihuo and btnHH_Click set fid and fbillno on each save, and the print
        /// handlers read fid and fvw.
        /// </summary>
        md.all.bill b = new md.all.bill(); //定义类对象
        /// <summary>
        /// The owning POS form. Only its molingNumBit is read, to cut decimals from the refund
        /// total.
        /// </summary>
        b_possy frm;
        /// <summary>
        /// Reused for several query results. grid2 keeps the table object assigned in the
        /// constructor, so later reassignments of dt do not change what grid2 shows.
        /// </summary>
        DataTable dt;
        DataTable dtsp;
        /// <summary>
        /// Sum of 金额 over ticked grid1 rows after truncation. btnTH_Click compares it with fthje to
        /// warn about a mismatch.
        /// </summary>
        double tkje = 0;
        public b_posTuiHuo(b_possy _frm)
        {
            this.InitializeComponent();
            frm = _frm;
            // Bill type id, loaded before anything else reads b.
            b.id = 3030; //单据标识
            b.loadbill(b.id);
            // Binds the maker, warehouse and handler lookups so the ids loaded from the sale's
            // header display as names.
            all.dev.bandSearchLookUpEdit("用户", fzdr);
            all.dev.bandSearchLookUpEdit("仓库", fckc);
            all.dev.bandSearchLookUpEdit("职员", fjbr);
            #region 商品列表
            // In-memory table for the exchange grid: rows added here become the new goods in
            // btnHH_Click.
            dt = new DataTable();
            dt.Columns.Add("品名/条形码", typeof(string));
            dt.Columns.Add("商品内码", typeof(string));
            dt.Columns.Add("品牌", typeof(string));
            dt.Columns.Add("品名", typeof(string));
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(decimal));
            // Placeholder column shown as a hyperlink. Clicking it deletes view2's selected rows
            // rather than storing anything.
            dt.Columns.Add("fdel", typeof(System.Windows.Forms.Button));
            grid2.DataSource = dt;
            view2.Columns["商品内码"].Visible = false;
            view2.Columns["fdel"].Caption = "删行";
            RepositoryItemHyperLinkEdit idelLink = new RepositoryItemHyperLinkEdit();
            idelLink.AutoHeight = true;
            idelLink.NullText = "删行";
            idelLink.Name = "idelLink";
            view2.Columns["fdel"].ColumnEdit = idelLink;
            idelLink.Click += new EventHandler(vdelLink_Click);
            view2.Columns["fdel"].MaxWidth = 40;
            view2.Columns["fdel"].MinWidth = 40;
            // Product lookup editor; changing its value triggers view1_CellValueChanged, which
            // fills brand, name, code, unit and quantity.
            view2.Columns["品名/条形码"].ColumnEdit = view.getSearchLookUpCellEdit("商品_颜色尺码明细", true);
            view2.Columns["单位"].ColumnEdit = view.getSearchLookUpCellEdit("商品单位", false);
            view2.Columns["品牌"].OptionsColumn.AllowEdit = false;
            view2.Columns["品牌"].OptionsColumn.TabStop = false;
            view2.Columns["品名"].OptionsColumn.AllowEdit = false;
            view2.Columns["品名"].OptionsColumn.TabStop = false;
            view2.Columns["商品编号"].OptionsColumn.AllowEdit = false;
            view2.Columns["商品编号"].OptionsColumn.TabStop = false;
            view2.Columns["单位"].OptionsColumn.AllowEdit = false;
            view2.Columns["单位"].OptionsColumn.TabStop = false;
            view2.Columns["fdel"].OptionsColumn.TabStop = false;
            view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            // Overridden later in the constructor, which sets view2 back to editable; the later
            // setting wins.
            view2.OptionsBehavior.Editable = false;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsView.AllowHtmlDrawHeaders = true;
            view2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // The handler named for view1 works only on view2's focused row.
            view2.CellValueChanged += view1_CellValueChanged;
            view2.CustomDrawRowIndicator += view1_CustomDrawRowIndicator;
            view.setViewStyle(view2, true, false, false, true, false, false, false, false, true, true);
            #endregion
            #region 商品列表
            view1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view1.OptionsBehavior.Editable = true;
            view1.OptionsSelection.EnableAppearanceFocusedCell = false;
            view1.OptionsMenu.EnableColumnMenu = false;
            view1.OptionsCustomization.AllowQuickHideColumns = false;
            view1.OptionsCustomization.AllowColumnMoving = false;
            #endregion
            #region datatable设置
            view2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            view2.OptionsBehavior.Editable = true;
            view2.OptionsSelection.EnableAppearanceFocusedCell = false;
            view2.OptionsMenu.EnableColumnMenu = false;
            view2.OptionsCustomization.AllowQuickHideColumns = false;
            view2.OptionsCustomization.AllowColumnMoving = false;
            #endregion
            sys.setFormResize(this);
            this.Resize += sys.b_Resize;
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            // Loads the sale's lines; the query adds a bit column 选择 set to 0 so every row starts
            // unticked, and single quotes in the number are doubled.
            dt = sql.getProcDt("select 内码,分录索引,convert(bit,0) 选择,标签条形码,品名,品牌,商品编号,单位,数量,单价,折扣,VIP折扣,折扣金额,金额,出库仓即时库存 即时库存 from v_iowl where 单号='" + Convert.ToString(fsrcno.EditValue).Replace("'", "''") + "'");
            // With no lines the search box is cleared and grid1 keeps whatever it showed before.
            if(dt.Rows.Count == 0)
            {
                alert("没有发现POS销售记录！", 4);
                fsrcno.EditValue ="";
                return;
            }
            grid1.DataSource = dt;
            // Hides 内码 and 分录索引; 分录索引 stays in the data because the save code copies entries by
            // that fentryid.
            view1.Columns[0].Visible = false;
            view1.Columns[1].Visible = false;
            // Locks every column, then re-enables only 选择 so the user can do nothing but tick
            // rows.
            for (int i = 0; i < view1.Columns.Count; i++)
            {
                view1.Columns[i].OptionsColumn.AllowEdit = false;
                view1.Columns[i].OptionsColumn.ReadOnly = true;
                view1.Columns[i].OptionsColumn.TabStop = false;
            }
            view1.Columns["折扣"].ColumnEdit = view.getNumCellEdit("p");
            view1.Columns["VIP折扣"].ColumnEdit = view.getNumCellEdit("p");
            view1.Columns["数量"].ColumnEdit = view.getNumCellEdit("n2");
            view1.Columns["单价"].ColumnEdit = view.getNumCellEdit("n2");
            view1.Columns["折扣金额"].ColumnEdit = view.getNumCellEdit("n2");
            view1.Columns["金额"].ColumnEdit = view.getNumCellEdit("n2");
            view1.Columns["选择"].OptionsColumn.AllowEdit = true;
            view1.Columns["选择"].OptionsColumn.TabStop = false;
            view1.Columns["选择"].OptionsColumn.ReadOnly = false;
            view1.Columns["选择"].OptionsColumn.TabStop = false;
            view1.Columns["选择"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            #region 查询POS原单信息
            // Header query joins the entry table, so it can return one row per line; only row 0 is
            // read. A left-joined member gives fvipid 0 when the sale had none.
            dt = sql.getProcDt("select t1.fbillno,t1.frq,t1.fjbr,t2.fckc,t1.fzffs,t1.fjehj,t1.fysje,t1.fmlje,t1.fmanjianjine,t1.fyouhuiquan,t1.fssje,isnull(t3.fid,0) fvipid,t3.fkh fvipkh,t3.fname fvipname,t3.fsjh fvipsjh,t1.fbcjf,t1.fkqyue,t1.fkyue,t1.fzdr,t1.fzdrq,t1.fwxbillNo,t1.fshbillNo,t1.fwxzfyh,t1.fwxzfsj from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid left join t_huiyuan t3 on t1.fhyid=t3.fid where t1.fbillno='" + Convert.ToString(fsrcno.EditValue).Replace("'", "''") + "'");
            fydh.Text = dt.Rows[0]["fbillno"].ToString();
            frq.Text = dt.Rows[0]["frq"].ToString();
            fjbr.EditValue = dt.Rows[0]["fjbr"];
            fckc.EditValue = dt.Rows[0]["fckc"];
            fzffs.EditValue = dt.Rows[0]["fzffs"];
            fjehj.EditValue = dt.Rows[0]["fjehj"];
            fysje.EditValue = dt.Rows[0]["fysje"];
            fmlje.EditValue = dt.Rows[0]["fmlje"];
            fmanjianjine.EditValue = dt.Rows[0]["fmanjianjine"];
            fyouhuiquan.EditValue = dt.Rows[0]["fyouhuiquan"];
            fssje.EditValue = dt.Rows[0]["fssje"];
            // The member id is kept in Tag; tuihuo uses it in the points update and both saves
            // write it to fhyid.
            fvipkh.Tag= Convert.ToInt32(dt.Rows[0]["fvipid"]);
            fvipkh.EditValue = dt.Rows[0]["fvipkh"];
            fvipname.EditValue = dt.Rows[0]["fvipname"];
            fvipsjh.EditValue = dt.Rows[0]["fvipsjh"];
            fbdjf.EditValue = dt.Rows[0]["fbcjf"];
            fkqyue.EditValue = dt.Rows[0]["fkqyue"];
            fkyue.EditValue = dt.Rows[0]["fkyue"];
            fzdr.EditValue = dt.Rows[0]["fzdr"];
            fzdrq.Text = dt.Rows[0]["fzdrq"].ToString();
            fwxbillNo.Text = dt.Rows[0]["fwxbillNo"].ToString();
            fshbillNo.Text= dt.Rows[0]["fshbillNo"].ToString();
            fwxZFYH.Text= dt.Rows[0]["fwxzfyh"].ToString();
            fwxzfsj.Text= dt.Rows[0]["fwxzfsj"].ToString();
            // Refund method defaults to the original payment method. It is locked when that was
            // the stored value card, matching the note in label1.
            fthfs.EditValue = dt.Rows[0]["fzffs"];
            if (fthfs.Text == "储值卡")
                ((RepositoryItemComboBox)fthfs.Properties).ReadOnly = true;
            else
                ((RepositoryItemComboBox)fthfs.Properties).ReadOnly = false;
            #endregion
        }

        /// <summary>
        /// Performs the refund and saves the return bill. Any WeChat refund happens first, so a
        /// failed refund stops before anything is written to the database.
        /// </summary>
        private void tuihuo()
        {
            //不是微信支付 用微信退款 则退出方法
            if ((fzffs.EditValue.ToString() != "微信") && (fthfs.EditValue.ToString() == "微信"))
            {
                // Blocks a WeChat refund for a sale not paid by WeChat, using the same wording as
                // label6.
                alert("操作失败\n\r说明：如果原单用的微信支付，退款的时候如果也选择微信退款方式，则钱将原路返回微信中！  不是微信支付的别用微信退款，这样会退款失败的！", 4);
                return;
            }

            #region 退出微信中金额

            // These stay empty for non-WeChat refunds, so those bills store empty strings in the
            // WeChat columns.
            string mch_id = "";//2	mch_id	是	String(32)	1900000109	微信支付分配的商户号
            string transaction_id = "";//9	transaction_id	是	String(32)	4200000024201505120815130800	微信订单号
            string out_trade_no = "";//10	out_trade_no	是	String(32)	1415701182	商户系统内部的订单号
            string fwxzfsj = "";//11    0微信支付的时间  
            string fwxzfyh = "";//12    微信支付银行  
            string wxtk_refund_id = "";//17	refund_id	是	String(32)	945001951923192	微信退款单号

            if (fthfs.EditValue.ToString() == "微信")
            {
                // Refund may not exceed the amount actually paid, e.g. paid 80, refund 100 is
                // rejected.
                if (Convert.ToDouble(fssje.Text) < Convert.ToDouble(fthje.Text)) //退款金额不能大于原单金额
                {
                    alert("退款金额不能大于实收金额，这样退款会失败，操作失败了！！", 4);
                    return;
                }
                if (Convert.ToDouble(fthje.Text) <= 0)
                {
                    alert("退款金额不能小于等于0，操作失败了！", 4);
                    return;
                }
                // Amounts are sent in cents: paid 128.5 becomes "12850" and refund 30 becomes
                // "3000". The WeChat transaction number is passed for both of the first two
                // arguments.
                WxPayAPI.WxPayData wxtkData = WxPayAPI.Refund.Run(fwxbillNo.Text, fwxbillNo.Text, (Convert.ToDouble(fssje.Text) * 100).ToString(), (Convert.ToDouble(fthje.Text) * 100).ToString());
                // Both return_code and result_code must be SUCCESS; anything else shows a message
                // and returns without saving.
                if ((wxtkData.GetValue("return_code").ToString() == "SUCCESS") && (wxtkData.GetValue("result_code").ToString() == "SUCCESS"))
                {
                    mch_id = wxtkData.GetValue("mch_id").ToString();//2	mch_id	是	String(32)	1900000109	微信支付分配的商户号
                    transaction_id = wxtkData.GetValue("transaction_id").ToString();//9	transaction_id	是	String(32)	4200000024201505120815130800	微信订单号
                    out_trade_no = wxtkData.GetValue("out_trade_no").ToString();//10	out_trade_no	是	String(32)	1415701182	商户系统内部的订单号
                    // Payment time and bank come from the displayed header fields, not from the
                    // refund response.
                    fwxzfsj = this.fwxzfsj.Text;//微信支付的时间  
                    fwxzfyh = fwxZFYH.Text;//微信支付银行  
                    wxtk_refund_id = wxtkData.GetValue("refund_id").ToString();//17	refund_id	是	String(32)	945001951923192	微信退款单号
                }
                else
                {
                    MessageBox.Show("退货支付失败，请重新操作！");
                    return;
                }
            }
            #endregion

            #region 保存退货单处理
            sqlaction = "";
            // A fresh id and bill number are taken for every save; print handlers later read them.
            b.fid = bill.getMaxID(1, "t_iostock");
            b.fbillno = bill.getno(1, 3030);
            double tkhjf = 0;
            // For a member sale, points are reversed in proportion to the refund: refund 50, bill
            // points 200, paid 100 gives round(50×200/100)=100, so fljjf and fzxjf drop by 100 and
            // fljxf by 50.
            if (fvipkh.Text != "")
            {
                tkhjf = Math.Round(Convert.ToDouble(fthje.EditValue) * Convert.ToDouble(fbdjf.EditValue) / Convert.ToDouble(fssje.EditValue), 0);
                tkhjf = -tkhjf;
                sqlaction = sqlaction + " update t_huiyuan set fljxf=fljxf+" + -Convert.ToDouble(fthje.EditValue) + ",fljjf=fljjf+" + tkhjf + ",fzxjf=fzxjf+" + tkhjf + " where fid=" + fvipkh.Tag;//积分兑换退货
            }
            // Header stores zero for every amount except fssje (negative refund) and fbcjf
            // (negative points). fsrcno links the original bill, and fdyfs '退货套打' matches the
            // template filter in btnPrintTH_Click.
            sqlaction = sqlaction + " insert into t_iostock(fid,fbillno,frq,fzdr,fzdrq,fshr,fshrq,fbz,fjbr,ftype,fzffs,fhyid,fjehj,fzkjehj,fysje,fmlje,fmanjianjine,fyouhuiquan,fssje,fbcjf,fsrcno,fdyfs,fwxbillNo,fshbillNo,fwxzfsj,fwxzfyh,fwxthbillNo,fwxshmchid) values('"
                + b.fid + "','" + b.fbillno + "',convert(varchar(20),getdate(),23)," + sys.userid + ",getdate()," + sys.userid + ",getdate(),'',"
                + fjbr.EditValue + ",3030,'" + Convert.ToString(fthfs.EditValue).Replace("'", "''") + "','" + fvipkh.Tag + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','"
                + -Convert.ToDouble(fthje.EditValue) + "','" + tkhjf + "','" + fydh.Text.Replace("'", "''") + "','退货套打','" + transaction_id.Replace("'", "''") + "','" + out_trade_no.Replace("'", "''") + "','" + fwxzfsj.Replace("'", "''") + "','" + fwxzfyh.Replace("'", "''") + "','" + wxtk_refund_id.Replace("'", "''") + "','" + mch_id.Replace("'", "''") + "')";
            // Each ticked row copies its original entry with quantity and amount negated,
            // discounts reset to 1, discount amount 0 and fio -1.
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (Convert.ToBoolean(view1.GetRowCellValue(i, "选择")))
                {
                    sqlaction = sqlaction + " insert into t_iostockentry (ftype,fid,fshzt,frq,fxsy,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fdj,fzk,fvipzk,fzkje,fje,fms,fio,fshow) select 3030,'" + b.fid + "',1,convert(varchar(20),getdate(),23),fxsy,ftxm,fwl,fys,fcm,fdw,fckc,-fsl,fdj,1,1,0,-fje,'退货商品[" + fydh.Text.Replace("'", "''") + "]',-1,1 from t_iostockentry where fentryid=" +
                        view1.GetRowCellValue(i, "分录索引");
                }
            }
            // Sets fmlje to the sum of this bill's negative-quantity line amounts minus fssje;
            // e.g. lines totalling -120 with fssje -100 give -20.
            sqlaction = sqlaction + " update t_iostock set fmlje=t1.fcjje-fssje from (select fid,sum(fje) fcjje from t_iostockentry where fid in (select fid from t_iostock where ftype=3030) and fsl<0 group by fid) t1 where t_iostock.fid=t1.fid and t_iostock.fid=" + b.fid;
            // Everything, including the member update, goes in this one batch.
            sql.procUpdate(sqlaction);
            alert("退货成功了！", 1);
            #endregion
        }

        /// <summary>
        /// Requires at least one ticked line, then confirms unusual refund amounts before calling
        /// tuihuo.
        /// </summary>
        private void btnTH_Click(object sender, EventArgs e)
        {
            #region 判断是否选择商品
            bool fselect = false;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if ((Convert.ToBoolean(view1.GetRowCellValue(i, "选择"))))
                {
                    fselect = true;
                    break;
                }
            }
            if (fselect == false)
            {
                alert("请选择要退货的商品！", 4);
                return;
            }
            #endregion
            #region 判断是否退款金额为0，或者退款金额与原单收款金额不符
            // A zero or negative refund can need two confirmations: one if it differs from tkje,
            // then one for the non-positive amount.
            if (Convert.ToDouble(fthje.EditValue) <= 0)
            {
                System.Windows.Forms.DialogResult talr;
                if (tkje != Convert.ToDouble(fthje.EditValue))
                {
                    talr = System.Windows.Forms.MessageBox.Show("退款金额与当时收款金额不符，如果继续可能会产生应收款账务错误，是否继续？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (talr != System.Windows.Forms.DialogResult.Yes)
                        return;
                }
                talr = System.Windows.Forms.MessageBox.Show("退款金额小于等于0，是否继续操作？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo);
                if (talr == System.Windows.Forms.DialogResult.Yes)
                {
                    tuihuo();
                }
            }
            else
            {
                // A positive refund asks for confirmation only when it differs from the ticked
                // total.
                if (tkje != Convert.ToDouble(fthje.EditValue) && System.Windows.Forms.MessageBox.Show("退款金额与当时收款金额不符，如果继续可能会产生应收款账务错误，是否继续？", md.all.sys.msg, System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    return;
                tuihuo();
            }
            #endregion
        }

        /// <summary>
        /// Prints the return bill with a published template marked '退货套打' for this bill type.
        /// </summary>
        private void btnPrintTH_Click(object sender, EventArgs e)
        {
            dt = sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fbz='退货套打' and ffabu='已发布' and fitemid=" + b.id);
            if (dt.Rows.Count == 0)
            {
                // No template: alert and stop.
                alert("未设置POS单据套打！", 1);
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                // One template: it is fetched by name and id, and the .frx of that name in the
                // startup folder is loaded.
                sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                DataSet ds = new DataSet();
                Report report1 = new Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                // Report data is bill view b.fvw filtered by b.fid, the last bill saved in this
                // form instance.
                ds = sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                report1.RegisterData(ds);
                report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                report1.Print();
                report1.Dispose();
            }
            else
            {
                // Several templates: the user picks one; this local frm hides the field of the
                // same name.
                showrptlist frm = new showrptlist(dt);
                frm.ShowDialog();
                // An empty pTempName means nothing was picked, so the dialog is disposed and
                // nothing prints.
                if (frm.pTempName != "")
                {
                    sql.readOneFile(frm.pTempName, "t_iprint", "ffile", "fid", frm.pTempID, true);
                    DataSet ds = new DataSet();
                    Report report1 = new Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                    ds = sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    report1.RegisterData(ds);
                    report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + frm.pTempName + ".frx");
                    report1.Print();
                    report1.Dispose();
                    frm.Dispose();
                }
                else
                {
                    frm.Dispose();
                    return;
                }
            }
        }

        /// <summary>
        /// Records an even exchange: ticked lines go back with zero value and grid2 rows go out,
        /// with no money involved.
        /// </summary>
        private void btnHH_Click(object sender, EventArgs e)
        {
            #region 判断是否选择商品
            bool fselect = false;
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if ((Convert.ToBoolean(view1.GetRowCellValue(i, "选择"))))
                {
                    fselect = true;
                    break;
                }
            }
            if (fselect == false)
            {
                alert("请选择要退换的商品！", 4);
                return;
            }
            // DataRowCount does not count the new-item row at the bottom, so at least one
            // completed row is required.
            if (view2.DataRowCount == 0)
            {
                alert("没有添加要换成什么商品！", 4);
                return;
            }
            #endregion

            sqlaction = "";
            b.fid = bill.getMaxID(1, "t_iostock");
            b.fbillno = bill.getno(1, 3030);
            // Header with every amount zero and fdyfs '换货套打', which matches btnPrintHH_Click's
            // template filter.
            sqlaction = sqlaction + " insert into t_iostock(fid,fbillno,frq,fzdr,fzdrq,fshr,fshrq,fbz,fjbr,ftype,fzffs,fhyid,fjehj,fzkjehj,fysje,fmlje,fmanjianjine,fyouhuiquan,fssje,fbcjf,fsrcno,fdyfs) values('"
                + b.fid + "','" + b.fbillno + "',convert(varchar(20),getdate(),23)," + sys.userid + ",getdate()," + sys.userid + ",getdate(),'',"
                + fjbr.EditValue + ",3030,'" + Convert.ToString(fthfs.EditValue).Replace("'", "''") + "','" + fvipkh.Tag + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + 0 + "','" + fydh.Text.Replace("'", "''") + "','换货套打')";
            for (int i = 0; i < view1.DataRowCount; i++)
            {
                if (Convert.ToBoolean(view1.GetRowCellValue(i, "选择")))
                {
                    // Returned lines copy the original entry with negated quantity but zero price
                    // and amount.
                    sqlaction = sqlaction + " insert into t_iostockentry (ftype,fid,fshzt,frq,fxsy,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fdj,fzk,fvipzk,fzkje,fje,fms,fio,fshow) select 3030,'" + b.fid + "',1,convert(varchar(20),getdate(),23),fxsy,ftxm,fwl,fys,fcm,fdw,fckc,-fsl,0,1,1,0,0,'退货商品[" + fydh.Text.Replace("'", "''") + "]',-1,1 from t_iostockentry where fentryid=" +
                        view1.GetRowCellValue(i, "分录索引");
                }
            }
            // Each exchange row becomes an entry with the handler as salesperson, colour and size
            // 0, and the header warehouse. Its quantity is positive and fio is -1, the same as the
            // returned lines.
            for (int i = 0; i < view2.DataRowCount; i++)
            {
                sqlaction = sqlaction + " insert into t_iostockentry (ftype,fid,fshzt,frq,fxsy,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fdj,fzk,fvipzk,fzkje,fje,fms,fio,fshow) select 3030,'" + b.fid + "',1,convert(varchar(20),getdate(),23)," + fjbr.EditValue + ",'" + Convert.ToString(view2.GetRowCellValue(i, "品名/条形码")).Replace("'", "''") + "'," + view2.GetRowCellValue(i, "商品内码") + "," + 0 + "," + 0 + "," + view2.GetRowCellValue(i, "单位") + "," + fckc.EditValue + ","
                    + view2.GetRowCellValue(i, "数量") + ",0,1,1,0,0,'退货商品[" + fydh.Text.Replace("'", "''") + "]',-1,1";
            }
            // Header and all lines are saved in one batch.
            sql.procUpdate(sqlaction);
            alert("换货成功了！", 1);
        }

        /// <summary>
        /// Same flow as btnPrintTH_Click but with templates marked '换货套打'.
        /// </summary>
        private void btnPrintHH_Click(object sender, EventArgs e)
        {
            dt = sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fbz='换货套打' and ffabu='已发布' and fitemid=" + b.id);
            if (dt.Rows.Count == 0)
            {
                alert("未设置POS单据套打！", 1);
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                DataSet ds = new DataSet();
                Report report1 = new Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                ds = sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                report1.RegisterData(ds);
                report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                report1.Print();
                report1.Dispose();
            }
            else
            {
                showrptlist frm = new showrptlist(dt);
                frm.ShowDialog();
                if (frm.pTempName != "")
                {
                    sql.readOneFile(frm.pTempName, "t_iprint", "ffile", "fid", frm.pTempID, true);
                    DataSet ds = new DataSet();
                    Report report1 = new Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                    ds = sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    report1.RegisterData(ds);
                    report1.Load(System.Windows.Forms.Application.StartupPath + "\\" + frm.pTempName + ".frx");
                    report1.Print();
                    report1.Dispose();
                    frm.Dispose();
                }
                else
                {
                    frm.Dispose();
                    return;
                }
            }
        }

        //删商品行
        private void vdelLink_Click(object sender, EventArgs e)
        {
            // Removes whatever rows view2 has selected.
            this.view2.DeleteSelectedRows();
        }

        /// <summary>
        /// Attached to view2 in the constructor; shows 1-based row numbers, so row handle 0
        /// displays "1".
        /// </summary>
        private void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Fills an exchange row after a product is chosen in view2's focused row.
        /// </summary>
        public void view1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits to other columns are ignored while the row has no product.
            if (e.Column.FieldName != "品名/条形码" && this.view2.GetRowCellValue(this.view2.FocusedRowHandle, "品名/条形码") == System.DBNull.Value)
                return;

            if (e.Column.FieldName == "品名/条形码")
            {
                // Clearing the product resets the row: id 0, descriptive fields null and quantity
                // 0.
                if (Convert.ToString(this.view2.GetRowCellValue(this.view2.FocusedRowHandle, "品名/条形码")) == "")
                {
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "商品内码", 0);
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "品牌", null);
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "品名", null);
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "商品编号", null);
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "单位", null);
                    this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "数量", 0);
                }
                else
                {
                    // Matches the displayed text as a barcode in v_wl. On a hit it stores the unit
                    // id in 单位 and sets quantity 1; with no match the row is left as it was.
                    dt = sql.getProcDt("select 内码,条形码,品名,品牌,商品编号,单位内码,进货价 from v_wl where 条形码='" + this.view2.GetRowCellDisplayText(this.view2.FocusedRowHandle, "品名/条形码").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "商品内码", dt.Rows[0]["内码"]);
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "品牌", dt.Rows[0]["品牌"]);
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "品名", dt.Rows[0]["品名"]);
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "商品编号", dt.Rows[0]["商品编号"]);
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "单位", dt.Rows[0]["单位内码"]);
                        this.view2.SetRowCellValue(this.view2.FocusedRowHandle, "数量", 1);
                    }
                }
            }
        }

        //勾选退货商品时汇总退款金额
        private void view1_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only ticking or unticking recomputes the refund total.
            if (e.Column.FieldName == "选择")
            {
                tkje = 0;
                for (int i = 0; i < view1.DataRowCount; i++)
                {
                    if (Convert.ToBoolean(view1.GetRowCellValue(i, "选择")))
                        tkje += Convert.ToDouble(view1.GetRowCellValue(i, "金额"));
                }
                // Truncates, not rounds, to molingNumBit decimals: 123.456 with 1 keeps
                // IndexOf(".")+1+1=5 characters, "123.4"; with 0 it keeps "123." which parses to
                // 123.
                if (tkje.ToString().IndexOf(".") >= 0)
                    tkje = Convert.ToDouble(tkje.ToString().Substring(0, Math.Min(tkje.ToString().Length, tkje.ToString().TrimEnd().IndexOf(".") + 1 + frm.molingNumBit)));
                // Overwrites any amount the user typed into fthje.
                fthje.EditValue = tkje;
            }
        }

         /// <summary>
         /// Attached to fwxzfsj's EditValueChanged in the designer; it performs no action.
         /// </summary>
         private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl19_Click(object sender, EventArgs e)
        {

        }
    }
}
