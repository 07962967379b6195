/*
 * Generic tree node holding data, a parent link and a child list; AddChild wraps a value in a new
 * node, sets that node's Parent to this node, appends it and returns it.
 */
using System.Collections.Generic;

namespace PredictTestResource.Shared
{
    public class TreeNode<T>
    {
        public T Data { get; set; }
        public TreeNode<T> Parent { get; set; }
        public ICollection<TreeNode<T>> Children { get; set; }
        private ICollection<TreeNode<T>> ElementsIndex { get; set; }
        public TreeNode(T data)
        {
            this.Data = data;
            // A LinkedList keeps children in insertion order.
            this.Children = new LinkedList<TreeNode<T>>();
            this.ElementsIndex = new LinkedList<TreeNode<T>>();
            this.ElementsIndex.Add(this);

        }
        public TreeNode<T> AddChild(T child)
        {
            TreeNode<T> childNode = new TreeNode<T>(child) { Parent = this };
            this.Children.Add(childNode);
            return childNode;
        }
    }
}
