/*
 * Supplies one shared, static caption string for the PregnantAnamnesisPattern form.
 */
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls.Header;
using VCLib.WinForms.UI.Pattern;

namespace AKUZ.Client
{
    public partial class PregnantAnamnesisPattern : DataFormPattern
    {
        /// <summary>
        /// The field is neither const nor readonly, so any code can reassign it at runtime.
        /// </summary>
        public static string PregnantAnamnesisPatternText = "Анамнез";
    }
}
