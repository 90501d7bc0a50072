/*
 * Finds the next or previous tree node, in depth-first display order, whose object column text
 * contains a search string. The search starts from the focused node, or from the first root when
 * nothing is focused. FindNext searches the focused node's subtree, then each later sibling and
 * its subtree, then climbs through FindNextOrDrillOut to the siblings after each ancestor.
 * FindPrev walks the same order backwards and also tests each ancestor, since an ancestor comes
 * before its children. The focused node is never tested, neither search wraps round, and treeList
 * and objectColumn must be set before either call.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace SELTENIX.Core.Controls.Params
{
    class ParamsTreeFullSeach
    {
        public TreeList treeList;
        public TreeListColumn objectColumn;

        /// <summary>
        /// Example with roots A (children A1, A2) and B, focus on A1: it checks A1's children, then
        /// A2 and its subtree, then B and its subtree, then returns null.
        /// </summary>
        public TreeListNode FindNext(string searchString)
        {
            var currentFocusedNode = treeList.FocusedNode;
            if (currentFocusedNode == null && treeList.Nodes.Count > 0) currentFocusedNode = treeList.Nodes[0];
            if (currentFocusedNode == null) return null;
            var newNode = FindNextInChildren(searchString, currentFocusedNode);
            if (newNode == null)
            {
                TreeListNode nextNode = currentFocusedNode;
                while ((nextNode = nextNode.NextNode) != null)
                {
                    if (IsMatch(searchString, nextNode))
                    {
                        return nextNode;
                    }
                    newNode = FindNextInChildren(searchString, nextNode);
                    if (newNode != null) return newNode;
                }
                newNode = FindNextOrDrillOut(searchString, currentFocusedNode.ParentNode);
            }
            return newNode;
        }

        /// <summary>
        /// From B in the same tree: A2's subtree, A2, A1's subtree, A1, then A itself, then null.
        /// </summary>
        public TreeListNode FindPrev(string searchString)
        {
            var currentFocusedNode = treeList.FocusedNode;
            if (currentFocusedNode == null && treeList.Nodes.Count > 0) currentFocusedNode = treeList.Nodes[0];
            if (currentFocusedNode == null) return null;
            TreeListNode newNode = null;
            TreeListNode nextNode = currentFocusedNode;
            while ((nextNode = nextNode.PrevNode) != null)
            {
                newNode = FindPrevInChildren(searchString, nextNode);
                if (newNode != null) return newNode;
                if (IsMatch(searchString, nextNode))
                {
                    return nextNode;
                }
            }
            newNode = FindPrevOrDrillOut(searchString, currentFocusedNode.ParentNode);
            return newNode;
        }

        /// <summary>
        /// Every node's value in objectColumn must be a ParEditWrapper with a non-null
        /// DisplayString, or the cast or the call throws. Only the display text is lowercased, so
        /// the caller must pass searchString in lower case for a case-insensitive match.
        /// </summary>
        private bool IsMatch(string searchString, TreeListNode node)
        {
            var value = node.GetValue(objectColumn);
            if (((ParEditWrapper)value).DisplayString.ToLower().Contains(searchString))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests only the nodes after startNode and their subtrees, not startNode itself, because
        /// an ancestor comes before the node the search left; recursion ends once the root level is
        /// passed.
        /// </summary>
        private TreeListNode FindNextOrDrillOut(string searchString, TreeListNode startNode)
        {
            if (startNode == null) return null;

            TreeListNode foundNode;

            var nextNode = startNode;
            while ((nextNode = nextNode.NextNode) != null)
            {
                if (IsMatch(searchString, nextNode))
                {
                    return nextNode;
                }

                foundNode = FindNextInChildren(searchString, nextNode);
                if (foundNode != null) return foundNode;
            }
            return FindNextOrDrillOut(searchString, startNode.ParentNode);
        }

        /// <summary>
        /// Unlike the forward version, startNode is tested first, since in reverse order a parent
        /// comes right after its children.
        /// </summary>
        private TreeListNode FindPrevOrDrillOut(string searchString, TreeListNode startNode)
        {
            if (startNode == null) return null;
            if (IsMatch(searchString, startNode))
            {
                return startNode;
            }
            TreeListNode foundNode;

            var prevNode = startNode;
            while ((prevNode = prevNode.PrevNode) != null)
            {
                foundNode = FindPrevInChildren(searchString, prevNode);
                if (foundNode != null) return foundNode;
                if (IsMatch(searchString, prevNode))
                {
                    return prevNode;
                }
            }
            return FindPrevOrDrillOut(searchString, startNode.ParentNode);
        }

        /// <summary>
        /// Pre-order: each child is tested before its own children, depth first.
        /// </summary>
        private TreeListNode FindNextInChildren(string searchString, TreeListNode startNode)
        {
            if (!startNode.HasChildren) return null;
            foreach (TreeListNode node in startNode.Nodes)
            {
                if (IsMatch(searchString, node))
                {
                    return node;
                }
                if (node.HasChildren)
                {
                    var foundNode = FindNextInChildren(searchString, node);
                    if (foundNode != null) return foundNode;
                }
            }


            return null;
        }

        private TreeListNode FindPrevInChildren(string searchString, TreeListNode startNode)
        {
            if (!startNode.HasChildren) return null;

            // Children are checked from last to first. Each child's subtree is checked before the
            // child, using the same backward-order subtree search.
            for (var i = startNode.Nodes.Count - 1; i >= 0; i--)
            {
                var node = startNode.Nodes[i];
                if (node.HasChildren)
                {
                    var foundNode = FindPrevInChildren(searchString, node);
                    if (foundNode != null) return foundNode;
                }
                if (IsMatch(searchString, node))
                {
                    return node;
                }
            }
            return null;
        }

        public enum SearchDirectionEnum
        {
            Up,
            Down
        }
    }
}
