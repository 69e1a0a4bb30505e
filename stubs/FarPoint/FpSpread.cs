/*
 * Stand-in for FarPoint Spread's control (FarPoint.Win.Spread.FpSpread, its sheet collection and
 * its cell click event). The control shows its first sheet in a DataGridView in virtual mode: the
 * cells, labels, widths, heights and the active cell come from the SheetView, and clicks, keys and
 * edits in the grid go back to it. A double-click on a cell raises CellDoubleClick; Enter is first
 * offered to the form (its AcceptButton) as the forms expect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);

    /// <summary>
    /// Carries only Row and Column; Spread's event arguments also give the view, the mouse button
    /// and position, and whether a header was hit.
    /// </summary>
    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> items = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner)
        {
            this.owner = owner;
        }

        public SheetView this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// Count is internal in this stub, while Spread's sheet collection exposes it publicly.
        /// </summary>
        internal int Count
        {
            get { return items.Count; }
        }

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView s in sheets)
            {
                s.Owner = owner;
                items.Add(s);
            }
            owner.RefreshGrid();
        }
    }

    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SheetGrid grid;
        private int initCount;
        private bool syncing;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            NamedStyles = new NamedStyleCollection();
            HorizontalScrollBar = new FpScrollBar();
            VerticalScrollBar = new FpScrollBar();
            grid = new SheetGrid(this);
            grid.Dock = DockStyle.Fill;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.RowPostPaint += Grid_RowPostPaint;
            grid.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            grid.HandleCreated += (s, e) => SyncActive(ActiveSheet);
            Controls.Add(grid);
        }

        public SheetViewCollection Sheets { get; private set; }

        public event CellClickEventHandler CellDoubleClick;

        public BorderStyle BorderStyle
        {
            get { return grid.BorderStyle; }
            set { grid.BorderStyle = value; }
        }

        // Appearance and behaviour settings of the original control: accepted, not applied.
        public bool EditModePermanent { get; set; }
        public NamedStyleCollection NamedStyles { get; private set; }
        public SpreadSkin Skin { get; set; }
        public DefaultFocusIndicatorRenderer FocusRenderer { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public FpScrollBar HorizontalScrollBar { get; private set; }
        public FpScrollBar VerticalScrollBar { get; private set; }
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike Spread, where it changes which viewport is active.
        /// </summary>
        public void SetActiveViewport(int viewport, int row, int column)
        {
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            RefreshGrid();
        }

        /// <summary>
        /// Always the first sheet, so later sheets are never shown and there are no sheet tabs,
        /// unlike Spread, which shows the sheet chosen by ActiveSheetIndex.
        /// </summary>
        private SheetView ActiveSheet
        {
            get { return Sheets.Count > 0 ? Sheets[0] : null; }
        }

        internal void SheetChanged(SheetView sheet, bool layout)
        {
            if (sheet != ActiveSheet) return;
            if (layout) RefreshGrid();
            else grid.Invalidate();
        }

        /// <summary>Rebuilds the grid's columns and rows from the sheet.</summary>
        internal void RefreshGrid()
        {
            SheetView s = ActiveSheet;
            if (initCount > 0 || s == null || s.Initializing) return;
            syncing = true;
            try
            {
                grid.RowCount = 0;
                grid.ColumnCount = s.ColumnCount;
                Font headerFont = Control.DefaultFont;
                grid.ColumnHeadersDefaultCellStyle.Font = headerFont;
                for (int c = 0; c < s.ColumnCount; c++)
                {
                    DataGridViewColumn gc = grid.Columns[c];
                    Column col = s.Columns.Find(c);
                    string label = s.ColumnHeader.Cells.GetText(0, c);
                    gc.HeaderText = label != "" ? label : Letters(c);
                    gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    float width = col == null ? 60f : col.Width;
                    gc.Visible = (col == null || col.Visible) && width >= 1f;
                    if (width >= 1f) gc.Width = Math.Max(2, (int)width);
                }
                Row headerRow = s.ColumnHeader.Rows.Find(0);
                if (headerRow != null && headerRow.HasHeight) grid.ColumnHeadersHeight = Math.Max(4, (int)headerRow.Height);
                Column rowHeader = s.RowHeader.Columns.Find(0);
                float rowHeaderWidth = rowHeader == null ? 40f : rowHeader.Width;
                grid.RowHeadersVisible = s.RowHeader.Visible && rowHeaderWidth >= 1f;
                if (grid.RowHeadersVisible) grid.RowHeadersWidth = Math.Max(4, (int)rowHeaderWidth);
                bool select = s.OperationMode == OperationMode.SingleSelect;
                grid.ReadOnly = select;
                grid.SelectionMode = select ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                // A row is never lower than a line of text in the cells' font (else the grid draws no text).
                int lowest = TextRenderer.MeasureText("国", grid.DefaultCellStyle.Font ?? Font).Height + 5;
                grid.RowTemplate.Height = Math.Max(lowest, (int)s.DefaultRowHeight);
                if (grid.ColumnCount > 0)
                {
                    grid.RowCount = s.RowCount;
                    foreach (KeyValuePair<int, Row> r in s.Rows.Items)
                        if (r.Value.HasHeight && r.Key < grid.RowCount) grid.Rows[r.Key].Height = Math.Max(lowest, (int)r.Value.Height);
                }
            }
            finally
            {
                syncing = false;
            }
            SyncActive(s);
            grid.Invalidate();
        }

        /// <summary>Moves the grid's current cell to the sheet's active cell.</summary>
        internal void SyncActive(SheetView sheet)
        {
            if (sheet == null || sheet != ActiveSheet || initCount > 0 || sheet.Initializing || syncing) return;
            int row = sheet.ActiveRowIndex;
            if (row < 0 || row >= grid.RowCount) return;
            int column = sheet.ActiveColumnIndex;
            if (column < 0 || column >= grid.ColumnCount || !grid.Columns[column].Visible)
            {
                DataGridViewColumn first = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (first == null) return;
                column = first.Index;
            }
            syncing = true;
            try
            {
                grid.CurrentCell = grid[column, row];
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>Focus and font belong to the grid that shows the sheet.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            grid.DefaultCellStyle.Font = Font;
            RefreshGrid();
        }

        /// <summary>Lets the form handle a dialog key (Enter goes to its AcceptButton).</summary>
        internal bool OfferDialogKey(Keys keyData)
        {
            return ProcessDialogKey(keyData);
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetView s = ActiveSheet;
            if (s != null && e.RowIndex < s.RowCount && e.ColumnIndex < s.ColumnCount)
                e.Value = s.Cells.Get(e.RowIndex, e.ColumnIndex).Text;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetView s = ActiveSheet;
            if (s != null) s.Cells.Get(e.RowIndex, e.ColumnIndex).Text = Convert.ToString(e.Value);
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null || ActiveSheet == null) return;
            ActiveSheet.GridMovedTo(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on a row or column header raise nothing here, unlike Spread, which
            // also raises CellDoubleClick for headers and flags them in its event arguments.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            CellDoubleClick?.Invoke(this, new CellClickEventArgs(e.RowIndex, e.ColumnIndex));
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!grid.RowHeadersVisible) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            Rectangle inner = Rectangle.Inflate(r, -1, -1);
            e.Graphics.FillRectangle(SystemBrushes.Control, inner);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), Control.DefaultFont, r, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>Column header text of an unlabelled column: A, B, ... Z, AA, AB ...</summary>
        private static string Letters(int column)
        {
            string s = "";
            for (int n = column + 1; n > 0; n = (n - 1) / 26)
                s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }

        private class SheetGrid : DataGridView
        {
            private readonly FpSpread owner;

            public SheetGrid(FpSpread owner)
            {
                this.owner = owner;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                MultiSelect = false;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                BackgroundColor = SystemColors.Window;
            }

            // Enter is a dialog key here, so that the form sees it before the grid moves a row.
            protected override bool IsInputKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter) return false;
                return base.IsInputKey(keyData);
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode && owner.OfferDialogKey(keyData)) return true;
                return base.ProcessDialogKey(keyData);
            }
        }
    }
}
