// Stand-in for WinControls.Docking.Content: one pane of a docking manager, a control under a title (see
// WinControls.csproj). Only the members 001 reads.
using System.Windows.Forms;

namespace WinControls.Docking
{
    public class Content
    {
        public Content(Control control, string title)
        {
            Control = control;
            Title = title;
        }

        /// <summary>The control the pane shows.</summary>
        public Control Control { get; private set; }

        /// <summary>The caption of the pane.</summary>
        public string Title { get; set; }
    }
}
