// Stand-in for WinControls.Docking.DockingManager: the panes docked in a window, in the order they were added (see
// WinControls.csproj). It keeps the list; the window that owns it lays the panes out itself.
using System.Collections.Generic;

namespace WinControls.Docking
{
    public class DockingManager
    {
        private readonly List<Content> contents = new List<Content>();

        /// <summary>The docked panes.</summary>
        public IList<Content> Contents
        {
            get { return contents; }
        }
    }
}
