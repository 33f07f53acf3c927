/*
 * Edits one diagnostics result record (DIAGNOSTICS_RESULTS) inside the AKUZDataForm framework.
 * CustomInitControls binds each control to a data path, and GetRequiredAttributes lists every path
 * to load, including the ones read later by RefreshData, Caption, printing and the linked-result
 * handlers. RefreshData sets read-only and visibility state on each call, and runs a one-time
 * block on the first call that resolves the route and loads extra information. The fields Entry,
 * route and firstRefresh are shared across these methods. Save and CanClose write changes back to
 * the optional Entry. Event handlers create, open and delete linked results, and manage equipment,
 * medicament write-off, printing and archive pasting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.SDProcessing;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class NewDiagnosticsResultForm : AKUZDataForm
	{
		/// <summary>
		/// Optional ambulance entry passed to the second constructor. When it is set, it supplies
		/// FormID, makes the research read-only if there is no route, is loaded by GetInformation,
		/// is handed to ChangeEntry on Save and is updated in CanClose.
		/// </summary>
		private ENTRY_AMBULANCE Entry;
		/// <summary>
		/// Written by the OurEventService setter, and by GetInformation when Entry is an
		/// ENTRY_TO_MEDSERVICE.
		/// </summary>
		private EVENT_SERVICE ourEventService;
		/// <summary>
		/// Filled on the first refresh from the RouteID attribute. GetInformation may then replace
		/// it with the first ROUTE_TO_DIAGNOSTICS found among the relationships.
		/// DResultListView_OnAdd declares a local of the same name that hides this field.
		/// </summary>
		ROUTE_TO_DIAGNOSTICS route;
		/// <summary>
		/// Makes the route lookup and GetInformation run only on the first RefreshData call. Later
		/// refreshes, for example after a deletion or after a researcher edit, skip that block.
		/// </summary>
		private bool firstRefresh = true;

		/// <summary>
		/// Designer constructor; it only builds the controls declared in the designer part.
		/// </summary>
		public NewDiagnosticsResultForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the controls exist before the entry is stored.
		/// </summary>
		public NewDiagnosticsResultForm(ENTRY_AMBULANCE entry)
			: this()
		{
			Entry = entry;
		}

		/// <summary>
		/// Typed view of the form's bound object. It is a plain cast, so it yields null when
		/// DataObjectAtPath is null, which Caption and GetRequiredAttributes check for.
		/// </summary>
		private DIAGNOSTICS_RESULTS DiagnosticsResult
		{
			get
			{
				return (DIAGNOSTICS_RESULTS)this.DataObjectAtPath;
			}
		}

		/// <summary>
		/// Write-only property; the value is stored in ourEventService.
		/// </summary>
		public EVENT_SERVICE OurEventService
		{
			set
			{
				ourEventService = value;
			}
		}

		/// <summary>
		/// Uses the entry's KernelId as the form id when an entry was supplied; without one, it
		/// falls back to the base id.
		/// </summary>
		public override string FormID
		{
			get
			{
				if (this.Entry != null)
				{
					return this.Entry.KernelId.ToString();
				}
				else
				{
					return base.FormID;
				}
			}
		}

		/// <summary>
		/// Each control gets its data path and any search, filter or fetch settings before Connect
		/// registers it with the form. Comments in Russian name the field each block binds.
		/// </summary>
		protected override void CustomInitControls()
		{
			// The card-notes list shows the sicCardNotes collection and uses its own form context
			// and style type.
			CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
			CardNotesDbcListView2.FormContext = "AsyncSendingContext";
			CardNotesDbcListView2.StyleType = "COLOR_TYPE";
			this.Connect(CardNotesDbcListView2);

			// Наименование исследования
			this.ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
			// The research can be looked up by code, short name or full name.
			this.ResearchLinkBox.SetSearchPath(MEDICAL_SERVICE.siaCode, MEDICAL_SERVICE.siaShortName, MEDICAL_SERVICE.siaName);
			// Initial hidden filter: a NotLike test of the service code against the pattern %ПФ%.
			// ResearchLinkBox_OnSelecting replaces this filter with date criteria each time a
			// selection starts.
			this.ResearchLinkBox.HiddenFilter = new Criterion(
				new Path(MEDICAL_SERVICE.siaCode), new ConstOperand("%ПФ%"), CriterionOperator.NotLike, true
			);
			this.Connect(this.ResearchLinkBox);

			// Код МКБ
			this.MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
			// The MKB name is fetched with the code so that MkbLinkBox_OnEdited can copy it into
			// the diagnosis text.
			this.MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			this.Connect(MkbLinkBox);

			// Диагноз
			this.DiagnosisTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
			this.Connect(DiagnosisTextBox);

			// Характер заболевания
			this.SicknessModeComboBox.SetDataPath(DIAGNOSTICS_RESULTS.sipSicknessMode);
			this.Connect(SicknessModeComboBox);

			// Дата выполнения
			this.ExecuteDateDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			// The execution date is the record's posting date. The date filters in
			// ResearchLinkBox_OnSelecting and ResultLinkBox_OnSelecting use it, and
			// InitDiagnosticResult copies it into new linked results.
			this.Connect(ExecuteDateDateBox);

			// время выполнения
			this.TimeDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTime);
			// This overrides the designer value of true for the start-time box; the same is done
			// for the end-time box below.
			this.TimeDateBox.EditTextInShortDateFromat = false;
			this.Connect(this.TimeDateBox);

			// время выполнения
			this.TimeToDateBox.SetDataPath(DIAGNOSTICS_RESULTS.siaExecuteTimeTo);
			this.TimeToDateBox.EditTextInShortDateFromat = false;
			this.Connect(this.TimeToDateBox);

			// Врач
			this.ResearcherLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			// The post's division is fetched with it so that ResearcherLinkBox_OnEdited can copy
			// it into ResearchDivision.
			this.ResearcherLinkBox.FetchAttributes = new PathsCollection();
			this.ResearcherLinkBox.FetchAttributes.Add(RESOURCE.sipDivision);
			this.Connect(this.ResearcherLinkBox);

			// отправка
			this.RequiresSendingCheckBox.SetDataPath(DIAGNOSTICS_RESULTS.siaRequiresSending);
			this.Connect(RequiresSendingCheckBox);

			// прикрепленные файлы
			this.FilesForm.SetDataPath(Step.CurrentObject);
			this.Connect(FilesForm);

			// Forms opened from this one for linked results use the context
			// "notVisibleRelationships". In that case the additional-services tab is removed, and
			// its list is neither bound nor connected.
			if (String.Compare(this.Context, "notVisibleRelationships") == 0)
			{
				this.tabControl1.TabPages.Remove(this.AdditionalDResultTabPage);
			}
			else
			{
				// Lists the relationship collection. The only column is the display name of each
				// linked record.
				this.DResultListView.SetDataPath(new Path(MEDICAL_RECORD.sicRelationships));
				this.DResultListView.Attributes = new PathsList(
					new Path(
						MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
						PriteTra.Common.BaseObject.SSDisplayName));
				// Shows only the relationships whose linked record is compared equal to the
				// DIAGNOSTICS_RESULTS entity constant.
				this.DResultListView.ViewFilter = new Criterion(
					MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
					new ConstOperand(DIAGNOSTICS_RESULTS._Entity), 
					CriterionOperator.Equal);

				// The "Удалить" link label acts as the list's delete button, so deletions reach
				// DResultListView_OnDel.
				this.DResultListView.SetDelButton(this.DelDResultLinkLabel);
				this.Connect(this.DResultListView);
			}


			this.dbcWordProcessor1.SetDataPath(DIAGNOSTICS_RESULTS.siaHtmlResult);
			// The result text is read in DOC mode. Deep editing is enabled only when
			// LocalAdminClientModule is loaded.
			this.dbcWordProcessor1.ReadContentMode = DbcWordProcessor.ReadMode.DOC;
			this.dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;
			this.dbcWordProcessor1.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
			this.Connect(this.dbcWordProcessor1);

			// вид оплаты
			this.PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
			this.Connect(PaymentTypeComboBox);
			
			// Результат
			this.ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
			// The result, outcome and terms lookups all search by name and by identifier.
			this.ResultLinkBox.SetSearchPath(V009_RESULT.siaRMPNAME, V009_RESULT.siaIDRMP);
			this.Connect(this.ResultLinkBox);

			// Исход
			this.IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
			this.IshodLinkBox.SetSearchPath(V012_OUTCOME.siaIZNAME, V012_OUTCOME.siaIDIZ);
			this.Connect(this.IshodLinkBox);

			// Условие
			this.TypeLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV006MedicalTerms);
			this.TypeLinkBox.SetSearchPath(V006_MEDICAL_TERMS.siaUMPNAME, V006_MEDICAL_TERMS.siaIDUMP);
			this.Connect(this.TypeLinkBox);

			// Количество
			this.QuantityNumBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			this.Connect(this.QuantityNumBox);
		}



		/// <summary>
		/// The word processor's BeforeValidate step runs before base validation. The same call
		/// precedes printing and the OpenTemplatesList process.
		/// </summary>
		protected override bool BeforeValidate()
		{
			this.dbcWordProcessor1.BeforeValidate();
			return base.BeforeValidate();
		}

		/// <summary>
		/// Delegates CDA handling of a card note to DegeneRateCdaStatis and returns its result.
		/// </summary>
		protected override bool DegenerateCda(CARD_NOTE cn)
		{
			return DegeneRateCdaStatis(cn);
		}

		/// <summary>
		/// Runs on every refresh. In order, it handles medicament write-off state, locks the result
		/// and outcome lookups, runs the one-time route block, applies the edit restrictions,
		/// resets the sending flag and finally calls the base refresh.
		/// </summary>
		public override void RefreshData()
		{
			// Becomes true when any appointment execution already has an invoice item.
			bool writtenOff = false;
			// The medicaments button is shown only when storage is configured, the storage module
			// is loaded and write-off of diagnostics results is on. GetRequiredAttributes adds the
			// invoice-item path under the same module conditions.
			if (Entities.LocalConfiguration.Storage != null && AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
			{
				this.MedicamentsButton.Visible = true;
				foreach (PATIENT_APPOINTMENT_EXECUTION appExec in DiagnosticsResult.PatientAppointmentExecutions)
				{
					// The first execution with an invoice item locks both the research and the
					// execution date; the remaining executions are not checked.
					if (appExec.InvoiceItem != null)
					{
						this.ResearchLinkBox.ForceReadOnly = true;
						this.ExecuteDateDateBox.ForceReadOnly = true;
						writtenOff = true;
						break;
					}
				}
			}
			else
			{
				this.MedicamentsButton.Visible = false;
			}

			// Without medical terms, the result and outcome lookups are locked.
			// TypeLinkBox_OnEdited is the place that unlocks them again.
			if (this.DiagnosticsResult.V006MedicalTerms == null)
			{
				ResultLinkBox.ForceReadOnly = true;
				IshodLinkBox.ForceReadOnly = true;
			}
			// получаем информацию только при первом открытии формы
			if (firstRefresh == true)
			{
				// RequiresSending starts false and is raised below only for a route that has no
				// external number and has incoming routes.
				DiagnosticsResult.RequiresSending.Value = false;
				RequiresSendingCheckBox.Visible = false;

				// RouteID holds a Guid. When it is present, the route object is looked up in the
				// same apartment by entity and id.
				Guid? routeID = (Guid?)DiagnosticsResult.GetAttribute(DIAGNOSTICS_RESULTS.siaRouteID);
				if (routeID.HasValue)
				{
					this.route = (ROUTE_TO_DIAGNOSTICS)DiagnosticsResult.Apartment[ROUTE_TO_DIAGNOSTICS._Entity, routeID];
				}
				if (this.route != null)
				{
					// The external number and the incoming routes are fetched here because the
					// test below reads both.
					this.route.FetchAttributes.Add(ROUTE_RECORD.siaExternalNumber);
					this.route.FetchAttributes.Add(ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss);
					this.route.Fetch(false);

					// RouteButton_Click reads the route back from this Tag.
					this.RouteButton.Tag = this.route;
					this.ResearchLinkBox.ForceReadOnly = true;
					// Example: a route with a null external number and two incoming routes shows
					// the checkbox, sets the flag to true and marks the form dirty. A route with
					// an external number leaves the flag false.
					if (((Entities.ROUTE_RECORD)(route)).ExternalNumber.IsNull && route.IncomingRouteToDiagnosticss.Count > 0)
					{
						RequiresSendingCheckBox.Visible = true;
						DiagnosticsResult.RequiresSending.Value = true;
						this.SetDirty();
					}
				}
				else
				{
					// Without a route, the route button is disabled. The research then stays
					// editable only when there is no entry and nothing has been written off.
					this.RouteButton.Enabled = false;
					if (this.Entry != null)
					{
						this.ResearchLinkBox.ForceReadOnly = true;
					}
					else
					{
						this.ResearchLinkBox.ForceReadOnly = writtenOff;
					}

				}
				// The flag is cleared before GetInformation. Refreshes that happen later, for
				// example from ResearcherLinkBox_OnEdited, skip this block.
				firstRefresh = false;
				GetInformation();
			}

		#region DbLord Restrictions
			// True when the result has no post, or when the current post belongs to the same
			// worker as the result's post.
			bool curPost = this.DiagnosticsResult.Post == null || 
				(Entities.LocalConfiguration.CurrentPost != null && 
					BaseObject.Equals(this.DiagnosticsResult.Post.Worker, Entities.LocalConfiguration.CurrentPost.Worker));
			// The form is disabled only when all five conditions hold: the region is not
			// Buryatiya, the admin module is not loaded, the record is not new, its user is not
			// the current user, and curPost is false. Example: a saved record created by another
			// user for another worker's post is locked.
			if (Entities.LocalConfiguration.LpuSettings.Region != AKUZClientSettings.RegionType.Buryatiya &&
				!LocalAdminClientModule.IsLoaded &&
				!this.DiagnosticsResult.IsNew &&
				!BaseObject.Equals(this.DiagnosticsResult.Users, Entities.LocalConfiguration.CurrentUser) &&
				!curPost)
#endregion DbLord Restrictions
			{
				DisableForm();
			}
			else if (this.DiagnosticsResult.ResearchLpu != null
				&& !BaseObject.Equals(Entities.LocalConfiguration.LpuMain, this.DiagnosticsResult.AmbulanceCard.CardLpu))
			{
				// This branch is reached only when the first condition failed. It locks records
				// that have a research LPU when the card's LPU is not the main LPU.
				DisableForm();
			}

			// Unless the user edited the checkbox, the sending flag is set back to false and the
			// checkbox is redrawn. This runs on every refresh, after the one-time block.
			if (this.DiagnosticsResult.RequiresSending.WasEdited == false)
			{
				DiagnosticsResult.RequiresSending.Value = false;
				this.RequiresSendingCheckBox.RefreshData();
			}

			// The base refresh runs last, after all the read-only flags above are set.
			base.RefreshData();
		}

		/// <summary>
		/// Starts from the base set and adds the paths this form's code reads. These include the
		/// route, LPU, post and patient fields for RefreshData and Caption, the print template for
		/// PrintButton_Click, and the relationship and route paths for the linked-result handlers.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// The invoice-item path is requested only under the same module conditions that
			// RefreshData uses before it reads InvoiceItem.
			if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffDiagnosticsResults)
			{
				requiredAttributes.Add(new Path(
					DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions,
					STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
			}

			// RouteID, ResearchLpu and Post are read by RefreshData; Post is also used by several
			// selection filters.
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaRouteID));
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearchLpu));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost));

			// пациент из Амбулаторной карты
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipIcmService));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch, new StepAs("AKUZ.RESEARCH"),
				RESEARCH.sicParameters));
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				AMBULANCE_EVENT.sicAmbulanceRecords));
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				EVENT_BASE.siaEventDate));
			// These paths load, for each entry of the event seen as ENTRY_TO_MEDSERVICE, its event
			// service's result status, service name and performer LPU.
			requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
			requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances, new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), ENTRY_TO_MEDSERVICE.sipEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipPerformerLpu));
			requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService));


			// код подразделения, где выполняется исследование
			requiredAttributes.Add(new Path(
				MEDICAL_RECORD.sipPost,
				RESOURCE.sipDivision,
				DIVISION.sipBranch,
				BRANCH.sipLpuMain));

			// код врача
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));

			// пользователь
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sipUsers));

			// номер карты
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.siaNumber));

			// ЛПУ, которое выдало карту
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipCardLpu));

			// ФИО пациента			
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFirstName));
			// The card number and the patient's last, first and father names are used by Caption.
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaLastName));
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFatherName));
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaBirthday));
			requiredAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.sipSex,
				ENUMS.siaCode));
			requiredAttributes.Add(new Path(
				MEDICAL_RECORD.sicRelationships,
				MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
				new StepAs("AKUZ.DIAGNOSTICS_RESULTS")));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
				ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipResearchType,
				ENTITIES.siaEntName));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipResultPrintTemplate,
				FILE.siaName));
			// The result print template's name is needed by PrintButton_Click; this path also
			// loads the template's file-name form.
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipResultPrintTemplate,
				FILE.sichFileNameForm));
			// стандарт
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				RESEARCH.sipEhrRus80822SCS9L,
				EHR.Entities.EHR_RUS_80822SCS9L.siaIdEHR));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				RESEARCH.sipEhrRus80822SCS9L,
				EHR.Entities.EHR_RUS_80822SCS9L.siaNameEHR));
			// стандарт
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				RESEARCH.sipEhrRusGkp10elulk,
				EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				RESEARCH.sipEhrRusGkp10elulk,
				EHR.Entities.EHR_RUS_GKP10ELULK.siaNameEHR));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sichResearchKind));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.siaDateBegin));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.siaDateEnd));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.silOnkTreatmentCase));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.silOnkTreatmentCase,
				ONK_TREATMENT_CASE.sicOnkoServices));
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silOnkoService));

			requiredAttributes.Add(new Path(
				MEDICAL_RECORD.sicRelationships,
				MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms, V006_MEDICAL_TERMS.siaIDUMP));
			requiredAttributes.Add(DIAGNOSTICS_RESULTS.sipDivision);

			// The examination type is requested when no object is bound yet, when the event is not
			// filled in, or when the event is an EXAMINATION_BASE.
			if (DiagnosticsResult == null || DiagnosticsResult.Fields[AMBULANCE_CARD_RECORD.sipAmbulanceEvent].HasValue == false || DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
			{
				requiredAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType));
			}

			// параметры исследования для диагностических протоколов
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.sipParameter,
				RESEARCH_PARAMS.sipResearchParam,
				RESEARCH_PARAM.siaName));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.sipParameter,
				RESEARCH_PARAMS.sipResearchParam,
				RESEARCH_PARAM.sipUnitMeasure,
				ENUMS.siaName));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.sipParameter,
				RESEARCH_PARAMS.sipResearchParam,
				RESEARCH_PARAM.siaNorma));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.sipParameter,
				RESEARCH_PARAMS.sipResearchParam,
				RESEARCH_PARAM.siaParamValues));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.siaParamValue));
			requiredAttributes.Add(new Path(
				DIAGNOSTICS_RESULTS.sicParameters,
				DIAGNOSTIC_PARAMS.siaDecimalValue));

			// настройки паттерна
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS_HISTOLOGICAL"), DIAGNOSTICS_RESULTS_HISTOLOGICAL.sipMkbo));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				ROUTE_TO_DIAGNOSTICS.siaTemplateContext));

			// настройки pms экспорта	
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem));

			// настройки минздравского экспорта
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				ROUTE_TO_DIAGNOSTICS.sipResearch,
				MEDICAL_SERVICE.sipResearchType));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
				ROUTE_RECORD.sicDiagnosticResearchs,
				DIAGNOSTIC_RESEARCHS.sipResearch,
				MEDICAL_SERVICE.sipResearchType));

			// пробирка из направления
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles,
					FILE.siaName));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
					ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles,
					ROUTE_TO_DIAGNOSTICS_FILE.sichFileType));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
					ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless,
					ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
					ROUTE_TO_DIAGNOSTICS.silAnalysisInfoRouteLink,
					ANALYSIS_INFO_ROUTE_LINK.sipAnalysis));

			// External number and incoming routes of a linked route; these are the same attributes
			// RefreshData fetches for its route.
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.siaExternalNumber));
			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicIncomingRouteToDiagnosticss));

			requiredAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance));

			// привязка шаблонов, задействованных в анализах
			requiredAttributes.GetCollection(new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
				ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate)).
				Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));

			// привязка анализов
			// Выбранный шаблон
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sipParentID));
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.siaTemplateSelection));
			// GetCollection returns the nested collection for the analysis link, and the
			// analysis's own required attributes are added under it. The analysis-template paths
			// above are attached the same way.
			requiredAttributes.GetCollection(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis)).
				Add(ANALYSIS.PrepareRequiredAttrs(null));

			// оборудование
			requiredAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices, DIAGNOSTICS_RESULTS_DEVICE.sipPrgDevice, PRG_DEVICE.siaName));

			// The returned collection includes every path added above plus those from the base.
			return requiredAttributes;
		}

		/// <summary>
		/// Only a ProcessCommand named OpenTemplatesList gets the word-processor BeforeValidate
		/// step first. Every command, including that one, is then passed to the base.
		/// </summary>
		public override object ExecCommand(Command command)
		{
			ProcessCommand pCommand = command as ProcessCommand;
			if (pCommand != null)
			{
				if (pCommand.ProcessName.Equals("OpenTemplatesList"))
				{
					this.dbcWordProcessor1.BeforeValidate();
				}
			}
			return base.ExecCommand(command);
		}

		/// <summary>
		/// When an entry is present, the result is re-linked to it with ChangeEntry before the base
		/// save runs.
		/// </summary>
		protected override void Save()
		{
			if (Entry != null)
			{
				DiagnosticsResult.ChangeEntry(Entry);
			}
			base.Save();
		}

		#region DbLord Restrictions
		/// <summary>
		/// Besides the form-wide ForceReadOnly flag, this locks the files form and the sending
		/// checkbox and disables the delete link.
		/// </summary>
		private void DisableForm()
		{
			this.ForceReadOnly = true;
			FilesForm.ForceReadOnly = true;
			this.DelDResultLinkLabel.Enabled = false;
			RequiresSendingCheckBox.ForceReadOnly = true;
		}
		#endregion DbLord Restrictions

		/// <summary>
		/// Choosing an MKB code overwrites the diagnosis text with the code's name and redraws the
		/// box. Clearing the code leaves the diagnosis text unchanged.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				this.DiagnosticsResult.Diagnosis.Value = mkb.Name.Value;
				this.DiagnosisTextBox.RefreshData();
			}
		}

		#region Button Clicked

		/// <summary>
		/// Opens the route stored in the button's Tag as a modal form in the "diagnostics" context.
		/// A warning is shown when the Tag holds no route.
		/// </summary>
		private void RouteButton_Click(object sender, EventArgs e)
		{
			ROUTE_TO_DIAGNOSTICS objToOpen = this.RouteButton.Tag as ROUTE_TO_DIAGNOSTICS;
			if (objToOpen != null)
			{
				OpenFormProcess.Run(objToOpen, true, "diagnostics", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS")));
			}
			else
			{
				MessageBox.Show(this, "У текущего результата отсутствует направление!", "Открытие направления", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		/// <summary>
		/// Opens a clone of the linked record in the "notVisibleRelationships" context. If the
		/// dialog returns a record, it is merged back with overwrite. The relation is always added
		/// to e.DataObjects, whatever the dialog returned.
		/// </summary>
		private void DResultListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			MEDICAL_RECORD_RELATIONSHIP relation = (MEDICAL_RECORD_RELATIONSHIP)this.DResultListView.SelectedObject;
			MEDICAL_RECORD mr = (MEDICAL_RECORD)relation.MedicalRecordLink.Clone();
			mr = (MEDICAL_RECORD)OpenFormProcess.Run(mr, true, "notVisibleRelationships", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
			if (mr != null)
			{
				relation.MedicalRecordLink.MergeFrom(mr, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
			}
			e.DataObjects.Add(relation);
		}

		/// <summary>
		/// Rebuilds the research filters each time selection starts. The hidden filter set in
		/// CustomInitControls is replaced by this date filter.
		/// </summary>
		private void ResearchLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Today's date is the fallback; a set posting date takes precedence and is used
			// exactly as stored.
			DateTime postBegin = LocalConfiguration.GetDateTime().Date;
			if (this.DiagnosticsResult.PostingDate.IsNull == false)
			{
				postBegin = this.DiagnosticsResult.PostingDate.Value;
			}

			Criteria hiddenCA = new Criteria();
			// Example with a posting date of 10 March: the criteria are a begin date later than 10
			// March, and an end date that is either null or on or before 10 March.
			hiddenCA.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateBegin),
				new ConstOperand(postBegin),
				CriterionOperator.Greater)); // услуги, у которых дата начала действия больше текущей даты, скрыты.

			Criteria or = new Criteria(ConditionType.Or);
			or.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand((ConstOperand)null)));
			or.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand(postBegin),
				CriterionOperator.LessOrEqual));

			hiddenCA.Add(or);

			ResearchLinkBox.HiddenFilter = hiddenCA;

			// Preferred services: those that have a RESOURCE_SERVICE child for the result's post,
			// OR those for which a negated exists-check over AKUZ.RESEARCH with the same child
			// condition holds.
			Criteria preferedCA = new Criteria(ConditionType.Or);
			CriterionChildExists ccePost = new CriterionChildExists();
			ccePost.EntityName = "AKUZ.RESOURCE_SERVICE";
			ccePost.Condition = new Criterion(
				new Path(RESOURCE_SERVICE.sipResource),
				new BaseObjectOperand(DiagnosticsResult.Post));
			ccePost.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
			preferedCA.Add(ccePost);

			CriterionExists ce = new CriterionExists();
			ce.EntityName = "AKUZ.RESEARCH";
			CriterionChildExists resourceServicesAbsence = new CriterionChildExists();
			resourceServicesAbsence.EntityName = "AKUZ.RESOURCE_SERVICE";
			resourceServicesAbsence.Condition = new Criterion(
				new Path(RESOURCE_SERVICE.sipResource),
				new BaseObjectOperand(DiagnosticsResult.Post));
			resourceServicesAbsence.Path = new Path(MEDICAL_SERVICE.sicResourceServices);
			ce.Condition = resourceServicesAbsence;
			ce.Not = true;
			preferedCA.Add(ce);

			ResearchLinkBox.PreferredFilter = preferedCA;
		}

		#endregion Button Clicked

		/// <summary>
		/// Example: a base caption "Результат", card number 123 and a patient named A B C gives
		/// "Результат - №123 A B C". When no object is bound, the base caption is returned
		/// unchanged.
		/// </summary>
		public override string Caption
		{
			get
			{
				if (this.DiagnosticsResult != null)
				{
					return string.Format("{0} - №{1} {2} {3} {4}",
						base.Caption,
						this.DiagnosticsResult.AmbulanceCard.Number.Value,
						this.DiagnosticsResult.AmbulanceCard.Patient.LastName.Value,
						this.DiagnosticsResult.AmbulanceCard.Patient.FirstName.Value,
						this.DiagnosticsResult.AmbulanceCard.Patient.FatherName.Value);
				}
				return base.Caption;
			}

		}

		/// <summary>
		/// Printing flushes the editor first. When the form is dirty and invalid, it stops there.
		/// Valid unsaved changes are not saved; the in-memory object is printed as it is.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			this.dbcWordProcessor1.BeforeValidate();
			if (this.IsDirty != false && this.IsValid() == false)
			{
				return;
			}
			bool createdInBackGround = false;
			// When the research has a result print template, the CREATE_DOCUMENT_FROM_MEMORY
			// process builds documents from that template. Each returned result is opened in the
			// configured print mode on its printer.
			if (this.DiagnosticsResult.Research != null && ((Entities.MEDICAL_SERVICE)this.DiagnosticsResult.Research).ResultPrintTemplate != null)
			{
				createdInBackGround = true;
				Process reportProcess;
				reportProcess = new Process("CREATE_DOCUMENT_FROM_MEMORY", this.DiagnosticsResult);
				reportProcess.SetParameterValue("TemplateName", ((VCLib.Entities.FILE)((Entities.MEDICAL_SERVICE)this.DiagnosticsResult.Research).ResultPrintTemplate).Name.Value);
				reportProcess.SetParameterValue("TemplateContent", ((VCLib.Entities.FILE)((Entities.MEDICAL_SERVICE)this.DiagnosticsResult.Research).ResultPrintTemplate).Content.Value);
				reportProcess.SetParameterValue("NEED_FETCH", true);
				reportProcess.SetParameterValue("SMART_FETCH", false);
				foreach (VCLib.Common.Collections.ReportResult result in (VCLib.Common.Collections.ReportResults)reportProcess.Run()[reportProcess])
				{
					VCLib.Client.Utils.OpenFile(result, RegistryClientModule.ReportsPrintMode, false, result.Printer);
				}
			}
			// Without a print template, the generic "DiagnosticsResultReport" print is used
			// instead.
			if (!createdInBackGround)
			{
				Utils.Print(this.DiagnosticsResult, "DiagnosticsResultReport");
			}
		}

		/// <summary>
		/// Получение информации из полей привязок Условие, Результат, Исход
		/// </summary>
		private void GetInformation()
		{
			// For an ENTRY_TO_MEDSERVICE entry, its event service is fetched and stored in
			// ourEventService. Other entry types leave that field unchanged.
			if (this.Entry != null)
			{
				ENTRY_TO_MEDSERVICE entryMetDS = this.Entry as ENTRY_TO_MEDSERVICE;
				if (entryMetDS != null)
				{
					entryMetDS.FetchAttributes.Add(ENTRY_TO_MEDSERVICE.sipEventService);
					entryMetDS.Fetch(false);
					this.ourEventService = entryMetDS.EventService;
				}
			}

			// ищем ссылку на направление
			foreach (MEDICAL_RECORD_RELATIONSHIP curRelation in this.DiagnosticsResult.Relationships)
			{
				// The first route among the relationships overwrites the route found by RouteID.
				// When no relationship holds a route, the earlier value is kept.
				if (curRelation.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
				{
					route = curRelation.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
					break;
				}
			}
		}

		/// <summary>
		/// Adding a linked result is refused while the form is invalid. Otherwise the user picks a
		/// research, a new result for it is created and edited in a nested form, and two
		/// relationships join the two results.
		/// </summary>
		private void DResultListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if (!this.IsValid()) return;

			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.RESEARCH";
			parameters.SaveListState = false;
			parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
			parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
			parameters.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipResearchType));
			parameters.FetchAttributes.Add(new Path(
				MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
				ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			ROUTE_TO_DIAGNOSTICS route = null;

			if (this.DiagnosticsResult.Relationships.Count > 0)
			{
				// Collects, without duplicates, the researches of the results that are already
				// linked.
				List<RESEARCH> researchs = new List<RESEARCH>();
				foreach (MEDICAL_RECORD_RELATIONSHIP curRelation in this.DiagnosticsResult.Relationships)
				{
					DIAGNOSTICS_RESULTS drCur = curRelation.MedicalRecordLink as DIAGNOSTICS_RESULTS;
					if (drCur != null && !researchs.Contains(drCur.Research))
					{
						researchs.Add(drCur.Research);
					}
				}

				// ищем ссылку на направление
				foreach (MEDICAL_RECORD_RELATIONSHIP curRelation in this.DiagnosticsResult.Relationships)
				{
					if (curRelation.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
					{
						route = curRelation.MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
						break;
					}
				}

				if (route != null)
				{
					List<RESEARCH> listResearch = new List<RESEARCH>();
					foreach (DIAGNOSTIC_RESEARCHS curDResearch in route.DiagnosticResearchs)
					{
						// Collects the route's researches that are not linked yet. Example: a
						// route with researches A, B and C, with only A linked, gives the list B
						// and C.
						if (!researchs.Contains(curDResearch.Research) && !listResearch.Contains(curDResearch.Research))
						{
							listResearch.Add(curDResearch.Research);
						}

					}

					LexemList ll = new LexemList();
					foreach (RESEARCH curResearch in listResearch)
					{
						ll.Add(new ConstOperand(curResearch.MedicalServiceID.Value));
					}

					if (ll.Count > 0)
					{
						// With the example above, the preferred filter becomes MedicalServiceID
						// NotIn (B, C). When the list is empty, no preferred filter is set.
						parameters.PreferedFilterLexem = new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, ll, CriterionOperator.NotIn);
					}
				}
			}


			RESEARCH rr = OpenListProcess.OpenListModal(parameters) as RESEARCH;
			if (rr != null)
			{
				DIAGNOSTICS_RESULTS newDr;
				// The new result is built against a clone of the current result; the relationships
				// below point at that clone.
				DIAGNOSTICS_RESULTS drMain = (DIAGNOSTICS_RESULTS)this.DiagnosticsResult.Clone();
				newDr = GetDiagnosticsResult(rr, drMain, route);
				if (drMain.Division != null)
				{
					newDr.Division = drMain.Division;
				}
				// The new result is edited in the "notVisibleRelationships" context, so its own
				// form hides the additional-services tab. A null return means the user cancelled,
				// and nothing is linked.
				newDr = OpenFormProcess.Run(newDr, true, "notVisibleRelationships", this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as DIAGNOSTICS_RESULTS;
				if (newDr != null)
				{
					// Two type _0 relationships are created in the new result's apartment, one
					// from each side. The new result is added to the event's records.
					MEDICAL_RECORD_RELATIONSHIP relation1 = (MEDICAL_RECORD_RELATIONSHIP)newDr.Apartment.GetInstance(MEDICAL_RECORD_RELATIONSHIP._Entity, true);
					relation1.MedicalRecord = newDr;
					relation1.MedicalRecordLink = drMain;
					relation1.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
					newDr.Relationships.Add(relation1);

					MEDICAL_RECORD_RELATIONSHIP relation2 = (MEDICAL_RECORD_RELATIONSHIP)newDr.Apartment.GetInstance(MEDICAL_RECORD_RELATIONSHIP._Entity, true);
					relation2.MedicalRecord = drMain;
					relation2.MedicalRecordLink = newDr;
					relation2.RelationshipType.Value = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
					drMain.Relationships.Add(relation2);
					drMain.AmbulanceEvent.AmbulanceRecords.Add(newDr);

					// Only the relationship owned by the main result is handed back to the list
					// view.
					e.DataObjects.Add(relation2);
				}
			}
		}

		/// <summary>
		/// Picks the entity to create in the main result's apartment. A research with no type gives
		/// a plain DIAGNOSTICS_RESULTS. A type whose entity id is not the X-ray index gives that
		/// entity. The X-ray type gives an X_RAY_DIAGNOSTICS. The new object is then initialised
		/// from the current result.
		/// </summary>
		private DIAGNOSTICS_RESULTS GetDiagnosticsResult(RESEARCH research, DIAGNOSTICS_RESULTS drMain, ROUTE_TO_DIAGNOSTICS route)
		{
			DIAGNOSTICS_RESULTS result = null;
			if (((MEDICAL_SERVICE)research).ResearchType == null)
			{
				result = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance(DIAGNOSTICS_RESULTS._Entity, true);
			}
			else if (((MEDICAL_SERVICE)research).ResearchType.EntityID.Value != PriteTra.Common.BaseObject.GetObjectDescription(X_RAY_DIAGNOSTICS._Entity).Index)
			{
				result = (DIAGNOSTICS_RESULTS)drMain.Apartment.GetInstance(((MEDICAL_SERVICE)research).ResearchType.EntityID.Value, true);
			}
			else
			{
				result = (X_RAY_DIAGNOSTICS)drMain.Apartment.GetInstance(X_RAY_DIAGNOSTICS._Entity, true);
			}
			InitDiagnosticResult(research, result);
			return result;
		}

		/// <summary>
		/// Инициализация диагностического результата
		/// </summary>
		/// <param name="research">исследование</param>
		/// <param name="dr">результат исследования</param>
		private void InitDiagnosticResult(RESEARCH research, DIAGNOSTICS_RESULTS dr)
		{
			// Diagnosis and MKB are copied only when they are set in the current result.
			if (DiagnosticsResult.Diagnosis.IsNull == false)
			{
				dr.Diagnosis.Value = DiagnosticsResult.Diagnosis.Value;
			}
			if (this.DiagnosticsResult.Mkb.IsNull == false)
			{
				dr.Mkb.Value = DiagnosticsResult.Mkb.Value;
			}

			// GetTheSame gives the card and event objects as they exist in the new result's
			// apartment, so the new result refers to objects of its own apartment.
			dr.AmbulanceCard = this.DiagnosticsResult.AmbulanceCard.GetTheSame(dr.Apartment);
			dr.AmbulanceEvent = this.DiagnosticsResult.AmbulanceEvent.GetTheSame(dr.Apartment);

			dr.Research = research;
			// The division comes from the current result's post, so this line reads Post.Division.
			dr.Division = this.DiagnosticsResult.Post.Division.GetTheSame(dr.Apartment);

			// The new result is also registered in the event's DiagnosticsResultss collection.
			dr.AmbulanceEvent.DiagnosticsResultss.Add(dr);

			// копируем тип исследования
			if (research.ResearchType != null)
			{
				dr.Research.ResearchType = research.ResearchType;
			}


			if (research.AnalysisMedicalServiceLink != null)
			{
				// When the research has an analysis template, the template is fully fetched. A
				// link is then created whose template selection is a clean context built from that
				// template.
				ANALYSIS_DIAGNOSTIC_RESULT_LINK link = (ANALYSIS_DIAGNOSTIC_RESULT_LINK)dr.Apartment.GetInstance(ANALYSIS_DIAGNOSTIC_RESULT_LINK._Entity, true);
				research.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
				research.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
				link.TemplateSelection.Value = ANALYSIS_TEMPLATE.CreateCleanContext(research.AnalysisMedicalServiceLink.AnalysisTemplate);
				dr.AnalysisDiagnosticResultLink = link;
			}

			// решильник направившего ЛПУ
			if (this.DiagnosticsResult.ResearchLpu != null)
			{
				dr.ResearchLpu = this.DiagnosticsResult.ResearchLpu.GetTheSame(dr.Apartment);
			}

			// The posting date is copied even when it is null.
			dr.PostingDate.Value = this.DiagnosticsResult.PostingDate.Value;
		}

		/// <summary>
		/// After the base allows closing, the entry found in the result's apartment by data index
		/// and primary key gets the result's posting date as its entry date and the result's post
		/// as its resource.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			bool ret;
			ret = base.CanClose(discardData);
			if (ret && Entry != null)
			{
				// обновить счетчики движения
				ENTRY_BASE curEntry = (ENTRY_BASE)((ENTRY_AMBULANCE)this.DiagnosticsResult.Apartment.GetInstance(this.Entry.DataIndex, this.Entry.PrimaryKey));
				curEntry.EntryDate.Value = this.DiagnosticsResult.PostingDate.Value;
				curEntry.Resource = (RESOURCE)this.DiagnosticsResult.Post;
			}
			return ret;
		}

		/// <summary>
		/// The preferred researcher filter is set only for examination events; for other events,
		/// the filter is left as it was. It prefers resources that have a RESOURCE_SERVICE row for
		/// this research's service id, matching the outer query's resource id through
		/// OwnerQueryLevel 1.
		/// </summary>
		private void ResearcherLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if (this.DiagnosticsResult.AmbulanceEvent is EXAMINATION_BASE)
			{
				// бокс доступен?
				CriterionExists cedn = new CriterionExists();
				cedn.EntityName = "AKUZ.RESOURCE_SERVICE";

				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(((MEDICAL_SERVICE)DiagnosticsResult.Research).MedicalServiceID.Value)));
				criteria.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID), new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));

				cedn.Condition = criteria;
				ResearcherLinkBox.PreferredFilter = cedn;
			}
		}

		private void DResultListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// Only relations that link to a diagnostics result are removed, both from the event's
			// records and from this result's relationships; other links are skipped.
			foreach (MEDICAL_RECORD_RELATIONSHIP relation in e.DataObjects)
			{
				if (relation.MedicalRecordLink is DIAGNOSTICS_RESULTS)
				{
					this.DiagnosticsResult.AmbulanceEvent.AmbulanceRecords.Remove(relation.MedicalRecordLink);
					this.DiagnosticsResult.Relationships.Remove(relation);
				}
			}

			// After the removal, the form is marked dirty and refreshed. The first-refresh block
			// does not run again.
			this.SetDirty();
			this.RefreshData();
		}

		private void MedicamentsButton_Click(object sender, EventArgs e)
		{
			// Write-off needs saved data. Answering No, or a failed DoSave, ends the handler
			// without opening the process.
			if (DiagnosticsResult.IsModified(true) || _IsDirty)
			{
				if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (DoSave() == false)
						return;
				}
				else
				{
					return;
				}
			}
			// The fetch list is replaced with only the fields the caption needs: the patient's
			// FIO, the card number and the emergency-event medical card number.
			DiagnosticsResult.FetchAttributes = new PathsCollection();
			DiagnosticsResult.FetchAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFIO));
			DiagnosticsResult.FetchAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.siaNumber));
			DiagnosticsResult.FetchAttributes.Add(new Path(
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				new StepAs("AKUZ.EMERGENCY_EVENT"),
				EMERGENCY_EVENT.sipMedicalcardRegistration,
				MOVEMENT.siaMedCardNumber));
			DiagnosticsResult.Fetch(false);

			string caption = string.Empty;
			EMERGENCY_EVENT ee = DiagnosticsResult.AmbulanceEvent as EMERGENCY_EVENT;
			// Example: an emergency event whose registration has number 45 gives "FIO(ИБ номер
			// №45)". Any other case falls back to "FIO(АК номер №card number)".
			if (ee != null && ee.MedicalcardRegistration != null && !ee.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				caption = string.Format("{0}(ИБ номер №{1})",
					DiagnosticsResult.AmbulanceCard.Patient.FIO.Value,
					ee.MedicalcardRegistration.MedCardNumber.Value);
			}
			else
			{
				caption = string.Format("{0}(АК номер №{1})",
					DiagnosticsResult.AmbulanceCard.Patient.FIO.Value,
					DiagnosticsResult.AmbulanceCard.Number.Value);
			}

			// The process receives a clone of the result. The path parameters tell it where,
			// within that object, to find the date, the medicaments, the items, the patient and
			// the payment type.
			Process p = OpenFormProcess.Create(DiagnosticsResult.Clone(), true, "WriteOffPatientContext", null, null);
			p.SetParameterValue("DatePath", new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			p.SetParameterValue("MedicamentsPath", new Path(
				DIAGNOSTICS_RESULTS.sipResearch,
				MEDICAL_SERVICE.sipMedicalServiceLinkMedicament,
				MEDICAL_SERVICE_LINK_MEDICAMENT.sicConsumabless));
			p.SetParameterValue("ItemsPath", new Path(DIAGNOSTICS_RESULTS.sicPatientAppointmentExecutions));
			p.SetParameterValue("PatientPath", new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			p.SetParameterValue("PaymentTypePath", new Path(DIAGNOSTICS_RESULTS.sipPaymentType));

			p.SetParameterValue("Caption", caption);
			// A non-null process result triggers a base reload, which picks up the written-off
			// items.
			if (p.Run() != null)
			{
				base.DoRefresh();
			}
		}

		private void ResearcherLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The researcher's division is copied into ResearchDivision; clearing the researcher
			// clears it too. The following RefreshData re-applies the edit restrictions for the
			// new post.
			RESOURCE post = ResearcherLinkBox.SelectedObject as RESOURCE;
			if (post != null)
				DiagnosticsResult.ResearchDivision = post.Division;
			else
				DiagnosticsResult.ResearchDivision = null;
			SetDirty();
			RefreshData();
		}

		/// <summary>
		/// добавление оборудования
		/// </summary>
		private void AddEquipmentButton_Click(object sender, EventArgs e)
		{
			// With no devices yet, a multi-select device list adds one child per picked device.
			// Otherwise a clone of the result is edited in the "equipment" context and merged back
			// with overwrite when the form returns a diagnostics result.
			if (DiagnosticsResult.DiagnosticsResultsDevices.Count == 0)
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Entity = "AKUZ.PRG_DEVICE";
				parameters.SaveListState = false;
				parameters.MultiSelect = true;
				parameters.FetchAttributes = new PathsCollection();
				parameters.FetchAttributes.Add(new Path(PRG_DEVICE.siaName));

				var res = OpenListProcess.Run(parameters, true);
				if (res != null)
				{
					foreach (PRG_DEVICE dev in (QueryResult)res)
					{
						((DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild()).PrgDevice = dev;
					}
					this.SetDirty();
				}
			}
			else
			{
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
				if (OpenFormProcess.Run(dr, true, "equipment", this, null) is DIAGNOSTICS_RESULTS)
				{
					DiagnosticsResult.MergeFrom(dr, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
					this.SetDirty();
				}

			}
			// The equipment text and the button caption are rebuilt whether or not anything
			// changed.
			FillEquipment();
		}

		private void FillEquipment()
		{
			AddEquipmentButton.Text = "Добавить оборудование";
			EquipTextBox.Text = null;
			// Example: devices named X and Y give "X, Y", and the button changes to "Изменить
			// оборудование". With no devices, the box is cleared and the button keeps its
			// "Добавить оборудование" caption.
			if (DiagnosticsResult.DiagnosticsResultsDevices.Count > 0)
			{
				string res = string.Empty;
				foreach (DIAGNOSTICS_RESULTS_DEVICE dev in DiagnosticsResult.DiagnosticsResultsDevices)
				{
					if (res == string.Empty)
						res = dev.PrgDevice.Name.Value;
					else
						res += ", " + dev.PrgDevice.Name.Value;
				}
				EquipTextBox.Text += res;
				AddEquipmentButton.Text = "Изменить оборудование";
			}
			EquipTextBox.Refresh();
		}

		/// <summary>
		/// Adds a separator and an archive-insert item to the editor's context menu; clicking the
		/// item runs insertInArchiveItem_Click.
		/// </summary>
		private void dbcWordProcessor1_ContextMenuEnterEventMain(object sender, VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs e)
		{
			ContextMenuStrip strip = e.contextMenu;
			strip.Items.Add("-");
			ToolStripMenuItem insertInArchiveItem = new ToolStripMenuItem("Вставить из архива")
				{
					Name = "Вставить из архива"
				};
			insertInArchiveItem.Click += new System.EventHandler(this.insertInArchiveItem_Click);
			strip.Items.Add(insertInArchiveItem);
		}

		private void insertInArchiveItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The archive is limited to examinations, diagnostics results and surgical
				// operations of the same patient, and the current event is excluded.
				List<string> entNames = new List<string>();
				entNames.Add(Entities.MEDICAL_EXAMINATION._Entity);
				entNames.Add(Entities.DIAGNOSTICS_RESULTS._Entity);
				entNames.Add(Entities.SURGICAL_OPERATION._Entity);
				PatientArxiveForm pAf = new PatientArxiveForm(entNames, PatientArxiveForm.ArchiveSort.Dafault, true);
				pAf.SchemaComponent = UIHelper.GetSchemaComponent(this);
				pAf.NeedReturnObject = true;
				pAf.Patient = this.DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient;
				pAf.ExcludeEventId = this.DiagnosticsResult.AmbulanceEvent.EventID.Value;
				pAf.Init(this.DiagnosticsResult.Post);
				var arxObj = OpenFormProcess.Run(pAf, true);
				// Only when the archive form returns a BaseObject is its DataHtml pasted into the
				// editor. Exceptions are passed to the client exception handler.
				if (arxObj is BaseObject)
				{
					dbcWordProcessor1.SuperPaste(pAf.DataHtml);
				}
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Both the result and the outcome boxes use this handler. With medical terms set, each
		/// filter is limited to records whose DL_USLOV terms match the current IDUMP. Both filters
		/// and the execution date then go to DoctorClientModule.RsltIshodCriteria before being
		/// applied.
		/// </summary>
		private void ResultLinkBox_OnSelecting(object sender, EventArgs e)
		{
			Criteria DL_USLOV = new Criteria();
			Criteria DL_RESULT = new Criteria();

			DateTime execDate = (!DiagnosticsResult.PostingDate.IsNull ? DiagnosticsResult.PostingDate.Value : LocalConfiguration.GetDateTime().Date);

			if (DiagnosticsResult.V006MedicalTerms != null)
			{
				DL_USLOV.Add(new Criterion(
					new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
					new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));

				DL_RESULT.Add(new Criterion(
					new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP),
					new ConstOperand(DiagnosticsResult.V006MedicalTerms.IDUMP.Value)));
			}
			DoctorClientModule.RsltIshodCriteria(DL_USLOV, DL_RESULT, execDate);
			ResultLinkBox.HiddenFilter = DL_USLOV;
			IshodLinkBox.HiddenFilter = DL_RESULT;
		}

		/// <summary>
		/// Locks the result and outcome lookups when the terms are cleared and unlocks them
		/// otherwise. Both values are reset on every edit, because their filters depend on the
		/// terms.
		/// </summary>
		private void TypeLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (DiagnosticsResult.V006MedicalTerms == null)
			{
				ResultLinkBox.ForceReadOnly = true;
				IshodLinkBox.ForceReadOnly = true;
			}
			else
			{
				ResultLinkBox.ForceReadOnly = false;
				IshodLinkBox.ForceReadOnly = false;
			}
			DiagnosticsResult.V009Result = null;
			DiagnosticsResult.V012Outcome = null;
			this.ResultLinkBox.RefreshData();
			this.IshodLinkBox.RefreshData();
		}
	}
}
