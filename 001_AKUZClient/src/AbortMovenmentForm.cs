/*
 * Binds the fields of an abortion-operation record to the controls of an embedded data form, and
 * keeps dependent fields in step as the user edits. CustomInitControls gives each control a data
 * path and connects it; the division picker also gets a hidden filter. The edit handlers change
 * the same ABORT_OPERATION that AbortOperation reads from DataObjectAtPath: the exact term in
 * weeks sets the term category, a chosen division is copied to MakeDivision, and the
 * first-pregnancy flag enables the pregnancy count or clears it. RefreshData reapplies that
 * enabling rule, and IsValid adds date and count checks once the base checks pass.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Forms;
using PriteTra.UI.Designers;
using PriteTra.UI.Reports;
using PriteTra.UI.Common;
using PriteTra.UI.Binding;
using PriteTra.Api;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Common.Reporting;
using AKUZ.Entities;
using AKUZ.Consts;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма аборта
	/// </summary>
	public partial class AbortMovenmentForm : AKUZDataForm
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public AbortMovenmentForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Операция аборта, извлекаемая из контекста
		/// </summary>
		private ABORT_OPERATION AbortOperation { get { return (ABORT_OPERATION)DataObjectAtPath; } }
		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// Every bound field below takes the same two steps: first set the control's data path,
			// then connect the control to the form.
			VidAbortaComboBox.SetDataPath(ABORT_OPERATION.sichVidAborta);
			this.Connect(VidAbortaComboBox);

			AbortTypeComboBox.SetDataPath(ABORT_OPERATION.sichAbortType);
			this.Connect(AbortTypeComboBox);

			// The date is bound through the AMBULANCE_CARD_RECORD path; IsValid later reads the
			// same value as AbortOperation.PostingDate.
			SurgicalDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			this.Connect(SurgicalDateBox);

			IsLegalCheckBox.SetDataPath(ABORT_OPERATION.siaIsLegal);
			this.Connect(IsLegalCheckBox);

			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			this.Connect(PostLinkBox);

			IsFirstPregnantCheckBox.SetDataPath(ABORT_OPERATION.siaIsFirstPregnant);
			this.Connect(IsFirstPregnantCheckBox);

			WeightAbortusComboBox.SetDataPath(ABORT_OPERATION.sichWeightAbortus);
			this.Connect(WeightAbortusComboBox);

			// This combo is disabled and forced read-only in the designer; the exact-term handler
			// below fills in its value.
			PregnantAgeComboBox.SetDataPath(ABORT_OPERATION.sichPregnancyInterruptionTerm);
			this.Connect(PregnantAgeComboBox);

			PregnancyInterruptionTermExactlyNumBox.SetDataPath(ABORT_OPERATION.siaPregnancyInterruptionTermExactly);
			this.Connect(PregnancyInterruptionTermExactlyNumBox);

			DivisionLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
			// Lookups in the division box search by division code and name.
			DivisionLinkBox.SetSearchPath(DIVISION.siaCode, DIVISION.siaName);
			// The outer criteria holds two parts: a group that matches any of four division types,
			// joined with Or, and a test that the division's branch belongs to
			// LocalConfiguration.LpuMain.
			Criteria DivisionCriteria = new Criteria();
			EnumHolder enumHolder = this.GetComponent<EnumHolder>(EnumHolder.Key);
            Criteria criteria = new Criteria(ConditionType.Or);
			criteria.Add(DIVISION.sipDivisionType, enumHolder["DivisionType", DivisionType.Hospital, null]);
            criteria.Add(DIVISION.sipDivisionType, enumHolder["DivisionType", DivisionType.DayHospital, null]);
            criteria.Add(DIVISION.sipDivisionType, enumHolder["DivisionType", DivisionType.POLYCLINIC_DEPARTMENT, null]);
            criteria.Add(DIVISION.sipDivisionType, enumHolder["DivisionType", DivisionType.DIAGNOSTIC_DEPARTMENT, null]);
            DivisionCriteria.Add(criteria);
            // The | operator chains paths, here from division to branch to the branch's main LPU;
            // the required-attribute paths below are built the same way.
            DivisionCriteria.Add(DIVISION.sipBranch | BRANCH.sipLpuMain, LocalConfiguration.LpuMain);
            DivisionLinkBox.HiddenFilter = DivisionCriteria;
			this.Connect(DivisionLinkBox);

            PregnancyCountNumBox.SetDataPath(ABORT_OPERATION.siaPregnancyCount);
            this.Connect(PregnancyCountNumBox);
		}
		/// <summary>
		/// Возвращает обязательные атрибуты
		/// </summary>
		/// <param name="context">Контекст определения обязательности</param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The entry and exit dates of the movement result are added to the base list of
			// required attributes; IsValid compares the posting date against these two dates.
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(HOSPITAL_RECORD.sipMovementResult | MOVEMENT_RESULT.siaDatIn);
			result.Add(HOSPITAL_RECORD.sipMovementResult | MOVEMENT_RESULT.siaDatOut);
			return result;
		}
		/// <summary>
		/// Перечитывание данных на форме
		/// </summary>
		public override void RefreshData()
		{
			// Перечитывание полей формы
			base.RefreshData();
            // The count box is enabled when the first-pregnancy flag is null or false; a null flag
            // counts as not first.
            PregnancyCountNumBox.Enabled = AbortOperation.IsFirstPregnant.IsNull || !AbortOperation.IsFirstPregnant.Value;
		}
		/// <summary>
		/// Проверяет объект на заполнение и корректность значений обязательных атрибутов
		/// </summary>
		/// <returns>Признак корректности значений полей</returns>
		public override bool IsValid()
		{
			if (base.IsValid())
			{
				ValidateErrorsCollection errors = new ValidateErrorsCollection();
				// The period check runs only when the movement result and both of its dates are
				// present; a posting date one day after DatOut is flagged.
				if (AbortOperation.MovementResult != null && !AbortOperation.MovementResult.DatIn.IsNull && !AbortOperation.MovementResult.DatOut.IsNull)
				{
					if (AbortOperation.PostingDate.Value < AbortOperation.MovementResult.DatIn.Value || AbortOperation.PostingDate.Value > AbortOperation.MovementResult.DatOut.Value)
						errors[AbortOperation, AMBULANCE_CARD_RECORD.siaPostingDate] = "Дата проведения услуги за пределами периода нахождения в отделении";
				}
                // The count box allows 0 to 100, but 0 and 1 are rejected here, while 2 is
                // accepted; a null count passes.
                if (!AbortOperation.PregnancyCount.IsNull && AbortOperation.PregnancyCount.Value < 2)
                    errors[AbortOperation, ABORT_OPERATION.siaPregnancyCount] = "Порядковый номер беременности должен быть больше или равен 2!";
                // Both checks write to one collection, so the user can see both messages at once;
                // the collection is stored in validationResult before ShowErrors is called.
                if (errors.Count > 0)
                {
                    this.validationResult = errors;
                    this.ShowErrors();
                    return false;
                }
				return true;
			}
			return false;
		}
		/// <summary>
		/// Обработчик события изменения поля PregnancyInterruptionTermExactlyNumBox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PregnancyInterruptionTermExactlyNumBox_OnEdited(object sender, EventArgs e)
		{
			// Weeks map to a category: under 12 gives 0, 12 to 21 gives 1, 22 to 27 gives 2, 28
			// and above gives 3. For example, 20 weeks falls in 12 to 21 and gives 1. A null value
			// leaves the category as it was.
			if (!AbortOperation.PregnancyInterruptionTermExactly.IsNull)
			{
				if (AbortOperation.PregnancyInterruptionTermExactly.Value < 12)
					AbortOperation.PregnancyInterruptionTerm.Value = 0;
				else if (AbortOperation.PregnancyInterruptionTermExactly.Value >= 12 && AbortOperation.PregnancyInterruptionTermExactly.Value < 22)
					AbortOperation.PregnancyInterruptionTerm.Value = 1;
				else if (AbortOperation.PregnancyInterruptionTermExactly.Value >= 22 && AbortOperation.PregnancyInterruptionTermExactly.Value < 28)
					AbortOperation.PregnancyInterruptionTerm.Value = 2;
				else AbortOperation.PregnancyInterruptionTerm.Value = 3;
				// The category is changed on the object and not through the combo, so the combo
				// must be refreshed to show it.
				PregnantAgeComboBox.RefreshData();
			}
		}
		/// <summary>
		/// Обработик события изменения значения поля DivisionLinkBox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Clearing the division leaves MakeDivision unchanged.
			if (AbortOperation.Division != null)
				AbortOperation.MakeDivision = AbortOperation.Division;
		}
        /// <summary>
        /// Обработик события Edited для флажка признака первой беременности
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsFirstPregnantCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Checking the flag disables the count box; unchecking it enables the box again, with
            // the count left null.
            PregnancyCountNumBox.Enabled = !AbortOperation.IsFirstPregnant.Value;
            if (!PregnancyCountNumBox.Enabled)
            {
                // When the count box is disabled, the count is cleared on the operation, so that no
                // stale number stays on screen or is saved.
                AbortOperation.PregnancyCount.SetNull();
                // The count is cleared on the object, so the box is refreshed to show the null
                // value.
                PregnancyCountNumBox.RefreshData();
            }
        }
    }
}
