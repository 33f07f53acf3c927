/*
 * Loads and edits one surgical operation record on a form. GetRequiredAttributes lists the linked
 * data paths the form needs, and RefreshData uses that data to set button visibility, read-only
 * locks, the blood group label, the operating room filter and the team boxes. The four team link
 * boxes (surgeon, assistant, reanimatologist, nurse) each stand for one PARTICIPATED_OPERATION
 * child of SurgicalOperation, matched by its SurgeonType code. RefreshOPControls copies those
 * children into empty boxes. OPLinkBox_OnSelecting sets a box's lookup filter before the user
 * picks a post, and OPLinkBox_OnEdited writes the pick back as a child that it adds, updates or
 * removes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZStorageClientModule = STOR.Client.StorageClientModule;

namespace AKUZ.Client
{
	public partial class SurgicalOperationFormNew : AKUZDataForm
	{

        #region Атрибуты

        /// <summary>
        /// Adds every path the form reads to the base class's list. StepAs casts a linked record to
        /// the named entity type so that type-specific members, such as the emergency event's
        /// hospitalisation data or the route to operation fields, can be reached.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// The movement result's admission date; the discharge date from the same link is added
			// further down.
			result.Add(new PriteTra.Expression.Path
				(
				HOSPITAL_RECORD.sipMovementResult,
				MOVEMENT_RESULT.siaDatIn
				)
			);
            // Loads the ambulance card behind the ambulance event.
            result.Add(new PriteTra.Expression.Path
                (
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard
                )
            );
            // Blood group from the hospitalisation preparation data, read as an enumeration name.
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               EMERGENCY_EVENT.silPrepareDataHospitalisation,
               PREPARE_DATA_HOSPITALISATION.sipBloodGroup,
               VCLib.Entities.ENUMS.siaName
               )
            );
            // Blood group records of the emergency event. RefreshData sorts these and reads the
            // display name and record sign of the last one, so those two members are loaded here.
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               AMBULANCE_EVENT.sicBloodGroupRecords,
               BaseObject.SSDisplayName
               )
            );
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               AMBULANCE_EVENT.sicBloodGroupRecords,
               MEDICAL_RECORD.silRecordSign
               )
            );
            // Blood group and Rh factor of each blood group record, both read through the EHR
            // dictionary name.
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               AMBULANCE_EVENT.sicBloodGroupRecords,
               BLOOD_GROUP_RECORD.sipBloodGroup,
               EHR.Entities.EHR_RUS_GRP472.siaNameEHR
               )
            );
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               AMBULANCE_EVENT.sicBloodGroupRecords,
               BLOOD_GROUP_RECORD.sipRhFactor,
               EHR.Entities.EHR_RUS_GRP472.siaNameEHR 
               )
            );
            // Rh factor, Kell group and extra blood notes from the hospitalisation preparation
            // data.
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               EMERGENCY_EVENT.silPrepareDataHospitalisation,
               PREPARE_DATA_HOSPITALISATION.sipRhesus_factor,
               VCLib.Entities.ENUMS.siaName
               )
            );
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               EMERGENCY_EVENT.silPrepareDataHospitalisation,
               PREPARE_DATA_HOSPITALISATION.sichCellanoGroup
               )
            );
            result.Add(new PriteTra.Expression.Path
               (
               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
               new PriteTra.Expression.StepAs("AKUZ.EMERGENCY_EVENT"),
               EMERGENCY_EVENT.silPrepareDataHospitalisation,
               PREPARE_DATA_HOSPITALISATION.siaAdvancedBloodInfo
               )
            );
            result.Add(new PriteTra.Expression.Path
				(
				HOSPITAL_RECORD.sipMovementResult,
				MOVEMENT_RESULT.siaDatOut
				)
			);
            // Cancer services of the treatment case reached through the movement result.
            result.Add(new PriteTra.Expression.Path
                (
                HOSPITAL_RECORD.sipMovementResult,
                OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                ONK_TREATMENT_CASE.sicOnkoServices
                )
            );
            result.Add(new PriteTra.Expression.Path(HOSPITAL_SERVICE.silOnkoService));
            result.Add(new PriteTra.Expression.Path(HOSPITAL_SERVICE.siaDateOut));
			result.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			result.Add(new PriteTra.Expression.Path(HOSPITAL_RECORD.siaMKBCode));
			result.Add(new PriteTra.Expression.Path(HOSPITAL_RECORD.siaDiagnosis));
			result.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			result.Add(new PriteTra.Expression.Path(SURGICAL_OPERATION.silHospitalSummaryEpicris));
			result.Add(new PriteTra.Expression.Path(SURGICAL_OPERATION.siaOperationDescription));
			// Surgeon type and post display name of each participant; RefreshOPControls and
			// OPLinkBox_OnEdited rely on both.
			result.Add(new PriteTra.Expression.Path(SURGICAL_OPERATION.sicParticipatedOperations, PARTICIPATED_OPERATION.sichSurgeonType));
            result.Add(new PriteTra.Expression.Path(SURGICAL_OPERATION.sicParticipatedOperations, PARTICIPATED_OPERATION.sipPost, BaseObject.SSDisplayName));
			// Division cards of the movement, reached through a cast to MOVEMENT.
			result.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipMovement,new PriteTra.Expression.StepAs("AKUZ.MOVEMENT"), MOVEMENT.sicMovementsDivisionCards));
            // Diagnosis, dates, epicrisis, planned operation and operation protocol of each route
            // to operation linked through the record's relationships. RefreshData checks
            // OperationProtocol on these links to decide whether PlanOperButton is shown.
            result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaMkb));
            result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaDiagnosis));
            result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), PRESCRIPTION_RECORD.siaRouteDate));
			result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silHospitalSummaryEpicris));
			result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silPlannedOperation));
			result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.silOperationProtocol));
			result.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.siaOperationPlannedDate));
            // Drug delivery invoice items are loaded only under the same module and write-off
            // condition that RefreshData checks before it reads InvoiceItem.
            if (AKUZStorageClientModule.IsLoaded && AKUZStorageClientModule.WriteOffHospitalServices)
            {
                result.Add(new PriteTra.Expression.Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, STOR.Entities.PATIENT_DRUG_DELIVERY.sipInvoiceItem));
            }
			return result;
		}

        #endregion

        #region Работа с контролами формы

        /// <summary>
        /// Sets flags and controls from the loaded record, calls the base refresh, then fills the
        /// blood label, the operating room filter and the team boxes.
        /// </summary>
        public override void RefreshData()
		{
            // firstRefresh limits the relationship scan to the first refresh, so PlanOperButton is
            // only ever made visible here and never hidden again.
            if (firstRefresh)
            {
                foreach (BaseObject o in this.SurgicalOperation.Relationships)
                {
                    // Each relationship is cast to MEDICAL_RECORD_RELATIONSHIP; a linked record
                    // that is not a ROUTE_TO_OPERATION gives null and is skipped.
                    ROUTE_TO_OPERATION rtop = ((MEDICAL_RECORD_RELATIONSHIP)o).MedicalRecordLink as ROUTE_TO_OPERATION;
                    if ((rtop != null) && (rtop.OperationProtocol != null))
                    {
                        // One route with an operation protocol is enough, so the loop stops at the
                        // first match.
                        PlanOperButton.Visible = true;
                        break;
                    }
                }
                firstRefresh = false;
            }
            // Without a storage configuration, or without the loaded module with hospital service
            // write-off, the medicaments button is hidden and no lock check runs.
            if (LocalConfiguration.Storage == null || !AKUZStorageClientModule.IsLoaded || !AKUZStorageClientModule.WriteOffHospitalServices)
			{
				MedicamentsButton.Visible = false;
			}
            else
            {
                // Each execution is cast to PATIENT_DRUG_DELIVERY to reach InvoiceItem.
                foreach (BaseObject o in this.SurgicalOperation.PatientAppointmentExecutions)
                {
                    // An execution already tied to an invoice item locks the service and date
                    // boxes for the rest of the form's life, since nothing here clears
                    // ForceReadOnly.
                    if (((STOR.Entities.PATIENT_DRUG_DELIVERY)(PATIENT_APPOINTMENT_EXECUTION)o).InvoiceItem != null)
                    {
                        ServiceLinkBox.ForceReadOnly = true;
                        SurgicalDateBox.ForceReadOnly = true;
                        break;
                    }
                }
            }
			// The flags above are set before the base class refresh runs.
			base.RefreshData();

            // When there are no blood group records, or the latest one has no RecordSign, the
            // label shows a fixed no-data prompt instead.
            if (this.SurgicalOperation.AmbulanceEvent.BloodGroupRecords.Count > 0)
            {
                PriteTra.Common.Collections.ChildList bloodRecords = this.SurgicalOperation.AmbulanceEvent.BloodGroupRecords;
                LexemList sortOrder = new LexemList();
                sortOrder.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                // The collection is sorted in place by posting date, and the element at Count - 1
                // of that sorted order is the one shown.
                bloodRecords.Sort(sortOrder);
                AKUZ.Entities.BLOOD_GROUP_RECORD br = ((AKUZ.Entities.BLOOD_GROUP_RECORD)this.SurgicalOperation.AmbulanceEvent.BloodGroupRecords[this.SurgicalOperation.AmbulanceEvent.BloodGroupRecords.Count - 1]);
                if (br.RecordSign != null)
                {
                    BloodInfolinkLabel.Text = (br).DisplayName;
                }
                else
                    BloodInfolinkLabel.Text = "Данных нет. Внести данные в историю болезни?";
            }
            else
                BloodInfolinkLabel.Text = "Данных нет. Внести данные в историю болезни?";

            // The implant list is made editable again on every refresh.
            ImplantAddListView.ForceEditable = true;
            SetFilterForOPerRoomLinkBox();
            RefreshOPControls();
        }

        /// <summary>
        /// Limits the operating room lookup to rooms valid on the operation date for the
        /// operation's division, or locks and clears the room when either value is missing.
        /// </summary>
        private void SetFilterForOPerRoomLinkBox()
        {
            if ((!SurgicalOperation.PostingDate.IsNull) && (SurgicalOperation.Division != null))
            {
                // All conditions in cds must hold: the room has a link row to this division, its
                // begin date is Less than the posting date, and the nested OR group holds.
                Criteria cds = new Criteria();
                // The child-exists condition checks the room's link-division children for one
                // whose division is SurgicalOperation.Division.
                CriterionChildExists cdosn = new CriterionChildExists();
                cdosn.Path = new PriteTra.Expression.Path(OPERATION_ROOM.sicOperationRoomLinkDivisions);
                cdosn.EntityName = "AKUZ.OPERATION_ROOM_LINK_DIVISION";
                cdosn.Condition = new Criterion(OPERATION_ROOM_LINK_DIVISION.sipDivision,
                    new BaseObjectOperand(SurgicalOperation.Division, null));
                cds.Add(cdosn);
                cds.Add(new Criterion(OPERATION_ROOM.siaDateBegin,
                    new ConstOperand(SurgicalOperation.PostingDate.Value),
                    CriterionOperator.Less));
                // The OR group accepts a room with no end date or with an end date Greater than
                // the posting date. With a posting date of the 10th, rooms running from the 1st to
                // the 20th, or from the 1st with no end, pass; a room that begins on the 10th
                // fails the strict Less test.
                Criteria cd = new Criteria(ConditionType.Or);
                cd.Add(new Criterion(OPERATION_ROOM.siaDateEnd, new ConstOperand(null)));
                cd.Add(new Criterion(OPERATION_ROOM.siaDateEnd,
                    new ConstOperand(SurgicalOperation.PostingDate.Value),
                     CriterionOperator.Greater));
                cds.Add(cd);
                OperationRoomLinkBox.HiddenFilter = cds;
                OperationRoomLinkBox.ForceReadOnly = false;
            }
            else
            {
                // Missing date or division clears the chosen room and marks the form dirty. This
                // branch runs on every refresh where either is missing.
                SurgicalOperation.OperationRoom = null;
                this.SetDirty();
                OperationRoomLinkBox.ForceReadOnly = true;
                // The box is refreshed so the cleared room no longer shows.
                OperationRoomLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Fills each team box from the participant children without overwriting a box that already
        /// has a selection.
        /// </summary>
        private void RefreshOPControls()
        {
            // The summon diagnosis is built only when card is set.
            if (card != null)
            {
            	CreateSummonDiagnosis();
            }
            
            // SurgeonType codes map to boxes as 0 surgeon, 1 assistant, 2 reanimatologist and 6
            // nurse; other codes are ignored. Because a filled box is skipped, the first child of
            // each type in collection order wins and later duplicates are not shown.
            foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
            {
                switch (op.SurgeonType.Value)
                { 
                    case 0:
                        if (OPSurgianBox.SelectedObject == null)
                        {
                            OPSurgianBox.SelectedObject = op.Post;
                            // DisplayLexem makes the box show the post's display name, which
                            // GetRequiredAttributes loads for each participant.
                            OPSurgianBox.DisplayLexem = new PriteTra.Expression.Path(BaseObject.SSDisplayName);
                            OPSurgianBox.Refresh();
                        }
                        break;
                    case 1:
                        if (OPAssistentBox.SelectedObject == null)
                        {
                            OPAssistentBox.SelectedObject = op.Post;
                            OPAssistentBox.DisplayLexem = new PriteTra.Expression.Path(BaseObject.SSDisplayName);
                            OPAssistentBox.Refresh();
                        }
                        break;
                    case 2:
                        if (OPReanimatologBox.SelectedObject == null)
                        {
                            OPReanimatologBox.SelectedObject = op.Post;
                            OPReanimatologBox.DisplayLexem = new PriteTra.Expression.Path(BaseObject.SSDisplayName);
                            OPReanimatologBox.Refresh();
                        }
                        break;
                    case 6:
                        if (OPNurseBox.SelectedObject == null)
                        {
                            OPNurseBox.SelectedObject = op.Post;
                            OPNurseBox.DisplayLexem = new PriteTra.Expression.Path(BaseObject.SSDisplayName);
                            OPNurseBox.Refresh();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Syncs one team box's selection back to the participant children, with the box found by
        /// its control Name and the SurgeonType code taken from the same mapping that
        /// RefreshOPControls uses.
        /// </summary>
        private void OPLinkBox_OnEdited(object sender, EventArgs e)
        {
            LinkBox S = sender as LinkBox;

            // With a post selected, the first child of the box's type gets the new post; if there
            // is none, a new child is added and linked back to SurgicalOperation. Each path calls
            // SetDirty and returns at once, so at most one child changes per edit.
            if (S.SelectedObject != null)
            {
                switch (S.Name)
                {
                    case "OPSurgianBox":
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 0)
                            {
                                op.Post = S.SelectedObject as POST;
                                SetDirty();
                                return;
                            }
                        }
                        // AddNewChild creates the child in the collection; its SurgicalOperation
                        // back-reference, SurgeonType and Post are then set by hand.
                        PARTICIPATED_OPERATION st = (PARTICIPATED_OPERATION)SurgicalOperation.ParticipatedOperations.AddNewChild();
                        st.SurgicalOperation = SurgicalOperation;
                        st.SurgeonType.Value = 0;
                        st.Post = S.SelectedObject as POST;
                        SetDirty();
                        return;

                    case "OPAssistentBox":
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 1)
                            {
                                op.Post = S.SelectedObject as POST;
                                SetDirty();
                                return;
                            }
                        }
                        PARTICIPATED_OPERATION ast = (PARTICIPATED_OPERATION)SurgicalOperation.ParticipatedOperations.AddNewChild();
                        ast.SurgicalOperation = SurgicalOperation;
                        ast.SurgeonType.Value = 1;
                        ast.Post = S.SelectedObject as POST;
                        SetDirty();
                        return;
                    case "OPReanimatologBox":
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 2)
                            {
                                op.Post = S.SelectedObject as POST;
                                SetDirty();
                                return;
                            }
                        }
                        PARTICIPATED_OPERATION oas = (PARTICIPATED_OPERATION)SurgicalOperation.ParticipatedOperations.AddNewChild();
                        oas.SurgicalOperation = SurgicalOperation;
                        oas.SurgeonType.Value = 2;
                        oas.Post = S.SelectedObject as POST;
                        SetDirty();
                        return;
                    case "OPNurseBox":
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 6)
                            {
                                op.Post = S.SelectedObject as POST;
                                SetDirty();
                                return;
                            }
                        }
                        PARTICIPATED_OPERATION as1 = (PARTICIPATED_OPERATION)SurgicalOperation.ParticipatedOperations.AddNewChild();
                        as1.SurgicalOperation = SurgicalOperation;
                        as1.SurgeonType.Value = 6;
                        as1.Post = S.SelectedObject as POST;
                        SetDirty();
                        return;


                }
            }
            else
            {
                // With the selection cleared, the first child of the box's type is removed.
                // SetDirty runs even when no such child existed, and duplicates of the same type
                // after the first stay in place.
                switch (S.Name)
                {
                    case "OPSurgianBox":
                        PARTICIPATED_OPERATION opS = null;
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 0)
                            {
                                opS = op;
                                break;
                            }

                        }
                        if (opS != null)
                        {
                            SurgicalOperation.ParticipatedOperations.Remove(opS);
                        }
                        SetDirty();
                        return;

                    case "OPAssistentBox":
                        PARTICIPATED_OPERATION opA = null;
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 1)
                            {
                                opA = op;
                                break;
                            }

                        }
                        if (opA != null)
                        {
                            SurgicalOperation.ParticipatedOperations.Remove(opA);
                        }
                        SetDirty();
                        return;
                    case "OPReanimatologBox":
                        PARTICIPATED_OPERATION oPO = null;
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 2)
                            {
                                oPO = op;
                                break;
                            }

                        }
                        if (oPO != null)
                        {
                            SurgicalOperation.ParticipatedOperations.Remove(oPO);
                        }
                        SetDirty();
                        return;
                    case "OPNurseBox":
                        PARTICIPATED_OPERATION oPN = null;
                        foreach (PARTICIPATED_OPERATION op in SurgicalOperation.ParticipatedOperations)
                        {
                            if (op.SurgeonType.Value == 6)
                            {
                                oPN = op;
                                break;
                            }

                        }
                        if (oPN != null)
                        {
                            SurgicalOperation.ParticipatedOperations.Remove(oPN);
                        }
                        SetDirty();
                        return;


                }
            }
        }

        /// <summary>
        /// Builds the lookup filter for a team box before selection, keyed by the sending box's
        /// Name.
        /// </summary>
        private void OPLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LinkBox S = sender as LinkBox;

            // Every lookup keeps only resources with no end date or with an end date Greater than
            // the operation's posting date.
            Criteria cd = new Criteria();
            Criteria cd1 = new Criteria(ConditionType.Or);
            cd1.Add(new Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
            cd1.Add(new Criterion(new PriteTra.Expression.Path(RESOURCE.siaDateEnd), new ConstOperand(SurgicalOperation.PostingDate.Value), CriterionOperator.Greater));
            cd.Add(cd1);
            // Without an operating room, the filter instead limits resources to divisions of
            // LocalConfiguration.Branch and is set on the sending box.
            if (SurgicalOperation.OperationRoom == null)
            {
                cd.Add(new Criterion(new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch),
                    new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Branch, null)));
                S.HiddenFilter = cd;
            }
            else
            {
                // With a room chosen, a resource must have an OPERATION_TEAM_LINK_POST row for
                // that room whose post has the same ResourceID as the resource being filtered.
                // OwnerQueryLevel = 1 makes the right-hand path refer to the outer query's
                // resource, not to the link row.
                Criteria cd3 = new Criteria();
                cd3.Add(new Criterion(new PriteTra.Expression.Path(OPERATION_TEAM_LINK_POST.sipOperationRoom),
                    new BaseObjectOperand(SurgicalOperation.OperationRoom, null)));
                cd3.Add(new Criterion(new PriteTra.Expression.Path(OPERATION_TEAM_LINK_POST.sipPost,
                    RESOURCE.siaResourceID), new PriteTra.Expression.Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));

                CriterionExists cdl = new CriterionExists();
                cdl.EntityName = "AKUZ.OPERATION_TEAM_LINK_POST";
                cdl.Condition = cd3;
                cd.Add(cdl);
                // The surgeon type condition is added to cd3 after cd3 was set as cdl.Condition.
                // The filter is then set on the named box field; a box with any other Name gets no
                // filter in this branch.
                switch (S.Name)
                {

                    // Surgeon, assistant and reanimatologist use type codes 0, 1 and 2, the same
                    // codes that RefreshOPControls and OPLinkBox_OnEdited use for those boxes.
                    case "OPSurgianBox":
                        cd3.Add(new Criterion(OPERATION_TEAM_LINK_POST.sichSurgeonType, new ConstOperand(0)));
                        OPSurgianBox.HiddenFilter = cd;
                        return;

                    case "OPAssistentBox":
                        cd3.Add(new Criterion(OPERATION_TEAM_LINK_POST.sichSurgeonType, new ConstOperand(1)));
                        OPAssistentBox.HiddenFilter = cd;
                        return;

                    case "OPReanimatologBox":
                        cd3.Add(new Criterion(OPERATION_TEAM_LINK_POST.sichSurgeonType, new ConstOperand(2)));
                        OPReanimatologBox.HiddenFilter = cd;
                        return;
                    case "OPNurseBox":
                        cd3.Add(new Criterion(OPERATION_TEAM_LINK_POST.sichSurgeonType, new ConstOperand(3)));
                        OPNurseBox.HiddenFilter = cd;
                        return;
                }
            }
        }

        #endregion
    }
}
