/*
 * Binds an editor form for one IPRA_SOC_SECTIONS record, which the designer part exposes as
 * DataObjectAtPath. The designer part builds the labels, link boxes, date boxes, text boxes and
 * check boxes. CustomInitControls then gives each editor a field path from IPRA_SOC_SECTIONS and
 * passes it to Connect, always in that order.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	///<summary>
	/// Разделы ИПРА.
	///</summary>
	public partial class IpraSocSectionsForm : AKUZDataForm
	{

		/// <summary>
		/// Конструктор.
		/// </summary>
		public IpraSocSectionsForm()
		{
			// Creates every editor used in CustomInitControls; until this runs those fields are
			// null and the SetDataPath calls would throw.
			InitializeComponent();
		}

		/// <summary>
		/// Дополнительная настройка контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			GroupTypeVCLibLinkBox.SetDataPath(IPRA_SOC_SECTIONS.sipGroupType);
			Connect(GroupTypeVCLibLinkBox);

			NeedDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaNeed);
			Connect(NeedDbcCheckBox);

			PeriodFromVCLibDateBox.SetDataPath(IPRA_SOC_SECTIONS.siaPeriodFrom);
			Connect(PeriodFromVCLibDateBox);

			PeriodToVCLibDateBox.SetDataPath(IPRA_SOC_SECTIONS.siaPeriodTo);
			Connect(PeriodToVCLibDateBox);

			ExecutorDbcTextBox.SetDataPath(IPRA_SOC_SECTIONS.siaExecutor);
			Connect(ExecutorDbcTextBox);

			// This box and the four link boxes below sit on the "ИПРА версии < 2.0" tab; they are
			// bound like the rest, whichever tab is shown.
			HouseFacilitiesRecommendationsDbcTextBox.SetDataPath(IPRA_SOC_SECTIONS.siaHouseFacilitiesRecommendations);
			Connect(HouseFacilitiesRecommendationsDbcTextBox);

			SelfServiceVCLibLinkBox.SetDataPath(IPRA_SOC_SECTIONS.sipSelfService);
			Connect(SelfServiceVCLibLinkBox);

			CommonActivitiesRecoveryVCLibLinkBox.SetDataPath(IPRA_SOC_SECTIONS.sipCommonActivitiesRecovery);
			Connect(CommonActivitiesRecoveryVCLibLinkBox);

			CommonActivitiesCreationVCLibLinkBox.SetDataPath(IPRA_SOC_SECTIONS.sipCommonActivitiesCreation);
			Connect(CommonActivitiesCreationVCLibLinkBox);

			SocStatusVCLibLinkBox.SetDataPath(IPRA_SOC_SECTIONS.sipSocStatus);
			Connect(SocStatusVCLibLinkBox);

			// Fields from here to siaNeedHouseToolsForOtherDeseases belong to the "ИПРА версии >=
			// 2.0" tab.
			IsSelfServicePossibleDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaIsSelfServicePossible);
			Connect(IsSelfServicePossibleDbcCheckBox);

			SocHouseRecommendationsDbcTextBox.SetDataPath(IPRA_SOC_SECTIONS.siaSocHouseRecommendations);
			Connect(SocHouseRecommendationsDbcTextBox);

			NeedHouseToolsForWheelChairDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaNeedHouseToolsForWheelChair);
			Connect(NeedHouseToolsForWheelChairDbcCheckBox);

			NeedHouseToolsForBadHearingDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaNeedHouseToolsForBadHearing);
			Connect(NeedHouseToolsForBadHearingDbcCheckBox);

			NeedHouseToolsForBadVisionDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaNeedHouseToolsForBadVision);
			Connect(NeedHouseToolsForBadVisionDbcCheckBox);

			NeedHouseToolsForOtherDeseasesDbcCheckBox.SetDataPath(IPRA_SOC_SECTIONS.siaNeedHouseToolsForOtherDeseases);
			Connect(NeedHouseToolsForOtherDeseasesDbcCheckBox);

			// This box sits outside the tabs, beside the period end date box, and is bound to
			// siaPeriodToClass.
			EndDateClassDbcTextBox.SetDataPath(IPRA_SOC_SECTIONS.siaPeriodToClass);
			Connect(EndDateClassDbcTextBox);
		}
	}
}
