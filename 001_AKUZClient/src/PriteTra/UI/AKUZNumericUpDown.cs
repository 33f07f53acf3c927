/*
 * A numeric up-down that records whether the user has started editing it and uses that flag to
 * decide which navigation keys it claims from its host. Any key down, key press or mouse down sets
 * the flag, and focusing the control selects its whole text. The host reads or resets the flag
 * through Editing and asks about each key through HandleNavigationKey.
 */
using System;
using System.Windows.Forms;

namespace PriteTra.UI
{
    public class AKUZNumericUpDown : DbcNumericUpDown, PriteTra.UI.Common.IEmbeddedControl
    {
        /// <summary>
        /// Set by any keyboard or mouse input and cleared only through the Editing setter, so it
        /// stays true until the host resets it.
        /// </summary>
        bool embeddedEditing;

        private System.ComponentModel.IContainer components;

        public AKUZNumericUpDown() : base()
        {
            InitializeComponent();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            embeddedEditing = true;
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            embeddedEditing = true;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            embeddedEditing = true;
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting all text on focus lets the first typed digit replace the old value instead
            // of being inserted into it.
            Select(0, this.Text.Length);
        }

        #region IEmbeddedControl Members
        public int GetMinimumHeight()
        {
            return this.PreferredHeight;
        }
        public int GetPreferredHeight()
        {
            return this.PreferredHeight;
        }
        /// <summary>
        /// Answers only while focused. Up, Down and Delete are always claimed; Home and End only
        /// once editing has begun; Right only while editing; Left only while not editing; every
        /// other key gives false.
        /// </summary>
        public bool HandleNavigationKey(KeyEventArgs e)
        {
            if (this.Focused)
            {
                switch (e.KeyCode)
                {
                    case Keys.Home:
                    case Keys.End:
                        return embeddedEditing;
                    case Keys.Left:
                        if (embeddedEditing) return false; else return true;
                    case Keys.Right:
                        if (embeddedEditing) return true; else return false;
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Delete:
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
                embeddedEditing = value;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
