// Added: more actions of the movement result forms (MovementResultForm, FastMovementResultForm, MovementResultFormV2), whose
// handler halves were not shipped; MovementResultOutcomeActions holds the others. The bodies are those of the forms that bind
// the same objects, given the movement result's movement (MOVEMENT_RESULT.MedicalcardRegistration):
// - the active call from the hospital (HospitalSummaryEpicrisForm.3, through the epicrisis' movement): a new call is a child
//   of the emergency event made on a clone, with the patient's data (MovementResultForm.Init), the result's diagnosis and
//   discharge date; deleting removes it from the event (the epicrisis' check for a sick call already made on a saved call,
//   TakeOverHospitalisationForm.CheckExistingSickCall, is in no file, so it is not made);
// - the notice of the result of hospitalisation and its sending to the emergency service (MedicalcardRegistrationForm.4);
// - the reference books of the result and outcome of treatment (V009 / V012), valid on the discharge date:
//   DoctorClientModule.RsltIshodCriteria;
// - the records of the result's lists (operations, services, VMP services, telemedicine documents, angiography): a new
//   child opened in its form and dropped when the form is cancelled (FastMovementResultForm's reanimation stays);
// - the LAMS score (Los Angeles Motor Scale) of the stroke page: facial asymmetry, holding the hands and squeezing the hand;
// - the conscript's result (CONSCRIPT_RESULT, MOVEMENT_RESULT.ConscriptInformation): made and opened on a clone, as
//   MovementResultOutcomeActions opens the oncology case;
// - the quality assessment: the result's event opened in the context "QualityControl", for which QualityControlClientModule
//   gives QualityControlEventForm;
// - the print of the extract: VCLib.Client.Utils.Print after saving, as OnkMovementCardForm prints (the template's name,
//   "MovementResultExtract", is ours: the tree gives none);
// - the bed profile of the result's division valid over the stay (ReanimationMovenmentForm's DivisionLinkBox_OnEdited);
// - the patient models (V022) offered for the result's diagnosis and admission date: MovementResultVmpServiceLinkForm's
//   PatientModelVCLibLinkBox_OnSelecting, given the result's MKB code and admission date;
// - "Подобрать КСГ": the KSG chosen in FindKSGForm for the result, fetched and shown as CardLinkDiagnosisPolyclinicForm's
//   GetMES_Click does; the KSG page's buttons choose the MES from its list, as MovementResultVmpServiceLinkForm's
//   SelectionVMPButton chooses a VMP service ("Подбор": the MES linked to the result's MKB code, the one found taken at
//   once; "Л": the treatment standards, MES.StandartType 1; "Д" and "П", the examination of a patient or of a conscript:
//   the examination standards, MES.StandartType 2);
// - the VMP page: the VMP service of the result (MOVEMENT_RESULT.Research, whose PatientModelCode the form reads), chosen
//   as MovementResultVmpServiceLinkForm's SelectionVMPButton_Click chooses it, given the result's MKB code, admission date
//   and patient model ("Подбор"), or from the list of VMP services (of the patient model, when there is one) ("Л").
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
	/// <summary>
	/// Actions of a movement result shared by the three movement result forms: active call, notice of the result of
	/// hospitalisation, the V009 / V012 filters, new records of the result's lists, the LAMS score.
	/// </summary>
	public static class MovementResultFormActions
	{
		/// <summary>
		/// Creates the active call from the hospital of the result's movement (on a clone, merged back when the call's form
		/// returns it), or edits the existing one on a clone; true when something was merged back.
		/// </summary>
		public static bool EditActiveCall(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			Path callPath = new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipHospitalisationActiveCall);
			MOVEMENT movement = result.MedicalcardRegistration;
			if (movement == null)
				return false;

			if (movement.HospitalisationActiveCall == null)
			{
				if (result.MKBCode.IsNull)
				{
					MessageBox.Show("Не найден основной диагноз!", "Активный вызов", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
				if (result.DatOut.IsNull)
				{
					MessageBox.Show("Дата выписки не установлена!", "Активный вызов", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}
				// The patient's data that MovementResultForm.Init copies into the call, read before the clone is made.
				result.FetchAttributes = MovementResultForm.GetInitAttributes(
					new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent));
				result.Fetch();
				MOVEMENT_RESULT resultClone = (MOVEMENT_RESULT)result.Clone();
				MOVEMENT movementClone = resultClone.MedicalcardRegistration;

				HOSPITALISATION_ACTIVE_CALL call = (HOSPITALISATION_ACTIVE_CALL)movementClone.EmergencyEvent.HospitalisationActiveCalls.AddNewChild();
				call.Movement = movementClone;
				call.ActiveCallType.Value = 2;
				call.PostingDate.Value = resultClone.DatOut.Value;
				MovementResultForm.Init(call, (PATIENT)resultClone.GetAttribute(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)));
				call.Mkb.Value = resultClone.MKBCode.Value;
				call.Diagnosis.Value = resultClone.Diagnosis.Value;
				call.DiagPost = resultClone.Post;
				call.Post = resultClone.Post;
				call.LpuMain = LocalConfiguration.LpuMain;
				call.ActiveCallStatusFlag(1, true);
				call.ActiveCallStatusFlag(2, false);

				if (OpenFormProcess.Run(call, true, "HospitalActiveCall", form, callPath) is HOSPITALISATION_ACTIVE_CALL)
				{
					result.MergeFrom(resultClone, MergeOverwriteMode.Overwrite);
					MarkMovementEdited(result);
					form.SetDirty();
					form.RefreshData();
					return true;
				}
				return false;
			}

			HOSPITALISATION_ACTIVE_CALL existing = (HOSPITALISATION_ACTIVE_CALL)movement.HospitalisationActiveCall.Clone();
			existing = OpenFormProcess.Run(existing, true, "HospitalActiveCall", form, callPath) as HOSPITALISATION_ACTIVE_CALL;
			if (existing == null)
				return false;
			movement.HospitalisationActiveCall.MergeFrom(existing, MergeOverwriteMode.Overwrite);
			MarkMovementEdited(result);
			form.SetDirty();
			return true;
		}

		/// <summary>
		/// Asks and removes the active call from the hospital of the result's movement; true when removed.
		/// </summary>
		public static bool DeleteActiveCall(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT movement = result.MedicalcardRegistration;
			if (movement == null || movement.HospitalisationActiveCall == null
				|| DialogResult.Yes != MessageBox.Show((IWin32Window)form, "Вы действительно хотите удалить актив из стационара?",
					"Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				return false;
			movement.EmergencyEvent.HospitalisationActiveCalls.Remove(movement.HospitalisationActiveCall);
			MarkMovementEdited(result);
			form.SetDirty();
			form.RefreshData();
			return true;
		}

		/// <summary>
		/// The active call's form on the result changed it: the movement and its event are part of the save.
		/// </summary>
		public static void ActiveCallEdited(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (result.MedicalcardRegistration == null)
				return;
			MarkMovementEdited(result);
			form.SetDirty();
		}

		private static void MarkMovementEdited(MOVEMENT_RESULT result)
		{
			result.Fields[MOVEMENT_RESULT.pMedicalcardRegistration].WasEdited = true;
			result.MedicalcardRegistration.Fields[MOVEMENT.pEmergencyEvent].WasEdited = true;
		}

		/// <summary>
		/// Adds the notice of the result of hospitalisation to the event of the result's movement, or removes it when there
		/// is one (MedicalcardRegistrationForm's link of the same caption).
		/// </summary>
		public static void ToggleNotification(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT movement = result.MedicalcardRegistration;
			if (movement == null)
				return;
			if (movement.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult == null)
			{
				NOTIFICATION_RESULT_HOSPITALISATION notification = (NOTIFICATION_RESULT_HOSPITALISATION)movement.Apartment.GetInstance("AKUZ.NOTIFICATION_RESULT_HOSPITALISATION", true);
				notification.Hospitalization.Value = 1;
				if (movement.EmergencyEvent.DoctorWardExamination != null)
				{
					notification.Post = movement.EmergencyEvent.DoctorWardExamination.Post;
					notification.MKB.Value = movement.EmergencyEvent.DoctorWardExamination.Mkb.Value;
				}
				movement.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = notification;
			}
			else
			{
				movement.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult = null;
				form.SetDirty();
			}
			form.RefreshData();
		}

		/// <summary>
		/// Sends the notice of the result of hospitalisation to the emergency service (process "NotificationResult"),
		/// after saving the form when it has changes (declining or a failed save stops it).
		/// </summary>
		public static void SendNotification(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT movement = result.MedicalcardRegistration;
			if (movement == null)
				return;
			if (result.IsModified(true) || form.IsDirty)
			{
				var isYes = MessageBox.Show(form, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?",
					result.Description.ShortName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (isYes != DialogResult.Yes || !form.DoSave())
					return;
			}
			Process process = new Process("NotificationResult", movement.EmergencyEvent.NotificationAboutHospital.NotificationHospitalisationResult);
			process.Run();
			form.RefreshData();
		}

		/// <summary>
		/// Limits the result (V009) and outcome (V012) boxes to the records valid on the discharge date (today when the
		/// result has none).
		/// </summary>
		public static void FilterResultAndOutcome(MOVEMENT_RESULT result, VCLibLinkBox resultBox, VCLibLinkBox outcomeBox)
		{
			DateTime date = result.DatOut.IsNull ? LocalConfiguration.GetDateTime().Date : result.DatOut.Value;
			Criteria rslt = new Criteria();
			Criteria ishod = new Criteria();
			DoctorClientModule.RsltIshodCriteria(rslt, ishod, date);
			resultBox.HiddenFilter = rslt;
			outcomeBox.HiddenFilter = ishod;
		}

		/// <summary>
		/// Adds a new child to a list of the result and opens it in its form (the list's context and path); the child is
		/// dropped when the form is cancelled. The added child, or null.
		/// </summary>
		public static BaseObject AddChild(AKUZDataForm form, ChildList list, BaseObject child, string context, Path path)
		{
			list.Add(child);
			if (OpenFormProcess.Run(child, true, context, form, path) == null)
			{
				list.Remove(child);
				return null;
			}
			form.SetDirty();
			return child;
		}

		/// <summary>
		/// A list's OnAdd by AddChild: the added child goes into the event's objects, a cancelled form cancels the add.
		/// </summary>
		public static void AddChild(AKUZDataForm form, ChildList list, BaseObject child, DbcListView2 listView, DbcListViewCancelEventArgs e)
		{
			if (AddChild(form, list, child, listView.FormContext, listView.DataPath) == null)
			{
				e.Cancel = true;
				return;
			}
			e.DataObjects.Add(child);
			listView.RefreshData();
		}

		/// <summary>
		/// Opens the conscript's result of the movement result (a new one on a clone when it has none); true when its form
		/// returned it and the clone was merged back.
		/// </summary>
		public static bool EditConscriptResult(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			MOVEMENT_RESULT clone = (MOVEMENT_RESULT)result.Clone();
			if (clone.ConscriptInformation == null)
			{
				CONSCRIPT_RESULT conscript = (CONSCRIPT_RESULT)clone.Apartment.GetInstance("AKUZ.CONSCRIPT_RESULT", true);
				conscript.MovementResult = clone;
				clone.ConscriptInformation = conscript;
			}
			if (OpenFormProcess.Run(clone.ConscriptInformation, true, form.Context, form, new Path(MOVEMENT_RESULT.silConscriptInformation)) is CONSCRIPT_RESULT)
			{
				result.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
				form.SetDirty();
				return true;
			}
			return false;
		}

		/// <summary>The summary of the result's conscript's result, empty when it has none.</summary>
		public static string ConscriptSummary(MOVEMENT_RESULT result)
		{
			return result.ConscriptInformation == null || result.ConscriptInformation.Summary.IsNull ? "" : result.ConscriptInformation.Summary.Value;
		}

		/// <summary>
		/// Opens the quality assessment of the result's event (the event in the context "QualityControl").
		/// </summary>
		public static void OpenQualityControl(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (result.AmbulanceEvent != null)
				OpenFormProcess.Run(result.AmbulanceEvent, true, "QualityControl", form);
		}

		/// <summary>
		/// Prints the extract of the result; a form with changes is saved first (when the user agrees and the save succeeds).
		/// </summary>
		public static void PrintExtract(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (form.IsDirty)
			{
				if (MessageBox.Show("Перед отправкой на печать, требуется сохранить форму.\nСохранить и отправить на печать?", "Печать.",
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes || !form.DoSave())
					return;
			}
			VCLib.Client.Utils.Print(result, "MovementResultExtract", false, true);
		}

		/// <summary>
		/// Sets the bed profile of the result to the one profile linked to its division and valid over the stay (from the
		/// admission date to the discharge date, or open-ended while there is none); clears it when there is none or several.
		/// </summary>
		public static void SelectStructureBed(MOVEMENT_RESULT result)
		{
			if (result.Division == null)
			{
				result.StructureBed = null;
				return;
			}
			Query query = new Query("AKUZ.STRUCTURE_BED");
			Criteria crit = new Criteria();
			Criteria endCrit = new Criteria(ConditionType.Or);
			endCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
			if (!result.DatOut.IsNull)
				endCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(result.DatOut.Value.Date), CriterionOperator.GreaterOrEqual));
			crit.Add(endCrit);
			if (!result.DatIn.IsNull)
				crit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(result.DatIn.Value.Date), CriterionOperator.LessOrEqual));

			CriterionExists linked = new CriterionExists();
			linked.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
			Criteria linkCrit = new Criteria();
			linkCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(result.Division)));
			linkCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
				new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
			linked.Condition = linkCrit;
			crit.Add(linked);

			query.ReturnAttributes.Add(BaseObject.SSDisplayName);
			query.Condition = crit;
			query.Top = 2;
			QueryResult qr = query.Run();
			result.StructureBed = qr.Count == 1 ? (STRUCTURE_BED)qr[0] : null;
		}

		/// <summary>
		/// The filters of a patient model box (V022): preferred, the models that a VMP service valid on the date (and linked
		/// to the MKB code, when there is one) uses; hidden, with an MKB code and a date, the models valid on the date.
		/// </summary>
		public static void FilterPatientModels(VCLibLinkBox box, string mkbCode, DateTime? date)
		{
			Criteria prefFilter = new Criteria();
			Criteria hiddenFilter = new Criteria();
			CriterionExists existsCrit = new CriterionExists();
			existsCrit.EntityName = "AKUZ.VMP_SERVICE";
			Criteria serviceCondition = new Criteria();
			serviceCondition.Add(new Criterion(new Path(MEDICAL_SERVICE.siaPatientModelCode), new Path(V022_PATIENT_MODEL.siaIDMPAC) { OwnerQueryLevel = 1 }));
			if (date != null)
			{
				serviceCondition.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(date.Value), CriterionOperator.LessOrEqual));
				Criteria endDateCond = new Criteria(ConditionType.Or);
				endDateCond.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(date.Value), CriterionOperator.GreaterOrEqual));
				endDateCond.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
				serviceCondition.Add(endDateCond);
			}
			if (mkbCode != null)
			{
				CriterionChildExists mkbChild = new CriterionChildExists();
				mkbChild.Path = new Path(MEDICAL_SERVICE.sicMedicalServiceMkbLinks);
				mkbChild.EntityName = "AKUZ.MEDICAL_SERVICE_MKB_LINK";
				mkbChild.Condition = new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(mkbCode));
				serviceCondition.Add(mkbChild);
			}
			if (mkbCode != null && date != null)
			{
				hiddenFilter.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEBEG), new ConstOperand(date.Value), CriterionOperator.LessOrEqual));
				Criteria endDateCond = new Criteria(ConditionType.Or);
				endDateCond.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEEND), new ConstOperand(date.Value), CriterionOperator.GreaterOrEqual));
				endDateCond.Add(new Criterion(new Path(V022_PATIENT_MODEL.siaDATEEND), new ConstOperand(null)));
				hiddenFilter.Add(endDateCond);
			}
			existsCrit.Condition = serviceCondition;
			prefFilter.Add(existsCrit);
			box.PreferredFilter = prefFilter;
			box.HiddenFilter = hiddenFilter;
		}

		/// <summary>
		/// Lets the user choose a KSG for the result (it needs the MKB code) in FindKSGForm; the chosen KSG (MES) with the
		/// attributes that MesText shows, or null.
		/// </summary>
		public static MES FindKsg(AKUZDataForm form, MOVEMENT_RESULT result)
		{
			if (result.MKBCode.IsNull)
				return null;
			var frm = new FindKSGForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(form), result);
			if (frm.ShowDialog() != DialogResult.OK || frm.MesMkbLink == null || frm.MesMkbLink.Mes == null)
				return null;
			return FetchMes(frm.MesMkbLink.Mes);
		}

		/// <summary>
		/// Lets the user choose a MES for the result: with byMkb those linked to its MKB code (one found is taken without
		/// asking), with a standard type those of the type (MES.StandartType). The chosen MES fetched as FetchMes, or null.
		/// </summary>
		public static MES ChooseMes(MOVEMENT_RESULT result, int? standartType, bool byMkb)
		{
			Criteria crit = new Criteria();
			if (standartType != null)
				crit.Add(new Criterion(new Path(MES.sichStandartType), new ConstOperand(standartType.Value)));
			if (byMkb)
			{
				if (result.MKBCode.IsNull)
				{
					MessageBox.Show("Не указан диагноз (МКБ)", "Подбор МЭС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return null;
				}
				crit.Add(new CriterionChildExists("AKUZ.MES_MKB_LINK", MES.sicMesMkbLinks,
					new Criterion(new Path(MES_MKB_LINK.siaMkbCode), new ConstOperand(result.MKBCode.Value))));
				Query query = new Query("AKUZ.MES", crit);
				query.Top = 2;
				QueryResult qr = query.Run();
				if (qr.Count == 0)
				{
					MessageBox.Show("МЭС для диагноза не найден", "Подбор МЭС", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return null;
				}
				if (qr.Count == 1)
					return FetchMes((MES)qr[0]);
			}
			StandardListFormParameters listForm = new StandardListFormParameters();
			listForm.Entity = "AKUZ.MES";
			listForm.CheckBoxes = false;
			listForm.Caption = "Подбор МЭС";
			listForm.Context = "Filter UI";
			listForm.HiddenFilterLexem = crit;
			listForm.ShowFilterBar = false;
			MES chosen = (MES)OpenListProcess.OpenListModal(listForm);
			return chosen == null ? null : FetchMes(chosen);
		}

		/// <summary>Reads the attributes of a MES that MesText shows (with its period, hospital type and days to pay).</summary>
		private static MES FetchMes(MES mes)
		{
			PathsCollection paths = new PathsCollection();
			paths.Add(MES.siaPeriod);
			paths.Add(MES.sichHospitalType);
			paths.Add(MES.sichStandartType);
			paths.Add(MES.siaCode);
			paths.Add(MES.siaName);
			paths.Add(MES.siaDaysForPay);
			mes.FetchAttributes = paths;
			mes.Fetch();
			return mes;
		}

		/// <summary>A KSG as the forms show it: "standard type - code|name".</summary>
		public static string MesText(MES mes)
		{
			return mes == null ? string.Empty : string.Format("{0} - {1}|{2}", mes.GetAttributeAsString(MES.sichStandartType), mes.Code.Value, mes.Name.Value);
		}

		/// <summary>
		/// Lets the user choose the VMP service of the result: with byMkb those linked to its MKB code (or its part before
		/// the dot) and valid on the admission date (one found is taken without asking); else any VMP service. Either way of
		/// the result's patient model when it has one, and without a performer LPU. An empty patient model takes the
		/// service's. The chosen service, or null.
		/// </summary>
		public static VMP_SERVICE ChooseVmpService(MOVEMENT_RESULT result, bool byMkb)
		{
			Criteria crit = new Criteria();
			PathsCollection returns = new PathsCollection();
			returns.Add(MEDICAL_SERVICE.siaCode);
			returns.Add(MEDICAL_SERVICE.siaName);
			returns.Add(MEDICAL_SERVICE.siaPatientModelCode);
			if (result.V022PatientModel != null)
				crit.Add(new Criterion(new Path(MEDICAL_SERVICE.siaPatientModelCode), new ConstOperand(result.V022PatientModel.IDMPAC.Value)));
			crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
			if (byMkb)
			{
				if (result.MKBCode.IsNull || result.DatIn.IsNull)
				{
					MessageBox.Show("Не заполнено одно из обязательных полей(МКБ, Дата начала лечения в отделении)", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return null;
				}
				string[] mkbArray = result.MKBCode.Value.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
				if (mkbArray.Length == 0)
					return null;
				DateTime date = result.DatIn.Value;
				Criteria mkbLinkCrit = new Criteria();
				Criteria mkbCrit = new Criteria(ConditionType.Or);
				mkbCrit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(mkbArray[0])));
				mkbCrit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.siaMkbCode), new ConstOperand(result.MKBCode.Value)));
				mkbLinkCrit.Add(mkbCrit);
				Criteria endDateCrit = new Criteria(ConditionType.Or);
				endDateCrit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.sipMedicalService, MEDICAL_SERVICE.siaDateEnd), new ConstOperand(null)));
				endDateCrit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.sipMedicalService, MEDICAL_SERVICE.siaDateEnd), new ConstOperand(date), CriterionOperator.GreaterOrEqual));
				mkbLinkCrit.Add(endDateCrit);
				mkbLinkCrit.Add(new Criterion(new Path(MEDICAL_SERVICE_MKB_LINK.sipMedicalService, MEDICAL_SERVICE.siaDateBegin), new ConstOperand(date), CriterionOperator.LessOrEqual));
				crit.Add(new CriterionChildExists("AKUZ.MEDICAL_SERVICE_MKB_LINK", MEDICAL_SERVICE.sicMedicalServiceMkbLinks, mkbLinkCrit));

				Query query = new Query("AKUZ.VMP_SERVICE", crit);
				query.ReturnAttributes = returns;
				query.Top = 2;
				QueryResult qr = query.Run();
				if (qr.Count == 0)
					return null;
				if (qr.Count == 1)
					return TakeVmpService(result, (VMP_SERVICE)qr[0]);
			}
			StandardListFormParameters listForm = new StandardListFormParameters();
			listForm.Entity = "AKUZ.VMP_SERVICE";
			listForm.CheckBoxes = false;
			listForm.Caption = "Подбор VMP";
			listForm.Context = "Filter UI";
			listForm.HiddenFilterLexem = crit;
			listForm.FetchAttributes = returns;
			listForm.ShowFilterBar = false;
			VMP_SERVICE chosen = (VMP_SERVICE)OpenListProcess.OpenListModal(listForm);
			if (chosen == null)
				return null;
			chosen.FetchAttributes = returns;
			chosen.Fetch(false);
			return TakeVmpService(result, chosen);
		}

		/// <summary>An empty patient model of the result takes the one model of the service's model code.</summary>
		private static VMP_SERVICE TakeVmpService(MOVEMENT_RESULT result, VMP_SERVICE service)
		{
			if (result.V022PatientModel == null && !service.PatientModelCode.IsNull)
			{
				Query query = new Query("AKUZ.V022_PATIENT_MODEL",
					new Criterion(new Path(V022_PATIENT_MODEL.siaIDMPAC), new ConstOperand(service.PatientModelCode.Value)));
				query.ReturnAttributes.Add(V022_PATIENT_MODEL.siaIDMPAC);
				query.ReturnAttributes.Add(V022_PATIENT_MODEL.siaMPACNAME);
				query.Top = 2;
				QueryResult qr = query.Run();
				if (qr.Count == 1)
					result.V022PatientModel = (V022_PATIENT_MODEL)qr[0];
			}
			return service;
		}

		/// <summary>
		/// The LAMS score of the result: facial asymmetry (0 or 1), holding the hands and squeezing the hand (their codes,
		/// 0 to 2); empty while neither limb item is chosen.
		/// </summary>
		public static void UpdateLams(MOVEMENT_RESULT result)
		{
			if (result.HoldingHands.IsNull && result.BrushSqueezing.IsNull)
			{
				result.ONMKLams.IsNull = true;
				return;
			}
			int score = (!result.Asymmetry.IsNull && result.Asymmetry.Value ? 1 : 0)
				+ (result.HoldingHands.IsNull ? 0 : result.HoldingHands.Value)
				+ (result.BrushSqueezing.IsNull ? 0 : result.BrushSqueezing.Value);
			result.ONMKLams.Value = score;
		}
	}
}
