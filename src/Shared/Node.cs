namespace PredictTestResource.Shared
{
    public class Node
    {
        public int value;
        public Node left;
        public Node right;
    }
}
