/*
 * md.AppCommon: the second name of md.all that the label-printing forms (printLable, UniqueCodeForm,
 * resetWYM) use. It hands every call to md.all; only the names md.all lacks are new here.
 */
using System;
using System.IO;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace md
{
    public static class AppCommon
    {
        public class sql : all.sql { }

        public class sys : all.sys
        {
            /// <summary>The organisation group of the signed-in user (0 = one organisation, no filter).</summary>
            public static int sjzGroupID;
            public static int groupID;
        }

        /// <summary>Bill types, as registry ids; those without an id are found by their title.</summary>
        public enum allBills { 采购入库 = 3010, 唯一码 = 2001, 仓库资料 = -1, 供应商资料 = -2, 职员资料 = -3 }

        /// <summary>Auxiliary-data groups (t_fzzl fsjz).</summary>
        public enum allFZZLIDS { 无 = 0, 唯一码 = 1158 }

        /// <summary>md.all.bill under the names of this API.</summary>
        public class bills : all.bill
        {
            public int billFID { get { return fid; } set { fid = value; } }
            public int billID { get { return id; } set { id = value; } }
            public string billNo { get { return fbillno; } set { fbillno = value; } }
            public string billTable1 { get { return ftbl; } }
            /// <summary>The right needed for a new document: the title.</summary>
            public string rightNewBill { get { return ftitle; } }
            public dynamic thisBill { get { return billform; } set { billform = value; } }

            public void getBillVarInfo(int billTypeId) { loadbill(billTypeId); }
            public void infoBills(allBills billType) { loadbill((int)billType > 0 ? (int)billType : all.sys.getitemid(billType.ToString())); }
            public string getBillNo(int mode) { return getno(mode, id); }
            public new int getMaxID(int step, string table) { return all.bill.getMaxID(step, table); }
        }

        public static string msg { get { return all.sys.msg; } }

        public static void alert(string msg) { all.alert(msg); }
        public static void alert(string msg, int icon) { all.alert(msg, icon); }
        public static void startxc() { all.startxc(); }
        public static void endxc() { all.endxc(); }
        public static RepositoryItem getNumCellEdit(string format) { return all.view.getNumCellEdit(format); }

        public static void setViewStyle(GridView view, bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8, bool b9, bool b10)
        {
            all.view.setViewStyle(view, b1, b2, b3, b4, b5, b6, b7, b8, b9, b10);
        }

        /// <summary>true when the user has the right (a right title) to add; showMsg alerts when not.</summary>
        public static bool getUserRight(string right, bool showMsg)
        {
            return all.sys.getRight(all.sys.getRightID(right), all.sys.qxtile.新增, 0, showMsg) != 0;
        }

        /// <summary>The SQL condition keeping the rows of an organisation group: "(prefix field=id)"; any row for group 0.</summary>
        public static string getSjzStr(string field, string prefix, int sjzGroupID)
        {
            return "(" + prefix + (sjzGroupID == 0 ? "1=1" : field + "=" + sjzGroupID) + ")";
        }

        /// <summary>Fills a search-lookup editor with the records of a module (供应商资料, 仓库资料, 职员资料) of the organisation group.</summary>
        public static void bandSearchLookUpEdit(SearchLookUpEdit edit, string kind, string sjzFilter)
        {
            string table = kind == "供应商资料" ? "t_wldw" : kind == "仓库资料" ? "t_gsjg" : "t_zhiyuan";
            string kindFilter = kind == "供应商资料" ? " and t1.fzllx='供应商'" : kind == "仓库资料" ? " and t1.fzllx='仓库'" : "";
            all.dev.bandSearchLookUpEdit(edit, "select t1.fid 内码,t1.fname 名称 from " + table + " t1 where t1.fdetails=1" + kindFilter + " and " + sjzFilter,
                "内码", "名称", new[] { "内码" });
        }

        /// <summary>Fills a multi-choice combo with the rows of a query, its value and text columns.</summary>
        public static void bandCheckedComboBoxEdit(CheckedComboBoxEdit edit, string sqlstr, string valueField, string displayField)
        {
            edit.Properties.DataSource = all.sql.getProcDt(sqlstr);
            edit.Properties.ValueMember = valueField;
            edit.Properties.DisplayMember = displayField;
        }

        /// <summary>Keeps value under key in the XML settings file (made when missing).</summary>
        public static void setValueOfXmlFile(string key, string value, string path)
        {
            XmlDocument x = new XmlDocument();
            if (File.Exists(path)) x.Load(path);
            else x.AppendChild(x.CreateElement("info"));
            XmlElement e = x.DocumentElement[key] ?? (XmlElement)x.DocumentElement.AppendChild(x.CreateElement(key));
            e.InnerText = value;
            x.Save(path);
        }
    }
}
