/*
 * Reads stored settings and document data through md.all.sql and hands them to other components.
 * Payment settings go into the static WxPayAPI.WxPayConfig fields, and document rows go into a
 * FastReport report. printbill and printviewbill follow the same path: look up the templates for
 * the document type, then either alert on zero matches, use a single match directly, or let the
 * user choose among several through showrptlist. The static dt field is shared by all three
 * methods and overwritten on every call.
 */
using System.Data;
using System.Windows.Forms;
using md;
using FastReport;

namespace renritia
{
    public class mydm
    {
        /// <summary>
        /// Holds whatever the most recently called method queried, so after printbill or
        /// printviewbill it holds a template list, not payment settings.
        /// </summary>
        public static DataTable dt;
        /// <summary>
        /// Only the first row is read, and WxPayConfig changes only when fstr1 to fstr4 are all
        /// non-empty, and then WeChat Pay is switched on (md.all.sys.wxzfPort) for the POS, which
        /// calls this when it opens. With no row, or with any blank field, the method returns
        /// silently and WxPayConfig keeps its earlier values.
        /// </summary>
        public static void bangdWxPay()
        {
            dt = md.all.sql.getProcDt(@"select fid,fstr1,fstr2,fstr3,fstr4 from t_fzzl where fsjz=103 and fname='绑定微信支付'");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["fstr1"].ToString()!="" && dt.Rows[0]["fstr2"].ToString() != "" && dt.Rows[0]["fstr3"].ToString() != "" && dt.Rows[0]["fstr4"].ToString() != "")
                {
                    WxPayAPI.WxPayConfig.APPID = dt.Rows[0]["fstr1"].ToString();
                    WxPayAPI.WxPayConfig.MCHID = dt.Rows[0]["fstr2"].ToString();
                    WxPayAPI.WxPayConfig.KEY = dt.Rows[0]["fstr3"].ToString();
                    WxPayAPI.WxPayConfig.SSLCERT_PATH = dt.Rows[0]["fstr4"].ToString();
                    // The certificate password reuses fstr2, the same value assigned to MCHID, so
                    // no separate column feeds it.
                    WxPayAPI.WxPayConfig.SSLCERT_PASSWORD = dt.Rows[0]["fstr2"].ToString();
                    md.all.sys.wxzfPort = true;
                }
            }
        }

        /// <summary>
        /// b.id selects the templates, while b.fvw to b.fvw5 name the views and b.fid is the record
        /// key used to fill the report. Any change to data registration has to be repeated in both
        /// branches here and both in printviewbill.
        /// </summary>
        public static void printbill(md.all.bill b)
        {
            // Later steps read this result by position, column 0 as the template name and column 1
            // as its id, so the select list order must stay as it is.
            dt = md.all.sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fprintType='' and ffabu='已发布' and fitemid=" + b.id);
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置单据套打，请在【设置-单据套打设置】中设置！", 1);
            }
            else if (dt.Rows.Count == 1)
            {
                // readOneFile gets the same template name that Load later turns into
                // StartupPath\<name>.frx, so both steps must use one name.
                md.all.sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                DataSet ds = new DataSet();
                FastReport.Report r = new Report();
                // The locale is loaded on every call, before the report is built, and sets the
                // language of FastReport's own dialogs and preview window.
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                // The main view is registered without a name, so its tables keep their own names
                // in the report.
                ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                r.RegisterData(ds);
                // Each optional view is filtered by the same 内码 = b.fid key and registered under a
                // fixed alias Table1 to Table5, the name the template must refer to. Reassigning
                // ds does not unregister the earlier DataSet. For example, if fvw1 is set and fvw2
                // to fvw5 are empty, the report holds the main data plus Table1 only.
                if (b.fvw1 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw1 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table1");
                }
                if (b.fvw2 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw2 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table2");
                }
                if (b.fvw3 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw3 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table3");
                }
                if (b.fvw4 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw4 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table4");
                }
                if (b.fvw5 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw5 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table5");
                }
                // With a single template, row 0 of dt supplies the file name.
                r.Load(Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                r.Print();
                r.Dispose();
            }
            else
            {
                // With two or more templates, showrptlist receives dt and the user picks one. For
                // example, three matching templates for b.id open this picker instead of printing
                // row 0.
                showrptlist a = new showrptlist(dt);
                a.ShowDialog();
                // An empty pTempName after the dialog closes means nothing was chosen, and the
                // method ends without printing.
                if (a.pTempName != "")
                {
                    // The chosen name and id take the place of the row 0 values, and the remaining
                    // steps mirror the single-template branch.
                    md.all.sql.readOneFile(a.pTempName, "t_iprint", "ffile", "fid", a.pTempID, true);
                    DataSet ds = new DataSet();
                    FastReport.Report r = new Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                    ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    r.RegisterData(ds);
                    if (b.fvw1 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw1 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table1");
                    }
                    if (b.fvw2 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw2 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table2");
                    }
                    if (b.fvw3 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw3 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table3");
                    }
                    if (b.fvw4 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw4 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table4");
                    }
                    if (b.fvw5 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw5 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table5");
                    }
                    r.Load(Application.StartupPath + "\\" + a.pTempName + ".frx");
                    r.Print();
                    r.Dispose();
                }
            }
        }
        /// <summary>
        /// Uses the same lookup, selection and data registration as printbill, but ends with Show,
        /// which opens a preview window instead of sending the report to the printer.
        /// </summary>
        public static void printviewbill(md.all.bill b)
        {
            dt = md.all.sql.getProcDt("select fname 套打模版名称,fid 套打编号 from t_iprint where fprintType='' and ffabu='已发布' and fitemid=" + b.id);
            if (dt.Rows.Count == 0)
            {
                md.all.alert("未设置单据套打，请在【设置-单据套打设置】中设置！", 1);
            }
            else if (dt.Rows.Count == 1)
            {
                md.all.sql.readOneFile(dt.Rows[0][0].ToString(), "t_iprint", "ffile", "fid", dt.Rows[0][1].ToString(), true);
                DataSet ds = new DataSet();
                FastReport.Report r = new Report();
                FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                r.RegisterData(ds);
                if (b.fvw1 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw1 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table1");
                }
                if (b.fvw2 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw2 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table2");
                }
                if (b.fvw3 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw3 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table3");
                }
                if (b.fvw4 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw4 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table4");
                }
                if (b.fvw5 != "")
                {
                    ds = md.all.sql.getProcDs("select * from " + b.fvw5 + " where 内码=" + b.fid);
                    r.RegisterData(ds, "Table5");
                }
                r.Load(Application.StartupPath + "\\" + dt.Rows[0][0].ToString() + ".frx");
                // With a single template, the report built from row 0 of dt is previewed.
                r.Show();
                r.Dispose();
            }
            else
            {
                showrptlist a = new showrptlist(dt);
                a.ShowDialog();
                // The same empty-choice rule applies: nothing chosen means no preview.
                if (a.pTempName != "")
                {
                    md.all.sql.readOneFile(a.pTempName, "t_iprint", "ffile", "fid", a.pTempID, true);
                    DataSet ds = new DataSet();
                    FastReport.Report r = new Report();
                    FastReport.Utils.Res.LoadLocale("Chinese (Simplified).frl");
                    ds = md.all.sql.getProcDs("select * from " + b.fvw + " where 内码=" + b.fid);
                    r.RegisterData(ds);
                    if (b.fvw1 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw1 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table1");
                    }
                    if (b.fvw2 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw2 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table2");
                    }
                    if (b.fvw3 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw3 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table3");
                    }
                    if (b.fvw4 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw4 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table4");
                    }
                    if (b.fvw5 != "")
                    {
                        ds = md.all.sql.getProcDs("select * from " + b.fvw5 + " where 内码=" + b.fid);
                        r.RegisterData(ds, "Table5");
                    }
                    r.Load(Application.StartupPath + "\\" + a.pTempName + ".frx");

                    // The preview shows the template the user picked, filled with the views
                    // registered above.
                    r.Show();
                    r.Dispose();
                }
            }
        }
    }
}
