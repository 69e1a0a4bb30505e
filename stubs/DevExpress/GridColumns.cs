// Stand-in for DevExpress.XtraGrid.Columns and the grid summaries (DevExpress.XtraGrid): a column of a
// grid view (field, caption, visibility and order, width, editor, display format, options) and the
// summaries computed over the view's rows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	public enum FilterPopupMode { Default, List, CheckedList, Excel }
	public enum AutoFilterCondition { Default, Like, Equals, Contains }
	public enum FixedStyle { None, Left, Right }

	/// <summary>A column of a grid view, bound to the data field FieldName.</summary>
	public class GridColumn
	{
		internal ColumnView view;
		string caption, fieldName = "";
		int width = 75;
		RepositoryItem columnEdit;
		GridColumnSummaryItemCollection summary;

		public GridColumn()
		{
			OptionsColumn = new OptionsColumn(this);
			DisplayFormat.FormatType = FormatType.None;
		}

		public string Name { get; set; } = "";

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value ?? ""; Changed(); }
		}

		public string Caption
		{
			get { return caption ?? fieldName; }
			set { caption = value; Changed(); }
		}

		/// <summary>Shown when VisibleIndex is 0 or more; making a column visible puts it last.</summary>
		public bool Visible
		{
			get { return VisibleIndexValue >= 0; }
			set
			{
				if (value == Visible) return;
				if (view != null) view.Columns.SetVisibleIndex(this, value ? int.MaxValue : -1);
				else VisibleIndexValue = value ? 0 : -1;
			}
		}

		/// <summary>The position among the shown columns (-1: hidden).</summary>
		public int VisibleIndex
		{
			get { return VisibleIndexValue; }
			set
			{
				if (view != null) view.Columns.SetVisibleIndex(this, value);
				else VisibleIndexValue = value;
			}
		}

		internal int VisibleIndexValue = -1;

		public int Width
		{
			get { return width; }
			set { width = Math.Max(value, 2); Changed(); }
		}

		public int MinWidth { get; set; }
		public int MaxWidth { get; set; }
		public FixedStyle Fixed { get; set; }

		/// <summary>The editor used to show and edit the cells (lookups show their DisplayMember).</summary>
		public RepositoryItem ColumnEdit
		{
			get { return columnEdit; }
			set
			{
				if (columnEdit != null) columnEdit.Changed -= Edit_Changed;
				columnEdit = value;
				if (columnEdit != null) columnEdit.Changed += Edit_Changed;
				Changed();
			}
		}

		void Edit_Changed(object sender, EventArgs e) { if (view != null) view.DataChanged(); }

		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public OptionsColumn OptionsColumn { get; }
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

		public GridColumnSummaryItemCollection Summary
		{
			get { if (summary == null) summary = new GridColumnSummaryItemCollection(this); return summary; }
		}

		/// <summary>The column's (first) summary.</summary>
		public GridColumnSummaryItem SummaryItem
		{
			get
			{
				if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None));
				return (GridColumnSummaryItem)Summary[0];
			}
		}

		/// <summary>The text of a value in this column.</summary>
		internal string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			if (columnEdit is RepositoryItemLookUpEditBase) return columnEdit.GetDisplayText(value);
			if (!DisplayFormat.IsEmpty) return DisplayFormat.Format(value);
			if (columnEdit != null) return columnEdit.GetDisplayText(value);
			return Fmt.Plain(value);
		}

		internal bool CanEdit
		{
			get { return OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly && (columnEdit == null || !columnEdit.ReadOnly); }
		}

		internal void Changed() { if (view != null) view.LayoutChanged(); }
	}

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly ColumnView view;

		internal GridColumnCollection(ColumnView view) { this.view = view; }

		/// <summary>The column of a field (null when the view has none).</summary>
		public GridColumn this[string fieldName]
		{
			get
			{
				foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
				foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
				return null;
			}
		}

		/// <summary>The shown columns in display order.</summary>
		internal List<GridColumn> VisibleColumns
		{
			get
			{
				List<GridColumn> l = new List<GridColumn>();
				foreach (GridColumn c in this) if (c.VisibleIndexValue >= 0) l.Add(c);
				l.Sort((a, b) => a.VisibleIndexValue != b.VisibleIndexValue ? a.VisibleIndexValue.CompareTo(b.VisibleIndexValue) : IndexOf(a).CompareTo(IndexOf(b)));
				return l;
			}
		}

		/// <summary>Moves a column to a position among the shown ones (-1 hides it) and renumbers the rest.</summary>
		internal void SetVisibleIndex(GridColumn col, int index)
		{
			List<GridColumn> l = VisibleColumns;
			l.Remove(col);
			if (index >= 0) l.Insert(Math.Min(index, l.Count), col);
			else col.VisibleIndexValue = -1;
			for (int i = 0; i < l.Count; i++) l[i].VisibleIndexValue = i;
			view.LayoutChanged();
		}

		protected override void InsertItem(int index, GridColumn item)
		{
			base.InsertItem(index, item);
			item.view = view;
			view.LayoutChanged();
		}

		protected override void RemoveItem(int index)
		{
			GridColumn c = this[index];
			base.RemoveItem(index);
			c.view = null;
			view.SortInfo.RemoveColumn(c);
			view.LayoutChanged();
		}

		protected override void ClearItems()
		{
			foreach (GridColumn c in this) c.view = null;
			base.ClearItems();
			view.SortInfo.Clear();
			view.LayoutChanged();
		}
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
		{
			Column = column;
			SortOrder = sortOrder;
		}

		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}

	/// <summary>The sort order of a view; the first GroupCount entries are also its group columns.</summary>
	public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
	{
		readonly ColumnView view;
		bool quiet;

		internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

		public void AddRange(GridColumnSortInfo[] sortInfos)
		{
			quiet = true;
			try { foreach (GridColumnSortInfo s in sortInfos) if (s != null && s.Column != null) Add(s); }
			finally { quiet = false; }
			view.SortChanged();
		}

		internal void RemoveColumn(GridColumn c)
		{
			quiet = true;
			try { for (int i = Count - 1; i >= 0; i--) if (this[i].Column == c) RemoveAt(i); }
			finally { quiet = false; }
		}

		/// <summary>Sorts by one column (a header click), keeping the group columns first.</summary>
		internal void SortBy(GridColumn c, int groupCount)
		{
			ColumnSortOrder order = ColumnSortOrder.Ascending;
			for (int i = 0; i < Count; i++)
				if (this[i].Column == c && this[i].SortOrder == ColumnSortOrder.Ascending) order = ColumnSortOrder.Descending;
			quiet = true;
			try
			{
				int keep = Math.Min(groupCount, Count);
				int at = -1;
				for (int i = 0; i < keep; i++) if (this[i].Column == c) at = i;
				if (at >= 0) this[at] = new GridColumnSortInfo(c, order);
				else
				{
					while (Count > keep) RemoveAt(Count - 1);
					Add(new GridColumnSortInfo(c, order));
				}
			}
			finally { quiet = false; }
			view.SortChanged();
		}

		protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); if (!quiet) view.SortChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); if (!quiet) view.SortChanged(); }
		protected override void SetItem(int index, GridColumnSortInfo item) { base.SetItem(index, item); if (!quiet) view.SortChanged(); }
		protected override void ClearItems() { base.ClearItems(); if (!quiet) view.SortChanged(); }
	}

	public class OptionsColumn
	{
		readonly GridColumn column;
		bool allowEdit = true, readOnly;

		internal OptionsColumn(GridColumn column) { this.column = column; }

		public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; column.Changed(); } }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; column.Changed(); } }
		public bool TabStop { get; set; } = true;
	}

	public class OptionsColumnFilter
	{
		public bool AllowAutoFilter { get; set; } = true;
		public bool AllowFilter { get; set; } = true;
		public FilterPopupMode FilterPopupMode { get; set; }
		public AutoFilterCondition AutoFilterCondition { get; set; }
	}
}

namespace DevExpress.XtraGrid
{
	/// <summary>A summary (sum, count, …) of a field over the rows of a view.</summary>
	public class GridSummaryItem
	{
		internal GridSummaryItemCollection owner;

		public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
		public string FieldName { get; set; } = "";
		public string DisplayFormat { get; set; }

		/// <summary>The summary computed now over the view's data rows.</summary>
		public object SummaryValue
		{
			get
			{
				ColumnView v = owner == null ? null : owner.View;
				string name = FieldName;
				if (string.IsNullOrEmpty(name) && owner != null && owner.Column != null) name = owner.Column.FieldName;
				if (v == null || string.IsNullOrEmpty(name)) return SummaryType == SummaryItemType.Count ? (object)0 : null;
				return v.Summary(name, SummaryType);
			}
		}

		internal string Text
		{
			get
			{
				if (SummaryType == SummaryItemType.None) return "";
				object v = SummaryValue;
				if (v == null) return "";
				string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
				// N formats are turned into F, so "{0:n2}" over 1234.5 gives 1234.50 with no group
				// separator, whereas the library applies the N format as given and shows group
				// separators.
				try { return string.Format(CultureInfo.CurrentCulture, f.Replace("{0:n", "{0:F").Replace("{0:N", "{0:F"), v); }
				catch (FormatException) { return Fmt.Plain(v); }
			}
		}
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }

		public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }

		public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
		{
			SummaryType = summaryType;
			FieldName = fieldName ?? "";
			DisplayFormat = displayFormat;
		}
	}

	public class GridSummaryItemCollection : Collection<GridSummaryItem>
	{
		internal GridColumn Column;

		/// <summary>The view whose rows are summed.</summary>
		public ColumnView View { get { return Column == null ? null : Column.view; } }

		public void AddRange(GridSummaryItem[] items)
		{
			foreach (GridSummaryItem i in items) Add(i);
		}

		protected override void InsertItem(int index, GridSummaryItem item)
		{
			base.InsertItem(index, item);
			item.owner = this;
			Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].owner = null;
			base.RemoveItem(index);
			Changed();
		}

		protected override void ClearItems()
		{
			foreach (GridSummaryItem i in this) i.owner = null;
			base.ClearItems();
			Changed();
		}

		void Changed() { if (View != null) View.DataChanged(); }
	}

	public class GridColumnSummaryItemCollection : GridSummaryItemCollection
	{
		internal GridColumnSummaryItemCollection(GridColumn column) { Column = column; }
	}
}
