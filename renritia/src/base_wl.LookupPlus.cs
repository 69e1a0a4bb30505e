/*
 * Handles the Plus button on the form's lookup editors. A press on a named editor that is not
 * read-only opens a maintenance dialog for a reference-data category. The dialog is shown modally,
 * centred on the screen. After it closes, the related editor's item list is reloaded so entries
 * added in the dialog can be picked. Each branch calls AppCommon.startxc before building the
 * dialog and AppCommon.endxc before showing it. Branches differ in the dialog class (list_two,
 * list_one or list_gys), the category passed, and whether a checked combo or a search lookup is
 * rebound.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport;
using md;
namespace renritia
{
    public partial class base_wl : Form
    {
        /// <summary>
        /// Only the first branch whose condition holds runs. Other captions, unlisted editor names
        /// and read-only editors fall through and do nothing. Name and Properties.ReadOnly are read
        /// through dynamic, so a sender lacking either member fails only at run time, when the
        /// runtime binder throws.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The Caption test comes first, and && short-circuits, so the dynamic lookups run only
            // for Plus presses. In this branch the editor named fsx1 rebinds ColorCheckedCombo,
            // not the sender itself.
            if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fsx1") && !((dynamic)sender).Properties.ReadOnly)
            {


                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_two mp;
                // endxc runs after the dialog is constructed but before ShowDialog, so the
                // startxc/endxc pair covers only setup, not the time the dialog is open.
                mp = new list_two(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.颜色资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                // This runs only after ShowDialog returns, so rows saved in the dialog appear in
                // the list. The query is built by concatenation: the category enum is turned into
                // its integer, then the getSjzStr group filter is appended. For example, an enum
                // value of 5 yields "... where fsjz=5 and " followed by the filter. fid becomes
                // the value member and the aliased name column becomes the display text.
                global::AppCommon.bandCheckedComboBoxEdit(ColorCheckedCombo, "select fid,fname 颜色名称,fstr1 颜色编号 from t_fzzl where fsjz=" + Convert.ToInt32(AppCommon.allFZZLIDS.颜色资料) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "颜色名称");
                 
            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fsx2") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_two mp;
                mp = new list_two(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.唯一码资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();


                // Same pattern as the fsx1 branch: the editor named fsx2 refreshes
                // SizeCheckedCombo with the 唯一码资料 rows.
                global::AppCommon.bandCheckedComboBoxEdit(SizeCheckedCombo, "select fid,fname 唯一码名称,fstr1 唯一码编号 from t_fzzl where fsjz=" + Convert.ToInt32(AppCommon.allFZZLIDS.唯一码资料) + " and " + AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID), "fid", "唯一码名称");

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fsyjj") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_two mp;
                mp = new list_two(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.季节资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                // Search-lookup branches pass the category enum and the group filter instead of
                // SQL text, and rebind the sender editor itself.
                global::AppCommon.bandSearchLookUpEdit(fsyjj, AppCommon.allFZZLIDS.季节资料, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fsyxb") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_two mp;
                mp = new list_two(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.销售部); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fsyxb, AppCommon.allFZZLIDS.销售部, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fks") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_two mp;
                mp = new list_two(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.款式资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fks, AppCommon.allFZZLIDS.款式资料, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fmlcf") && !((dynamic)sender).Properties.ReadOnly)
            {

                // From here on, the branches open list_one rather than list_two; the rest of the
                // sequence is unchanged.
                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_one mp;
                mp = new list_one(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.名录个人资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fmlcf, AppCommon.allFZZLIDS.名录个人资料, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fpp") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_one mp;
                mp = new list_one(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.品牌资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fpp, AppCommon.allFZZLIDS.品牌资料, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fcd") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_one mp;
                mp = new list_one(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.厂店资料); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fcd, AppCommon.allFZZLIDS.厂店资料, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fjbdw") && !((dynamic)sender).Properties.ReadOnly)
            {

                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.采购计划申请单); list_one mp;
                // This editor opens the 季节表 category, which is a different enum member from the
                // 季节资料 used for fsyjj.
                mp = new list_one(AppCommon.allBills.采购计划申请单, AppCommon.allFZZLIDS.季节表); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                global::AppCommon.bandSearchLookUpEdit(fjbdw, AppCommon.allFZZLIDS.季节表, AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID));

            }
            else if ((e.Button.Caption == "Plus") && (((dynamic)sender).Name == "fgys") && !((dynamic)sender).Properties.ReadOnly)
            {

                // Here infoBills loads 供应商资料, and getUserRight checks its rightNewBill before any
                // dialog is built. On refusal, endxc is still called before returning, so the
                // startxc call is always matched. No dialog opens and nothing is rebound.
                global::AppCommon.startxc(); AppCommon.bills newbill; newbill = new AppCommon.bills(); newbill.infoBills(AppCommon.allBills.供应商资料); if (!AppCommon.getUserRight(newbill.rightNewBill, true)) { global::AppCommon.endxc(); return; }
                // list_gys receives the 供应商资料 bill with the 空 category instead of a specific
                // category.
                list_gys mp; mp = new list_gys(AppCommon.allBills.供应商资料,  AppCommon.allFZZLIDS.空); global::AppCommon.endxc(); mp.StartPosition = FormStartPosition.CenterScreen; mp.ShowDialog();
                // Unlike the other search-lookup branches, this rebind passes the category as a
                // string name rather than an enum member.
                global::AppCommon.bandSearchLookUpEdit(fgys, "供应商资料", AppCommon.getSjzStr("fgroupid", "", AppCommon.sys.sjzGroupID)); 
            }
        }


    }
}
