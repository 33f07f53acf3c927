/*
 * Handles the doctor visit card's buttons that create referrals from the selected examination:
 * diagnostic route sets, three kinds of hospitalization referral, and consultation referrals. Each
 * handler first checks that the case has no outcome (IsExistOutcom) and that the visit took place
 * (IsVisited), and saves the examination through SaveExamination. It then builds the new record on
 * a Clone of the selected examination and opens it in a modal form. The clone is merged back, the
 * form is marked dirty and the visits tab is refreshed only when that form returns an object. The
 * route-set handler can also add priced event services when the visit belongs to a paid
 * relationship.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Interfaces;
using PriteTra.Session;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Client.Forms.Dictionaries;
using VCLib.Entities;
using VCLib.Tools;
using VCLib.Crypto;
using PriteTra.UI.Controls;
using VCLib.SDProcessing;
using VCLib.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using EHR.Client;
using SELSARIA.Entities;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using PriteTra.Tools;

namespace AKUZ.Client
{
	/// <summary>
	/// Карточка приема врача
	/// </summary>
	public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
	{
		/// <summary>
		/// Обработчик нажатия на кнопку "Изменение маршрута"
		/// </summary>
		/// <param name="sender">Инициатор события</param>
		/// <param name="e">Параметры события</param>
		private void RoutesSet_onclick(object sender, EventArgs e)
		{
			// In this handler saving runs before the closed-case check, so a failed save stops
			// everything and no warning is shown.
			if (SaveExamination())
			{
				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						MEDICAL_EXAMINATION me = GetCurrentSelectedMedicalExamination();
						// A fresh collection replaces any earlier fetch list, so only these paths
						// are loaded: the paid relationships with their event service, the
						// movement, and the post's division used for the template filter and the
						// route set.
						me.FetchAttributes = new PathsCollection();
						me.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipEventService));
						me.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
						me.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
						me.Fetch(false);

						EVENT_SERVICE es = null;
						// The visit counts as paid only when it has at least one service
						// relationship and the user answers OK. On Cancel es stays null, and the
						// route set is still created but no paid services are added.
						if (((MEDICAL_RECORD)me).ServiceRelationShips.Count > 0 && MessageBox.Show("Данное посещение врача проводится в рамках платного обращения\r\nЗаписать на исследование как на платную услугу?", "Информация", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							// Only the first relationship is used; its contract supplies the
							// prices for every new service.
							es = ((SERVICE_RELATION_SHIPS)((MEDICAL_RECORD)me).ServiceRelationShips[0]).EventService;
							// The cost category fetched here is read when pricing each research
							// below; the StepAs steps fetch through the physical and organisation
							// contract types.
							es.Contract.FetchAttributes.Add(new Path(new StepAs("AKUZ.PHYSICAL_CONTRACT"), PHYSICAL_CONTRACT.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), PAID_SERVICE_CONTRACT.sicContractMedicalServices,CONTRACT_SERVICE.sipMedicalService));
							es.Contract.FetchAttributes.Add(new Path(new StepAs("AKUZ.PHYSICAL_CONTRACT"),PAID_SERVICE_CONTRACT.sipCostCategory));
							es.Contract.Fetch(false);
						}

						StandardListFormParameters sp = new StandardListFormParameters();
						sp.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
						sp.MultiSelect = false;
						sp.ShowFilterBar = true;
						// The hidden filter keeps only template sets that have a division child
						// whose Division equals the division of the visit's post. For example, a
						// post in division X lists only sets linked to X.
						CriterionChildExists cc = new CriterionChildExists();
						cc.Path = new Path(ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
						cc.EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION";
						cc.Condition = new Criterion(new Path(ROUTE_TEMPLATES_SET_DIVISION.sipDivision), new BaseObjectOperand(((RESOURCE)((MEDICAL_RECORD)me).Post).Division));
						sp.HiddenFilterLexem = cc;
						sp.FetchAttributes = new PathsCollection();
						sp.FetchAttributes.Add(new Path(ROUTE_TEMPLATES_SET.siaName));
						// A null result means the user closed the list without choosing, and the
						// handler ends with no changes.
						ROUTE_TEMPLATES_SET rts = OpenListProcess.OpenListModal(sp) as ROUTE_TEMPLATES_SET;

						if (rts != null)
						{
							// The route set is built on a clone, so the form's own examination
							// changes only through the merge further down.
							MEDICAL_EXAMINATION med_exam = (MEDICAL_EXAMINATION)me.Clone();
							ROUTES_SET routs = med_exam.Apartment.GetInstance("AKUZ.ROUTES_SET", true) as AKUZ.Entities.ROUTES_SET;
							routs.RouteTemplatesSet = rts;

							// When the examination has no date, the route date falls back to the
							// current date from LocalConfiguration.
							routs.RoutesDate.Value = med_exam.ExaminationDate.IsNull ? LocalConfiguration.GetDateTime() : med_exam.ExaminationDate.Value;

							routs.Post = ((MEDICAL_RECORD)med_exam).Post;
							routs.RoutingDivision = ((RESOURCE)((MEDICAL_RECORD)med_exam).Post).Division;
							routs.Movement = ((AMBULANCE_CARD_RECORD)med_exam).Movement;

							// MKB and diagnosis are copied only when filled, so empty values never
							// overwrite the route set's own.
							if (!med_exam.Mkb.IsEmpty) { routs.Mkb.Value = med_exam.Mkb.Value; }
							if (!med_exam.Diagnosis.IsEmpty) { routs.Diagnosis.Value = med_exam.Diagnosis.Value; }

							PathsCollection templ = new PathsCollection();
							templ.Add(EVENT_BASE.siaCloseDate);
							// The event is taken into the route set's apartment through
							// GetTheSame, with the close date as the only template path.
							routs.AmbulanceEvent = ((AMBULANCE_EVENT)med_exam.AmbulanceEvent).GetTheSame(templ, routs.Apartment);
							routs.MedicalExamination = med_exam;

							// The route set form runs modally; a null result means it was
							// cancelled, and nothing is merged.
							routs = OpenFormProcess.Run(routs, true, Context, this, null) as AKUZ.Entities.ROUTES_SET;
							if (routs != null)
							{
								if (es != null)
								{
									// Each path loads a value that the loop below reads from the
									// event's referrals: research name, relationships, route date
									// and template context, plus the set's own links used by
									// IsInRoutesSet.
									routs.FetchAttributes = new PathsCollection();
									routs.FetchAttributes.Add(new Path(ROUTES_SET.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
									routs.FetchAttributes.Add(new Path(ROUTES_SET.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),MEDICAL_RECORD.sicServiceRelationShips));
									routs.FetchAttributes.Add(new Path(ROUTES_SET.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),PRESCRIPTION_RECORD.siaRouteDate));
									routs.FetchAttributes.Add(new Path(ROUTES_SET.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
									routs.FetchAttributes.Add(new Path(ROUTES_SET.sicRoutesSetToRouteLinks, ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics));
									routs.Fetch(false);

									// Every ROUTE_TO_DIAGNOSTICS linked to this route set gets its
									// own paid event service; earlier referrals of the event are
									// skipped.
									foreach (MEDICAL_RECORD mr in routs.AmbulanceEvent.AmbulanceRecords)
									{
										if (mr is ROUTE_TO_DIAGNOSTICS rtd && IsInRoutesSet(routs, rtd))
										{
											// The new service is added to the event of the cloned
											// examination med_exam, while the referral gets its
											// side of the link through its ServiceRelationShips.
											EVENT_SERVICE res = (EVENT_SERVICE)((AMBULANCE_CARD_RECORD)med_exam).AmbulanceEvent.EventServices.AddNewChild();

											res.Contract = es.Contract;
											// One relationship row of type _1 is added to the
											// referral's list and also to the service's list, so
											// both records point at the same link.
											SERVICE_RELATION_SHIPS sr = (SERVICE_RELATION_SHIPS)rtd.ServiceRelationShips.AddNewChild();
											sr.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._1;
											res.ServiceRelationShips.Add(sr);

											res.MedicalService = (MEDICAL_SERVICE)rtd.Research;
											res.ServiceCount.Value = 1;
											res.CreatorUser = LocalConfiguration.CurrentUser;
											// The service is dated by the referral's route date
											// rather than the current time.
											res.CreationDateTime.Value = rtd.RouteDate.Value;

											decimal Cost;
											Cost = 0;

											// When the referral carries an analysis template, its
											// "icms" codes become service parameters whose costs
											// are summed into Cost. Without a template, Cost stays
											// 0.
											if (!string.IsNullOrEmpty(rtd.TemplateContext.Value))
											{
												res.AnalisisTemplate.Value = rtd.TemplateContext.Value;
												List<string> codes = ANALYSIS_TEMPLATE.GetCodes(VCLib.SDProcessing.DataObject.Deserialize(rtd.TemplateContext.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1), "icms", true);
												MedicalServiceSelectorForm.CreateEventServices(res, res, codes);

												foreach (EVENT_SERVICE_PARAMETER esp in res.EventServiceParameters)
												{
													Cost += esp.Cost.Value;
												}
											}

											decimal TotalCost;
											// Base price of the research on the route date for the
											// contract's cost category and the main LPU.
											TotalCost = res.MedicalService.GetCurrentCost(rtd.RouteDate.Value, ((PAID_SERVICE_CONTRACT)(PHYSICAL_CONTRACT)res.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);

											// Example: a base price of 500 with parameters costing
											// 200 and 300 gives Cost 1000 and CostD 500.
											res.Cost.Value = TotalCost + Cost;
											res.CostD.Value = TotalCost;
										}
									}
								}

								((AMBULANCE_CARD_RECORD)Medical_Examination).AmbulanceEvent.MergeFrom(routs.AmbulanceEvent, MergeOverwriteMode.Overwrite, null);

								// The form is marked dirty as soon as one linked referral reports
								// a change; the loop stops at the first one.
								foreach (ROUTES_SET_TO_ROUTE_LINK rstr in routs.RoutesSetToRouteLinks)
								{
									if (((ROUTES_SET_TO_ROUTE_LINK)rstr).RouteToDiagnostics.IsModified())
									{
										SetDirty();
										break;
									}
								}
								
								NeedMoreData();
								this.RefreshVisitsTab(Medical_Examination);
							}
						}
					}
				}
				else
					MessageBox.Show(this, "Случай закрыт", "Направление на исследование", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Scans the set's links in order and returns true at the first link whose referral Equals
		/// rtd. It returns false when the set has no links.
		/// </summary>
		private bool IsInRoutesSet(ROUTES_SET routs, ROUTE_TO_DIAGNOSTICS rtd)
		{
			foreach (ROUTES_SET_TO_ROUTE_LINK link in routs.RoutesSetToRouteLinks)
			{
				if (Equals(link.RouteToDiagnostics, rtd))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Обработчик клика на кнопке "Направить на лечение по месту прикрепления"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Параметры события</param>
		private void HospitalisationMyLpu_onclick(object sender, EventArgs e)
		{
			try
			{
				// Here the closed-case check comes before saving; saving happens only after the
				// duplicate-referral question.
				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						MEDICAL_EXAMINATION med_exam = GetCurrentSelectedMedicalExamination();
						// Existing hospitalization referrals of the event are loaded so the user
						// can be asked before another is added. Cancel returns without saving.
						med_exam.AmbulanceEvent.FetchAttributes.Add(AMBULANCE_EVENT.sicHospitalizationReferrals);
						med_exam.AmbulanceEvent.Fetch(false);
						if(med_exam.AmbulanceEvent.HospitalizationReferrals.Count > 0)
						{
							if (MessageBox.Show("В истории болезни уже имеется направление на госпитализацию.Продолжить?", "Внимание", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
						}

						if (SaveExamination())
						{
							MEDICAL_EXAMINATION med_exam_clone = (MEDICAL_EXAMINATION)med_exam.Clone();
							// The referral is taken from the clone's apartment and added to the
							// clone's records, so a cancelled form leaves the original examination
							// untouched.
							HOSPITALIZATION_REFERRAL hrf = med_exam_clone.Apartment.GetInstance("AKUZ.HOSPITALIZATION_REFERRAL", true) as HOSPITALIZATION_REFERRAL;
							hrf.AmbulanceCard = ((AMBULANCE_EVENT)med_exam_clone.AmbulanceEvent).AmbulanceCard;

							med_exam_clone.AmbulanceEvent.AmbulanceRecords.AddChild(hrf);
							hrf.AmbulanceEvent = med_exam_clone.AmbulanceEvent;

							// The post comes from the current configuration, not from the
							// examination as in the other hospitalization handler.
							hrf.Post = LocalConfiguration.CurrentPost;
							hrf.ReferralDate.Value = med_exam_clone.ExaminationDate.Value;
							// Posting date keeps only the date part. An examination at 14:30 gives
							// a referral date with 14:30 and a posting date at midnight.
							hrf.PostingDate.Value = med_exam_clone.ExaminationDate.Value.Date;

							hrf.Lpu = LocalConfiguration.LpuMain;
							hrf.NeedOperation.Value = false;
							hrf.ReferralNumber.Value = " ";
							hrf.AnotherRegion.Value = false;
							hrf.MedicalCertificateObtain.Value = false;
							// The hospitalization type is the enum holder's value 1 for that
							// property, created in the referral's apartment.
							hrf.HospitalizationType = ((EnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))[nameof(hrf.HospitalizationType), 1, hrf.Apartment];
							hrf.Status.Value = 0;
							hrf.CancelFlag.Value = 0;
							hrf.MkbCode.Value = med_exam.Mkb.Value;
							hrf.Diagnosis.Value = med_exam.Diagnosis.Value;

							// Opened in the "FastHospitalisation" context; null means cancelled,
							// and nothing is merged.
							hrf = OpenFormProcess.Run(hrf, true, "FastHospitalisation") as HOSPITALIZATION_REFERRAL;
							if (hrf != null)
							{
								med_exam.MergeFrom(med_exam_clone, MergeOverwriteMode.Overwrite, null);

								SetDirty();

								this.RefreshVisitsTab(Medical_Examination);

							}

						}

					}
				}
				else
					MessageBox.Show(this, "Случай закрыт", "Госпитализация", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		/// Обработчик клика на кнопе "Направить на госп-з"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Параметры события</param>
		private void Hospitalisation_onclick(object sender, EventArgs e)
		{
			try
			{
				if (!IsExistOutcom())
				{
					// The && short-circuits, so the examination is saved only after IsVisited
					// returns true.
					if (IsVisited() && SaveExamination())
					{
						HOSPITALIZATION_REFERRAL hrf = null;

						MEDICAL_EXAMINATION med_exam = GetCurrentSelectedMedicalExamination();
						
						MEDICAL_EXAMINATION med_exam_clone = (MEDICAL_EXAMINATION)med_exam.Clone();
						hrf = med_exam_clone.Apartment.GetInstance("AKUZ.HOSPITALIZATION_REFERRAL", true) as HOSPITALIZATION_REFERRAL;
						hrf.AmbulanceEvent = med_exam_clone.AmbulanceEvent;
						hrf.AmbulanceCard = ((AMBULANCE_EVENT)med_exam_clone.AmbulanceEvent).AmbulanceCard;
						hrf.Post = ((MEDICAL_RECORD)med_exam_clone).Post;
						hrf.ReferralDate.Value = med_exam_clone.ExaminationDate.Value;
						// Unlike the other two hospitalization handlers, the posting date here
						// keeps the full time of the examination.
						hrf.PostingDate.Value = med_exam_clone.ExaminationDate.Value;

						hrf.MkbCode.Value = med_exam_clone.Mkb.Value;
						hrf.Diagnosis.Value = med_exam_clone.Diagnosis.Value;

						med_exam_clone.AmbulanceEvent.AmbulanceRecords.Add(hrf);
						// Opened with DoctorFormContext; a null result skips the merge and the
						// dirty flag.
						hrf = OpenFormProcess.Run(hrf, true, DoctorFormContext, this, null) as HOSPITALIZATION_REFERRAL;
						if (hrf != null)
						{
							med_exam.MergeFrom(med_exam_clone, MergeOverwriteMode.Overwrite, null);
							SetDirty();

							this.RefreshVisitsTab(Medical_Examination);
						}

					}
				}
				else
					MessageBox.Show(this, "Случай закрыт", "Госпитализация", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		/// <summary>
		///  Обработчик клика на кнопе "Направить на госп-з в любое ЛПУ"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Параметры события</param>
		private void HospitalisationToAll_onclick(object sender, EventArgs e)
		{
			try
			{

				if (!IsExistOutcom())
				{
					if (IsVisited())
					{
						// Without a selected examination the form's own Medical_Examination is
						// used. Its date picks the policy, while the patient always comes from
						// Medical_Examination.
						MEDICAL_EXAMINATION med_exam = GetCurrentSelectedMedicalExamination() ?? Medical_Examination;

						// The "PolicyOMS" step takes the examination date as its argument. A null
						// result shows the "no policy" message and returns before saving.
						OMS_POLICY OMS = ((PATIENT)((AMBULANCE_EVENT)Medical_Examination.AmbulanceEvent).AmbulanceCard.Patient).GetAttribute(new Path(new StepString("PolicyOMS", new LexemList(new ConstOperand(med_exam.ExaminationDate.Value)))))as OMS_POLICY;
						if (OMS != null)
						{
							OMS.FetchAttributes.Add(POLICY.siaNumber);
							OMS.FetchAttributes.Add(new Path(POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sipInsurer));
							OMS.FetchAttributes.Add(new Path(OMS_POLICY.sichPolicyForm));
							OMS.FetchAttributes.Add(POLICY.siaSerial);
							OMS.FetchAttributes.Add(new Path(OMS_POLICY.sipInsurer));

							OMS.Fetch(false);

							// Each of the three checks below shows a message and returns before
							// anything is saved.
							if (OMS.InsuranceCompany == null)
							{
								MessageBox.Show("У пациента в данных медицинского полиса не заполнено поле \"Страховая организация\"", "Информация");
								return;
							}
							if (OMS.PolicyForm.IsNull)
							{
								MessageBox.Show("У пациента в данных медицинского полиса не заполнено поле \"Вид полиса\"", "Информация");
								return;
							}
							// Passes when at least one insurer is filled, either on the insurance
							// company or on the policy itself.
							if (OMS.InsuranceCompany.Insurer == null && OMS.Insurer == null)
							{
								MessageBox.Show("У пациента в данных медицинского полиса должно быть заполнено либо поле \"СМО\" в \"Страховой организации\", либо поле \"Страхователь\"", "Информация");
								return;
							}
						}
						else
						{
							MessageBox.Show("У пациента отсутствует медицинский полис", "Информация");
							return;
						}

						// The examination is saved only once the policy has passed all checks.
						if (SaveExamination())
						{
							MEDICAL_EXAMINATION selected_exam = GetCurrentSelectedMedicalExamination();
							// All records of the event are loaded so the loop can find an existing
							// hospitalization referral.
							selected_exam.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
							selected_exam.Fetch(false);
							MEDICAL_EXAMINATION med_exam_clone = (MEDICAL_EXAMINATION)selected_exam.Clone();
							HOSPITALIZATION_REFERRAL hrf = null;

							// Each hospitalization referral loads its cancellation link, and one
							// without a cancellation is kept. A later match overwrites an earlier
							// one, so the last one in the list wins.
							foreach (AMBULANCE_CARD_RECORD acr in med_exam_clone.AmbulanceEvent.AmbulanceRecords)
							{
								HOSPITALIZATION_REFERRAL hospit_refferal = acr as HOSPITALIZATION_REFERRAL;
								if (hospit_refferal != null)
								{
									hospit_refferal.FetchAttributes.Add(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral);
									hospit_refferal.Fetch(false);
									if (hospit_refferal.CancelHospitalizationReferral == null)
									{
										hrf = (HOSPITALIZATION_REFERRAL)acr;
									}
								}
							}

							// With no active referral a new one is built on the clone, as in the
							// other handlers, with a date-only posting date and type 1.
							if (hrf == null)
							{
								hrf = med_exam_clone.Apartment.GetInstance("AKUZ.HOSPITALIZATION_REFERRAL", true) as HOSPITALIZATION_REFERRAL;

								hrf.AmbulanceEvent = med_exam_clone.AmbulanceEvent;
								hrf.AmbulanceCard = ((AMBULANCE_EVENT)med_exam_clone.AmbulanceEvent).AmbulanceCard;
								hrf.Post = ((MEDICAL_RECORD)med_exam_clone).Post;
								hrf.ReferralDate.Value = med_exam_clone.ExaminationDate.Value;
								hrf.PostingDate.Value = med_exam_clone.ExaminationDate.Value.Date;

								hrf.MkbCode.Value = med_exam_clone.Mkb.Value;
								hrf.Diagnosis.Value = med_exam_clone.Diagnosis.Value;

								hrf.HospitalizationType = ((EnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))[nameof(hrf.HospitalizationType), 1, med_exam_clone.Apartment];

								med_exam_clone.AmbulanceEvent.AmbulanceRecords.Add(hrf);
								hrf = OpenFormProcess.Run(hrf, true, "HospitalRefferalNew", this, null) as HOSPITALIZATION_REFERRAL;

								if (hrf != null)
								{
									selected_exam.MergeFrom(med_exam_clone, MergeOverwriteMode.Overwrite, null);
									SetDirty();
									RefreshVisitsTab(Medical_Examination);
								}
							}
							else
							{
								// An existing active referral is opened in the
								// "HospitalRefferalEditOld" context with no merge and no dirty
								// flag. The tab is refreshed whatever the form returns.
								hrf = OpenFormProcess.Run(hrf, true, "HospitalRefferalEditOld", (PathsCollection)null) as HOSPITALIZATION_REFERRAL;
								this.RefreshVisitsTab(Medical_Examination);
							}

						}

					}
				}
				else
					MessageBox.Show(this, "Случай закрыт", "Госпитализация", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			}
			catch (Exception ex)
			{

				ExceptionHandler.Catch(ex);
			}

		}

		/// <summary>
		/// Обработчик клика на кнопе "Направить на консультацию"
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Параметры события</param>
		private void ConsultationReferral_onclick(object sender, EventArgs e)
		{
			try
			{
				if (!IsExistOutcom())
				{
					if (IsVisited() && SaveExamination())
					{
						MEDICAL_EXAMINATION med_exam = GetCurrentSelectedMedicalExamination();
						MEDICAL_EXAMINATION med_exam_clone = (MEDICAL_EXAMINATION)med_exam.Clone();
						REFERRAL ref_doc = null;
						// The UseConsultantList setting chooses which entity is created; both are
						// used through the REFERRAL type.
						if (RemoteEntryClientModule.UseConsultantList)
						{
							ref_doc = med_exam_clone.Apartment.GetInstance("AKUZ.CONSULTANT_LIST", true) as REFERRAL;
						}
						else
						{
							ref_doc = med_exam_clone.Apartment.GetInstance("AKUZ.REFERRAL_SIMPLE", true) as REFERRAL;
						}

						ref_doc.MkbCode.Value = med_exam_clone.Mkb.Value;
						ref_doc.Diagnosis.Value = med_exam_clone.Diagnosis.Value;

						// The direction purpose is set to Treatment through the enum holder, in
						// the referral's apartment.
						ref_doc.DirectionPerpose = ((EnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))[nameof(ref_doc.DirectionPerpose), (int)REFERRAL.DirectionPerposeType.Treatment, ref_doc.Apartment];

						ref_doc.AmbulanceEvent = med_exam_clone.AmbulanceEvent;
						ref_doc.Post = med_exam_clone.Post;
						ref_doc.ReferralDate.Value = med_exam_clone.ExaminationDate.Value;
						ref_doc.PostingDate.Value = med_exam_clone.ExaminationDate.Value;

						med_exam_clone.AmbulanceEvent.AmbulanceRecords.Add(ref_doc);
						// The process is created, not run at once, so that the cloned examination
						// can be passed as "ME" before the form opens.
						Process ref_doc_process = OpenFormProcess.Create(ref_doc, true, DoctorFormContext, this);
						ref_doc_process.SetDataValue("ME", med_exam_clone);
						// The form's result is read from the "UIProcessParameters.DefaultResult"
						// entry of the dictionary that Run returns; a null result skips the merge.
						ref_doc = ref_doc_process.Run()["UIProcessParameters.DefaultResult"] as REFERRAL;
						if (ref_doc != null)
						{
							med_exam.MergeFrom(med_exam_clone, MergeOverwriteMode.Overwrite, null);
							SetDirty();
							RefreshVisitsTab(Medical_Examination);
						}
					}
				}
				else
					MessageBox.Show(this, "Случай закрыт", "Консультация", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			}
			catch (Exception exception)
			{
				// Any exception in the handler goes to ExceptionHandler.Catch instead of leaving
				// the click event.
				ExceptionHandler.Catch(exception);
			}
		}

	}
}
