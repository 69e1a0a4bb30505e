/*
 * Stand-in for FarPoint Spread's appearance types (FarPoint.Win.VisualStyles, the Spread style,
 * skin, renderer and scroll bar settings, and FarPoint.Win.Spread.Model.ReferenceStyle). The forms'
 * designer code sets them; they are kept as plain values and not drawn.
 */
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win
{
    public enum VisualStyles
    {
        Auto,
        Off
    }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle
    {
        A1,
        R1C1
    }
}

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// Only Normal and SingleSelect exist in this stub. Spread's OperationMode also has ReadOnly,
    /// RowMode, MultiSelect and ExtendedSelect.
    /// </summary>
    public enum OperationMode
    {
        Normal,
        SingleSelect
    }

    /// <summary>
    /// Spread's ScrollBarPolicy also has Always, which this stub leaves out.
    /// </summary>
    public enum ScrollBarPolicy
    {
        AsNeeded,
        Never
    }

    public enum NoteIndicatorPosition
    {
        TopLeft
    }

    public enum CellHorizontalAlignment
    {
        Left,
        Center,
        Distributed
    }

    public enum CellVerticalAlignment
    {
        Center,
        Distributed
    }

    public class StyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color NoteIndicatorColor { get; set; }
        public string Parent { get; set; }
        public VisualStyles VisualStyles { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public ICellType CellType { get; set; }
        public bool Locked { get; set; }
        public object Renderer { get; set; }
    }

    public class NamedStyle : StyleInfo
    {
        public NamedStyle(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// The styles are only stored here. Nothing finds one by name, as Spread's collection does.
    /// </summary>
    public class NamedStyleCollection
    {
        private readonly List<NamedStyle> items = new List<NamedStyle>();

        public void AddRange(NamedStyle[] styles)
        {
            items.AddRange(styles);
        }
    }

    public class SpreadSkin
    {
        public string Name { get; set; }
        public NamedStyle DefaultStyle { get; set; }
        public NamedStyle ColumnHeaderDefaultStyle { get; set; }
        public NamedStyle ColumnFooterDefaultStyle { get; set; }
        public NamedStyle RowHeaderDefaultStyle { get; set; }
        public NamedStyle CornerDefaultStyle { get; set; }
        public DefaultFocusIndicatorRenderer FocusRenderer { get; set; }
        public DefaultScrollBarRenderer ScrollBarRenderer { get; set; }
        public DefaultSelectionRenderer SelectionRenderer { get; set; }
    }

    public class DefaultFocusIndicatorRenderer
    {
    }

    public class DefaultScrollBarRenderer
    {
    }

    public class DefaultSelectionRenderer
    {
    }

    /// <summary>Settings of one of the spread's scroll bars.</summary>
    public class FpScrollBar
    {
        public FpScrollBarButtonCollection Buttons { get; set; }
        public string Name { get; set; }
        public DefaultScrollBarRenderer Renderer { get; set; }
        public int TabIndex { get; set; }
    }

    public class FpScrollBarButtonCollection
    {
        private readonly string buttons;

        public FpScrollBarButtonCollection(string buttons)
        {
            this.buttons = buttons;
        }
    }
}
