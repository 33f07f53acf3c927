using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using vkz;

namespace ControlDesigners
{
    public class ControlSelectionDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Runs only when the control is a ContainerControl and its site is an ISelectionService; otherwise just the
                // base rules are returned.
                if (Control is ContainerControl && Component?.Site is ISelectionService designerHost)
                {
                    var components = new List<IComponent>();
                    // Nested designers without a component are skipped, so SetSelectedComponents never receives null
                    // entries.
                    foreach (IDesigner nestedDesigner in ((ITreeDesigner)this).Children)
                    {
                        var component = nestedDesigner.Component;
                        if (component != null)
                        {
                            components.Add(component);
                        }
                    }
                    // Called on every read of SelectionRules, before the base value is returned.
                    designerHost.SetSelectedComponents(components);
                }
                return base.SelectionRules;
            }
        }
    }
}
