// Part of the DevExpress stand-in: the drop-down windows of the popup editors (search list, tree,
// item list, calendar, check list). Editors and grid cells open them below themselves and get the
// chosen value back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// A borderless window shown under an editor; it hides itself when it loses activation, when a mouse
	/// button is pressed outside it (mono raises no Deactivate for a click on another window of the
	/// program, and the keys typed next would still come here) or on Esc.
	/// </summary>
	internal class PopupForm : Form, IMessageFilter
	{
		Control anchor;

		internal PopupForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			KeyPreview = true;
			Padding = new Padding(1);
			BackColor = SystemColors.ControlDark;
		}

		internal void ShowAt(Control anchor, Rectangle screenRect, Size size)
		{
			this.anchor = anchor;
			Rectangle wa = Screen.FromControl(anchor).WorkingArea;
			Point p = new Point(screenRect.Left, screenRect.Bottom);
			if (p.Y + size.Height > wa.Bottom && screenRect.Top - size.Height >= wa.Top) p.Y = screenRect.Top - size.Height;
			if (p.X + size.Width > wa.Right) p.X = Math.Max(wa.Left, wa.Right - size.Width);
			Bounds = new Rectangle(p, size);
			Form owner = anchor.TopLevelControl as Form;
			if (!Visible)
			{
				if (owner != null && owner != this && Owner != owner)
				{
					// Mono moves the window of a form that leaves its owner (or whose owner closes)
					// under a hidden parent: a popup passed to another form gets a new window.
					bool made = IsHandleCreated;
					Owner = owner;
					if (made) RecreateHandle();
				}
				Show();
				Application.AddMessageFilter(this);
			}
			Activate();
		}

		/// <summary>Hides the window and gives the focus back to the editor.</summary>
		internal void Close_()
		{
			if (!Visible) return;
			Hide();
			if (anchor != null && !anchor.IsDisposed && anchor.CanFocus) anchor.Focus();
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			if (Visible) Hide();
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (!Visible) Application.RemoveMessageFilter(this);
		}

		/// <summary>A mouse button pressed (WM_LBUTTONDOWN, WM_RBUTTONDOWN, WM_MBUTTONDOWN) outside the window closes it.</summary>
		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207)
			{
				Control c = FromChildHandle(m.HWnd);
				if (c == null || c.TopLevelControl != this) Close_();
			}
			return false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape) { Close_(); return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>The rows of a search lookup with a search box above them; Enter or a double click chooses.</summary>
	internal sealed class SearchPopup : PopupForm
	{
		readonly RepositoryItemSearchLookUpEdit item;
		readonly TextBox search = new TextBox();
		readonly GridControl grid = new GridControl();
		GridView view;
		Action<object> picked;

		SearchPopup(RepositoryItemSearchLookUpEdit item)
		{
			this.item = item;
			grid.Dock = DockStyle.Fill;
			grid.ReadOnlyDisplay = true;
			search.Dock = DockStyle.Top;
			Controls.Add(grid);
			Controls.Add(search);
			search.TextChanged += (s, e) => { if (view != null) view.ApplyFindFilter(search.Text); };
			search.KeyDown += Search_KeyDown;
			grid.KeyDownInGrid += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Pick(); } };
		}

		internal static SearchPopup For(RepositoryItemSearchLookUpEdit item)
		{
			if (item.Popup == null || ((SearchPopup)item.Popup).IsDisposed) item.Popup = new SearchPopup(item);
			return (SearchPopup)item.Popup;
		}

		internal void Open(Control anchor, Rectangle screenRect, string text, Action<object> onPick)
		{
			if (view != item.View)
			{
				if (view != null) view.DoubleClick -= View_DoubleClick;
				view = item.View;
				view.DoubleClick += View_DoubleClick;
				grid.MainView = view;
			}
			grid.DataSource = item.Rows == null ? null : item.Rows.Table;
			picked = onPick;
			search.Text = text ?? "";
			view.ApplyFindFilter(search.Text);
			int w = Math.Max(screenRect.Width, Math.Min(700, 60 + 110 * Math.Max(1, view.VisibleColumnCount)));
			ShowAt(anchor, screenRect, new Size(w, 320));
			search.Focus();
			search.SelectionStart = search.Text.Length;
		}

		void View_DoubleClick(object sender, EventArgs e) { if (Visible) Pick(); }

		void Search_KeyDown(object sender, KeyEventArgs e)
		{
			if (view == null) return;
			if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; Pick(); }
			else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				view.MoveFocus(e.KeyCode == Keys.Down ? 1 : -1);
				e.Handled = true;
			}
		}

		void Pick()
		{
			int h = view.FocusedRowHandle;
			if (h < 0) return;
			object v = view.GetRowCellValue(h, item.ValueMember);
			Close_();
			picked?.Invoke(v);
		}
	}

	/// <summary>The tree of a TreeListLookUpEdit; Enter or a double click on a node chooses it.</summary>
	internal sealed class TreePopup : PopupForm
	{
		RepositoryItemTreeListLookUpEdit item;
		TreeList tree;
		Action<object> picked;

		internal static TreePopup For(RepositoryItemTreeListLookUpEdit item)
		{
			if (item.Popup == null || ((TreePopup)item.Popup).IsDisposed) item.Popup = new TreePopup { item = item };
			return (TreePopup)item.Popup;
		}

		internal void Open(Control anchor, Rectangle screenRect, object current, Action<object> onPick)
		{
			if (tree != item.TreeList)
			{
				if (tree != null) { tree.NodeActivated -= Tree_NodeActivated; Controls.Remove(tree); }
				tree = item.TreeList;
				tree.Dock = DockStyle.Fill;
				tree.NodeActivated += Tree_NodeActivated;
				Controls.Add(tree);
			}
			if (tree.DataSource != item.DataSource && item.DataSource != null) tree.DataSource = item.DataSource;
			picked = onPick;
			tree.FocusNodeByKey(item.ValueMember, current);
			ShowAt(anchor, screenRect, new Size(Math.Max(screenRect.Width, 300), 300));
			tree.Focus();
		}

		void Tree_NodeActivated(object sender, EventArgs e)
		{
			DataRowView r = tree.GetDataRecordByNode(tree.FocusedNode) as DataRowView;
			if (r == null || !r.Row.Table.Columns.Contains(item.ValueMember)) return;
			object v = r[item.ValueMember];
			Close_();
			picked?.Invoke(v);
		}
	}

	/// <summary>The item list of a combo box; a click or Enter chooses.</summary>
	internal sealed class ListPopup : PopupForm
	{
		readonly ListBox list = new ListBox();
		Action<object> picked;

		internal ListPopup()
		{
			list.Dock = DockStyle.Fill;
			list.IntegralHeight = false;
			Controls.Add(list);
			list.MouseClick += (s, e) => Pick();
			list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Pick(); } };
		}

		internal void Open(Control anchor, Rectangle screenRect, IEnumerable<object> items, object current, Action<object> onPick)
		{
			picked = onPick;
			list.BeginUpdate();
			list.Items.Clear();
			foreach (object o in items) list.Items.Add(o);
			list.EndUpdate();
			for (int i = 0; i < list.Items.Count; i++)
				if (Fmt.SameKey(list.Items[i], current)) list.SelectedIndex = i;
			int h = Math.Min(300, Math.Max(1, list.Items.Count) * list.ItemHeight + 6);
			ShowAt(anchor, screenRect, new Size(Math.Max(screenRect.Width, 120), h));
			list.Focus();
		}

		void Pick()
		{
			if (list.SelectedIndex < 0) return;
			object v = list.SelectedItem;
			Close_();
			picked?.Invoke(v);
		}
	}

	/// <summary>A month of days; a click on a day (or Enter) gives the date, the arrows change the month.</summary>
	internal sealed class CalendarPopup : PopupForm
	{
		readonly MonthView month = new MonthView();
		Action<object> picked;

		internal CalendarPopup()
		{
			month.Dock = DockStyle.Fill;
			Controls.Add(month);
			month.Chosen += d => { Close_(); picked?.Invoke(d); };
		}

		internal void Open(Control anchor, Rectangle screenRect, DateTime? current, Action<object> onPick)
		{
			picked = onPick;
			month.Day = (current ?? DateTime.Today).Date;
			ShowAt(anchor, screenRect, new Size(7 * 32 + 2, 8 * 24 + 2));
			month.Focus();
		}
	}

	/// <summary>Draws a month: a title with arrows, the weekday names and six weeks of days.</summary>
	internal sealed class MonthView : Control
	{
		DateTime day = DateTime.Today;
		internal event Action<DateTime> Chosen;

		internal MonthView()
		{
			DoubleBuffered = true;
			BackColor = SystemColors.Window;
			SetStyle(ControlStyles.Selectable, true);
		}

		internal DateTime Day { get { return day; } set { day = value; Invalidate(); } }

		DateTime First { get { DateTime f = new DateTime(day.Year, day.Month, 1); return f.AddDays(-(int)f.DayOfWeek); } }
		int CellW { get { return Width / 7; } }
		int CellH { get { return Height / 8; } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int w = CellW, h = CellH;
			g.FillRectangle(SystemBrushes.Highlight, 0, 0, Width, h);
			TextRenderer.DrawText(g, "◀", Font, new Rectangle(0, 0, w, h), SystemColors.HighlightText);
			TextRenderer.DrawText(g, "▶", Font, new Rectangle(Width - w, 0, w, h), SystemColors.HighlightText);
			TextRenderer.DrawText(g, day.ToString("yyyy-MM"), Font, new Rectangle(w, 0, Width - 2 * w, h), SystemColors.HighlightText);
			// The week always starts on Sunday, and the weekday names are fixed whatever the
			// current culture; DevExpress's calendar instead takes the first day of the week and
			// the day names from the culture.
			string[] names = { "日", "一", "二", "三", "四", "五", "六" };
			for (int i = 0; i < 7; i++) TextRenderer.DrawText(g, names[i], Font, new Rectangle(i * w, h, w, h), SystemColors.GrayText);
			DateTime d = First;
			for (int r = 0; r < 6; r++)
				for (int c = 0; c < 7; c++, d = d.AddDays(1))
				{
					Rectangle cell = new Rectangle(c * w, (r + 2) * h, w, h);
					if (d == day) g.FillRectangle(SystemBrushes.Highlight, cell);
					Color fc = d == day ? SystemColors.HighlightText : d.Month == day.Month ? ForeColor : SystemColors.GrayText;
					TextRenderer.DrawText(g, d.Day.ToString(), Font, cell, fc);
					if (d == DateTime.Today) g.DrawRectangle(Pens.Red, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
				}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			int row = e.Y / Math.Max(1, CellH), col = e.X / Math.Max(1, CellW);
			if (row == 0 && col == 0) Day = day.AddMonths(-1);
			else if (row == 0 && col == 6) Day = day.AddMonths(1);
			else if (row >= 2 && row < 8 && col < 7) { day = First.AddDays((row - 2) * 7 + col); Invalidate(); Chosen?.Invoke(day); }
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.KeyCode)
			{
				case Keys.Left: Day = day.AddDays(-1); break;
				case Keys.Right: Day = day.AddDays(1); break;
				case Keys.Up: Day = day.AddDays(-7); break;
				case Keys.Down: Day = day.AddDays(7); break;
				case Keys.PageUp: Day = day.AddMonths(-1); break;
				case Keys.PageDown: Day = day.AddMonths(1); break;
				case Keys.Enter: Chosen?.Invoke(day); break;
			}
		}
	}

	/// <summary>The rows of a CheckedComboBoxEdit with check boxes; the ticked values are taken when it closes.</summary>
	internal sealed class CheckedPopup : PopupForm
	{
		readonly CheckedListBox list = new CheckedListBox();
		readonly Button ok = new Button();
		readonly List<object> values = new List<object>();
		Action<object> picked;
		bool open;

		internal CheckedPopup()
		{
			list.Dock = DockStyle.Fill;
			list.CheckOnClick = true;
			list.IntegralHeight = false;
			ok.Text = "确定";
			ok.Dock = DockStyle.Bottom;
			Controls.Add(list);
			Controls.Add(ok);
			ok.Click += (s, e) => Close_();
			// Any hiding of the window commits the ticked values, whether by the OK button, Esc, a
			// click outside or loss of activation; in DevExpress's CheckedComboBoxEdit, by
			// contrast, Esc or Cancel closes the drop-down and discards the changed ticks.
			VisibleChanged += (s, e) => { if (!Visible && open) Take(); };
		}

		internal void Open(Control anchor, Rectangle screenRect, RepositoryItemCheckedComboBoxEdit item, object current, Action<object> onPick)
		{
			picked = onPick;
			values.Clear();
			list.Items.Clear();
			List<string> chosen = new List<string>();
			foreach (string s in Fmt.Plain(current).Split(',')) if (s.Trim() != "") chosen.Add(s.Trim());
			DataView rows = item.Rows;
			if (rows != null && rows.Table.Columns.Contains(item.ValueMember))
				foreach (DataRowView r in rows)
				{
					object v = r.Row[item.ValueMember];
					values.Add(v);
					list.Items.Add(item.DisplayOf(r.Row), chosen.Exists(c => Fmt.SameKey(c, v)));
				}
			open = true;
			ShowAt(anchor, screenRect, new Size(Math.Max(screenRect.Width, 160), 260));
			list.Focus();
		}

		void Take()
		{
			open = false;
			List<string> parts = new List<string>();
			for (int i = 0; i < list.Items.Count; i++)
				if (list.GetItemChecked(i)) parts.Add(Fmt.Plain(values[i]));
			picked?.Invoke(string.Join(",", parts.ToArray()));
		}
	}
}
