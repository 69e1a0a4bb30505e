/*
 * md.sp: the look of the FarPoint spreads that list print templates (setprint, showrptlist).
 */
using FarPoint.Win.Spread;

namespace md
{
    public static class sp
    {
        /// <summary>Style 2: a pick list, one row chosen at a time, no row numbers.</summary>
        public static void setstyle2(FpSpread spread)
        {
            spread.Sheets[0].OperationMode = OperationMode.SingleSelect;
            spread.Sheets[0].RowHeader.Visible = false;
        }
    }
}
