/*
 * Builds bookings and registry records from the doctor's inspection card: it turns a route or a
 * repeated prescription into an appointment entry, opens the monitoring-program and
 * rehabilitation-register editors, and checks whether a visit is closed. Most paths follow one
 * pattern: work on a clone of the current examination or record, open an editor form, and merge
 * the clone back only when the form returns a result. After a merge the form calls SetDirty, and
 * in some branches refresh or save helpers. Local routes book through the "OpenDoRegistryForm"
 * process or EntryAmbulanceForm.DoRegistry. Remote routes first check the patient's legal address
 * and then open a local remote direction form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Security.Cryptography;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Interfaces;
using PriteTra.UI.Controls;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Fields;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Common;
using VCLib.WinForms.Controls;
using VCLib.Reporting;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client.Common;
using FIAS.Entities;
using EHR.Entities;
using VMP.Entities;
using STOR.Entities;
using VMP.DiagnosticResults;
using STOR.DataContext;
using STOR.Client;
using SELSARIA.Entities;
using STOR.Client.Common;
using PHARM.Entities;
using POST = AKUZ.Entities.POST;

namespace AKUZ.Client
{
	public partial class DoctorInspectCardFormNew : AKUZDataForm , IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// Books an entry for a route to a doctor inspection when the route requires one. There are
        /// three branches: local teleconsultation, other local routes, and remote routes. When no
        /// entry is required, meClone is merged into me. RefreshVisitsTab and SetDirty run at the
        /// end of every branch, including when a dialog is cancelled or the address check fails.
        /// </summary>
        private void CreateEntryToDoctorInspection(MEDICAL_EXAMINATION me, MEDICAL_EXAMINATION meClone, ROUTE_TO_DOCTOR_INSPECTION route)
        {
            #region Путевка создается сразу
            // A null RequiredEntry counts as not required and falls to the final else branch.
            if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
            {
                // The fetch list is replaced rather than extended, so only these paths are loaded.
                // They are exactly the values read below: the event, route type, remote flag,
                // record type, performer LPU code and name, and speciality code.
                route.FetchAttributes = new PathsCollection();
                route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipAmbulanceEvent));
                route.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
                route.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaIsRemoteRoute));
                route.FetchAttributes.Add(new Path(ROUTE_RECORD.sichRecType));
                route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
                route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
                route.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaCode));
                route.Fetch(false);
                // The entry and the remote direction are bound to this copy, while the original
                // route is still passed to createOnkMovementCardFromRoute.
                var TempRoute = (ROUTE_TO_DOCTOR_INSPECTION)route.Clone();

                if (route.IsRemoteRoute.Value == false)
                {
                    if (route.RouteType.Value == (int)DirectionTypes.Teleconsultation)
                    {
                        // The teleconsultation entry is taken from the copied route's apartment.
                        // Its record type is copied from the route's RecType.
                        var ENTRY_TO_TELECONSULTATION = (ENTRY_TO_TELECONSULTATION)TempRoute.Apartment.GetInstance("AKUZ.ENTRY_TO_TELECONSULTATION", true);
                        ENTRY_TO_TELECONSULTATION.EntryPlace.Value = 7; //Из амбулатории
                        ENTRY_TO_TELECONSULTATION.AmbulanceEvent = TempRoute.AmbulanceEvent;
                        ENTRY_TO_TELECONSULTATION.AmbulanceRecord = TempRoute;
                        ENTRY_TO_TELECONSULTATION.TypeEntry.Value = TempRoute.RecType.Value;
                        var so = new VCLib.Common.Process("OpenDoRegistryForm", ENTRY_TO_TELECONSULTATION);
                        // Because of the null-conditional operator, a route without a speciality
                        // passes a null speciality code to the registry form.
                        so.SetDataValue("AKUZ.SPECIALITY", TempRoute.Speciality?.Code.Value);
                        so.SetDataValue("isTeleconsultation", true);
                        so.SetParameterValue("Context", DoctorFormContext);
                        // The indexer returns the process's output object. A null output means the
                        // registry form produced nothing, so nothing is added, saved or announced.
                        var OutData1 = so.Run();
                        if (OutData1[so] != null)
                        {
                            // The entry is mapped into the apartment of the form's
                            // Medical_Examination before it is added to that event's
                            // EntryAmbulances.
                            var TelemEntry = ENTRY_TO_TELECONSULTATION.GetTheSame(Medical_Examination.Apartment);
                            Medical_Examination.AmbulanceEvent.EntryAmbulances.Add(TelemEntry);
                            DoRefresh();

                            // The oncology movement card helper returns true when it did something
                            // that needs persisting. Only then is the form marked dirty and saved
                            // at once.
                            if (createOnkMovementCardFromRoute(route))
                            {
                                SetDirty();
                                DoSave();
                            }

                            MessageBox.Show("Запись на телеконсультацию произведена!");
                        }
                    }
                    else
                    {
                        // This branch handles every non-teleconsultation route type. The entry
                        // type is taken from the shared enum holder, using the Route value of
                        // ENTRY_BASE.EntryTypes, and mapped into the entry's apartment.
                        var ENTRY_TO_DOCTOR_INSPECTION = (ENTRY_TO_DOCTOR_INSPECTION)TempRoute.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                        ENTRY_TO_DOCTOR_INSPECTION.EntryPlace.Value = 7; //Из амбулатории
                        ENTRY_TO_DOCTOR_INSPECTION.AmbulanceEvent = TempRoute.AmbulanceEvent;
                        ENTRY_TO_DOCTOR_INSPECTION.EntryType = this.GetComponent<EnumHolder>(BaseEnumHolder.Key)["EntryType", (int)ENTRY_BASE.EntryTypes.Route].GetTheSame(ENTRY_TO_DOCTOR_INSPECTION.Apartment);
                        ENTRY_TO_DOCTOR_INSPECTION.AmbulanceRecord = TempRoute;
                        var so = new VCLib.Common.Process("OpenDoRegistryForm", ENTRY_TO_DOCTOR_INSPECTION);
                        so.SetDataValue("AKUZ.SPECIALITY", TempRoute.Speciality?.Code.Value);
                        so.SetParameterValue("Context", DoctorFormContext);
                        var OutData1 = so.Run();
                        if (OutData1[so] != null)
                        {
                            // Unlike the teleconsultation branch, the entry is not added to a
                            // collection here. The form is refreshed and marked dirty before the
                            // oncology check.
                            DoRefresh();
                            SetDirty();

                            if (createOnkMovementCardFromRoute(route))
                            {
                                SetDirty();
                                DoSave();
                            }

                            if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Before printing, the entry is reloaded by its EntryBaseID in
                                // me's apartment. The talon is then printed from that instance,
                                // not from the one edited in the registry form.
                                ENTRY_TO_DOCTOR_INSPECTION = (ENTRY_TO_DOCTOR_INSPECTION)me.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", ENTRY_TO_DOCTOR_INSPECTION.EntryBaseID.Value);
                                // The previous cursor is restored in finally, so a failing print
                                // does not leave the wait cursor on.
                                Cursor OldCursor = Cursor;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    EntryAmbulanceForm.PrintStatTalon(ENTRY_TO_DOCTOR_INSPECTION, this.GetSchemaComponent().CI.Provider);
                                }
                                finally
                                {
                                    Cursor = OldCursor;
                                }
                            }
                        }
                    }
                }
                else
                {

                    #region заполнение адресной строки

                    // Loads the legal address city code and name, the street name and the location
                    // kind, plus the post's medical worker code and worker FIO. All of these are
                    // read below, either for validation or to fill the remote direction.
                    meClone.FetchAttributes = new PathsCollection();
                    meClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCode));
                    meClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName));
                    meClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName));
                    meClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation));
                    meClone.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaMedicalWorkerCode));
                    meClone.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                    meClone.Fetch(false);

                    // A missing city, or a city with an empty code, stops the booking with a
                    // warning. No direction is created in that case.
                    if (meClone.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.City == null
                        || meClone.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.City.Code.IsEmpty)
                    {
                        MessageBox.Show("В адресе по прописке не указан населенный пункт, либо не соответствует справочнику.",
                            "Удаленная запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (meClone.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Location.Value == PATIENT_ADDRESS._Location._0 &&
                        (meClone.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Street == null 
                        || meClone.AmbulanceEvent.AmbulanceCard.Patient.AddressLegal.Street.Name.IsEmpty))
                    {
                        MessageBox.Show("В адресе по прописке не указана улица.", "Удаленная запись", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);
                    }
                    #endregion
                    else
                    {
                        var LocalRemoteDirection = (LOCAL_REMOTE_DIRECTION)TempRoute.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", true);
                        // Only the date part of LocalConfiguration.GetDateTime() is stored as the
                        // direction date.
                        LocalRemoteDirection.Date.Value = LocalConfiguration.GetDateTime().Date;
                        LocalRemoteDirection.LocalDirections = (LOCAL_DIRECTIONS)LocalRemoteDirection.Apartment.GetInstance("AKUZ.LOCAL_DIRECTIONS", Guid.Empty);
                        // The LPU code and name come from the performer LPU fetched on the route
                        // above.
                        LocalRemoteDirection.LocalDirections.LpuCode.Value = TempRoute.PerformerLpu.Code.Value;
                        LocalRemoteDirection.LocalDirections.LpuName.Value = TempRoute.PerformerLpu.Name.Value;
                        LocalRemoteDirection.LocalDirections.BranchCode.Value = String.Empty;
                        LocalRemoteDirection.LocalDirections.BranchName.Value = String.Empty;
                        // The direction holds a clone of the ambulance card, so edits in the
                        // direction form do not touch meClone's card.
                        LocalRemoteDirection.AmbulanceCard = (AMBULANCE_CARD)meClone.AmbulanceEvent.AmbulanceCard.Clone();
                        LocalRemoteDirection.RouteToDoctorInspection = TempRoute;
                        // The referring doctor's FIO and code come from the post paths fetched on
                        // meClone.
                        LocalRemoteDirection.DirectionDoctor.Value = meClone.Post.Worker.FIO.Value;
                        LocalRemoteDirection.DirectionDoctorCode.Value = meClone.Post.MedicalWorkerCode.Value;

                        // заполнение мкб и диагноза
                        LocalRemoteDirection.Mkb.Value = meClone.Mkb.Value;
                        LocalRemoteDirection.Diagnosis.Value = meClone.Diagnosis.Value;

                        // The "as" cast yields null when the form is cancelled or returns another
                        // type. In that case nothing is added or saved.
                        var res = PriteTra.Processes.UI.OpenFormProcess.Run(LocalRemoteDirection, true, "doctor", this) as LOCAL_REMOTE_DIRECTION;
                        if (res != null)
                        {
                            var TempRouteDoctorInspection = res.RouteToDoctorInspection;
                            // The route returned by the direction form is added to me's event
                            // records, not to the clone's.
                            me.AmbulanceEvent.AmbulanceRecords.Add(TempRouteDoctorInspection);

                            // Here the helper's result is ignored. The form is always marked dirty
                            // and saved through Save rather than DoSave.
                            createOnkMovementCardFromRoute(route);

                            SetDirty();
                            Save();
                        }
                    }
                }
            }
            #endregion
            else //Путевка не требуется
            {
                #region ОнкоТип

                // Even without a booking, the oncology movement card is still created from the
                // route. The clone is then merged into me with Overwrite.
                createOnkMovementCardFromRoute(route);

                #endregion

                me.MergeFrom(meClone, MergeOverwriteMode.Overwrite, null);
            }
            RefreshVisitsTab(Medical_Examination);
            SetDirty();
        }

        /// <summary>
        /// Books an entry for a repeated prescription. A teleconsultation prescription gets an
        /// ENTRY_TO_TELECONSULTATION, and any other type gets an ENTRY_TO_DOCTOR_INSPECTION_RE. The
        /// entry is added to the route event's EntryAmbulances before DoRegistry runs. The form's
        /// event is overwritten from the entry's event only when DoRegistry returns true.
        /// </summary>
        private void CreateEntryToRepeatedPrescription(MEDICAL_EXAMINATION me, MEDICAL_EXAMINATION meClone, REPEATED_PRESCRIPTION_RECORD route)
        {
            //Путевка создается сразу
            if (!route.EntryRequired.IsNull && route.EntryRequired.Value)
            {
                if (route.PrescriptionType.Value == (int)PrescriptionOutTypes.Teleconsultation)
                {
                    // The teleconsultation entry is built from meClone's apartment, event and
                    // post. The other branch uses the route's apartment, event and post instead.
                    var TELECONSULTATION = (ENTRY_TO_TELECONSULTATION)meClone.Apartment.GetInstance("AKUZ.ENTRY_TO_TELECONSULTATION", true);
                    TELECONSULTATION.EntryPlace.Value = 7; //Из амбулатории
                    TELECONSULTATION.AmbulanceEvent = meClone.AmbulanceEvent;
                    TELECONSULTATION.Resource = meClone.Post;
                    TELECONSULTATION.AmbulanceRecord = route;
                    route.AmbulanceEvent.EntryAmbulances.Add(TELECONSULTATION);
                    // A false result from DoRegistry skips the merge, the refreshes and the
                    // message. The entry has still been added to the route event's collection.
                    if (EntryAmbulanceForm.DoRegistry(TELECONSULTATION,
                                                      null, null, 5))
                    {
                        Medical_Examination.AmbulanceEvent.MergeFrom(TELECONSULTATION.AmbulanceEvent, MergeOverwriteMode.Overwrite, null);
                        // Calls NeedMoreData, then RefreshData, then SetDirty, so the merged event
                        // is refreshed and then marked for saving.
                        NeedMoreData(); RefreshData(); SetDirty();
                        MessageBox.Show("Запись на телеконсультацию произведена!");
                    }
                }
                else
                {
                    var entryDo = (ENTRY_TO_DOCTOR_INSPECTION_RE)route.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION_RE", true);
                    entryDo.EntryPlace.Value = 7; //Из амбулатории
                    entryDo.AmbulanceEvent = route.AmbulanceEvent;
                    entryDo.Resource = route.Post;
                    entryDo.AmbulanceRecord = route;
                    route.AmbulanceEvent.EntryAmbulances.Add(entryDo);
                    if (EntryAmbulanceForm.DoRegistry(entryDo,
                                                      null, null, 5))
                    {
                        // Overwrite mode lets the entry's event state replace the form's copy of
                        // the ambulance event.
                        Medical_Examination.AmbulanceEvent.MergeFrom(
                            entryDo.AmbulanceEvent, MergeOverwriteMode.Overwrite, null);
                        NeedMoreData();
                        RefreshData();
                        SetDirty();

                        if (
                            MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            // Keeps the previous cursor so the finally block can restore it if
                            // PrintStatTalon throws.
                            var oldCursor = Cursor;
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                EntryAmbulanceForm.PrintStatTalon(entryDo, this.GetSchemaComponent().CI.Provider);
                            }
                            finally
                            {
                                Cursor = oldCursor;
                            }
                        }
                    }
                }

                // Runs whether or not registration succeeded. The no-entry branch below uses
                // RefreshData instead of RefreshVisitsTab.
                RefreshVisitsTab(Medical_Examination);

            }
            else //Путевка не требуется
            {
                // With no booking, the clone simply overwrites me, and the form is refreshed and
                // marked dirty.
                me.MergeFrom(meClone, MergeOverwriteMode.Overwrite, null);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Returns true when the examination has a DoctorVisit with an OutcomeRecord, meaning the
        /// case is closed. Otherwise it shows an error naming the operation and returns false. When
        /// no examination is passed, the currently selected one is checked. Despite its name,
        /// medExamIsOpened holds the closed state.
        /// </summary>
        private bool CurrentMedExamIsClosed(string nameOfOperation, MEDICAL_EXAMINATION medExamToBeChecked = null)
        {
            var medExamVisit = medExamToBeChecked ?? GetCurrentSelectedMedicalExamination();

            var medExamIsOpened = medExamVisit.DoctorVisit != null && medExamVisit.DoctorVisit.OutcomeRecord != null;

            if (!medExamIsOpened)
                MessageBox.Show($"{nameOfOperation} формируется только по закрытым случаям обращения!", @"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return medExamIsOpened;
        }

        /// <summary>
        /// Creates a patient monitoring program on a clone of the current examination and opens it
        /// in an editor. The clone is merged into Medical_Examination only when the editor returns
        /// the program. On cancel the clone is dropped, so the form's examination stays unchanged.
        /// </summary>
        private void CreateMonitoringProgram_onclick(object sender, EventArgs e)
        {
            var meClone = (MEDICAL_EXAMINATION)Medical_Examination.Clone();
            var ambulanceEvent = meClone.AmbulanceEvent;
            var ambulanceCard = meClone.AmbulanceEvent.AmbulanceCard;
            var programMonitoringPatient = PATIENT_MONITORING_PROGRAM.GetInstance(true, meClone.Apartment);
            // Both the measurement date and the posting date take the examination date.
            programMonitoringPatient.DimensionsDate.Value = meClone.ExaminationDate.Value;
            programMonitoringPatient.PostingDate.Value = meClone.ExaminationDate.Value;

            // Weight and height are copied only when set, so null values leave the program's
            // fields untouched.
            if (!meClone.PatientWeight.IsNull) programMonitoringPatient.PatientWeight.Value = meClone.PatientWeight.Value;
            if (!meClone.PatientHeight.IsNull) programMonitoringPatient.PatientHeight.Value = meClone.PatientHeight.Value;

            // The program is registered in four collections: the card's records and monitoring
            // programs, and the event's records and monitoring programs.
            ambulanceCard.AmbulanceRecords.Add(programMonitoringPatient);
            ambulanceCard.MonitoringPrograms.Add(programMonitoringPatient);
            ambulanceEvent.AmbulanceRecords.Add(programMonitoringPatient);
            ambulanceEvent.PatientMonitoringPrograms.Add(programMonitoringPatient);

            var process = PriteTra.Processes.UI.OpenFormProcess.Create(programMonitoringPatient, true, Context, this);
            var outData = process.Run();
            // The "as" cast gives null when the editor returns nothing or a different object,
            // which skips the merge below.
            programMonitoringPatient = outData[process] as PATIENT_MONITORING_PROGRAM;

            if (programMonitoringPatient != null)
            {
                Medical_Examination.MergeFrom(meClone, MergeOverwriteMode.Overwrite, null);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Opens the rehabilitation register entry of the selected examination's patient, creating
        /// one if the user agrees. Changes are merged back only when the register form does not
        /// discard its data.
        /// </summary>
        private void CreateRehabRegistry_onClick(object sender, EventArgs e)
        {
            var med = GetCurrentSelectedMedicalExamination();

            // Фетчим карту амбулаторного пациента
            med.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            // The card LPU is fetched before the checks below, so it is already loaded on the
            // examination that gets cloned.
            med.Fetch(false);


            // Short-circuit evaluation means SaveExamination runs only when IsExistOutcom is false
            // and IsVisited is true. Any of the three conditions ends the handler.
            if (IsExistOutcom() || !IsVisited() || !SaveExamination())
                return;


            MEDICAL_EXAMINATION meClone = (MEDICAL_EXAMINATION)med.Clone();
            PATIENT patient = meClone.AmbulanceEvent.AmbulanceCard.Patient;
            var rehabRegistry = ActiveRehabRegistry(patient);

            // When no active entry exists and the user answers No, rehabRegistry stays null and
            // the handler does nothing more.
            if (rehabRegistry == null && MessageBox.Show(this, "Данный пациент не включен в регистр реабилитации. Включить?",
                "Регистр реабилитации", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                rehabRegistry = (REHAB_REGISTRY)BaseObject.GetInstance("AKUZ.REHAB_REGISTRY", true);
                // The patient is mapped into the new register entry's apartment. The register date
                // is the examination date and the post is the current post.
                rehabRegistry.Patient = patient.GetTheSame(rehabRegistry.Apartment);
                rehabRegistry.RegisterDate.Value = meClone.ExaminationDate.Value;
                rehabRegistry.RegisterPost = LocalConfiguration.CurrentPost;
            }

            if (rehabRegistry != null)
            {
                // The register form edits a clone. The original entry takes its changes only
                // through MergeFrom.
                REHAB_REGISTRY RehabRegistryClone = (REHAB_REGISTRY)rehabRegistry.Clone();
                RehabRegistryForm rehabRegistryForm = new RehabRegistryForm(meClone) { DataObject = RehabRegistryClone, SchemaComponent = this.GetSchemaComponent() };
                RehabRegistryClone = PriteTra.Processes.UI.OpenFormProcess.Run(rehabRegistryForm, true, "rehab") as REHAB_REGISTRY;

                // DiscardData on the form decides whether the edited clone is merged into the
                // entry and the form is refreshed.
                if (!rehabRegistryForm.DiscardData)
                {
                    rehabRegistry.MergeFrom(RehabRegistryClone);
                    SetDirty();
                    DoRefresh();
                    RefreshVisitsTab(Medical_Examination);
                }
            }
        }

        /// <summary>
        /// The patient's active entry of the rehabilitation register, null when none (also the
        /// workspaces' RehabilitationRefferalAction).
        /// </summary>
        internal static REHAB_REGISTRY ActiveRehabRegistry(PATIENT patient)
        {
            // Matches entries for this patient whose DeregisterDate equals null, that is, entries
            // never deregistered. No ordering is set, so when several match, the first returned
            // row is used.
            Query query = new Query("AKUZ.REHAB_REGISTRY");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(REHAB_REGISTRY.sipPatient), new BaseObjectOperand(patient)));
            criteria.Add(new Criterion(new Path(REHAB_REGISTRY.siaDeregisterDate), new ConstOperand(null)));
            query.Condition = criteria;
            var QueryResult = query.Run();
            return QueryResult.Count > 0 ? (REHAB_REGISTRY)QueryResult[0] : null;
        }
    }
}
