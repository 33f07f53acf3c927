/*
 * Shows a hierarchy inside a ListView by inserting a node's children as rows directly below it
 * when it expands, and removing them when it collapses. Child nodes live in each
 * TreeListViewItem's own list and are present in Items only while their parent is expanded.
 * Clicks, double clicks and the Left and Right arrow keys all lead to ExpandCollapse, which also
 * sets each row's state image: 0 empty, 1 collapsed, 2 expanded, 3 middle child, 4 last child.
 * Column widths are rescaled along with the control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// List view that shows items as expandable tree nodes.
	/// </summary>
	public class TreeListView : ListView
	{
	    /// <summary> 
	    /// Required designer variable.
	    /// </summary>
	    private System.ComponentModel.IContainer components;
	    /// <summary>
	    /// Supplies the state images; every StateImageIndex set in this class is a position in this
	    /// list, in the order its keys are set.
	    /// </summary>
	    private ImageList TreeListViewImageList;

	    public TreeListView()
		{
            InitializeComponent();
		}

        // add item to TreeListView
        public TreeListViewItem AddItem(string text)
        {
            TreeListViewItem item = new TreeListViewItem(text);
            // Image 0 marks a root with no children; TreeListViewItem.Add switches it to 1 once a
            // child is added.
            item.StateImageIndex = 0;
            return (TreeListViewItem)this.Items.Add(item);            
        }

        // override MouseClick to expand on + click
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ExpandCollapseNodes(e);
        }
  
        // override MouseDoubleClick to expand
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ExpandCollapseNodes(e);
        }

        // function CollapseAll will collaps nodes in TreeListView
        internal void CollapseAll()
        {
            // Walks backwards because collapsing a root removes only rows after it, which have
            // already been visited. Only roots are toggled, since ExpandCollapse collapses
            // expanded descendants itself.
            for (int i = this.Items.Count - 1; i >= 0; i--)
            {
                TreeListViewItem lvi = (TreeListViewItem)this.Items[i];
                if (lvi.ParentItem == null && !lvi.Collapsed)
                    ExpandCollapse(lvi);
            }
        }

        // function ExpandCollapseNodes expand/collapse nodes in TreeListViewItem
        private void ExpandCollapseNodes(MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    TreeListViewItem lvi = (TreeListViewItem)this.GetItemAt(e.X, e.Y);
                    if (lvi != null)
                    {
                        // calculate X coordinat of expand/collapse sign
                        int xIndentation = lvi.IndentCount * 16;
                        // The sign takes a 16-pixel band starting at the item's indentation; with
                        // IndentCount 2 it spans x 32 to 48.
                        int xItemStartPosition = xIndentation;
                        int xItemEndPosition = xItemStartPosition + 16;

                        // check if click is on the expand/collapse sign
                        if ((e.X >= xItemStartPosition && e.X <= xItemEndPosition) ? e.Clicks == 1 : e.Clicks > 1)
                        {
                            // Inside the band only a single click toggles, so the second click of
                            // a double click does not toggle back; outside it only a double click
                            // toggles.
                            ExpandCollapse(lvi);
                        }
                    }
                }
            }
            catch (Exception except)
            {
                // Any exception while toggling is shown in a message box instead of leaving the
                // mouse handler.
                MessageBox.Show(except.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // function ExpandCollapse will expand/collapse selected item in TreeListView
        internal void ExpandCollapse(TreeListViewItem lvi)
        {
            if (lvi.Count > 0)
            {
                // Redraw stays suspended while rows are inserted or removed; the finally block
                // restores the cursor and calls EndUpdate even if a step throws.
                BeginUpdate();
                Cursor originalCursor = this.Cursor;
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (lvi.Collapsed)
                    {
                        lvi.StateImageIndex = 2;
                        int i = 0;
                        foreach (TreeListViewItem item in lvi)
                        {
                            // Children go in order right after the parent, whose Index does not
                            // move; a parent at row 3 with three children puts them at rows 4, 5
                            // and 6.
                            this.Items.Insert(lvi.Index + i++ + 1, item);
                            // i is already incremented here, so it equals Count at the last child:
                            // with three children the third one gets image 4.
                            if (lvi.Count == i)
                                item.StateImageIndex = 4;
                            else
                                item.StateImageIndex = 3;
                        }
                    }
                    else
                    {
                        lvi.StateImageIndex = 1;
                        foreach (TreeListViewItem item in lvi)
                        {
                            // An expanded child is collapsed first so its own descendants leave
                            // Items before it does; otherwise they would stay as rows with no
                            // visible parent.
                            if (item.Count > 0 && !item.Collapsed)
                                ExpandCollapse(item);
                            this.Items.RemoveAt(item.Index);
                        }
                    }
                    lvi.Collapsed = !lvi.Collapsed;
                }
                finally
                {
                    this.Cursor = originalCursor;
                    EndUpdate();
                }
            }
            else
            {
                // A root with no children shows image 0; child leaves keep the 3 or 4 they got
                // when inserted.
                if (lvi.ParentItem == null)
                    lvi.StateImageIndex = 0;
            }
        }
        
        // function ProcessCMDKey enables expand/collapse nodes in TreeListViewItem using left and right arrow keys
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left collapses an expanded node, or else selects its parent; Right expands a
            // collapsed node, or else selects its first child. The key always goes on to the base.
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                if (this.SelectedItems.Count > 0)
                {
                    TreeListViewItem lvi = (TreeListViewItem)this.SelectedItems[0];
                    if (lvi != null)
                    {
                        if (keyData == Keys.Left)
                        {
                            if (lvi.Count > 0 && !lvi.Collapsed)
                                ExpandCollapse(lvi);
                            else
                                if (lvi.ParentItem != null)
                                {
                                    lvi.ParentItem.Selected = true;
                                    lvi.ParentItem.Focused = true;
                                    this.Select();
                                }
                        }
                        else
                        {
                            if (lvi.Count > 0)
                            {
                                if (lvi.Collapsed)
                                    ExpandCollapse(lvi);
                                else
                                {
                                    // Count is above zero here, so MoveNext finds the first child.
                                    IEnumerator<TreeListViewItem> iEnumerator= lvi.GetEnumerator();
                                    iEnumerator.MoveNext();
                                    TreeListViewItem item = iEnumerator.Current;
                                    item.Selected = true;
                                    item.Focused = true;
                                    this.Select();
                                }
                            }
                        }
                    }       
                }
            }            
            return base.ProcessCmdKey(ref msg, keyData);
        }
		
		
		private void ScaleListViewColumns(ListView listview, System.Drawing.SizeF factor)
		{
			foreach (ColumnHeader col in listview.Columns)
			{
				// Only the horizontal factor is used, rounded; a 100-pixel column at factor 1.25
				// becomes 125.
				col.Width = (int)Math.Round(col.Width * factor.Width);
			}
		}

		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);

			ScaleListViewColumns(this, factor);
		}
	    
	    /// <summary> 
	    /// Clean up any resources being used.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
	        if (disposing && components != null)
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }
	    
	    #region Component Designer generated code
	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeListView));
            this.TreeListViewImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // TreeListViewImageList
            // 
            this.TreeListViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeListViewImageList.ImageStream")));
            this.TreeListViewImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeListViewImageList.Images.SetKeyName(0, "Empty.ico");
            this.TreeListViewImageList.Images.SetKeyName(1, "Collapsed.ico");
            this.TreeListViewImageList.Images.SetKeyName(2, "Expanded.ico");
            this.TreeListViewImageList.Images.SetKeyName(3, "Middle.ico");
            this.TreeListViewImageList.Images.SetKeyName(4, "Last.ico");
            this.StateImageList = this.TreeListViewImageList;
            this.ResumeLayout(false);
        }
	    #endregion                        
	}
}
