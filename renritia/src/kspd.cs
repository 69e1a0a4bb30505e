/*
 * A stock-count scanning form. The user first picks a count bill in fpddh, which fills the
 * warehouse fpdck. Each barcode scanned into ftxm and confirmed with Enter resolves to one goods
 * item, shows its book quantity and amount counted so far, then inserts or increments that item's
 * t_iostockentry row under the bill. Every scan counts as 1 in fbcsmsl; the reset button lets the
 * user replace that 1 with a typed amount for the last scanned item. The handlers share the
 * scratch table dt, which each query overwrites.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace renritia
{
    public partial class kspd : Form
    {
        /// <summary>
        /// Binds the three lookups. fpddh is fed by the bill query below, with 内码 and 盘点单号 passed
        /// as its column arguments.
        /// </summary>
        public kspd()
        {
            InitializeComponent();
            md.all.dev.bandSearchLookUpEdit("仓库", fpdck);
            // Only bills with fshr=0 and ftype=3149 are listed. The join to t_iostockentry yields
            // one row per entry, so distinct folds them: a bill with five entries in one warehouse
            // shows once, but entries in two warehouses show it twice.
            md.all.dev.bandSearchLookUpEdit(fpddh, "select distinct t1.fid 内码,t1.fbillno 盘点单号,t1.frq 方案日期,t4.fname 盘点仓库,t5.fname 制单人 from t_iostock t1 inner join t_iostockentry t2 on t1.fid=t2.fid inner join t_zhiyuan t3 on t1.fjbr=t3.fid inner join t_gsjg t4 on t2.fckc=t4.fid inner join t_user t5 on t1.fzdr=t5.fid where t1.fshr=0 and t1.ftype=3149", "内码", "盘点单号", new string[] { "内码" }, null);
            md.all.dev.bandSearchLookUpEdit("商品", fdqpm);
        }
        /// <summary>
        /// Scratch result for every query in this form; nothing in it survives from one step to the
        /// next.
        /// </summary>
        DataTable dt;
        private void fpddh_EditValueChanged(object sender, EventArgs e)
        {
            // An empty selection is skipped. The warehouse is copied from the bill's first entry
            // row; a bill with no entries leaves fpdck as it was.
            if (fpddh.Text != "")
            {
                dt = md.all.sql.getProcDt("select fckc from t_iostockentry where fid=" + fpddh.EditValue);
                if (dt.Rows.Count > 0)
                {
                    fpdck.EditValue = dt.Rows[0][0];
                }
            }
        }

        private void ftxm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This check runs for every key, not just Enter, so each keystroke without a bill
            // raises the alert and moves focus back to fpddh.
            if (fpddh.Text == "")
            {
                md.all.alert("未选择盘点单号！", 4);
                fpddh.Focus();
            }
            else if (e.KeyChar == (char)13)
            {
                // Single quotes in the barcode are doubled before matching v_wl. The branches
                // below handle zero matches, one match, and several matches.
                dt = md.all.sql.getProcDt("select distinct 内码,条形码,品名,零售价,单位内码 from v_wl where 条形码='" + ftxm.Text.Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count == 0)
                {
                    md.all.alert("没有发现此条码的商品信息！", 4);
                    ftxm.Text = "";
                    ftxm.Focus();
                }
                else if (dt.Rows.Count == 1)
                {
                    // Keeps the trimmed barcode so the insert here and the reset button's insert
                    // can store it after ftxm is cleared.
                    ftxm.Tag = ftxm.Text.Trim();
                    fdqpm.EditValue = dt.Rows[0]["内码"];
                    // Each scan counts as exactly 1.
                    fbcsmsl.EditValue = 1;

                    // If the bill already has a row for this goods, its fsl and fpdsl are shown.
                    // Otherwise the counted amount is 0 and the book quantity comes from t_kcmxb
                    // for this warehouse, or 0 when stock has no record.
                    dt = md.all.sql.getProcDt("select fsl,fpdsl from t_iostockentry where fid='" + fpddh.EditValue + "' and fwl='" + fdqpm.EditValue + "'");
                    if (dt.Rows.Count == 0)
                    {
                        fypdl.EditValue = 0;
                        dt = md.all.sql.getProcDt("select fsl from t_kcmxb where fck='" + fpdck.EditValue + "' and fwl='" + fdqpm.EditValue + "'");
                        if (dt.Rows.Count > 0)
                        {
                            fzmsl.EditValue = dt.Rows[0][0];
                        }
                        else {
                            fzmsl.EditValue = 0;
                        }
                    }
                    else
                    {
                        fypdl.EditValue = dt.Rows[0]["fpdsl"];
                        fzmsl.EditValue = dt.Rows[0]["fsl"];
                    }

                    // The first scan of a goods inserts a row with fsl set to the book quantity,
                    // fpdsl set to 1, fys and fcm set to 0, and fdw taken from t_wl.fjbdw (0 if
                    // missing). Later scans add 1 to fpdsl, e.g. 3 becomes 4.
                    dt = md.all.sql.getProcDt("select fid from t_iostockentry where fid='" + fpddh.EditValue + "' and fwl='" + fdqpm.EditValue + "'");
                    if (dt.Rows.Count == 0)
                    {
                        dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                        int fjbdw = 0;
                        if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                        md.all.sql.procUpdate("insert into t_iostockentry (fid,ftype,fshzt,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fpdsl,fio,fshow,fpdbz) values('" + fpddh.EditValue + "',3149,0,'" + ftxm.Tag.ToString().Replace("'", "''") + "','" + fdqpm.EditValue + "','" + 0 + "','" + 0 + "','" + fjbdw + "','" + fpdck.EditValue + "','" + fzmsl.EditValue + "','" + fbcsmsl.EditValue + "',0,1,1)");
                    }
                    else
                    {
                        dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                        int fjbdw = 0;
                        if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                        md.all.sql.procUpdate("update t_iostockentry set fpdsl=fpdsl+" + fbcsmsl.EditValue + ",fpdbz=1 where fid='" + fpddh.EditValue + "' and ftype=3149 and fwl='" + fdqpm.EditValue + "' and fys=0 and fcm=0");
                    }
                    // Clears and refocuses so the next scan can start at once.
                    ftxm.Text = "";
                    ftxm.Focus();
                }
                else
                {
                    ftxm.Tag = ftxm.Text.Trim();
                    // Several goods share the barcode, so the user chooses one in a modal dialog.
                    // A vwlid of "0" means nothing was chosen.
                    getOneFromMore frmsub = new getOneFromMore(dt);
                    frmsub.ShowDialog();
                    frmsub.Dispose();
                    if (frmsub.vwlid != "0")
                    {
                        fdqpm.EditValue = frmsub.vwlid;
                        // Colour and size are placed in hidden editors; the queries below still
                        // match only rows with fys=0 and fcm=0.
                        fdqys.EditValue = frmsub.vwlysid;
                        fdqcm.EditValue = frmsub.vwlcmid;
                        fbcsmsl.EditValue = 1;

                        dt = md.all.sql.getProcDt("select fsl,fpdsl from t_iostockentry where fid='" + fpddh.EditValue + "' and fwl='" + fdqpm.EditValue + "' and fys=0 and fcm=0");
                        if (dt.Rows.Count == 0)
                        {
                            fypdl.EditValue = 0;
                            dt = md.all.sql.getProcDt("select fsl from t_kcmxb where fck='" + fpdck.EditValue + "' and fwl='" + fdqpm.EditValue + "' and fys=0 and fcm=0");
                            if (dt.Rows.Count > 0)
                            {
                                fzmsl.EditValue = dt.Rows[0][0];
                            }
                            else
                            {
                                fzmsl.EditValue = 0;
                            }
                        }
                        else
                        {
                            fypdl.EditValue = dt.Rows[0]["fpdsl"];
                            fzmsl.EditValue = dt.Rows[0]["fsl"];
                        }

                        dt = md.all.sql.getProcDt("select fid from t_iostockentry where fid='" + fpddh.EditValue + "' and fwl='" + fdqpm.EditValue + "' and fys=0 and fcm=0");
                        if (dt.Rows.Count == 0)
                        {
                            dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                            int fjbdw = 0;
                            if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                            md.all.sql.procUpdate("insert into t_iostockentry (fid,ftype,fshzt,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fpdsl,fio,fshow,fpdbz) values('" + fpddh.EditValue + "',3149,0,'" + ftxm.Tag.ToString().Replace("'", "''") + "','" + fdqpm.EditValue + "','" + 0 + "','" + 0 + "','" + fjbdw + "','" + fpdck.EditValue + "','" + fzmsl.EditValue + "','" + fbcsmsl.EditValue + "',0,1,1)");
                        }
                        else
                        {
                            dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                            int fjbdw = 0;
                            if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                            md.all.sql.procUpdate("update t_iostockentry set fpdsl=fpdsl+" + fbcsmsl.EditValue + ",fpdbz=1 where fid='" + fpddh.EditValue + "' and ftype=3149 and fwl='" + fdqpm.EditValue + "'");
                        }
                    }
                    else
                    {
                        // With no choice made, the input is cleared and nothing is written.
                        ftxm.Text = "";
                        ftxm.Focus();
                        return;
                    }
                    ftxm.Text = "";
                    ftxm.Focus();
                }
            }
        }

        private void btnselsp_Click(object sender, EventArgs e)
        {
            // Needs both a scanned goods item and a bill; fdqpm is only set by a scan here, so
            // ftxm.Tag already holds that scan's barcode.
            if (fdqpm.Text == "")
            {
                md.all.alert("没有发现当前有扫码商品存在！", 4);
            }
            else if (fpddh.Text == "")
            {
                md.all.alert("没有发现盘点单号！", 4);
            }
            else
            {
                dt = md.all.sql.getProcDt("select fid from t_iostockentry where fid='" + fpddh.EditValue + "' and fwl='" + fdqpm.EditValue + "'");
                // With no row for the goods, one is inserted using fbcsmsl as the counted amount.
                if (dt.Rows.Count == 0)
                {
                    dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                    int fjbdw = 0;
                    if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                    md.all.sql.procUpdate("insert into t_iostockentry (fid,ftype,fshzt,ftxm,fwl,fys,fcm,fdw,fckc,fsl,fpdsl,fio,fshow,fpdbz) values('" + fpddh.EditValue + "',3149,0,'" + ftxm.Tag.ToString().Replace("'", "''") + "','" + fdqpm.EditValue + "','" + 0 + "','" + 0 + "','" + fjbdw + "','" + fpdck.EditValue + "','" + fzmsl.EditValue + "','" + fbcsmsl.EditValue + "',0,1,1)");
                }
                else
                {
                    dt = md.all.sql.getProcDt("select fjbdw from t_wl where fid='" + fdqpm.EditValue + "'");
                    int fjbdw = 0;
                    if (dt.Rows.Count > 0) fjbdw = Convert.ToInt32(dt.Rows[0][0]);
                    // Removes the 1 added by the scan and adds the typed amount: with fpdsl 4
                    // after a scan and 5 typed in fbcsmsl, 4-1+5 gives 8.
                    md.all.sql.procUpdate("update t_iostockentry set fpdsl=fpdsl-1+" + fbcsmsl.EditValue + ",fpdbz=1 where fid='" + fpddh.EditValue + "' and ftype=3149 and fwl='" + fdqpm.EditValue + "'");
                }
            }
        }
    }
}
