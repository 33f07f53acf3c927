#pragma warning disable 1591

using System.Windows.Forms;

using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма 'Рецепт на медицинское изделие'.
	/// </summary>
	public partial class CdaSectionMedProdRecipeForm : AKUZDataForm
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaSectionMedProdRecipeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		///  Личная инициализация.
		/// </summary>
		protected override void  CustomInitControls()
		{
			// Инициализация столбца 'Текст рецепта':
			this.TextOfRecipeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_MED_PROD_RECIPE.siaTextOfRecipe);
			// Binding only sets the data path; Connect registers the box with this form so edits
			// reach the current CDA_SECTION_MED_PROD_RECIPE object.
			this.Connect(this.TextOfRecipeDbcTextBox);

			// Инициализация столбца 'Медицинское изделие из справочника':
			this.EhrRusP08TSH954NVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_MED_PROD_RECIPE.sipEhrRusP08TSH954N);
			// Same order as above: the path must be set before Connect.
			this.Connect(this.EhrRusP08TSH954NVCLibLinkBox);
		}
	}
}
