// Stand-in for DevExpress.XtraTab: a tab control whose pages host forms (the forms remove their own
// page through Parent.Parent: TabPages.Remove and SelectedTabPageIndex).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : TabPage { }

	public class XtraTabControl : TabControl, ISupportInitialize
	{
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
