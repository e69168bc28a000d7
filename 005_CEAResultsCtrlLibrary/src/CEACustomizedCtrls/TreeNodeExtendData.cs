/*
 * Attaches an extra data object to tree nodes through their Tag. The object is created on first
 * request, and only for nodes shown in a MultiSelectTreeview. It copies the node's image settings
 * when created and carries selection, image and run state. Changing Selectable or ShowImage
 * repaints only that node's area.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CEACustomizedCtrls
{
    public static class TreeNodeExtension
    {
        /// <summary>
        /// Returns null for a null node, for a node not in a MultiSelectTreeview, or when Tag
        /// already holds some other object. An empty Tag gets new data, so later calls return the
        /// same instance.
        /// </summary>
        static public TreeNodeExtendData GetExtendData(this TreeNode node)
        {
            if (null == node)
            {
                return null;
            }
            if (null == (node.TreeView as MultiSelectTreeview))
            {
                return null;
            }
            if ( node.Tag == null )
            {
                node.Tag = new TreeNodeExtendData(node);
            }
            return node.Tag as TreeNodeExtendData;
        }
    }
    public class TreeNodeExtendData
    {
        private bool m_Selectable = true;
        /// <summary>
        /// Setting this requires the node to be in a MultiSelectTreeview; otherwise it throws after
        /// the field has already been assigned. Setting false calls the tree's ToggleNode with
        /// false for this node before the repaint.
        /// </summary>
        public bool Selectable
        {
            get { return m_Selectable; }
            set 
            {
                m_Selectable = value;

                MultiSelectTreeview multiSelectTreeView = m_OwnerTreeNode.TreeView as MultiSelectTreeview;

                if (multiSelectTreeView == null)
                {
                    throw new Exception("The TreeView should be MultiSelectTreeview");   
                }
                if (!m_Selectable)
                {
                    multiSelectTreeView.ToggleNode(m_OwnerTreeNode, false);
                }
                m_OwnerTreeNode.TreeView.Invalidate(m_OwnerTreeNode.Bounds);
            }
        }

        private bool m_ShowImage = false;
        public bool ShowImage
        {
            get
            {
                return m_ShowImage;
            }
            set
            {
                m_ShowImage = value;
                // The repaint reaches the node's TreeView, so the node must be in a tree when this
                // is set.
                m_OwnerTreeNode.TreeView.Invalidate(m_OwnerTreeNode.Bounds);
            }
        }

        /// <summary>
        /// Unlike Selectable and ShowImage, the image setters below don't repaint the node.
        /// </summary>
        private Image m_StaticImage = null;
        public Image StaticImage
        {
            get
            {
                return m_StaticImage;
            }
            set
            {
                m_StaticImage = value;
            }
        }

        private int m_ImageIndex = -1;
        public int ImageIndex
        {
            get
            {
                return m_ImageIndex;
            }
            set
            {
                m_ImageIndex = value;
            }
        }

        private string m_ImageKey;
        public string ImageKey 
        {
            get { return m_ImageKey; }
            set { m_ImageKey = value; }
        }

        private int m_SelectedImageIndex = -1;
        public int SelectedImageIndex
        {
            get
            {
                return m_SelectedImageIndex;
            }
            set
            {
                m_SelectedImageIndex = value;
            }
        }

        private string m_SelectedImageKey;
        public string SelectedImageKey
        {
            get { return m_SelectedImageKey; }
            set { m_SelectedImageKey = value; }
        }

        private bool m_IsDuringAnalysis = false;
        public bool IsDuringAnalysis 
        {
            get { return m_IsDuringAnalysis; }
            set { m_IsDuringAnalysis = value; }
        }

        private TreeNode m_OwnerTreeNode = null;

        /// <summary>
        /// The image indexes and keys are copied once here; later changes on the node itself are
        /// not reflected.
        /// </summary>
        public TreeNodeExtendData( TreeNode ownerTreeNode )
        {
            if (ownerTreeNode == null)
            {
                throw new Exception( "The node should not be null when create TreeNodeExtendData" );
            }
            m_OwnerTreeNode = ownerTreeNode;
            m_ImageIndex = ownerTreeNode.ImageIndex;
            m_ImageKey = ownerTreeNode.ImageKey;
            m_SelectedImageIndex = ownerTreeNode.SelectedImageIndex;
            m_SelectedImageKey = ownerTreeNode.SelectedImageKey;
        }

        private int m_RunId = -1;
        public int RunId 
        {
            get { return m_RunId; }
            set { m_RunId = value; }
        }
    }
}
