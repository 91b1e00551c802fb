/*
 * Helpers for the project tree. Find locates a direct child node by the data object stored in its
 * column 2, searching one level only and never recursing. The other helpers map node kinds to
 * images and translated labels, and map each ProjectType onto a NodeType so every product type
 * gets its own group node.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Solmelix.Base;

namespace Solmelix.Project.TreeList
{
    public static class Extensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeListNode Find(this DevExpress.XtraTreeList.TreeList treeList, object nodeType)
        {
            return treeList.Nodes.Find(nodeType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeListNode Find(this TreeListNode baseNode, object nodeType)
        {
            return baseNode.Nodes.Find(nodeType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeListNode Find(this TreeListNodes baseNodes, object nodeType)
        {
            // A boxed NodeType is passed to the typed overload, because comparing two separately
            // boxed enum values with == compares references and would never match.
            if (nodeType is NodeType)
            {
                return baseNodes.Find((NodeType) nodeType);
            }

            foreach (TreeListNode node in baseNodes)
            {
                // Other data, such as a sub-project, is matched by reference identity, so only the
                // very same object finds its node.
                if (node[2] == nodeType)
                {
                    return node;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeListNode Find(this TreeListNodes baseNodes, NodeType nodeType)
        {
            foreach (TreeListNode node in baseNodes)
            {
                if ((NodeType) node[2] == nodeType)
                {
                    return node;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NodeType ToNodeType(this ProjectType projectType)
        {
            // Only the four product types map; any other ProjectType value throws, which would
            // also stop the tree fill that loops over all ProjectType values.
            switch (projectType)
            {
                case ProjectType.DB682:
                    return NodeType.DB682;
                case ProjectType.VS:
                    return NodeType.VS;
                case ProjectType.STA:
                    return NodeType.STA;
                case ProjectType.Sandwich:
                    return NodeType.Sandwich;
            }

            throw new ArgumentOutOfRangeException("projectType");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetImageIndex(this NodeType nodeType)
        {
            // Created and Updated share an image, and Project and Position return the same index.
            switch (nodeType)
            {
                case NodeType.Project:
                    return 48;
                case NodeType.Created:
                case NodeType.Updated:
                    return 49;
                case NodeType.DB682:
                    return 36;
                case NodeType.STA:
                    return 47;
                case NodeType.VS:
                    return 63;
                case NodeType.Sandwich:
                    return 62;
                case NodeType.Part:
                    return 52;
                case NodeType.Count:
                    return 46;
                case NodeType.Position:
                    return 48;
                default:
                    throw new ArgumentOutOfRangeException("nodeType");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(this NodeType nodeType, ITranslation translation)
        {
            // Part has no case here and throws; sub-project nodes take their label from their
            // Position instead.
            switch (nodeType)
            {
                case NodeType.Project:
                    return translation.GetText(17342L);
                case NodeType.Created:
                    return translation.GetText(17341L);
                case NodeType.Updated:
                    return translation.GetText(17340L);
                case NodeType.DB682:
                    return translation.GetText(16488L);
                case NodeType.STA:
                    return translation.GetText(16580L);
                case NodeType.VS:
                    return translation.GetText(17084L);
                case NodeType.Sandwich:
                    return translation.GetText(16576L);
                case NodeType.Count:
                    return translation.GetText(16900L);
                case NodeType.Position:
                    return translation.GetText(16901L);
                default:
                    throw new ArgumentOutOfRangeException("nodeType");
            }
        }
    }
}
