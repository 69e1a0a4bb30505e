// Stand-in for DevExpress.XtraGrid.Views (Base and Grid): the view of a grid control. It holds the
// bound rows, keeps them filtered (find filter), sorted and grouped, addresses them by row handle
// (data rows 0..DataRowCount-1 in view order, group rows -1, -2, …), reads and writes cells by
// field name, keeps the focused row and raises the events of the view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	/// <summary>A view of a grid control.</summary>
	public class BaseView : Component, ISupportInitialize
	{
		GridControl gridControl;

		public string Name { get; set; } = "";

		/// <summary>The grid control that shows this view.</summary>
		public GridControl GridControl
		{
			get { return gridControl; }
			set
			{
				if (gridControl == value) return;
				gridControl = value;
				if (value != null && value.MainView == null) value.MainView = this;
			}
		}

		public event EventHandler DoubleClick;

		internal void OnDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

		public virtual int RowCount { get { return 0; } }
		public virtual int DataRowCount { get { return 0; } }

		/// <summary>Opens a window with a page image of the view's rows.</summary>
		public virtual void ShowPrintPreview() { }

		/// <summary>Writes the view's shown columns and data rows to the file of an export provider.</summary>
		public virtual void Export(IExportProvider provider) { }

		/// <summary>
		/// Empty in this stub, as is EndInit; in DevExpress, BeginInit holds back the view's layout
		/// and data updates until the matching EndInit call.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }
	}

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle;
			FocusedRowHandle = focusedRowHandle;
		}

		public int PrevFocusedRowHandle { get; }
		public int FocusedRowHandle { get; }
	}

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
		{
			RowHandle = rowHandle;
			Column = column;
			Value = value;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}

	/// <summary>Drawing of a part that belongs to a row (the indicator).</summary>
	public class RowObjectCustomDrawEventArgs : EventArgs
	{
		public RowObjectCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }

		public int RowHandle { get; }
	}

	/// <summary>
	/// Only the text can be changed here. The DevExpress arguments also give the Graphics and cell
	/// bounds to draw with, and a Handled flag that replaces the default painting. Neither is
	/// available in this stub.
	/// </summary>
	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
		{
			RowHandle = rowHandle;
			Column = column;
			CellValue = cellValue;
			DisplayText = displayText;
			Appearance = appearance;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; set; }
		public AppearanceObject Appearance { get; }
	}

	/// <summary>A view with columns: the rows of its data source, addressed by row handle.</summary>
	public class ColumnView : BaseView
	{
		object dataSource;
		DataView dataView;
		DataTable boundTable;
		internal readonly List<DataRow> rows = new List<DataRow>();
		internal readonly List<GroupRow> groups = new List<GroupRow>();
		/// <summary>Handles in display order (group rows, data rows, the new item row).</summary>
		internal readonly List<int> display = new List<int>();
		readonly Dictionary<string, bool> collapsed = new Dictionary<string, bool>();
		int focusedHandle = GridControl.InvalidRowHandle;
		DataRow focusedRow;
		string findText = "";

		public ColumnView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection(this);
		}

		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; }
		public GridColumn FocusedColumn { get; set; }

		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event EventHandler EndSorting;
		public event EventHandler ColumnFilterChanged;

		int groupCount;

		/// <summary>How many of the first sort entries group the rows.</summary>
		public int GroupCount
		{
			get { return GroupColumns.Count; }
			set
			{
				groupCount = Math.Max(0, value);
				Rebuild();
				OnEndGrouping();
			}
		}

		internal virtual void OnEndGrouping() { }

		internal int GroupLevels { get { return groupCount; } }
		internal virtual bool NewItemRowShown { get { return false; } }
		internal virtual bool Editable { get { return true; } }

		// ---- data source ----

		/// <summary>Binds the view to a DataTable or DataView; columns are made for the fields when the view has none.</summary>
		internal void SetDataSource(object value)
		{
			DataView v = value as DataView;
			if (v == null && value is DataTable) v = ((DataTable)value).DefaultView;
			if (v == null && value is DataSet && ((DataSet)value).Tables.Count > 0) v = ((DataSet)value).Tables[0].DefaultView;
			if (ReferenceEquals(value, dataSource) && v == dataView) { Rebuild(); return; }
			if (dataView != null) dataView.ListChanged -= DataView_ListChanged;
			dataSource = value;
			dataView = v;
			boundTable = v == null ? null : v.Table;
			if (dataView != null) dataView.ListChanged += DataView_ListChanged;
			if (Columns.Count == 0 && boundTable != null) PopulateColumns();
			focusedRow = null;
			Rebuild(true);
		}

		internal object DataSource { get { return dataSource; } }

		/// <summary>Binds the rows of a lookup's drop-down to this view.</summary>
		internal void BindPopupData(DataTable table)
		{
			if (boundTable != table || dataSource != table) SetDataSource(table);
		}

		void PopulateColumns()
		{
			int i = 0;
			foreach (DataColumn dc in boundTable.Columns)
			{
				GridColumn c = new GridColumn();
				c.FieldName = dc.ColumnName;
				c.Name = "col" + dc.ColumnName;
				if (dc.DataType == typeof(DateTime)) c.DisplayFormat.FormatType = FormatType.DateTime;
				c.VisibleIndexValue = i++;
				Columns.Add(c);
			}
		}

		void DataView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged) DataChanged();
			else Rebuild();
		}

		/// <summary>Collects, filters, sorts and groups the rows again; the focus stays on its row where it can.</summary>
		internal void Rebuild(bool newSource = false)
		{
			rows.Clear();
			if (dataView != null)
			{
				List<DataRow> all = new List<DataRow>(dataView.Count);
				foreach (DataRowView rv in dataView) all.Add(rv.Row);
				if (findText != "")
				{
					List<GridColumn> cols = Columns.VisibleColumns;
					foreach (DataRow r in all)
						if (Matches(r, cols)) rows.Add(r);
				}
				else rows.AddRange(all);
				SortRows();
			}
			BuildGroups();
			int old = focusedHandle;
			DataRow oldRow = focusedRow;
			int h = focusedRow != null ? rows.IndexOf(focusedRow) : -1;
			if (h < 0)
			{
				if (old == GridControl.NewItemRowHandle && NewItemRowShown) h = old;
				else if (old >= 0 && rows.Count > 0) h = Math.Min(old, rows.Count - 1);
				else if (old < 0 && old >= -groups.Count) h = old;
				else h = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
			}
			if (newSource && rows.Count > 0 && h == GridControl.InvalidRowHandle) h = 0;
			DataRow newRow = IsDataRow(h) ? rows[h] : null;
			SetFocus(h, (newSource || newRow != oldRow) && !(h == GridControl.InvalidRowHandle && old == h));
			if (GridControl != null) GridControl.RequestSync();
		}

		bool Matches(DataRow r, List<GridColumn> cols)
		{
			if (cols.Count == 0)
			{
				foreach (object o in r.ItemArray) if (Fmt.Plain(o).IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0) return true;
				return false;
			}
			foreach (GridColumn c in cols)
			{
				int i = r.Table.Columns.IndexOf(c.FieldName);
				if (i >= 0 && c.GetDisplayText(r[i]).IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0) return true;
			}
			return false;
		}

		void SortRows()
		{
			List<GridColumnSortInfo> keys = new List<GridColumnSortInfo>();
			foreach (GridColumnSortInfo s in SortInfo)
				if (s.Column != null && boundTable != null && boundTable.Columns.Contains(s.Column.FieldName) && s.SortOrder != ColumnSortOrder.None) keys.Add(s);
			if (keys.Count == 0) return;
			Dictionary<DataRow, int> pos = new Dictionary<DataRow, int>();
			for (int i = 0; i < rows.Count; i++) pos[rows[i]] = i;
			rows.Sort((a, b) =>
			{
				foreach (GridColumnSortInfo k in keys)
				{
					int c = CompareValues(a[k.Column.FieldName], b[k.Column.FieldName]);
					if (c != 0) return k.SortOrder == ColumnSortOrder.Descending ? -c : c;
				}
				return pos[a].CompareTo(pos[b]);
			});
		}

		internal static int CompareValues(object a, object b)
		{
			bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
			if (na || nb) return na == nb ? 0 : na ? -1 : 1;
			if (Fmt.IsNumeric(a) && Fmt.IsNumeric(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
			if (a is IComparable && a.GetType() == b.GetType())
			{
				if (a is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCulture);
				return ((IComparable)a).CompareTo(b);
			}
			return string.Compare(Fmt.Plain(a), Fmt.Plain(b), StringComparison.CurrentCulture);
		}

		// ---- groups ----

		/// <summary>The group columns: the first GroupLevels sort entries.</summary>
		internal List<GridColumn> GroupColumns
		{
			get
			{
				List<GridColumn> l = new List<GridColumn>();
				int n = GroupLevels;
				for (int i = 0; i < SortInfo.Count && l.Count < n; i++)
					if (SortInfo[i].Column != null && boundTable != null && boundTable.Columns.Contains(SortInfo[i].Column.FieldName)) l.Add(SortInfo[i].Column);
				return l;
			}
		}

		void BuildGroups()
		{
			groups.Clear();
			display.Clear();
			List<GridColumn> gc = GroupColumns;
			if (gc.Count == 0)
			{
				for (int i = 0; i < rows.Count; i++) display.Add(i);
			}
			else
			{
				List<GroupRow> top = new List<GroupRow>();
				MakeGroups(top, null, gc, 0, 0, rows.Count, "");
				foreach (GroupRow g in top) Emit(g);
			}
			if (NewItemRowShown) display.Add(GridControl.NewItemRowHandle);
		}

		void MakeGroups(List<GroupRow> into, GroupRow parent, List<GridColumn> gc, int level, int start, int end, string path)
		{
			int i = start;
			while (i < end)
			{
				object v = rows[i][gc[level].FieldName];
				int j = i + 1;
				while (j < end && CompareValues(rows[j][gc[level].FieldName], v) == 0) j++;
				GroupRow g = new GroupRow { Level = level, Column = gc[level], Value = v, Start = i, End = j, Parent = parent };
				g.Path = path + "\u0001" + Fmt.Plain(v);
				bool c;
				g.Expanded = !collapsed.TryGetValue(g.Path, out c) || !c;
				groups.Add(g);
				g.Handle = -groups.Count;
				into.Add(g);
				if (level + 1 < gc.Count) MakeGroups(g.Children, g, gc, level + 1, i, j, g.Path);
				i = j;
			}
		}

		void Emit(GroupRow g)
		{
			display.Add(g.Handle);
			if (!g.Expanded) return;
			if (g.Children.Count > 0) foreach (GroupRow c in g.Children) Emit(c);
			else for (int i = g.Start; i < g.End; i++) display.Add(i);
		}

		internal GroupRow GroupOf(int handle)
		{
			int i = -handle - 1;
			return handle < 0 && i < groups.Count ? groups[i] : null;
		}

		/// <summary>Opens or closes groups and shows the rows again.</summary>
		internal void SetExpanded(Predicate<GroupRow> which, bool expanded)
		{
			foreach (GroupRow g in groups)
				if (which(g)) collapsed[g.Path] = !expanded;
			BuildGroups();
			if (focusedHandle != GridControl.InvalidRowHandle && !display.Contains(focusedHandle) && focusedHandle >= 0)
			{
				GroupRow g = null;
				foreach (GroupRow x in groups) if (focusedHandle >= x.Start && focusedHandle < x.End && display.Contains(x.Handle)) g = x;
				if (g != null) SetFocus(g.Handle, true);
			}
			if (GridControl != null) GridControl.RequestSync();
		}

		// ---- rows and cells ----

		public override int DataRowCount { get { return rows.Count; } }

		public override int RowCount { get { return rows.Count + groups.Count + (NewItemRowShown ? 1 : 0); } }

		internal bool IsDataRow(int handle) { return handle >= 0 && handle < rows.Count; }

		internal bool IsValidHandle(int handle)
		{
			return IsDataRow(handle) || GroupOf(handle) != null || handle == GridControl.NewItemRowHandle && NewItemRowShown;
		}

		/// <summary>The data row of a row handle (null for group rows and invalid handles).</summary>
		public DataRow GetDataRow(int rowHandle) { return IsDataRow(rowHandle) ? rows[rowHandle] : null; }

		public int FocusedRowHandle
		{
			get { return focusedHandle; }
			set
			{
				if (GridControl != null) GridControl.CommitEdit();
				// A handle that names no row leaves the focus where it is (a first list load sets the
				// handle it saved before the grid had rows, and keeps the first row focused).
				if (IsValidHandle(value)) SetFocus(value, false);
				else if (!IsValidHandle(focusedHandle)) SetFocus(GridControl.InvalidRowHandle, false);
				if (GridControl != null) GridControl.RequestSync();
			}
		}

		internal void SetFocus(int handle, bool forceEvent)
		{
			int prev = focusedHandle;
			focusedHandle = handle;
			focusedRow = IsDataRow(handle) ? rows[handle] : null;
			if (prev != handle || forceEvent)
				FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
		}

		/// <summary>Moves the focus by a number of shown rows.</summary>
		internal void MoveFocus(int delta)
		{
			if (display.Count == 0) return;
			int i = display.IndexOf(focusedHandle);
			i = Math.Max(0, Math.Min(display.Count - 1, i < 0 ? 0 : i + delta));
			FocusedRowHandle = display[i];
		}

		DataColumn TableColumn(string fieldName)
		{
			if (boundTable == null || fieldName == null) return null;
			int i = boundTable.Columns.IndexOf(fieldName);
			return i < 0 ? null : boundTable.Columns[i];
		}

		/// <summary>A cell value: DBNull for an empty cell, null for a handle or field that is not there.</summary>
		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			DataColumn dc = TableColumn(fieldName);
			if (dc == null) return null;
			if (IsDataRow(rowHandle)) return rows[rowHandle][dc];
			GroupRow g = GroupOf(rowHandle);
			if (g != null && g.Column.FieldName == dc.ColumnName) return g.Value;
			return null;
		}

		public object GetRowCellValue(int rowHandle, GridColumn column)
		{
			return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
		}

		/// <summary>The text a cell shows ("" for an empty cell or a missing row).</summary>
		public string GetRowCellDisplayText(int rowHandle, string fieldName)
		{
			object v = GetRowCellValue(rowHandle, fieldName);
			GridColumn c = Columns[fieldName];
			return c != null ? c.GetDisplayText(v) : Fmt.Plain(v);
		}

		public string GetRowCellDisplayText(int rowHandle, GridColumn column)
		{
			if (column == null) return "";
			return column.GetDisplayText(GetRowCellValue(rowHandle, column.FieldName));
		}

		/// <summary>Writes a cell and raises CellValueChanged; on the new item row it first adds the row.</summary>
		public void SetRowCellValue(int rowHandle, string fieldName, object value)
		{
			GridColumn c = Columns[fieldName];
			if (c == null && TableColumn(fieldName) != null)
			{
				c = new GridColumn();
				c.FieldName = fieldName;
			}
			SetCell(rowHandle, c, value);
		}

		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			SetCell(rowHandle, column, value);
		}

		internal void SetCell(int rowHandle, GridColumn column, object value)
		{
			if (column == null) return;
			DataColumn dc = TableColumn(column.FieldName);
			if (dc == null) return;
			if (rowHandle == GridControl.NewItemRowHandle && NewItemRowShown)
			{
				rowHandle = AddRow();
				if (rowHandle < 0) return;
			}
			if (!IsDataRow(rowHandle)) return;
			DataRow r = rows[rowHandle];
			object stored;
			try { stored = Fmt.ToColumnType(value, dc.DataType); }
			catch (Exception) { return; }
			try { r[dc] = stored; }
			catch (Exception) { return; }
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
		}

		/// <summary>Adds an empty row to the data source, focuses it and returns its handle.</summary>
		internal int AddRow()
		{
			if (boundTable == null) return GridControl.InvalidRowHandle;
			DataRow r = boundTable.NewRow();
			try { boundTable.Rows.Add(r); }
			catch (Exception) { return GridControl.InvalidRowHandle; }
			int h = rows.IndexOf(r);
			if (h < 0) return GridControl.InvalidRowHandle;
			SetFocus(h, false);
			if (GridControl != null) GridControl.RequestSync();
			return h;
		}

		/// <summary>Adds a row at the end and focuses it.</summary>
		public void AddNewRow()
		{
			if (GridControl != null) GridControl.CommitEdit();
			AddRow();
		}

		public void DeleteRow(int rowHandle)
		{
			if (!IsDataRow(rowHandle)) return;
			if (GridControl != null) GridControl.CancelEdit();
			DataRow r = rows[rowHandle];
			if (focusedRow == r) focusedRow = null;
			r.Delete();
		}

		/// <summary>
		/// Deletes only the focused row. DevExpress deletes every selected row, so the two differ
		/// when multiple selection is on and more than one row is selected.
		/// </summary>
		public void DeleteSelectedRows() { DeleteRow(focusedHandle); }

		/// <summary>Puts the value being typed in the focused cell into the row.</summary>
		public void PostEditor() { if (GridControl != null) GridControl.CommitEdit(); }

		/// <summary>
		/// Only commits the active editor. In DevExpress, UpdateCurrentRow also validates the
		/// focused row and ends its edit, saving the row's values to the data source.
		/// </summary>
		public void UpdateCurrentRow() { PostEditor(); }

		/// <summary>Reads the rows of the data source again.</summary>
		public void RefreshData() { Rebuild(); }

		/// <summary>Shows only the rows where a shown column's text contains the text.</summary>
		public void ApplyFindFilter(string filter)
		{
			findText = (filter ?? "").Trim();
			Rebuild();
			ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
		}

		internal int VisibleColumnCount { get { return Columns.VisibleColumns.Count; } }

		/// <summary>A data value changed: the shown texts and summaries are redrawn.</summary>
		internal void DataChanged()
		{
			if (GridControl != null) GridControl.RequestSync();
		}

		internal void LayoutChanged()
		{
			if (GridControl != null) GridControl.RequestSync();
		}

		internal void SortChanged()
		{
			Rebuild();
			EndSorting?.Invoke(this, EventArgs.Empty);
		}

		internal object Summary(string field, SummaryItemType type)
		{
			DataColumn dc = TableColumn(field);
			if (type == SummaryItemType.Count) return rows.Count;
			if (dc == null || type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
			decimal sum = 0; int n = 0;
			object min = null, max = null;
			foreach (DataRow r in rows)
			{
				object v = r[dc];
				if (v is DBNull) continue;
				if (min == null || CompareValues(v, min) < 0) min = v;
				if (max == null || CompareValues(v, max) > 0) max = v;
				decimal d;
				if (Fmt.IsNumeric(v)) d = Convert.ToDecimal(v);
				else if (!Fmt.TryNumber(Fmt.Plain(v), out d)) continue;
				sum += d; n++;
			}
			switch (type)
			{
				case SummaryItemType.Sum: return sum;
				case SummaryItemType.Average: return n == 0 ? (object)0m : sum / n;
				case SummaryItemType.Min: return min;
				case SummaryItemType.Max: return max;
			}
			return null;
		}

		/// <summary>The shown columns and the texts of the data rows (for exports and the print preview).</summary>
		internal void TextTable(out string[] heads, out List<string[]> lines)
		{
			List<GridColumn> cols = Columns.VisibleColumns;
			heads = new string[cols.Count];
			for (int i = 0; i < cols.Count; i++) heads[i] = cols[i].Caption;
			lines = new List<string[]>();
			for (int h = 0; h < rows.Count; h++)
			{
				string[] l = new string[cols.Count];
				for (int i = 0; i < cols.Count; i++) l[i] = GetRowCellDisplayText(h, cols[i]);
				lines.Add(l);
			}
		}

		/// <summary>
		/// Writes only the visible columns' captions and the display texts of the data rows. Group
		/// rows and footer summaries, which a DevExpress export can carry, are left out.
		/// </summary>
		public override void Export(IExportProvider provider)
		{
			string[] heads;
			List<string[]> lines;
			TextTable(out heads, out lines);
			((IExportWriter)provider).Write(Name, heads, lines);
		}

		/// <summary>
		/// This stub draws the data-row texts into fixed-size page bitmaps shown in a plain
		/// scrolling form, with no group rows, footer or print commands. DevExpress builds its
		/// preview through its printing library, with print, export and zoom commands.
		/// </summary>
		public override void ShowPrintPreview()
		{
			string[] heads;
			List<string[]> lines;
			TextTable(out heads, out lines);
			PrintPreviewWindow.Show(heads, lines, GridControl != null ? GridControl.Font : SystemFonts.DefaultFont);
		}
	}

	/// <summary>A group row: the rows Start..End-1 share Value in Column.</summary>
	internal sealed class GroupRow
	{
		internal int Handle, Level, Start, End;
		internal GridColumn Column;
		internal object Value;
		internal string Path;
		internal bool Expanded;
		internal GroupRow Parent;
		internal readonly List<GroupRow> Children = new List<GroupRow>();
	}

	/// <summary>A window with page images of a table of texts.</summary>
	internal static class PrintPreviewWindow
	{
		internal static void Show(string[] heads, List<string[]> lines, Font font)
		{
			Form f = new Form();
			f.Text = "打印预览";
			f.Size = new Size(900, 700);
			f.StartPosition = FormStartPosition.CenterScreen;
			Panel p = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
			f.Controls.Add(p);
			Font ft = new Font(font.FontFamily, 9f);
			List<Bitmap> pages = Pages(heads, lines, ft);
			int y = 10;
			foreach (Bitmap b in pages)
			{
				PictureBox pb = new PictureBox { Image = b, Size = b.Size, Location = new Point(10, y) };
				p.Controls.Add(pb);
				y += b.Height + 10;
			}
			f.FormClosed += (s, e) => { foreach (Bitmap b in pages) b.Dispose(); };
			f.Show();
		}

		static List<Bitmap> Pages(string[] heads, List<string[]> lines, Font font)
		{
			const int W = 794, H = 1123, M = 40;
			List<Bitmap> pages = new List<Bitmap>();
			int[] widths = new int[heads.Length];
			using (Bitmap probe = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(probe))
			{
				for (int i = 0; i < heads.Length; i++)
				{
					widths[i] = (int)g.MeasureString(heads[i], font).Width + 8;
					foreach (string[] l in lines) widths[i] = Math.Max(widths[i], Math.Min(300, (int)g.MeasureString(l[i], font).Width + 8));
				}
			}
			int total = 0;
			foreach (int w in widths) total += w;
			float scale = total > W - 2 * M ? (W - 2 * M) / (float)total : 1f;
			int rowH = font.Height + 6;
			int perPage = Math.Max(1, (H - 2 * M) / rowH - 1);
			int at = 0;
			do
			{
				Bitmap b = new Bitmap(W, H);
				using (Graphics g = Graphics.FromImage(b))
				{
					g.Clear(Color.White);
					g.ScaleTransform(scale, scale);
					int y = (int)(M / scale);
					DrawLine(g, heads, widths, (int)(M / scale), y, rowH, font, true);
					y += rowH;
					for (int n = 0; n < perPage && at < lines.Count; n++, at++)
					{
						DrawLine(g, lines[at], widths, (int)(M / scale), y, rowH, font, false);
						y += rowH;
					}
				}
				pages.Add(b);
			} while (at < lines.Count);
			return pages;
		}

		static void DrawLine(Graphics g, string[] cells, int[] widths, int x, int y, int h, Font font, bool head)
		{
			using (Font f = head ? new Font(font, FontStyle.Bold) : null)
				for (int i = 0; i < cells.Length; i++)
				{
					Rectangle r = new Rectangle(x, y, widths[i], h);
					if (head) g.FillRectangle(Brushes.Gainsboro, r);
					g.DrawRectangle(Pens.Black, r);
					g.DrawString(cells[i], f ?? font, Brushes.Black, new RectangleF(r.X + 3, r.Y + 3, r.Width - 6, r.Height - 4));
					x += widths[i];
				}
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
	public class IndicatorObjectInfoArgs
	{
		public string DisplayText { get; set; } = "";
		public bool IsRowIndicator { get; internal set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	using DevExpress.XtraGrid.Views.Base;

	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum NewItemRowPosition { None, Top, Bottom }

	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
	public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

	public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
	{
		public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info)
			: base(rowHandle)
		{
			Info = info;
		}

		public IndicatorObjectInfoArgs Info { get; }
	}

	public class RowStyleEventArgs : EventArgs
	{
		public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
		{
			RowHandle = rowHandle;
			Appearance = appearance;
		}

		public int RowHandle { get; }
		public AppearanceObject Appearance { get; }
	}

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
		{
			RowHandle = rowHandle;
			Column = column;
			RepositoryItem = repositoryItem;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public RepositoryItem RepositoryItem { get; set; }
	}

	public class GridOptionsView
	{
		readonly GridView view;
		bool showGroupedColumns, columnAutoWidth = true, showFooter, showIndicator = true, showGroupPanel = true;
		NewItemRowPosition newItemRowPosition;

		internal GridOptionsView(GridView view) { this.view = view; }

		public bool ShowGroupedColumns { get { return showGroupedColumns; } set { showGroupedColumns = value; view.LayoutChanged(); } }
		public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.LayoutChanged(); } }
		public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.LayoutChanged(); } }
		public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; view.LayoutChanged(); } }
		public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; view.Rebuild(); } }
		public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; view.LayoutChanged(); } }
		public bool AllowHtmlDrawHeaders { get; set; }
		public bool ShowAutoFilterRow { get; set; }
		public bool RowAutoHeight { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}

	public class GridOptionsBehavior
	{
		readonly GridView view;
		bool editable = true;

		internal GridOptionsBehavior(GridView view) { this.view = view; }

		public bool Editable { get { return editable; } set { editable = value; view.LayoutChanged(); } }
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
	}

	public class GridOptionsCustomization
	{
		public bool AllowQuickHideColumns { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
	}

	public class GridOptionsFilter
	{
		public DevExpress.XtraEditors.FilterEditorViewMode DefaultFilterEditorView { get; set; }
		public bool AllowFilterEditor { get; set; } = true;
	}

	public class GridOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
	}

	public class GridViewAppearances
	{
		internal GridViewAppearances(GridView view)
		{
			HeaderPanel.Changed += (s, e) => view.LayoutChanged();
			Row.Changed += (s, e) => view.LayoutChanged();
			FooterPanel.Changed += (s, e) => view.LayoutChanged();
		}

		public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject FilterPanel { get; } = new AppearanceObject();
	}

	/// <summary>A grid view: rows and columns, groups, the new item row, the row indicator and the footer.</summary>
	public class GridView : ColumnView
	{
		int indicatorWidth = -1, columnPanelRowHeight = -1, rowHeight = -1;

		public GridView()
		{
			OptionsView = new GridOptionsView(this);
			OptionsBehavior = new GridOptionsBehavior(this);
			Appearance = new GridViewAppearances(this);
		}

		public GridOptionsView OptionsView { get; }
		public GridOptionsBehavior OptionsBehavior { get; }
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridViewAppearances Appearance { get; }
		public DrawFocusRectStyle FocusRectStyle { get; set; }

		public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
		public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; LayoutChanged(); } }
		public int RowHeight { get { return rowHeight; } set { rowHeight = value; LayoutChanged(); } }
		public int FooterPanelHeight { get; set; }
		public int GroupRowHeight { get; set; }

		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		public event RowStyleEventHandler RowStyle;
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event EventHandler EndGrouping;

		internal override void OnEndGrouping() { EndGrouping?.Invoke(this, EventArgs.Empty); }
		internal override bool NewItemRowShown { get { return OptionsView.NewItemRowPosition != NewItemRowPosition.None; } }
		internal override bool Editable { get { return OptionsBehavior.Editable; } }

		public void ExpandAllGroups() { SetExpanded(g => true, true); }
		public void CollapseAllGroups() { SetExpanded(g => true, false); }
		public void CollapseGroupLevel(int level) { SetExpanded(g => g.Level == level, false); }

		internal void DrawIndicator(int rowHandle, IndicatorObjectInfoArgs info)
		{
			CustomDrawRowIndicator?.Invoke(this, new RowIndicatorCustomDrawEventArgs(rowHandle, info));
		}

		internal void StyleRow(int rowHandle, AppearanceObject appearance)
		{
			RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
		}

		/// <summary>
		/// Without a CustomDrawCell handler, the text comes back unchanged. With a handler, only
		/// the DisplayText it leaves is used; nothing it might paint is used.
		/// </summary>
		internal string DrawCell(int rowHandle, GridColumn column, object value, string text, AppearanceObject appearance)
		{
			if (CustomDrawCell == null) return text;
			RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(rowHandle, column, value, text, appearance);
			CustomDrawCell(this, e);
			return e.DisplayText;
		}

		/// <summary>The editor of a cell: the column's, unless CustomRowCellEdit picks another.</summary>
		internal RepositoryItem CellEdit(int rowHandle, GridColumn column)
		{
			if (CustomRowCellEdit == null) return column.ColumnEdit;
			CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
			CustomRowCellEdit(this, e);
			return e.RepositoryItem;
		}
	}
}
