/*
 * Declares nested partial classes of BillingData: an empty billList form, and reportList, which
 * holds public settings for a list view (column widths, summed and hidden columns, and search
 * defaults) plus a reference typed as object.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;

using AForge.Video;
using AForge.Controls;
using AForge.Video.DirectShow;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid.Handler;



namespace Billing
{
    public partial class BillingData
    {
        public partial class billList : DevExpress.XtraEditors.XtraForm
        {

        }//class billList

        public partial class reportList
        {
            /// <summary>
            /// Typed as object, so code using it must cast it to the concrete type first.
            /// </summary>
            public object thisBillList;
            /// <summary>
            /// Has no initializer, so it stays null until assigned and readers must check for null.
            /// </summary>
            public string[] listView1Width; //宽度[":"]       
            /// <summary>
            /// Starts as an empty array, so before assignment it has zero entries rather than null;
            /// the hidden-column list below works the same way.
            /// </summary>
            public string[] listView1SumFileds = { };//要合计的列名[":"]   
            public string[] listView1HideFileds = { };//不显示的列名[":"]  
            /// <summary>
            /// Like the width list, this has no initializer and is null until set.
            /// </summary>
            public string[] listView1SearchMrz;//搜索默认值["lastMonth,canshu","=",":"]

        }//class reportList

    }//class BillingData
}
