/*
 * Stand-in for FarPoint Spread's sheet model (FarPoint.Win.Spread.SheetView with its Cells, Rows,
 * Columns, ColumnHeader, RowHeader and ColumnFooter), written from the calls the forms make.
 * A sheet holds its own cell values, or shows the rows of a bound DataTable (DataSource). Rows,
 * columns and cells that the code addresses beyond the current counts make the sheet grow to
 * them, as the designer code of the forms expects. The FpSpread that shows the sheet is told of
 * every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetView : ISupportInitialize
    {
        internal FpSpread Owner;
        private int rowCount;
        private int columnCount;
        private int initCount;
        private int activeRow;
        private int activeColumn;
        private float defaultRowHeight = 20f;
        private OperationMode operationMode = OperationMode.Normal;
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private object dataSource;
        private DataView view;

        public SheetView()
        {
            Cells = new Cells(this, false);
            Rows = new Rows(this, true);
            Columns = new Columns(this, true);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            ColumnFooter = new ColumnFooter(this);
            DefaultStyle = new StyleInfo();
            SheetCornerStyle = new StyleInfo();
            ColumnFooterSheetCornerStyle = new StyleInfo();
            PreviewRowInfo = new StyleInfo();
        }

        public Cells Cells { get; private set; }
        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public ColumnFooter ColumnFooter { get; private set; }

        // Appearance: accepted, not drawn.
        public StyleInfo DefaultStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo PreviewRowInfo { get; private set; }
        public Color GrayAreaBackColor { get; set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public string SheetName { get; set; }

        public int RowCount
        {
            get { return view != null ? view.Count : rowCount; }
            set
            {
                if (view != null) return;
                rowCount = Math.Max(0, value);
                Trim();
                Rows.Trim(rowCount);
                if (activeRow >= rowCount) activeRow = rowCount - 1;
                Changed(true);
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                columnCount = Math.Max(0, value);
                Trim();
                Columns.Trim(columnCount);
                ColumnHeader.Trim(columnCount);
                if (activeColumn >= columnCount) activeColumn = columnCount - 1;
                Changed(true);
            }
        }

        public int ActiveRowIndex
        {
            get { return activeRow; }
            set { activeRow = value; Owner?.SyncActive(this); }
        }

        public int ActiveColumnIndex
        {
            get { return activeColumn; }
            set { activeColumn = value; Owner?.SyncActive(this); }
        }

        public void SetActiveCell(int row, int column)
        {
            activeRow = row;
            activeColumn = column;
            Owner?.SyncActive(this);
        }

        /// <summary>SingleSelect picks whole rows and does not edit; Normal edits cells.</summary>
        public OperationMode OperationMode
        {
            get { return operationMode; }
            set { operationMode = value; Changed(true); }
        }

        /// <summary>row -1 sets the height of every row.</summary>
        public void SetRowHeight(int row, int height)
        {
            if (row == -1)
            {
                defaultRowHeight = height;
                Rows.ClearHeights();
                Changed(true);
            }
            else
                Rows.Get(row).Height = height;
        }

        /// <summary>A DataTable shows its rows; the columns and their labels come from the table.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                Unbind();
                dataSource = value;
                values.Clear();
                Rows.Clear();
                Columns.Clear();
                ColumnHeader.Clear();
                // Only a DataTable is bound here. A DataView, DataSet or list is kept in
                // dataSource but shows nothing: the values are cleared and the sheet keeps its
                // earlier row and column counts. Spread binds those sources as well.
                DataTable table = value as DataTable;
                if (table != null)
                {
                    view = table.DefaultView;
                    view.ListChanged += View_ListChanged;
                    columnCount = table.Columns.Count;
                    for (int c = 0; c < table.Columns.Count; c++)
                        ColumnHeader.Cells.Get(0, c).Value = table.Columns[c].ColumnName;
                }
                activeRow = 0;
                activeColumn = 0;
                Changed(true);
            }
        }

        /// <summary>Back to an empty, unbound sheet.</summary>
        public void Reset()
        {
            // This stub's Reset leaves the style objects, SheetName, GrayAreaBackColor,
            // ReferenceStyle and the column header's row heights as they were. Spread's Reset
            // returns the whole sheet to its default settings.
            Unbind();
            dataSource = null;
            values.Clear();
            rowCount = 0;
            columnCount = 0;
            Rows.Clear();
            Columns.Clear();
            ColumnHeader.Clear();
            RowHeader.Reset();
            activeRow = 0;
            activeColumn = 0;
            defaultRowHeight = 20f;
            operationMode = OperationMode.Normal;
            Changed(true);
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Changed(true);
        }

        internal bool Initializing
        {
            get { return initCount > 0; }
        }

        internal float DefaultRowHeight
        {
            get { return defaultRowHeight; }
        }

        internal void Changed(bool layout)
        {
            if (initCount == 0 && Owner != null) Owner.SheetChanged(this, layout);
        }

        /// <summary>The grid moved the active cell (a click or a key).</summary>
        internal void GridMovedTo(int row, int column)
        {
            activeRow = row;
            activeColumn = column;
        }

        /// <summary>Addressing a cell makes the sheet grow to it.</summary>
        internal void Reach(int row, int column)
        {
            if (row < 0) throw new ArgumentOutOfRangeException("row");
            ReachColumn(column);
            if (view == null && row >= rowCount) RowCount = row + 1;
        }

        internal void ReachColumn(int column)
        {
            if (column < 0) throw new ArgumentOutOfRangeException("column");
            if (column >= columnCount) ColumnCount = column + 1;
        }

        internal object GetValue(int row, int column)
        {
            if (view != null) return view[row].Row[column];
            object v;
            values.TryGetValue(Key(row, column), out v);
            return v;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (view != null)
            {
                DataRow dr = view[row].Row;
                if (value == null || (value is string && ((string)value).Length == 0 && dr.Table.Columns[column].DataType != typeof(string)))
                    value = DBNull.Value;
                dr[column] = value;
                return;
            }
            if (value == null) values.Remove(Key(row, column));
            else values[Key(row, column)] = value;
            Changed(false);
        }

        /// <summary>What a cell shows: its value, formatted by the column's cell type.</summary>
        internal string GetText(int row, int column)
        {
            object v = GetValue(row, column);
            if (v == null || v is DBNull) return "";
            Column col = Columns.Find(column);
            NumberCellType number = col == null ? null : col.CellType as NumberCellType;
            TypeCode code = Type.GetTypeCode(v.GetType());
            if (number != null && code >= TypeCode.SByte && code <= TypeCode.Decimal)
                return Convert.ToDouble(v, CultureInfo.InvariantCulture).ToString("F" + number.DecimalPlaces, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        internal void SetText(int row, int column, string text)
        {
            Column col = Columns.Find(column);
            double d;
            if (col != null && col.CellType is NumberCellType && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                SetValue(row, column, d);
            else
                SetValue(row, column, text);
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 32) | (uint)column;
        }

        /// <summary>Drops the values that lie outside the row and column counts.</summary>
        private void Trim()
        {
            List<long> gone = new List<long>();
            foreach (long k in values.Keys)
                if ((int)(k >> 32) >= rowCount || (int)(k & 0xffffffff) >= columnCount) gone.Add(k);
            foreach (long k in gone) values.Remove(k);
        }

        private void Unbind()
        {
            if (view != null) view.ListChanged -= View_ListChanged;
            view = null;
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Changed(false);
                return;
            }
            if (activeRow >= view.Count) activeRow = view.Count - 1;
            Changed(true);
        }
    }

    public class Cells
    {
        private readonly SheetView sheet;
        private readonly bool header;
        private readonly Dictionary<long, object> headerValues;

        internal Cells(SheetView sheet, bool header)
        {
            this.sheet = sheet;
            this.header = header;
            if (header) headerValues = new Dictionary<long, object>();
        }

        public Cell this[int row, int column]
        {
            get { return Get(row, column); }
        }

        public Cell Get(int row, int column)
        {
            if (header)
            {
                if (row < 0) throw new ArgumentOutOfRangeException("row");
                sheet.ReachColumn(column);
            }
            else
                sheet.Reach(row, column);
            return new Cell(this, row, column);
        }

        internal object GetValue(int row, int column)
        {
            if (!header) return sheet.GetValue(row, column);
            object v;
            headerValues.TryGetValue(((long)row << 32) | (uint)column, out v);
            return v;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (!header)
            {
                sheet.SetValue(row, column, value);
                return;
            }
            long k = ((long)row << 32) | (uint)column;
            if (value == null) headerValues.Remove(k);
            else headerValues[k] = value;
            sheet.Changed(true);
        }

        internal string GetText(int row, int column)
        {
            if (!header) return sheet.GetText(row, column);
            return Convert.ToString(GetValue(row, column), CultureInfo.CurrentCulture);
        }

        internal void SetText(int row, int column, string text)
        {
            if (header) SetValue(row, column, text);
            else sheet.SetText(row, column, text);
        }

        internal void ClearHeader()
        {
            headerValues.Clear();
        }

        internal void TrimHeader(int columns)
        {
            List<long> gone = new List<long>();
            foreach (long k in headerValues.Keys)
                if ((int)(k & 0xffffffff) >= columns) gone.Add(k);
            foreach (long k in gone) headerValues.Remove(k);
        }
    }

    /// <summary>One cell of a sheet or of its column header, read and written through its owner.</summary>
    public class Cell
    {
        private readonly Cells owner;
        private readonly int row;
        private readonly int column;

        internal Cell(Cells owner, int row, int column)
        {
            this.owner = owner;
            this.row = row;
            this.column = column;
        }

        public object Value
        {
            get { return owner.GetValue(row, column); }
            set { owner.SetValue(row, column, value); }
        }

        public string Text
        {
            get { return owner.GetText(row, column); }
            set { owner.SetText(row, column, value); }
        }
    }

    public class Rows
    {
        private readonly SheetView sheet;
        private readonly bool data;
        private int count = 1;
        private readonly Dictionary<int, Row> items = new Dictionary<int, Row>();

        internal Rows(SheetView sheet, bool data)
        {
            this.sheet = sheet;
            this.data = data;
            // The default row has no sheet, so its Height reads -1 until it is set, and setting it
            // changes no row. In Spread, Rows.Default.Height is the height used by rows that have
            // none of their own.
            Default = new Row(null);
        }

        /// <summary>Appearance of all rows: accepted, not drawn.</summary>
        public Row Default { get; private set; }

        public int Count
        {
            get { return data ? sheet.RowCount : count; }
            set
            {
                if (data) sheet.RowCount = value;
                else
                {
                    count = value;
                    Trim(value);
                    sheet.Changed(true);
                }
            }
        }

        public Row Get(int row)
        {
            if (row < 0) throw new ArgumentOutOfRangeException("row");
            if (row >= Count) Count = row + 1;
            Row r;
            if (!items.TryGetValue(row, out r)) items[row] = r = new Row(sheet);
            return r;
        }

        internal Row Find(int row)
        {
            Row r;
            items.TryGetValue(row, out r);
            return r;
        }

        internal IEnumerable<KeyValuePair<int, Row>> Items
        {
            get { return items; }
        }

        internal void Trim(int rows)
        {
            List<int> gone = new List<int>();
            foreach (int k in items.Keys)
                if (k >= rows) gone.Add(k);
            foreach (int k in gone) items.Remove(k);
        }

        internal void Clear()
        {
            items.Clear();
        }

        internal void ClearHeights()
        {
            foreach (Row r in items.Values) r.ClearHeight();
        }
    }

    public class Row
    {
        private readonly SheetView sheet;
        private float height = -1f;

        internal Row(SheetView sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>Height in pixels; a row whose height was never set uses the sheet's row height.</summary>
        public float Height
        {
            get { return height >= 0 || sheet == null ? height : sheet.DefaultRowHeight; }
            set { height = value; sheet?.Changed(true); }
        }

        internal bool HasHeight
        {
            get { return height >= 0; }
        }

        internal void ClearHeight()
        {
            height = -1f;
        }

        // Appearance: accepted, not drawn.
        public Color BackColor { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public NoteIndicatorPosition NoteIndicatorPosition { get; set; }
    }

    public class Columns
    {
        private readonly SheetView sheet;
        private readonly bool data;
        private readonly Dictionary<int, Column> items = new Dictionary<int, Column>();

        internal Columns(SheetView sheet, bool data)
        {
            this.sheet = sheet;
            this.data = data;
            Default = new Column(null, -1, false);
        }

        /// <summary>Settings for all columns: accepted, not applied.</summary>
        public Column Default { get; private set; }

        public Column this[int column]
        {
            get { return Get(column); }
        }

        public Column Get(int column)
        {
            if (column < 0) throw new ArgumentOutOfRangeException("column");
            if (data) sheet.ReachColumn(column);
            Column c;
            if (!items.TryGetValue(column, out c)) items[column] = c = new Column(sheet, column, data);
            return c;
        }

        internal Column Find(int column)
        {
            Column c;
            items.TryGetValue(column, out c);
            return c;
        }

        internal void Trim(int columns)
        {
            List<int> gone = new List<int>();
            foreach (int k in items.Keys)
                if (k >= columns) gone.Add(k);
            foreach (int k in gone) items.Remove(k);
        }

        internal void Clear()
        {
            items.Clear();
        }
    }

    public class Column
    {
        private readonly SheetView sheet;
        private readonly int index;
        private readonly bool data;
        private float width = 60f;
        private bool visible = true;
        private string label;
        private ICellType cellType;

        internal Column(SheetView sheet, int index, bool data)
        {
            this.sheet = sheet;
            this.index = index;
            this.data = data;
        }

        /// <summary>Width in pixels; 0 hides the column.</summary>
        public float Width
        {
            get { return width; }
            set { width = value; sheet?.Changed(true); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; sheet?.Changed(true); }
        }

        /// <summary>A data column's label is the text of its column header cell.</summary>
        public string Label
        {
            get { return data ? sheet.ColumnHeader.Cells.Get(0, index).Text : label; }
            set
            {
                if (data) sheet.ColumnHeader.Cells.Get(0, index).Value = value;
                else label = value;
            }
        }

        /// <summary>A NumberCellType column shows and takes numbers with its DecimalPlaces.</summary>
        public ICellType CellType
        {
            get { return cellType; }
            set { cellType = value; sheet?.Changed(false); }
        }

        // Appearance and layout: accepted, not applied.
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public bool Resizable { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public NoteIndicatorPosition NoteIndicatorPosition { get; set; }
    }

    public class ColumnHeader
    {
        private readonly SheetView sheet;

        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet, true);
            Rows = new Rows(sheet, false);
            DefaultStyle = new StyleInfo();
        }

        /// <summary>Header cells; row 0 holds the column labels.</summary>
        public Cells Cells { get; private set; }

        /// <summary>The sheet's columns.</summary>
        public Columns Columns
        {
            get { return sheet.Columns; }
        }

        /// <summary>Header rows; the height of row 0 is the header's height.</summary>
        public Rows Rows { get; private set; }

        public StyleInfo DefaultStyle { get; private set; }

        internal void Clear()
        {
            Cells.ClearHeader();
        }

        internal void Trim(int columns)
        {
            Cells.TrimHeader(columns);
        }
    }

    public class RowHeader
    {
        private readonly SheetView sheet;
        private bool visible = true;

        internal RowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Columns = new Columns(sheet, false);
            DefaultStyle = new StyleInfo();
        }

        /// <summary>Row header columns; the width of column 0 is the header's width (0 hides it).</summary>
        public Columns Columns { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; sheet.Changed(true); }
        }

        public StyleInfo DefaultStyle { get; private set; }

        internal void Reset()
        {
            Columns.Clear();
            visible = true;
        }
    }

    public class ColumnFooter
    {
        private readonly SheetView sheet;

        internal ColumnFooter(SheetView sheet)
        {
            this.sheet = sheet;
            DefaultStyle = new StyleInfo();
        }

        /// <summary>The sheet's columns (the footer itself is not shown).</summary>
        public Columns Columns
        {
            get { return sheet.Columns; }
        }

        public StyleInfo DefaultStyle { get; private set; }
    }
}
