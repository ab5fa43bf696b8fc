/*
 * Contract for a tree whose values can be added, removed and printed in a walk.
 */
namespace BinaryTree
{
    public interface IBinaryTree<T>
    {
        void Add(T value);

        void Remove(T value);

        void WalkTree();
    }
}
