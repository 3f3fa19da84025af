using System.Windows.Forms;

namespace FebGui.WinForms.Controls
{
    /// <summary>
    /// A tree with check boxes in which checking a node checks or clears its whole branch, and a
    /// parent is checked exactly when all its children are.
    /// </summary>
    public class TristateTreeView : TreeView
    {
        public enum TriStateStyles
        {
            Standard,
        }

        private bool _updating;

        public TriStateStyles TriStateStyleProperty { get; set; }

        public TristateTreeView()
        {
            CheckBoxes = true;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (_updating)
                return;
            _updating = true;
            try
            {
                SetChildren(e.Node, e.Node.Checked);
                for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    bool allChecked = true;
                    foreach (TreeNode child in parent.Nodes)
                        allChecked &= child.Checked;
                    parent.Checked = allChecked;
                }
            }
            finally
            {
                _updating = false;
            }
        }

        private static void SetChildren(TreeNode node, bool isChecked)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = isChecked;
                SetChildren(child, isChecked);
            }
        }
    }
}
