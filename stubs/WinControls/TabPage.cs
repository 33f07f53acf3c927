// Stand-in for WinControls.Controls.TabPage: a page of the tab control with a Title (see WinControls.csproj).
using System.ComponentModel;

namespace WinControls.Controls
{
    public class TabPage : System.Windows.Forms.TabPage
    {
        /// <summary>The caption of the page's tab.</summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Whether the page is the shown one of its tab control; setting true shows it.</summary>
        [DefaultValue(false)]
        public bool Selected
        {
            get
            {
                var owner = Parent as System.Windows.Forms.TabControl;
                return owner != null && owner.SelectedTab == this;
            }
            set
            {
                var owner = Parent as System.Windows.Forms.TabControl;
                if (value && owner != null)
                    owner.SelectedTab = this;
            }
        }
    }
}
