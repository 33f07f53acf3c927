/*
 * Binds every editing control of this form to a member of the FRBT_TUB_DISP object the form shows.
 * The constructor builds the controls, and the CustomInitControls override of AKUZDataForm then
 * binds each one. For every control, SetDataPath names the bound member and Connect registers the
 * control with the form, always in that order. Eight list views show child collections, while two
 * date boxes, two link boxes and two combo boxes each edit one field.
 */
using PriteTra.Expression;
using PriteTra.UI;


namespace AKUZ.Client
{
	public partial class FrbtTubDispForm : AKUZDataForm
	{
		public FrbtTubDispForm()
		{
			// Creates every control field used in CustomInitControls, so those fields stay null
			// until this runs.
			InitializeComponent();
		}

		/// <summary>
		/// Collection members are wrapped in a new Path before binding, while the single-field
		/// members (sia, sip and sich prefixes) are passed to SetDataPath as they are.
		/// </summary>
		protected override void CustomInitControls()
		{
			// список наблюдений
			FrbtTubDispRecordsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispRecords));
			Connect(FrbtTubDispRecordsDbcListView2);
			// список вакцинаций
			FrbtTubDispVaccinesDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispVaccines));
			Connect(FrbtTubDispVaccinesDbcListView2);
			// список инвалидностей
			FrbtTubDispDisabilitysDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispDisabilitys));
			Connect(FrbtTubDispDisabilitysDbcListView2);
			// список обследований на ВИЧ
			FrbtTubDispHivsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispHivs));
			Connect(FrbtTubDispHivsDbcListView2);
			// список рентгенологических исследований
			FrbtTubDispXraysDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispXrays));
			Connect(FrbtTubDispXraysDbcListView2);
			// список исследований на бк
			FrbtTubDispBactsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispBacts));
			Connect(FrbtTubDispBactsDbcListView2);
			// список иммунодиагностик
			FrbtTubDispProbesDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispProbes));
			Connect(FrbtTubDispProbesDbcListView2);
			// список госпитализаций
			FrbtTubDispHospsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRBT_TUB_DISP.sicFrbtTubDispHosps));
			Connect(FrbtTubDispHospsDbcListView2);
			// дата снятия
			OutDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.siaOutDate);
			Connect(OutDateVCLibDateBox);

			// причина снятия с учета
			DispLeaveCauseIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.sipDispLeaveCauseId);
			Connect(DispLeaveCauseIdVCLibLinkBox);

			// ведомственная принадлежность
			OutTubDeptIdDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.sichOutTubDeptId);
			Connect(OutTubDeptIdDbcComboBoxTbl);

			// дата смерти
			DeathDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.siaDeathDate);
			Connect(DeathDateVCLibDateBox);

			// причина смерти
			DeathCauseIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.sipDeathCauseId);
			Connect(DeathCauseIdVCLibLinkBox);

            //Проведение аутопсии
            AutopsyDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP.sichAutopsy);
            Connect(AutopsyDbcComboBoxTbl);
		}
	}
}
