/*
 * Holds a node's children in a list created on first Add and exposes them through ICollection, so
 * TreeListView can count and enumerate them when expanding or collapsing. A child added here is
 * not put into any ListView; it becomes a row only when TreeListView expands its parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class TreeListViewItem : ListViewItem, ICollection<TreeListViewItem>
    {
        /// <summary>
        /// Stays null until the first Add; members that only read it check for null instead of
        /// creating it.
        /// </summary>
        private List<TreeListViewItem> _ListViewItems;
        
        // gets parent node
        public TreeListViewItem ParentItem
        { get; private set; }
                
        // gets collection of child nodes
        private List<TreeListViewItem> ListViewItems
        {
            get
            {
                if (_ListViewItems == null)
                    _ListViewItems = new List<TreeListViewItem>();
                return _ListViewItems;
            }
        }

        // specify if node is collapsed
        public bool Collapsed = true;

        // create new instance of TreeListViewItem
        public TreeListViewItem(string text)
            : base(text)
        {
        }

        #region ICollection<TreeListViewItem> Members

        // appends ListViewItem to TreeListViewItem children
        public void Add(TreeListViewItem item)
        {
            // Gives this node image 1 (collapsed), so a root created with image 0 now shows it can
            // be expanded.
            if (this.StateImageIndex != 1)
                this.StateImageIndex = 1;
            item.ParentItem = this;
            // Three spaces are prefixed to the child's text, visually offsetting child rows from
            // root rows.
            item.Text = "   " + item.Text;
            this.ListViewItems.Add(item);
        }

        // clears child nodes
        public void Clear()
        {
            if (_ListViewItems != null)
                _ListViewItems.Clear();
        }

        public bool Contains(TreeListViewItem item)
        {
            return _ListViewItems != null && _ListViewItems.Contains(item);
        }

        public void CopyTo(TreeListViewItem[] array, int arrayIndex)
        {
            if (_ListViewItems != null)
                _ListViewItems.CopyTo(array, arrayIndex);
        }

        // gets number of child nodes
        public int Count
        {
            // Zero when no child was ever added, without creating the list.
            get { 
                if (_ListViewItems != null)
                    return _ListViewItems.Count;
                return 0;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(TreeListViewItem item)
        {
            // Returns false rather than throwing when no child was ever added.
            return _ListViewItems != null && _ListViewItems.Remove(item);
        }

        public IEnumerator<TreeListViewItem> GetEnumerator()
        {
            // When no child was ever added this returns an empty enumerator.
            if (_ListViewItems != null)
                return _ListViewItems.GetEnumerator();
            else
                return new List<TreeListViewItem>().GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
