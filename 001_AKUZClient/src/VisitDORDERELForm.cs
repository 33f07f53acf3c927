/*
 * Edits one DOCTOR_VISIT and the surgical-operation service records of its ambulance event.
 * CustomInitControls binds each control to an attribute path, GetRequiredAttributes lists the
 * paths to prefetch, and RefreshData and EditUet decide which fields are locked. Date and post
 * edits are copied onto the listed services and the linked medical examination, and SetUet
 * recomputes the UET through OperatorClientModule after service changes. Adding services works on
 * a clone of the ambulance event that is merged back with overwrite only at the end. The Category
 * field carries the previous post's branch category from the post picker's opening to its edit
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Data form bound to the visit found at DataObjectAtPath; handlers wired in
	/// InitializeComponent drive all editing logic.
	/// </summary>
	public class VisitDORDERELForm : AKUZDataForm
	{
		public VisitDORDERELForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Branch category of the post before the picker opened, or -1 when there was none;
		/// PostLinkBox_OnEdited compares it with the new post's category.
		/// </summary>
		private int Category = -1;

		#region Свойства (properties)

		/// <summary>
		/// Посещение.
		/// </summary>
		private DOCTOR_VISIT Visit
		{
			get
			{
				// A null bound object casts to null, which RefreshData checks; the event handlers
				// dereference Visit without that check.
				return (DOCTOR_VISIT) DataObjectAtPath;
			}
		}

		#endregion

		/// <summary>
		/// Инициализация настроек контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			VisitDateDTP.SetDataPath(VISIT.siaVisitDate);
			Connect(VisitDateDTP);

			VisitTimeDateBox.SetDataPath(VISIT.siaVisitTime);
			Connect(VisitTimeDateBox);

			PostLinkBox.SetDataPath(VISIT.sipPost);
			// Fetching the speciality name with each post lets EditUet read Post.Speciality.Name
			// after a selection.
			PostLinkBox.FetchAttributes =
				new PathsCollection(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
			Connect(PostLinkBox);

			// The diagnosis is stored on the visit's medical examination, not on the visit;
			// MkbTextBox is connected to the link box, so it shows the selected MKB name.
			MKBLinkBox.SetDataPath(new Path(DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb));
			Connect(MKBLinkBox);

			MkbTextBox.SetDataPath(MKB.siaName);
			MKBLinkBox.Connect(MkbTextBox);

			UetNumBox.SetDataPath(VISIT.siaQuantity);
			Connect(UetNumBox);

			MedicalServiceLinkBox.SetDataPath(VISIT.sipMedicalService);
			Criteria crit = new Criteria();
			// Selectable services are limited to those whose service type is the
			// AKUZ.DENTIST_SERVICE entity description and whose performer LPU is null.
			crit.Add(new Criterion(MEDICAL_SERVICE.sipServiceType, new BaseObjectOperand("VCLib.ENTITIES", PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index, null)));
			crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null)));
			MedicalServiceLinkBox.HiddenFilter = crit;
			Connect(MedicalServiceLinkBox);

			MedicalServiceNameTextBox1.SetDataPath(MEDICAL_SERVICE.siaName);
			MedicalServiceLinkBox.Connect(MedicalServiceNameTextBox1);

			RsltLinkBox.SetDataPath(VISIT.sipRslt);
			// Lets the user search results by name or by ID code; IshodLinkBox does the same for
			// outcomes.
			RsltLinkBox.SetSearchPath(new Path[] {new Path(V009_RESULT.siaRMPNAME),
			                                      new Path(V009_RESULT.siaIDRMP)});
			Connect(RsltLinkBox);

			IshodLinkBox.SetDataPath(VISIT.sipIshod);
			IshodLinkBox.SetSearchPath(new Path[] {new Path(V012_OUTCOME.siaIZNAME),
			                                      new Path(V012_OUTCOME.siaIDIZ)});
			Connect(IshodLinkBox);

			// Each row's Tag holds its AMBULANCE_SURGICAL_OPERATION, which the date and post
			// handlers cast and modify directly.
			ServicesListView.SetDataPath(new Path(DOCTOR_VISIT.sicDoctorVisitServices));
			ServicesListView.SmallImageList = null;
			ServicesListView.Attributes = new PathsList(new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode),
			                                            new Path(AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName),
			                                            new Path(AMBULANCE_SURGICAL_OPERATION.siaUet));
			// The default context is applied only if none was set; ServicesListView_OnAdd passes
			// this context to OpenFormProcess.
			if (ServicesListView.FormContext == null)
			{
				ServicesListView.FormContext = "OperatorContext";
			}
			Connect(ServicesListView);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The StepAs path resolves only for DOCTOR_INSPECTION_RE visits and feeds
			// SetPostLinkBoxFilter; the branch Category path feeds the category checks in the post
			// and result handlers.
			var attrs = base.GetRequiredAttributes(context);
			attrs.Add(VISIT.sipMedicalService);
			attrs.Add(new Path(VISIT.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
			attrs.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipDivisionType));
			attrs.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, VISIT.sipPost, RESOURCE.sipSpeciality));

			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, MEDICAL_RECORD.sipPost));
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
			// Service cost UET, date and age-group criteria are prefetched for every listed
			// service.
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
			attrs.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
			attrs.Add(new Path(DOCTOR_VISIT.sipMedicalExamination));
			attrs.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));
			// These ambulance-record paths back LinkAddServices, and ServicesListView_OnAdd reuses
			// the sub-collection under the service path as its fetch list.
			attrs.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
			attrs.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
			attrs.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost));
			return attrs;
		}

		/// <summary>
		/// Обновление отображения данных.
		/// </summary>
		public override void RefreshData()
		{
			if (Visit != null)
			{
				// Result and outcome stay locked until a post is chosen.
				IshodLinkBox.ForceReadOnly = Visit.Post == null;
				RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;

				// A saved visit with a linked medical examination gets post, date and time locked
				// and a warning icon beside each; padding -18 draws the icon inside the control's
				// right edge.
				if (!Visit.IsNew && Visit.MedicalExamination != null)
				{
					PostLinkBox.ForceReadOnly = true;
					VisitDateDTP.ForceReadOnly = true;
					VisitTimeDateBox.ForceReadOnly = true;

					WarningErrorProvider.SetIconAlignment(VisitDateDTP, ErrorIconAlignment.MiddleRight);
					WarningErrorProvider.SetIconPadding(VisitDateDTP, -18);
					WarningErrorProvider.SetError(VisitDateDTP, "Запрещено редактировать дату посещения, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");

					WarningErrorProvider.SetIconAlignment(PostLinkBox, ErrorIconAlignment.MiddleRight);
					WarningErrorProvider.SetIconPadding(PostLinkBox, -18);
					WarningErrorProvider.SetError(PostLinkBox, "Запрещено редактировать специалиста, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");

					WarningErrorProvider.SetIconAlignment(VisitTimeDateBox, ErrorIconAlignment.MiddleRight);
					WarningErrorProvider.SetIconPadding(VisitTimeDateBox, -18);
					WarningErrorProvider.SetError(VisitTimeDateBox, "Запрещено редактировать время посещения, так как существует связанный медицинский осмотр. Вы можете произвести изменения с формы врача!");

				}
				// EditUet runs before base.RefreshData, so the read-only flags it sets are in
				// place when the controls redraw.
				EditUet();
			}
			base.RefreshData();
		}

		private void VisitDateDTP_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// A cleared date leaves services unchanged; otherwise each service whose
				// OperationDate differs gets the visit date, and the examination date follows too.
				if (!Visit.VisitDate.IsNull)
				{
					foreach (ListViewItem row in ServicesListView.Items)
					{
						AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)row.Tag;
						if (aso.OperationDate.Value != Visit.VisitDate.Value)
							aso.OperationDate.Value = Visit.VisitDate.Value;
					}
					ServicesListView.RefreshData();
				}
				if (!Visit.VisitDate.IsNull && Visit.MedicalExamination != null)
					Visit.MedicalExamination.ExaminationDate.Value = Visit.VisitDate.Value;
			}
			catch (Exception ex)
			{
				// Errors are handed to ExceptionHandler.Catch instead of leaving the event
				// handler.
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Raised by RiseOnEdited after post and MKB edits so the host form learns of them.
		/// </summary>
		public override event EventHandler OnEdited;

		private void RiseOnEdited(object sender, EventArgs e)
		{
			// Copying the delegate first keeps an unsubscribe between the check and the call from
			// leaving a null handler.
			EventHandler Handler = OnEdited;
			if (Handler != null)
			{
				Handler(sender, e);
			}
		}

		private void PostLinkBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
				if (Visit.Post != null)
				{
					foreach (ListViewItem row in ServicesListView.Items)
					{
						AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)row.Tag;
						// PerformedServicePost follows the post only when it equalled the old
						// post: with Post A and PerformedServicePost A, choosing B sets both to B;
						// with PerformedServicePost C, only Post becomes B.
						if (aso.Post != Visit.Post)
						{
							if (aso.Post == aso.PerformedServicePost)
								aso.PerformedServicePost = Visit.Post;
							aso.Post = Visit.Post;
						}
					}
					ServicesListView.RefreshData();
				}

				if (Visit.MedicalExamination != null)
					Visit.MedicalExamination.Post = Visit.Post;
				// SetUet runs only when the UET box goes from locked to editable, e.g. switching
				// from a non-dental to a dental specialty, so an already editable value is not
				// recomputed.
				bool prevReadOnly = UetNumBox.ForceReadOnly;
				EditUet();
				bool currReadOnly = UetNumBox.ForceReadOnly;
				if (prevReadOnly && !currReadOnly)
				{
					SetUet();
				}

				RiseOnEdited(sender, e);

				if (Visit.Post != null)
				{
					// Result and outcome are cleared when exactly one of the old and new
					// categories is 5, because RsltLinkBox_OnSelecting filters differently for 5:
					// old 5, new 3 clears; old 3, new 4 keeps; -1 then 5 clears.
					if (Category == 5 && Visit.Post.Division.Branch.Category.Value != 5 ||
					    Category != 5 && Visit.Post.Division.Branch.Category.Value == 5)
					{
						Visit.Rslt = null;
						Visit.Ishod = null;
					}
					IshodLinkBox.ForceReadOnly = Visit.Post == null;
					RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
				}
				else
				{
					// With no post, result and outcome are emptied and locked, matching
					// RefreshData.
					Visit.Rslt = null;
					Visit.Ishod = null;
					IshodLinkBox.ForceReadOnly = true;
					RsltLinkBox.ForceReadOnly = IshodLinkBox.ForceReadOnly;
				}

				IshodLinkBox.RefreshData();
				RsltLinkBox.RefreshData();
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void MKBLinkBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// Reassigns the visit's own post before forwarding the edit to OnEdited.
				Visit.Post = Visit.Post;
				RiseOnEdited(sender, e);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void EditUet()
		{
			// Outside region 7, the service is editable only if the specialty name contains,
			// ignoring case, "стомат", "ортодонт" or "зубной": "Врач-стоматолог" unlocks it,
			// "Терапевт" locks it.
			if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 7)
			{
				MedicalServiceLinkBox.ForceReadOnly = false;
			}
			else
			{
				MedicalServiceLinkBox.ForceReadOnly =
					Visit.Post == null ||
					Visit.Post.Speciality.Name.Value.IndexOf("стомат", StringComparison.InvariantCultureIgnoreCase) == -1 &&
					Visit.Post.Speciality.Name.Value.IndexOf("ортодонт", StringComparison.InvariantCultureIgnoreCase) == -1 &&
					Visit.Post.Speciality.Name.Value.IndexOf("зубной", StringComparison.InvariantCultureIgnoreCase) == -1;
			}

			// The UET box is always locked or unlocked together with the service box.
			UetNumBox.ForceReadOnly = MedicalServiceLinkBox.ForceReadOnly;
			if (!MedicalServiceLinkBox.ForceReadOnly)
			{
				// In region 1 an editable visit with no service gets the default dentist service.
				if (LocalConfiguration.LpuSettings.Region == 1 && Visit.MedicalService == null)
				{
					Visit.MedicalService = (MEDICAL_SERVICE)OperatorClientModule.DefaultDentistService;
				}
			}
			else if (Visit.MedicalService != null || !Visit.Quantity.IsNull)
			{
				Visit.MedicalService = null;
				Visit.Quantity.IsNull = true;
			}

			MedicalServiceLinkBox.RefreshData();
			UetNumBox.RefreshData();
		}
		
		private void SetUet()
		{
			// Called after every change to the service list or a newly unlocked UET field, then
			// refreshes the box.
			OperatorClientModule.SetUet(Visit);
			UetNumBox.RefreshData();
		}

		private void ServicesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Both are required because the new record copies the visit's post and date.
			if (Visit.Post == null || Visit.VisitDate.IsNull)
			{
				MessageBox.Show(this, "Не выбран врач или дата посещения", "Добавление услуги", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// Offers services with a null performer LPU that have at least one
				// MIDICAL_SERVICE_SPECIALITY child matching the post's speciality.
				object specialityId = Visit.Post.Speciality.PrimaryKey;
				Criteria crit = new Criteria();
				crit.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand((ConstOperand)null)));
				CriterionChildExists crit2 = new CriterionChildExists();
				crit2.EntityName = "AKUZ.MIDICAL_SERVICE_SPECIALITY";
				crit2.Path = MEDICAL_SERVICE.sicMidicalServiceSpecialitys;
				crit2.Condition = new Criterion(new Path(MIDICAL_SERVICE_SPECIALITY.sipSpeciality), new ConstOperand(specialityId));
				crit.Add(crit2);

				StandardListFormParameters param = new StandardListFormParameters();
				param.Entity = "AKUZ.MEDICAL_SERVICE";
				param.MultiSelect = true;
				param.ShowFilterBar = true;
				param.HiddenFilterLexem = crit;
				param.FetchAttributes = GetRequiredAttributes(null).GetCollection(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION"), AMBULANCE_SURGICAL_OPERATION.sipMedicalService));
				param.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaCode));
				param.FetchAttributes.Add(new Path(MEDICAL_SERVICE.siaName));
				param.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
				param.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
				param.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
				object serviceList = OpenListProcess.Run(param, true);
				if (serviceList != null)
				{
					// Edits go to a clone; only when the opened form returns an object is it
					// merged back with overwrite, so cancelling leaves the visit untouched.
					AMBULANCE_EVENT currentEvent = (AMBULANCE_EVENT)Visit.AmbulanceEvent.Clone();
					// The first selected service becomes the new record; the rest go to the opened
					// form as its "services" parameter.
					List<MEDICAL_SERVICE> services = OperatorClientModule.AddDoctorVisitServices(serviceList);

					AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)(currentEvent.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true));
					aso.AmbulanceEvent = currentEvent;
					aso.OperationDate.Value = Visit.VisitDate.Value;
				    aso.PostingDate.Value = Visit.VisitDate.Value;
					aso.MedicalService = services[0];
					aso.Post = Visit.Post;
					aso.PerformedServicePost = Visit.Post;
					currentEvent.AmbulanceRecords.Add(aso);
					services.RemoveAt(0);

					// UET is taken from the service cost for the event, service and operation date
					// when one exists with a non-null UET.
					SERVICE_COST cost = OperatorClientModule.GetServiceCost(aso.AmbulanceEvent, aso.MedicalService, aso.OperationDate.Value);
					if (cost != null && !cost.Uet.IsNull)
					{
						aso.Uet.Value = cost.Uet.Value;
					}

					Process formp = OpenFormProcess.Create(aso, true, ServicesListView.FormContext, this, new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.AMBULANCE_SURGICAL_OPERATION")));
					formp.SetParameterValue("services", services);
					formp.SetParameterValue("entity", "AKUZ.AMBULANCE_SURGICAL_OPERATION");
					aso = formp.Run()[formp] as AMBULANCE_SURGICAL_OPERATION;
					if (aso != null)
					{
						Visit.AmbulanceEvent.MergeFrom(currentEvent, MergeOverwriteMode.Overwrite, null);
						SetDirty();
						SetUet();
						ServicesListView.RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Runs before the picker opens: sets the preferred filter and records the current category
		/// for PostLinkBox_OnEdited.
		/// </summary>
		private void PostLinkBox_OnSelecting(object sender, EventArgs e)
		{
			SetPostLinkBoxFilter(Visit, PostLinkBox);
			if (Visit.Post != null)
				Category = Visit.Post.Division.Branch.Category.Value;
			else
				Category = -1;
		}

		/// <summary>
		/// Устанавливает фильтр для выбора врача в зависимости от типа посещения и добавленных услуг
		/// </summary>
		public static void SetPostLinkBoxFilter(DOCTOR_VISIT visit, PostLinkBox postLinkBox)
		{
			// Speciality comes from the parent inspection's post for a DOCTOR_INSPECTION_RE, or
			// from the last doctor visit for a DOCTOR_INSPECTION with at least one
			// DoctorInspectionRes; otherwise the preferred filter is cleared.
			try
			{
				SPECIALITY speciality = null;
				if (visit is DOCTOR_INSPECTION_RE)
				{
					speciality = (SPECIALITY)visit.GetAttribute(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, VISIT.sipPost, RESOURCE.sipSpeciality));
				}
				else if (visit is DOCTOR_INSPECTION && ((DOCTOR_INSPECTION)visit).DoctorInspectionRes.Count > 0)
				{
					DOCTOR_VISIT dv = ((DOCTOR_INSPECTION)visit).GetLastDoctorVisit();
					if (dv != null && dv.Post != null)
					{
						speciality = dv.Post.Speciality;
					}
				}

				if (speciality != null)
				{
					postLinkBox.PreferredFilter =
						new Criterion(RESOURCE.sipSpeciality,
						              new BaseObjectOperand(speciality, null));
				}
				else
				{
					postLinkBox.PreferredFilter =
						null;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Выполняет подтверждение удаления услуги.
		/// </summary>
		/// <param name="sender">ListView</param>
		/// <param name="e">Параметры события</param>
		private void ServicesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			// Handled is set before the prompt, so it stays set even when the user cancels.
			e.Handled = true;

			if (MessageBox.Show(this, "Удалить выбранный обьект", "Удаление услуги", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				foreach (AMBULANCE_SURGICAL_OPERATION obj in e.DataObjects)
				{
					// Deletion removes records from the live ambulance event, not from a clone.
					Visit.AmbulanceEvent.AmbulanceRecords.Remove(obj);
				}

				SetDirty();
				SetUet();
				ServicesListView.RefreshData();
			}
		}

		/// <summary>
		/// Редактирование значения услуги.
		/// </summary>
		/// <param name="sender">ListView</param>
		/// <param name="e">Параметры события</param>
		private void ServicesListView_OnEdited(object sender, EventArgs e)
		{
			// Wired to OnOpened, so the UET is recomputed after a service record is opened.
			SetUet();
		}

		/// <summary>
		/// Обрабатывает установку фильтра на выбор результата/исхода обращения
		/// </summary>
		/// <param name="sender">LinkBox</param>
		/// <param name="e">Параметры события</param>
		private void RsltLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Shared by both result and outcome pickers; without a visit date, today's date from
			// LocalConfiguration is used.
			DateTime date = Visit.VisitDate.IsNull ? LocalConfiguration.GetDateTime().Date : Visit.VisitDate.Value;

			Criteria crit1 = new Criteria();
			Criteria crit2 = new Criteria();
			// Category 5 filters both lists by medical-terms IDUMP 4, every other category by 3;
			// RsltIshodCriteria then extends both with the date.
			if (Visit.Post.Division.Branch.Category.Value == 5)
			{
				crit1.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));
				crit2.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(4)));
			}
			else
			{
				crit1.Add(new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
				crit2.Add(new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
			}

			DoctorClientModule.RsltIshodCriteria(crit2, crit1, date);
			RsltLinkBox.HiddenFilter = crit2;
			IshodLinkBox.HiddenFilter = crit1;
		}

		private void LinkAddServices_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Builds a surgical-operation record for each diagnostics result of this event not yet
			// represented, on a clone merged back at the end.
			AMBULANCE_EVENT currentEvent = (AMBULANCE_EVENT)Visit.AmbulanceEvent.Clone();
			List<DIAGNOSTICS_RESULTS> banDiagList = new List<DIAGNOSTICS_RESULTS>();
			Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>> listASO = new Dictionary<MEDICAL_SERVICE, List<AMBULANCE_SURGICAL_OPERATION>>();

			Query qDiagRes = new Query("AKUZ.DIAGNOSTICS_RESULTS");
			qDiagRes.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID),
			                                   new ConstOperand(((EVENT_BASE)Visit.AmbulanceEvent).EventID.Value));
			qDiagRes.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			qDiagRes.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
			qDiagRes.ReturnAttributes.Add(DIAGNOSTICS_RESULTS.sipResearch);
			QueryResult res = qDiagRes.Run();
			if (res.Count > 0)
			{
				foreach (DIAGNOSTICS_RESULTS dr in res)
				{
					banDiagList.Add(dr);
				}
			}

			// Only operations with a treatment start date are indexed by service, since matching
			// compares that date.
			foreach (BaseObject bo in currentEvent.AmbulanceRecords)
			{
				AMBULANCE_SURGICAL_OPERATION aso = bo as AMBULANCE_SURGICAL_OPERATION;
				if (aso != null && !aso.TreatmentStartDate.IsNull)
				{
					List<AMBULANCE_SURGICAL_OPERATION> list;
					if (listASO.TryGetValue(aso.MedicalService, out list))
						list.Add(aso);
					else
						listASO.Add(aso.MedicalService, new List<AMBULANCE_SURGICAL_OPERATION>{aso});
				}
			}

			foreach (DIAGNOSTICS_RESULTS dr in banDiagList)
			{
				List<AMBULANCE_SURGICAL_OPERATION> list;
				// A result is skipped when an operation with its service, a start date equal to
				// its posting date and its post already exists: result on day D by post P for
				// research S matches such an operation starting on day D; one starting on D+1 does
				// not.
				if (listASO.TryGetValue((MEDICAL_SERVICE) dr.Research, out list) && ContainsDiagnosticResult(list, dr))
					continue;
				// Returning here skips the merge, so records built for earlier results stay in the
				// discarded clone.
				if (Visit.VisitDate.IsNull)
				{
					MessageBox.Show(this, "Не выбрана дата посещения", "Добавление услуг", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				AMBULANCE_SURGICAL_OPERATION newAso = (AMBULANCE_SURGICAL_OPERATION)(currentEvent.Apartment.GetInstance("AKUZ.AMBULANCE_SURGICAL_OPERATION", true));
				newAso.AmbulanceEvent = currentEvent;
				newAso.AmbulanceCard = currentEvent.AmbulanceCard;
				newAso.OperationDate.Value = Visit.VisitDate.Value;
				newAso.PostingDate.Value = Visit.VisitDate.Value;
				if (!Visit.VisitTime.IsNull)
					newAso.OperationTime.Value = Visit.VisitTime.Value;

				newAso.MedicalService = (MEDICAL_SERVICE) dr.Research;
				newAso.Post = Visit.Post;
				newAso.PerformedServicePost = dr.Post;
				newAso.TreatmentStartDate.Value = ((AMBULANCE_CARD_RECORD)dr).PostingDate.Value;
				currentEvent.AmbulanceRecords.Add(newAso);

				SERVICE_COST cost = OperatorClientModule.GetServiceCost(newAso.AmbulanceEvent, newAso.MedicalService, newAso.OperationDate.Value);
				if (cost != null && !cost.Uet.IsNull)
				{
					newAso.Uet.Value = cost.Uet.Value;
				}
			}

			// Runs even when no record was added, in which case the merge only writes back the
			// unchanged clone.
			Visit.AmbulanceEvent.MergeFrom(currentEvent, MergeOverwriteMode.Overwrite, null);
			SetDirty();
			ServicesListView.RefreshData();
			SetUet();
		}

		/// <summary>
		/// True when any operation's treatment start date equals the result's posting date and its
		/// performed post equals the result's post.
		/// </summary>
		private bool ContainsDiagnosticResult(List<AMBULANCE_SURGICAL_OPERATION> listASO, DIAGNOSTICS_RESULTS dr)
		{
			foreach (AMBULANCE_SURGICAL_OPERATION aso in listASO)
			{
				if (aso.TreatmentStartDate.Value.Equals(((AMBULANCE_CARD_RECORD)dr).PostingDate.Value) && aso.PerformedServicePost.Equals(dr.Post))
					return true;
			}

			return false;
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
		private PriteTra.UI.VCLibDateBox VisitDateDTP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private PriteTra.UI.DbcTextBox MkbTextBox;
		private PriteTra.UI.DbcNumBox UetNumBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibListView ServicesListView;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.MedicalServiceLinkBox MedicalServiceLinkBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox MedicalServiceNameTextBox1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Separate from the base errorProvider, it holds the non-blinking lock warnings set in
		/// RefreshData.
		/// </summary>
		private System.Windows.Forms.ErrorProvider WarningErrorProvider;
		private PriteTra.UI.VCLibLinkBox IshodLinkBox;
		private PriteTra.UI.VCLibLinkBox RsltLinkBox;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private PriteTra.UI.VCLibDateBox VisitTimeDateBox;
		private System.Windows.Forms.LinkLabel LinkAddServices;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both IshodLinkBox and RsltLinkBox share RsltLinkBox_OnSelecting, list-view OnOpened goes
		/// to ServicesListView_OnEdited, and VisitTimeDateBox has no edit handler, so time changes
		/// are not copied to services.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitDORDERELForm));
			this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.VisitDateDTP = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.MkbTextBox = new PriteTra.UI.DbcTextBox();
			this.UetNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ServicesListView = new PriteTra.UI.VCLibListView();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label10 = new System.Windows.Forms.Label();
			this.MedicalServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
			this.label8 = new System.Windows.Forms.Label();
			this.MedicalServiceNameTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.WarningErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RsltLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.VisitTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.LinkAddServices = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MKBLinkBox
			// 
			this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBLinkBox.EnteredText = "";
			this.MKBLinkBox.Location = new System.Drawing.Point(102, 60);
			this.MKBLinkBox.Name = "MKBLinkBox";
			this.MKBLinkBox.Size = new System.Drawing.Size(83, 20);
			this.MKBLinkBox.TabIndex = 2;
			this.MKBLinkBox.OnEdited += new System.EventHandler(this.MKBLinkBox_OnEdited);
			// 
			// VisitDateDTP
			// 
			this.VisitDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VisitDateDTP.EditTextInShortDateFromat = true;
			this.VisitDateDTP.Location = new System.Drawing.Point(102, 8);
			this.VisitDateDTP.Name = "VisitDateDTP";
			this.VisitDateDTP.Size = new System.Drawing.Size(167, 20);
			this.VisitDateDTP.TabIndex = 0;
			this.VisitDateDTP.OnEdited += new System.EventHandler(this.VisitDateDTP_OnEdited);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 63);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 33;
			this.label6.Text = "МКБ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(93, 13);
			this.label3.TabIndex = 31;
			this.label3.Text = "Дата посещения";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 38);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 32;
			this.label5.Text = "Специалист";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(102, 34);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(341, 20);
			this.PostLinkBox.TabIndex = 1;
			this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
			this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
			// 
			// MkbTextBox
			// 
			this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MkbTextBox.ForceReadOnly = true;
			this.MkbTextBox.Location = new System.Drawing.Point(191, 60);
			this.MkbTextBox.Name = "MkbTextBox";
			this.MkbTextBox.Size = new System.Drawing.Size(252, 20);
			this.MkbTextBox.TabIndex = 3;
			// 
			// UetNumBox
			// 
			this.UetNumBox.Location = new System.Drawing.Point(102, 86);
			this.UetNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.UetNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.UetNumBox.Name = "UetNumBox";
			this.UetNumBox.Size = new System.Drawing.Size(83, 20);
			this.UetNumBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 89);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 13);
			this.label1.TabIndex = 33;
			this.label1.Text = "Количество УЕТ";
			// 
			// ServicesListView
			// 
			this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader14,
			this.columnHeader15,
			this.columnHeader1});
			this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
			this.ServicesListView.FullRowSelect = true;
			this.ServicesListView.GridLines = true;
			this.ServicesListView.HeaderImages = null;
			this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ServicesListView.HideSelection = false;
			this.ServicesListView.Location = new System.Drawing.Point(449, 34);
			this.ServicesListView.MultiSelect = false;
			this.ServicesListView.Name = "ServicesListView";
			this.ServicesListView.OwnerDraw = true;
			this.ServicesListView.SelectedObject = null;
			this.ServicesListView.ShowItemToolTips = true;
			this.ServicesListView.Size = new System.Drawing.Size(283, 124);
			this.ServicesListView.StyleType = null;
			this.ServicesListView.TabIndex = 9;
			this.ServicesListView.TabStop = false;
			this.ServicesListView.UseCompatibleStateImageBehavior = false;
			this.ServicesListView.View = System.Windows.Forms.View.Details;
			this.ServicesListView.ViewFilter = null;
			this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
			this.ServicesListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ServicesListView_OnEdited);
			this.ServicesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnDel);
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Код";
			this.columnHeader14.Width = 45;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Наименование";
			this.columnHeader15.Width = 192;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "УЕТ";
			this.columnHeader1.Width = 42;
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(446, 11);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(115, 13);
			this.label10.TabIndex = 43;
			this.label10.Text = "Медицинские услуги:";
			// 
			// MedicalServiceLinkBox
			// 
			this.MedicalServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MedicalServiceLinkBox.EnteredText = "";
			this.MedicalServiceLinkBox.Location = new System.Drawing.Point(246, 86);
			this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
			this.MedicalServiceLinkBox.Size = new System.Drawing.Size(197, 20);
			this.MedicalServiceLinkBox.TabIndex = 5;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 113);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 33;
			this.label8.Text = "Услуга";
			// 
			// MedicalServiceNameTextBox1
			// 
			this.MedicalServiceNameTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceNameTextBox1.ForceReadOnly = true;
			this.MedicalServiceNameTextBox1.Location = new System.Drawing.Point(102, 112);
			this.MedicalServiceNameTextBox1.Name = "MedicalServiceNameTextBox1";
			this.MedicalServiceNameTextBox1.Size = new System.Drawing.Size(341, 20);
			this.MedicalServiceNameTextBox1.TabIndex = 6;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(209, 89);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(26, 13);
			this.label9.TabIndex = 33;
			this.label9.Text = "Код";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(261, 141);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 13);
			this.label12.TabIndex = 46;
			this.label12.Text = "Исход";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 141);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(59, 13);
			this.label11.TabIndex = 44;
			this.label11.Text = "Результат";
			// 
			// WarningErrorProvider
			// 
			this.WarningErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.WarningErrorProvider.ContainerControl = this;
			this.WarningErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("WarningErrorProvider.Icon")));
			// 
			// IshodLinkBox
			// 
			this.IshodLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IshodLinkBox.EnteredText = "";
			this.IshodLinkBox.Location = new System.Drawing.Point(305, 138);
			this.IshodLinkBox.Name = "IshodLinkBox";
			this.IshodLinkBox.Size = new System.Drawing.Size(138, 20);
			this.IshodLinkBox.TabIndex = 1004;
			this.IshodLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
			// 
			// RsltLinkBox
			// 
			this.RsltLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RsltLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RsltLinkBox.EnteredText = "";
			this.RsltLinkBox.Location = new System.Drawing.Point(102, 138);
			this.RsltLinkBox.Name = "RsltLinkBox";
			this.RsltLinkBox.Size = new System.Drawing.Size(149, 20);
			this.RsltLinkBox.TabIndex = 1003;
			this.RsltLinkBox.OnSelecting += new System.EventHandler(this.RsltLinkBox_OnSelecting);
			// 
			// VisitTimeDateBox
			// 
			this.VisitTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VisitTimeDateBox.ButtonVisible = false;
			this.VisitTimeDateBox.DateTimeFormat = "HH:mm";
			this.VisitTimeDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
			this.VisitTimeDateBox.Location = new System.Drawing.Point(275, 8);
			this.VisitTimeDateBox.Name = "VisitTimeDateBox";
			this.VisitTimeDateBox.Size = new System.Drawing.Size(168, 20);
			this.VisitTimeDateBox.TabIndex = 1005;
			// 
			// LinkAddServices
			// 
			this.LinkAddServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LinkAddServices.AutoSize = true;
			this.LinkAddServices.Location = new System.Drawing.Point(587, 11);
			this.LinkAddServices.Name = "LinkAddServices";
			this.LinkAddServices.Size = new System.Drawing.Size(145, 13);
			this.LinkAddServices.TabIndex = 1006;
			this.LinkAddServices.TabStop = true;
			this.LinkAddServices.Text = "Добавить услуги из случая";
			this.LinkAddServices.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAddServices_LinkClicked);
			// 
			// VisitDORDERELForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.LinkAddServices);
			this.Controls.Add(this.VisitTimeDateBox);
			this.Controls.Add(this.IshodLinkBox);
			this.Controls.Add(this.RsltLinkBox);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.MedicalServiceLinkBox);
			this.Controls.Add(this.ServicesListView);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.UetNumBox);
			this.Controls.Add(this.MedicalServiceNameTextBox1);
			this.Controls.Add(this.MkbTextBox);
			this.Controls.Add(this.MKBLinkBox);
			this.Controls.Add(this.VisitDateDTP);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.PostLinkBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.MaximumSize = new System.Drawing.Size(735, 163);
			this.MinimumSize = new System.Drawing.Size(735, 163);
			this.Name = "VisitDORDERELForm";
			this.Size = new System.Drawing.Size(735, 163);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WarningErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
