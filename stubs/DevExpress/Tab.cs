// Stand-in for DevExpress.XtraTab: a tab control whose pages host forms (the forms remove their own
// page through Parent.Parent: TabPages.Remove and SelectedTabPageIndex).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage { }

	/// <summary>The pages of a tab control; Remove also takes a page the caller holds as object.</summary>
	public class XtraTabPageCollection : TabControl.TabPageCollection
	{
		public XtraTabPageCollection(TabControl owner) : base(owner) { }

		public void Remove(object page) { base.Remove((TabPage)page); }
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
