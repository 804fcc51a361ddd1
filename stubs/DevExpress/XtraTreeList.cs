// Stand-in for the DevExpress TreeList that the Blank Image Content dialog uses as a one-column
// list. DevExpress is not served by any registry; this one is a WinForms ListView in details view
// whose rows are the nodes, with the two events the dialog handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn : ColumnHeader
	{
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public string Caption { get { return Text; } set { Text = value; } }
		public string FieldName { get; set; }
		public SortOrder SortOrder { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; }
	}
}

namespace DevExpress.XtraTreeList.Nodes
{
	public class TreeListNode
	{
		private readonly object[] m_Values;

		internal TreeListNode(object[] values)
		{
			m_Values = values;
			ListItem = new ListViewItem(Convert.ToString(values[0])) { Tag = this };
		}

		internal ListViewItem ListItem { get; }
		public object Tag { get; set; }
		public object this[int column] { get { return m_Values[column]; } }
	}
}

namespace DevExpress.XtraTreeList
{
	public class TreeListOptionsBehavior { public bool Editable { get; set; } }

	public class TreeListOptionsView
	{
		public bool ShowIndicator { get; set; }
		public bool ShowRoot { get; set; }
	}

	public class GetCustomNodeCellStyleEventArgs : EventArgs
	{
		internal GetCustomNodeCellStyleEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

	public class FocusedNodeChangedEventArgs : EventArgs
	{
		internal FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
		public TreeListNode OldNode { get; }
		public TreeListNode Node { get; }
	}

	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

	public class TreeList : ListView, ISupportInitialize
	{
		private TreeListNode m_FocusedNode;

		public TreeList()
		{
			View = View.Details;
			FullRowSelect = true;
			HideSelection = false;
			MultiSelect = false;
		}

		public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
		public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;

		public TreeListNode FocusedNode
		{
			get { return m_FocusedNode; }
			set
			{
				if (m_FocusedNode == value)
					return;
				TreeListNode old = m_FocusedNode;
				m_FocusedNode = value;
				if (value == null)
					SelectedItems.Clear();
				else
					value.ListItem.Selected = true;
				FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
			}
		}

		/// <param name="nodeData">The values of the node's cells, an object[].</param>
		public TreeListNode AppendNode(object nodeData, int parentNodeId)
		{
			// parentNodeId is ignored here, so every node becomes a top-level row of the list; the
			// real DevExpress TreeList adds the node as a child of the node with that id.
			TreeListNode node = new TreeListNode((object[])nodeData);
			Nodes.Add(node);
			Items.Add(node.ListItem);
			ApplyStyle(node);
			return node;
		}

		/// <summary>Asks NodeCellStyle again for every row's colour.</summary>
		public new void Invalidate()
		{
			// Colours are fixed only when a row is added and on this call, unlike the real
			// TreeList, which raises NodeCellStyle while it paints each cell.
			foreach (TreeListNode node in Nodes)
				ApplyStyle(node);
			base.Invalidate();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (0 < SelectedItems.Count)
				FocusedNode = (TreeListNode)SelectedItems[0].Tag;
		}

		private void ApplyStyle(TreeListNode node)
		{
			GetCustomNodeCellStyleEventArgs e = new GetCustomNodeCellStyleEventArgs(node);
			e.Appearance.BackColor = BackColor;
			NodeCellStyle?.Invoke(this, e);
			node.ListItem.BackColor = e.Appearance.BackColor;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
