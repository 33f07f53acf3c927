/*
 * Partial part of the hospital admission form that ties the edited Movement and its EmergencyEvent
 * to the controls. GetRequiredAttributes lists the attribute paths the form reads. RefreshData
 * works out the shared editable flag and applies it to the controls before calling the base
 * refresh, and it marks linked records with an ok icon. The event handlers edit the data and then
 * use SetDirty and RefreshData to show the result. The needsRefresh and firstRefresh flags make
 * some steps run only once instead of on every refresh. FindExistingCda returns the epicrisis card
 * note that the event already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;
using PriteTra.Client;
using PriteTra.Description;
using PriteTra.Persistence;
using PriteTra.UI.Reports;
using static PriteTra.Expression.Query;
using PriteTra.UI.KeyboardLayout;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма создания госпитализации
    /// </summary>
    public partial class MainHospitalForm : AKUZDataForm
    {
        /// <summary>
        /// Returns a note only when entityId equals the Index of the VIMIS_HOSPITAL_EPICRISIS
        /// description in the current description set and both the epicrisis and its CardNote are
        /// present. Any other entity id returns null, even when an epicrisis exists, and so does a
        /// matching id whose epicrisis or note is missing.
        /// </summary>
        protected override AKUZ.Entities.CARD_NOTE FindExistingCda(Int32 entityId)
        {
            // типа карты (карта выбывшего из стационара)
            if (entityId == ObjectDescriptionHelper.CurrentSet.GetObjectDescription(VIMIS_HOSPITAL_EPICRISIS._Entity).Index
                && EmergencyEvent.VimisHospitalEpicrisis != null
                && EmergencyEvent.VimisHospitalEpicrisis.CardNote != null)
            {
                return EmergencyEvent.VimisHospitalEpicrisis.CardNote;
            }
            return null;
        }

        /// <summary>
        /// Builds on the paths from the base class and adds the attributes read by this form. This
        /// includes the EMERGENCY_EVENT links whose presence RefreshData shows as ok icons, the
        /// division and bed names shown in lists, and the epicrisis card note read by
        /// FindExistingCda.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Атрибуты
            PathsCollection paths = new PathsCollection(base.GetRequiredAttributes(context));
            paths.Add(MOVEMENT.siaMkb);
            paths.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            paths.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            paths.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));
            paths.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipStructureBed));
            paths.Add(new Path(MOVEMENT.sicHospitalRecords, HOSPITAL_RECORD.sipMovementResult));
            paths.Add(MOVEMENT.siaDiagnosis);
            paths.Add(MOVEMENT.sicLocationPatients);
            paths.Add(MOVEMENT.sipDivision);
            paths.Add(MOVEMENT.siaMovementTime);
            paths.Add(MOVEMENT.siaMovementDate);
            paths.Add(MOVEMENT.siaMovementTimeDate);
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDiagnosis));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost));
            paths.Add(new Path(MOVEMENT.sicMovementsCards, MOVEMENTS_CARD.sipMovementsDivision, MOVEMENTS_DIVISION.sipDivision, DIVISION.siaName));
            paths.Add(new Path(MOVEMENT.sicMovementsCards, MOVEMENTS_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
            // The epicrisis CardNote path supports FindExistingCda, which reads
            // EmergencyEvent.VimisHospitalEpicrisis.CardNote.
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silVimisHospitalEpicrisis, VIMIS_HOSPITAL_EPICRISIS.sipCardNote));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipPost));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silInspectiontosiffilis));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sichVidHospitalisation));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silObstetricsServices));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.siaMkb));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.siaDiagnosis));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaMkb));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.silPrepareDataFluorografy));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipEventPerpose, ENUMS.siaName));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            // StepAs narrows the mixed sicAmbulanceRecords collection to one record entity, so the
            // next step can name an attribute that only that entity has.
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(PRESCRIPTION_RECORD._Entity), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(ROUTE_TO_OPERATION._Entity), AMBULANCE_CARD_RECORD.sipMovement));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(AMBULANCE_RECORD._Entity), AMBULANCE_CARD_RECORD.sipMovement));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DOCTOR_WARD_EXAMINATION._Entity), MEDICAL_RECORD.sipPost));
            paths.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DOCTOR_WARD_EXAMINATION._Entity), MEDICAL_EXAMINATION.sipDoctorVisit));
            paths.Add(new Path(MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipHospitalOutcome));
            paths.Add(new Path(MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName));
            // These paths start from MEDICALCARD_REGISTRATION, so they are added only when the
            // Movement is of that type. They back the reason-code check and the thrombolysis icon
            // in RefreshData.
            if (Movement is MEDICALCARD_REGISTRATION)
            {
                paths.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode));
                paths.Add(MEDICALCARD_REGISTRATION.silThrombolysis);
            }
            return paths;
        }

        /// <summary>
        /// Visits only the direct children of the collection and skips controls that do not
        /// implement IDataControl. Nested containers are not walked, which is why RefreshData calls
        /// this separately for groupBox2, for each page of tabControl3 and for DiagnosisTabPage.
        /// </summary>
        private void SetForceReadOnly(Control.ControlCollection contolCollection, bool forceReadOnly)
        {
            foreach (Control control in contolCollection)
            {
                IDataControl dataControl = control as IDataControl;
                if (dataControl != null)
                {
                    dataControl.ForceReadOnly = forceReadOnly;
                }
            }
        }

        /// <summary>
        /// Обновляет данные в форме
        /// </summary>
        public override void RefreshData()
        {
            // editable starts from the module's admission-edit right and is then cleared for a
            // read-only context or a forced read-only form. It stays in the field, and
            // PrepareExaminationButton_Click reads it later to decide whether the nested form is
            // read-only.
            editable = DoctorHospitalClientModule.EditAdmissionsInformation;
            if (Context == Contexts.ReadOnly || ForceReadOnly)
            {
                editable = false;
            }
            PostLinkBox.ForceReadOnly = !editable;
            SetForceReadOnly(groupBox2.Controls, !editable);

            foreach (TabPage page in tabControl3.TabPages)
            {
                SetForceReadOnly(page.Controls, !editable);
            }
            // Runs after the tab-page loop and always passes true, so the diagnosis page's data
            // controls stay read-only even when editable is true.
            SetForceReadOnly(DiagnosisTabPage.Controls, true);

            DelButton.Enabled = DelDirectButton.Enabled = DelDocWardButton.Enabled = DelInspectiontosiffilisButton.Enabled =
                DelObjServButton.Enabled = VisitGlassButton.Enabled = IncomingDiagnosButton.Enabled =
                IncomingDiagnosButton2.Enabled = DelPrepareDataHospitalisationButton.Enabled = editable;
            // When the HospitalARMS module is loaded, the epicrisis button is hidden and its
            // context-menu item is removed. Otherwise the button is enabled exactly when the form
            // is editable.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                CreateEpikrizButton.Enabled = editable;
            }
            else
            {
                CreateEpikrizButton.Visible = false;
                MovResContextMenuStrip.Items.Remove(CreateEpicrisMenuItem);
            }
            // Once the movement has a medical card number, the division, event date, time and date
            // boxes are locked whatever editable says.
            if (!Movement.MedCardNumber.IsNull)
            {
                DivisionLinkBox.ForceReadOnly = EventDateDateBox.ForceReadOnly = HospTimeBox.ForceReadOnly = DateBox.ForceReadOnly = true;
            }

            // вкладка по ребенку оставляем только если пациент - ребенок
            if (Movement is CHILD_REGISTRATION)
            {
                tabControl1.TabPages.Remove(SupplyPage);
                ChildRegistrationForm.ForceReadOnly = !editable;
                ChildRegistrationForm.RefreshData();
            }
            else
            {
                tabControl1.TabPages.Remove(ChildPage);
            }

            // A read-only context also forces the two combo boxes and the epicrisis button off,
            // overriding the enabling done above, and passes the whole form to LocListView.
            if (this.Context == Contexts.ReadOnly)
            {
                this.ForceReadOnly = comboBox2.Enabled = comboBox3.Enabled = CreateEpikrizButton.Enabled = false;
                LocListView(this);
            }
            MEDICALCARD_REGISTRATION medregistration = Movement as MEDICALCARD_REGISTRATION;
            // Hospitalization reason code 3 unlocks the trauma type box. The same test in
            // HospitalizationReasonComboBox_OnEdited decides whether a default trauma type is
            // filled in.
            if (medregistration != null && medregistration.HospitalizationReason != null && medregistration.HospitalizationReason.Code.Value == 3)
            {
                TraumaTypeComboBox.ForceReadOnly = false;
            }
            // The division list is loaded before the base refresh. GetPatientMovenments runs only
            // while needsRefresh is set, and clearing the flag keeps later refreshes from
            // repeating it.
            GetDivisionCollection();
            base.RefreshData();
            if (needsRefresh)
            {
                GetPatientMovenments();
                needsRefresh = false;
            }
            
            // Each button shows the ok image when its linked record on the emergency event exists,
            // and no image otherwise, so the icons follow the current data on every refresh.
            DirectionButton.Image = EmergencyEvent.Direction != null ? Properties.Resources.ok : null;
            MedicalExaminationButton.Image = EmergencyEvent.DoctorWardExamination != null ? Properties.Resources.ok : null;
            PrepareExaminationButton.Image = EmergencyEvent.PrepareDataHospitalisation != null ? Properties.Resources.ok : null;
            SifilisButton.Image = EmergencyEvent.Inspectiontosiffilis != null ? Properties.Resources.ok : null;
            MaternityServiceButton.Image = EmergencyEvent.ObstetricsServices != null ? Properties.Resources.ok : null;
            // Thrombolysis exists only on MEDICALCARD_REGISTRATION, so other movement types leave
            // this button's image as it was.
            if (Movement is MEDICALCARD_REGISTRATION)
            {
                ThrombolysisButton.Image = ((MEDICALCARD_REGISTRATION)Movement).Thrombolysis != null ? Properties.Resources.ok : null;
            }
            // The first division item is selected only on the first refresh and only if the list
            // is not empty, so later refreshes keep the division the user chose.
            if (firstRefresh)
            {
                firstRefresh = false;
                if (DivisioncomboBox.Items.Count > 0)
                {
                    DivisioncomboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Runs after the hospitalization reason is edited. Code 3 sets TraumaType from the
        /// EnumHolder entry looked up with "TraumaType", 1 and the registration's Apartment, and
        /// unlocks the box. Any other reason clears TraumaType and locks the box.
        /// </summary>
        private void HospitalizationReasonComboBox_OnEdited(object sender, EventArgs e)
        {
            MEDICALCARD_REGISTRATION medregistration = Movement as MEDICALCARD_REGISTRATION;
            if (medregistration != null && medregistration.HospitalizationReason != null && medregistration.HospitalizationReason.Code.Value == 3)
            {
                //проставляем значение по умолчанию
                medregistration.TraumaType = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key)["TraumaType", 1, medregistration.Apartment];
                TraumaTypeComboBox.ForceReadOnly = false;
            }
            else
            {
                medregistration.TraumaType = null;
                TraumaTypeComboBox.ForceReadOnly = true;
            }
            // Refreshes the box so it shows both the new value and the new read-only state.
            TraumaTypeComboBox.RefreshData();
        }

        /// <summary>
        /// Rebuilds the hidden filter each time the bed picker opens, so it uses the current
        /// Division and MovementDate rather than values captured earlier.
        /// </summary>
        private void StrtuctureBedLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DIVISION division = Movement.Division;
            
            // A structure bed qualifies if a DIVISION_LINK_STRUCTURE_BED row links it to the
            // movement's division (or, with no division, has a null division) and has an
            // AMOUNT_BED period covering the movement date. For example, with a movement date of
            // the 10th, a period from the 1st with no end matches, but a period from the 1st to
            // the 5th does not. The last criterion ties the link's StructureBedID to the outer
            // query's bed through OwnerQueryLevel = 1.
            StrtuctureBedLinkBox.HiddenFilter = new CriterionExists
            {
                EntityName = DIVISION_LINK_STRUCTURE_BED._Entity,
                Condition = new Criteria
                {
                    new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, division == null ? (ILexem)new ConstOperand(null) : new BaseObjectOperand(division)),
                    new CriterionChildExists
                    {
                        EntityName = AMOUNT_BED._Entity,
                        Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds),
                        Condition = new Criteria
                        {
                            new Criterion(AMOUNT_BED.siaDateBegin, new ConstOperand(Movement.GetAttribute(MOVEMENT.siaMovementDate)), CriterionOperator.LessOrEqual),
                            new Criteria(ConditionType.Or)
                            {
                                new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null)),
                                new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(Movement.GetAttribute(MOVEMENT.siaMovementDate)), CriterionOperator.GreaterOrEqual)
                            }
                        }
                    },
                    new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID){OwnerQueryLevel = 1})
                }
            };
        }

        /// <summary>
        /// Casts the Clone() result to MEDICALCARD_REGISTRATION, creates the child through its
        /// ChildRegistration.AddNewChild and edits it in a modal form. A null result, meaning the
        /// dialog was not confirmed, adds nothing. On success the child gets the form Movement's
        /// card number and is handed to the list through e.DataObjects.
        /// </summary>
        private void ChildListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            MEDICALCARD_REGISTRATION mr = (MEDICALCARD_REGISTRATION)Movement.Clone();
            CHILD_REGISTRATION child = (CHILD_REGISTRATION)mr.ChildRegistration.AddNewChild();
            child.EmergencyEvent = mr.EmergencyEvent;
            child = OpenFormProcess.Run(child, true, Contexts.EditAdmissionContext, this, ChildListView.DataPath) as CHILD_REGISTRATION;
            if (child != null)
            {
                child.MedCardNumber.Value = Movement.MedCardNumber.Value;
                e.DataObjects.Add(child);
            }
        }

        /// <summary>
        /// Открывает предгоспитальный осмотр
        /// </summary>
        private void PrepareExaminationButton_Click(object sender, EventArgs e)
        {
            // The path from Movement to the pre-hospital record is passed to the nested form so it
            // knows where the edited object belongs.
            Path path = new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation);
            PREPARE_DATA_HOSPITALISATION prepareDH;
            // For an existing record, a clone is edited, and the form is read-only when editable
            // is false. Changes are merged back only if the form returns an object and the user
            // holds the admission-edit right.
            if (Movement.EmergencyEvent.PrepareDataHospitalisation != null)
            {               
                prepareDH = OpenFormProcess.Run(Movement.EmergencyEvent.PrepareDataHospitalisation.Clone(), true, Contexts.EditAdmissionContext, this, path, !editable) as PREPARE_DATA_HOSPITALISATION;             
                if (prepareDH != null && DoctorHospitalClientModule.EditAdmissionsInformation)
                {
                    // аккумулируем новую ссылку
                    Movement.EmergencyEvent.PrepareDataHospitalisation.MergeFrom(prepareDH);
                    // поднимаем статус владельца, чтобы поднялся статус новогос оздаваемого объекта т.к. возникает Error 0902 - Undefined reference
                    Movement.EmergencyEvent.PrepareDataHospitalisation = Movement.EmergencyEvent.PrepareDataHospitalisation;
                    // поднимаем статус состояния формы
                    SetDirty();
                    RefreshData();      
                }
            }
            else
            {
                // With no record and no right to create one, the user gets an information message
                // and nothing is opened.
                if (!DoctorHospitalClientModule.EditAdmissionsInformation)
                {
                    // если нет прав заполнять и при этом запись отсутствует
                    MessageBox.Show(this, "Информация отсутствует", "Предгоспитальный осмотр", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                // In a read-only context with no existing record, the click does nothing.
                if (Context != Contexts.ReadOnly)
                {
                    // The new record is built against a clone of the emergency event. It takes its
                    // instance from that clone's Apartment, points both EmergencyEvent and
                    // AmbulanceEvent at the clone, and is dated with today's date from
                    // LocalConfiguration.
                    EMERGENCY_EVENT emergencyEventCopy = (EMERGENCY_EVENT)Movement.EmergencyEvent.Clone();                   
                    prepareDH = (PREPARE_DATA_HOSPITALISATION)emergencyEventCopy.Apartment.GetInstance(PREPARE_DATA_HOSPITALISATION._Entity, true);
                    prepareDH.EmergencyEvent = emergencyEventCopy;
                    prepareDH.AmbulanceEvent = emergencyEventCopy;
                    prepareDH.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    //подтянуть на группу крови и резус фактор на предгоспитальный осмотр сразу
                    emergencyEventCopy.FetchAttributes = new PathsCollection
                    {
                        new Path(EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, PATIENT.sipBloodGroup),
                        new Path(EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, PATIENT.sipRhesus_factor)
                    };
                    // Fetch loads the patient's blood group and rhesus factor through the
                    // ambulance card. The two are copied only when both are present, so a record
                    // never gets just one of them.
                    emergencyEventCopy.Fetch();
                    if (emergencyEventCopy.AmbulanceCard.Patient.BloodGroup != null && emergencyEventCopy.AmbulanceCard.Patient.Rhesus_factor != null)
                    {
                        prepareDH.BloodGroup = emergencyEventCopy.AmbulanceCard.Patient.BloodGroup;
                        prepareDH.Rhesus_factor = emergencyEventCopy.AmbulanceCard.Patient.Rhesus_factor;                        
                    }
                    
                    // If the nested form returns a record, the clone takes it and
                    // EmergencyEvent.MergeFrom applies the clone to the form's event. SetDirty
                    // then marks the form changed, and RefreshData shows the new ok icon.
                    prepareDH = OpenFormProcess.Run(prepareDH, true, Contexts.EditAdmissionContext, this, path) as PREPARE_DATA_HOSPITALISATION;
                    if (prepareDH != null)
                    {
                        emergencyEventCopy.PrepareDataHospitalisation = prepareDH;
                        EmergencyEvent.MergeFrom(emergencyEventCopy);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }
    }
}
