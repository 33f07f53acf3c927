/*
 * Edits one COVID_REGISTRY_STAGE_EXAM record through data-bound controls, and keeps dependent
 * fields consistent with the fields they depend on. CustomInitControls binds every editor to an
 * attribute path and sets static lookup filters. The OnSelecting handlers build lookup filters
 * from the current exam type just before a choice is made. A set of refresh helpers derives each
 * dependent control's ForceReadOnly flag from the current values. RefreshData runs these helpers,
 * and the OnEdited handlers first clear the dependent values and then run the same helpers, so a
 * locked field never keeps a stale value. GetRequiredAttributes loads the IdEHR codes that these
 * helpers compare.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Expressions;
using PriteTra.UI.Filter;
using PriteTra.UI.CaseFolders;
using PriteTra.Reporting;
using VCLib.DiagMessaging;
using VCDCodeAttributes;
using PriteTra.Common;
using VCLib.Crypto;

using PriteTra.BullSign_2;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Form for one stage-exam record; all reads and writes go through CovidRegistryStageExam and
	/// the bound controls.
	/// </summary>
	public class CovidRegistryStageExamForm : AKUZDataForm {

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null here and Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Editors bound to record attributes in CustomInitControls; several have their
		/// ForceReadOnly driven by the refresh helpers below.
		/// </summary>
		private PriteTra.UI.VCLibDateBox exam_dateRaldaViaDateBox;
		private PriteTra.UI.VCLibLinkBox exam_moRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox diagnostic_materialRaldaViaLinkBox;
		private PriteTra.UI.DbcTextBox diagnostic_material_detailDbcTextBox;
		private PriteTra.UI.VCLibLinkBox exam_resultRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox exam_typeRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox etiologyRaldaViaLinkBox;
		private PriteTra.UI.VCLibDateBox diagnostic_material_dateRaldaViaDateBox;
		private PriteTra.UI.VCLibLinkBox diagnostic_material_moRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox exam_methodRaldaViaLinkBox;
		private PriteTra.UI.DbcTextBox exam_method_detailDbcTextBox;
		private PriteTra.UI.VCLibLinkBox pathogenRaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox test_system_serialRaldaViaLinkBox;
		/// <summary>
		/// Caption labels only; they are never bound or read by code.
		/// </summary>
		private System.Windows.Forms.Label exam_dateLabel;
		private System.Windows.Forms.Label exam_moLabel;
		private System.Windows.Forms.Label diagnostic_materialLabel;
		private System.Windows.Forms.Label diagnostic_material_detailLabel;
		private System.Windows.Forms.Label exam_resultLabel;
		private System.Windows.Forms.Label exam_typeLabel;
		private System.Windows.Forms.Label etiologyLabel;
		private System.Windows.Forms.Label diagnostic_material_dateLabel;
		private System.Windows.Forms.Label diagnostic_material_moLabel;
		private System.Windows.Forms.Label exam_methodLabel;
		private System.Windows.Forms.Label exam_method_detailLabel;
		private System.Windows.Forms.Label pathogenLabel;
		private System.Windows.Forms.Label test_system_serialLabel;
		/// <summary>
		/// Flags that, when true, lock and clear the material date and the material MO
		/// respectively.
		/// </summary>
		private PriteTra.UI.DbcCheckBox diagnostic_material_date_unknownDbcCheckBox;
		private PriteTra.UI.DbcCheckBox diagnostic_material_mo_unknownDbcCheckBox;

		/// <summary>
		/// Typed view of the bound data object; the cast throws InvalidCastException if the form is
		/// bound to any other entity type.
		/// </summary>
		private COVID_REGISTRY_STAGE_EXAM CovidRegistryStageExam { get { return (COVID_REGISTRY_STAGE_EXAM)DataObjectAtPath; } }

		/// <summary>
		/// InitializeComponent creates the controls and attaches the OnEdited/OnSelecting handlers;
		/// data paths are set later in CustomInitControls.
		/// </summary>
		public CovidRegistryStageExamForm() {
			InitializeComponent();
		}


		/// <summary>
		/// Each control gets SetDataPath before Connect, so it is connected already knowing which
		/// attribute it edits.
		/// </summary>
		protected override void CustomInitControls() {

			exam_dateRaldaViaDateBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siaexam_date);
			Connect(exam_dateRaldaViaDateBox);

			exam_moRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipexam_mo);
			// Shows the MO's short name instead of its key.
			exam_moRaldaViaLinkBox.DisplayLexem = new Path(EHR_RUS_MDR308.sianameShort);
			// Offers only MOs that have a COVID_REGISTRY_MO_DICT row whose linked EhrRusID matches
			// the candidate; OwnerQueryLevel = 1 points that path at the outer candidate row.
			CriterionExists exam_moCE = new CriterionExists();
			exam_moCE.EntityName = "AKUZ.COVID_REGISTRY_MO_DICT";
			Criteria exam_moCritearia = new Criteria();
			exam_moCritearia.Add(new Criterion(new Path(AKUZ.Entities.COVID_REGISTRY_MO_DICT.sipEhrRusMdr308, EHR_RUS_MDR308.siaEhrRusID),
					new Path(EHR_RUS_MDR308.siaEhrRusID) { OwnerQueryLevel = 1 }));
			// Bit test: PlaceOfUse & choice equals choice only when all bits of choice 1 are set,
			// so a row flagged with both choices passes here and in the material-MO filter.
			exam_moCritearia.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(COVID_REGISTRY_MO_DICT.sichPlaceOfUse), Operand2 = new ChoiceOperand(1, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse") },
					new ChoiceOperand(1, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse")));
			exam_moCE.Condition = exam_moCritearia;
			exam_moRaldaViaLinkBox.PreferredFilter = exam_moCE;
			Connect(exam_moRaldaViaLinkBox);

			#region Диагностич. материал

			// Editing this fires diagnostic_materialRaldaViaLinkBox_OnEdited, which clears the
			// detail text.
			diagnostic_materialRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipdiagnostic_material);
			Connect(diagnostic_materialRaldaViaLinkBox);

			// Free-text detail, editable only when the material's IdEHR is 3.
			diagnostic_material_detailDbcTextBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siadiagnostic_material_detail);
			Connect(diagnostic_material_detailDbcTextBox);

			#endregion Диагностич. материал

			#region Результат

			// Unlocked only once an exam type is set; its choices are narrowed per type in
			// OnSelecting.
			exam_resultRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipexam_result);
			Connect(exam_resultRaldaViaLinkBox);

			#endregion Результат


			#region Лабораторное исследование
			exam_typeRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipexam_type);
			// Fetches the chosen type's IdEHR with it, because every gate on this form compares
			// that code.
			exam_typeRaldaViaLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_BPD4R559MF.siaIdEHR);
			// Only exam types whose type_code is 1 can be chosen.
			exam_typeRaldaViaLinkBox.HiddenFilter = new Criterion(EHR_RUS_BPD4R559MF.siatype_code, new ConstOperand(1));
			Connect(exam_typeRaldaViaLinkBox);

			#endregion Лабораторное исследование

			#region Этиология пневмонии

			// Editable only when the result's IdEHR is 1.
			etiologyRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipetiology);
			Connect(etiologyRaldaViaLinkBox);

			#endregion Этиология пневмонии

			#region Дата взятия биоматериала

			// Locked while the date-unknown flag is true.
			diagnostic_material_dateRaldaViaDateBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siadiagnostic_material_date);
			Connect(diagnostic_material_dateRaldaViaDateBox);

			#endregion Дата взятия биоматериала

			#region Медорганизация, взявшая биоматериал

			diagnostic_material_moRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipdiagnostic_material_mo);
			// Same dictionary-existence filter as the exam MO, but with PlaceOfUse choice 2.
			diagnostic_material_moRaldaViaLinkBox.DisplayLexem = new Path(EHR_RUS_MDR308.sianameShort);
			CriterionExists diagnostic_material_moCE = new CriterionExists();
			diagnostic_material_moCE.EntityName = "AKUZ.COVID_REGISTRY_MO_DICT";
			Criteria diagnostic_material_moCritearia = new Criteria();
			diagnostic_material_moCritearia.Add(new Criterion(new Path(AKUZ.Entities.COVID_REGISTRY_MO_DICT.sipEhrRusMdr308, EHR_RUS_MDR308.siaEhrRusID),
					new Path(EHR_RUS_MDR308.siaEhrRusID) { OwnerQueryLevel = 1 }));
			diagnostic_material_moCritearia.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(COVID_REGISTRY_MO_DICT.sichPlaceOfUse), Operand2 = new ChoiceOperand(2, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse") },
					new ChoiceOperand(2, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse")));
			diagnostic_material_moCE.Condition = diagnostic_material_moCritearia;
			diagnostic_material_moRaldaViaLinkBox.PreferredFilter = diagnostic_material_moCE;
			Connect(diagnostic_material_moRaldaViaLinkBox);

			#endregion Медорганизация, взявшая биоматериал

			#region Метод исследования

			// Unlocked by any exam type; filtered by that type in OnSelecting.
			exam_methodRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sipexam_method);
			Connect(exam_methodRaldaViaLinkBox);

			// Editable only when the method's IdEHR is 6.
			exam_method_detailDbcTextBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siaexam_method_detail);
			Connect(exam_method_detailDbcTextBox);

			#endregion Метод исследования

			#region Возбудитель

			pathogenRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.sippathogen);
			Connect(pathogenRaldaViaLinkBox);

			#endregion Возбудитель

			#region Метод тест-системы

			// Editable only when the exam type's IdEHR is 1.
			test_system_serialRaldaViaLinkBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siptest_system_serial);
			Connect(test_system_serialRaldaViaLinkBox);

			#endregion Метод тест-системы

			#region Дата взятия биоматериала не определена

			// Its OnEdited handler clears the date when checked and relocks the date box.
			diagnostic_material_date_unknownDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siadiagnostic_material_date_unknown);
			Connect(diagnostic_material_date_unknownDbcCheckBox);

			#endregion Дата взятия биоматериала не определена

			#region МО, взявшая биоматериал неизвестна

			// Its OnEdited handler clears the material MO when checked and relocks that box.
			diagnostic_material_mo_unknownDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE_EXAM.siadiagnostic_material_mo_unknown);
			Connect(diagnostic_material_mo_unknownDbcCheckBox);

			#endregion МО, взявшая биоматериал неизвестна
		}

		#region VCIDataManager Members
		/// <summary>
		/// Adds to the base list the IdEHR of the four references whose codes the refresh helpers
		/// and filters compare, so those codes are loaded with the record.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection rvs = base.GetRequiredAttributes(context);
			rvs.Add(new Path(COVID_REGISTRY_STAGE_EXAM.sipexam_result, EHR_RUS_G91LCU4VRV.siaIdEHR));
			rvs.Add(new Path(COVID_REGISTRY_STAGE_EXAM.sipdiagnostic_material, EHR_RUS_Q2BKCJFH29.siaIdEHR));
			rvs.Add(new Path(COVID_REGISTRY_STAGE_EXAM.sipexam_type, EHR_RUS_BPD4R559MF.siaIdEHR));
			rvs.Add(new Path(COVID_REGISTRY_STAGE_EXAM.sipexam_method, EHR_RUS_NE6KEFVDGU.siaIdEHR));
			return rvs;
		}
		#endregion

		#region RefreshData
		/// <summary>
		/// Recomputes every dependent control's lock from the stored values, e.g. after loading a
		/// record, and only then calls the base refresh.
		/// </summary>
		public override void RefreshData() {

			RefreshEtiologyRaldaViaLinkBox();
			RefreshPathogenRaldaViaLinkBox();
			RefreshTest_system_serialRaldaViaLinkBox();
			RefreshExam_methodRaldaViaLinkBox();
			RefreshExam_method_detailDbcTextBox();
			RefreshDiagnostic_material_detailDbcTextBox();
			RefreshExam_resultRaldaViaLinkBox();
			Diagnostic_material_mo_unknownDbcCheckBoxRefreshControls();
			Diagnostic_material_date_unknownDbcCheckBoxRefreshControls();
			RefreshDiagnostic_materialRaldaViaLinkBox();
			base.RefreshData();
		}
		#endregion

		#region Событие: < Результат> выбрали
		/// <summary>
		/// A new result can change whether etiology and pathogen are allowed, so both are cleared
		/// first; otherwise a value chosen under result code 1 could remain after the field is
		/// locked.
		/// </summary>
		private void exam_resultRaldaViaLinkBox_OnEdited(object sender, EventArgs e)//exam_result
		{
			CovidRegistryStageExam.etiology = null;
			CovidRegistryStageExam.pathogen = null;

			RefreshEtiologyRaldaViaLinkBox();
			RefreshPathogenRaldaViaLinkBox();
			// Helpers change only the lock state; RefreshData makes the controls show the cleared
			// values.
			etiologyRaldaViaLinkBox.RefreshData();
			pathogenRaldaViaLinkBox.RefreshData();
			return;
		}
		#endregion

		#region Событие: < Диагностический материал> выбрали
		private void diagnostic_materialRaldaViaLinkBox_OnEdited(object sender, EventArgs e)//diagnostic_material
		{
			// IsNull = true empties the scalar text value, since a link field is reset by
			// assigning null.
			CovidRegistryStageExam.diagnostic_material_detail.IsNull = true;
			RefreshDiagnostic_material_detailDbcTextBox();
			diagnostic_material_detailDbcTextBox.RefreshData();
		}
		#endregion

		#region RefreshEtiologyRaldaViaLinkBox
		private void RefreshEtiologyRaldaViaLinkBox() {

			// Example: result IdEHR 1 leaves etiology editable; 2 locks it; a missing result or a
			// null code also locks it.
			if (CovidRegistryStageExam.exam_result != null && !CovidRegistryStageExam.exam_result.IdEHR.IsNull) {

				etiologyRaldaViaLinkBox.ForceReadOnly = !(CovidRegistryStageExam.exam_result.IdEHR.Value == 1);
				return;
			}
			etiologyRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshPathogenRaldaViaLinkBox
		private void RefreshPathogenRaldaViaLinkBox() {

			// Same gate as etiology: only result code 1 unlocks the pathogen.
			if (CovidRegistryStageExam.exam_result != null && !CovidRegistryStageExam.exam_result.IdEHR.IsNull) {

				pathogenRaldaViaLinkBox.ForceReadOnly = !(CovidRegistryStageExam.exam_result.IdEHR.Value == 1);
				return;
			}
			pathogenRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshExam_method_detailDbcTextBox
		private void RefreshExam_method_detailDbcTextBox() {

			// Method code 6 unlocks the free-text method detail; any other code, or no method,
			// locks it.
			if (CovidRegistryStageExam.exam_method != null && !CovidRegistryStageExam.exam_method.IdEHR.IsNull) {

				exam_method_detailDbcTextBox.ForceReadOnly = !(CovidRegistryStageExam.exam_method.IdEHR.Value == 6);
				return;
			}
			exam_method_detailDbcTextBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshExam_resultRaldaViaLinkBox
		private void RefreshExam_resultRaldaViaLinkBox() {

			// Any exam type with a non-null code unlocks the result, whatever that code is.
			if (CovidRegistryStageExam.exam_type != null && !CovidRegistryStageExam.exam_type.IdEHR.IsNull) {

				exam_resultRaldaViaLinkBox.ForceReadOnly = false;
				return;
			}
			exam_resultRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshDiagnostic_material_detailDbcTextBox
		private void RefreshDiagnostic_material_detailDbcTextBox() {

			// Material code 3 unlocks the manual material text; e.g. code 2 locks it.
			if (CovidRegistryStageExam.diagnostic_material != null && !CovidRegistryStageExam.diagnostic_material.IdEHR.IsNull) {

				diagnostic_material_detailDbcTextBox.ForceReadOnly = !(CovidRegistryStageExam.diagnostic_material.IdEHR.Value == 3);
				return;
			}
			diagnostic_material_detailDbcTextBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshTest_system_serialRaldaViaLinkBox
		private void RefreshTest_system_serialRaldaViaLinkBox() {

			// Only exam type code 1 unlocks the test-system field.
			if (CovidRegistryStageExam.exam_type != null && !CovidRegistryStageExam.exam_type.IdEHR.IsNull) {

				test_system_serialRaldaViaLinkBox.ForceReadOnly = !(CovidRegistryStageExam.exam_type.IdEHR.Value == 1);
				return;
			}
			test_system_serialRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshExam_methodRaldaViaLinkBox
		private void RefreshExam_methodRaldaViaLinkBox() {

			// Like the result, the method needs only a set exam type with a code.
			if (CovidRegistryStageExam.exam_type != null && !CovidRegistryStageExam.exam_type.IdEHR.IsNull) {

				exam_methodRaldaViaLinkBox.ForceReadOnly = false;
				return;
			}
			exam_methodRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region RefreshDiagnostic_materialRaldaViaLinkBox
		private void RefreshDiagnostic_materialRaldaViaLinkBox() {

			// The material lookup is likewise gated only on a set exam type.
			if (CovidRegistryStageExam.exam_type != null && !CovidRegistryStageExam.exam_type.IdEHR.IsNull) {

				diagnostic_materialRaldaViaLinkBox.ForceReadOnly = false;
				return;
			}
			diagnostic_materialRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region Событие: < Результат > подготавливают к выбору
		/// <summary>
		/// The allowed results depend on the exam type; exam_type and its IdEHR are read without a
		/// null check, and RefreshExam_resultRaldaViaLinkBox leaves this box editable only when
		/// both are present.
		/// </summary>
		private void exam_resultRaldaViaLinkBox_OnSelecting(object sender, System.EventArgs e) {
			exam_resultRaldaViaLinkBox.HiddenFilter = CovidRegistryClientModule.GetExamResultFilter(CovidRegistryStageExam.exam_type.IdEHR.Value);
		}
		#endregion

		#region Событие: < ЛИС > выбрали
		/// <summary>
		/// Changing the exam type invalidates everything filtered or gated by it, so all eight
		/// dependent values are cleared first.
		/// </summary>
		private void exam_typeRaldaViaLinkBox_OnEdited(object sender, EventArgs e) {

			CovidRegistryStageExam.test_system_serial = null;
			CovidRegistryStageExam.exam_method = null;
			CovidRegistryStageExam.exam_method_detail.IsNull = true;
			CovidRegistryStageExam.exam_result = null;
			CovidRegistryStageExam.diagnostic_material = null;
			CovidRegistryStageExam.etiology = null;
			CovidRegistryStageExam.pathogen = null;
			CovidRegistryStageExam.diagnostic_material_detail.IsNull = true;

			// The helpers run after clearing, so they see null values and lock every field gated
			// on result, method or material.
			RefreshTest_system_serialRaldaViaLinkBox();
			RefreshExam_methodRaldaViaLinkBox();
			RefreshExam_method_detailDbcTextBox();
			RefreshExam_resultRaldaViaLinkBox();
			RefreshDiagnostic_materialRaldaViaLinkBox();
			RefreshEtiologyRaldaViaLinkBox();
			RefreshPathogenRaldaViaLinkBox();
			RefreshDiagnostic_material_detailDbcTextBox();
			// The controls are redisplayed last, once values and locks agree.
			test_system_serialRaldaViaLinkBox.RefreshData();
			exam_methodRaldaViaLinkBox.RefreshData();
			exam_method_detailDbcTextBox.RefreshData();
			exam_resultRaldaViaLinkBox.RefreshData();
			diagnostic_materialRaldaViaLinkBox.RefreshData();
			etiologyRaldaViaLinkBox.RefreshData();
			pathogenRaldaViaLinkBox.RefreshData();
			diagnostic_material_detailDbcTextBox.RefreshData();
			return;

		}
		#endregion

		#region Событие: < Метод исследования > подготавливают к выбору
		/// <summary>
		/// Builds the method filter anew on each open, because it embeds the current exam type
		/// code.
		/// </summary>
		private void exam_methodRaldaViaLinkBox_OnSelecting(object sender, EventArgs e) {

			// Allows a method only if a link row exists whose method equals the candidate's IdEHR
			// and whose exam equals the current type.
			CriterionExists CE = new CriterionExists();
			CE.EntityName = "EHR.EHR_RUS_6OKMC5656G";

			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(EHR_RUS_6OKMC5656G.siamethod),
				new Path(EHR_RUS_NE6KEFVDGU.siaIdEHR) { OwnerQueryLevel = 1 }));

			// exam_type itself is dereferenced unchecked; only a null code takes the branch that
			// matches link rows with a null exam.
			if (!CovidRegistryStageExam.exam_type.IdEHR.IsNull) { criteria.Add(new Criterion(new Path(EHR_RUS_6OKMC5656G.siaexam), new ConstOperand(CovidRegistryStageExam.exam_type.IdEHR.Value))); }
			else { criteria.Add(new Criterion(new Path(EHR_RUS_6OKMC5656G.siaexam), new PriteTra.Expression.Null())); }


			CE.Condition = criteria;
			exam_methodRaldaViaLinkBox.HiddenFilter = CE;
		}
		#endregion

		#region Событие: < Метод исследования > выбрали
		private void exam_methodRaldaViaLinkBox_OnEdited(object sender, EventArgs e) {

			// The method changed, so the old detail text is dropped before the gate is
			// re-evaluated.
			CovidRegistryStageExam.exam_method_detail.IsNull = true;
			RefreshExam_method_detailDbcTextBox();
			exam_method_detailDbcTextBox.RefreshData();

		}
		#endregion

		#region Событие: < МО, взявшая биоматериал неизвестна> выбрали
		private void diagnostic_material_mo_unknownDbcCheckBox_OnEdited(object sender, EventArgs e) {

			// Checking clears the MO; unchecking does not restore an earlier value.
			if (CovidRegistryStageExam.diagnostic_material_mo_unknown.Value == true) { CovidRegistryStageExam.diagnostic_material_mo = null; }
			Diagnostic_material_mo_unknownDbcCheckBoxRefreshControls();
			diagnostic_material_moRaldaViaLinkBox.RefreshData();

		}
		#endregion

		#region Событие: < Дата взятия биоматериала неизвестна> выбрали
		private void diagnostic_material_date_unknownDbcCheckBox_OnEdited(object sender, EventArgs e) {

			// Same pattern for the date: checking empties it, unchecking leaves it empty.
			if (CovidRegistryStageExam.diagnostic_material_date_unknown.Value == true) { CovidRegistryStageExam.diagnostic_material_date.IsNull = true; }
			Diagnostic_material_date_unknownDbcCheckBoxRefreshControls();
			diagnostic_material_dateRaldaViaDateBox.RefreshData();

		}
		#endregion

		#region Diagnostic_material_mo_unknownDbcCheckBoxRefreshControls
		private void Diagnostic_material_mo_unknownDbcCheckBoxRefreshControls() {

			// Any value other than true leaves the MO box editable.
			if (CovidRegistryStageExam.diagnostic_material_mo_unknown.Value != true) {

				diagnostic_material_moRaldaViaLinkBox.ForceReadOnly = false;
				return;
			}
			diagnostic_material_moRaldaViaLinkBox.ForceReadOnly = true;
		}
		#endregion

		#region Diagnostic_material_date_unknownDbcCheckBoxRefreshControls
		private void Diagnostic_material_date_unknownDbcCheckBoxRefreshControls() {

			// The date box is locked only when the unknown flag is exactly true.
			if (CovidRegistryStageExam.diagnostic_material_date_unknown.Value != true) {

				diagnostic_material_dateRaldaViaDateBox.ForceReadOnly = false;
				return;
			}
			diagnostic_material_dateRaldaViaDateBox.ForceReadOnly = true;
		}
		#endregion

		#region Событие: < Диагностический материал > подготавливают к выбору
		/// <summary>
		/// Allows a material only if a link row pairs the current exam type code with the
		/// candidate's IdEHR.
		/// </summary>
		private void diagnostic_materialRaldaViaLinkBox_OnSelecting(object sender, EventArgs e) {

			CriterionExists CE = new CriterionExists();
			CE.EntityName = "EHR.EHR_RUS_CORGKH4AQ9";

			Criteria criteria = new Criteria();
			// exam_type is read unchecked here; the box is editable only when a type with a code
			// is set.
			criteria.Add(new Criterion(new Path(EHR_RUS_CORGKH4AQ9.siaexam_code),
					new ConstOperand(CovidRegistryStageExam.exam_type.IdEHR.Value)));
			criteria.Add(new Criterion(new Path(EHR_RUS_CORGKH4AQ9.siamaterial_code),
				new Path(EHR_RUS_Q2BKCJFH29.siaIdEHR) { OwnerQueryLevel = 1 }));


			CE.Condition = criteria;
			diagnostic_materialRaldaViaLinkBox.HiddenFilter = CE;
		}
		#endregion


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {

			// Disposes the container only for explicit disposal, not from a finalizer; the base
			// call then releases the controls.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.exam_dateLabel = new System.Windows.Forms.Label();
			this.exam_moLabel = new System.Windows.Forms.Label();
			this.diagnostic_materialLabel = new System.Windows.Forms.Label();
			this.diagnostic_material_detailLabel = new System.Windows.Forms.Label();
			this.exam_resultLabel = new System.Windows.Forms.Label();
			this.exam_typeLabel = new System.Windows.Forms.Label();
			this.etiologyLabel = new System.Windows.Forms.Label();
			this.diagnostic_material_dateLabel = new System.Windows.Forms.Label();
			this.diagnostic_material_moLabel = new System.Windows.Forms.Label();
			this.exam_methodLabel = new System.Windows.Forms.Label();
			this.exam_method_detailLabel = new System.Windows.Forms.Label();
			this.pathogenLabel = new System.Windows.Forms.Label();
			this.test_system_serialLabel = new System.Windows.Forms.Label();
			this.exam_dateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.exam_moRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.diagnostic_materialRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.diagnostic_material_detailDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.exam_resultRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.exam_typeRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.etiologyRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.diagnostic_material_dateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.diagnostic_material_moRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.exam_methodRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.exam_method_detailDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.pathogenRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.test_system_serialRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.diagnostic_material_date_unknownDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.diagnostic_material_mo_unknownDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// exam_dateLabel
			// 
			this.exam_dateLabel.AutoSize = true;
			this.exam_dateLabel.Location = new System.Drawing.Point(5, 10);
			this.exam_dateLabel.Name = "exam_dateLabel";
			this.exam_dateLabel.Size = new System.Drawing.Size(111, 13);
			this.exam_dateLabel.TabIndex = 4;
			this.exam_dateLabel.Text = "Дата исследования:";
			// 
			// exam_moLabel
			// 
			this.exam_moLabel.AutoSize = true;
			this.exam_moLabel.Location = new System.Drawing.Point(5, 60);
			this.exam_moLabel.Name = "exam_moLabel";
			this.exam_moLabel.Size = new System.Drawing.Size(176, 13);
			this.exam_moLabel.TabIndex = 6;
			this.exam_moLabel.Text = "МО, проводившая исследование:";
			// 
			// diagnostic_materialLabel
			// 
			this.diagnostic_materialLabel.AutoSize = true;
			this.diagnostic_materialLabel.Location = new System.Drawing.Point(5, 85);
			this.diagnostic_materialLabel.Name = "diagnostic_materialLabel";
			this.diagnostic_materialLabel.Size = new System.Drawing.Size(152, 13);
			this.diagnostic_materialLabel.TabIndex = 8;
			this.diagnostic_materialLabel.Text = "Диагностический материал:";
			// 
			// diagnostic_material_detailLabel
			// 
			this.diagnostic_material_detailLabel.Location = new System.Drawing.Point(5, 109);
			this.diagnostic_material_detailLabel.Name = "diagnostic_material_detailLabel";
			this.diagnostic_material_detailLabel.Size = new System.Drawing.Size(176, 30);
			this.diagnostic_material_detailLabel.TabIndex = 10;
			this.diagnostic_material_detailLabel.Text = "Диагностический материал (ручной ввод):";
			// 
			// exam_resultLabel
			// 
			this.exam_resultLabel.AutoSize = true;
			this.exam_resultLabel.Location = new System.Drawing.Point(5, 302);
			this.exam_resultLabel.Name = "exam_resultLabel";
			this.exam_resultLabel.Size = new System.Drawing.Size(62, 13);
			this.exam_resultLabel.TabIndex = 12;
			this.exam_resultLabel.Text = "Результат:";
			// 
			// exam_typeLabel
			// 
			this.exam_typeLabel.AutoSize = true;
			this.exam_typeLabel.Location = new System.Drawing.Point(5, 35);
			this.exam_typeLabel.Name = "exam_typeLabel";
			this.exam_typeLabel.Size = new System.Drawing.Size(158, 13);
			this.exam_typeLabel.TabIndex = 14;
			this.exam_typeLabel.Text = "Лабораторное исследование:";
			// 
			// etiologyLabel
			// 
			this.etiologyLabel.AutoSize = true;
			this.etiologyLabel.Location = new System.Drawing.Point(5, 325);
			this.etiologyLabel.Name = "etiologyLabel";
			this.etiologyLabel.Size = new System.Drawing.Size(122, 13);
			this.etiologyLabel.TabIndex = 16;
			this.etiologyLabel.Text = "Этиология пневмонии:";
			// 
			// diagnostic_material_dateLabel
			// 
			this.diagnostic_material_dateLabel.AutoSize = true;
			this.diagnostic_material_dateLabel.Location = new System.Drawing.Point(5, 155);
			this.diagnostic_material_dateLabel.Name = "diagnostic_material_dateLabel";
			this.diagnostic_material_dateLabel.Size = new System.Drawing.Size(150, 13);
			this.diagnostic_material_dateLabel.TabIndex = 18;
			this.diagnostic_material_dateLabel.Text = "Дата взятия биоматериала:";
			// 
			// diagnostic_material_moLabel
			// 
			this.diagnostic_material_moLabel.AutoSize = true;
			this.diagnostic_material_moLabel.Location = new System.Drawing.Point(5, 180);
			this.diagnostic_material_moLabel.Name = "diagnostic_material_moLabel";
			this.diagnostic_material_moLabel.Size = new System.Drawing.Size(147, 13);
			this.diagnostic_material_moLabel.TabIndex = 22;
			this.diagnostic_material_moLabel.Text = "МО, взявшая биоматериал:";
			// 
			// exam_methodLabel
			// 
			this.exam_methodLabel.AutoSize = true;
			this.exam_methodLabel.Location = new System.Drawing.Point(5, 206);
			this.exam_methodLabel.Name = "exam_methodLabel";
			this.exam_methodLabel.Size = new System.Drawing.Size(117, 13);
			this.exam_methodLabel.TabIndex = 26;
			this.exam_methodLabel.Text = "Метод исследования:";
			// 
			// exam_method_detailLabel
			// 
			this.exam_method_detailLabel.Location = new System.Drawing.Point(5, 233);
			this.exam_method_detailLabel.Name = "exam_method_detailLabel";
			this.exam_method_detailLabel.Size = new System.Drawing.Size(158, 30);
			this.exam_method_detailLabel.TabIndex = 28;
			this.exam_method_detailLabel.Text = "Метод исследования (ручной ввод):";
			// 
			// pathogenLabel
			// 
			this.pathogenLabel.AutoSize = true;
			this.pathogenLabel.Location = new System.Drawing.Point(5, 353);
			this.pathogenLabel.Name = "pathogenLabel";
			this.pathogenLabel.Size = new System.Drawing.Size(75, 13);
			this.pathogenLabel.TabIndex = 30;
			this.pathogenLabel.Text = "Возбудитель:";
			// 
			// test_system_serialLabel
			// 
			this.test_system_serialLabel.AutoSize = true;
			this.test_system_serialLabel.Location = new System.Drawing.Point(5, 275);
			this.test_system_serialLabel.Name = "test_system_serialLabel";
			this.test_system_serialLabel.Size = new System.Drawing.Size(115, 13);
			this.test_system_serialLabel.TabIndex = 32;
			this.test_system_serialLabel.Text = "Метод тест системы:";
			// 
			// exam_dateRaldaViaDateBox
			// 
			this.exam_dateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.exam_dateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.exam_dateRaldaViaDateBox.Location = new System.Drawing.Point(187, 6);
			this.exam_dateRaldaViaDateBox.Name = "exam_dateRaldaViaDateBox";
			this.exam_dateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.exam_dateRaldaViaDateBox.TabIndex = 0;
			// 
			// exam_moRaldaViaLinkBox
			// 
			this.exam_moRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.exam_moRaldaViaLinkBox.EnteredText = "";
			this.exam_moRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.exam_moRaldaViaLinkBox.Location = new System.Drawing.Point(187, 57);
			this.exam_moRaldaViaLinkBox.Name = "exam_moRaldaViaLinkBox";
			this.exam_moRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.exam_moRaldaViaLinkBox.TabIndex = 2;
			// 
			// diagnostic_materialRaldaViaLinkBox
			// 
			this.diagnostic_materialRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.diagnostic_materialRaldaViaLinkBox.EnteredText = "";
			this.diagnostic_materialRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.diagnostic_materialRaldaViaLinkBox.Location = new System.Drawing.Point(187, 82);
			this.diagnostic_materialRaldaViaLinkBox.Name = "diagnostic_materialRaldaViaLinkBox";
			this.diagnostic_materialRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.diagnostic_materialRaldaViaLinkBox.TabIndex = 3;
			this.diagnostic_materialRaldaViaLinkBox.OnEdited += new System.EventHandler(this.diagnostic_materialRaldaViaLinkBox_OnEdited);
			this.diagnostic_materialRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.diagnostic_materialRaldaViaLinkBox_OnSelecting);
			// 
			// diagnostic_material_detailDbcTextBox
			// 
			this.diagnostic_material_detailDbcTextBox.Location = new System.Drawing.Point(187, 108);
			this.diagnostic_material_detailDbcTextBox.Multiline = true;
			this.diagnostic_material_detailDbcTextBox.Name = "diagnostic_material_detailDbcTextBox";
			this.diagnostic_material_detailDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.diagnostic_material_detailDbcTextBox.Size = new System.Drawing.Size(391, 37);
			this.diagnostic_material_detailDbcTextBox.TabIndex = 4;
			// 
			// exam_resultRaldaViaLinkBox
			// 
			this.exam_resultRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.exam_resultRaldaViaLinkBox.EnteredText = "";
			this.exam_resultRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.exam_resultRaldaViaLinkBox.Location = new System.Drawing.Point(187, 297);
			this.exam_resultRaldaViaLinkBox.Name = "exam_resultRaldaViaLinkBox";
			this.exam_resultRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.exam_resultRaldaViaLinkBox.TabIndex = 10;
			this.exam_resultRaldaViaLinkBox.OnEdited += new System.EventHandler(this.exam_resultRaldaViaLinkBox_OnEdited);
			this.exam_resultRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.exam_resultRaldaViaLinkBox_OnSelecting);
			// 
			// exam_typeRaldaViaLinkBox
			// 
			this.exam_typeRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.exam_typeRaldaViaLinkBox.EnteredText = "";
			this.exam_typeRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.exam_typeRaldaViaLinkBox.Location = new System.Drawing.Point(187, 32);
			this.exam_typeRaldaViaLinkBox.Name = "exam_typeRaldaViaLinkBox";
			this.exam_typeRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.exam_typeRaldaViaLinkBox.TabIndex = 1;
			this.exam_typeRaldaViaLinkBox.OnEdited += new System.EventHandler(this.exam_typeRaldaViaLinkBox_OnEdited);
			// 
			// etiologyRaldaViaLinkBox
			// 
			this.etiologyRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.etiologyRaldaViaLinkBox.EnteredText = "";
			this.etiologyRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.etiologyRaldaViaLinkBox.Location = new System.Drawing.Point(187, 323);
			this.etiologyRaldaViaLinkBox.Name = "etiologyRaldaViaLinkBox";
			this.etiologyRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.etiologyRaldaViaLinkBox.TabIndex = 11;
			// 
			// diagnostic_material_dateRaldaViaDateBox
			// 
			this.diagnostic_material_dateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.diagnostic_material_dateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.diagnostic_material_dateRaldaViaDateBox.Location = new System.Drawing.Point(187, 151);
			this.diagnostic_material_dateRaldaViaDateBox.Name = "diagnostic_material_dateRaldaViaDateBox";
			this.diagnostic_material_dateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.diagnostic_material_dateRaldaViaDateBox.TabIndex = 5;
			// 
			// diagnostic_material_moRaldaViaLinkBox
			// 
			this.diagnostic_material_moRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.diagnostic_material_moRaldaViaLinkBox.EnteredText = "";
			this.diagnostic_material_moRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.diagnostic_material_moRaldaViaLinkBox.Location = new System.Drawing.Point(187, 177);
			this.diagnostic_material_moRaldaViaLinkBox.Name = "diagnostic_material_moRaldaViaLinkBox";
			this.diagnostic_material_moRaldaViaLinkBox.Size = new System.Drawing.Size(298, 20);
			this.diagnostic_material_moRaldaViaLinkBox.TabIndex = 6;
			// 
			// exam_methodRaldaViaLinkBox
			// 
			this.exam_methodRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.exam_methodRaldaViaLinkBox.EnteredText = "";
			this.exam_methodRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.exam_methodRaldaViaLinkBox.Location = new System.Drawing.Point(187, 203);
			this.exam_methodRaldaViaLinkBox.Name = "exam_methodRaldaViaLinkBox";
			this.exam_methodRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.exam_methodRaldaViaLinkBox.TabIndex = 7;
			this.exam_methodRaldaViaLinkBox.OnEdited += new System.EventHandler(this.exam_methodRaldaViaLinkBox_OnEdited);
			this.exam_methodRaldaViaLinkBox.OnSelecting += new System.EventHandler(this.exam_methodRaldaViaLinkBox_OnSelecting);
			// 
			// exam_method_detailDbcTextBox
			// 
			this.exam_method_detailDbcTextBox.Location = new System.Drawing.Point(187, 229);
			this.exam_method_detailDbcTextBox.Multiline = true;
			this.exam_method_detailDbcTextBox.Name = "exam_method_detailDbcTextBox";
			this.exam_method_detailDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.exam_method_detailDbcTextBox.Size = new System.Drawing.Size(391, 37);
			this.exam_method_detailDbcTextBox.TabIndex = 8;
			// 
			// pathogenRaldaViaLinkBox
			// 
			this.pathogenRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pathogenRaldaViaLinkBox.EnteredText = "";
			this.pathogenRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.pathogenRaldaViaLinkBox.Location = new System.Drawing.Point(187, 349);
			this.pathogenRaldaViaLinkBox.Name = "pathogenRaldaViaLinkBox";
			this.pathogenRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.pathogenRaldaViaLinkBox.TabIndex = 12;
			// 
			// test_system_serialRaldaViaLinkBox
			// 
			this.test_system_serialRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.test_system_serialRaldaViaLinkBox.EnteredText = "";
			this.test_system_serialRaldaViaLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.test_system_serialRaldaViaLinkBox.Location = new System.Drawing.Point(187, 272);
			this.test_system_serialRaldaViaLinkBox.Name = "test_system_serialRaldaViaLinkBox";
			this.test_system_serialRaldaViaLinkBox.Size = new System.Drawing.Size(391, 20);
			this.test_system_serialRaldaViaLinkBox.TabIndex = 9;
			// 
			// diagnostic_material_date_unknownDbcCheckBox
			// 
			this.diagnostic_material_date_unknownDbcCheckBox.AutoSize = true;
			this.diagnostic_material_date_unknownDbcCheckBox.Location = new System.Drawing.Point(491, 151);
			this.diagnostic_material_date_unknownDbcCheckBox.Name = "diagnostic_material_date_unknownDbcCheckBox";
			this.diagnostic_material_date_unknownDbcCheckBox.Size = new System.Drawing.Size(87, 17);
			this.diagnostic_material_date_unknownDbcCheckBox.TabIndex = 33;
			this.diagnostic_material_date_unknownDbcCheckBox.Text = "Неизвестна";
			this.diagnostic_material_date_unknownDbcCheckBox.UseVisualStyleBackColor = true;
			this.diagnostic_material_date_unknownDbcCheckBox.OnEdited += new System.EventHandler(this.diagnostic_material_date_unknownDbcCheckBox_OnEdited);
			// 
			// diagnostic_material_mo_unknownDbcCheckBox
			// 
			this.diagnostic_material_mo_unknownDbcCheckBox.AutoSize = true;
			this.diagnostic_material_mo_unknownDbcCheckBox.Location = new System.Drawing.Point(491, 177);
			this.diagnostic_material_mo_unknownDbcCheckBox.Name = "diagnostic_material_mo_unknownDbcCheckBox";
			this.diagnostic_material_mo_unknownDbcCheckBox.Size = new System.Drawing.Size(87, 17);
			this.diagnostic_material_mo_unknownDbcCheckBox.TabIndex = 33;
			this.diagnostic_material_mo_unknownDbcCheckBox.Text = "Неизвестна";
			this.diagnostic_material_mo_unknownDbcCheckBox.UseVisualStyleBackColor = true;
			this.diagnostic_material_mo_unknownDbcCheckBox.OnEdited += new System.EventHandler(this.diagnostic_material_mo_unknownDbcCheckBox_OnEdited);
			// 
			// CovidRegistryStageExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.diagnostic_material_mo_unknownDbcCheckBox);
			this.Controls.Add(this.diagnostic_material_date_unknownDbcCheckBox);
			this.Controls.Add(this.exam_dateLabel);
			this.Controls.Add(this.exam_dateRaldaViaDateBox);
			this.Controls.Add(this.exam_moLabel);
			this.Controls.Add(this.exam_moRaldaViaLinkBox);
			this.Controls.Add(this.diagnostic_materialLabel);
			this.Controls.Add(this.diagnostic_materialRaldaViaLinkBox);
			this.Controls.Add(this.diagnostic_material_detailLabel);
			this.Controls.Add(this.diagnostic_material_detailDbcTextBox);
			this.Controls.Add(this.exam_resultLabel);
			this.Controls.Add(this.exam_resultRaldaViaLinkBox);
			this.Controls.Add(this.exam_typeLabel);
			this.Controls.Add(this.exam_typeRaldaViaLinkBox);
			this.Controls.Add(this.etiologyLabel);
			this.Controls.Add(this.etiologyRaldaViaLinkBox);
			this.Controls.Add(this.diagnostic_material_dateLabel);
			this.Controls.Add(this.diagnostic_material_dateRaldaViaDateBox);
			this.Controls.Add(this.diagnostic_material_moLabel);
			this.Controls.Add(this.diagnostic_material_moRaldaViaLinkBox);
			this.Controls.Add(this.exam_methodLabel);
			this.Controls.Add(this.exam_methodRaldaViaLinkBox);
			this.Controls.Add(this.exam_method_detailLabel);
			this.Controls.Add(this.exam_method_detailDbcTextBox);
			this.Controls.Add(this.pathogenLabel);
			this.Controls.Add(this.pathogenRaldaViaLinkBox);
			this.Controls.Add(this.test_system_serialLabel);
			this.Controls.Add(this.test_system_serialRaldaViaLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(586, 375);
			this.MinimumSize = new System.Drawing.Size(586, 375);
			this.Name = "CovidRegistryStageExamForm";
			this.Size = new System.Drawing.Size(586, 375);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
