/*
 * Form for an allergic-reaction anamnesis record. CustomInitControls gives two link boxes, a date
 * box and a text box their data paths from the entity class, and passes each control to Connect
 * right after its path is set.
 */
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaVimisAllergicReactAnamnesisForm : AKUZDataForm
	{
		#region Представление

		/// <summary>
		/// Casts DataObjectAtPath to the anamnesis entity. A non-matching object makes the cast
		/// throw, and a null one gives null.
		/// </summary>
		private AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS CdaVimisAllergicReactAnamnesis
		{
			get
			{
				return (AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS)DataObjectAtPath;
			}
		}

		#endregion

		#region Стандартный код

		public CdaVimisAllergicReactAnamnesisForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusRs675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS.sipEhrRusRs675);
			Connect(EhrRusRs675VCLibLinkBox);

			EhrRusDvl105VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS.sipEhrRusDvl105);
			Connect(EhrRusDvl105VCLibLinkBox);

			DatePathVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS.siaDatePath);
			Connect(DatePathVCLibDateBox);

			AgentPathDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_ALLERGIC_REACT_ANAMNESIS.siaAgentPath);
			Connect(AgentPathDbcTextBox);
		}
		

		#endregion
	}
}
