/*
 * Binds the input controls of a designer-built form to the members of a
 * CDA_SECTION_PREGNANCY_BIRTH entity: link boxes, date boxes, number boxes, a text box and a list
 * view. The typed property reads the form's current data object, and CustomInitControls wires each
 * control to one entity member. CustomInitControls relies on the controls that InitializeComponent
 * creates in the constructor.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionPregnancyBirthForm
	/// </summary>
	public partial class CdaSectionPregnancyBirthForm : AKUZDataForm
	{
		#region Private members
		/// <summary>
		/// Returns the object associated with the form.
		/// </summary>
        private AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH CdaSectionPregnancyBirth
		{
            // The cast goes through object so the compiler accepts it whatever DataObjectAtPath's
            // static type is. It throws InvalidCastException at run time if the bound object is
            // not this entity type.
            get { return (AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH)(object)DataObjectAtPath; }
		}
		#endregion

		#region Public members
		/// <summary>
		/// Builds standard form for viewing/editing the object.
		/// </summary>
		public CdaSectionPregnancyBirthForm()
		{    
			// Initialize controls
			InitializeComponent();
		}

		#endregion

		#region Form redefined subroutines
		/// <summary>
		/// Each control gets its data path and is then passed to Connect. The members with an sip
		/// prefix go to link boxes and those with sia go to date, number or text boxes.
		/// </summary>
		protected override void CustomInitControls() 
		{
			EhrRusFrn469VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sipEhrRusFrn469);
            Connect(EhrRusFrn469VCLibLinkBox);
            DatePregnRegVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaDatePregnReg);
            Connect(DatePregnRegVCLibDateBox);
            EstimatedDateBirthVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaEstimatedDateBirth);
            Connect(EstimatedDateBirthVCLibDateBox);
            FirstDayLastMenstrVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaFirstDayLastMenstr);
            Connect(FirstDayLastMenstrVCLibDateBox);
            BodyWeightBeforeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaBodyWeightBefore);
            Connect(BodyWeightBeforeDbcTextBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sipEhrRus4hr8gh5s7j);
            Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
			EhrRusHvp675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sipEhrRusHvp675);
            Connect(EhrRusHvp675VCLibLinkBox);
            DatePregnancyOutcomeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaDatePregnancyOutcome);
            Connect(DatePregnancyOutcomeVCLibDateBox);
            TerminationPregnancyAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaTerminationPregnancy);
            Connect(TerminationPregnancyAKUZNumBox);
			EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            NumberChildBornAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaNumberChildBorn);
            Connect(NumberChildBornAKUZNumBox);
            DueDateAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.siaDueDate);
            Connect(DueDateAKUZNumBox);
			// Unlike the other controls, the list view gets its path as a new Path built from the
			// sic collection member, not the bare member constant.
			CdaSectionNewbornFirstsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_PREGNANCY_BIRTH.sicCdaSectionNewbornFirsts));            
            Connect(CdaSectionNewbornFirstsDbcListView2);
		}
		#endregion
	}
}
