/*
 * Masked text box that works both as an embedded editor and as a DataGridView editing control. An
 * editing flag, switched on through Editing, decides whether Left, Right, Home and End stay inside
 * the box. Left and Right are released once the caret reaches the matching edge with nothing
 * selected. While a grid is attached through EditingControlDataGridView, every text change marks
 * the current cell dirty, and the formatted value handed back is the current Text.
 */
using System;
using PriteTra.Client;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
    public class AKUZMaskedTextBox : DbcMaskBox2, IEmbeddedControl, IDataGridViewEditingControl
    {
        [DefaultValue(false)]
        public bool SelectOnFocus
        {
            get;
            set;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // When enabled, gaining focus selects from position 0 for the length of the mask
            // string; with an empty Mask nothing is selected.
            if (SelectOnFocus)
            {
                Select(0, Mask.Length);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Only acts when a grid hosts the box. It flags the change and tells the grid that its
            // current cell is dirty, so the grid treats the cell as modified.
            if (EditingControlDataGridView != null)
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        private bool embeddedEditing = false;
        #region IEmbeddedControl Members

        public bool Editing
        {
            get { return embeddedEditing; }
            set
            {
                // Only the switch from not editing to editing moves the caret: the selection is
                // cleared and the caret goes to the end of the text. Setting true again, or
                // setting false, leaves the caret where it is.
                if (!embeddedEditing)
                {
                    if (value)
                    {
                        this.SelectionLength = 0;
                        SelectionStart = Text.Length;
                    }
                }
                embeddedEditing = value;
            }
        }

        public int GetMinimumHeight()
        {
            return this.PreferredHeight + 4;
        }

        public int GetPreferredHeight()
        {
            return this.PreferredHeight + 4;
        }

        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            if (this.Focused)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Home:
                    case System.Windows.Forms.Keys.End:
                        return embeddedEditing;
                    case System.Windows.Forms.Keys.Left:
                        if (embeddedEditing)
                        {
                            // At the left edge with no selection the key is released. For text
                            // "12/05" with the caret at 0 this returns false, while a caret at 2
                            // or any selection returns true.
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
                            // Mirror of the Left case at the right edge. With text "12/05", the
                            // caret at 5 and no selection, this returns false.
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
                }
            }

            return false;
        }

        public void Prepare()
        {
        }
        #endregion

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only the cell style's font is taken over.
            Font = dataGridViewCellStyle.Font;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public System.Windows.Forms.DataGridView EditingControlDataGridView
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object EditingControlFormattedValue
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int EditingControlRowIndex
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool EditingControlValueChanged
        {
            get;
            set;
        }

        public bool EditingControlWantsInputKey(System.Windows.Forms.Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Control and Alt, so Shift+Left is treated like
            // Left.
            Keys k = keyData & Keys.KeyCode;

            switch (k)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.End:
                case Keys.Home:
                    return true;
                default:
                    // Any other key is kept only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }

        /// <summary>
        /// Returns the current text of the box.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The context argument does not affect the result.
            return Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // Tells the grid not to move the control when the value changes.
                return false;
            }
        }
        #endregion
    }
}
