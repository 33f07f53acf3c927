/*
 * Event handlers that let the user open, add and delete the child records of a pregnancy
 * dispensary anamnesis shown in several list views. Each handler works out which list or button
 * raised the event by comparing sender against known controls, and the first matching branch
 * handles it and returns. Opening and adding work on a Clone of PregnantDispanserisation: the
 * record is edited in that copy through a modal OpenFormProcess, and the copy is merged back with
 * MergeOverwriteMode.Overwrite only when the process returns a result, followed by SetDirty and a
 * refresh of the affected list. Deletion instead removes records straight from
 * PregnantDispanserisation after a confirmation box. Bad-habit and occupational-hazard records
 * count as owned by the user only when their Post matches CurrentPost and their AmbulanceEvent is
 * the current one; otherwise opening them is read-only and deleting them is refused.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;

using AKUZ.Entities;

using PriteTra.Processes.UI;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Processes.UI;

namespace AKUZ.Client
{
	public partial class PregnantAnamnesisPattern : DataFormPattern
	{
		/// <summary>
		/// Opens the selected record of whichever list was double-clicked, or forwarded from
		/// DbcListView_OnOpen, in an edit form. The selected object is looked up in the clone's
		/// Apartment so that the form edits the copy and not the live record.
		/// </summary>
		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			// The clone isolates the edit: if the form is cancelled and Run returns null, nothing
			// is merged and PregnantDispanserisation keeps its previous state.
			PREGNANT_DISPANSERISATION ed_ap = (PREGNANT_DISPANSERISATION) this.PregnantDispanserisation.Clone();
			BaseObject currObject = ed_ap.Apartment[(sender as DbcListView).SelectedObject];
			bool isReadOnly = false;

			#region BadHabit
			if (sender.Equals(this.BadHabitsListView))
			{
				BAD_HABIT badHabit = (sender as DbcListView).SelectedObject as BAD_HABIT;
				// Read-only when the record was entered at a different post, has no ambulance
				// event, or belongs to another event. For example, a habit recorded at the current
				// post during an earlier visit still opens read-only because its EventID differs.
				// The check reads the selected object from the live list, not the clone.
				if (!badHabit.Post.ResourceID.Value.Equals(this.CurrentPost.ResourceID.Value) || (badHabit.AmbulanceEvent == null || !badHabit.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value)))
				{
					isReadOnly = true;
				}
				BadHabitForm form = new BadHabitForm { DataObject = currObject, SchemaComponent = SchemaComponent };
				// isReadOnly is passed as the last argument so the form opens without editing for
				// records the user does not own. The merge below happens only on a non-null
				// result.
				if (OpenFormProcess.Run(form, true, Context, this, null, isReadOnly) != null)
				{
					// Overwrite copies the clone's edited state back over the live object,
					// including the record changed in the form.
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillBadHabitsListView();
					return;
				}
			}
			#endregion

			#region Hazard
			if (sender.Equals(this.HazardvcLibListView))
			{
				// Same ownership rule as for bad habits, applied to the occupational-hazard list.
				OCCUPATIONAL_HAZARD badHabit = (sender as DbcListView).SelectedObject as OCCUPATIONAL_HAZARD;
				if (!badHabit.Post.ResourceID.Value.Equals(this.CurrentPost.ResourceID.Value) || (badHabit.AmbulanceEvent == null || !badHabit.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value)))
				{
					isReadOnly = true;
				}
				OccupationalHazardForm form = new OccupationalHazardForm { DataObject = currObject, SchemaComponent = SchemaComponent };
				if (OpenFormProcess.Run(form, true, Context, this, null, isReadOnly) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillBadHabitsListView();
					return;
				}
			}
			#endregion

			#region Previous Pregnancies
			if (sender.Equals(this.PreviousPregnanciesListView))
			{
				// Previous pregnancies and the branches below pass the data object itself to
				// OpenFormProcess.Run instead of a form instance, and they never open read-only.
				if (OpenFormProcess.Run(currObject, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillPreviousPregnanciesListView(this.PreviousPregnanciesListView, this.PregnantDispanserisation);
					return;
				}
			}
			#endregion

			#region Contraception
			if (sender.Equals(this.ContraceptionDbcListView))
			{
				if (OpenFormProcess.Run(currObject, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					ContraceptionDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Other Vaccination
			if (sender.Equals(this.OtherVaccinationDbcListView))
			{
				if (OpenFormProcess.Run(currObject, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					OtherVaccinationDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region UterusScar
			if (sender.Equals(this.UterusScarsDbcListView))
			{
				if (OpenFormProcess.Run(currObject, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					UterusScarsDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region InfectDesease, IPPP, Transferred, Traumas
			// These four lists share one branch. Add stores their records in the same
			// PregnantTransferredDiagnosiss collection and tells them apart by DiagnosisType, so
			// after a merge all four lists are refreshed.
			if (sender.Equals(this.InfectionsDbcListView) || sender.Equals(this.IPPPDbcListView) ||
				sender.Equals(this.TransferredDbcListView) || sender.Equals(this.TraumasDbcListView))
			{
				// Create is used instead of Run so that CurrentPost can be handed to the process
				// before it starts. Run then returns a Hashtable whose entry keyed by the process
				// holds the result, and null in that entry means the form was cancelled.
				VCLib.Common.Process process = OpenFormProcess.Create(currObject, true, Context, this, null);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				Hashtable result = process.Run();
				if (result[process] != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					InfectionsDbcListView.RefreshData();
					IPPPDbcListView.RefreshData();
					TransferredDbcListView.RefreshData();
					TraumasDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Operations
			if (sender.Equals(this.OperationsDbcListView))
			{
				if (OpenFormProcess.Run(currObject, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					OperationsDbcListView.RefreshData();
					return;
				}
			}
			#endregion
		}

		/// <summary>
		/// List-view open, add and delete events are forwarded to the shared handlers so that the
		/// toolbar actions of each list behave like double-clicking or the buttons.
		/// </summary>
		private void DbcListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			ListView_DoubleClick(sender, e);
		}

		private void DbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			this.Add(sender, e);
		}

		private void DbcListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			this.Delete(sender, e);
		}

		//Добавление записей
		private void AddButton_Click(object sender, EventArgs e)
		{
			// Handles only bad habits, hazards and previous pregnancies. The other lists get new
			// records through Add, which repeats these first branches unchanged.
			PREGNANT_DISPANSERISATION ed_ap = (PREGNANT_DISPANSERISATION) this.PregnantDispanserisation.Clone();
			#region BadHabit
			if (sender.Equals(this.BadHabitsListView) || sender.Equals(this.AddBadHabitButton))
			{
				// The new record is created inside the clone's Apartment, so discarding the clone
				// after a cancel also discards the record.
				BAD_HABIT bh = ed_ap.Apartment.GetInstance("AKUZ.BAD_HABIT", true) as BAD_HABIT;
				// Record time comes from LocalConfiguration, while the posting date is the form's
				// CurrentDate, so the two can differ.
				bh.RecordDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
				bh.PostingDate.Value = this.CurrentDate;
				bh.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
				// Linking the record to the current event and card, and adding it to both
				// AmbulanceRecords collections, lets it appear in the lists. The event link is
				// also what the ownership checks compare against.
				bh.AmbulanceEvent = ed_ap.AmbulanceEvent;
				bh.AmbulanceCard = ed_ap.AmbulanceCard;
				ed_ap.AmbulanceEvent.AmbulanceRecords.AddChild(bh);
				ed_ap.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.AddChild(bh);
				BadHabitForm form = new BadHabitForm { DataObject = bh, SchemaComponent = SchemaComponent };
				if (OpenFormProcess.Run(form, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();

					FillBadHabitsListView();
					return;
				}
			}
			#endregion

			#region Hazard
			if (sender.Equals(this.HazardvcLibListView) || sender.Equals(this.AddHazardButton))
			{
				OCCUPATIONAL_HAZARD hr = ed_ap.Apartment.GetInstance("AKUZ.OCCUPATIONAL_HAZARD", true) as OCCUPATIONAL_HAZARD;
				hr.RecordDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
				hr.PostingDate.Value = this.CurrentDate;
				hr.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
				hr.AmbulanceEvent = ed_ap.AmbulanceEvent;
				hr.AmbulanceCard = ed_ap.AmbulanceCard;
				ed_ap.AmbulanceEvent.AmbulanceRecords.AddChild(hr);
				ed_ap.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.AddChild(hr);
				OccupationalHazardForm form = new OccupationalHazardForm { DataObject = hr, SchemaComponent = SchemaComponent };
				if (OpenFormProcess.Run(form, true, Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillBadHabitsListView();
					return;
				}
			}
			#endregion

			#region Previous Pregnancies
			if (sender.Equals(this.PreviousPregnanciesListView) || sender.Equals(this.AddPreviousPregnancies))
			{
				// AddNewChild places the new entry directly in the clone's collection. The "is"
				// test below fails on a null result, so a cancelled form leaves nothing merged.
				PREVIOUS_PREGNANCIES_INFORMATION ppi = ed_ap.PreviousPregnanciesInformations.AddNewChild() as PREVIOUS_PREGNANCIES_INFORMATION;
				if (OpenFormProcess.Run(ppi, true, Context, this, null) is PREVIOUS_PREGNANCIES_INFORMATION)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillPreviousPregnanciesListView(this.PreviousPregnanciesListView, this.PregnantDispanserisation);
					return;
				}
			}
			#endregion
		}

		/// <summary>
		/// Deletion works on the live PregnantDispanserisation without a clone or merge. Each
		/// branch returns after handling, so a sender that matches nothing does nothing.
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			#region BadHabit
			// Both the list itself and the dedicated delete button reach this branch. If nothing
			// is selected, the cast yields null and the branch does nothing.
			if (sender.Equals(this.BadHabitsListView) || sender.Equals(this.DeleteBadHabitButton))
			{
				BAD_HABIT bad_habit = this.BadHabitsListView.SelectedObject as BAD_HABIT;
				if (bad_habit != null)
				{
					// Same ownership test as opening: a record from another post, with no event,
					// or from another event cannot be deleted, and the user is warned that only
					// their own entries from this visit may be removed.
					if (!bad_habit.Post.ResourceID.Value.Equals(this.CurrentPost.ResourceID.Value) || (bad_habit.AmbulanceEvent == null || !bad_habit.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value)))
					{
						MessageBox.Show("Вы можете удалить запись, только если она была внесена вами в этом случае обращения", "Удаление информации о вредных привычках", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					else if (MessageBox.Show("Вы уверены что хотите удалить эти данные?", "Удаление информации о вредных привычках",
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						// The record is removed from the card's AmbulanceRecords, and the list is
						// then refilled from the updated data.
						this.PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(this.BadHabitsListView.SelectedObject);
						SetDirty();
						this.FillBadHabitsListView();
						return;
					}
				}
			}
			#endregion

			#region Hazard
			if (sender.Equals(this.HazardvcLibListView) || sender.Equals(this.DeleteHazardButton))
			{
				OCCUPATIONAL_HAZARD occ_hazard = this.HazardvcLibListView.SelectedObject as OCCUPATIONAL_HAZARD;
				if (occ_hazard != null)
				{
					if (!occ_hazard.Post.ResourceID.Value.Equals(this.CurrentPost.ResourceID.Value) || (occ_hazard.AmbulanceEvent == null || !occ_hazard.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value)))
					{
						MessageBox.Show("Вы можете удалить запись, только если она была внесена вами в этом случае обращения", "Удаление информации о профессиональных вредностях", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					else if (MessageBox.Show("Вы уверены что хотите удалить эти данные?", "Удаление информации о профессиональных вредностях",
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						this.PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(this.HazardvcLibListView.SelectedObject);
						SetDirty();
						this.FillBadHabitsListView();
						return;
					}
				}
			}
			#endregion

			#region Previous Pregnancies
			// Here confirmation is asked before the selection is checked, so confirming with
			// nothing selected changes nothing.
			if (sender.Equals(this.PreviousPregnanciesListView) || sender.Equals(this.DeletePreviousPregnancies))
			{
				if (MessageBox.Show("Вы уверены что хотите удалить эти данные?",
					"Удаление информации о предыдущих беременностях",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					PREVIOUS_PREGNANCIES_INFORMATION ppi = this.PreviousPregnanciesListView.SelectedObject as PREVIOUS_PREGNANCIES_INFORMATION;
					if (ppi != null)
					{
						// Linked complications and newborn entries are cleared before the parent
						// entry is removed, so none are left attached to a deleted pregnancy.
						ppi.PreviousPregnanciesLinkComplications.RemoveAll();
						ppi.PreviousPregnanicesNewbornInformations.RemoveAll();
						this.PregnantDispanserisation.PreviousPregnanciesInformations.Remove(ppi);
						SetDirty();
						FillPreviousPregnanciesListView(this.PreviousPregnanciesListView, this.PregnantDispanserisation);
					}
				}
				// Returns whether or not anything was deleted, ending the handler for this sender.
				return;
			}
			#endregion
		}

		/// <summary>
		/// Called from DbcListView_OnAdd. It covers the same bad-habit and hazard branches as
		/// AddButton_Click, plus contraception, other vaccinations, uterus scars, the four
		/// diagnosis kinds and operations, each using the same clone, form and merge steps.
		/// </summary>
		private void Add(object sender, EventArgs e)
		{
			PREGNANT_DISPANSERISATION ed_ap = (PREGNANT_DISPANSERISATION) this.PregnantDispanserisation.Clone();
			#region BadHabit
			if (sender.Equals(this.BadHabitsListView) || sender.Equals(this.AddBadHabitButton))
			{
				BAD_HABIT bh = ed_ap.Apartment.GetInstance("AKUZ.BAD_HABIT", true) as BAD_HABIT;
				bh.RecordDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
				bh.PostingDate.Value = this.CurrentDate;
				bh.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
				bh.AmbulanceEvent = ed_ap.AmbulanceEvent;
				bh.AmbulanceCard = ed_ap.AmbulanceCard;
				ed_ap.AmbulanceEvent.AmbulanceRecords.AddChild(bh);
				ed_ap.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.AddChild(bh);
				BadHabitForm form = new BadHabitForm { DataObject = bh, SchemaComponent = SchemaComponent };
				if (OpenFormProcess.Run(form, true, this.Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();

					FillBadHabitsListView();
					return;
				}
			}
			#endregion

			#region Hazard
			if (sender.Equals(this.HazardvcLibListView) || sender.Equals(this.AddHazardButton))
			{
				OCCUPATIONAL_HAZARD hr = ed_ap.Apartment.GetInstance("AKUZ.OCCUPATIONAL_HAZARD", true) as OCCUPATIONAL_HAZARD;
				hr.RecordDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
				hr.PostingDate.Value = this.CurrentDate;
				hr.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
				hr.AmbulanceEvent = ed_ap.AmbulanceEvent;
				hr.AmbulanceCard = ed_ap.AmbulanceCard;
				ed_ap.AmbulanceEvent.AmbulanceRecords.AddChild(hr);
				ed_ap.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.AddChild(hr);
				OccupationalHazardForm form = new OccupationalHazardForm { DataObject = hr, SchemaComponent = SchemaComponent };
				if (OpenFormProcess.Run(form, true, this.Context, this, null) != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					FillBadHabitsListView();
					return;
				}
			}
			#endregion
			#region Contraception
			if (sender.Equals(this.ContraceptionDbcListView) || sender.Equals(this.AddContraceptionButton))
			{
				CONTRACEPTION_HISTORY ch = ed_ap.ContraceptionHistorys.AddNewChild() as CONTRACEPTION_HISTORY;
				// The back-reference points to the clone so that the new entry belongs to the
				// object that is merged back.
				ch.PregnantDispanserisation = ed_ap;
				if (OpenFormProcess.Run(ch, true, this.Context, this, null) is CONTRACEPTION_HISTORY)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					ContraceptionDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Other Vaccinations
			if (sender.Equals(this.OtherVaccinationDbcListView) || sender.Equals(this.AddOtherVaccinationButton))
			{
				// Vaccinations hang one level deeper, under PregnantVaccinationInfoHistory, so the
				// new entry is added there and linked back to that history object.
				PREGNANT_OTHER_VACCINATION pov = ed_ap.PregnantVaccinationInfoHistory.PregnantOtherVaccinations.AddNewChild() as PREGNANT_OTHER_VACCINATION;
				pov.PregnantVaccinationInfoHistory = ed_ap.PregnantVaccinationInfoHistory;
				if (OpenFormProcess.Run(pov, true, this.Context, this, null) is PREGNANT_OTHER_VACCINATION)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					OtherVaccinationDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Uterus Scar
			if (sender.Equals(this.UterusScarsDbcListView) || sender.Equals(this.AddUterusScars))
			{
				UTERUS_SCAR_INFORMATION_HISTORY sc = ed_ap.UterusScarInformationHistorys.AddNewChild() as UTERUS_SCAR_INFORMATION_HISTORY;
				sc.PregnantDispanserisation = ed_ap;
				if (OpenFormProcess.Run(sc, true, this.Context, this, null) is UTERUS_SCAR_INFORMATION_HISTORY)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					UterusScarsDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region InfectionsDesease
			if (sender.Equals(this.InfectionsDbcListView) || sender.Equals(this.AddInfectionsButton))
			{
				PREGNANT_TRANSFERRED_DIAGNOSIS infections = ed_ap.PregnantTransferredDiagnosiss.AddNewChild() as PREGNANT_TRANSFERRED_DIAGNOSIS;
				// DiagnosisType separates the shared collection into lists: this branch uses 6 for
				// the infections list, and IPPP, transferred and traumas use 5, 0 and 7. A new
				// kind added here needs its own value and list refresh.
				infections.DiagnosisType.Value = 6;
				infections.PregnantDispanserisation = ed_ap;
				// CurrentPost is passed as a process parameter, as in the matching branch of
				// ListView_DoubleClick.
				Process process = OpenFormProcess.Create(infections, true, this.Context, this, null);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				Hashtable result = process.Run();
				if (result[process] != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					InfectionsDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region IPPP
			if (sender.Equals(this.IPPPDbcListView) || sender.Equals(this.AddIPPPButton))
			{
				PREGNANT_TRANSFERRED_DIAGNOSIS ipp = ed_ap.PregnantTransferredDiagnosiss.AddNewChild() as PREGNANT_TRANSFERRED_DIAGNOSIS;
				ipp.DiagnosisType.Value = 5;
				ipp.PregnantDispanserisation = ed_ap;
				Process process = OpenFormProcess.Create(ipp, true, this.Context, this, null);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				Hashtable result = process.Run();
				if (result[process] != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					IPPPDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Transferred
			if (sender.Equals(this.TransferredDbcListView) || sender.Equals(this.AddTransferredButton))
			{
				PREGNANT_TRANSFERRED_DIAGNOSIS transferred = ed_ap.PregnantTransferredDiagnosiss.AddNewChild() as PREGNANT_TRANSFERRED_DIAGNOSIS;
				transferred.DiagnosisType.Value = 0;
				transferred.PregnantDispanserisation = ed_ap;
				Process process = OpenFormProcess.Create(transferred, true, this.Context, this, null);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				Hashtable result = process.Run();
				if (result[process] != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					TransferredDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Traumas
			if (sender.Equals(this.TraumasDbcListView) || sender.Equals(this.AddTraumaButton))
			{
				PREGNANT_TRANSFERRED_DIAGNOSIS trauma = ed_ap.PregnantTransferredDiagnosiss.AddNewChild() as PREGNANT_TRANSFERRED_DIAGNOSIS;
				trauma.DiagnosisType.Value = 7;
				trauma.PregnantDispanserisation = ed_ap;
				Process process = OpenFormProcess.Create(trauma, true, this.Context, this, null);
				process.SetParameterValue("CurrentPost", this.CurrentPost);
				Hashtable result = process.Run();
				if (result[process] != null)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					TraumasDbcListView.RefreshData();
					return;
				}
			}
			#endregion

			#region Operations
			if (sender.Equals(this.OperationsDbcListView) || sender.Equals(this.AddOperationButton))
			{
				// Unlike the other added entries, operations get no explicit back-reference. As
				// the last branch, this one needs no return after the merge.
				PREGNANT_TRANSFERRED_OPERATIONS op = ed_ap.PregnantTransferredOperationss.AddNewChild() as PREGNANT_TRANSFERRED_OPERATIONS;
				if (OpenFormProcess.Run(op, true, this.Context, this, null) is PREGNANT_TRANSFERRED_OPERATIONS)
				{
					PregnantDispanserisation.MergeFrom(ed_ap, MergeOverwriteMode.Overwrite);
					SetDirty();
					OperationsDbcListView.RefreshData();
				}
			}
			#endregion
		}
	}
}
