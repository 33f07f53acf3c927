/*
 * Shows one CDA_SECTION_STATEDIS_RENMEZO object. A link box sits at the top, and a group box holds
 * a second link box and two number boxes. CustomInitControls binds all four to fields by path and
 * registers them through Connect.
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
	public partial class CdaSectionStatedisRenmezoForm : AKUZDataForm
	{
		public CdaSectionStatedisRenmezoForm()
		{
			InitializeComponent();
		}

		CDA_SECTION_STATEDIS_RENMEZO CdaSectionStatedisRenmezo { get { return (CDA_SECTION_STATEDIS_RENMEZO)DataObjectAtPath; } }
		protected override void CustomInitControls()
		{
			EhrRusC42010VCLibLinkBox  .SetDataPath(CDA_SECTION_STATEDIS_RENMEZO.sipEhrRusC42010); Connect(EhrRusC42010VCLibLinkBox);
			// This box sits inside groupBox1, so its TabIndex 0 orders it only within the group,
			// not against the top link box.
			EhrRusHvp675VCLibLinkBox  .SetDataPath(CDA_SECTION_STATEDIS_RENMEZO.sipEhrRusHvp675); Connect(EhrRusHvp675VCLibLinkBox);
			PregnancyInterruptTermAKUZNumBox.SetDataPath(CDA_SECTION_STATEDIS_RENMEZO.siaPregnancyInterruptTerm); Connect(PregnancyInterruptTermAKUZNumBox);
			// Like the other number box, it has a designer range of 0 to 100.
			FetalCountAKUZNumBox.SetDataPath(CDA_SECTION_STATEDIS_RENMEZO.siaFetalCount); Connect(FetalCountAKUZNumBox);
		}
	}
}
