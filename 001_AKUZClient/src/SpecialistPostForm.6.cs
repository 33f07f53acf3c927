/*
 * Compares a post with its person card and education records, lets the user confirm and copy card
 * values into the post, and handles the form's other links and lists. SubmitFrmrChanges returns
 * true only when at least one difference exists and the user presses OK, so a caller can use it to
 * gate FillFromFrmr, which applies the same fields with matching null rules. Schedule copying
 * builds a new schedule under a clone of the resource and merges the result back only if the
 * opened form returns it. The group branch handlers add or open links through the list view's
 * event arguments, and the FRMR button state follows whether the post has a worker.
 */
using AKUZ.Entities;

using EHR.Client;
using EHR.Entities;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using EmployeeDAM.Client;

using VCLib.Extensions.BaseObject;

using System;
using System.Windows.Forms;
using VCLib.Entities;

using PriteTra.Common.Fields;
using AKUZ.Frmr.Client;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма должности.
	/// </summary>
	public partial class SpecialistPostForm : AKUZDataForm
	{
        /// <summary>
        /// Builds one line per differing field into a message, and shows it for confirmation; card
        /// is dereferenced directly, while cert and prof may be null. Returns false either after
        /// telling the user that nothing differs or when the user cancels.
        /// </summary>
        private bool SubmitFrmrChanges(POST post, FRMR_person_card card,
            FRMR_person_education_cert cert, FRMR_person_education_prof prof)
        {
            var message = string.Empty;
            // A card with no rate or begin date never counts as a difference, which matches
            // FillFromFrmr leaving those post values untouched in that case.
            if (!card.rate.IsNull && post.Rate.Value != card.rate.Value)
            {
                message += $"Ставка: {card.rate.Value}\n";
            }

            if (!card.beginDate.IsNull && post.DateBegin.Value != card.beginDate.Value)
            {
                message += $"Дата приема на работу: {card.beginDate.Value:yyyy.MM.dd}\n";
            }

            // Reported when exactly one side is empty or both are set and differ; for example, an
            // empty card end date against a filled post end date shows the empty placeholder,
            // because FillFromFrmr will clear the post's date.
            if (post.DateEnd.IsNull != card.endDate.IsNull
                || !post.DateEnd.IsNull && post.DateEnd.Value != card.endDate.Value)
            {
                var endDateString = !card.endDate.IsNull ? card.endDate.Value.ToString("yyyy.MM.dd") : "Пусто";
                message += $"Дата увольнения: {endDateString}\n";
            }
            // object.Equals is used, so a match depends on the entity type's Equals; a null on
            // both sides counts as equal.
            var sipPostValue = card.GetAttribute(FRMR_person_card.sippost) as EHR_RUS_UK23AMLFL7;
            if (!Equals(post.EhrRusUk23amlfl7, sipPostValue))
                message += $"ФРМР. Должности мед.персонала: {(sipPostValue == null ? "Пусто" : sipPostValue.NameEHR.Value)}\n";

            // The id of the post's current entry is compared with the federal code of the card's
            // post entry; when both are missing, both sides are null and nothing is reported.
            var postValue = post.EhrRus7pjsam6gjm?.IdEHR.Value;
            var sipSpecValue = sipPostValue != null && !sipPostValue.federal_code.IsNull
                ? sipPostValue?.federal_code.Value
                : null;
            if (postValue != sipSpecValue)
            {
                // Looks up the entry whose id equals the federal code, fetching only its name for
                // the message; a failed lookup yields null through the as cast and is shown as
                // empty.
                var sipSpec =
                    sipPostValue != null && !sipPostValue.federal_code.IsNull
                        ? VCLibDataObject.GetObject("EHR.EHR_RUS_7PJSAM6GJM",
                            new Criterion(EHR_RUS_7PJSAM6GJM.siaIdEHR,
                                new ConstOperand(sipPostValue.federal_code.Value)),
                            new PathsCollection { new Path(EHR_RUS_7PJSAM6GJM.siaNameEHR) },
                            true, false) as EHR_RUS_7PJSAM6GJM
                        : null;

                message += $"Должности работников: {(sipSpec == null ? "Пусто" : sipSpec.NameEHR.Value)} \n";
            }

            // With no cert or no prof record the card-side value is null, so a difference is
            // reported only if the post currently has a specialty set.
            var sipSpecType = cert?.GetAttribute(FRMR_person_education_cert.sipspec) as EHR_RUS_LS9R0Q4VR4;
            if (!Equals(post.EhrRusLS9R0Q4VR4, sipSpecType))
                message += $"Специальность: {(sipSpecType == null ? "Пусто" : sipSpecType.NameEHR.Value)} \n";

            var sipSpec2Type = prof?.GetAttribute(FRMR_person_education_prof.sipspec) as EHR_RUS_D4NAIDHC4G;
            if (!Equals(post.EhrRusD4NAIDHC4G, sipSpec2Type))
                message += $"Специальность по ФРМР: {(sipSpec2Type == null ? "Пусто" : sipSpec2Type.NameEHR.Value)} \n";

            // An empty message means every compared field already matches.
            if (string.IsNullOrEmpty(message))
            {
                MessageBox.Show("Данные должности в МИС соответствуют данным должности в ФРМР");
                return false;
            }
            var result = MessageBox.Show(message, "Будут обновлены данные должности в соответствии с ФРМР",
                MessageBoxButtons.OKCancel);
            return result == DialogResult.OK;
        }

        /// <summary>
        /// Copies the fields checked by SubmitFrmrChanges: rate and begin date only when the card
        /// has them, the end date always, including clearing it, and all four references
        /// unconditionally, so a null cert or prof clears the matching specialty on the post.
        /// </summary>
        private void FillFromFrmr(POST post, FRMR_person_card card, FRMR_person_education_cert cert,
            FRMR_person_education_prof prof)
        {
            if (!card.rate.IsNull)
                post.Rate.Value = card.rate.Value;

            if (!card.beginDate.IsNull)
                post.DateBegin.Value = card.beginDate.Value;

            if (card.endDate.IsNull)
                post.DateEnd.IsNull = true;
            else
                post.DateEnd.Value = card.endDate.Value;

            var sipPostValue = card.GetAttribute(FRMR_person_card.sippost) as EHR_RUS_UK23AMLFL7;
            post.EhrRusUk23amlfl7 = sipPostValue;
            // Refreshes the link box so it shows the newly assigned reference.
            Uk23amlfl7VcLibLinkBox.RefreshData();

            // Same lookup as in SubmitFrmrChanges, but it fetches the display name because the
            // value is stored on the post rather than shown in a message.
            post.EhrRus7pjsam6gjm = sipPostValue != null && !sipPostValue.federal_code.IsNull
                ? VCLibDataObject.GetObject("EHR.EHR_RUS_7PJSAM6GJM",
                    new Criterion(EHR_RUS_7PJSAM6GJM.siaIdEHR,
                        new ConstOperand(sipPostValue.federal_code.Value)),
                    new PathsCollection { new Path(BaseObject.SSDisplayName) },
                    true, false) as EHR_RUS_7PJSAM6GJM
                : null;

            post.EhrRusLS9R0Q4VR4 = cert?.GetAttribute(FRMR_person_education_cert.sipspec) as EHR_RUS_LS9R0Q4VR4;
            post.EhrRusD4NAIDHC4G = prof?.GetAttribute(FRMR_person_education_prof.sipspec) as EHR_RUS_D4NAIDHC4G;
        }

		/// <summary>
		/// Re-evaluates the FRMR button each time the worker is edited.
		/// </summary>
		private void WorkerLinkBox_OnEdited(object sender, EventArgs e)
		{
			SetFrmrButtonState();
		}

		/// <summary>
		/// The button is enabled only when Resource is a POST with a worker; any other resource
		/// type disables it.
		/// </summary>
		private void SetFrmrButtonState()
		{
            POST post = Resource as POST;
			if (post?.Worker != null)
				FRMR_Button.Enabled = true;
			else
				FRMR_Button.Enabled = false;
		}

		private void QuotasLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Does nothing unless the quota module is loaded.
			if (QuotaSystemClientModule.IsLoaded)
				OpenFormProcess.Run(Resource.GetTheSame().GetTheSame(), true, "quota", null, new Path(Step.CurrentObject));
		}

		/// <summary>
		/// Copies the selected schedule with all its items and their child rows into a new schedule
		/// and opens it for editing; unsaved schedules are ignored.
		/// </summary>
		private void CopyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			RESOURCE_SCHEDULE resSch = schedulesListView.SelectedObject as RESOURCE_SCHEDULE;

			if (resSch != null && !resSch.IsNew)
			{
				// Lists every attribute and nested collection read by the copy below, so the
				// single Fetch call loads them together; a field added to the copy should be added
				// here too.
				resSch.FetchAttributes = new PathsCollection
				{
					new Path(RESOURCE_SCHEDULE.siaBeginDate),
					new Path(RESOURCE_SCHEDULE.siaEndDate),
					new Path(RESOURCE_SCHEDULE.sichWeekType),
					new Path(RESOURCE_SCHEDULE.sichDayType),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaWorkBegin),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaWorkEnd),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaActual),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaMoment),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaSecondaryRatio),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaPrimaryTickets),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaNorm),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDaysOfWeek),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sipPlace),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sichDistribution),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.siaSecondaryMoment),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.siaTicketTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.siaNumber),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.siaTimeLength),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.sichTicketType),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.sichCategory),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.sichEPGUType),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleItemTickets,
						SCHEDULE_ITEM_TICKET.sichEPGUAge),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
						SCHEDULE_FREETIME.siaBeginTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
						SCHEDULE_FREETIME.siaEndTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
						SCHEDULE_FREETIME.siaDuration),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicScheduleFreetimes,
						SCHEDULE_FREETIME.sichReason),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryChannelTimes,
						ENTRY_CHANNEL_TIME.siaBeginTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryChannelTimes,
						ENTRY_CHANNEL_TIME.siaEndTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryChannelTimes, ENTRY_CHANNEL_TIME.siaName),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicMedicalServiceTimes, SCHEDULE_TIME.siaBeginTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicMedicalServiceTimes, SCHEDULE_TIME.siaEndTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicMedicalServiceTimes,
						MEDICAL_SERVICE_TIME.sipMedicalService),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryPlaceTimes, SCHEDULE_TIME.siaBeginTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryPlaceTimes, SCHEDULE_TIME.siaEndTime),
					new Path(RESOURCE_SCHEDULE.sicScheduleItems, SCHEDULE_ITEM.sicEntryPlaceTimes,
						ENTRY_PLACE_TIME.sichEntryPlace)
				};

				resSch.Fetch(false);

				// The new schedule hangs off a clone of Resource, so the form's own Resource is
				// unchanged unless the edited copy is merged back at the end.
				RESOURCE_SCHEDULE newResSch = (RESOURCE_SCHEDULE)((RESOURCE)Resource.Clone()).ResourceSchedules.AddNewChild();
				// Clears any items present on the new child so it holds only the copied items.
				newResSch.ScheduleItems.RemoveAll();

				newResSch.BeginDate.Value = resSch.BeginDate.Value;
				newResSch.EndDate.Value = resSch.EndDate.Value;
				newResSch.WeekType.Value = resSch.WeekType.Value;
				newResSch.DayType.Value = resSch.DayType.Value;

				foreach (SCHEDULE_ITEM schItem in resSch.ScheduleItems)
				{
					SCHEDULE_ITEM newSchItem = (SCHEDULE_ITEM)newResSch.ScheduleItems.AddNewChild();
					// Nullable values are copied only when set, leaving the new item's defaults
					// otherwise; Actual, DaysOfWeek and Distribution are copied as they are.
					if (!schItem.WorkBegin.IsNull)
						newSchItem.WorkBegin.Value = schItem.WorkBegin.Value;

					if (!schItem.WorkEnd.IsNull)
						newSchItem.WorkEnd.Value = schItem.WorkEnd.Value;

					newSchItem.Actual.Value = schItem.Actual.Value;

					if (schItem.Moment.HasValue && !schItem.Moment.IsNull)
						newSchItem.Moment.Value = schItem.Moment.Value;

					if (!schItem.SecondaryRatio.IsNull)
						newSchItem.SecondaryRatio.Value = schItem.SecondaryRatio.Value;

					if (schItem.PrimaryTickets.HasValue && !schItem.PrimaryTickets.IsNull)
						newSchItem.PrimaryTickets.Value = schItem.PrimaryTickets.Value;

					if (schItem.Norm.HasValue && !schItem.Norm.IsNull)
						newSchItem.Norm.Value = schItem.Norm.Value;

					newSchItem.DaysOfWeek.Value = schItem.DaysOfWeek.Value;
					// References are re-obtained through the new item's Apartment rather than
					// assigned directly from the source.
					newSchItem.Place = schItem.Place.GetTheSame(newSchItem.Apartment);
					newSchItem.Distribution.Value = schItem.Distribution.Value;

					if (schItem.SecondaryMoment.HasValue && !schItem.SecondaryMoment.IsNull)
						newSchItem.SecondaryMoment.Value = schItem.SecondaryMoment.Value;

					// Tickets, free times, channel times, service times and place times are each
					// recreated as new children with their values copied field by field.
					foreach (SCHEDULE_ITEM_TICKET schItemTicket in schItem.ScheduleItemTickets)
					{
						SCHEDULE_ITEM_TICKET newSchItemTicket =
							(SCHEDULE_ITEM_TICKET)newSchItem.ScheduleItemTickets.AddNewChild();
						newSchItemTicket.TicketTime.Value = schItemTicket.TicketTime.Value;
						newSchItemTicket.Number.Value = schItemTicket.Number.Value;
						newSchItemTicket.TicketType.Value = schItemTicket.TicketType.Value;
						newSchItemTicket.Category.Value = schItemTicket.Category.Value;
						newSchItemTicket.EPGUType.Value = schItemTicket.EPGUType.Value;
						newSchItemTicket.EPGUAge.Value = schItemTicket.EPGUAge.Value;
						newSchItemTicket.TimeLength.Value = schItemTicket.TimeLength.Value;
					}

					foreach (SCHEDULE_FREETIME schFreetime in schItem.ScheduleFreetimes)
					{
						SCHEDULE_FREETIME newSchFreetime = (SCHEDULE_FREETIME)newSchItem.ScheduleFreetimes.AddNewChild();

						newSchFreetime.BeginTime.Value = schFreetime.BeginTime.Value;
						newSchFreetime.EndTime.Value = schFreetime.EndTime.Value;
						newSchFreetime.Reason.Value = schFreetime.Reason.Value;
					}

					foreach (ENTRY_CHANNEL_TIME entryChannelTime in schItem.EntryChannelTimes)
					{
						ENTRY_CHANNEL_TIME newEntryChannelTime =
							(ENTRY_CHANNEL_TIME)newSchItem.EntryChannelTimes.AddNewChild();
						newEntryChannelTime.BeginTime.Value = entryChannelTime.BeginTime.Value;
						newEntryChannelTime.EndTime.Value = entryChannelTime.EndTime.Value;
						newEntryChannelTime.Name.Value = entryChannelTime.Name.Value;
					}

					foreach (MEDICAL_SERVICE_TIME schMedServTime in schItem.MedicalServiceTimes)
					{
						MEDICAL_SERVICE_TIME newSchMedServTime =
							(MEDICAL_SERVICE_TIME)newSchItem.MedicalServiceTimes.AddNewChild();

						newSchMedServTime.BeginTime.Value = schMedServTime.BeginTime.Value;
						newSchMedServTime.EndTime.Value = schMedServTime.EndTime.Value;
						newSchMedServTime.MedicalService = schMedServTime.MedicalService.GetTheSame(newSchMedServTime.Apartment);
					}

					foreach (ENTRY_PLACE_TIME schEntryPlaceTime in schItem.EntryPlaceTimes)
					{
						ENTRY_PLACE_TIME newSchEntryPlaceTime = (ENTRY_PLACE_TIME)newSchItem.EntryPlaceTimes.AddNewChild();

						newSchEntryPlaceTime.BeginTime.Value = schEntryPlaceTime.BeginTime.Value;
						newSchEntryPlaceTime.EndTime.Value = schEntryPlaceTime.EndTime.Value;
						newSchEntryPlaceTime.EntryPlace.Value = schEntryPlaceTime.EntryPlace.Value;
					}
				}

				// A null result means the schedule form returned nothing, so the clone is
				// discarded; otherwise the clone's resource is merged into Resource and the list
				// reloads.
				newResSch = OpenFormProcess.Run(newResSch, true, "quota", null, schedulesListView.DataPath) as RESOURCE_SCHEDULE;
				if (newResSch != null)
				{
					Resource.MergeFrom(newResSch.Resource, null);
					schedulesListView.RefreshData();
				}
			}
		}

		private void ShowHistoryCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecked shows only schedules whose end date is later than the step's current date;
			// checked removes the filter and shows all schedules, including ended ones.
			schedulesListView.ViewFilter = ShowHistoryCheckBox.Checked ? null : new Criterion(RESOURCE_SCHEDULE.siaEndDate, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.Greater);
			schedulesListView.RefreshData();
		}
		/// <summary>
		/// Opens a modal group list and, on selection, adds a new link to Resource and passes it
		/// through e.DataObjects so the list view shows it.
		/// </summary>
		private void GroupBranchVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			var par = new StandardListFormParameters();
			par.Entity = "AKUZ.GROUP_BRANCH";
			par.AutoSelectNewObject = true;
			par.Caption = "Выберите группу";
			// Fetch attributes come from what the list view needs beneath the group branch
			// reference, so the chosen object already carries the displayed data.
			par.FetchAttributes = GroupBranchVcLibListView
				.GetRequiredAttributes(null)
				.GetCollection(GroupBranchVcLibListView.DataPath)
				.GetCollection(GROUP_BRANCH_RESOURCE.sipGroupBranch);
			par.SaveListState = false;
			// Groups already linked are hidden by a NotIn filter on their keys; with no links the
			// filter is skipped, avoiding an empty NotIn list.
			if (Resource.GroupBranchResources.Count > 0)
			{
				LexemList llist = new LexemList(Resource.GroupBranchResources.Count);

				foreach (GROUP_BRANCH_RESOURCE gbr in Resource.GroupBranchResources)
				{
					llist.Add(new ConstOperand(gbr.GroupBranch.PrimaryKey));
				}
				par.HiddenFilterLexem = new Criterion(new Path(GROUP_BRANCH.siaGroupBranchID), llist, CriterionOperator.NotIn, true);
			}
			GROUP_BRANCH gb = OpenListProcess.OpenListModal(par) as GROUP_BRANCH;
			if (gb != null)
			{
				GROUP_BRANCH_RESOURCE gbr = (GROUP_BRANCH_RESOURCE)Resource.GroupBranchResources.AddNewChild();
				gbr.GroupBranch = gb;
				e.DataObjects.Add(gbr);
			}
		}

		/// <summary>
		/// Opens a clone of the selected link's group; the link is reported back to the list view
		/// only when the form returns a result.
		/// </summary>
		private void GroupBranchVcLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			GROUP_BRANCH_RESOURCE gbr = (GROUP_BRANCH_RESOURCE)GroupBranchVcLibListView.SelectedObject;
			if (OpenFormProcess.Run(gbr.GroupBranch.Clone(), true, GroupBranchVcLibListView.FormContext, this, new Path(GroupBranchVcLibListView.DataPath, GROUP_BRANCH_RESOURCE.sipGroupBranch)) != null)
			{
				e.DataObjects.Add(gbr);
			}
		}

		/// <summary>
		/// Disposes the designer components only on explicit disposal, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
