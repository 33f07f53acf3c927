// Stand-in for WinControls.Docking.DockingManagerExtender: the designer's docking settings of each control of a
// form (see WinControls.csproj). It keeps them and docks nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinControls.Docking
{
    public class DockingManagerExtender : Component
    {
        private class Settings
        {
            public bool DockingEnabled = true;
            public bool CloseButton = true;
            public bool CloseOnHide;
            public DockStyle DockingStyle = DockStyle.Left;
            public string FullTitle;
            public Icon Icon;
            public bool TabbedMode;
            public string Title;
        }

        private readonly Dictionary<Control, Settings> settings = new Dictionary<Control, Settings>();

        public DockingManagerExtender()
        {
        }

        public DockingManagerExtender(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public bool AutomaticStatePersistence { get; set; }

        /// <summary>The form the panes dock in.</summary>
        public ContainerControl ContainerControl { get; set; }

        /// <summary>The control the panes dock around (inside it, none).</summary>
        public Control InnerControl { get; set; }

        /// <summary>The control the panes dock inside of (null: the container).</summary>
        public Control OuterControl { get; set; }

        /// <summary>
        /// PlainTabBorder and VisualStyle are only kept here and draw nothing, while the library
        /// uses them for the look of its docked panes and tabs.
        /// </summary>
        public bool PlainTabBorder { get; set; }

        public WinControls.Common.VisualStyle VisualStyle { get; set; }

        private Settings Of(Control control)
        {
            Settings s;
            if (!settings.TryGetValue(control, out s))
                settings[control] = s = new Settings();
            return s;
        }

        public void SetADockingEnable(Control control, bool value) { Of(control).DockingEnabled = value; }

        public bool GetADockingEnable(Control control) { return Of(control).DockingEnabled; }

        public void SetCloseButton(Control control, bool value) { Of(control).CloseButton = value; }

        public void SetCloseOnHide(Control control, bool value) { Of(control).CloseOnHide = value; }

        public void SetDockingStyle(Control control, DockStyle value) { Of(control).DockingStyle = value; }

        public DockStyle GetDockingStyle(Control control) { return Of(control).DockingStyle; }

        public void SetFullTitle(Control control, string value) { Of(control).FullTitle = value; }

        public void SetIcon(Control control, Icon value) { Of(control).Icon = value; }

        public void SetTabbedMode(Control control, bool value) { Of(control).TabbedMode = value; }

        public void SetTitle(Control control, string value) { Of(control).Title = value; }

        public string GetTitle(Control control) { return Of(control).Title; }
    }
}
