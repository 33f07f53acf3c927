/*
 * Shows one CDA_SECTION_STATEADM_RENMEZO object as a fixed-size panel with a link box, a number
 * box and two multiline text boxes. CustomInitControls binds each control to a field by path and
 * registers it through Connect.
 */
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.UI;

using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaSectionStateadmRenmezoForm : AKUZDataForm
	{
		public CdaSectionStateadmRenmezoForm()
		{
			InitializeComponent();
		}

		CDA_SECTION_STATEADM_RENMEZO CdaSectionStateadmRenmezo { get { return (CDA_SECTION_STATEADM_RENMEZO)DataObjectAtPath; } }
		protected override void CustomInitControls()
		{
			EhrRusC42010VCLibLinkBox  .SetDataPath(CDA_SECTION_STATEADM_RENMEZO.sipEhrRusC42010); Connect(EhrRusC42010VCLibLinkBox);
			// In the designer this box has MinValue 0 and MaxValue 100.
			PregnancyDurationAKUZNumBox.SetDataPath(CDA_SECTION_STATEADM_RENMEZO.siaPregnancyDuration); Connect(PregnancyDurationAKUZNumBox);
			// Both anamnesis boxes are multiline with both scroll bars in the designer, so longer
			// text fits in their small area.
			LifeAnamnesisDbcTextBox.SetDataPath(CDA_SECTION_STATEADM_RENMEZO.siaAnamnesisLife); Connect(LifeAnamnesisDbcTextBox);
			DiseasisAnamnesisDbcTextBox.SetDataPath(CDA_SECTION_STATEADM_RENMEZO.siaAnamnesisDisease); Connect(DiseasisAnamnesisDbcTextBox);
		}
	}
}
