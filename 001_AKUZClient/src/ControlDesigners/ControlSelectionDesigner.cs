using System.Collections.Generic;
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
                // Runs only when the control is a cas and its site is an iva; otherwise just the
                // base rules are returned.
                if (Control is cas && Component?.Site is iva designerHost)
                {
                    var components = new List<iva>();
                    // Nested designers without a component are skipped, so owg never receives null
                    // entries.
                    foreach (var nestedDesigner in xif.NestedDesigners)
                    {
                        var component = nestedDesigner.Component;
                        if (component != null)
                        {
                            components.Add(component);
                        }
                    }
                    // Called on every read of SelectionRules, before the base value is returned.
                    designerHost.owg(components);
                }
                return base.SelectionRules;
            }
        }
    }
}
