/*
 * Server-side Save-event handlers for several entity types, all members of one partial handler
 * class. VISIT_Notify reacts to edits of a visit's date, time and post. It writes the date into
 * the time field and re-points the matching ENTRY_AMBULANCE record, queuing its save as a child
 * process. For a new DOCTOR_VISIT it aborts the process when a non-administrator adds it to a
 * closed month, and for a DOCTOR_INSPECTION it copies the event, posting date, outcome record and
 * payment type onto nested records. The other handlers store the branch LpuID in the head process
 * parameter "BranchID", fetching only the path each entity needs to reach its branch.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using PriteTra.Common;
using PriteTra;
using VCLib.Expressions;
using VCLib.WebApi;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Server;
using PriteTra.Server.Codecs;
using PriteTra.Server.Holders;
using AKUZ.Entities;
using VCLib.Extensions.Encoders.Reader;
using VCLib.Server;

#pragma warning disable CS1591

namespace AKUZ.Server
{
	/// <summary>
	/// Обработчик события Save
	/// </summary>
	internal partial class SaveNotifyHandler : global::PriteTra.Common.BaseHandler
	{
		/// <summary>
		/// Обработка события Save для сущности VISIT.
		/// </summary>
		/// <param name="process">
		/// Процесс из цепочки которого оно было получено.
		/// </param>
		/// <param name="obj">
		/// Источник события.
		/// </param>


		private void VISIT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			// The direct cast requires obj to be a VISIT; later steps test for the DOCTOR_VISIT
			// and DOCTOR_INSPECTION subtypes with 'as' and skip their blocks otherwise.
			VISIT visit = (VISIT)obj;
			
			//-----проверка на наличие посещения у данного пациента на текущую дату(по текущему плану посещений)
			if (visit.VisitDate.WasEdited || visit["Post"].WasEdited || visit.VisitTime.WasEdited)
			{
				// A new PathsCollection replaces any paths left from earlier fetches, so this
				// Fetch reads only date, time and post.
				visit.FetchAttributes = new PathsCollection();
				visit.FetchAttributes.Add(VISIT.siaVisitDate);
				visit.FetchAttributes.Add(VISIT.siaVisitTime);
				visit.FetchAttributes.Add(VISIT.sipPost);
				visit.Fetch(false);
			}

			// признак необходимости проверки на дубликаты
			process.SetDataValue("check_duplicate", visit["VisitDate"].WasEdited || visit["Post"].WasEdited);

			
			if (visit.VisitDate.WasEdited || visit.VisitTime.WasEdited)
			{
				//------сохранение даты посещения в одно поле даты-времени
				visit.FetchAttributes = new PathsCollection();
				visit.FetchAttributes.Add(VISIT.siaVisitDate);
				visit.FetchAttributes.Add(VISIT.siaVisitTime);
				visit.Fetch(false);
				if (!visit.VisitTime.IsNull)
				{
					// Keeps the time of day from VisitTime and takes the day from VisitDate, so
					// day D with a stored time of 14:30 becomes D at 14:30.
					visit.VisitTime.Value = visit.VisitDate.Date.Add(visit.VisitTime.Value.TimeOfDay);
				}
			}

			if (visit.IsNew || visit.VisitDate.WasEdited || visit["Post"].WasEdited)
			{
				//------Получение записи в журнале оказанной скорой помощи
				var entryAmbulance = (ENTRY_AMBULANCE)null;
				if (visit.IsNew)
				{
					// InputDate is stamped once, on creation, from the server's LocalConfiguration
					// clock.
					visit.InputDate.Value = LocalConfiguration.GetDateTime();
					if (visit.EntryAmbulance != null)
					{
						entryAmbulance = visit.EntryAmbulance.GetTheSame<ENTRY_AMBULANCE>(new PathsCollection(ENTRY_AMBULANCE.sipAmbulanceEvent));
					}
				}

				else if (visit.VisitDate.WasEdited || visit["Post"].WasEdited)
				{
					// OwnerQueryLevel = 1 binds these paths to the outer ENTRY_AMBULANCE query.
					// The EXISTS subquery therefore looks for a DOCTOR_VISIT with this VisitID
					// whose event, date and post equal the entry's event, entry date and resource.
					var condition = new Criteria();
					condition.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent), new Path(ENTRY_AMBULANCE.sipAmbulanceEvent) { OwnerQueryLevel = 1 }));
					condition.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));
					condition.Add(new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(visit.VisitID.Value)));
					condition.Add(new Criterion(new Path(VISIT.sipPost), new Path(ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));

					var exists = new CriterionExists();
					exists.EntityName = "AKUZ.DOCTOR_VISIT";
					exists.Condition = condition;

					var criteria = new Criteria();
					criteria.Add(exists);

					var query = new Query("AKUZ.ENTRY_AMBULANCE", criteria);
					// Only the first match is used; any further matching entries are left
					// unchanged.
					query.Top = 1;
					QueryResult coll = query.Run();
					if (coll.Count > 0)
					{
						entryAmbulance = (ENTRY_AMBULANCE)coll[0];
					}
				}

				// Stays null for a new visit without EntryAmbulance or when the query finds
				// nothing, and then no save is queued.
				if (entryAmbulance != null)
				{
					entryAmbulance.EntryDate.Value = visit.VisitDate.Value;
					entryAmbulance.Resource = visit.Post;
					// The entry is saved as a child process of the current process, not
					// immediately.
					process.Add(global::PriteTra.Processes.SaveProcess.Create(entryAmbulance));
				}
			}

			//------Проверка на корректность даты посещения если параметры лпу позволяют изменять посещения в закрытый месяц
			var visitGeneral = obj as DOCTOR_VISIT;
			if (visitGeneral != null)
			{
				// по первоначальной ТЗ - кроме админа никто не может введить ни одно посещение в закрытый месяц
				var curUser = ParametersHolder.GetCurrentUserSt();
				// A missing current user is treated as a non-administrator.
				if (curUser == null || !curUser.IsInRole("Администратор"))
				{
					// Only new visits attached to an already-stored event are checked.
					if (visitGeneral.IsNew && visitGeneral.AmbulanceEvent != null &&
					    !visitGeneral.AmbulanceEvent.IsNew)
					{
						visitGeneral.FetchAttributes = new PathsCollection
						{
							new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)
						};
						visitGeneral.Fetch(false);
						
						// The chained path fetched above loads Post.Division.Branch.LpuMain, so
						// this navigation reads fetched data.
						var lastClosingMonthDate = LocalConfiguration.GetLastClosingMonthDate(visitGeneral.Post.Division.Branch.LpuMain.LpuID.Value);
						var lclosingDate = lastClosingMonthDate.HasValue ? lastClosingMonthDate.GetValueOrDefault() : DateTime.MinValue;
						// With no closing date the value is DateTime.MinValue and the check is
						// skipped.
						if (lclosingDate != DateTime.MinValue)
						{
							visitGeneral.AmbulanceEvent.FetchAttributes = new PathsCollection(EVENT_BASE.siaCloseDate);
							visitGeneral.AmbulanceEvent.Fetch(false);
							// Aborts when the event's close date falls on or before the last
							// closed-month date; an event with no close date passes.
							if (!visitGeneral.AmbulanceEvent.CloseDate.IsNull && visitGeneral.AmbulanceEvent.CloseDate.Value <= lclosingDate)
							{
								process.Abort("ВВОД ПОСЕЩЕНИЙ В ЗАКРЫТЫЙ МЕСЯЦ ЗАПРЕЩЕН!");
							}
						}
					}
				}
			}

			//------Установка PostingDate для исхода распределения результатов посещений
			var visitWithOutcome = obj as DOCTOR_INSPECTION;
			if (visitWithOutcome != null)
			{
				// Captured once, before the fetches below, and reused by both later blocks.
				bool outcomeWasEdited = visitWithOutcome["OutcomeRecord"].WasEdited;
				if (visitWithOutcome.IsNew)
				{

					//------Проставление AmbulanceEvent для наборов, вложенных в данное посещение
					AMBULANCE_EVENT amb;
					// Every nested set created with this inspection receives the same
					// AmbulanceEvent as the inspection.
					amb = visitWithOutcome.AmbulanceEvent;
					if (visitWithOutcome.MedicalExamination != null)
					{
						visitWithOutcome.MedicalExamination.AmbulanceEvent = amb;
					}
					if (visitWithOutcome.OutcomeRecord != null)
					{
						var outc = visitWithOutcome.OutcomeRecord;
						outc.AmbulanceEvent = amb;
						foreach (OUTCOME_OF_INSPECTION oi in outc.AccompanyingDiseasess)
						{
							oi.AmbulanceEvent = amb;
						}


						// An existing posting date is kept; otherwise the visit date with its time
						// part stripped is used.
						if (outc.PostingDate.IsNull)
						{
							visitWithOutcome.OutcomeRecord.PostingDate.Value = visitWithOutcome.VisitDate.Date;
						}

						// The event's AmbulanceCard is loaded only for a stored event whose card
						// attribute has not been read yet.
						if (!amb.IsNew && !amb["AmbulanceCard"].WasReaded)
						{
							amb.FetchAttributes = new PathsCollection(EVENT_BASE.sipAmbulanceCard);
							amb.Fetch();
						}

						if (outc.AmbulanceCard != null && amb.AmbulanceCard != null)
						{
							// When both cards are set and differ, the outcome record takes the
							// event's card.
							if (!PriteTra.Common.BaseObject.Equals(outc.AmbulanceCard, amb.AmbulanceCard))
							{
								outc.AmbulanceCard = amb.AmbulanceCard;
							}
						}



					}



					foreach (DOCTOR_INSPECTION_RE res in visitWithOutcome.DoctorInspectionRes)
					{
						res.AmbulanceEvent = amb;
						if (res.MedicalExamination != null)
						{
							res.MedicalExamination.AmbulanceEvent = amb;
						}
					}
					foreach (DOCTOR_INSPECTION adr in visitWithOutcome.DoctorInspections)
					{
						adr.AmbulanceEvent = amb;
					}

				}



				else if (visitWithOutcome.VisitDate.WasEdited || (
					outcomeWasEdited && visitWithOutcome.OutcomeRecord != null && visitWithOutcome.OutcomeRecord.IsNew))
				{

					// The attribute to load depends on the trigger: a date edit needs the
					// outcome's PostingDate, while a new outcome record needs the VisitDate.
					visitWithOutcome.FetchAttributes = new PathsCollection();
					if (visitWithOutcome.VisitDate.WasEdited)
					{
						visitWithOutcome.FetchAttributes.Add
							(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.siaPostingDate));
					}
					else
					{
						visitWithOutcome.FetchAttributes.Add(VISIT.siaVisitDate);
					}
					visitWithOutcome.Fetch(false);

					if (visitWithOutcome.OutcomeRecord != null)
					{
						// Equals compares the full DateTime values; on any mismatch PostingDate is
						// reset to the date part of VisitDate.
						if (!visitWithOutcome.OutcomeRecord.PostingDate.IsNull &&
							visitWithOutcome.VisitDate.Value.Equals(visitWithOutcome.OutcomeRecord.PostingDate.Value))
						{
							//---ничего не делаем
						}
						else
						{
							visitWithOutcome.OutcomeRecord.PostingDate.Value = visitWithOutcome.VisitDate.Date;
						}
					}

				}

				//---Если создаются результаты, у них проставляется один и тот же OutcomeRecord
				
				if (visitWithOutcome.DoctorInspectionRes.Count > 0 || outcomeWasEdited || visitWithOutcome["PaymentType"].WasEdited)
				{
					// A stored inspection first loads its results, outcome record and payment
					// type, so the loop below covers stored results too.
					if (!visitWithOutcome.IsNew)
					{
						visitWithOutcome.FetchAttributes = new PathsCollection();
						visitWithOutcome.FetchAttributes.Add(DOCTOR_INSPECTION.sicDoctorInspectionRes);
						visitWithOutcome.FetchAttributes.Add(VISIT.sipOutcomeRecord);
						visitWithOutcome.FetchAttributes.Add(VISIT.sipPaymentType);
						visitWithOutcome.Fetch(false);
					}
					foreach (DOCTOR_INSPECTION_RE res in visitWithOutcome.DoctorInspectionRes)
					{
						// New results always receive the outcome record and payment type; existing
						// results receive each one only when it was edited on the inspection.
						if (res.IsNew || outcomeWasEdited)
						{
							res.OutcomeRecord = visitWithOutcome.OutcomeRecord;
						}
						if (res.IsNew || visitWithOutcome["PaymentType"].WasEdited)
						{
							res.PaymentType = visitWithOutcome.PaymentType;
						}
					}
				}



			}
		}
		
		 //Установка Id центра учреждения. Если сохранением выполняет оператор - получить идентификатор центра ошибочно( с точки зрения построения
		 //базы) но однозначно можно на сервере
		 
		/// <summary>
		/// Обработка события Save для сущности INDICATOR_PANEL_CONTROLLER.
		/// </summary>
		private void INDICATOR_PANEL_CONTROLLER_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			// BranchID is set at most once per head process; after the first handler fills it,
			// later handlers skip the fetch.
			if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
			{
				INDICATOR_PANEL_CONTROLLER ipan = (INDICATOR_PANEL_CONTROLLER)obj;
				ipan.FetchAttributes = new PathsCollection(INDICATOR_PANEL_CONTROLLER.sipBranch);
				ipan.Fetch(false);
				// The branch's LpuID goes to the head process, so every process in the chain can
				// read the same value.
				process.GetHeadProcess().SetParameterValue("BranchID", ipan.Branch.LpuID.Value);
			}
		}

		/// <summary>
		/// Обработка события Save для сущности INDICATOR_PANEL.
		/// </summary>
		private void INDICATOR_PANEL_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
			{
				INDICATOR_PANEL ipan = (INDICATOR_PANEL)obj;
				// A two-step path from the panel through its controller to the branch.
				ipan.FetchAttributes = new PathsCollection(new Path(
					INDICATOR_PANEL.sipIndicatorPanelController, INDICATOR_PANEL_CONTROLLER.sipBranch));
				ipan.Fetch(false);
				process.GetHeadProcess().SetParameterValue("BranchID", ipan.IndicatorPanelController.Branch.LpuID.Value);
			}
		}

		/// <summary>
		/// Обработка события Save для сущности INDICATOR_PANEL_LINK.
		/// </summary>
		private void INDICATOR_PANEL_LINK_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
			{
				INDICATOR_PANEL_LINK ipl = (INDICATOR_PANEL_LINK)obj;
				ipl.FetchAttributes = new PathsCollection(new Path(
					INDICATOR_PANEL_LINK.sipGroupPanel, INDICATOR_PANEL.sipIndicatorPanelController, INDICATOR_PANEL_CONTROLLER.sipBranch));
				ipl.Fetch(false);
				// GroupPanel is cast to INDICATOR_PANEL to reach the controller loaded by the
				// three-step path above.
				process.GetHeadProcess().SetParameterValue("BranchID", ((INDICATOR_PANEL)ipl.GroupPanel).IndicatorPanelController.Branch.LpuID.Value);
			}
		}

		/// <summary>
		/// Обработка события Save для сущности VISIT_PLACE.
		/// </summary>
		private void VISIT_PLACE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
		{
			if (process.GetHeadProcess().GetParameterValue("BranchID") == null)
			{
				VISIT_PLACE visitPlace = (VISIT_PLACE)obj;
				// VISIT_PLACE references its branch directly, so a one-step path is enough.
				visitPlace.FetchAttributes = new PathsCollection(new Path(VISIT_PLACE.sipBranch));
				visitPlace.Fetch(false);
				process.GetHeadProcess().SetParameterValue("BranchID", visitPlace.Branch.LpuID.Value);
			}
		}
	};
}
