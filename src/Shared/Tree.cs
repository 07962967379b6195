/*
 * Unbalanced binary search tree over Node: insert recurses left for smaller values and right
 * otherwise, and returns the subtree root so each parent relinks its child.
 */
namespace PredictTestResource.Shared
{
    public class Tree
    {
        public Node insert(Node root,int v)
        {
            if (root == null)
            {
                root = new Node();
                root.value = v;
            }
            else if (v < root.value)
            {
                // Example: inserting 5, 3, 5 puts 3 to the left of the root and the second 5 to
                // its right.
                root.left = insert(root.left, v);
            }
            else
            {
                root.right = insert(root.right, v);
            }
            return root;
        }

        /// <summary>
        /// Visits the left subtree and then the right subtree, doing no work at each node.
        /// </summary>
        public void traverse(Node root)
        {
            if (root == null)
            {
            }
            else
            {
                traverse(root.left);
                traverse(root.right);
            }
        }
    }
}
