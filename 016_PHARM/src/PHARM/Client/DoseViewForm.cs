/*
 * Binds a form's controls to fields of a DOSE_VIEW entity: the designer-created text boxes, combo
 * box, number box and two link boxes each get a data path and are then registered with Connect.
 */
namespace PHARM.Client
{
	public partial class DoseViewForm : PHARMDataForm
	{
		/// <summary>
		/// Casts the form's current data object, so a non-null object of another type throws
		/// InvalidCastException, while null stays null.
		/// </summary>
		private PHARM.Entities.DOSE_VIEW DoseView { get { return (PHARM.Entities.DOSE_VIEW)DataObjectAtPath; } }
		
		public DoseViewForm()
		{	InitializeComponent();}
		
		protected override void CustomInitControls()
		{
			// Each control's data path is set before the control is passed to Connect.
			NameDbcTextBox.SetDataPath(PHARM.Entities.DOSE_VIEW.siaName);
			Connect(NameDbcTextBox);
			ViewTypeDbcComboBoxTbl.SetDataPath(PHARM.Entities.DOSE_VIEW.sichViewType);
			Connect(ViewTypeDbcComboBoxTbl);
			OtherIDPHARMNumBox.SetDataPath(PHARM.Entities.DOSE_VIEW.siaOtherID);
			Connect(OtherIDPHARMNumBox);
			FullNameDbcTextBox.SetDataPath(PHARM.Entities.DOSE_VIEW.siaFullName);
			Connect(FullNameDbcTextBox);
			FedCodeDbcTextBox.SetDataPath(PHARM.Entities.DOSE_VIEW.siaFedCode);
			Connect(FedCodeDbcTextBox);
			RegCodeDbcTextBox.SetDataPath(PHARM.Entities.DOSE_VIEW.siaRegCode);
			Connect(RegCodeDbcTextBox);
			EhrRusS0JLHGTLBJLinkBox.SetDataPath(PHARM.Entities.DOSE_VIEW.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJLinkBox);
			EhrRusC20006VcLibLinkBox.SetDataPath(PHARM.Entities.DOSE_VIEW.sipEhrRusC20006);
			Connect(EhrRusC20006VcLibLinkBox);			
		}
	}
}
