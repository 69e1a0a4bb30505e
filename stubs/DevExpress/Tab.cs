// Stand-in for DevExpress.XtraTab: a tab control whose pages host forms (the forms remove their own
// page through Parent.Parent: TabPages.Remove and SelectedTabPageIndex).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage { }

	/// <summary>
	/// The pages of a tab control; Remove also takes a page the caller holds as object. A page that
	/// is gone already is left alone; the selected page first hands the selection (and the focus) to
	/// its neighbour, or to none, so that the control never keeps the index of a removed page.
	/// </summary>
	public class XtraTabPageCollection : TabControl.TabPageCollection
	{
		readonly TabControl owner;

		public XtraTabPageCollection(TabControl owner) : base(owner) { this.owner = owner; }

		public void Remove(object page)
		{
			TabPage p = (TabPage)page;
			int i = IndexOf(p);
			if (i < 0) return;
			if (owner.SelectedIndex == i) owner.SelectedIndex = i > 0 ? i - 1 : Count > 1 ? 1 : -1;
			base.Remove(p);
		}
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		XtraTabPageCollection pages;

		public new XtraTabPageCollection TabPages
		{
			get { return pages ?? (pages = new XtraTabPageCollection(this)); }
		}

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { SelectedTab = value; }
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedIndex; }
			set { if (value >= 0 && value < TabPages.Count) SelectedIndex = value; }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
