/*
 * Binds the date boxes and list view to fields of a RECIPE_GENERAL data object; the designer makes
 * the form read-only, with no fetching or saving.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RecipeGeneralConsumedInfoForm : AKUZDataForm
    {
        protected override void CustomInitControls()
        {
            ConsumedDateVCLibDateBox.SetDataPath(RECIPE_GENERAL.siaConsumedDate);
            this.Connect(ConsumedDateVCLibDateBox);

            ApplicationDateVCLibDateBox.SetDataPath(RECIPE_GENERAL.siaApplicationDate);
            this.Connect(ApplicationDateVCLibDateBox);

            // Unlike the date boxes, the list view gets its path wrapped in a Path object.
            ElementsDbcListView2.SetDataPath(new PriteTra.Expression.Path(RECIPE_GENERAL.sicRecipeElements));
            this.Connect(ElementsDbcListView2);
        }

        public RecipeGeneralConsumedInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A non-null data object of another type throws InvalidCastException here.
        /// </summary>
        private RECIPE_GENERAL RecipeGeneral
        {
            get
            {
                return (RECIPE_GENERAL)DataObjectAtPath;
            }
        }
    }
}
