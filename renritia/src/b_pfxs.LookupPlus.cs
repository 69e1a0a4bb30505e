/*
 * Handles the plus button on the form's search lookup editors, choosing a branch by the sending
 * editor's name. Each branch checks one right and returns early when getRight gives 0. It then
 * loads an all.bill for the matching list and opens that list as a modal dialog. Only after the
 * dialog closes does it rebind the lookup, so entries added there can be picked at once. The
 * warehouse branch serves both fckc and frkc by rebinding the sender itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using md;

namespace renritia
{
    //===========================================
    public partial class b_pfxs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read-only editors and other buttons match no branch and do nothing. The fjbr branch
        /// checks the 查看 right where the others check 增减保存. The fkdid branch passes 111 to
        /// checkOneFZZLType and then rebinds with a query filtered on fsjz=111, so those two values
        /// must stay in step.
        /// </summary>
        void base_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) { dynamic edit = sender; if (e.Button.Caption == "Plus" && (edit.Name == "fckc" || edit.Name == "frkc") && !edit.Properties.ReadOnly) { if ((md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), md.all.sys.qxtile.增减保存, 0, true) == 0)) return; all.startxc(); md.all.bill cangkubill = new all.bill(); cangkubill.loadbill(all.sys.getitemid("仓库资料")); list_cangku cangkulist = new list_cangku(cangkubill); all.endxc(); cangkulist.ShowDialog(); cangkulist.Dispose(); all.dev.bandSearchLookUpEdit("仓库", edit); } else { if (e.Button.Caption == "Plus" && edit.Name == "fwldw" && !edit.Properties.ReadOnly) { if ((md.all.sys.getRight(md.all.sys.getRightID("客户资料"), md.all.sys.qxtile.增减保存, 0, true) == 0)) return; all.startxc(); md.all.bill kehubill = new all.bill(); kehubill.loadbill(all.sys.getitemid("客户资料")); list_kehu kehulist = new list_kehu(kehubill); all.endxc(); kehulist.ShowDialog(); kehulist.Dispose(); all.dev.bandSearchLookUpEdit("客户", fwldw); } else { if (e.Button.Caption == "Plus" && edit.Name == "fjbr" && !edit.Properties.ReadOnly) { if ((md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.查看, 0, true) == 0)) return; all.startxc(); md.all.bill zhiyuanbill = new all.bill(); zhiyuanbill.loadbill(all.sys.getitemid("职员资料")); list_zhiyuan zhiyuanlist = new list_zhiyuan(zhiyuanbill); all.endxc(); zhiyuanlist.ShowDialog(); zhiyuanlist.Dispose(); all.dev.bandSearchLookUpEdit("职员", this.fjbr); } else { if (e.Button.Caption == "Plus" && edit.Name == "fkdid" && !edit.Properties.ReadOnly) { if ((md.all.sys.getRight(md.all.sys.getRightID("辅助资料"), md.all.sys.qxtile.增减保存, 0, true) == 0)) return; all.startxc(); md.all.sys.checkOneFZZLType("快递类型", 111); md.all.bill kdbill = new all.bill(); kdbill.fzzlGroupName = "快递类型"; kdbill.loadbill(2001); list_fzzl_onlyName KDLX = new list_fzzl_onlyName(kdbill); all.endxc(); KDLX.ShowDialog(); KDLX.Dispose(); all.dev.bandSearchLookUpEdit(this.fkdid, "select fid 内码,fname 快递名称 from t_fzzl where fsjz=111 and fdetails=1", "内码", "快递名称", new string[] { "内码" }, null); } } } } }
    }
    //===========================================
}
