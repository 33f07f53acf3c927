/*
 * Builds the recipe form on AKUZDataForm: the constructor lays out controls through
 * InitializeComponent, and Dispose frees the components container, if any, before base cleanup.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrvznReleasedRecipeForm : AKUZDataForm
    {
        public FrvznReleasedRecipeForm()
        {
            this.InitializeComponent();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
