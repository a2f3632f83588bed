using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace VeldaLin.BaseLib.Controls
{
    /// <summary>
    /// Tag of a navigation tree node: what the node stands for (kind and record ID), the filter
    /// of the records below it, and the node itself with its parent for loading them.
    /// </summary>
    public class ItemContainerTag
    {
        public string DisplayName { get; set; }

        public ContainerType TypeOfContainer { get; set; }

        public int IdForContainerType { get; set; }

        public CriteriaOperator FilterCrieria { get; set; }

        public TreeNode ParentNode { get; set; }

        public TreeNode CurrentNode { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
