/*
 * Runs the buttons beside the product form's lookup fields. The one handler branches on the
 * pressed button's caption and the sender's control name, so at most one branch runs and any other
 * button does nothing. A "Plus" button on an editable field loads a bill, opens that field's
 * maintenance dialog modally, and then rebinds the field so rows added in the dialog show up. A
 * "Combo" button on the colour or size field opens a picker that starts from the field's current
 * value and writes the picker's result back into the field. Every branch runs start to end on the
 * UI thread.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using md;

namespace renritia
{
    public partial class b_wl : Form
    {
        /// <summary>
        /// The sender is held as dynamic, so Name and Properties.ReadOnly are resolved at run time
        /// on whichever editor raised the event. Each branch also requires ReadOnly to be false, so
        /// buttons on a read-only field are ignored.
        /// </summary>
        private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //插入商品，供应商，品牌，产地，单位，分组
            dynamic ctl = sender;
            if (e.Button.Caption == "Plus" && ctl.Name == "fsjz" && !ctl.Properties.ReadOnly)
            {
                // The dialog is created between all.startxc and all.endxc. endxc runs before
                // ShowDialog, so the modal wait falls outside that bracket.
                all.startxc(); all.bill d = new all.bill(); d.loadbill(all.sys.getitemid("商品资料"));
                list_group g = new list_group(d, ""); all.endxc(); g.ShowDialog(); g.Dispose();
                // The rebind comes after ShowDialog returns. This refills the tree-list lookup
                // from "商品分组" and includes any group the user just added.
                all.dev.bandTreeListLookUpEdit("商品分组", fsjz);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fgys" && !ctl.Properties.ReadOnly)
            {
                // A getRight result of 0 returns from the whole handler. In that case no bill is
                // loaded, no dialog opens and the supplier field is not rebound.
                if (all.sys.getRight(all.sys.getRightID("供应商资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.loadbill(all.sys.getitemid("供应商资料"));
                list_gys g = new list_gys(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("供应商", fgys);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fpp" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                // The auxiliary-data branches all load bill 2001. They differ only in the
                // fzzlGroupName assigned before loadbill, the dialog class they open and the
                // lookup they rebind afterwards.
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品品牌"; d.loadbill(2001);
                list_fzzl_onlyName g = new list_fzzl_onlyName(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("商品品牌", fpp);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fcd" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品产地"; d.loadbill(2001);
                list_fzzl_onlyName g = new list_fzzl_onlyName(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("商品产地", fcd);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fjbdw" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品单位"; d.loadbill(2001);
                list_fzzl_onlyName g = new list_fzzl_onlyName(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("商品单位", fjbdw);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fsyxb" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "适用性别"; d.loadbill(2001);
                // Gender and season use the NameAndNo dialog, while brand, origin, unit, fabric
                // and major category use the onlyName dialog.
                list_fzzl_NameAndNo g = new list_fzzl_NameAndNo(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("适用性别", fsyxb);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fsyjj" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品季节"; d.loadbill(2001);
                list_fzzl_NameAndNo g = new list_fzzl_NameAndNo(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("商品季节", fsyjj);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fmlcf" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "面料成分"; d.loadbill(2001);
                list_fzzl_onlyName g = new list_fzzl_onlyName(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("面料成分", fmlcf);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fhpdl" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品大类"; d.loadbill(2001);
                list_fzzl_onlyName g = new list_fzzl_onlyName(d); all.endxc(); g.ShowDialog(); g.Dispose();
                all.dev.bandSearchLookUpEdit("商品大类", fhpdl);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fhpxl" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品小类"; d.loadbill(2001);
                list_fzzl_spxl g = new list_fzzl_spxl(d); all.endxc(); g.ShowDialog(); g.Dispose();
                // The sub-category list is filtered by the selected major category, which it reads
                // through fint1. A null major category is first set to 0, on the form field
                // itself, so that the concatenation gives "fint1=0" rather than an empty "fint1=".
                // For example, with no major category chosen, only rows whose fint1 is 0 are
                // listed.
                if (fhpdl.EditValue == null) fhpdl.EditValue = 0; 
                // The query returns fid and the name aliased as 小类名称. fid is used as the value
                // member and 小类名称 as the display member.
                all.dev.bandSearchLookUpEdit(fhpxl, "select fid,fname 小类名称 from t_fzzl where fint1=" + fhpdl.EditValue + " and fsjz=1155", "fid", "小类名称", new string[] { "fid" }, new object[1]);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fks" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品款式"; d.loadbill(2001);
                list_fzzl_spks g = new list_fzzl_spks(d); all.endxc(); g.ShowDialog(); g.Dispose();
                // This uses the same pattern one level down. The style list is filtered by the
                // selected sub-category, and a null sub-category becomes 0 before the query is
                // built.
                if (fhpxl.EditValue == null) fhpxl.EditValue = 0;
                all.dev.bandSearchLookUpEdit(fks, "select fid,fname 款式名称 from t_fzzl where fint1=" + fhpxl.EditValue + " and fsjz=1279", "fid", "款式名称", new string[] { "fid" }, new object[1]);
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fys" && !ctl.Properties.ReadOnly)
            { 
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品颜色"; d.loadbill(2001);
                // The colour and size Plus branches rebind nothing after the dialog closes. Those
                // fields are filled only through the Combo pickers below.
                list_fzzl_spys g = new list_fzzl_spys(d); all.endxc(); g.ShowDialog(); g.Dispose();
            }
            else if (e.Button.Caption == "Plus" && ctl.Name == "fcm" && !ctl.Properties.ReadOnly)
            {
                if (all.sys.getRight(all.sys.getRightID("辅助资料"), all.sys.qxtile.插入, 0, true) == 0) return;
                all.startxc(); all.bill d = new all.bill(); d.fzzlGroupName = "商品尺码"; d.loadbill(2001);
                list_fzzl_spcm g = new list_fzzl_spcm(d); all.endxc(); g.ShowDialog(); g.Dispose();
            }
            else if (e.Button.Caption == "Combo" && ctl.Name == "fys" && !ctl.Properties.ReadOnly)
            {  selcolor s = new selcolor(fys.EditValue.ToString()); s.ShowDialog();
               // The colour picker's objsz replaces the field's value however the picker was
               // closed, and RefreshEditValue then redraws the editor with it.
               fys.EditValue = s.objsz; this.fys.RefreshEditValue(); s.Dispose();
            }
            else if (e.Button.Caption == "Combo" && ctl.Name == "fcm" && !ctl.Properties.ReadOnly)
            {
                // The size picker works in the same way: it is seeded with the current value as
                // text, and its objsz is written back when it closes.
                selcm s = new selcm(fcm.EditValue.ToString()); s.ShowDialog();
                fcm.EditValue = s.objsz; this.fcm.RefreshEditValue(); s.Dispose();
            }
        }
    }
}
