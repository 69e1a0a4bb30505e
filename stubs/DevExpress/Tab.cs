// Stand-in for DevExpress.XtraTab: a tab control whose pages host forms (the forms remove their own
// page through Parent.Parent: TabPages.Remove, called directly, through dynamic or by reflection, and
// SelectedTabPageIndex).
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

		protected override Control.ControlCollection CreateControlsInstance() { return new PageControls(this); }

		/// <summary>
		/// The pages as the control's children, which every removal of a page goes through (either Remove of
		/// TabPages, called directly, through dynamic or by reflection). A page that is gone already is left
		/// alone; the selected page first hands the selection (and the focus) to its neighbour, or to none, so
		/// that the control never keeps the index of a removed page.
		/// </summary>
		class PageControls : ControlCollection
		{
			public PageControls(TabControl owner) : base(owner) { }

			public override void Remove(Control value)
			{
				TabControl owner = (TabControl)Owner;
				int i = IndexOf(value);
				if (i < 0) return;
				if (owner.SelectedIndex == i) owner.SelectedIndex = i > 0 ? i - 1 : Count > 1 ? 1 : -1;
				base.Remove(value);
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
