/*
 * Binds the form's three link boxes and one number box to fields of the FRVZN_RELEASED_RECIPE
 * being shown, each by setting a data path from that entity's static member and then passing the
 * control to Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class FrvznReleasedRecipeForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the base data object is of another type.
        /// </summary>
        private FRVZN_RELEASED_RECIPE FrvznReleasedRecipe { get { return (FRVZN_RELEASED_RECIPE)base.DataObjectAtPath; } }

        protected override void CustomInitControls()
        {
            this.PelrivioDrugIdVCLibLinkBox.SetDataPath(FRVZN_RELEASED_RECIPE.sipPelrivioDrugId);
            this.Connect(this.PelrivioDrugIdVCLibLinkBox);

            this.DosageCountIdVCLibLinkBox.SetDataPath(FRVZN_RELEASED_RECIPE.sipDosageCountId);
            this.Connect(this.DosageCountIdVCLibLinkBox);

            this.PackCountAKUZNumBox.SetDataPath(FRVZN_RELEASED_RECIPE.siaPackCount);
            this.Connect(this.PackCountAKUZNumBox);

			this.DosageIdVCLibLinkBox.SetDataPath(FRVZN_RELEASED_RECIPE.sipDosageId);
			this.Connect(this.DosageIdVCLibLinkBox);

		}
	}
}
