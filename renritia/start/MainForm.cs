/*
 * The main window: a menu of the program's entry points, grouped by business area, and a tab
 * control whose pages host the forms they open. Each item builds the md.all.bill its form takes
 * (loadbill with the bill type or registry id), as the forms themselves do for the forms they open.
 * A form's own close button removes its tab page (this.Parent.Parent is the tab control).
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using bill = md.all.bill;

namespace renritia
{
    public class MainForm : Form
    {
        public MenuStrip menu = new MenuStrip();
        public XtraTabControl tabs = new XtraTabControl();

        public MainForm()
        {
            // The title carries the name of the signed-in user, so the sign-in must have set
            // md.all.sys.username before this window is built.
            Text = "零售进销存管理系统 - " + md.all.sys.username;
            Size = Screen.PrimaryScreen.WorkingArea.Size;
            // Manual start position makes the window honour the Location set next, so its restored
            // bounds match the primary screen's working area, while it still opens maximized.
            StartPosition = FormStartPosition.Manual;
            Location = Screen.PrimaryScreen.WorkingArea.Location;
            WindowState = FormWindowState.Maximized;
            tabs.Dock = DockStyle.Fill;
            // Docked controls are laid out from the last added to the first, so the menu, added
            // after, takes the top strip and the tab control fills the rest.
            Controls.Add(tabs);
            Controls.Add(menu);
            MainMenuStrip = menu;

            // Each Group call appends one top-level menu in call order. The lambdas run only on a
            // click, so every click builds a fresh bill and form and opens another tab, even when
            // that form is already open in one.
            Group("采购管理",
                Item("采购入库", () => new list_cgrk(Bill(3010))),
                Item("采购付款", () => new list_cgfk(Bill(6030))),
                Item("采购往来账", () => new list_cgwlz(Bill(8010))),
                Item("采购统计", () => new list_cgtj(Bill(8020))));
            Group("销售管理",
                Item("批发销售", () => new list_pfxs(Bill(3020))),
                Item("销售收款", () => new list_xssk(Bill(6040))),
                Item("销售往来账", () => new list_xswlz(Bill(8030))),
                Item("销售统计", () => new list_xstj(Bill(8040))),
                Item("销售毛利润", () => new list_xsmlr(Bill(8050))),
                Item("销售与期末库存", () => new list_xsjc(Bill(8060))));
            // Registry ids looked up with getitemid are resolved by name at click time, not when
            // the menu is built.
            Group("零售管理",
                Item("POS收银", () => new b_possy(Bill(3030), "")),
                Item("POS销售记录", () => new list_possy(Bill(3030))),
                Item("会员管理", () => new list_huiyuan(Bill(md.all.sys.getitemid("会员管理")))),
                Item("积分兑换出库", () => new list_dhck(Bill(3200))),
                Item("兑换商品资料", () => new list_fzzl_DHSP(Bill(2001))),
                Item("限时打折", () => new list_cx_xsdz(Bill(7020))),
                Item("捆绑销售", () => new list_cx_kunbang(Bill(7030))),
                Item("满就减", () => new list_cx_manjian(Bill(7040))),
                Item("满就送", () => new list_cx_mansong(Bill(7050))),
                Item("特价商品", () => new list_cx_tjsp(Bill(7060))),
                Item("价格调整", () => new list_resetprice(Bill(7010))));
            Group("库存管理",
                Item("其他入库", () => new list_qtrk(Bill(3170))),
                Item("其他出库", () => new list_qtck(Bill(3180))),
                Item("仓库调拨", () => new list_pjdb(Bill(3190))),
                Item("盘点方案", () => new list_pdfa(Bill(3149))),
                Item("扫码盘点", () => new kspd()),
                Item("盘盈入库", () => new list_pyrk(Bill(3150))),
                Item("盘亏出库", () => new list_pkck(Bill(3160))),
                Item("即时库存", () => new list_jskc(Bill(8070))),
                Item("预警库存", () => new list_yjkc(Bill(8080))));
            Group("资金管理",
                Item("其他收款", () => new list_qtsk(Bill(6050))),
                Item("其他付款", () => new list_qtfk(Bill(6060))),
                Item("内部转账", () => new list_nbzk(Bill(6070))),
                Item("资金调整", () => new list_zjtz(Bill(6080))),
                Item("收支统计", () => new list_sztj(Bill(8090))),
                Item("利润分析", () => new list_lrfx(Bill(8100))),
                Item("账户资料", () => new list_zhzl(Fzzl(2001, "账户资料"))),
                Item("资金收支摘要", () => new list_szzy(Fzzl(2100, "资金收支摘要"))));
            Group("基础资料",
                Item("商品资料", () => new list_wl(Bill(2002))),
                Item("供应商资料", () => new list_gys(Bill(md.all.sys.getitemid("供应商资料")))),
                Item("客户资料", () => new list_kehu(Bill(md.all.sys.getitemid("客户资料")))),
                Item("仓库资料", () => new list_cangku(Bill(md.all.sys.getitemid("仓库资料")))),
                Item("部门资料", () => new list_bumen(Bill(md.all.sys.getitemid("部门资料")))),
                Item("职员资料", () => new list_zhiyuan(Bill(md.all.sys.getitemid("职员资料")))),
                Item("商品品牌", () => new list_fzzl_onlyName(Fzzl(2001, "商品品牌"))),
                Item("商品产地", () => new list_fzzl_onlyName(Fzzl(2001, "商品产地"))),
                Item("商品单位", () => new list_fzzl_onlyName(Fzzl(2001, "商品单位"))),
                Item("面料成分", () => new list_fzzl_onlyName(Fzzl(2001, "面料成分"))),
                Item("商品大类", () => new list_fzzl_onlyName(Fzzl(2001, "商品大类"))),
                Item("快递类型", () => new list_fzzl_onlyName(Fzzl(2001, "快递类型"))),
                Item("适用性别", () => new list_fzzl_NameAndNo(Fzzl(2001, "适用性别"))),
                Item("商品季节", () => new list_fzzl_NameAndNo(Fzzl(2001, "商品季节"))),
                Item("商品小类", () => new list_fzzl_spxl(Fzzl(2001, "商品小类"))),
                Item("商品款式", () => new list_fzzl_spks(Fzzl(2001, "商品款式"))),
                Item("商品颜色", () => new list_fzzl_spys(Fzzl(2001, "商品颜色"))),
                Item("商品尺码", () => new list_fzzl_spcm(Fzzl(2001, "商品尺码"))));
            // The two Dialog entries open modally instead of in a tab; the POS settings query runs
            // at click time and passes md.all.GetNetwork() as @p0 to find the t_fzzl row with fsjz
            // 104.
            Group("系统设置",
                Dialog("系统参数设置", () => new sysSet()),
                Dialog("POS设置", () => new setPos(Convert.ToInt32(SqlServer.SqlDb.Scalar(
                    "select fid from t_fzzl where fsjz=104 and fstr1=@p0", md.all.GetNetwork())))),
                Item("系统资料", () => new list_fzzl(Fzzl(2001, "系统资料"))),
                Item("单据编号设置", () => new list_fzzl_setBillNo(Fzzl(2001, "单据编号"))));
        }

        /// <summary>The bill descriptor of a registry id, as the forms build it.</summary>
        public static bill Bill(int id)
        {
            // loadbill fills the new descriptor from the registry id; the caller gets a separate
            // instance on each call.
            bill b = new bill();
            b.loadbill(id);
            return b;
        }

        /// <summary>An auxiliary-data bill for one t_fzzl group, as b_wl builds them for its lookups.</summary>
        public static bill Fzzl(int id, string groupName)
        {
            // Many entries share id 2001 and differ only by this group name. The name is set
            // before loadbill, and the group id is looked up from the same name after it, so the
            // descriptor carries both name and id of one t_fzzl group.
            bill b = new bill();
            b.fzzlGroupName = groupName;
            b.loadbill(id);
            b.fzzlGroupID = md.all.sys.getfzzlid(groupName);
            return b;
        }

        void Group(string caption, params ToolStripItem[] items)
        {
            ToolStripMenuItem g = new ToolStripMenuItem(caption);
            // The submenu keeps the order in which the items were passed.
            g.DropDownItems.AddRange(items);
            menu.Items.Add(g);
        }

        ToolStripItem Item(string caption, Func<Form> create)
        {
            // The menu caption also becomes the tab page's text.
            return new ToolStripMenuItem(caption, null, (s, e) => OpenInTab(caption, create));
        }

        ToolStripItem Dialog(string caption, Func<Form> create)
        {
            return new ToolStripMenuItem(caption, null, (s, e) =>
            {
                // The form is built between startxc and endxc, as in OpenInTab, and is shown only
                // if its constructor did not already dispose it. ShowDialog blocks until it
                // closes, with this window as owner.
                md.all.startxc();
                Form f = create();
                md.all.endxc();
                if (!f.IsDisposed) f.ShowDialog(this);
            });
        }

        /// <summary>Opens a form on a new tab page of the main window.</summary>
        public Form OpenInTab(string caption, Func<Form> create)
        {
            md.all.startxc();
            Form f;
            // The finally makes endxc run even when the form's constructor throws; the exception
            // then leaves without a page being made.
            try { f = create(); }
            finally { md.all.endxc(); }
            // A form that disposed itself while being built is handed back as is, with no tab page
            // added.
            if (f.IsDisposed) return f;
            XtraTabPage page = new XtraTabPage();
            page.Text = caption;
            // A Form must stop being top-level before it can be added to another control's
            // Controls, or the add throws; without a border and filling the page, it reads as the
            // page's content.
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            page.Controls.Add(f);
            tabs.TabPages.Add(page);
            tabs.SelectedTabPage = page;
            // A form that closes itself without removing its page (POS收银 on Esc) has it removed here
            // (a page its form removed already is left alone).
            f.FormClosed += (s, e) => tabs.TabPages.Remove(page);
            // A child form is not visible until shown, so Show comes after it is placed on the
            // page.
            f.Show();
            return f;
        }
    }
}
