/*
 * Date box that can be hosted as an embedded editor. It keeps an editing flag that decides whether
 * the horizontal keys and Home/End stay in the box while it has focus.
 */
using PriteTra.Client;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
    public class AKUZDateTimeBox : DbcDateBox2, IEmbeddedControl
    {
        private bool embeddedEditing = false;
        #region IEmbeddedControl Members

        public bool Editing
        {
            // A plain flag with no side effects. It starts false and changes only through this
            // setter.
            get { return embeddedEditing; }
            set { embeddedEditing = value; }
        }

        public int GetMinimumHeight()
        {
            // Adds 4 to the preferred height, and minimum and preferred return the same value.
            return this.PreferredHeight + 4;
        }

        public int GetPreferredHeight()
        {
            return this.PreferredHeight + 4;
        }

        public bool HandleNavigationKey(System.Windows.Forms.KeyEventArgs e)
        {
            // Returns true only when the box is focused, in editing mode, and the key is Home,
            // End, Left or Right; every other case returns false.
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
                            return true;
                        }
                        break;
                    case System.Windows.Forms.Keys.Right:
                        if (embeddedEditing)
                        {
                            return true;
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
    }
}
