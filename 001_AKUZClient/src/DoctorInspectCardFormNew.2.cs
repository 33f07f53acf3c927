/*
 * Four click handlers for the doctor's inspection card. Each one creates a follow-up from the
 * currently selected examination: a repeated visit, a consultation referral, a new appointment or
 * a diagnostics referral. Every handler first calls SaveExamination and does nothing more if it
 * returns false. It then refuses with a "case closed" warning when IsExistOutcom is true, and
 * continues only when IsVisited holds. The selected examination is cloned, and the new record is
 * built against the clone and linked to it by relationship children of type 1. The result is
 * passed to a CreateEntryTo method, or merged back into the examination, after which the visits
 * tab is refreshed.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server;
using PriteTra.UI;
using PriteTra.UI.Interfaces;
using PriteTra.Client.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Expression.SqlServer;
using PriteTra.Client.UI.Expression;
using my_xmlns;
using PriteTra.UI.Generator;
using PriteTra.UI.Generator.HandlersDiscovery;
using VCLib.Client.UI;
using VCLib.WinForms.Controls;
using PriteTra.Common.Fields;
using PriteTra.Reporting.Formulas;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Expressions;
using VCLib.Extensions;
using VCLib.Entities;
using Recipe.Common;
using VCLib.Extensions.DataSet;
using PriteTra.Client;
using VCLib.Entities.IClassExtensions;
using VCLib.Mail;
using AKUZ.Client;

namespace AKUZ.Client
{
	public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, PriteTra.Processes.UI.IPayment
	{
		/// <summary>
		/// Books a repeated visit. This needs the examination to belong to an ambulance event and
		/// to have an examination date. Any exception after the save is sent to the shared
		/// exception handler, so it is not raised back to the caller.
		/// </summary>
		private void Secondary_onclick(System.Object sender, System.EventArgs e)
		{
			if (SaveExamination())
			{
				try
				{
					if (!IsExistOutcom())
					{
						if (IsVisited() && ((AKUZ.Entities.AMBULANCE_CARD_RECORD)Medical_Examination).AmbulanceEvent != null)
						{
							var med_exam = GetCurrentSelectedMedicalExamination();
							if (med_exam.ExaminationDate.IsNull)
							{
								MessageBox.Show(this, "Не введена информация по осмотру, невозможно записать на повторный прием!",
									"Запись на повторный прием", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							// The new record is built against the clone, and med_exam stays as the
							// source passed to CreateEntryToRepeatedPrescription.
							var newMed_Exam = (AKUZ.Entities.MEDICAL_EXAMINATION)med_exam.Clone();
							var newRepeatedRecord = (AKUZ.Entities.REPEATED_PRESCRIPTION_RECORD)newMed_Exam.Apartment.GetInstance("AKUZ.REPEATED_PRESCRIPTION_RECORD", true);
							AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP newRelation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newMed_Exam.Relationships.AddNewChild();
							newRelation.MedicalRecordLink = newRepeatedRecord;
							newRelation.RelationshipType.Value = 1;
							newRepeatedRecord.RouteDate.Value = newMed_Exam.ExaminationDate.Value;
							newRepeatedRecord.PostingDate.Value = newMed_Exam.ExaminationDate.Value;
							newRepeatedRecord.AmbulanceEvent = newMed_Exam.AmbulanceEvent;
							newRepeatedRecord.Post = newMed_Exam.Post;
							newMed_Exam.AmbulanceEvent.AmbulanceRecords.Add(newRepeatedRecord);

							// The "as" cast gives null when the form returns nothing or a
							// different type, and then no back link or entry is created.
							newRepeatedRecord = OpenFormProcess.Run(newRepeatedRecord, true, DoctorFormContext, this) as AKUZ.Entities.REPEATED_PRESCRIPTION_RECORD;
							if (newRepeatedRecord != null)
							{
								AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP rel = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newRepeatedRecord.Relationships.AddNewChild();
								rel.MedicalRecordLink = newMed_Exam;
								rel.RelationshipType.Value = 1;
								CreateEntryToRepeatedPrescription(med_exam, newMed_Exam, newRepeatedRecord);
							}
						}
					}
					else
					{
						MessageBox.Show(this, "Случай закрыт", "Направление на консультацию", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch (Exception ex)
				{
					PriteTra.Client.ExceptionHandler.Catch(ex);
				}
			}

		}

		/// <summary>
		/// Creates a referral to a doctor's consultation, which can be free or paid. It has the
		/// same save, closed-case and visit checks and the same exception handling as
		/// Secondary_onclick.
		/// </summary>
		private void Consultation_onclick(System.Object sender, System.EventArgs e)
		{
			if (SaveExamination())
			{
				try
				{
					if (!IsExistOutcom())
					{
						if (IsVisited() && ((AKUZ.Entities.AMBULANCE_CARD_RECORD)Medical_Examination).AmbulanceEvent != null)
						{
							var med_exam = GetCurrentSelectedMedicalExamination();
							med_exam.FetchAttributes = new PathsCollection();
							med_exam.FetchAttributes.Add(new Path(new ILexem[]
					{
						AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips,
						AKUZ.Entities.SERVICE_RELATION_SHIPS.sipEventService,
						AKUZ.Entities.EVENT_SERVICE.sipContract,
						new StepAs("AKUZ.PHYSICAL_CONTRACT"),
						AKUZ.Entities.PAID_SERVICE_CONTRACT.sipCostCategory
					}));
							med_exam.FetchAttributes.Add(new Path(new ILexem[]
							{
						AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
						AKUZ.Entities.EVENT_BASE.siaEventDate
							}));
							med_exam.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipMovement));
							med_exam.FetchAttributes.Add(new Path(new ILexem[]
							{
						AKUZ.Entities.MEDICAL_RECORD.sipPost,
						AKUZ.Entities.RESOURCE.sipDivision
							}));
							med_exam.Fetch();
							var newMed_Exam = (AKUZ.Entities.MEDICAL_EXAMINATION)med_exam.Clone();
							var newRoute = (AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)newMed_Exam.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
							newRoute.RouteDate.Value = med_exam.ExaminationDate.Value;
							newRoute.PostingDate.Value = med_exam.ExaminationDate.Value;
							// The movement is copied only for emergency events that have one. Any
							// other route has no movement set.
							if (newMed_Exam.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT && newMed_Exam.Movement != null)
							{
								newRoute.Movement = newMed_Exam.Movement;
							}
							newRoute.AmbulanceEvent = newMed_Exam.AmbulanceEvent;
							newRoute.Post = newMed_Exam.Post;
							newRoute.RoutingDivision = ((AKUZ.Entities.RESOURCE)newMed_Exam.Post).Division;
							newRoute.Mkb.Value = newMed_Exam.Mkb.Value;
							newRoute.Diagnosis.Value = newMed_Exam.Diagnosis.Value;
							newRoute.RoutingDivision = ((AKUZ.Entities.RESOURCE)newMed_Exam.Post).Division;
							newMed_Exam.AmbulanceEvent.AmbulanceRecords.Add(newRoute);

							// Both directions of the examination-to-route link are created before
							// the form opens. They stay on the objects whichever branch runs and
							// whatever the form returns.
							AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP newRelation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newMed_Exam.Relationships.AddNewChild();
							newRelation.MedicalRecordLink = newRoute;
							newRelation.RelationshipType.Value = 1;
							AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP reverceRelation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newRoute.Relationships.AddNewChild();
							reverceRelation.MedicalRecordLink = newMed_Exam;
							reverceRelation.RelationshipType.Value = 1;
							// The question is shown only when the examination has at least one
							// service relationship, because the && stops first when the count is
							// 0. Cancel, like a count of 0, falls through to the free referral in
							// the else branch.
							if (med_exam.ServiceRelationShips.Count > 0 &&
								 MessageBox.Show(@"Данное посещение врача проводится в рамках платного обращения
Записать на консультацию как на платную услугу?", "Информация", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								// A new paid service is added to the event. It uses the contract
								// from the first service relationship, loaded with GetTheSame into
								// the apartment of the new service.
								var eventService = (AKUZ.Entities.EVENT_SERVICE)newMed_Exam.AmbulanceEvent.EventServices.AddNewChild();
								eventService.Contract = ((AKUZ.Entities.SERVICE_RELATION_SHIPS)newMed_Exam.ServiceRelationShips[0]).EventService.Contract.GetTheSame<AKUZ.Entities.PAID_SERVICE_CONTRACT>(eventService.Apartment);
								// This relationship belongs to the route and is also added to the
								// service's list, which ties the paid service to the referral.
								AKUZ.Entities.SERVICE_RELATION_SHIPS secondRelation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)newRoute.ServiceRelationShips.AddNewChild();
								secondRelation.RelationshipType.Value = 1;
								eventService.ServiceRelationShips.Add(secondRelation);
								eventService.ServiceCount.Value = 1;
								// The paid branch opens the route form in the "AddPayRoute"
								// context. The free branch uses DoctorFormContext.
								newRoute = OpenFormProcess.Run(newRoute, true, "AddPayRoute", this) as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
								if (newRoute != null)
								{
									eventService.MedicalService = (AKUZ.Entities.MEDICAL_SERVICE)newRoute.MedicalService;
									eventService.CreatorUser = LocalConfiguration.CurrentUser;
									eventService.CreationDateTime.Value = newRoute.RouteDate.Value;
									// The price is looked up by the event date, the cost category
									// of the contract cast to PHYSICAL_CONTRACT, and the ID of the
									// main LPU. A contract of another type makes the cast throw,
									// and the catch below handles it.
									var serviceSumCost = eventService.MedicalService.GetCurrentCost(eventService.AmbulanceEvent.EventDate.Value, ((AKUZ.Entities.PHYSICAL_CONTRACT)eventService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
									eventService.Cost.Value = serviceSumCost;
									// Cost and CostD get the same amount here. In the diagnostics
									// handler they differ when template parameters add to the
									// cost.
									eventService.CostD.Value = serviceSumCost;
									CreateEntryToDoctorInspection(med_exam, newMed_Exam, newRoute);
								}
							}
							else
							{
								newRoute = OpenFormProcess.Run(newRoute, true, DoctorFormContext, this) as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
								if (newRoute != null)
								{
									CreateEntryToDoctorInspection(med_exam, newMed_Exam, newRoute);
								}
							}
						}
					}
					else
					{
						MessageBox.Show(this, "Случай закрыт", "Направление на консультацию", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch (Exception ex)
				{
					PriteTra.Client.ExceptionHandler.Catch(ex);
				}
			}

		}

		/// <summary>
		/// Opens the appointment selector for the visited examination. This handler does not check
		/// for an ambulance event and has no try/catch.
		/// </summary>
		private void ResearchNew_onclick(System.Object sender, System.EventArgs e)
		{
			if (SaveExamination())
			{
				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						var med_exam = GetCurrentSelectedMedicalExamination();
						// These paths are added to whatever fetch list the examination already
						// has, unlike Consultation_onclick, which starts a new list.
						med_exam.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips));
						med_exam.FetchAttributes.Add(new Path(new ILexem[]
						{
							AKUZ.Entities.MEDICAL_RECORD.sipPost,
							AKUZ.Entities.RESOURCE.sipDivision
						}));
						med_exam.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
						med_exam.Fetch();
						var newMed_exam = (AKUZ.Entities.MEDICAL_EXAMINATION)med_exam.Clone();
						// The selector gets the record ID, event, division, post and examination
						// date of the clone. Five trailing arguments are passed as null.
						var dlg = new AppointmentSelectorForm(newMed_exam.MedicalRecordID.Value, newMed_exam.AmbulanceEvent, newMed_exam.Post.Division,
							newMed_exam.Post, newMed_exam.ExaminationDate.Value, null, null, null, null, null);
						dlg.SchemaComponent = UIHelper.GetSchemaComponent(this);
						OpenFormProcess.Create(dlg, true, "NewAppointment", this).Run();
						// When the dialog is not discarded, the clone's changes are written over
						// the original. SetDirty is called if that changed anything; otherwise
						// NeedMoreData is called. The visits tab is refreshed in both cases.
						if (!dlg.DiscardData)
						{
							med_exam.MergeFrom(newMed_exam, MergeOverwriteMode.Overwrite);
							if (med_exam.IsModified())
							{
								SetDirty();
							}
							else
							{
								NeedMoreData();
							}
							RefreshVisitsTab(Medical_Examination);
						}
					}
				}
				else
				{
					MessageBox.Show(this, "Случай закрыт", "Направление на исследование", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Creates a referral to diagnostics, which can be free or paid. A priced service can also
		/// carry template parameters whose costs are added on top.
		/// </summary>
		private void Research_onclick(System.Object sender, System.EventArgs e)
		{
			if (SaveExamination())
			{
				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						var med_exam = GetCurrentSelectedMedicalExamination();
						med_exam.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sicServiceRelationShips));
						med_exam.FetchAttributes.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipMovement));
						med_exam.FetchAttributes.Add(new Path(new ILexem[]
						{
							AKUZ.Entities.MEDICAL_RECORD.sipPost,
							AKUZ.Entities.RESOURCE.sipDivision
						}));
						med_exam.Fetch();
						var newMed_Exam = (AKUZ.Entities.MEDICAL_EXAMINATION)med_exam.Clone();
						var newRoute = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)newMed_Exam.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
						newMed_Exam.AmbulanceEvent.AmbulanceRecords.Add(newRoute);
						// If the examination date is empty, RouteDate stays unset and PostingDate
						// falls back to today's date from LocalConfiguration.
						if (!newMed_Exam.ExaminationDate.IsNull)
						{
							newRoute.RouteDate.Value = newMed_Exam.ExaminationDate.Value;
							newRoute.PostingDate.Value = newMed_Exam.ExaminationDate.Value;
						}
						else
						{
							newRoute.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
						}
						newRoute.Post = newMed_Exam.Post;
						newRoute.AmbulanceCard = newMed_Exam.AmbulanceEvent.AmbulanceCard;
						newRoute.RoutingDivision = ((AKUZ.Entities.RESOURCE)newMed_Exam.Post).Division;
						// For an emergency event with a movement, the route also gets that
						// movement and a ticket date of today.
						if (newMed_Exam.AmbulanceEvent is AKUZ.Entities.EMERGENCY_EVENT && newMed_Exam.Movement != null)
						{
							newRoute.Movement = newMed_Exam.Movement;
							newRoute.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
						}

						// Diagnosis and MKB code are copied only when they are not empty, so empty
						// values do not overwrite the route's defaults.
						if (!newMed_Exam.Mkb.IsEmpty)
						{
							newRoute.Mkb.Value = newMed_Exam.Mkb.Value;
						}
						if (!newMed_Exam.Diagnosis.IsEmpty)
						{
							newRoute.Diagnosis.Value = newMed_Exam.Diagnosis.Value;
						}

						newMed_Exam.AmbulanceEvent.AmbulanceRecords.Add(newRoute);
						AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP newRelation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newMed_Exam.Relationships.AddNewChild();
						newRelation.MedicalRecordLink = newRoute;
						newRelation.RelationshipType.Value = 1;
						AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP reverceRelation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)newRoute.Relationships.AddNewChild();
						reverceRelation.MedicalRecordLink = newMed_Exam;
						reverceRelation.RelationshipType.Value = 1;
						// The paid branch is offered only when the clone has service relationships
						// and the user presses OK. Otherwise the free branch runs.
						if (newMed_Exam.ServiceRelationShips.Count > 0 &&
							 MessageBox.Show(@"Данное посещение врача проводится в рамках платного обращения
Записать на исследование как на платную услугу?", "Информация", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							var eventService = (AKUZ.Entities.EVENT_SERVICE)newMed_Exam.AmbulanceEvent.EventServices.AddNewChild();
							eventService.Contract = ((AKUZ.Entities.SERVICE_RELATION_SHIPS)newMed_Exam.ServiceRelationShips[0]).EventService.Contract.GetTheSame<AKUZ.Entities.PAID_SERVICE_CONTRACT>(eventService.Apartment);

							eventService.Contract.FetchAttributes.Add(new Path(new ILexem[]
							{
								AKUZ.Entities.PHYSICAL_CONTRACT.sipContract,
										new StepAs("AKUZ.ORG_CONTRACT"),
										AKUZ.Entities.PAID_SERVICE_CONTRACT.sicContractMedicalServices,
									AKUZ.Entities.CONTRACT_SERVICE.sipMedicalService
							}));
							eventService.Contract.FetchAttributes.Add(new Path(
								AKUZ.Entities.PAID_SERVICE_CONTRACT.sipCostCategory));
							eventService.Contract.FetchAttributes.Add(new Path(new ILexem[]
							{
								AKUZ.Entities.PHYSICAL_CONTRACT.sipAmbulanceEvent,
								AKUZ.Entities.EVENT_BASE.siaEventDate
							}));
							eventService.Contract.Fetch();
							AKUZ.Entities.SERVICE_RELATION_SHIPS secondRelation = (AKUZ.Entities.SERVICE_RELATION_SHIPS)newRoute.ServiceRelationShips.AddNewChild();
							secondRelation.RelationshipType.Value = 1;
							eventService.ServiceRelationShips.Add(secondRelation);
							newRoute = OpenFormProcess.Run(newRoute, true, "AddPayRoute", this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
							if (newRoute != null)
							{
								// The chosen research becomes the medical service that is billed,
								// with a count of 1.
								eventService.MedicalService = (AKUZ.Entities.MEDICAL_SERVICE)newRoute.Research;
								eventService.ServiceCount.Value = 1;
								eventService.CreatorUser = LocalConfiguration.CurrentUser;
								eventService.CreationDateTime.Value = newRoute.RouteDate.Value;
								decimal paramSumCost = 0;
								// A non-empty TemplateContext is stored on the service and
								// deserialized. Its "icms" codes become parameter services, whose
								// costs are added up in paramSumCost.
								if (!string.IsNullOrEmpty(newRoute.TemplateContext.Value))
								{

									eventService.AnalisisTemplate.Value = newRoute.TemplateContext.Value;
									var diagParams = AKUZ.Entities.ANALYSIS_TEMPLATE.GetCodes(VCLib.SDProcessing.DataObject.Deserialize(newRoute.TemplateContext.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1), "icms", true);
									MedicalServiceSelectorForm.CreateEventServices(eventService, eventService, diagParams);
									foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER param in eventService.EventServiceParameters)
									{
										paramSumCost += param.Cost.Value;
									}
								}
								var serviceSumCost = eventService.MedicalService.GetCurrentCost(eventService.AmbulanceEvent.EventDate.Value, ((AKUZ.Entities.PHYSICAL_CONTRACT)eventService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
								// Cost includes the parameters and CostD does not. For example, a
								// base price of 500 with parameters of 100 and 50 gives Cost 650
								// and CostD 500.
								eventService.Cost.Value = serviceSumCost + paramSumCost;
								eventService.CostD.Value = serviceSumCost;

								// When CreateEntryToDiagnostics returns true, the handler stops
								// there. No oncology movement card is created, nothing is merged,
								// and the form is not marked dirty.
								if (CreateEntryToDiagnostics(newMed_Exam, newRoute))
								{
									return;
								}

								// The oncology movement card is created from the route before the
								// clone is merged back. The merge overwrites the original
								// examination's values.
								createOnkMovementCardFromRoute(newRoute);

								med_exam.MergeFrom(newMed_Exam, MergeOverwriteMode.Overwrite);
								RefreshVisitsTab(Medical_Examination);
								SetDirty();
							}
						}
						else
						{
							// The free branch follows the same steps after the route form, but it
							// creates no event service and computes no cost.
							newRoute = OpenFormProcess.Run(newRoute, true, DoctorFormContext, this) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
							if (newRoute != null)
							{
								if (CreateEntryToDiagnostics(newMed_Exam, newRoute))
							{
									return;
								}

								createOnkMovementCardFromRoute(newRoute);

								med_exam.MergeFrom(newMed_Exam, MergeOverwriteMode.Overwrite);

								RefreshVisitsTab(Medical_Examination);

								SetDirty();
							}
						}
					}
				}
				else
				{
					MessageBox.Show(this, "Случай закрыт", "Направление на исследование", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
