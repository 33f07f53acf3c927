/*
 * Handles the hospital movement form's buttons and list events that create or edit records under
 * the current emergency event and movement: a syphilis inspection, a hospitalization direction,
 * operation routes and ward examinations, plus the division and bed pickers. The editors share one
 * pattern. They clone the owning object, create or edit a child inside that clone, and open it
 * modally with OpenFormProcess.Run. Only when the form returns an object is the clone merged back
 * with Overwrite, followed by SetDirty and RefreshData. Existing children are written back only
 * when DoctorHospitalClientModule.EditAdmissionsInformation is set, and new ones are created only
 * when Context is not "ReadOnly". Two helpers fill the movements list and the division combo from
 * location records and movement cards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Extensions.BaseObject;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using VCLib.Entities;
using VCLib.Common;
using PriteTra.Controls.SimpleControls;
using VCLib.Common.UI.Service;
using VCLib.Common.UI;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing;
using PriteTra.Expression.Drivers;
using AKUZ.Common;
using static PriteTra.UI.Configuration;
using PriteTra.Common.Collections;
using PriteTra.File;
using VCLib.Client;
using VCLib;
using PriteTra.Common.Error;
using PriteTra.Registrator;
using PriteTra.Common.File;

namespace AKUZ.Client
{
	public partial class MainHospitalForm : AKUZDataForm
	{
		/// <summary>
		/// Opens the syphilis inspection of the emergency event. It edits the existing one if
		/// present, otherwise creates a new one, subject to the edit right and the form's context.
		/// </summary>
		private void SifilisButton_Click(object sender, EventArgs e)
		{
			INSPECTIONTOSIFFILIS siffilis;
			// Path from the movement down to the inspection, telling the editor form where the
			// object sits.
			Path siffilisPath = new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silInspectiontosiffilis);
			if (this.EmergencyEvent.Inspectiontosiffilis != null)
			{
				// A clone is edited, so cancelling the form leaves the real inspection untouched;
				// the last argument opens it read-only when the form is not editable.
				siffilis = OpenFormProcess.Run(this.EmergencyEvent.Inspectiontosiffilis.Clone(), true, "EditAdmissionContext", this, siffilisPath, !editable) as INSPECTIONTOSIFFILIS;
				// Without the edit right the form is view-only, and nothing it returns is merged
				// back.
				if (siffilis != null && DoctorHospitalClientModule.EditAdmissionsInformation)
				{
					this.EmergencyEvent.Inspectiontosiffilis.MergeFrom(siffilis, MergeOverwriteMode.Overwrite, null);
					this.Movement.EmergencyEvent.Inspectiontosiffilis = this.Movement.EmergencyEvent.Inspectiontosiffilis;
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// With no inspection and no right to add one, the user only gets a notice that the
				// information is missing.
				if(!DoctorHospitalClientModule.EditAdmissionsInformation)
				{
					MessageBox.Show(this, "Информация отсутствует!", "Осмотр на сифилис", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if (this.Context != "ReadOnly")
				{
					// The new inspection is built inside a clone of the event, so a cancelled form
					// leaves the real event unchanged.
					EMERGENCY_EVENT clone = (EMERGENCY_EVENT)this.EmergencyEvent.Clone();
					siffilis = (INSPECTIONTOSIFFILIS)clone.Apartment.GetInstance("AKUZ.INSPECTIONTOSIFFILIS", true);
					// The posting date defaults to the date part of the configured current time.
					siffilis.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
					siffilis.EmergencyEvent = clone;
					// The same clone is set as both the emergency and the ambulance event of the
					// inspection.
					siffilis.AmbulanceEvent = clone;
					siffilis = OpenFormProcess.Run(siffilis, true, "EditAdmissionContext", this, siffilisPath) as INSPECTIONTOSIFFILIS;
					if (siffilis != null)
					{
						clone.Inspectiontosiffilis = siffilis;
						// Merging the whole clone carries the new inspection into the real event.
						this.EmergencyEvent.MergeFrom(clone, MergeOverwriteMode.Overwrite);
						SetDirty();
						RefreshData();
					}
				}
			}
		}

		/// <summary>
		/// Opens the event's direction, or builds a new one prefilled from a matching referral when
		/// none exists yet.
		/// </summary>
		private void buttonDirection_Click(object sender, EventArgs e)
		{
			if (this.Movement.EmergencyEvent.Direction != null)
			{
				// Editing an existing direction follows the same clone, edit and merge steps as
				// the syphilis inspection.
				DIRECTION direction = OpenFormProcess.Run(this.Movement.EmergencyEvent.Direction.Clone(), true,
                                                        "EditAdmissionContext", this,
                                                        new PriteTra.Expression.Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection), !editable) as DIRECTION;
				if(direction != null && DoctorHospitalClientModule.EditAdmissionsInformation)
				{
					this.Movement.EmergencyEvent.Direction.MergeFrom(direction, MergeOverwriteMode.Overwrite);
					this.Movement.EmergencyEvent.Direction = this.Movement.EmergencyEvent.Direction;
					SetDirty();
                    RefreshData();
				}
			}
			else
			{
				if (!DoctorHospitalClientModule.EditAdmissionsInformation)
				{
					MessageBox.Show(this, "Направление отсутствует!", "Направление", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if (this.Context != "ReadOnly")
				{
					// Creation stops when CheckDate returns false.
					if (!CheckDate())
						return;

					EVVEVIK_HOSPITALIZATION_REFERRAL evvevikHospitalizationReferral = null;
					HOSPITALIZATION_REFERRAL hospRef = null;
					DIRECTION direction = null;
					// First search: referrals of this entity for the event's patient that are not
					// yet tied to an emergency event and are not cancelled.
					Query evvevikHRQuery = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
					Criteria filter = new Criteria();
					filter.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPatientID, new ConstOperand(this.EmergencyEvent.AmbulanceCard.Patient.PatientID.Value)));
					filter.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, new ConstOperand(null)));
					filter.Add(new Criterion(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral, new ConstOperand(null)));
					evvevikHRQuery.Condition = filter;
					// These return attributes also become the list columns if the user must choose
					// among several referrals.
					evvevikHRQuery.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService));
					evvevikHRQuery.ReturnAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs, EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
					evvevikHRQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode);
					evvevikHRQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis);
					evvevikHRQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate);
					evvevikHRQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo);
                    evvevikHRQuery.ReturnAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
					QueryResult evvevikHRResult = evvevikHRQuery.Run();

                    EMERGENCY_EVENT cloneEmergencyEvent;

					// The local hospitalization referrals are searched only when the first search
					// finds nothing.
					if (evvevikHRResult.Count == 0)
                    {
						Query hospRefQuery = new Query("AKUZ.HOSPITALIZATION_REFERRAL");
						Criteria condHospRef;
						Criteria condStart = new Criteria();
                        condStart.Add(new Criterion(REFERRAL.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                        condStart.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                                                    new BaseObjectOperand(this.EmergencyEvent.AmbulanceCard.Patient)));
						// The two date criteria keep referrals dated from two days before the
						// event up to the event date. For example, an event on the 10th accepts
						// referrals dated the 8th, 9th or 10th.
						condStart.Add(new Criterion(new DateAdd(DatePartEnum.Day, new ConstOperand(2), REFERRAL.siaReferralDate), new ConstOperand(this.EmergencyEvent.EventDate.Value), CriterionOperator.GreaterOrEqual));
						condStart.Add(new Criterion(REFERRAL.siaReferralDate, new ConstOperand(this.EmergencyEvent.EventDate.Value), CriterionOperator.LessOrEqual));
                        // Only referrals with no cancellation link qualify.
                        condStart.Add(new Criterion(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                                                    new BaseObjectOperand("AKUZ.CANCEL_HOSPITALIZATION_REFERRAL", null)));
						condHospRef = condStart;

						// Negated child-exists test: it drops referrals for which an
						// AKUZ.AMBULANCE_EVENT exists along the given path.
						CriterionChildExists condExistAmbCard = new CriterionChildExists();
						condExistAmbCard.Not = true;
						condExistAmbCard.EntityName = "AKUZ.AMBULANCE_EVENT";
						condExistAmbCard.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sicAmbulanceEvents);
						condHospRef.Add(condExistAmbCard);
						hospRefQuery.Condition = condHospRef;
						hospRefQuery.ReturnAttributes.Add(REFERRAL.sipDivision);
						hospRefQuery.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
						hospRefQuery.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaPlannedDate));
						hospRefQuery.ReturnAttributes.Add(REFERRAL.siaMkbCode);
						hospRefQuery.ReturnAttributes.Add(REFERRAL.siaDiagnosis);
						hospRefQuery.ReturnAttributes.Add(REFERRAL.siaReferralDate);
						QueryResult hospRefResult = hospRefQuery.Run();
                        // With several matches, a modal list applies the same criteria as a hidden
                        // filter so the user can pick one. If the list returns nothing of this
                        // type, hospRef stays null.
                        if (hospRefResult.Count > 1)
                        {
							StandardListFormParameters prms = new StandardListFormParameters();
							prms.Entity = hospRefQuery.EntityName;
							prms.FetchAttributes = hospRefQuery.ReturnAttributes;
							prms.Context = string.Empty;
							prms.SaveListState = true;
							prms.HiddenFilterLexem = condHospRef;
							hospRef = OpenListProcess.OpenListModal(prms) as HOSPITALIZATION_REFERRAL;
                        }
                        else if (hospRefResult.Count == 1)
							hospRef = (HOSPITALIZATION_REFERRAL)hospRefResult[0];
                    }
					else if(evvevikHRResult.Count > 1)
					{
						StandardListFormParameters prms = new StandardListFormParameters();
						prms.Entity = evvevikHRQuery.EntityName;
						prms.FetchAttributes = evvevikHRQuery.ReturnAttributes;
						prms.Context = string.Empty;
						prms.SaveListState = true;
						prms.HiddenFilterLexem = filter;
						evvevikHospitalizationReferral = OpenListProcess.OpenListModal(prms) as EVVEVIK_HOSPITALIZATION_REFERRAL;
					}
					else
						evvevikHospitalizationReferral =(EVVEVIK_HOSPITALIZATION_REFERRAL)evvevikHRResult[0];

					cloneEmergencyEvent = (EMERGENCY_EVENT)this.EmergencyEvent.Clone();

					// Source order: the first-search referral, then the local referral, else a
					// blank direction.
					if (evvevikHospitalizationReferral != null)
					{
						direction = (DIRECTION)cloneEmergencyEvent.Apartment.GetInstance("AKUZ.DIRECTION", true);
						cloneEmergencyEvent.Direction = direction;
						// The direction's purpose is copied from the event's purpose, resolved
						// into the direction's apartment.
						direction.Perpose = EmergencyEvent.EventPerpose.GetTheSame<ENUMS>(direction.Apartment);
						DIRECTION.FillFromRDSHOSPITALIZATION_REFERRAL(cloneEmergencyEvent, direction, evvevikHospitalizationReferral);
						direction.MoreInfo.Value = "Направление сформировано на основании данных поликлиники";
						// The new direction opens in the form's own Context, not in the
						// "EditAdmissionContext" used when editing.
						direction = OpenFormProcess.Run(direction, true, this.Context, this, new Path(EVENT_BASE.sipDirection)) as DIRECTION;
						if (direction != null)
						{
							this.EmergencyEvent.MergeFrom(cloneEmergencyEvent, MergeOverwriteMode.Overwrite);
							SetDirty();
						}
						// In the two prefilled branches RefreshData runs even when the form is
						// cancelled; in the blank branch it runs only on success.
						RefreshData();
					}
					else if (hospRef != null)
					{
						direction = (DIRECTION)cloneEmergencyEvent.Apartment.GetInstance("AKUZ.DIRECTION", true);
						cloneEmergencyEvent.Direction = direction;
						direction.Perpose = EmergencyEvent.EventPerpose.GetTheSame<ENUMS>(direction.Apartment);
						DIRECTION.FillFromHOSPITALIZATION_REFERRAL(cloneEmergencyEvent, direction, hospRef);
						direction.MoreInfo.Value = "Направление сформировано на основании данных поликлиники";
						direction = OpenFormProcess.Run(direction, true, this.Context, this, new Path(EVENT_BASE.sipDirection)) as DIRECTION;
						if(direction != null)
                        {
							this.EmergencyEvent.MergeFrom(cloneEmergencyEvent, MergeOverwriteMode.Overwrite);
							SetDirty();							
						}
						RefreshData();
					}
					else
					{
						direction = (DIRECTION)cloneEmergencyEvent.Apartment.GetInstance("AKUZ.DIRECTION", true);
						cloneEmergencyEvent.Direction = direction;
						direction.Perpose = EmergencyEvent.EventPerpose.GetTheSame<ENUMS>(direction.Apartment);
						direction = OpenFormProcess.Run(direction, true, this.Context, this, new Path(EVENT_BASE.sipDirection)) as DIRECTION;
						if(direction != null)
						{
							this.EmergencyEvent.MergeFrom(cloneEmergencyEvent, MergeOverwriteMode.Overwrite);
							SetDirty();
							RefreshData();
						}
                    }
				}
			}
		}

		/// <summary>
		/// The bed type combo reloads whenever the bed link changes.
		/// </summary>
		private void StrtuctureBedLinkBox_OnEdited(object sender, EventArgs e)
        {
			StructureBedTypeCombobox.RefreshData();
        }

		/// <summary>
		/// Clearing the division clears the bed. Choosing one auto-selects a bed only when exactly
		/// one bed is linked to that division.
		/// </summary>
		private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
			if (Movement.Division == null)
            {
				Movement.StructureBed = null;
				StrtuctureBedLinkBox.RefreshData();
			}
			else
			{
				QueryResult result;

				Query sbQuery = new Query("AKUZ.STRUCTURE_BED");
				// Fetching at most two rows is enough to tell "exactly one" from "more than one".
				sbQuery.Top = 2;
				sbQuery.ReturnAttributes = new PathsCollection(STRUCTURE_BED.siaName, STRUCTURE_BED.sichStructureBedType);
				CriterionExists linkExists = new CriterionExists();
				linkExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
				Criteria linkCondition = new Criteria();
				linkCondition.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, new BaseObjectOperand(Movement.Division)));
				// Correlated condition: OwnerQueryLevel = 1 points at the outer STRUCTURE_BED row,
				// so a bed counts only if a link row joins it to the chosen division.
				linkCondition.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
					new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
				linkExists.Condition = linkCondition;
				sbQuery.Condition = linkExists;
				result = sbQuery.Run();
				// With zero or several linked beds, the bed is left empty and the type combo text
				// is cleared.
				if (result.Count == 1)
                {
					Movement.StructureBed = (STRUCTURE_BED)result[0];
					StrtuctureBedLinkBox.RefreshData();
				}
                else
                {					
					Movement.StructureBed = null;
					StrtuctureBedLinkBox.RefreshData();
					StructureBedTypeCombobox.Text = null;
				}
			}
			StructureBedTypeCombobox.RefreshData();
		}

		private void VisitListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
            // While the hospital ARMS module is loaded, examinations cannot be opened from this
            // list.
            if (HospitalARMSClientModule.IsLoaded())
            {
				MessageBox.Show("При использовании новой версии стационара нельзя изменять данные осмотра с данной формы");
				return;
			}
			// The selected examination is cloned and edited through the ambulance records path.
			// Whatever the form returns is handed back to the list view through e.DataObjects.
			DOCTOR_WARD_EXAMINATION ambulanceRecord = (DOCTOR_WARD_EXAMINATION)VisitListView.SelectedObject.Clone();
            Path docPath = new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DOCTOR_WARD_EXAMINATION"));
            ambulanceRecord = (DOCTOR_WARD_EXAMINATION)OpenFormProcess.Run(ambulanceRecord, true, "doctor", this, docPath);
			e.DataObjects.Add(ambulanceRecord);
		}

		/// <summary>
		/// Rebuilds the movements list from the LOCATION_PATIENT rows whose Patient refers to this
		/// movement.
		/// </summary>
		private void GetPatientMovenments()
		{
			MovenmentsView.Items.Clear();
			Query query = new Query();
			query.EntityName = "AKUZ.LOCATION_PATIENT";
			query.Condition = new Criterion(LOCATION_PATIENT.sipPatient, new BaseObjectOperand(this.Movement));
			// The card, division, code and name paths are fetched here because each row's text
			// reads through IncomingCard, MovementsDivision and Division.
			query.ReturnAttributes = new PathsCollection(LOCATION_PATIENT.siaDateIn, LOCATION_PATIENT.siaDateOut,
														LOCATION_PATIENT.sipPatient, LOCATION_PATIENT.sipMovementResult,
														new Path(LOCATION_PATIENT.sipIncomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaCode),
														new Path(LOCATION_PATIENT.sipIncomingCard, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaName),
														new Path(LOCATION_PATIENT.sipIncomingCard, MOVEMENTS_CARD.siaStepsNumber));
			QueryResult queryResult = query.Run();
			// With no rows the list is disabled; otherwise it is enabled unless the context is
			// "ReadOnly".
			if(queryResult.Count == 0)
			{
				MovenmentsView.Enabled = false;
				return;
			}
			else
				MovenmentsView.Enabled = Context != "ReadOnly";
            foreach (LOCATION_PATIENT apartment in queryResult)
            {
				DIVISION division = apartment.IncomingCard.MovementsDivision.Division;
                // Each item keeps its LOCATION_PATIENT in Tag. A missing leave date shows as an
                // empty column.
                ListViewItem item = new ListViewItem { Text = apartment.DateIn.Value.ToShortDateString(), Tag = apartment };
				item.SubItems.Add((!apartment.DateOut.IsNull) ? apartment.DateOut.Value.ToShortDateString() : string.Empty);
				item.SubItems.Add(string.Format("{0} ({1})", division.Name.Value, division.Code.Value));
				// Shows "Да" when a movement result is set on the row.
				item.SubItems.Add((apartment.GetAttribute(LOCATION_PATIENT.sipMovementResult) != null) ? "Да" : string.Empty);
                // Rows whose patient is a child registration are drawn in italics.
                if(apartment.Patient is CHILD_REGISTRATION)
                {
                    item.Font = new Font(item.Font, FontStyle.Italic);
                }
                MovenmentsView.Items.Add(item);
            }
            MovenmentsView.Sort();
		}

		/// <summary>
		/// Fills the division combo with the distinct divisions of the movement's cards, in
		/// first-seen order; duplicates are dropped by List.Contains.
		/// </summary>
		private void GetDivisionCollection() {
			DivisioncomboBox.Items.Clear();
			List<DIVISION> list = new List<DIVISION>();
			foreach (MOVEMENTS_CARD card in Movement.MovementsCards)
			{
				if (!list.Contains(card.MovementsDivision.Division))
				{
					list.Add(card.MovementsDivision.Division);
				}
			}
			// The combo is disabled when the movement has no cards.
			if (list.Count > 0) {
				foreach (DIVISION division in list) {
					ComboItem item = new ComboItem(division.Name.Value, division);
					DivisioncomboBox.Items.Add(item);
				}
				DivisioncomboBox.Enabled = true;
			}
			else {
				DivisioncomboBox.Enabled = false;
			}
		}

		/// <summary>
		/// Adds an operation route. The route is created in a clone of the movement and attached to
		/// that clone's emergency event records.
		/// </summary>
		private void OperationsPlanListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			MOVEMENT movClone = (MOVEMENT)this.Movement.Clone();
			ROUTE_TO_OPERATION operation = (ROUTE_TO_OPERATION)movClone.Apartment.GetInstance("AKUZ.ROUTE_TO_OPERATION", true);
			((AMBULANCE_EVENT)movClone.EmergencyEvent).AmbulanceRecords.Add(operation);
			// The posting date defaults to today's date from the configured clock.
			operation.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			operation.Movement = movClone;
			// Opened with no context and no path. A cancelled form discards the clone, so the real
			// movement is not changed.
			operation = OpenFormProcess.Run(operation, true, null, this) as ROUTE_TO_OPERATION;			
			if(operation != null)
            {
				this.Movement.MergeFrom(movClone, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}			
		}
	}
}
