/*
 * md.all.view: grid helpers: export, cell editors, the standard look, and each user's saved layout
 * of a grid (visible columns, decimal places, widths), kept in t_gridset per user, form, view and
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class view
        {
            /// <summary>Writes the grid's shown columns and rows to the file of the provider (xls, html, xml, txt).</summary>
            public static void exportToX(IExportProvider provider, GridView gridView)
            {
                gridView.Export(provider);
            }

            /// <summary>A number cell editor with a .NET number format such as "n2" or "p".</summary>
            public static RepositoryItem getNumCellEdit(string format)
            {
                RepositoryItemTextEdit r = new RepositoryItemTextEdit();
                r.Mask.MaskType = MaskType.Numeric;
                r.Mask.EditMask = format;
                r.Mask.UseMaskAsDisplayFormat = true;
                return r;
            }

            /// <summary>A search-lookup cell editor of a named list (商品_颜色尺码明细, 商品单位, 客户, 账户资料 …; see dev).</summary>
            public static RepositoryItem getSearchLookUpCellEdit(string kind, bool flag = true)
            {
                RepositoryItemSearchLookUpEdit r = new RepositoryItemSearchLookUpEdit();
                dev.bind(r, kind);
                return r;
            }

            /// <summary>
            /// The standard look of a grid; the flags switch, in this order: row indicator, group
            /// panel, auto-filter row, footer, row auto height, grouped columns shown, column menu,
            /// column moving, editing, column auto width.
            /// </summary>
            public static void setViewStyle(GridView gridView, bool indicator, bool groupPanel, bool autoFilterRow, bool footer, bool rowAutoHeight,
                bool showGroupedColumns, bool columnMenu, bool columnMoving, bool editable, bool columnAutoWidth)
            {
                gridView.OptionsView.ShowIndicator = indicator;
                gridView.OptionsView.ShowGroupPanel = groupPanel;
                gridView.OptionsView.ShowAutoFilterRow = autoFilterRow;
                gridView.OptionsView.ShowFooter = footer;
                gridView.OptionsView.RowAutoHeight = rowAutoHeight;
                gridView.OptionsView.ShowGroupedColumns = showGroupedColumns;
                gridView.OptionsMenu.EnableColumnMenu = columnMenu;
                gridView.OptionsCustomization.AllowColumnMoving = columnMoving;
                gridView.OptionsBehavior.Editable = editable;
                gridView.OptionsView.ColumnAutoWidth = columnAutoWidth;
            }

            /// <summary>The saved layout rows of a user's grid, by column.</summary>
            internal static Dictionary<string, DataRow> saved(string formName, string viewName, int userid)
            {
                DataTable dt = SqlDb.GetTable("select fcol,forder,fvisible,fnumbit,fwidth from t_gridset where fuserid=@p0 and fform=@p1 and fview=@p2 order by forder",
                    userid, formName ?? "", viewName ?? "");
                Dictionary<string, DataRow> d = new Dictionary<string, DataRow>();
                foreach (DataRow r in dt.Rows) d[r["fcol"].ToString()] = r;
                return d;
            }

            /// <summary>Adds layout rows for new columns (fvisible, fnumbit: null when unknown yet) in one statement.</summary>
            static void insert(string formName, string viewName, int userid, List<object[]> rows)
            {
                if (rows.Count == 0) return;
                List<object> args = new List<object>();
                List<string> values = new List<string>();
                foreach (object[] r in rows)
                {
                    List<string> ps = new List<string>();
                    foreach (object v in new object[] { userid, formName ?? "", viewName ?? "" }.Concat(r))
                    {
                        args.Add(v);
                        ps.Add("@p" + (args.Count - 1));
                    }
                    values.Add("(" + string.Join(",", ps) + ")");
                }
                SqlDb.Execute("insert into t_gridset (fuserid,fform,fview,fcol,forder,fvisible,fnumbit) values " + string.Join(",", values), args.ToArray());
            }

            static void update(string formName, string viewName, int userid, string col, string field, object value)
            {
                SqlDb.Execute("update t_gridset set " + field + "=@p0 where fuserid=@p1 and fform=@p2 and fview=@p3 and fcol=@p4", value, userid, formName ?? "", viewName ?? "", col);
            }

            /// <summary>The name of the form a layout belongs to.</summary>
            static string name(object form)
            {
                Control c = form as Control;
                return c == null ? "" : c.Name;
            }

            static bool isNumber(Type t)
            {
                return t == typeof(decimal) || t == typeof(double) || t == typeof(float);
            }

            /// <summary>Keeps, for a grid's new numeric (decimal) columns of dt, the decimal places 2.</summary>
            public static void saveColNumBit_Init(object form, DataTable dt, string viewName, int userid)
            {
                Dictionary<string, DataRow> have = saved(name(form), viewName, userid);
                List<object[]> add = new List<object[]>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DataColumn c = dt.Columns[i];
                    object bits = isNumber(c.DataType) ? (object)2 : DBNull.Value;
                    DataRow r;
                    if (!have.TryGetValue(c.ColumnName, out r)) add.Add(new object[] { c.ColumnName, i, DBNull.Value, bits });
                    else if (r["fnumbit"] is DBNull && !(bits is DBNull)) update(name(form), viewName, userid, c.ColumnName, "fnumbit", bits);
                }
                insert(name(form), viewName, userid, add);
            }

            /// <summary>Shows each numeric column with the decimal places the user keeps for it.</summary>
            public static void setColNumBit(object form, GridView gridView, int userid)
            {
                foreach (DataRow r in saved(name(form), gridView.Name, userid).Values)
                {
                    GridColumn c = gridView.Columns[r["fcol"].ToString()];
                    if (c == null || r["fnumbit"] is DBNull) continue;
                    c.DisplayFormat.FormatType = FormatType.Numeric;
                    c.DisplayFormat.FormatString = "f" + Convert.ToInt32(r["fnumbit"]);
                    // A column without an editor of its own gets a number editor of the same format,
                    // which the forms read back (list_possy's total boxes take its display format).
                    if (c.ColumnEdit == null)
                    {
                        c.ColumnEdit = getNumCellEdit(c.DisplayFormat.FormatString);
                        c.ColumnEdit.DisplayFormat.FormatType = FormatType.Numeric;
                        c.ColumnEdit.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    }
                }
            }

            /// <summary>Keeps, for a grid's new columns, whether they are shown now.</summary>
            public static void saveColVisible_Init(object form, GridView gridView, int userid)
            {
                Dictionary<string, DataRow> have = saved(name(form), gridView.Name, userid);
                List<object[]> add = new List<object[]>();
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    GridColumn c = gridView.Columns[i];
                    int visible = c.Visible ? 1 : 0;
                    DataRow r;
                    if (!have.TryGetValue(c.FieldName, out r)) add.Add(new object[] { c.FieldName, i, visible, DBNull.Value });
                    else if (r["fvisible"] is DBNull) update(name(form), gridView.Name, userid, c.FieldName, "fvisible", visible);
                }
                insert(name(form), gridView.Name, userid, add);
            }

            /// <summary>Shows or hides each column as the user keeps it.</summary>
            public static void setColVisible(object form, GridView gridView, int userid)
            {
                foreach (DataRow r in saved(name(form), gridView.Name, userid).Values)
                {
                    GridColumn c = gridView.Columns[r["fcol"].ToString()];
                    if (c != null && !(r["fvisible"] is DBNull)) c.Visible = Convert.ToInt32(r["fvisible"]) == 1;
                }
            }

            /// <summary>Gives each column the width the user left it with.</summary>
            public static void setViewWidth(object form, GridView gridView, int userid)
            {
                foreach (DataRow r in saved(name(form), gridView.Name, userid).Values)
                {
                    GridColumn c = gridView.Columns[r["fcol"].ToString()];
                    if (c != null && !(r["fwidth"] is DBNull)) c.Width = Convert.ToInt32(r["fwidth"]);
                }
            }

            /// <summary>Keeps the width of each column of the grid for the user.</summary>
            public static void saveViewWidth(object form, GridView gridView, int userid)
            {
                Dictionary<string, DataRow> have = saved(name(form), gridView.Name, userid);
                List<object[]> add = new List<object[]>();
                for (int i = 0; i < gridView.Columns.Count; i++)
                    if (!have.ContainsKey(gridView.Columns[i].FieldName))
                        add.Add(new object[] { gridView.Columns[i].FieldName, i, DBNull.Value, DBNull.Value });
                insert(name(form), gridView.Name, userid, add);
                List<object> args = new List<object> { userid, name(form) ?? "", gridView.Name ?? "" };
                List<string> cases = new List<string>();
                foreach (GridColumn c in gridView.Columns)
                {
                    args.Add(c.FieldName);
                    args.Add(c.Width);
                    cases.Add("when @p" + (args.Count - 2) + " then @p" + (args.Count - 1));
                }
                if (cases.Count > 0)
                    SqlDb.Execute("update t_gridset set fwidth=case fcol " + string.Join(" ", cases) + " else fwidth end where fuserid=@p0 and fform=@p1 and fview=@p2", args.ToArray());
            }
        }
    }
}
