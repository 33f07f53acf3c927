/*
 * Event handlers and a helper for the doctor's examination card form. They book a diagnostics
 * entry from a route, create a palliative registry record from patient data, open a lab results
 * page, show a multimedia viewer, and delete an examination. Most edits follow one pattern: set
 * FetchAttributes, call Fetch, change a Clone, and merge the clone back only when the user's
 * dialog succeeds. After a merge the handler calls SetDirty and refreshes the view. Deletion
 * depends on whether the selected examination is the form's primary one and whether the form has
 * an Owner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Management;
using System.ComponentModel.Design;

using VCLib.WinForms.Controls;
using VCLib.Web;
using VCLib.Crypto;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Interfaces;

using AKUZ.Entities;
using AKUZ.Common;
using Recipe.Common;
using VMP.Entities;
using VMP.Client;
using EHR.Entities;
using EHR.Client;
using STOR.Client;
using PHARM.Client;
using SELSARIA.Client;
using OBSC.Client;
using STOR.Entities;
using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PriteTra.UI.Grids;
using PriteTra.UI.Interfaces;
using VMP.Entities.Payment;

namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {

        /// <summary>
        /// Returns true only when the route's RequiredEntry is set and true and the registry dialog
        /// succeeds. A null or false RequiredEntry, or a cancelled registration, returns false with
        /// the route unchanged. The me argument is used only for its Apartment when the route is
        /// reloaded for printing.
        /// </summary>
        private bool CreateEntryToDiagnostics(MEDICAL_EXAMINATION me, ROUTE_TO_DIAGNOSTICS route)
        {

            // IsNull is tested first, so Value is never read from a null flag.
            if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
            {

                // A new PathsCollection replaces any earlier fetch paths. The two paths load the
                // research and the ambulance event, which the clone needs below as route2.Research
                // and route2.AmbulanceEvent.
                route.FetchAttributes = new PathsCollection();
                route.FetchAttributes.Add(
                        new Path(
                            ROUTE_TO_DIAGNOSTICS.sipResearch
                        )
                    );
                route.FetchAttributes.Add(
                        new Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceEvent
                        )
                    );
                route.Fetch(false);

                // All edits go to the clone, so a cancelled registration leaves the original route
                // and its event as they were.
                ROUTE_TO_DIAGNOSTICS route2 = (ROUTE_TO_DIAGNOSTICS)route.Clone();

                // The new entry comes from the clone's apartment, so it belongs with the cloned
                // objects that are merged later.
                ENTRY_TO_MEDSERVICE entrym =
                    (ENTRY_TO_MEDSERVICE)route2.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);

                entrym.EntryPlace.Value = 7;

                // The entry is linked both ways: it joins the event's EntryAmbulances, and it
                // points back to the route as its AmbulanceRecord, with the route's research as
                // the service.
                route2.AmbulanceEvent.EntryAmbulances.Add(entrym);

                entrym.AmbulanceRecord = route2;
                entrym.MedicalService = route2.Research;
                
                // DoRegistry returns a bool. On false nothing is merged and the method falls
                // through to return false.
                if (
                    EntryAmbulanceForm.DoRegistry(entrym, null, null, 5, null, null)
                )
                {
                    // MergeFrom copies the clone's changes, including the new entry, into the
                    // original route. SetDirty marks the form as having unsaved changes, and
                    // DoRefresh redraws it.
                    route.MergeFrom(route2, null);
                    SetDirty();
                    DoRefresh();
                    if (
                        MessageBox.Show("Запись произведена, напечатать направление?",
                         "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes
                        )
                    {
                        // Before printing, the route is fetched again from me's apartment by its
                        // MedicalRecordID, and that fetched instance is what gets printed.
                        route = (ROUTE_TO_DIAGNOSTICS)me.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", (object)route.MedicalRecordID.Value);
                        // The previous cursor is restored in finally, so an exception while
                        // printing doesn't leave the wait cursor showing.
                        Cursor c = Cursor;
                        try
                        {
                            Cursor = Cursors.WaitCursor;
                            DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                        }
                        finally
                        {
                            Cursor = c;
                        }
                    }
                    // Returns true once registration has succeeded, whether or not the user chose
                    // to print.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works only when SaveExamination succeeds, so the examination is saved even if the
        /// palliative record is later refused or cancelled.
        /// </summary>
        private void PalliativeRoute_onclick(object sender, EventArgs e)
        {
            if (SaveExamination())
            {
                // The new collection drops earlier paths. The paths load, in one Fetch, the
                // patient attributes copied below (names, document data, birthday, benefits,
                // registration, inabilities, palliative registry end date) and the Mkb and
                // Diagnosis of each associated disease.
                Medical_Examination.FetchAttributes = new PathsCollection();
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaFederalBenefit
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaActualBenefits
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaBirthday
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocIssueDate
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaFirstName
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaLastName
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaFatherName
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocIssueOrg
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocNumber
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaDocSeries
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipDocType,
                                ENUMS.siaName
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sipRegistration
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sicInabilitys,
                                INABILITY.siaBeginDate
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sicInabilitys,
                                INABILITY.sipInabilityViews
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.sicInabilitys,
                                INABILITY.sipInvalidity
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                EVENT_BASE.sipAmbulanceCard,
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.silPalliativeRegistry,
                                PALLIATIVE_REGISTRY.siaDateEnd
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                ASSOCIATED_DISEASE.siaMkb
                            ));
                Medical_Examination.FetchAttributes.Add(
                            new Path(
                                MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                ASSOCIATED_DISEASE.siaDiagnosis
                            ));
                Medical_Examination.Fetch(false);

                string s;
                PALLIATIVE_REGISTRY_MANIPULATION palliativeChild;
                // As in CreateEntryToDiagnostics, the work is done on a clone, so nothing reaches
                // Medical_Examination unless the palliative form returns a result.
                MEDICAL_EXAMINATION clon = (MEDICAL_EXAMINATION)Medical_Examination.Clone();
                PATIENT patient = clon.AmbulanceEvent.AmbulanceCard.Patient;
                // TryGetInstance returns false with a message in s. That message is shown and the
                // handler ends without changing the examination.
                if (!PALLIATIVE_REGISTRY_MANIPULATION.TryGetInstance(
                    patient,
                    out palliativeChild,
                    out s,
                    null
                    )
                    )
                {
                    MessageBox.Show(
                        s,
                        "Не удалось создать направление",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else
                {
                    // Registration is assigned as an object, and Benefits takes the string form of
                    // the patient's ActualBenefits attribute.
                    palliativeChild.Patient = patient;
                    palliativeChild.Registration = patient.Registration;
                    palliativeChild.Benefits.Value = patient.GetAttributeAsString(PATIENT.siaActualBenefits);
                    palliativeChild.setDisability();
                    // Iterates the original examination's diseases rather than the clone's, adding
                    // one PALLIATIVE_ASSOCIATED_DISEASES child per disease with its Mkb and
                    // Diagnosis copied.
                    foreach (ASSOCIATED_DISEASE item in Medical_Examination.AssociatedDiseases)
                    {
                        PALLIATIVE_ASSOCIATED_DISEASES disease =
                        (PALLIATIVE_ASSOCIATED_DISEASES)palliativeChild.PalliativeAssociatedDiseasess.AddNewChild();
                        disease.Mkb.Value = item.Mkb.Value;
                        disease.Diagnosis.Value = item.Diagnosis.Value;
                    }

                    // Name parts and DocIssueDate are copied only when not null. Birthday,
                    // DocIssueOrg, DocNumber and DocSeries below are copied without a null check.
                    if (!patient.FirstName.IsNull)
                    {
                        palliativeChild.FirstName.Value = patient.FirstName.Value;
                    }
                    if (!patient.LastName.IsNull)
                    {
                        palliativeChild.LastName.Value = patient.LastName.Value;
                    }
                    if (!patient.FatherName.IsNull)
                    {
                        palliativeChild.FatherName.Value = patient.FatherName.Value;
                    }

                    palliativeChild.Birthday.Value = patient.Birthday.Value;
                    if (!patient.DocIssueDate.IsNull)
                    {
                        palliativeChild.DocIssueDate.Value = patient.DocIssueDate.Value;
                    }
                    palliativeChild.DocIssueOrg.Value = patient.DocIssueOrg.Value;
                    palliativeChild.DocNumber.Value = patient.DocNumber.Value;
                    palliativeChild.DocSeries.Value = patient.DocSeries.Value;
                    palliativeChild.DocType = patient.DocType;
                    // MKB and diagnosis come from the examination itself, not from the associated
                    // diseases.
                    palliativeChild.MKB.Value = clon.Mkb.Value;
                    palliativeChild.Diagnosis.Value = clon.Diagnosis.Value;
                    // RegisrationType becomes 1 when the patient has no registration and 0 when
                    // one exists.
                    palliativeChild.RegisrationType.Value = patient.Registration == null ? 1 : 0;

                    // OpenFormProcess.Run returns the edited object, or null, which is treated as
                    // a cancel: nothing is linked or merged.
                    palliativeChild = (PALLIATIVE_REGISTRY_MANIPULATION)OpenFormProcess.Run(palliativeChild, true, Context);

                    if (palliativeChild != null)
                    {
                        // A link object from the event's apartment ties the new palliative record
                        // to the cloned ambulance event.
                        PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK link =
                        (PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)clon.AmbulanceEvent.Apartment.GetInstance("AKUZ.PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK", true);

                        link.PalliativeRegistryManipulation = palliativeChild;

                        clon.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);

                        // The merge brings the new link into Medical_Examination. The visits tab
                        // is then redrawn and the form is marked dirty, so the link is saved with
                        // the card.
                        Medical_Examination.MergeFrom(clon);

                        RefreshVisitsTab(Medical_Examination);

                        SetDirty();
                    }
                }
            }
        }

        private void LabResult_onclick(object sender, EventArgs e)
        {
            string server;
            if (LocalConfiguration.LpuSettings.GetSettingsParameter("VC1ServerName", out server)) 
            {
                openVC1("http://" + server + "/edit5.php");
            }
            else
            {
                MessageBox.Show(
                    "В параметрах установок ЛПУ не указан параметр VC1ServerName (адрес сервера VC1)",
                        "Ошибка.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the viewer modally with the patient, the event and the card. Any exception,
        /// including one from a null link in that chain, goes to ExceptionHandler.Catch instead of
        /// escaping the handler.
        /// </summary>
        private void MultiMediaView_onclick(object sender, EventArgs e)
        {
            try
            {
                ViewAnythingForm viewForm = new ViewAnythingForm(
                    Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient,
                    Medical_Examination.AmbulanceEvent,
                    Medical_Examination.AmbulanceEvent.AmbulanceCard
                    );
                viewForm.ShowDialog();
            }
            catch (Exception x) { ExceptionHandler.Catch(x); }
        }


        /// <summary>
        /// When the sender is an HtmlElement, the first confirmation is skipped and deletion goes
        /// straight on. Other senders must confirm with OK.
        /// </summary>
        private void DeleteVisit_onclick(object sender, EventArgs e)
        {
            if (sender is HtmlElement || MessageBox.Show(this, "Удалить осмотр?", "Удаление осмотра", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The examination to delete is the one selected on the form, which may be the
                // primary examination or one of its repeats.
                MEDICAL_EXAMINATION di = GetCurrentSelectedMedicalExamination();

                MEDICAL_EXAMINATION_MAIN emain = di as MEDICAL_EXAMINATION_MAIN;

                // The selection counts as primary only when it is a MEDICAL_EXAMINATION_MAIN and
                // equals the form's own Medical_Examination. Every other case goes to the repeat
                // branch.
                if (emain != null && emain.EqualsTo(Medical_Examination))
                {
                    //осмотр является первичным
                    if (emain.MedicalExaminationRes.Count > 0)
                    {
                        //в случае наличия повторных осмотров, удаление первичного запрещено
                        MessageBox.Show(this, "Внимание, этот осмотр является первичным!\n\rСначала необходимо удалить все повторные осмотры.", "Удаление осмотра");
                    }
                    else
                    {
                        // Short-circuit evaluation means SaveExamination runs only after the user
                        // confirms a second time. If the save fails, nothing is deleted.
                        if (MessageBox.Show(this, "Внимание, этот осмотр является первичным!\n\rУдалить весь осмотр?", "Удаление осмотра", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK &&
                            SaveExamination()
                            )
                        {
                            //пользователь согласился на удаление, будем удалять
                            if (Owner != null)
                            {
                                // With an Owner, the deletion only changes in-memory collections
                                // of the ambulance event. SetDirty then marks the card dirty and
                                // the form closes, with nothing deleted through a process here.
                                if (di.DoctorVisit != null)
                                {
                                    //из карты удаляем визит врача
                                    Medical_Examination.AmbulanceEvent.DoctorInspections.Remove(di.DoctorVisit);
                                    Medical_Examination.AmbulanceEvent.DoctorVisits.Remove(di.DoctorVisit);
                                }

                                //из карты удаляем запись об осмотре
                                Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(di);
                                //делаем карту грязной
                                SetDirty();
                                //закрываемся
                                CloseFormProcess.Run(this);
                            }
                            else
                            {
                                // Without an Owner, the objects are deleted through DeleteProcess.
                                // When a doctor visit exists, the visit's process comes first and
                                // the examination's process is added to it, so one Run deletes
                                // both.
                                if (di.DoctorVisit != null)
                                {
                                    Process deleteProcess =
                                        DeleteProcess.Create(di.DoctorVisit);
                                    deleteProcess.Add(
                                        DeleteProcess.Create(di)
                                    );
                                    deleteProcess.Run();
                                }
                                else
                                    DeleteProcess.Run(di);

                                // The form closes after the delete process has run.
                                CloseFormProcess.Run(this, true);
                            }
                        }
                    }
                }
                else
                {
                    //осмотр не является первичным
                    if (di.DoctorVisit != null)
                    {
                        //из карты удаляем визит врача
                        ((DOCTOR_INSPECTION)Medical_Examination.DoctorVisit).DoctorInspectionRes.Remove(di.DoctorVisit);
                        // The visit has just been taken out of the primary inspection's repeat
                        // list. This line also removes it from the event's visit list, which
                        // assumes the primary's DoctorVisit is a DOCTOR_INSPECTION.
                        Medical_Examination.AmbulanceEvent.DoctorVisits.Remove(di.DoctorVisit);
                    }
                    //из карты удаляем запись об осмотре
                    Medical_Examination.MedicalExaminationRes.Remove(di);
                    // The repeat examination is taken out of both the primary's
                    // MedicalExaminationRes and the event's AmbulanceRecords. Unlike the primary
                    // case, the form stays open, is marked dirty and calls RefreshData.
                    Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(di);
                    //делаем карту грязной
                    SetDirty();
                    //перечитываем карту
                    RefreshData();
                }
            }
        }
    }
}
