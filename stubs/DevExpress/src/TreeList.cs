// Stand-in for the DevExpress WinForms controls: the tree list over a tree view (DevExpress.XtraTreeList).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: a tree node with its own Tag and images.</summary>
    public class TreeListNode
    {
        /// <summary>The placeholder child that makes a node expandable before its children are loaded.</summary>
        internal const string PlaceholderKey = "\u0001placeholder";

        private int _imageIndex = -1;
        private int _selectImageIndex = -1;
        private int _stateImageIndex = -1;

        internal TreeListNode(TreeNode treeNode)
        {
            TreeNode = treeNode;
            treeNode.Tag = this;
        }

        internal TreeNode TreeNode { get; private set; }

        public object Tag { get; set; }

        /// <summary>Setting true before any child exists shows the expand button; BeforeExpand then loads them.</summary>
        public bool HasChildren
        {
            get { return TreeNode.Nodes.Count > 0; }
            // Setting true adds a hidden placeholder child node, so the getter counts that node
            // too. DevExpress shows the expand button without adding any node.
            set
            {
                if (value && TreeNode.Nodes.Count == 0)
                {
                    TreeNode.Nodes.Add(PlaceholderKey, string.Empty);
                }
                else if (!value)
                {
                    TreeNode.Nodes.RemoveByKey(PlaceholderKey);
                }
            }
        }

        /// <summary>The loaded child nodes (without the placeholder).</summary>
        public IList<TreeListNode> Nodes
        {
            get { return TreeNode.Nodes.Cast<TreeNode>().Select(child => child.Tag).OfType<TreeListNode>().ToList(); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; ApplyImages(); }
        }

        public int SelectImageIndex
        {
            get { return _selectImageIndex; }
            set { _selectImageIndex = value; ApplyImages(); }
        }

        public int StateImageIndex
        {
            get { return _stateImageIndex; }
            set { _stateImageIndex = value; TreeNode.StateImageIndex = value; }
        }

        public void ExpandAll()
        {
            TreeNode.ExpandAll();
        }

        private void ApplyImages()
        {
            TreeNode.ImageIndex = _imageIndex;
            TreeNode.SelectedImageIndex = _selectImageIndex >= 0 ? _selectImageIndex : _imageIndex;
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Column, Button, StateImage, SelectImage, RowIndent }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, HitInfoType hitInfoType)
        {
            Node = node;
            HitInfoType = hitInfoType;
        }

        public TreeListNode Node { get; private set; }
        public HitInfoType HitInfoType { get; private set; }
    }

    public class BeforeExpandEventArgs : EventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }
    }

    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(TreeList owner)
        {
            Row = new AppearanceObject();
            Row.Changed += (sender, e) => Row.ApplyTo(owner);
            CustomizationFormHint = new AppearanceObject();
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject CustomizationFormHint { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    /// <summary>
    /// These options are stored in this stub but never applied. In DevExpress they hide or show the
    /// column headers, the grid lines and the indicator.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>A tree of nodes shown by a tree view; each node shows the first value of its data.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            Appearance = new TreeListAppearanceCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView();
            HideSelection = false;
            FullRowSelect = true;
            ShowLines = false;
        }

        /// <summary>
        /// Columns are kept in this stub but never drawn: every node shows one line of text and
        /// there are no column headers. DevExpress instead shows one cell for each visible column.
        /// </summary>
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }

        public int RowHeight
        {
            get { return ItemHeight; }
            set { ItemHeight = value; }
        }

        /// <summary>The images of the nodes.</summary>
        public object SelectImageList
        {
            get { return ImageList; }
            set { ImageList = value as ImageList; }
        }

        public new event BeforeExpandEventHandler BeforeExpand;

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as TreeListNode; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, null);
        }

        /// <summary>Adds a node under parentNode (at the root when null) showing the first value of nodeData.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var values = nodeData as object[];
            var first = values != null ? (values.Length > 0 ? values[0] : null) : nodeData;
            var treeNode = new TreeNode(first == null ? string.Empty : first.ToString());
            var node = new TreeListNode(treeNode) { Tag = tag };
            var nodes = parentNode == null ? Nodes : parentNode.TreeNode.Nodes;
            if (parentNode != null) nodes.RemoveByKey(TreeListNode.PlaceholderKey);
            nodes.Add(treeNode);
            return node;
        }

        public void ClearNodes()
        {
            Nodes.Clear();
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        /// <summary>What lies at a point: a node's cell, its expand button, or empty space.</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = HitTest(point);
            var node = info.Node == null ? null : info.Node.Tag as TreeListNode;
            if (node == null) return new TreeListHitInfo(null, HitInfoType.Empty);
            switch (info.Location)
            {
                case TreeViewHitTestLocations.PlusMinus: return new TreeListHitInfo(node, HitInfoType.Button);
                case TreeViewHitTestLocations.StateImage: return new TreeListHitInfo(node, HitInfoType.StateImage);
                case TreeViewHitTestLocations.Image: return new TreeListHitInfo(node, HitInfoType.SelectImage);
                case TreeViewHitTestLocations.Indent: return new TreeListHitInfo(node, HitInfoType.RowIndent);
                default: return new TreeListHitInfo(node, HitInfoType.Cell);
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            var node = e.Node.Tag as TreeListNode;
            if (node == null || BeforeExpand == null) return;
            var args = new BeforeExpandEventArgs(node);
            BeforeExpand(this, args);
            e.Node.Nodes.RemoveByKey(TreeListNode.PlaceholderKey);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
