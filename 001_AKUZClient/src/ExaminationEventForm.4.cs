/*
 * Keeps an examination event's planned items, previous-stage link and clinic examination entry in
 * step with the form. When the examination type changes, the event's type links are rebuilt from
 * the type's bundle entries. A single matching previous-stage examination adds route-driven items.
 * The year's clinic examination plan entry is then attached. Status edits in the grid set or clear
 * each item's execution details, and the print links check item statuses first. The button and the
 * diagnostics list work on a clone of Event and merge it back only when the opened form returns a
 * result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.WinForms;
using VCLib;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PHARM.Entities;
using System.Windows.Forms.VisualStyles;
using VCLib.Diagnostics;
using VCLib.Reporting;
using System.IO;
using VCLib.SDProcessing;
using static PriteTra.Expression.Criterion;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.VCLibGridView;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
	/// <summary>
	/// Форма обращения.
	/// </summary>
	public partial class ExaminationEventForm : AKUZDataForm
	{
		/// <summary>
		/// Rebuilds Event.ExaminationTypeLinks for the newly chosen type and then refreshes the
		/// form. The clinic examination plan check runs only when the sender is
		/// ExaminationViewLinkBox itself. Clearing the type removes the links and the plan entry.
		/// </summary>
		private void ExaminationViewLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Set when the previous-stage search finds more than one examination; refreshLable
			// then shows the selection link instead of the previous-event label.
			bool needChoise = false;

			if (Event.ExaminationType != null)
			{
				// Links are removed before refilling, so choosing a type again replaces the
				// condition-0 items instead of adding duplicates.
				Event.ExaminationTypeLinks.RemoveAll();
				FillRequiredTypeLinks();

				// The previous-stage search runs only when the type defines both a previous-stage
				// route map type and a search lexem.
				if (!Event.ExaminationType.PreviousStageRouteMapType.IsNull && !Event.ExaminationType.SearchPreviousStageLexem.IsNull)
				{
					// выбран вид осмотра
					Criteria prCriteria = new Criteria();
					prCriteria.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichRouteMapType), new ConstOperand(Event.ExaminationType.PreviousStageRouteMapType.Value)));
					prCriteria.Add(new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(Event.EventID.Value), true));
					// The type's stored lexem is parsed from XML and added as one more filter. The
					// other criteria restrict by the previous route map type, the current event ID
					// and the card's patient.
					prCriteria.Add(LexemProcessor.ParseXml(Event.ExaminationType.SearchPreviousStageLexem.Value));
					prCriteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(Event.AmbulanceCard.Patient, null)));

					Query prQuery = new Query("AKUZ.EXAMINATION_BASE", prCriteria);
					prQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationRouteNexts, EXAMINATION_ROUTE_NEXT.sipMedicalService));
					prQuery.ReturnAttributes.Add(new Path(EXAMINATION_BASE.sicExaminationRouteNexts, EXAMINATION_ROUTE_NEXT.sipSpeciality));
					// Two rows are enough to tell zero, one or several matches apart. For example,
					// with five matching examinations the query returns two, so Count > 1 and
					// needChoise is set.
					prQuery.Top = 2;

					QueryResult prResults = prQuery.Run();
					if (prResults.Count > 0)
					{
						if (prResults.Count > 1)
						{
							needChoise = true;
						}
						else
						{
							// With exactly one match, its route adds condition-1 items and it
							// becomes the event's previous stage.
							EXAMINATION_BASE prev = (EXAMINATION_BASE)prResults[0];
							getPreviousBandleMedicalExaminations(prev);
							Event.AmbulanceEvent = prev;
							SetDirty();
							RefreshData();
						}
					}
				}




				// The required-documents panel is hidden when the type lists no required
				// documents.
				DocsEventsSplitContainer.Panel1Collapsed = this.Event.ExaminationType.RequiredDocsForExaminations.Count == 0;

				if (sender == ExaminationViewLinkBox)
				{
					#region проверка клинического осмотра

					// Plan items are matched by the card's main LPU, the patient ID, the type's
					// examination code and a planned year equal to the event date's year. A
					// criterion on the examination link compares it with a null constant.
					Criteria criteria = new Criteria(
						new Criterion(
							new Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain),
							new BaseObjectOperand(Event.AmbulanceCard.CardLpu)
						),
						new Criterion(
							new Path(CLINIC_EXAMINATION_ITEM.sipPatient),
							new ConstOperand(Event.AmbulanceCard.Patient.PatientID.Value)
						),
						new Criterion(new Path(CLINIC_EXAMINATION_ITEM.silExaminationBase), new ConstOperand(null)),
						new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichExaminationType), new ConstOperand(Event.ExaminationType.ExaminationType.Value)),
						new Criterion(new Path(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp).Year(), new ConstOperand(Event.EventDate.Value.Year))
					);

					Query query = new Query("AKUZ.CLINIC_EXAMINATION_ITEM", criteria);
					query.ReturnAttributes.Add(Step.SSDisplayName);
					// The linked event's date is fetched because the warning below prints it.
					query.ReturnAttributes.Add(new Path(CLINIC_EXAMINATION_ITEM.silExaminationBase, EVENT_BASE.siaEventDate));
					query.ReturnAttributes.Add(ClinicalExaminationItemLinkBox.FetchAttributes);

					QueryResult qr = query.Run();

					// Only the first row is used. With no rows the item is null, the rejection
					// test fails, and the else branch clears the event's entry.
					CLINIC_EXAMINATION_ITEM item = qr.Count > 0 ? (CLINIC_EXAMINATION_ITEM)qr[0] : null;

					// The entry is rejected only when it is already tied to a different
					// examination event and this event already has an entry; the current entry is
					// kept, and the form is still marked dirty and refreshed below.
					if (item != null &&
						item.ExaminationBase != null &&
						Event.ClinicExaminationItem != null &&
						!BaseObject.Equals(Event.ClinicExaminationItem.ExaminationBase, item.ExaminationBase))
					{
						MessageBox.Show(
							this,
							"Найдена информация о диспансеризации в другом случае обращения(" +
							item.ExaminationBase.EventDate.Value.ToString("dd.MM.yyyy") + ")!",
							"Ошибка",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
					else
					{
						Event.ClinicExaminationItem = item;

						ClinicalExaminationItemLinkBox.RefreshData();
					}
					#endregion
				}
			}
			else
			{
				// No type selected: the plan entry and every type link are dropped.
				Event.ClinicExaminationItem = null;
				ClinicalExaminationItemLinkBox.RefreshData();
				Event.ExaminationTypeLinks.RemoveAll();
			}

			// Each path ends here, so the form is marked dirty and refreshed even after the
			// warning.
			SetDirty();
			NeedMoreData();
			RefreshData();
			refreshLable(needChoise);
		}

		/// <summary>
		/// Adds the current type's condition-0 bundle entries. An entry is skipped if any of its
		/// document links points to a document marked as not needed; an entry with no document
		/// links is added. ExaminationType must be non-null, and ExaminationTypeLinksAdd can still
		/// reject an entry by age group.
		/// </summary>
		private void FillRequiredTypeLinks()
		{
			foreach (BUNDLE_MEDICAL_EXAMINATION bme in Event.ExaminationType.BundleMedicalExaminations)
			{
				if (bme.Condition.Value == 0)
				{
					bool fill = true;
					foreach (BaseObject item in bme.RequiredDocsForExaminationLinks)
					{
						if (!((REQUIRED_DOCS_FOR_EXAMINATION_LINK)item).RequiredDocsForExamination.IsNeeded.Value)
						{
							fill = false;
							break;
						}
					}

					if (fill)
					{
						ExaminationTypeLinksAdd(Event, bme);
					}
				}
			}
		}
		/// <summary>
		/// Matches the previous examination's route entries, fetched through the query's return
		/// attributes, against the current type's bundle entries. The list of added entries is
		/// local to this call. An entry rejected by its age group is still recorded, so later route
		/// entries do not retry it.
		/// </summary>
		private void getPreviousBandleMedicalExaminations(EXAMINATION_BASE ebase)
		{
			List<BUNDLE_MEDICAL_EXAMINATION> added = new List<BUNDLE_MEDICAL_EXAMINATION>();
			foreach (BaseObject routeNext in ebase.ExaminationRouteNexts)
			{
				EXAMINATION_ROUTE_NEXT item = (EXAMINATION_ROUTE_NEXT)routeNext;

				foreach (BUNDLE_MEDICAL_EXAMINATION bme in Event.ExaminationType.BundleMedicalExaminations)
				{
					// Condition-1 items are added when the previous stage's route lists the same
					// medical service or the same speciality. An item is added only once, however
					// many route entries match it.
					if (bme.Condition.Value == 1)
					{
						if (!added.Contains(bme) && (item.MedicalService != null && item.MedicalService.Equals(bme.MedicalService) ||
							item.Speciality != null && item.Speciality.Equals(bme.Speciality)))
						{
							added.Add(bme);
							ExaminationTypeLinksAdd(Event, bme);
						}
					}
				}
			}
		}

		/// <summary>
		/// Switches between the selection link and the previous-event label. In the selection case
		/// button1 is disabled when the event has no route map, and this method never re-enables
		/// it.
		/// </summary>
		private void refreshLable(bool needChoise)
		{
			CurseLabel.Visible = false;
			
			if (needChoise)
			{
				SelectionLinkLabel.Visible = true;
				PreviousAmbulanceEventLabel.Visible = false;

				if (Event.RouteMap == null) { button1.Enabled = false; }
			}
			else
			{
				SelectionLinkLabel.Visible = false;
				PreviousAmbulanceEventLabel.Visible = true;
				RehabRefresh();

				StringBuilder prevEventLBL = new StringBuilder();

				// Text is built only for types with previous-stage settings; for other types the
				// label ends up empty.
				if (Event.ExaminationType != null && !Event.ExaminationType.PreviousStageRouteMapType.IsNull && !Event.ExaminationType.SearchPreviousStageLexem.IsNull)
				{
					PreviousAmbulanceEventLabel.ForeColor = Color.RoyalBlue;
					if (Event.AmbulanceEvent != null && Event.AmbulanceEvent is EXAMINATION_BASE)
					{
						EXAMINATION_BASE eb = (EXAMINATION_BASE)Event.AmbulanceEvent;

						if (eb.RouteMap != null)
						{
							prevEventLBL.AppendFormat(eb.RouteMap.Description.ShortName + ", " +
								eb.EventDate.Value.ToShortDateString() + " ");

							// && binds tighter than ||. The mark shows when the type has a route
							// map type equal to the previous route map's name, or, when the type
							// has none, when the previous route map's index equals the
							// previous-stage route map type.
							if (!(Event.ExaminationType.RouteMapType.IsNull) && eb.RouteMap.Description.Name == Event.ExaminationType.RouteMapType.ToString() ||
								(Event.ExaminationType.RouteMapType.IsNull) && eb.RouteMap.Description.Index == (Event.ExaminationType.PreviousStageRouteMapType.Value))
							{
								CurseLabel.Visible = true;
							}
						}
						else
						{
							// The previous examination has no route map: orange text, and the mark
							// stays hidden.
							PreviousAmbulanceEventLabel.ForeColor = Color.DarkOrange;
							prevEventLBL.Append("В предыдущем этапе не заполнена анкета. ");
						}
					}
					else
					{
						// Nothing was linked as a previous stage, including the case where the
						// search found nothing.
						PreviousAmbulanceEventLabel.ForeColor = Color.DarkOrange;
						prevEventLBL.Append("Предыдущих этапов не найдено. ");
					}
				}
				PreviousAmbulanceEventLabel.Text = prevEventLBL.ToString();
			}
		}

		/// <summary>
		/// Creates a type link on ev from a bundle entry and returns it, or returns null without
		/// adding anything when the age-group expression is false. Entries without an age group are
		/// always added.
		/// </summary>
		internal static EXAMINATION_TYPE_LINK ExaminationTypeLinksAdd(EXAMINATION_BASE ev, BUNDLE_MEDICAL_EXAMINATION bme)
		{
			//Условие включения.
			ILexem expression = null;
			if (bme.AgeGroup != null)
			{
				expression = (ILexem)XmlHRSerializer.ReadString(bme.AgeGroup.Criteria.Value);

				// This replaces ev.FetchAttributes with the attributes the expression reads, and
				// the fetch loads them so Evaluate can see them.
				ev.FetchAttributes = LexemProcessor.GetRequiredAttributes(expression, null);
				ev.Fetch(false);

				Dictionary<string, ILexem> userQueries = new Dictionary<string, ILexem>();
				// The expression's "ActualDate" user query is resolved to the event date, so age
				// is judged on that date.
				userQueries["ActualDate"] = new ConstOperand(ev.EventDate.Value);
				UserQueryOperand.ImportResolvedUserQueries(expression, userQueries);
			}

			// Read as (expression != null && result) || expression == null.
			if (expression != null && (bool)expression.Evaluate(ev, null) || expression == null)
			{
				EXAMINATION_TYPE_LINK examTypeLink = (EXAMINATION_TYPE_LINK)ev.Apartment.GetInstance("AKUZ.EXAMINATION_TYPE_LINK", true);
				examTypeLink.AgeGroup = bme.AgeGroup;
				examTypeLink.ExaminationCount.Value = bme.ExaminationCount.Value;
				examTypeLink.MedicalService = bme.MedicalService;
				examTypeLink.Priority.Value = bme.Priority.Value;
				examTypeLink.Speciality = bme.Speciality;
				examTypeLink.Type.Value = bme.Type.Value;
				examTypeLink.Condition.Value = bme.Condition.Value;
				// New links start at status 0. status_OnEdited treats this status as the reset
				// state and clears execution details.
				examTypeLink.Status.Value = 0;
				examTypeLink.RouteRequired.Value = bme.RouteRequired.Value;
				examTypeLink.BundleType.Value = bme.BundleType.Value;
				// Expiration is copied only when it is set and nonzero; otherwise the link keeps
				// its own default.
				if (!bme.ExpirationDate.IsNull && bme.ExpirationDate.Value != 0)
				{ examTypeLink.ExpirationDate.Value = bme.ExpirationDate.Value; }

				ev.ExaminationTypeLinks.Add(examTypeLink);

				return examTypeLink;
			}

			return null;
		}

		/// <summary>
		/// Takes the selected item's execution date from its linked record by type. Type 0 prefers
		/// the visit date, then the service posting date. Type 1 uses the reverse order, so with
		/// both linked it takes the posting date. Type 2 uses the procedure start. Because the date
		/// is set first, status 0 still ends with a null date.
		/// </summary>
		private void status_OnEdited(object sender, EventArgs e)
		{
			EXAMINATION_TYPE_LINK current = AppointmentsDataGridView.SelectedObject as EXAMINATION_TYPE_LINK;
			if (current != null)
			{
				// внизу - Первый - визит во взрослом приеме, второй - запись в поликлиническое обращение, третий - процедура
				if (current.Type.Value == 0)
				{
					if (current.cBunchVisit != null)
					{ current.ExecutionDate.Value = current.cBunchVisit.VisitDate.Value; }
					else if (current.cBunchService != null)
					{ current.ExecutionDate.Value = current.cBunchService.PostingDate.Value; }
				}
				else if (current.Type.Value == 1)
				{
					if (current.cBunchService != null)
					{ current.ExecutionDate.Value = current.cBunchService.PostingDate.Value; }
					else if (current.cBunchVisit != null)
					{ current.ExecutionDate.Value = current.cBunchVisit.VisitDate.Value; }
				}
				else if (current.Type.Value == 2)
				{
					if (current.cProcedure != null)
					{ current.ExecutionDate.Value = current.cProcedure.DataBegin.Value; }
				}

				//Если статус равен "Нужен", то сбрасываем дату выполнения.
				if (current.Status.Value == 0)
				{
					current.ExecutionDate.IsNull = true;
					current.BunchID.IsNull = true;

					current.PerformerPost = null;
					current.PerformerLpu = null;

					current.Mkb.IsNull = true;
				}
				//Если результат диспансерезации заполнен и и производится изменение статуса услуги
				//то необходимо "обновить" результат диспансеризации.
				if (current.Status.Value == 0 && Event.V017DispResult != null)
				{
					// Only a reset to status 0 drops an already chosen dispensary result.
					Event.V017DispResult = null;
				}

				tabForm.UpdateGridViewRow(current);

				// After the status change, the type box's lock and the result box's editability
				// are recomputed from the current items.
				ExaminationViewLinkBox.ForceReadOnly = IsDisableExaminationTypeLinkBox();

				DispResultVCLibLinkBox.ForceReadOnly = !tabForm.CheckScheduleGridDataView();
				DispResultVCLibLinkBox.RefreshData();

				RehabRefresh();
			}
		}

		/// <summary>
		/// Refusal printing needs at least one item with status 3. An empty list shows the warning.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bool ok = false;
			foreach (EXAMINATION_TYPE_LINK item in Event.ExaminationTypeLinks)
			{
				if (item.Status.Value == 3)
				{
					ok = true;
					break;
				}
			}

			if (ok)
			{
				Utils.Print(Event, "RejectionOfEvents", true, false, false, true);
			}
			else
			{
				MessageBox.Show(
					this,
					"Не указан ни один отказ от медицинских манипуляций.",
					"Печать отказа.",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
			}
		}

		/// <summary>
		/// Consent printing needs at least one item whose status is neither 3 nor 5. For example,
		/// statuses {3, 5} give the warning, and {3, 0} print. An empty list also gives the
		/// warning.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			bool ok = false;
			foreach (EXAMINATION_TYPE_LINK item in Event.ExaminationTypeLinks)
			{
				if (item.Status.Value != 3 &&
					item.Status.Value != 5)
				{
					ok = true;
					break;
				}
			}

			if (ok)
			{
				Utils.Print(Event, "AgreementOfEvents", true, false, false, true);
			}
			else
			{
				MessageBox.Show(
					this,
					"У всех медицинских манипуляций имеется отказ или медицинские противопоказания.",
					"Печать согласия.",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
			}
		}

		/// <summary>
		/// Needs a type with a route map type. A dirty form is saved first after confirmation.
		/// _button1Clicked is set only while DoSave runs and is reset on both exits, so cancelling
		/// or a failed save stops here.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			//Сначала проверяем, что выбрали тип осмотра.
			if (Event.ExaminationType == null || Event.ExaminationType.RouteMapType.IsNull)
			{
				MessageBox.Show(
					this,
					"У текущего осмотра отсутствует тип маршрутной карты",
					"Основные результаты диспансеризации(проф. осмотра).",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}
			if (IsDirty)
			{
				_button1Clicked = true;

				if (MessageBox.Show("Данные на форме будут сохранены. Продолжить?", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK ||
					!DoSave())
				{
					_button1Clicked = false;
					return;
				}
				_button1Clicked = false;
			}

			if(RehabRegistryClientModule.IsLoaded  &&  Event.ExaminationType.RouteMapType.Value == 60000)
			{
				//Если создается новая карта реабилитации, то заполняется стадия. Т.к. здесь берется только одно ВВ, то
				// и этап всегда 1
				EXAMINATION_BASE eventClone = (EXAMINATION_BASE)this.Event.Clone();

				eventClone.FetchAttributes =
					new PathsCollection(new Path(EVENT_BASE.silEventRehabilitationCard));
				eventClone.Fetch(false);

				// Only the first link with a visit is used, and the loop stops there whether or
				// not a first phase is created. If no link has a visit, the card opens unchanged.
				foreach (EXAMINATION_TYPE_LINK vv in eventClone.ExaminationTypeLinks)
				{
					if (vv.cBunchVisit != null)
					{
						EVENT_REHABILITATION_CARD pevent = eventClone.EventRehabilitationCard;

						pevent.FetchAttributes =
							new PathsCollection(EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation);
						pevent.FetchAttributes.Add(
							new Path(EVENT_REHABILITATION_CARD.sipEventBase,
								new StepAs("AKUZ.EXAMINATION_BASE"), EVENT_BASE.sipAmbulanceCard));
						pevent.FetchAttributes.Add(
							new Path(EVENT_REHABILITATION_CARD.sipRehabCourse,
								REHAB_COURSE.sipReferral,  new StepAs("AKUZ.REK_REFFERAL"),
								REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises, new StepAs("AKUZ.REK_EXPERTISE_REHAB"), 
								REK_EXPERTISE_REHAB.siaRehabRoutingScale));
						pevent.FetchAttributes.Add(
							new Path(EVENT_REHABILITATION_CARD.sipRehabCourse,
								REHAB_COURSE.sipReferral,  new StepAs("AKUZ.REK_REFFERAL"),
								REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises, new StepAs("AKUZ.REK_EXPERTISE_REHAB"),
								REK_EXPERTISE_REHAB.siaScaleCheckedItems));
						pevent.FetchAttributes.Add(
							new Path(EVENT_REHABILITATION_CARD.sipRehabCourse,
								REHAB_COURSE.sipReferral,  new StepAs("AKUZ.REK_REFFERAL"),
								REK_REFFERAL.sipRekEvent, REK_EVENT.sicRekExpertises, new StepAs("AKUZ.REK_EXPERTISE_REHAB"),
								REK_EXPERTISE_REHAB.sichCurationLevel));
						
						// Loads the first phase and the referral's expertise scale, checked items
						// and curation level, which are copied into the new records below.
						pevent.Fetch(true);

						// An existing first phase is kept and nothing new is created.
						if (pevent.FirstPhaseRehabilitation != null)
						{
							break;
						}


						FIRST_PHASE_REHABILITATION fpr = (FIRST_PHASE_REHABILITATION)eventClone.Apartment.
							GetInstance("AKUZ.FIRST_PHASE_REHABILITATION", true);

						fpr.EventRehabilitationCard = pevent;
						fpr.MdrkExaminationDate.Value = LocalConfiguration.GetDateTime();
						pevent.FirstPhaseRehabilitation = fpr;
						pevent.RehabStage = EHR.Entities.GetEhrProcess.GetEhr(
							"AKUZ.EVENT_REHABILITATION_CARD",
							"RehabStage", 3, null) as
								EHR.Entities.EHR_RUS_3IJQMDLVAJ;

						fpr.MedicalExamination = vv.cBunchVisit.MedicalExamination;
						fpr.BeginDate.Value = LocalConfiguration.GetDateTime();
						fpr.MkfDiagnosis = (MKF_DIAGNOSIS)eventClone.Apartment.GetInstance("AKUZ.MKF_DIAGNOSIS", true);

						REHAB_SCALES scl = (REHAB_SCALES)eventClone.Apartment.GetInstance("AKUZ.REHAB_SCALES", true);
						scl.MkfDiagnosis = fpr.MkfDiagnosis;
						scl.PostingDate.Value = LocalConfiguration.GetDateTime();
						scl.RecordDate.Value = LocalConfiguration.GetDateTime();
						scl.RecordUser = LocalConfiguration.CurrentUser;
						scl.RecordPost = LocalConfiguration.CurrentPost;

						// For each rehabilitation expertise, the checked items are copied even
						// when null. The scale and curation level are copied only when set, and
						// with several expertises the last one wins for each field.
						foreach (REK_EXPERTISE item in ((REK_REFFERAL)pevent.RehabCourse.Referral).RekEvent.RekExpertises)
						{
							REK_EXPERTISE_REHAB rer = item as REK_EXPERTISE_REHAB;
							if (rer != null)
							{
								scl.RMChechedItems.Value = rer.ScaleCheckedItems.IsNull ? null : rer.ScaleCheckedItems.Value;
								if (!rer.RehabRoutingScale.IsNull)
								{
									scl.RMScale.Value = rer.RehabRoutingScale.Value;
								}
								if (!rer.CurationLevel.IsNull)
								{
									// Stored one higher: curation level 2 becomes supervision
									// level 3.
									pevent.SupervisionLevel.Value = rer.CurationLevel.Value + (int)1;
								}
							}
						}

						pevent.MkfDiagnosiss.AddChild(fpr.MkfDiagnosis);
						fpr.MkfDiagnosis.RehabScaless.AddChild(scl);

						pevent.EventBase.AmbulanceCard = pevent.EventBase.AmbulanceCard;

						pevent.EventBase = eventClone;

						SetDirty();

						break;
					}
				}


				// The clone is merged back only when the form returns a rehabilitation card;
				// otherwise its changes are discarded.
				if (OpenFormProcess.Run(eventClone.EventRehabilitationCard, true, "DayHospitalPolyclinicWorkspace", null, null) is EVENT_REHABILITATION_CARD)
				{
					this.Event.MergeFrom(eventClone, MergeOverwriteMode.Overwrite, null);
				}
			}
			else
			{
				// Every other route map type opens or adds the questionnaire for the saved event.
				DoctorClientModule.OpenOrAddAnketa(this.Event, this.Context, null, true, null); 
			}
			 
			DoRefresh();
		}

		/// <summary>
		/// The new diagnostics result is added to a clone of Event, and its card is taken from the
		/// child's ambulance event. If the child form returns nothing, the clone is discarded and
		/// Event is untouched. On success the clone is merged, and the result is added to Event's
		/// and the card's record lists before the list refreshes.
		/// </summary>
		private void DiagnosticsEntryesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			if (IsValid())
			{
				EXAMINATION_BASE eben = (EXAMINATION_BASE)Event.Clone();

				DIAGNOSTICS_RESULTS diagRes = (DIAGNOSTICS_RESULTS)eben.DiagnosticsResultss.AddNewChild();
				diagRes.AmbulanceCard = diagRes.AmbulanceEvent.AmbulanceCard;

				diagRes = OpenFormProcess.Run(diagRes, true, Context, this, DiagnosticsEntryesListView.DataPath) as DIAGNOSTICS_RESULTS;

				if (diagRes != null)
				{
					Event.MergeFrom(eben, MergeOverwriteMode.Overwrite, null);
					Event.AmbulanceRecords.Add(diagRes);
					Event.AmbulanceCard.AmbulanceRecords.Add(Event.Apartment[diagRes]);

					SetDirty();
					DiagnosticsEntryesListView.RefreshData();
				}
			}
		}
	}
}
