/*
 * Exercises an int binary tree seeded with 5: it adds values, prints the tree with WalkTree, adds
 * 15, removes 5 and prints again after each change.
 */
using System;

namespace TestHarness
{
    class Program
    {
        static void Main(string[] args)
        {
            BinaryTree.IBinaryTree<int> testTree = new BinaryTree.Tree<int>(5);
            testTree.Add(1);
            testTree.Add(4);
            testTree.Add(7);
            testTree.Add(3);
            // 4 is added a second time, so the walk shows how the tree handles duplicates.
            testTree.Add(4);
            Console.WriteLine("Current Tree: ");
            testTree.WalkTree();
            Console.WriteLine("Add 15");
            testTree.Add(15);
            Console.WriteLine("Current Tree: ");
            testTree.WalkTree();
            Console.WriteLine("Remove 5");
            // Removes the value given to the constructor.
            testTree.Remove(5);
            Console.WriteLine("Current Tree: ");
            testTree.WalkTree();
            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
