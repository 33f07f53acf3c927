/*
 * Binds the fields of a hospitalisation section entity to the controls laid out in the designer
 * half of this partial form. CustomInitControls gives each control a path step taken from a static
 * member of CDA_ONKO_SECTION_HOSP, then passes it to the inherited Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaOnkoSectionHospForm : AKUZDataForm
	{
		private CDA_ONKO_SECTION_HOSP CdaOnkoSectionHosp
		{
			// Casts whatever object the form holds at its data path; an object of another type
			// there makes the cast throw.
			get { return (CDA_ONKO_SECTION_HOSP)DataObjectAtPath; }
		}

		public CdaOnkoSectionHospForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets its step before it is passed to Connect. Text and date boxes take the
		/// step directly, while the four link boxes call SetDataPath through a DbcLinkBox2 cast.
		/// </summary>
		protected override void CustomInitControls()
		{
			EventUIDDbcTextBox.SetDataPath((Step)CDA_ONKO_SECTION_HOSP.siaEventUID);
			Connect((IDataControl)EventUIDDbcTextBox);
			EventIDDbcTextBox.SetDataPath((Step)CDA_ONKO_SECTION_HOSP.siaEventID);
			Connect((IDataControl)EventIDDbcTextBox);
			HospitalisationBeginVCLibDateBox.SetDataPath((Step)CDA_ONKO_SECTION_HOSP.siaHospitalisationBegin);
			Connect((IDataControl)HospitalisationBeginVCLibDateBox);
			HospitalisationEndVCLibDateBox.SetDataPath((Step)CDA_ONKO_SECTION_HOSP.siaHospitalisationEnd);
			Connect((IDataControl)HospitalisationEndVCLibDateBox);
			((DbcLinkBox2)EhrRusVcnvg4b5fgVCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_HOSP.sipEhrRusVcnvg4b5fg);
			Connect((IDataControl)EhrRusVcnvg4b5fgVCLibLinkBox);
			((DbcLinkBox2)EhrRusVrs365VCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_HOSP.sipEhrRusVrs365);
			Connect((IDataControl)EhrRusVrs365VCLibLinkBox);
			((DbcLinkBox2)EhrRusNk0443VCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_HOSP.sipEhrRusNk0443);
			Connect((IDataControl)EhrRusNk0443VCLibLinkBox);
			((DbcLinkBox2)EhrRusPrk373VCLibLinkBox).SetDataPath((Step)CDA_ONKO_SECTION_HOSP.sipEhrRusPrk373);
			Connect((IDataControl)EhrRusPrk373VCLibLinkBox);
			DeathDateTimeVCLibDateBox.SetDataPath((Step)CDA_ONKO_SECTION_HOSP.siaDeathDateTime);
			Connect((IDataControl)DeathDateTimeVCLibDateBox);
		}
	}
}
