// Stand-in for DevExpress.XtraTreeList: a tree on System.Windows.Forms.TreeView. Bound to a
// parent/child DataTable (KeyFieldName, ParentFieldName) or filled with AppendNode; a node shows the
// field of the first shown column and gives back its data row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
	/// <summary>A node of a tree list: a data row (bound) or a set of values (AppendNode).</summary>
	public class TreeListNode
	{
		internal TreeNode viewNode;
		internal DataRow row;
		internal object[] values;

		internal TreeListNode(TreeList treeList, int id)
		{
			TreeList = treeList;
			Id = id;
			Nodes = new TreeListNodes();
		}

		internal int Id { get; }
		internal TreeList TreeList { get; }
		internal TreeListNodes Nodes { get; }
		public TreeListNode ParentNode { get; internal set; }
		public bool HasChildren { get { return Nodes.Count > 0; } }

		/// <summary>The value of a column (a TreeListColumn, a field name or a column index).</summary>
		public object GetValue(object column)
		{
			if (column is int) return ValueAt((int)column);
			string field = column is TreeListColumn ? ((TreeListColumn)column).FieldName : column as string;
			if (row != null) return field != null && row.Table.Columns.Contains(field) ? row[field] : null;
			TreeListColumn c = field == null ? null : TreeList.Columns[field];
			return c == null ? null : ValueAt(TreeList.Columns.IndexOf(c));
		}

		object ValueAt(int index)
		{
			if (row != null)
			{
				if (index >= 0 && index < TreeList.Columns.Count) return GetValue(TreeList.Columns[index].FieldName);
				return null;
			}
			return values != null && index >= 0 && index < values.Length ? values[index] : null;
		}

		public string GetDisplayText(int columnIndex) { return Fmt.Plain(ValueAt(columnIndex)); }

		public string GetDisplayText(object column) { return Fmt.Plain(GetValue(column)); }
	}

	internal sealed class TreeListNodes : IEnumerable
	{
		internal readonly List<TreeListNode> list = new List<TreeListNode>();

		internal int Count { get { return list.Count; } }
		internal TreeListNode this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}
}

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn
	{
		internal TreeList tree;
		string fieldName = "";
		bool visible;
		int visibleIndex = -1;

		public string Name { get; set; }
		public string Caption { get; set; }
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; Changed(); } }
		public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
		/// <summary>
		/// Width and MinWidth are only stored in this stub, because the TreeView underneath has no
		/// columns to size; DevExpress lays out its columns by these widths.
		/// </summary>
		public int Width { get; set; } = 100;
		public int MinWidth { get; set; }
		public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

		void Changed() { if (tree != null) tree.ColumnsChanged(); }
	}

	public class TreeListOptionsColumn
	{
		public bool AllowSort { get; set; } = true;
	}

	public class TreeListColumnCollection : Collection<TreeListColumn>
	{
		readonly TreeList tree;

		internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

		protected override void InsertItem(int index, TreeListColumn item)
		{
			base.InsertItem(index, item);
			item.tree = tree;
			tree.ColumnsChanged();
		}

		protected override void RemoveItem(int index)
		{
			this[index].tree = null;
			base.RemoveItem(index);
			tree.ColumnsChanged();
		}

		protected override void ClearItems()
		{
			foreach (TreeListColumn c in this) c.tree = null;
			base.ClearItems();
			tree.ColumnsChanged();
		}

		public void AddRange(TreeListColumn[] columns)
		{
			foreach (TreeListColumn c in columns) Add(c);
		}

		/// <summary>The column of a field (null when there is none).</summary>
		public TreeListColumn this[string fieldName]
		{
			get
			{
				foreach (TreeListColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
				return null;
			}
		}
	}
}

namespace DevExpress.XtraTreeList
{
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class FocusedNodeChangedEventArgs : EventArgs
	{
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
		{
			OldNode = oldNode;
			Node = node;
		}

		public TreeListNode OldNode { get; }
		public TreeListNode Node { get; }
	}

	public class TreeListOptionsView
	{
		/// <summary>
		/// These view options are only stored in this stub: the TreeView underneath draws no column
		/// headers, horizontal lines or row indicator, whereas DevExpress TreeList shows or hides
		/// each of them by these settings.
		/// </summary>
		public bool ShowColumns { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowIndentAsRowStyle { get; set; }
	}

	public class TreeListOptionsBehavior
	{
		public bool EnableFiltering { get; set; }
	}

	public class TreeListOptionsFilter
	{
		public bool AllowColumnMRUFilterList { get; set; } = true;
		public bool AllowFilterEditor { get; set; } = true;
		public bool AllowMRUFilterList { get; set; } = true;
	}

	public class TreeListOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool ShowAutoFilterRowItem { get; set; } = true;
	}

	public class TreeListOptionsLayout
	{
		public bool AddNewColumns { get; set; } = true;
	}

	public class TreeListAppearanceCollection
	{
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
	}

	/// <summary>A tree of nodes; bound to a DataTable its nodes are the rows, a row's parent being the row whose KeyFieldName equals its ParentFieldName.</summary>
	public class TreeList : UserControl, ISupportInitialize
	{
		readonly TreeView tree = new TreeView();
		readonly List<TreeListNode> nodes = new List<TreeListNode>();
		object dataSource;
		DataView view;
		TreeListNode focused;
		bool unboundLoad, filling;

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		/// <summary>A node was chosen (double click or Enter); lookups take it.</summary>
		internal event EventHandler NodeActivated;

		public TreeList()
		{
			Nodes = new TreeListNodes();
			Columns = new TreeListColumnCollection(this);
			tree.Dock = DockStyle.Fill;
			tree.HideSelection = false;
			tree.FullRowSelect = true;
			Controls.Add(tree);
			tree.AfterSelect += (s, e) => { if (!filling) Focus_(e.Node == null ? null : (TreeListNode)e.Node.Tag); };
			tree.NodeMouseDoubleClick += (s, e) => { OnDoubleClick(EventArgs.Empty); NodeActivated?.Invoke(this, EventArgs.Empty); };
			tree.KeyDown += (s, e) =>
			{
				OnKeyDown(e);
				if (e.KeyCode == Keys.Enter) { e.Handled = true; NodeActivated?.Invoke(this, EventArgs.Empty); }
			};
			Size = new Size(200, 200);
		}

		public TreeListColumnCollection Columns { get; }
		internal TreeListNodes Nodes { get; }
		string keyFieldName = "ID", parentFieldName = "ParentID";
		bool autoColumns, populating;

		public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value ?? ""; Rebind(); } }
		public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value ?? ""; Rebind(); } }

		void Rebind()
		{
			if (view == null) return;
			if (autoColumns) PopulateColumns();
			BuildFromData();
		}
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
		public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
		public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		public bool ActiveFilterEnabled { get; set; } = true;
		public new BorderStyles BorderStyle { get; set; }

		/// <summary>A DataTable or DataView of parent/child rows; setting it rebuilds the nodes.</summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (view != null) view.ListChanged -= View_ListChanged;
				dataSource = value;
				view = value as DataView ?? (value is DataTable ? ((DataTable)value).DefaultView : null);
				if (view != null) view.ListChanged += View_ListChanged;
				if (view != null && Columns.Count == 0) PopulateColumns();
				BuildFromData();
			}
		}

		void View_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType != ListChangedType.ItemChanged) BuildFromData();
			else if (!filling) RefreshTexts();
		}

		void PopulateColumns()
		{
			populating = true;
			try
			{
				Columns.Clear();
				int i = 0;
				foreach (DataColumn dc in view.Table.Columns)
				{
					if (string.Equals(dc.ColumnName, KeyFieldName, StringComparison.OrdinalIgnoreCase) || string.Equals(dc.ColumnName, ParentFieldName, StringComparison.OrdinalIgnoreCase)) continue;
					Columns.Add(new TreeListColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName, VisibleIndex = i++ });
				}
			}
			finally { populating = false; }
			autoColumns = true;
		}

		/// <summary>The column whose value a node shows: the first shown one.</summary>
		TreeListColumn TextColumn
		{
			get
			{
				TreeListColumn best = null;
				foreach (TreeListColumn c in Columns)
					if (c.Visible && c.VisibleIndex >= 0 && (best == null || c.VisibleIndex < best.VisibleIndex)) best = c;
				if (best == null && Columns.Count > 0) best = Columns[0];
				return best;
			}
		}

		string TextOf(TreeListNode n)
		{
			TreeListColumn c = TextColumn;
			if (c != null) return n.GetDisplayText(c);
			if (n.row != null)
				foreach (DataColumn dc in n.row.Table.Columns)
					if (dc.ColumnName != KeyFieldName && dc.ColumnName != ParentFieldName) return Fmt.Plain(n.row[dc]);
			return n.values != null && n.values.Length > 0 ? Fmt.Plain(n.values[0]) : "";
		}

		void BuildFromData()
		{
			object oldKey = KeyOf(focused);
			ClearNodes();
			if (view != null)
			{
				DataTable t = view.Table;
				bool keyed = t.Columns.Contains(KeyFieldName), parented = t.Columns.Contains(ParentFieldName);
				Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
				List<TreeListNode> made = new List<TreeListNode>();
				foreach (DataRowView rv in view)
				{
					TreeListNode n = new TreeListNode(this, nodes.Count) { row = rv.Row };
					nodes.Add(n);
					made.Add(n);
					if (keyed)
					{
						string k = Fmt.Plain(rv.Row[KeyFieldName]).Trim();
						if (!byKey.ContainsKey(k)) byKey[k] = n;
					}
				}
				foreach (TreeListNode n in made)
				{
					TreeListNode parent = null;
					if (keyed && parented)
					{
						string pk = Fmt.Plain(n.row[ParentFieldName]).Trim();
						TreeListNode p;
						if (byKey.TryGetValue(pk, out p) && p != n && !IsBelow(p, n)) parent = p;
					}
					Attach(n, parent);
				}
			}
			FillView();
			TreeListNode again = FindByKey(KeyFieldName, oldKey);
			Focus_(again ?? (Nodes.Count > 0 ? Nodes[0] : null));
		}

		static bool IsBelow(TreeListNode n, TreeListNode ancestor)
		{
			for (TreeListNode p = n.ParentNode; p != null; p = p.ParentNode) if (p == ancestor) return true;
			return false;
		}

		void Attach(TreeListNode n, TreeListNode parent)
		{
			n.ParentNode = parent;
			(parent == null ? Nodes : parent.Nodes).list.Add(n);
		}

		void ClearNodes()
		{
			nodes.Clear();
			Nodes.list.Clear();
			focused = null;
		}

		void FillView()
		{
			filling = true;
			try
			{
				tree.BeginUpdate();
				tree.Nodes.Clear();
				foreach (TreeListNode n in Nodes) tree.Nodes.Add(MakeViewNode(n));
				tree.EndUpdate();
			}
			finally { filling = false; }
		}

		TreeNode MakeViewNode(TreeListNode n)
		{
			TreeNode t = new TreeNode(TextOf(n)) { Tag = n };
			n.viewNode = t;
			foreach (TreeListNode c in n.Nodes) t.Nodes.Add(MakeViewNode(c));
			return t;
		}

		/// <summary>The columns changed: a change from outside ends the columns made from the data source.</summary>
		internal void ColumnsChanged()
		{
			if (!populating) autoColumns = false;
			if (!filling) RefreshTexts();
		}

		void RefreshTexts()
		{
			foreach (TreeListNode n in nodes) if (n.viewNode != null) n.viewNode.Text = TextOf(n);
		}

		object KeyOf(TreeListNode n)
		{
			return n != null && n.row != null && n.row.RowState != DataRowState.Deleted && n.row.RowState != DataRowState.Detached && n.row.Table.Columns.Contains(KeyFieldName) ? n.row[KeyFieldName] : null;
		}

		public TreeListNode FindNodeByKeyID(object keyID) { return FindByKey(KeyFieldName, keyID); }

		internal TreeListNode FindByKey(string field, object key)
		{
			if (key == null || key is DBNull) return null;
			foreach (TreeListNode n in nodes)
				if (n.row != null && n.row.Table.Columns.Contains(field) && Fmt.SameKey(n.row[field], key)) return n;
			return null;
		}

		/// <summary>Focuses the node whose field holds a value (lookups show the current value).</summary>
		internal void FocusNodeByKey(string field, object key)
		{
			TreeListNode n = FindByKey(field, key);
			if (n != null) FocusedNode = n;
		}

		void Focus_(TreeListNode n)
		{
			TreeListNode old = focused;
			focused = n;
			if (n != null && n.viewNode != null && tree.SelectedNode != n.viewNode)
			{
				filling = true;
				try { tree.SelectedNode = n.viewNode; }
				finally { filling = false; }
			}
			if (old != n) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n));
		}

		/// <summary>The focused node; setting a node of an earlier binding focuses the node with the same key.</summary>
		public TreeListNode FocusedNode
		{
			get { return focused; }
			set
			{
				TreeListNode n = value;
				if (n != null && !nodes.Contains(n)) n = FindByKey(KeyFieldName, n.row != null ? n.row[KeyFieldName] : null);
				if (value != null && n == null) return;
				Focus_(n);
			}
		}

		/// <summary>The data row of a bound node (a DataRowView), null for other nodes.</summary>
		public object GetDataRecordByNode(TreeListNode node)
		{
			if (node == null || node.row == null) return null;
			foreach (DataRowView rv in view ?? new DataView(node.row.Table)) if (rv.Row == node.row) return rv;
			return null;
		}

		/// <summary>Adds a node with column values under the node with Id parentNodeId (-1: a root node).</summary>
		public TreeListNode AppendNode(object nodeData, int parentNodeId)
		{
			TreeListNode parent = parentNodeId >= 0 && parentNodeId < nodes.Count ? nodes[parentNodeId] : null;
			return AppendNode(nodeData, parent);
		}

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
		{
			TreeListNode n = new TreeListNode(this, nodes.Count) { values = nodeData as object[] ?? new object[] { nodeData } };
			nodes.Add(n);
			Attach(n, parentNode);
			if (!unboundLoad) FillView();
			return n;
		}

		public void BeginUnboundLoad() { unboundLoad = true; }

		public void EndUnboundLoad()
		{
			unboundLoad = false;
			FillView();
			if (focused == null && Nodes.Count > 0) Focus_(Nodes[0]);
		}

		public void ExpandAll() { tree.ExpandAll(); }

		public void BeginInit() { }
		public void EndInit() { RefreshTexts(); }

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			tree.Focus();
		}
	}
}
