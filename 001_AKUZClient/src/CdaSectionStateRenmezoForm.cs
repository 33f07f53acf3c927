/*
 * Shows one CDA_SECTION_STATE_RENMEZO object as a fixed-size panel of four input controls.
 * CustomInitControls points each control at a field of that object and hands it to the base form
 * through Connect.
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
	public partial class CdaSectionStateRenmezoForm : AKUZDataForm
	{
		public CdaSectionStateRenmezoForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts the base form's current object; an object of any other type throws
		/// InvalidCastException here.
		/// </summary>
		CDA_SECTION_STATE_RENMEZO CdaSectionStateRenmezo { get { return (CDA_SECTION_STATE_RENMEZO)DataObjectAtPath; } }
		protected override void CustomInitControls()
		{
			EhrRusC42010VCLibLinkBox  .SetDataPath(CDA_SECTION_STATE_RENMEZO.sipEhrRusC42010); Connect(EhrRusC42010VCLibLinkBox);
			EhrRusVrs365VCLibLinkBox  .SetDataPath(CDA_SECTION_STATE_RENMEZO.sipEhrRusVrs365); Connect(EhrRusVrs365VCLibLinkBox);
			ComplaintsDbcTextBox.SetDataPath(CDA_SECTION_STATE_RENMEZO.siaComplaints); Connect(ComplaintsDbcTextBox);
			// In the designer this box has MinValue 0 and MaxValue 100.
			BloodLossVolumeAKUZNumBox.SetDataPath(CDA_SECTION_STATE_RENMEZO.siaBloodLossVolume); Connect(BloodLossVolumeAKUZNumBox);
		}
	}
}
