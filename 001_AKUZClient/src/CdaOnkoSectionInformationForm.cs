/*
 * Binds three link boxes and one list view to fields of a CDA_ONKO_SECTION_INFORMATION entity,
 * giving each control its path before it is passed to Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaOnkoSectionInformationForm : AKUZDataForm
	{
		private CDA_ONKO_SECTION_INFORMATION CdaOnkoSectionInformation
		{
			// Casts the object at the form's data path; an object of another type makes the cast
			// throw.
			get { return (CDA_ONKO_SECTION_INFORMATION)DataObjectAtPath; }
		}

		public CdaOnkoSectionInformationForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			((DbcLinkBox2)EhrRusC42001VCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_INFORMATION.sipEhrRusC42001);
			Connect((IDataControl)EhrRusC42001VCLibLinkBox);
			((DbcLinkBox2)EhrRusMas7stea9tVCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_INFORMATION.sipEhrRusMas7stea9t);
			Connect((IDataControl)EhrRusMas7stea9tVCLibLinkBox);
			((DbcLinkBox2)EhrRusIgo9v4b7olVCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_INFORMATION.sipEhrRusIgo9v4b7ol);
			Connect((IDataControl)EhrRusIgo9v4b7olVCLibLinkBox);
			// The link boxes take a bare step, but the list view takes a Path that wraps this
			// single step.
			CdaOnkoInformationUsedEquipmentsDbcListView2.SetDataPath(new Path((Step)CDA_ONKO_SECTION_INFORMATION.sicCdaOnkoInformationUsedEquipments));
			Connect((IDataControl)CdaOnkoInformationUsedEquipmentsDbcListView2);
		}
	}
}
