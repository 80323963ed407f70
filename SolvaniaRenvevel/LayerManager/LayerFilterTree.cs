/*
 * Pairs a root layer filter with a current one. Both are fixed at construction, and a default
 * value holds null for each.
 */
namespace Solvania.Renvevel.LayerManager
{
    public struct LayerFilterTree
    {
        public LayerFilterTree(LayerFilter root, LayerFilter current)
        {
            Root = root;
            Current = current;
        }

        public LayerFilter Current { get; }

        public LayerFilter Root { get; }
    }
}
