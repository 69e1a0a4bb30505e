// Stand-in for DevExpress.XtraGrid.GridControl: shows its main view in a System.Windows.Forms
// DataGridView (virtual mode: the view holds the rows, the DataGridView only draws and edits them),
// with the row indicator, group rows, the new item row at the bottom, cell editors, the footer
// with the column summaries and, while the view's OptionsView.ShowGroupPanel is true, the group
// panel above the column headers as an empty strip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraEditors
{
	/// <summary>The record navigator of a grid; only its appearance is set.</summary>
	public class ControlNavigator
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
}

namespace DevExpress.XtraGrid
{
	public class ViewRepositoryCollection : Collection<BaseView>
	{
		public void AddRange(BaseView[] views)
		{
			foreach (BaseView v in views) Add(v);
		}
	}

	/// <summary>A grid: shows MainView, whose rows come from DataSource (a DataTable or DataView).</summary>
	public class GridControl : UserControl, ISupportInitialize
	{
		public const int InvalidRowHandle = int.MinValue;
		public const int NewItemRowHandle = int.MinValue + 1;
		public const int AutoFilterRowHandle = int.MinValue + 2;

		readonly GridDisplay grid;
		readonly FooterPanel footer;
		/// <summary>
		/// In this stub the group panel is a blank strip. DevExpress draws the headers of the
		/// grouped columns there, or a drag hint while no column is grouped.
		/// </summary>
		readonly Panel groupPanel = new Panel { Dock = DockStyle.Top, Height = 36, BackColor = SystemColors.ControlDark };
		object dataSource;
		BaseView mainView;
		bool syncPending;
		internal bool syncing;

		/// <summary>Keys pressed in the grid, before the grid handles them.</summary>
		internal event KeyEventHandler KeyDownInGrid;

		public GridControl()
		{
			grid = new GridDisplay(this);
			grid.Dock = DockStyle.Fill;
			footer = new FooterPanel(this);
			footer.Dock = DockStyle.Bottom;
			footer.Visible = false;
			Controls.Add(grid);
			Controls.Add(footer);
			Controls.Add(groupPanel);
			grid.KeyDown += (s, e) => OnKeyDown(e);
			Size = new Size(400, 200);
		}

		public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
		/// <summary>
		/// This stub never shows the navigator and only keeps its Appearance. DevExpress shows it
		/// below the rows when UseEmbeddedNavigator is true.
		/// </summary>
		public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				if (mainView == null) MainView = new GridView();
				else if (mainView is ColumnView) ((ColumnView)mainView).SetDataSource(value);
				RequestSync();
			}
		}

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				if (mainView == value) return;
				mainView = value;
				if (value != null)
				{
					value.GridControl = this;
					if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
					if (value is ColumnView) ((ColumnView)value).SetDataSource(dataSource);
				}
				RequestSync();
			}
		}

		internal ColumnView View { get { return mainView as ColumnView; } }

		/// <summary>A drop-down list grid: no editing.</summary>
		internal bool ReadOnlyDisplay { get; set; }

		/// <summary>
		/// BeginInit does nothing in this stub, and EndInit only schedules a sync. DevExpress holds
		/// back layout and data updates between the two calls.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { RequestSync(); }

		internal void RaiseKeyDownInGrid(KeyEventArgs e) { KeyDownInGrid?.Invoke(this, e); }

		/// <summary>Asks for the grid to be brought in line with the view (done once the current work is over).</summary>
		internal void RequestSync()
		{
			if (syncPending) return;
			syncPending = true;
			if (IsHandleCreated && !IsDisposed)
			{
				try { BeginInvoke((MethodInvoker)Sync); }
				catch (InvalidOperationException) { }
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (syncPending) BeginInvoke((MethodInvoker)Sync);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (grid.CanFocus) grid.Focus();
		}

		/// <summary>Puts the value being typed into its cell (not while that is already under way).</summary>
		internal void CommitEdit()
		{
			if (grid.IsCurrentCellInEditMode && !grid.pushing) grid.EndEdit();
		}

		internal void CancelEdit()
		{
			if (grid.IsCurrentCellInEditMode && !grid.pushing) grid.CancelEdit();
		}

		/// <summary>The shown columns of the view, in order.</summary>
		internal List<GridColumn> ShownColumns()
		{
			ColumnView v = View;
			List<GridColumn> cols = v == null ? new List<GridColumn>() : v.Columns.VisibleColumns;
			GridView gv = v as GridView;
			if (gv != null && !gv.OptionsView.ShowGroupedColumns)
				foreach (GridColumn g in gv.GroupColumns) cols.Remove(g);
			return cols;
		}

		internal void Sync()
		{
			syncPending = false;
			if (IsDisposed) return;
			syncing = true;
			try { grid.Sync(); }
			finally { syncing = false; }
			GridView gv = View as GridView;
			footer.Visible = gv != null && gv.OptionsView.ShowFooter;
			groupPanel.Visible = gv != null && gv.OptionsView.ShowGroupPanel;
			if (gv != null && gv.Appearance.FooterPanel.Font != null) footer.Font = gv.Appearance.FooterPanel.Font;
			footer.Height = footer.Font.Height + 8;
			footer.Invalidate();
		}

		internal void RepaintFooter() { if (footer.Visible) footer.Invalidate(); }

		internal GridDisplay Grid { get { return grid; } }
	}

	/// <summary>The footer under the grid: each column's summaries under the column.</summary>
	internal sealed class FooterPanel : Panel
	{
		readonly GridControl owner;

		internal FooterPanel(GridControl owner)
		{
			this.owner = owner;
			DoubleBuffered = true;
			BackColor = SystemColors.Control;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			DataGridView g = owner.Grid;
			for (int i = 0; i < g.Columns.Count; i++)
			{
				GridColumn c = g.Columns[i].Tag as GridColumn;
				if (c == null || c.Summary.Count == 0) continue;
				List<string> parts = new List<string>();
				foreach (GridSummaryItem s in c.Summary) { string t = s.Text; if (t != "") parts.Add(t); }
				if (parts.Count == 0) continue;
				Rectangle r = g.GetColumnDisplayRectangle(i, false);
				if (r.Width <= 0) continue;
				Rectangle cell = new Rectangle(r.X + 1, 2, r.Width - 3, Height - 4);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
				TextRenderer.DrawText(e.Graphics, string.Join(" ", parts.ToArray()), Font, cell, ForeColor,
					TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}
	}

	/// <summary>The DataGridView that draws and edits the view's rows.</summary>
	internal sealed class GridDisplay : DataGridView
	{
		readonly GridControl owner;
		int rowTemplateHeight = -1;
		TextBox editBox;
		bool clickOnCurrent;
		internal bool pushing;

		internal GridDisplay(GridControl owner)
		{
			this.owner = owner;
			VirtualMode = true;
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			BackgroundColor = SystemColors.Window;
			RowHeadersWidth = 30;
			DoubleBuffered = true;
		}

		ColumnView View { get { return owner.View; } }
		GridView GView { get { return owner.View as GridView; } }

		int HandleAt(int rowIndex)
		{
			ColumnView v = View;
			return v != null && rowIndex >= 0 && rowIndex < v.display.Count ? v.display[rowIndex] : GridControl.InvalidRowHandle;
		}

		GridColumn ColumnAt(int columnIndex)
		{
			return columnIndex >= 0 && columnIndex < Columns.Count ? Columns[columnIndex].Tag as GridColumn : null;
		}

		Type FieldType(GridColumn c)
		{
			DataTable t = View == null ? null : (View.DataSource is DataView ? ((DataView)View.DataSource).Table : View.DataSource as DataTable);
			if (t == null && View != null && View.DataSource is DataSet && ((DataSet)View.DataSource).Tables.Count > 0) t = ((DataSet)View.DataSource).Tables[0];
			return t != null && c != null && t.Columns.Contains(c.FieldName) ? t.Columns[c.FieldName].DataType : typeof(object);
		}

		RepositoryItem EditOf(int handle, GridColumn c)
		{
			GridView gv = GView;
			return gv != null ? gv.CellEdit(handle, c) : c.ColumnEdit;
		}

		static bool IsPopup(RepositoryItem ri)
		{
			return ri is RepositoryItemLookUpEditBase || ri is RepositoryItemComboBox;
		}

		bool CanEditCell(int handle, GridColumn c)
		{
			ColumnView v = View;
			if (v == null || owner.ReadOnlyDisplay || !v.Editable || c == null || !c.CanEdit) return false;
			if (!v.IsDataRow(handle) && handle != GridControl.NewItemRowHandle) return false;
			RepositoryItem ri = EditOf(handle, c);
			return ri == null || !ri.ReadOnly;
		}

		bool IsNumericCell(int handle, GridColumn c)
		{
			RepositoryItemTextEdit te = EditOf(handle, c) as RepositoryItemTextEdit;
			return te != null && te.IsNumeric;
		}

		// ---- bringing the grid in line with the view ----

		internal void Sync()
		{
			ColumnView v = View;
			GridView gv = GView;
			List<GridColumn> cols = owner.ShownColumns();
			bool same = Columns.Count == cols.Count;
			for (int i = 0; same && i < cols.Count; i++) same = Columns[i].Tag == cols[i];
			bool autoWidth = gv == null || gv.OptionsView.ColumnAutoWidth;
			if (!same)
			{
				if (IsCurrentCellInEditMode) CancelEdit();
				try { CurrentCell = null; } catch (Exception) { }
				RowCount = 0;
				Columns.Clear();
				foreach (GridColumn c in cols)
				{
					DataGridViewColumn dc = FieldType(c) == typeof(bool) && c.ColumnEdit == null ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
					dc.Tag = c;
					dc.SortMode = DataGridViewColumnSortMode.Programmatic;
					dc.Width = c.Width;
					Columns.Add(dc);
				}
			}
			AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			for (int i = 0; i < cols.Count; i++)
			{
				GridColumn c = cols[i];
				DataGridViewColumn dc = Columns[i];
				dc.HeaderText = c.Caption;
				dc.MinimumWidth = Math.Max(2, c.MinWidth);
				if (autoWidth) dc.FillWeight = Math.Max(1, c.Width);
				else if (dc.Width != c.Width) dc.Width = c.Width;
				dc.ReadOnly = !c.CanEdit || IsPopup(c.ColumnEdit) || c.ColumnEdit is RepositoryItemHyperLinkEdit;
				if (Fmt.IsNumericType(FieldType(c))) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				SortOrder glyph = SortOrder.None;
				if (v != null)
					foreach (GridColumnSortInfo s in v.SortInfo)
						if (s.Column == c) { glyph = s.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending; break; }
				dc.HeaderCell.SortGlyphDirection = glyph;
			}
			ReadOnly = owner.ReadOnlyDisplay || v == null || !v.Editable;
			if (gv != null)
			{
				RowHeadersVisible = gv.OptionsView.ShowIndicator;
				if (gv.IndicatorWidth > 0) RowHeadersWidth = Math.Max(4, gv.IndicatorWidth);
				if (gv.ColumnPanelRowHeight > 0)
				{
					ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
					ColumnHeadersHeight = gv.ColumnPanelRowHeight;
				}
				if (gv.Appearance.Row.Font != null) DefaultCellStyle.Font = gv.Appearance.Row.Font;
				if (gv.Appearance.HeaderPanel.Font != null) ColumnHeadersDefaultCellStyle.Font = gv.Appearance.HeaderPanel.Font;
				ColumnHeadersDefaultCellStyle.WrapMode = gv.Appearance.HeaderPanel.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
				// Rows are never lower than a line of Chinese text in the cell font: under mono a
				// line that does not fit the row is not drawn at all.
				int rh = Math.Max(gv.RowHeight > 0 ? gv.RowHeight : 22, TextRenderer.MeasureText("中", DefaultCellStyle.Font ?? Font).Height + 4);
				if (rh != rowTemplateHeight)
				{
					rowTemplateHeight = rh;
					RowTemplate.Height = rh;
					RowCount = 0;
				}
			}
			int n = Columns.Count == 0 || v == null ? 0 : v.display.Count;
			if (RowCount != n)
			{
				if (IsCurrentCellInEditMode) CancelEdit();
				if (n < RowCount) Rows.Clear();
				RowCount = n;
			}
			int idx = v == null ? -1 : v.display.IndexOf(v.FocusedRowHandle);
			try
			{
				if (idx >= 0 && Columns.Count > 0)
				{
					int ci = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
					if (v.FocusedColumn != null)
						for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == v.FocusedColumn) ci = i;
					if (CurrentCell == null || CurrentCell.RowIndex != idx || CurrentCell.ColumnIndex != ci)
					{
						if (IsCurrentCellInEditMode) CancelEdit();
						CurrentCell = this[ci, idx];
					}
				}
				else if (CurrentCell != null && !IsCurrentCellInEditMode) CurrentCell = null;
			}
			catch (Exception) { }
			Invalidate();
		}

		// ---- cell values ----

		protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
		{
			base.OnCellValueNeeded(e);
			ColumnView v = View;
			GridColumn c = ColumnAt(e.ColumnIndex);
			int h = HandleAt(e.RowIndex);
			bool check = Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
			if (v == null || c == null || !v.IsDataRow(h)) { e.Value = check ? (object)false : ""; return; }
			object val = v.GetRowCellValue(h, c.FieldName);
			if (check) { e.Value = val is bool && (bool)val; return; }
			RepositoryItem ri = EditOf(h, c);
			string text = ri != null && ri != c.ColumnEdit ? (val is DBNull ? "" : ri.GetDisplayText(val)) : c.GetDisplayText(val);
			if (text == "" && ri is RepositoryItemTextEdit) text = ((RepositoryItemTextEdit)ri).NullText;
			e.Value = text;
		}

		protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
		{
			base.OnCellValuePushed(e);
			ColumnView v = View;
			GridColumn c = ColumnAt(e.ColumnIndex);
			int h = HandleAt(e.RowIndex);
			if (v == null || c == null || !CanEditCell(h, c)) return;
			object value = e.Value;
			if (value is string)
			{
				string s = ((string)value).Trim();
				Type t = FieldType(c);
				if (s == "") value = null;
				else if (Fmt.IsNumericType(t) || IsNumericCell(h, c))
				{
					decimal d;
					if (!Fmt.TryNumber(s, out d)) return;
					value = d;
				}
				else if (t == typeof(DateTime))
				{
					DateTime d;
					if (!Fmt.TryDate(s, null, out d)) return;
					value = d;
				}
				else value = (string)value;
			}
			if (Equals(value, v.GetRowCellValue(h, c.FieldName))) return;
			pushing = true;
			try { v.SetCell(h, c, value); }
			finally { pushing = false; }
		}

		protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			base.OnCellValidating(e);
			if (!IsCurrentCellInEditMode || !(e.FormattedValue is string)) return;
			string s = ((string)e.FormattedValue).Trim();
			GridColumn c = ColumnAt(e.ColumnIndex);
			if (s == "" || c == null) return;
			Type t = FieldType(c);
			decimal d;
			DateTime dt;
			if ((Fmt.IsNumericType(t) || IsNumericCell(HandleAt(e.RowIndex), c)) && !Fmt.TryNumber(s, out d)) e.Cancel = true;
			else if (t == typeof(DateTime) && !Fmt.TryDate(s, null, out dt)) e.Cancel = true;
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			int h = HandleAt(e.RowIndex);
			GridColumn c = ColumnAt(e.ColumnIndex);
			if (!CanEditCell(h, c)) { e.Cancel = true; return; }
			RepositoryItem ri = EditOf(h, c);
			if (IsPopup(ri) || ri is RepositoryItemHyperLinkEdit)
			{
				e.Cancel = true;
				if (IsPopup(ri)) OpenPopup(e.RowIndex, e.ColumnIndex, "");
			}
		}

		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			if (editBox != null) editBox.KeyPress -= EditBox_KeyPress;
			editBox = e.Control as TextBox;
			if (editBox != null) editBox.KeyPress += EditBox_KeyPress;
		}

		void EditBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (CurrentCell == null || char.IsControl(e.KeyChar)) return;
			GridColumn c = ColumnAt(CurrentCell.ColumnIndex);
			if (c != null && (IsNumericCell(HandleAt(CurrentCell.RowIndex), c) || Fmt.IsNumericType(FieldType(c))) && !TextEdit.NumericKey(editBox, e.KeyChar)) e.Handled = true;
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
		}

		// ---- focus, clicks and keys ----

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			ColumnView v = View;
			if (owner.syncing || v == null || CurrentCell == null) return;
			v.FocusedColumn = ColumnAt(CurrentCell.ColumnIndex);
			int h = HandleAt(CurrentCell.RowIndex);
			if (h != v.FocusedRowHandle && h != GridControl.InvalidRowHandle) v.SetFocus(h, false);
		}

		protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
		{
			clickOnCurrent = CurrentCell != null && e.RowIndex == CurrentCell.RowIndex && e.ColumnIndex == CurrentCell.ColumnIndex;
			base.OnCellMouseDown(e);
		}

		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			ColumnView v = View;
			if (v == null || e.RowIndex < 0) return;
			int h = HandleAt(e.RowIndex);
			GroupRow g = v.GroupOf(h);
			if (g != null) { v.SetExpanded(x => x == g, !g.Expanded); return; }
			GridColumn c = ColumnAt(e.ColumnIndex);
			if (c == null || !CanEditCell(h, c)) return;
			RepositoryItem ri = EditOf(h, c);
			RepositoryItemHyperLinkEdit link = ri as RepositoryItemHyperLinkEdit;
			if (link != null && v.IsDataRow(h)) link.OnClick(owner);
			else if (IsPopup(ri) && clickOnCurrent) OpenPopup(e.RowIndex, e.ColumnIndex, "");
		}

		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			ColumnView v = View;
			if (v == null || e.RowIndex < 0) return;
			v.OnDoubleClick();
		}

		protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnColumnHeaderMouseClick(e);
			GridColumn c = ColumnAt(e.ColumnIndex);
			ColumnView v = View;
			if (c == null || v == null || e.Button != MouseButtons.Left) return;
			if (IsCurrentCellInEditMode) EndEdit();
			v.SortInfo.SortBy(c, v.GroupLevels);
		}

		protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			GridColumn c = e.Column.Tag as GridColumn;
			if (!owner.syncing && c != null && AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None && c.Width != e.Column.Width)
			{
				owner.syncing = true;
				try { c.Width = e.Column.Width; }
				finally { owner.syncing = false; }
			}
			owner.RepaintFooter();
		}

		protected override void OnScroll(ScrollEventArgs e)
		{
			base.OnScroll(e);
			owner.RepaintFooter();
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			KeyEventArgs ke = new KeyEventArgs(keyData);
			owner.RaiseKeyDownInGrid(ke);
			if (ke.Handled) return true;
			if (!IsCurrentCellInEditMode && CurrentCell != null && (keyData == Keys.F4 || keyData == (Keys.Down | Keys.Alt) || keyData == Keys.F2))
			{
				GridColumn c = ColumnAt(CurrentCell.ColumnIndex);
				int h = HandleAt(CurrentCell.RowIndex);
				if (c != null && CanEditCell(h, c) && IsPopup(EditOf(h, c))) { OpenPopup(CurrentCell.RowIndex, CurrentCell.ColumnIndex, ""); return true; }
			}
			return base.ProcessDialogKey(keyData);
		}

		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			owner.RaiseKeyDownInGrid(e);
			if (e.Handled) return true;
			return base.ProcessDataGridViewKey(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!IsCurrentCellInEditMode && CurrentCell != null && !char.IsControl(e.KeyChar))
			{
				GridColumn c = ColumnAt(CurrentCell.ColumnIndex);
				int h = HandleAt(CurrentCell.RowIndex);
				if (c != null && CanEditCell(h, c) && IsPopup(EditOf(h, c)))
				{
					e.Handled = true;
					OpenPopup(CurrentCell.RowIndex, CurrentCell.ColumnIndex, e.KeyChar.ToString());
					return;
				}
			}
			base.OnKeyPress(e);
		}

		static ListPopup listPopup;
		static CheckedPopup checkedPopup;

		/// <summary>Opens the drop-down of a lookup or combo cell; the chosen value is written to the cell.</summary>
		void OpenPopup(int rowIndex, int columnIndex, string text)
		{
			ColumnView v = View;
			int h = HandleAt(rowIndex);
			GridColumn c = ColumnAt(columnIndex);
			if (v == null || c == null) return;
			RepositoryItem ri = EditOf(h, c);
			Rectangle r = RectangleToScreen(GetCellDisplayRectangle(columnIndex, rowIndex, false));
			object current = v.GetRowCellValue(h, c.FieldName);
			Action<object> pick = value =>
			{
				int target = HandleAt(rowIndex) == h ? h : v.FocusedRowHandle;
				if (!Equals(value, current) || !v.IsDataRow(target)) v.SetCell(target, c, value);
				v.FocusedColumn = c;
				owner.RequestSync();
				Focus();
			};
			if (ri is RepositoryItemSearchLookUpEdit) SearchPopup.For((RepositoryItemSearchLookUpEdit)ri).Open(this, r, text, pick);
			else if (ri is RepositoryItemTreeListLookUpEdit) TreePopup.For((RepositoryItemTreeListLookUpEdit)ri).Open(this, r, current, pick);
			else if (ri is RepositoryItemCheckedComboBoxEdit)
			{
				if (checkedPopup == null || checkedPopup.IsDisposed) checkedPopup = new CheckedPopup();
				checkedPopup.Open(this, r, (RepositoryItemCheckedComboBoxEdit)ri, current, pick);
			}
			else if (ri is RepositoryItemComboBox)
			{
				if (listPopup == null || listPopup.IsDisposed) listPopup = new ListPopup();
				listPopup.Open(this, r, ((RepositoryItemComboBox)ri).Items, current, pick);
			}
		}

		// ---- drawing ----

		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			ColumnView v = View;
			GridView gv = GView;
			if (v == null || e.RowIndex < 0) return;
			int h = HandleAt(e.RowIndex);
			if (v.GroupOf(h) != null) { e.CellStyle.BackColor = SystemColors.ControlLight; return; }
			if (!v.IsDataRow(h)) return;
			GridColumn c = ColumnAt(e.ColumnIndex);
			if (c == null) return;
			AppearanceObject a = new AppearanceObject();
			if (gv != null) gv.StyleRow(h, a);
			if (gv != null && e.Value is string)
				e.Value = gv.DrawCell(h, c, v.GetRowCellValue(h, c.FieldName), (string)e.Value, a);
			if (a.BackColor != Color.Empty) e.CellStyle.BackColor = a.BackColor;
			if (a.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.ForeColor;
			if (a.Font != null) e.CellStyle.Font = a.Font;
			if (EditOf(h, c) is RepositoryItemHyperLinkEdit)
			{
				e.CellStyle.ForeColor = Color.Blue;
				e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, FontStyle.Underline);
			}
		}

		protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
		{
			base.OnRowPostPaint(e);
			ColumnView v = View;
			GridView gv = GView;
			if (v == null) return;
			int h = HandleAt(e.RowIndex);
			int left = RowHeadersVisible ? RowHeadersWidth : 0;
			GroupRow g = v.GroupOf(h);
			if (g != null)
			{
				Rectangle r = new Rectangle(e.RowBounds.Left + left, e.RowBounds.Top, Math.Max(0, DisplayRectangle.Width - left), e.RowBounds.Height - 1);
				bool focused = h == v.FocusedRowHandle;
				using (Brush b = new SolidBrush(focused ? SystemColors.Highlight : SystemColors.ControlLight))
					e.Graphics.FillRectangle(b, r);
				string text = (g.Expanded ? "▼ " : "▶ ") + g.Column.Caption + ": " + g.Column.GetDisplayText(g.Value) + " (" + (g.End - g.Start) + ")";
				r.X += 4 + 16 * g.Level;
				using (Font f = new Font(Font, FontStyle.Bold))
					TextRenderer.DrawText(e.Graphics, text, f, r, focused ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			else if (v.IsDataRow(h) && h == v.FocusedRowHandle && !ReadOnly)
			{
				for (int i = 0; i < Columns.Count; i++)
				{
					GridColumn c = ColumnAt(i);
					if (c == null || !IsPopup(EditOf(h, c)) || !CanEditCell(h, c)) continue;
					Rectangle cr = GetCellDisplayRectangle(i, e.RowIndex, false);
					if (cr.Width < 20) continue;
					TextRenderer.DrawText(e.Graphics, "▼", Font, new Rectangle(cr.Right - 16, cr.Top, 14, cr.Height), SystemColors.HighlightText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				}
			}
			if (gv != null && RowHeadersVisible)
			{
				IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
				Rectangle hr = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
				gv.DrawIndicator(h, info);
				if (!string.IsNullOrEmpty(info.DisplayText))
					TextRenderer.DrawText(e.Graphics, info.DisplayText, Font, new Rectangle(hr.X + 12, hr.Y, hr.Width - 14, hr.Height), ForeColor,
						TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
			}
		}
	}
}
