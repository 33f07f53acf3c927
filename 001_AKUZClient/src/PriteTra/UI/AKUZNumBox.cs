/*
 * Numeric box usable as an embedded editor whose editing flag is turned on by user input: a mouse
 * press, a key press, or Backspace/Delete. While the box has focus, the flag governs which
 * navigation keys it keeps. Vertical and paging keys are never kept and Delete always is. Home and
 * End follow the flag, and Left and Right are kept until the caret reaches the matching edge.
 */
using System;
using PriteTra.Client;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
    public class AKUZNumBox : DbcNumBox, IEmbeddedControl
    {
        public AKUZNumBox()
        {
            // These handlers only raise the editing flag and never lower it, so it stays on until
            // Editing is set to false.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(tbText_MouseDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(tbText_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(tbText_KeyPress);
        }

        private void tbText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Back:
                case System.Windows.Forms.Keys.Delete:
                    // In KeyDown only Backspace and Delete count as editing; keys that produce a
                    // character reach the flag through KeyPress.
                    embeddedEditing = true;
                    break;
            }
        }

        private void tbText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                embeddedEditing = true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void tbText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                embeddedEditing = true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private bool embeddedEditing = false;
        #region IEmbeddedControl Members

        public int GetMinimumHeight()
        {
            // Unlike the date and masked boxes, no extra height is added.
            return this.PreferredHeight;
        }

        public int GetPreferredHeight()
        {
            return this.PreferredHeight;
        }

        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (this.Focused)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Up:
                    case System.Windows.Forms.Keys.Down:
                    case System.Windows.Forms.Keys.PageDown:
                    case System.Windows.Forms.Keys.PageUp:
                        // Vertical and paging keys are never kept, whatever the editing state.
                        return false;
                    case System.Windows.Forms.Keys.Home:
                    case System.Windows.Forms.Keys.End:
                        return embeddedEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (embeddedEditing)
                        {
                            // With text "125", the caret at 0 and no selection, Left is released
                            // (false); with the caret at 1 it is kept.
                            if (this.SelectionLength == 0 && SelectionStart == 0)
                            {
                                return false;
                            }

                            else
                            {
                                return true;
                            }
                        }
                        break;
                    case System.Windows.Forms.Keys.Right:
                        if (embeddedEditing)
                        {
                            // Right is released only at the end, for example with text "125", the
                            // caret at 3 and no selection.
                            if (this.SelectionLength == 0 && SelectionStart == this.Text.Length)
                            {
                                return false;
                            }

                            else
                            {
                                return true;
                            }
                        }
                        break;
                    case System.Windows.Forms.Keys.Delete:
                        // Delete is kept whenever the box has focus, even outside editing mode.
                        return true;

                }
            }

            return false;
        }

        public void Prepare()
        {
        }

        public bool Editing
        {
            get { return embeddedEditing; }
            set
            {
                // The caret moves to the end only on the switch from false to true. The input
                // handlers set the field directly and so never move the caret.
                if (!embeddedEditing)
                {
                    if (value)
                    {
                        this.SelectionLength = 0;
                        this.SelectionStart = Text.Length;
                    }
                }
                embeddedEditing = value;
            }
        }

        #endregion
    }
}
