/*
 * Stand-in for FarPoint Spread's cell types and header renderers (FarPoint.Win.Spread.CellType).
 * A column's cell type decides how its cells read and show values: NumberCellType shows numbers
 * with DecimalPlaces decimals and takes typed text as a number. The renderers' settings are kept
 * and not drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType
    {
    }

    public class GeneralCellType : ICellType
    {
    }

    public class TextCellType : ICellType
    {
    }

    public class NumberCellType : ICellType
    {
        public int DecimalPlaces { get; set; } = 2;
    }

    public class ColumnHeaderRenderer
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    public class RowHeaderRenderer
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public double TextRotationAngle { get; set; }
    }

    public class CornerRenderer
    {
    }
}
