/*
 * md.all.dev: fills the lookup editors and trees of the forms, from SQL the caller gives or from a
 * named list (仓库, 用户, 职员, 供应商, 客户, 商品 …). The value of every named list is the record's
 * id (内码), the text its name.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class dev
        {
            /// <summary>The rows of a named list and the columns of its value and its text.</summary>
            static DataTable named(string kind, out string display)
            {
                string sqlstr;
                object[] args = new object[0];
                switch (kind)
                {
                    case "仓库": display = "仓库名称"; sqlstr = "select fid 内码,fname 仓库名称,fzjm 助记码 from t_gsjg where fdetails=1 and fzllx='仓库' order by fid"; break;
                    case "用户": display = "用户名称"; sqlstr = "select fid 内码,fno 用户编号,fname 用户名称 from t_user order by fid"; break;
                    case "职员": display = "职员名称"; sqlstr = "select fid 内码,fname 职员名称 from t_zhiyuan where fdetails=1 order by fid"; break;
                    case "供应商": display = "供应商名称"; sqlstr = "select fid 内码,fname 供应商名称,fzjm 助记码 from t_wldw where fdetails=1 and fzllx='供应商' order by fid"; break;
                    case "客户": display = "客户名称"; sqlstr = "select fid 内码,fname 客户名称,fzjm 助记码 from t_wldw where fdetails=1 and fzllx='客户' order by fid"; break;
                    case "往来单位": display = "单位名称"; sqlstr = "select fid 内码,fname 单位名称,fzllx 单位类型,fzjm 助记码 from t_wldw where fdetails=1 order by fid"; break;
                    case "账户资料":
                        display = "账户名称"; sqlstr = "select fid 内码,fname 账户名称,fstr1 账户账号 from t_fzzl where fsjz=@p0 and fdetails=1 order by fid";
                        args = new object[] { sys.getfzzlid("账户资料") }; break;
                    case "资金收支摘要_收入":
                    case "资金收支摘要_支出":
                        display = "收支摘要"; sqlstr = "select fid 内码,fname 收支摘要 from t_fzzl where fsjz=@p0 and fdetails=1 and fstr1=@p1 order by fid";
                        args = new object[] { sys.getfzzlid("资金收支摘要"), kind.Substring(kind.Length - 2) }; break;
                    case "商品":
                        display = "品名"; sqlstr = "select 内码,品名,条形码,商品编号,品牌 from v_wl where 内码 not in (100,101) order by 内码"; break;
                    case "商品_颜色尺码明细":
                        display = "条形码"; sqlstr = "select 内码,条形码,品名,品牌,商品编号,单位 from v_wl where 停用=0 and 内码 not in (100,101) order by 内码"; break;
                    case "商品_颜色尺码兑换":
                        display = "条形码"; sqlstr = "select 内码,条形码,品名,品牌,商品编号,单位,所需积分 from v_wl where 停用=0 and 所需积分>0 order by 内码"; break;
                    default:
                        // An auxiliary-data list: the records of the t_fzzl group of that name
                        // (商品品牌, 商品单位, 商品大类 …); 商品大类组 lists the categories.
                        display = "名称"; sqlstr = "select fid 内码,fname 名称,fzjm 助记码 from t_fzzl where fsjz=@p0 and fdetails=1 order by forder,fid";
                        args = new object[] { sys.getfzzlid(kind == "商品大类组" ? "商品大类" : kind) }; break;
                }
                return SqlDb.GetTable(sqlstr, args);
            }

            /// <summary>Gives the columns named in the call their spelling (the database returns them in lower case).</summary>
            static DataTable spell(DataTable dt, params string[] names)
            {
                foreach (string n in names)
                {
                    DataColumn c = string.IsNullOrEmpty(n) ? null : dt.Columns[n];
                    if (c != null) c.ColumnName = n;
                }
                return dt;
            }

            /// <summary>Fills a search-lookup editor's settings with rows, value, text and the popup columns to hide.</summary>
            static void bind(RepositoryItemSearchLookUpEdit p, DataTable dt, string valueField, string displayField, string[] hidden)
            {
                p.DataSource = spell(dt, valueField, displayField);
                p.ValueMember = valueField;
                p.DisplayMember = displayField;
                p.NullText = "";
                foreach (string h in hidden ?? new string[0])
                {
                    GridColumn c = p.View.Columns[h];
                    if (c != null) c.Visible = false;
                }
            }

            internal static void bind(RepositoryItemSearchLookUpEdit p, string kind)
            {
                string display;
                DataTable dt = named(kind, out display);
                bind(p, dt, "内码", display, new[] { "内码" });
            }

            /// <summary>Fills a search-lookup editor with a named list (仓库, 用户, 职员, 供应商, 客户, 往来单位, 账户资料, 商品 …).</summary>
            public static void bandSearchLookUpEdit(object kind, SearchLookUpEdit edit)
            {
                bind(edit.Properties, Convert.ToString(kind));
            }

            /// <summary>Fills a search-lookup editor with the rows of a query, its value and text columns, hiding some columns.</summary>
            public static void bandSearchLookUpEdit(SearchLookUpEdit edit, string sqlstr, string valueField, string displayField, string[] hidden)
            {
                bind(edit.Properties, sql.getProcDt(sqlstr), valueField, displayField, hidden);
            }

            public static void bandSearchLookUpEdit(SearchLookUpEdit edit, string sqlstr, string valueField, string displayField, string[] hidden, object[] extra)
            {
                bandSearchLookUpEdit(edit, sqlstr, valueField, displayField, hidden);
            }

            /// <summary>Fills a tree with the self-referencing rows of a query (key, shown text, parent key), expanded when asked.</summary>
            public static void bandTreeListEdit(TreeList tree, string sqlstr, string keyField, string displayField, string parentField, string rootValue, bool expand)
            {
                DataTable dt = spell(sql.getProcDt(sqlstr), keyField, displayField, parentField);
                tree.KeyFieldName = keyField;
                tree.ParentFieldName = parentField;
                tree.Columns.Clear();
                tree.Columns.Add(new TreeListColumn { FieldName = displayField, Caption = displayField, Name = "col" + displayField, Visible = true, VisibleIndex = 0 });
                tree.DataSource = dt;
                if (expand) tree.ExpandAll();
            }

            /// <summary>Fills a tree-lookup editor with a named group tree (供应商组, 商品分组, 仓库组, 部门组).</summary>
            public static void bandTreeListLookUpEdit(string kind, TreeListLookUpEdit edit)
            {
                string where;
                switch (kind)
                {
                    case "供应商组": where = "t_wldw where fdetails=0 and fzllx='供应商'"; break;
                    case "商品分组": where = "t_wl where fdetails=0"; break;
                    case "部门组": where = "t_gsjg where fdetails=0 and fzllx='部门'"; break;
                    default: where = "t_gsjg where fdetails=0 and fzllx='仓库'"; break;
                }
                bandTreeListLookUpEdit(edit, "select fid FID,fname FName,fsjz from " + where + " order by fzorder,fid", "FID", "FName", "fsjz", true);
            }

            /// <summary>Fills a tree-lookup editor with the self-referencing rows of a query (key, shown text, parent key).</summary>
            public static void bandTreeListLookUpEdit(TreeListLookUpEdit edit, string sqlstr, string keyField, string displayField, string parentField, bool expand)
            {
                DataTable dt = spell(sql.getProcDt(sqlstr), keyField, displayField, parentField);
                TreeList tree = edit.Properties.TreeList;
                tree.KeyFieldName = keyField;
                tree.ParentFieldName = parentField;
                tree.Columns.Clear();
                tree.Columns.Add(new TreeListColumn { FieldName = displayField, Caption = displayField, Name = "col" + displayField, Visible = true, VisibleIndex = 0 });
                edit.Properties.ValueMember = keyField;
                edit.Properties.DisplayMember = displayField;
                edit.Properties.NullText = "";
                edit.Properties.DataSource = dt;
                if (expand) tree.ExpandAll();
            }

            /// <summary>The standard look of a group tree: one column, no headers.</summary>
            public static void setTreeListStyle(TreeList tree)
            {
                tree.OptionsView.ShowColumns = false;
                tree.OptionsView.ShowIndicator = false;
            }

            /// <summary>Fills a multi-choice combo with the colours (颜色) or sizes (尺码) of the goods.</summary>
            public static void bandCheckedComboBoxEdit(string kind, CheckedComboBoxEdit edit)
            {
                DataTable dt = SqlDb.GetTable("select fid 内码,fname 名称 from t_fzzl where fsjz=@p0 and fdetails=1 order by forder,fid", sys.getfzzlid("商品" + kind));
                edit.Properties.DataSource = dt;
                edit.Properties.ValueMember = "内码";
                edit.Properties.DisplayMember = "名称";
            }
        }
    }
}
