/*
 * Binds a form's type combo box and four link boxes to fields of a DRUG_INTERACTION entity,
 * setting each control's data path and then registering it with Connect.
 */
namespace PHARM.Client
{
	public partial class DrugInteractionForm : PHARMDataForm
	{
		/// <summary>
		/// A non-null data object of another type makes this cast throw InvalidCastException.
		/// </summary>
		private PHARM.Entities.DRUG_INTERACTION DrugInteraction { get { return (PHARM.Entities.DRUG_INTERACTION)DataObjectAtPath; } }
		
		public DrugInteractionForm()
		{	InitializeComponent();}
		
		protected override void CustomInitControls() 
		{
			TypeDbcComboBoxTbl.SetDataPath(PHARM.Entities.DRUG_INTERACTION.sichType);
			Connect(TypeDbcComboBoxTbl);
			CMnnVCLibLinkBox.SetDataPath(PHARM.Entities.DRUG_INTERACTION.sipCMnn);
			Connect(CMnnVCLibLinkBox);
			CTrnVCLibLinkBox.SetDataPath(PHARM.Entities.DRUG_INTERACTION.sipCTrn);
			Connect(CTrnVCLibLinkBox);
			PreparatMNNVCLibLinkBox.SetDataPath(PHARM.Entities.DRUG_INTERACTION.sipPreparatMNN);
			Connect(PreparatMNNVCLibLinkBox);
			PreparatTrnVCLibLinkBox.SetDataPath(PHARM.Entities.DRUG_INTERACTION.sipPreparatTrn);
			Connect(PreparatTrnVCLibLinkBox);
		}
	}
}
