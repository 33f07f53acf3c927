/*
 * Pairs a WinForms button with a deletion flag and a data object slot that the constructor leaves
 * null.
 */
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
    internal struct ButtonsLink
    {
        public bool isDeletion;
        public Button button;
        public BaseObject cdaSection;

        public ButtonsLink(Button button, bool deletion)
        {
            this.isDeletion = deletion;
            this.button = button;
            this.cdaSection = null;
        }
    }
}
