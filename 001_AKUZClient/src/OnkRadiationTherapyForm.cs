/*
 * Binds the radiation-therapy course editor to the current data object: start and end dates,
 * treated stage, treatment conditions, place, complication, four radiation lookups and two dose
 * values. CustomInitControls pairs every control with one field by giving it a data path and then
 * connecting it to the form. The first six paths come from ONK_CONDITION_TREAT and the rest from
 * ONK_RADIATION_THERAPY.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
	public partial class OnkRadiationTherapyForm : AKUZDataForm {		
		public OnkRadiationTherapyForm() {
			InitializeComponent();
		}

		/// <summary>
		/// An explicit cast, so a data object of another type throws InvalidCastException on
		/// access.
		/// </summary>
		private ONK_RADIATION_THERAPY OnkRadiationTherapy
        {
            get { return (ONK_RADIATION_THERAPY)DataObjectAtPath; }
        }

		/// <summary>
		/// For every control, SetDataPath comes before Connect, so the data path is already in
		/// place when the control is connected.
		/// </summary>
		protected override void CustomInitControls() {

			//Дата начала курса
			DateBeginVCLibDateBox.SetDataPath(ONK_CONDITION_TREAT.siaDateBegin);
			this.Connect(DateBeginVCLibDateBox);

			//Дата окончания курса
			DateEndVCLibDateBox.SetDataPath(ONK_CONDITION_TREAT.siaDateEnd);
			this.Connect(DateEndVCLibDateBox);

			//Проведенное лечение первичной опухоли
			OnkTreatmentStageVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipOnkTreatmentStage);
			this.Connect(OnkTreatmentStageVCLibLinkBox);

			//Условия проведения лечения
			TreatmentConditionsDbcComboBoxTbl.SetDataPath(ONK_CONDITION_TREAT.sichTreatmentConditions);
			this.Connect(TreatmentConditionsDbcComboBoxTbl);

			//Место проведения лечения
			LpuMainVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipLpuMain);
			this.Connect(LpuMainVCLibLinkBox);

			//Осложнение
			TreatmentComplicationsVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipTreatmentComplications);
			this.Connect(TreatmentComplicationsVCLibLinkBox);

			// Способы облучения
			RadiationMethodVCLibLinkBox.SetDataPath(ONK_RADIATION_THERAPY.sipRadiationMethod);
			this.Connect(RadiationMethodVCLibLinkBox);

			//Виды лучевой терапии
			RadiationTherapyTypeVCLibLinkBox.SetDataPath(ONK_RADIATION_THERAPY.sipRadiationTherapyType);
			this.Connect(RadiationTherapyTypeVCLibLinkBox);

			//Методы лучевой терапии
			TherapyMethodVCLibLinkBox.SetDataPath(ONK_RADIATION_THERAPY.sipTherapyMethod);
			this.Connect(TherapyMethodVCLibLinkBox);

			//Радиомодификаторы
			RadioModifierVCLibLinkBox.SetDataPath(ONK_RADIATION_THERAPY.sipRadioModifier);
			this.Connect(RadioModifierVCLibLinkBox);

			// Суммарная доза на опухоль
			TotalTumorDoseAKUZNumBox.SetDataPath(ONK_RADIATION_THERAPY.siaTotalTumorDose);
			this.Connect(TotalTumorDoseAKUZNumBox);

			// На зоны регионарного метастазирования
			TotalMetastasisDoseDbcTextBox.SetDataPath(ONK_RADIATION_THERAPY.siaTotalMetastasisDose);
			this.Connect(TotalMetastasisDoseDbcTextBox);
		}
	}
}
