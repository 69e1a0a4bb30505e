/*
 * Handles the "Plus" button on editable lookup fields: fckc and frkc open the warehouse list,
 * fwldw suppliers, fjbr staff, each after a permission check, then the lookup is rebound.
 */
using System.Windows.Forms;
using md;

namespace renritia
{
	public partial class b_pdfa : Form
	{
		private void base_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Caption == "Plus" && (((dynamic)sender).Name == "fckc" || ((dynamic)sender).Name == "frkc") && !((dynamic)sender).Properties.ReadOnly)
			{
				// Proceeds only when getRight grants the warehouse right at the 读 level (not 0).
				if (md.all.sys.getRight(md.all.sys.getRightID("仓库资料"), md.all.sys.qxtile.读, 0, true) != 0)
				{
					md.all.startxc();
					md.all.bill bills = new md.all.bill();
					bills.loadbill(md.all.sys.getitemid("仓库资料"));
					list_cangku fm = new list_cangku(bills);
					// endxc runs before ShowDialog, so the startxc pair covers only loading the
					// bill and building the list.
					md.all.endxc();
					fm.ShowDialog();
					fm.Dispose();
					// Rebinds the sender, since either warehouse field may have raised the event.
					md.all.dev.bandSearchLookUpEdit("仓库", (dynamic)sender);
				}
			}
			else if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fwldw" && !((dynamic)sender).Properties.ReadOnly)
			{
				if (md.all.sys.getRight(md.all.sys.getRightID("供应商资料"), md.all.sys.qxtile.读, 0, true) != 0)
				{
					md.all.startxc();
					md.all.bill bills = new md.all.bill();
					bills.loadbill(md.all.sys.getitemid("供应商资料"));
					list_gys fm = new list_gys(bills);
					md.all.endxc();
					fm.ShowDialog();
					fm.Dispose();
					md.all.dev.bandSearchLookUpEdit("供应商", fwldw);
				}
			}
			else if (e.Button.Caption == "Plus" && ((dynamic)sender).Name == "fjbr" && !((dynamic)sender).Properties.ReadOnly)
			{
				// Unlike the other branches, this checks the 写 level.
				if (md.all.sys.getRight(md.all.sys.getRightID("职员资料"), md.all.sys.qxtile.写, 0, true) != 0)
				{
					md.all.startxc();
					md.all.bill bills = new md.all.bill();
					bills.loadbill(md.all.sys.getitemid("职员资料"));
					list_zhiyuan fm = new list_zhiyuan(bills);
					md.all.endxc();
					fm.ShowDialog();
					fm.Dispose();
					md.all.dev.bandSearchLookUpEdit("职员", fjbr);
				}
			}
		}
	}
}
