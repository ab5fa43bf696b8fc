/*
 * Unbalanced binary search tree over comparable values that starts from one value and prints its
 * contents in ascending order. Add and Remove each recurse down from the root and hand back the
 * subtree root, which the caller stores again, so replacing the root or emptying the tree needs no
 * special case.
 */
using System;

namespace BinaryTree
{
    public class Tree<T> : IBinaryTree<T> where T : IComparable<T>
    {
        class Node
        {
            public T Value;
            public Node Left;
            public Node Right;

            public Node(T value)
            {
                Value = value;
            }
        }

        /// <summary>
        /// Becomes null once every value is removed, and the next Add then makes a new root.
        /// </summary>
        Node root;

        public Tree(T firstValue)
        {
            root = new Node(firstValue);
        }

        public void Add(T value)
        {
            root = Add(root, value);
        }

        // equal values go to the right, so a value added twice is held twice
        static Node Add(Node node, T value)
        {
            if (node == null)
                return new Node(value);
            if (value.CompareTo(node.Value) < 0)
                node.Left = Add(node.Left, value);
            else
                node.Right = Add(node.Right, value);
            return node;
        }

        public void Remove(T value)
        {
            root = Remove(root, value);
        }

        // takes out one occurrence of value and gives back what stands in the node's place
        static Node Remove(Node node, T value)
        {
            // An absent value ends here and leaves the tree unchanged, e.g. removing 6 from 5, 3,
            // 8, 7.
            if (node == null)
                return null;
            int order = value.CompareTo(node.Value);
            if (order < 0)
                node.Left = Remove(node.Left, value);
            else if (order > 0)
                node.Right = Remove(node.Right, value);
            else if (node.Left == null)
                return node.Right;
            else if (node.Right == null)
                return node.Left;
            else
            {
                // two children: the smallest value on the right takes the node's place
                Node successor = node.Right;
                while (successor.Left != null)
                    successor = successor.Left;
                // The successor lies in the left subtree of every node above it on this path, so
                // those nodes hold larger values and the recursive call below reaches the
                // successor itself, which has no left child.
                node.Value = successor.Value;
                node.Right = Remove(node.Right, successor.Value);
            }
            return node;
        }

        public void WalkTree()
        {
            Walk(root);
        }

        static void Walk(Node node)
        {
            if (node == null)
                return;
            Walk(node.Left);
            // In-order walk, so a value held twice prints on adjacent lines.
            Console.WriteLine(node.Value);
            Walk(node.Right);
        }
    }
}
