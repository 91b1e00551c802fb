/*
 * Builds and refreshes the project tree: a root with created and updated dates, one group node per
 * type the program has modules for, and under each group a node per sub-project with its part
 * count and description.
 * Each fill reconciles the existing nodes rather than clearing the tree. It reuses nodes for
 * sub-projects already shown, adds nodes for new ones and removes those no longer in the project.
 * Callers go through FillNodes, which batches the changes and can focus a chosen sub-project.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Solmelix.Base;

namespace Solmelix.Project.TreeList
{
  using Project = Solmelix.Base.Project;

    public class NodeWriter
    {
        /// <summary>
        /// The project types that have a group in the tree: those the program has modules for.
        /// </summary>
        private static readonly ProjectType[] TreeProjectTypes = { ProjectType.DB682, ProjectType.VS, ProjectType.STA };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NodeWriter(Project project, ITranslation translation, DevExpress.XtraTreeList.TreeList treeListProject)
        {
            Project = project;
            Translation = translation;
            TreeListProjekt = treeListProject;
        }

        protected ITranslation Translation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        protected Project Project
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        protected DevExpress.XtraTreeList.TreeList TreeListProjekt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillNodes(SubProject selectSubProject)
        {
            // EndUnboundLoad sits in finally so the tree leaves its batch-loading state even when
            // the update throws.
            TreeListProjekt.BeginUnboundLoad();
            try
            {
                UpdateNodes(selectSubProject);
            }
            finally
            {
                TreeListProjekt.EndUnboundLoad();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        TreeListNode AppendNode(object nodeData, int parentId)
        {
            // Data that is not a NodeType, that is a sub-project, gets the Part image.
            int imageIndex = nodeData is NodeType ? ((NodeType) nodeData).GetImageIndex() : NodeType.Part.GetImageIndex();
            // Column 0 holds the label, column 1 the value, and column 2 the data object that Find
            // compares; a parentId of -1 puts the node at the top level.
            return TreeListProjekt.AppendNode(new object[] {"", "", nodeData}, parentId, imageIndex, imageIndex, -1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateNodes(SubProject subProject)
        {
            TreeListNode rootNode = TreeListProjekt.Find(NodeType.Project);
            // The root and its two date rows are created only on the first fill; later fills just
            // refresh their texts.
            if (rootNode == null)
            {
                rootNode = AppendNode(NodeType.Project, -1);
                AppendNode(NodeType.Created, rootNode.Id);
                AppendNode(NodeType.Updated, rootNode.Id);
            }

            rootNode[0] = NodeType.Project.GetText(Translation);
            rootNode.Find(NodeType.Created)[0] = NodeType.Created.GetText(Translation);
            rootNode.Find(NodeType.Created)[1] = Project.Created.ToShortDateString();
            rootNode.Find(NodeType.Updated)[0] = NodeType.Updated.GetText(Translation);
            rootNode.Find(NodeType.Updated)[1] = Project.Updated.ToShortDateString();
            // A group node is ensured for every tree type, even one with no sub-projects, so
            // the group lookup in the next loop finds a node for every type that has a module.
            foreach (object o in TreeProjectTypes)
            {
                NodeType nodeType = ((ProjectType) o).ToNodeType();
                (TreeListProjekt.Find(nodeType) ?? AppendNode(nodeType, -1))[0] = nodeType.GetText(Translation);
            }

            List<TreeListNode> usedNodes = new List<TreeListNode>();
            TreeListNode focusNode = null;
            foreach (SubProject item in Project)
            {
                TreeListNode typeNode = TreeListProjekt.Find(item.ProjectType.ToNodeType());
                // A sub-project of a type without a module (read from a file) has no group to show in.
                if (typeNode == null) continue;
                // The node is found by reference, so a sub-project object already shown keeps its
                // node, while a new object gets a fresh node with Count and Position rows.
                TreeListNode itemNode = typeNode.Find(item);
                if (itemNode == null)
                {
                    itemNode = AppendNode(item, typeNode.Id);
                    AppendNode(NodeType.Count, itemNode.Id);
                    AppendNode(NodeType.Position, itemNode.Id);
                }

                if ((object) item == subProject)
                {
                    focusNode = itemNode;
                }

                usedNodes.Add(itemNode);
                // A null or empty position shows a translated fallback label instead.
                itemNode[0] =
                    (string.IsNullOrEmpty(item.Position) ? Translation.GetText(17109L) : item.Position);
                itemNode.Find(NodeType.Count)[0] = NodeType.Count.GetText(Translation);
                itemNode.Find(NodeType.Count)[1] = item.CountParts;
                itemNode.Find(NodeType.Position)[0] = NodeType.Position.GetText(Translation);
                itemNode.Find(NodeType.Position)[1] = item.Description;
            }

            // For example, if the last fill showed sub-projects A and B under one group and the
            // project now holds only A, then B's node is not in usedNodes and is removed together
            // with its rows.
            foreach (object o in TreeProjectTypes)
            {
                NodeType nodeType = ((ProjectType) o).ToNodeType();
                TreeListNode typeNode = TreeListProjekt.Find(nodeType);
                List<TreeListNode> removeNodes = new List<TreeListNode>();
                foreach (TreeListNode childNode in typeNode.Nodes)
                {
                    if (!usedNodes.Contains(childNode))
                    {
                        removeNodes.Add(childNode);
                    }
                }

                // Removal waits until after the scan, because removing from typeNode.Nodes while
                // enumerating it would change the collection during the loop.
                foreach (TreeListNode removeNode in removeNodes)
                {
                    typeNode.Nodes.Remove(removeNode);
                }
            }

            // Focus moves only when the given sub-project is in the project; passing null leaves
            // the focus as it was.
            if (focusNode != null)
            {
                TreeListProjekt.SetFocusedNode(focusNode);
            }
        }
    }
}
