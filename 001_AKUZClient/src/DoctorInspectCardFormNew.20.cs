/*
 * Partial form code that lets the doctor open, add and edit examinations and visits of the current
 * ambulance event, and launch related actions: teleconsultation booking, aged questionnaire,
 * registry data. AddNewVisit and EditVisit prepare an examination object, often inside a Clone of
 * Medical_Examination or of the selected record, and open it in the "doctor_examination" form
 * through OpenFormProcess. A non-null result is merged back into
 * Medical_Examination.AmbulanceEvent, followed by RefreshData and SetDirty. Shared form state (Dv,
 * entry, FirstOpenNewExamination, current_Doctor_Visit_Index) links these handlers, so Dv or entry
 * must be set before the methods that read them run.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Interfaces;
using PriteTra.UI.WinForms.Controls;
using PriteTra.UI.WinForms.Controls.RouteView;
using PriteTra.UI.WinForms.Controls.RouteView.Elements;
using Recipe.Common.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using FIAS.Client;
using Newtonsoft.Json;
using SDModule.Moduls.SD_ProccessingModul;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using PHARM.Entities;

using System.Net.Http;
using System.Net.Sockets;
using VMP.Entities;
using VCLib.Client;
using VCLib.Processes.UI;
using Newtonsoft.Json.Linq;
using Recipe.Common;
using Diagnosis = AKUZ.Entities.DIAGNOSIS;
using Path = PriteTra.Expression.Path;
using System.Web;
using System.Web.Caching;
using static VCLib.Client.EntitiesExtProccessor;
using PriteTra.Processes.SL;
using AKUZ.Processes.UI;
using VCLib.Client.CachingSystem;
using ASAP_EX;
using RalsaDex.Client.Print;
using VCLib.Expressions;

namespace AKUZ.Client {
    public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// Records the selected day tab for any mouse button. On a right click, shows the context
        /// menu of the first tab whose header rectangle contains the click point; tabs without a
        /// menu are skipped.
        /// </summary>
        private void DaytabControl_MouseClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.TabControl sendRoute = (System.Windows.Forms.TabControl)sender;
            
           
            // Written before the button check, so left clicks also update the index that other
            // handlers read as the current visit.
            current_Doctor_Visit_Index = sendRoute.SelectedIndex;
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < sendRoute.TabCount; i++)
                {
                    if (sendRoute.GetTabRect(i).Contains(e.Location) && sendRoute.TabPages[i].ContextMenuStrip != null)
                    {
                        sendRoute.TabPages[i].ContextMenuStrip.Show(sendRoute, e.Location);
                        // Stops after the first matching tab so at most one menu opens per click.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only a left double click opens the editor. The null context sends EditVisit down its
        /// default branch, which edits a clone of the currently selected examination.
        /// </summary>
        private void DaytabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                EditVisit(null, null);
            }
        }
        /// <summary>
        /// Menu entry for editing; it follows the same default-branch path as a double click.
        /// </summary>
        private void EditVisit_onclick(object sender, EventArgs e)
        {
            EditVisit(null, null);
        }

        /// <summary>
        /// The link's parent route panel element carries the record in its Tag. A clone of it is
        /// opened with a path from the card record through its ambulance event to that event's
        /// record collection. This lets the opened form resolve the record within its event.
        /// </summary>
        private void OpenLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriteTra.Common.BaseObject opened_obj = (((sender as System.Windows.Forms.Control).Parent as UnCRoutePanelElement).Tag as PriteTra.Common.BaseObject).Clone();
            bool canceled;
            PriteTra.Processes.UI.OpenFormProcess.Run(opened_obj, true, DoctorFormContext, this, new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords}), out canceled, true); 
        }
        private void Teleconsultation_onclick(object sender, EventArgs e)
        {
            // Booking needs an examination that already has a date; without one the user is warned
            // and nothing is created.
            var last_examination = GetCurrentSelectedMedicalExamination();
            if (last_examination.ExaminationDate.IsNull)
            {
                System.Windows.Forms.MessageBox.Show(this, "Не введена информация по осмотру, невозможно записать на телеконсультацию!", "Запись на телеконсультацию",
                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // The new ticket is created in the same apartment as the selected examination, so the
            // event and post assigned below belong to that apartment.
            ENTRY_TO_TELECONSULTATION entryAmbulance = (ENTRY_TO_TELECONSULTATION)last_examination.Apartment.GetInstance("AKUZ.ENTRY_TO_TELECONSULTATION");  //новый талон н ателеконсультацию
            entryAmbulance.EntryPlace.Value = 7;
            entryAmbulance.AmbulanceEvent = (last_examination as AMBULANCE_CARD_RECORD).AmbulanceEvent;
            // GetTheSame maps the examination's post into the ticket's apartment before it is
            // assigned.
            entryAmbulance.Resource = (last_examination as MEDICAL_RECORD).Post.GetTheSame(entryAmbulance.Apartment);
            // Fields are added to the event's entries only when registration reports success. A
            // false result leaves the form unchanged.
            if (EntryAmbulanceForm.DoRegistry(entryAmbulance, null, null, 5)) //регистрация талона на телеконсультацию
            {
                (Medical_Examination as AMBULANCE_CARD_RECORD).AmbulanceEvent.EntryAmbulances.Add(entryAmbulance.GetTheSame(Medical_Examination.Apartment));
                // The ticket is mapped into the main examination's apartment before being added to
                // its event. Data is then reloaded and the form marked dirty so the new entry is
                // saved with the card.
                NeedMoreData();
                RefreshData();
                SetDirty();
                System.Windows.Forms.MessageBox.Show("Запись на телеконсультацию произведена!");
            }
        }

        private void AgedQuestionnaire_onclick(object sender, EventArgs e)
        {
            // Service relationships are fetched before cloning so the clone carries them and the
            // new links below sit alongside the existing ones.
            var select_examination = (PriteTra.Common.BaseObject)GetCurrentSelectedMedicalExamination();
            select_examination.FetchAttributes.Add(MEDICAL_RECORD.sicServiceRelationShips);
            select_examination.Fetch(false);
            var mex = (MEDICAL_EXAMINATION)select_examination.Clone();
            // The questionnaire is created in the clone's apartment and attached to the clone's
            // event. The main examination changes only if the questionnaire form is confirmed.
            AGED_QUESTIONNAIRE_RECORD aqr = (AGED_QUESTIONNAIRE_RECORD)mex.Apartment.GetInstance("AKUZ.AGED_QUESTIONNAIRE_RECORD");
            mex.AmbulanceEvent.AmbulanceRecords.Add(aqr);
            // The questionnaire takes the examination date as its record date.
            aqr.RecordDate.Value = mex.ExaminationDate.Value;
            // Links are created in both directions, examination to questionnaire and questionnaire
            // to examination, each with relationship type 0.
            var rel = (MEDICAL_RECORD_RELATIONSHIP)mex.Relationships.AddNewChild();
            rel.MedicalRecordLink = aqr;
            rel.RelationshipType.Value = 0;
            var rr = (MEDICAL_RECORD_RELATIONSHIP)aqr.Relationships.AddNewChild();
            rr.MedicalRecordLink = mex;
            rr.RelationshipType.Value = 0;
            // A null result means the form was cancelled. The clone, holding the questionnaire and
            // both links, is then dropped without touching Medical_Examination.
            aqr = (AGED_QUESTIONNAIRE_RECORD)OpenFormProcess.Run(aqr, true, this.Context, this);
            if (aqr != null)
            {
                // Merging the whole clone brings the questionnaire and both relationships into the
                // main examination. Only the visits tab is rebuilt.
                Medical_Examination.MergeFrom(mex);
                RefreshVisitsTab(Medical_Examination);
                SetDirty();
            }
        }

       
        /// <summary>
        /// Opens the registry data form for the patient of the current ambulance card, with this
        /// form's schema component. Nothing is merged back afterwards.
        /// </summary>
        private void GetDataRegistr_onclick(object sender, EventArgs e)
        {
            RegistrDataForm sendForm = new RegistrDataForm(Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient);
            sendForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
            OpenFormProcess.Create(sendForm, true).Run();
        }

        /// <summary>
        /// Adds an examination to the current event unless an outcome already exists. It either
        /// reuses the last examination or builds a new re-examination inside a clone of the main
        /// examination, opens it, and merges the result back.
        /// </summary>
        private void AddNewVisit()
        {
            
            if (!IsExistOutcom())
            {
                MEDICAL_EXAMINATION mex = null;
               
                // Every path fetched below feeds later steps: the entry, MKB, post and date for
                // the reuse test, the remote direction fields for prefill, and the main
                // examination's visit date and purpose for FillMedicalExamination.
                MEDICAL_EXAMINATION last_mex = Medical_Examination.GetLastMedicalExaminationNew();
                last_mex.FetchAttributes = new PathsCollection();
                last_mex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipEntryAmbulance));
                last_mex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                last_mex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, REMOTE_DIRECTION.sichDirectionType));
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, DIRECTION_BASE.siaMkb)); //MKB
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, DIRECTION_BASE.siaDiagnosis)); //Diagnosis
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, REMOTE_DIRECTION.siaObjectiveStatus));
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, REMOTE_DIRECTION.siaComplaints));
                last_mex.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection, REMOTE_DIRECTION.siaAnamnesis));
                last_mex.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.sipDoctorVisit,
                    new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
                last_mex.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.sipDoctorVisit,
                    new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose));
                last_mex.Fetch(false);

                // An unsaved last examination is reused only if it still has a ticket, or lacks an
                // MKB code or an examination date. FirstOpenNewExamination must also be false, so
                // reuse happens at most once after each successful add.
                if (last_mex.IsNew)
                {
                    if (last_mex.EntryAmbulance != null || last_mex.Mkb.IsNull || last_mex.ExaminationDate.IsNull)
                    {
                        if (!FirstOpenNewExamination)
                            mex = (MEDICAL_EXAMINATION)last_mex.Clone();
                    }
                }
                // Otherwise a new re-examination is created as a child of a clone of the main
                // examination, posted today.
                if (mex == null)
                {
                    MEDICAL_EXAMINATION_MAIN Medical_Examination_clone = (MEDICAL_EXAMINATION_MAIN)Medical_Examination.Clone();
                    mex = (MEDICAL_EXAMINATION_RE)Medical_Examination_clone.MedicalExaminationRes.AddNewChild();
                    mex.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                    // Emergency events take the examination type from ArmExtension; every other
                    // event type uses 0.
                    if (Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT)
                    {
                        mex.MedicalExaminationType.Value = ArmExtension.GetMedicalExaminationType(Medical_Examination, Context);
                    }
                    else
                    {
                        mex.MedicalExaminationType.Value = 0;
                    }
                    Medical_Examination_clone.AmbulanceEvent.AmbulanceRecords.Add(mex);
                    // FillMedicalExamination copies data from the last examination into the new
                    // one.
                    if (last_mex != null)
                    { 
                        MEDICAL_EXAMINATION.FillMedicalExamination(mex, last_mex);
                    }
                    // The pending entry field binds the new examination to that ticket. Its entry
                    // date becomes both the examination and posting date, overriding today, and
                    // its resource becomes the post when it is a POST.
                    if (!FirstOpenNewExamination && entry != null)
                    {
                        mex.EntryAmbulance = entry as ENTRY_AMBULANCE;
                        mex.ExaminationDate.Value = entry.EntryDate.Value;
                        mex.PostingDate.Value = entry.EntryDate.Value;
                        if (entry.Resource is POST)
                            mex.Post = entry.Resource as POST;
                    }
                    
                }
                
                if (mex != null)
                {
                    // For emergency events the medical card registration is fetched and used as
                    // the movement when none is set.
                    if (mex.AmbulanceEvent is EMERGENCY_EVENT)
                    {
                        (mex.AmbulanceEvent as EMERGENCY_EVENT).FetchAttributes = new PathsCollection();
                        (mex.AmbulanceEvent as EMERGENCY_EVENT).FetchAttributes.Add(EMERGENCY_EVENT.sipMedicalcardRegistration);
                        (mex.AmbulanceEvent as EMERGENCY_EVENT).Fetch(false);
                        if (mex.Movement==null)
                            mex.Movement = (MOVEMENT)(mex.AmbulanceEvent as EMERGENCY_EVENT).MedicalcardRegistration;                     
                    }
                    else
                    {
                        // For other events a newly created doctor visit is filled from the
                        // examination. When the event's remote direction has type 1, the MKB,
                        // diagnosis, objective status, complaints and anamnesis are copied from
                        // that direction.
                        if (mex.DoctorVisit != null && mex.DoctorVisit.IsNew)
                        {
                            DOCTOR_VISIT.FillVisit(mex.DoctorVisit, mex);
                            if (mex.AmbulanceEvent.RemoteDirection != null && mex.AmbulanceEvent.RemoteDirection.DirectionType.Value == 1)
                            {
                                mex.Mkb.Value = mex.AmbulanceEvent.RemoteDirection.Mkb.Value;
                                mex.Diagnosis.Value = mex.AmbulanceEvent.RemoteDirection.Diagnosis.Value;
                                mex.ObjectiveStatus.Value = mex.AmbulanceEvent.RemoteDirection.ObjectiveStatus.Value;
                                mex.Complaint.Value = mex.AmbulanceEvent.RemoteDirection.Complaints.Value;
                                mex.AnamnesisMorbi.Value = mex.AmbulanceEvent.RemoteDirection.Anamnesis.Value;
                            }
                        }
                    }
                    PriteTra.Expression.Path path = null;
                    // A re-examination is opened along the main examination's Res collection, and
                    // outside emergencies gets its re-visit created first. Any other examination
                    // opens as the current object.
                    if (mex as MEDICAL_EXAMINATION_RE != null)
                    {
                        path = new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes);
                        if (!(mex.AmbulanceEvent is EMERGENCY_EVENT))
                            MEDICAL_EXAMINATION.CreateReVisit(mex as MEDICAL_EXAMINATION_RE);
                    }
                    else
                    {
                        path = new Path(PriteTra.Expression.Step.CurrentObject);
                    }

                    mex = OpenFormProcess.Run(mex, true, "doctor_examination", this, path) as MEDICAL_EXAMINATION;
                    if (mex != null)
                    {
                        // Only the event graph is merged back. The current and new examination
                        // fields then point to the main examination before the view is refreshed.
                        Medical_Examination.AmbulanceEvent.MergeFrom(mex.AmbulanceEvent);
                        current_Medical_Examination = Medical_Examination;
                        new_Medical_Examination = current_Medical_Examination;
                        RefreshData();
                        SetDirty();
                        // The HTML view marks each examination by its MedicalRecordID, so the
                        // added record is scrolled into view when its element exists.
                        HtmlElement newggg = wb_main.Document.GetElementById(mex.MedicalRecordID.Value.ToString());
                        if (newggg != null)
                            newggg.ScrollIntoView(true);
                        // Set after a confirmed add so later calls neither reuse an unsaved last
                        // examination nor bind the entry ticket again.
                        FirstOpenNewExamination = true;
                        // A vaccination examination with no vaccinated registry records
                        // immediately opens the registry. Dv is set to its id first because that
                        // handler works from Dv.
                        if (mex.AmbulanceEvent is VACCINATION_EVENT)
                        {
                            if (((mex as PriteTra.Common.BaseObject).GetAttribute(MEDICAL_EXAMINATION.sicVaccinatedRegistryRecords) as PriteTra.Common.Collections.ChildList).Count == 0)
                            {
                                Dv = mex.MedicalRecordID.Value;
                                VaccinatedRegistry_onclick(null, null);
                            }
                        }
                        
                    }
                }
                
            }
            else
            {
                // Shown when the case already has an outcome; no examination is created.
                MessageBox.Show(this, "Случай закрыт", "Добавление осмотра", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens an examination for editing, chosen by context. "Visit" works from the DOCTOR_VISIT
        /// whose id is in Dv. "EditVisitWithEntry" with a ticket builds a new re-examination for
        /// that ticket. Anything else edits a clone of the selected examination.
        /// </summary>
        private void EditVisit(string context, ENTRY_AMBULANCE entry)
        {
            if (!IsExistOutcom())
            {
                MEDICAL_EXAMINATION mex = null;
                if (context == "Visit")
                {
                    // The visit is taken straight from the main examination's apartment, not from
                    // a clone. Changes made here therefore act on that apartment's objects.
                    DOCTOR_VISIT visit = (DOCTOR_VISIT)Medical_Examination.Apartment["AKUZ.VISIT", Dv];
                    visit.FetchAttributes = new PathsCollection();
                    visit.FetchAttributes.Add(new Path(DOCTOR_VISIT.sipMedicalExamination));
                    visit.FetchAttributes.Add(new Path(VISIT.siaVisitDate));
                    visit.FetchAttributes.Add(new Path(VISIT.sipPost));
                    visit.FetchAttributes.Add(new Path(VISIT.sipAmbulanceEvent));
                    visit.Fetch(false);
                    // A visit without an examination gets a new re-examination. It is dated from
                    // the visit, uses the visit's post, is linked to the main examination, and is
                    // added to the visit's event.
                    if (visit.MedicalExamination == null)
                    {
                        visit.MedicalExamination = (MEDICAL_EXAMINATION_RE)visit.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_RE");
                        visit.AmbulanceEvent.AmbulanceRecords.Add(visit.MedicalExamination);
                        visit.MedicalExamination.ExaminationDate.Value = visit.VisitDate.Value;
                        visit.MedicalExamination.PostingDate.Value = visit.VisitDate.Value;
                        visit.MedicalExamination.Post = visit.Post;
                        if (visit.AmbulanceEvent is EMERGENCY_EVENT)
                        {
                            visit.MedicalExamination.MedicalExaminationType.Value = ArmExtension.GetMedicalExaminationType(Medical_Examination, Context);
                        }
                        else
                        {
                            visit.MedicalExamination.MedicalExaminationType.Value = 0;
                        }
                        ((MEDICAL_EXAMINATION_RE)visit.MedicalExamination).MedicalExaminationMain = Medical_Examination;
                    }
                    mex = visit.MedicalExamination;
                }
                else
                {
                    if (context== "EditVisitWithEntry" && entry!=null)
                    {
                        // Same construction as in AddNewVisit, but the ticket always supplies the
                        // dates and, when its resource is a POST, the post. It runs regardless of
                        // FirstOpenNewExamination.
                        MEDICAL_EXAMINATION last_mex = Medical_Examination.GetLastMedicalExaminationNew();
                        var Medical_Examination_clone = (MEDICAL_EXAMINATION_MAIN)Medical_Examination.Clone();
                        mex = (MEDICAL_EXAMINATION_RE)Medical_Examination_clone.MedicalExaminationRes.AddNewChild();
                        Medical_Examination_clone.AmbulanceEvent.AmbulanceRecords.Add(mex);
                        mex.EntryAmbulance = entry;
                        mex.ExaminationDate.Value = entry.EntryDate.Value;
                        mex.PostingDate.Value = entry.EntryDate.Value;
                        if (Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT)
                        {
                            mex.MedicalExaminationType.Value = ArmExtension.GetMedicalExaminationType(Medical_Examination, Context);
                        }
                        else
                        {
                            mex.MedicalExaminationType.Value = 0;
                        }
                        if (entry.Resource is POST)
                        {
                            mex.Post = entry.Resource as POST;
                        }
                        if (last_mex != null)
                        {
                            MEDICAL_EXAMINATION.FillMedicalExamination(mex, last_mex);
                        }                        
                    }
                    else
                    {
                        mex = (MEDICAL_EXAMINATION)GetCurrentSelectedMedicalExamination().Clone();
                    }
                    // Outside emergency events the doctor visit, post, date, time and main-visit
                    // data are fetched. A re-examination without a visit gets one created, while
                    // an existing new visit is refilled from the examination. The "Visit" branch
                    // skips this.
                    if (!(mex.AmbulanceEvent is EMERGENCY_EVENT))
                    {
                        mex.FetchAttributes = new PathsCollection();
                        mex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sipDoctorVisit));
                        mex.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                        mex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                        mex.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
                        mex.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.sipDoctorVisit,
                            new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
                        mex.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION.sipDoctorVisit,
                            new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.sicDoctorInspectionRes, DOCTOR_VISIT.sipVisitPurpose));
                        mex.Fetch(false);
                        if ((mex is MEDICAL_EXAMINATION_RE) && mex.DoctorVisit == null)
                        {
                            MEDICAL_EXAMINATION.CreateReVisit(mex as MEDICAL_EXAMINATION_RE);
                        }
                        else
                        if (mex.DoctorVisit != null && mex.DoctorVisit.IsNew)
                        {
                            DOCTOR_VISIT.FillVisit(mex.DoctorVisit, mex);                            
                        }

                    }
                }
                PriteTra.Expression.Path path = null;
                if (mex as MEDICAL_EXAMINATION_RE != null)
                {
                    path = new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes);
                }
                else
                {
                    path = new Path(PriteTra.Expression.Step.CurrentObject);
                }

                // The process is created rather than run directly so the "tabIndex" parameter can
                // be set to 0. The edited object is read back from the run's result keyed by the
                // process itself.
                VCLib.Common.Process prckey = OpenFormProcess.Create(mex, true, "doctor_examination", this, path);
                prckey.SetParameterValue("tabIndex", 0);
                mex = prckey.Run()[prckey] as MEDICAL_EXAMINATION;
                // A null result means cancel. Otherwise only the event is merged, without the
                // scroll and vaccination steps of AddNewVisit.
                if (mex != null)
                {
                    Medical_Examination.AmbulanceEvent.MergeFrom(mex.AmbulanceEvent);
                    RefreshData();
                    SetDirty();
                   
                }
            }
            else
            {
                // Shown when the case is closed; nothing is opened.
                MessageBox.Show(this, "Случай закрыт", "Редактирование осмотра", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
