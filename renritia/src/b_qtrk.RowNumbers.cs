/*
 * Writes one-based row numbers into a grid's row indicator cells while the grid draws them.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;


namespace renritia
{
    public partial class b_qtrk : System.Windows.Forms.Form
    {
	 void view1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
            {           
               // Negative handles are skipped and keep their default indicator text.
               if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                     {
                        // Handles are zero-based, so handle 0 shows "1" and handle 4 shows "5";
                        // only the text changes, and the grid still paints the cell.
                        e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    }
                }
	}
}
