/*
 * Books a patient from the paid ambulance card search form, either by routing a selected service
 * case to a diagnostic study or by booking a visit to the patient's attached district doctor. The
 * study path edits a clone of the selected case and merges it back only after the study entry is
 * registered. Both doctor-booking paths load the patient's registrations in one fetch and group
 * today's active posts in the local main institution by institution and branch code. They then
 * pass those groups to EntryAmbulanceForm.DoRegistry. The last handler only delegates to
 * RemoteEntry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class FindPaidAmbulanceCardForm : FindAmbulanceCardFormBase
    {
        /// <summary>
        /// Needs a selected service case with no physical contracts. If an
        /// ENTRY_TO_DOCTOR_INSPECTION is selected and the user confirms, it builds a route to
        /// diagnostics. Otherwise it books a visit to the attached district doctor.
        /// </summary>
        private void RegisterItemMenu_Click(object sender, EventArgs e)
        {
            AMBULANCE_EVENT ev = (AMBULANCE_EVENT)EventsListView.SelectedObject;
            if (ev == null)
            {
                MessageBox.Show("Не выбран случай обслуживания", "Информация");
                return;
            }
            // A case with any physical contract cannot be booked through this handler, so it stops
            // here before the save dialog is shown.
            if(ev.PhysicalContracts.Count > 0)
            {
                MessageBox.Show("Случай обслуживания открыт в рамках платного обращения."+
                    "Запись по данному сценарию запрещена", "Информация");
                return;
            }

            // With unsaved changes, a false result from the save dialog cancels the whole action
            // before any booking starts.
            if (IsDirty && !ShowSaveDialog())
                return;
            // The as cast gives null when nothing is selected or the selection is another entry
            // type. In that case, or when the user presses Cancel, control goes to the
            // attachment-based booking in the else branch.
            ENTRY_TO_DOCTOR_INSPECTION en = EntryListView.SelectedObject as ENTRY_TO_DOCTOR_INSPECTION;
            if (en != null && MessageBox.Show("Провести запись на исследование."+
                "Продолжить?", "Регистратура", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The route and links are built on a clone, so the selected case stays unchanged
                // unless the study registration succeeds and the clone is merged back further
                // down.
                AMBULANCE_EVENT proxy = (AMBULANCE_EVENT)ev.Clone();
                // The route is created in the clone's apartment and attached to the clone's
                // records, keeping all new objects in the same apartment as the clone.
                ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)proxy.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                proxy.AmbulanceRecords.Add(route);
                MEDICAL_EXAMINATION consult = null;
                // The route is prefilled from the inspection's examination only when both the
                // inspection and its examination exist. Otherwise it takes the post from the
                // entry's resource.
                if (en.AmbulanceDoctorInspection != null && en.AmbulanceDoctorInspection.MedicalExamination != null)
                {
                    // The attributes listed here are the ones the single Fetch below must load:
                    // examination date, post, the post's division, movement, MKB code and
                    // diagnosis.
                    consult = en.AmbulanceDoctorInspection.MedicalExamination.GetTheSame<MEDICAL_EXAMINATION>(null);
                    consult.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                    consult.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                    consult.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
                    consult.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
                    consult.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                    consult.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));

                    consult.Fetch(false);
                    // When the examination has a date, it becomes both the route and posting date.
                    // Without one, only the posting date is set, to the current date at midnight.
                    if(!consult.ExaminationDate.IsNull) {
                        route.RouteDate.Value = consult.ExaminationDate.Value;
                        route.PostingDate.Value = consult.ExaminationDate.Value;
                    }
                    else
                    {
                        route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    }
                    route.Post = consult.Post;
                    route.RoutingDivision = consult.Post.Division;
                    // Movement is copied only for examinations belonging to an emergency event.
                    // The ticket time is then set to today's date with no time part.
                    if (consult.AmbulanceEvent is EMERGENCY_EVENT && consult.Movement != null)
                    {
                        route.Movement = consult.Movement;
                        route.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
                    }
                    // MKB and diagnosis are copied only when filled, so empty examination values
                    // never clear route defaults.
                    if (!consult.Mkb.IsEmpty)
                        route.Mkb.Value = consult.Mkb.Value;
                    if (!consult.Diagnosis.IsEmpty)
                        route.Diagnosis.Value = consult.Diagnosis.Value;

                    // Links the examination to the route with relationship type _1. The reverse
                    // link from the route is added only after the form returns a route.
                    MEDICAL_RECORD_RELATIONSHIP conslink = (MEDICAL_RECORD_RELATIONSHIP)consult.Relationships.AddNewChild();
                    conslink.MedicalRecordLink = route;
                    conslink.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
                }
                else
                {
                    // Without an examination, the post is the entry's resource when that resource
                    // is a POST, and null otherwise. The route date keeps the current time of day.
                    route.Post = en.Resource as POST;
                    route.RouteDate.Value = LocalConfiguration.GetDateTime();
                }
                // When this call yields null, none of the following steps run, and the selected
                // case is neither merged nor saved.
                route = OpenFormProcess.Run(route, true, "registry", this) as ROUTE_TO_DIAGNOSTICS;
               
                if (route != null)
                {
                    if (consult != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP conslink = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                        conslink.MedicalRecordLink = consult;
                        conslink.RelationshipType.Value =  (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
                    }
                    // RequiredEntry must be set and true. Otherwise the handler ends without
                    // creating a service entry or saving the case.
                    if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
                    {
                        // The medical-service entry uses place _7. It is added to the route's
                        // event and tied to the route and to the route's research service.
                        ENTRY_TO_MEDSERVICE medEntry = (ENTRY_TO_MEDSERVICE)route.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                        medEntry.EntryPlace.Value =(int)AKUZEntryPlace._7;
                        route.AmbulanceEvent.EntryAmbulances.Add(medEntry);
                        medEntry.AmbulanceRecord = route;
                        medEntry.MedicalService = route.Research;
                        // The research service's ID is passed as a string. Only on a successful
                        // registration is the clone merged into the selected case with Overwrite,
                        // saved and the lists refreshed.
                        if (EntryAmbulanceForm.DoRegistry(medEntry, null, medEntry.MedicalService.MedicalServiceID.Value.ToString(), null, null, null, null))
                        {
                            ev.MergeFrom(proxy, MergeOverwriteMode.Overwrite, null);
                            ev.Save();
                            DoRefresh();
                        }
                    }
                }
            }
            else
            {
                // This branch and RecordToState use the same attachment lookup, so a change to the
                // grouping rules must be made in both places.
                AMBULANCE_CARD card = this.Card;
                Dictionary<string, RegistryData> mss = new Dictionary<string, RegistryData>();
                string lpuCode = LocalConfiguration.LpuMain.Code.Value;
                string branchCode = LocalConfiguration.Branch.BranchCode.Value;
                bool firstBranch = false;
                DateTime curDate = LocalConfiguration.GetDateTime().Date;
                BRANCH curBranch = null;
                RegistryData regDatum = null;
                // The six paths cover post start and end dates, branch name and code, and
                // main-institution name and code, so the loops below read them all after one
                // fetch.
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin }));
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd }));
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations,REGISTRATION.sipState,STATE.sicStatePosts,STATE_POST.sipResource,RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.siaName}));
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations,REGISTRATION.sipState,STATE.sicStatePosts,STATE_POST.sipResource,RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.siaBranchCode}));
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations,REGISTRATION.sipState,STATE.sicStatePosts,STATE_POST.sipResource,RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain,LPU_MAIN.siaName}));
                paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations,REGISTRATION.sipState,STATE.sicStatePosts,STATE_POST.sipResource,RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain,LPU_MAIN.siaCode}));
                card.FetchAttributes = paths;
                Card.Fetch();
                foreach (REGISTRATION reg in card.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations)))
                {
                    foreach (STATE_POST post in reg.State.StatePosts)
                    {
                        // A post is active on curDate when it began on or before that date and has
                        // no end or ends on or after it. For example, with curDate 10 March and a
                        // start of 1 January, an end of 9 March excludes the post, while an empty
                        // end keeps it.
                        if (post.DateBegin.Value <= curDate && (post.DateEnd.IsNull || post.DateEnd.Value.Date >= curDate))
                        {
                            // curBranch is reassigned for every active post, even one from another
                            // main institution, and can be left null when the path is unset.
                            curBranch = (BRANCH)post.GetAttribute(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch));
                            if (curBranch != null && curBranch.LpuMain.Code.Value == lpuCode)
                            {
                                // firstBranch records that at least one active post is in the
                                // workstation's own branch.
                                if (branchCode == curBranch.BranchCode.Value)
                                    firstBranch = true;
                                // The key joins the codes, so main institution 123 and branch 04
                                // give 123_04. Posts in the same branch share one RegistryData and
                                // add their resource IDs to it.
                                string key = string.Format("{0}_{1}", curBranch.LpuMain.Code.Value, curBranch.BranchCode.Value);
                                if (!mss.TryGetValue(key, out regDatum))
                                {
                                    regDatum = new RegistryData();
                                    regDatum.BranchName = curBranch.Name.Value;
                                    regDatum.BranchCode = curBranch.BranchCode.Value;
                                    regDatum.LpuName = curBranch.LpuMain.Name.Value;
                                    regDatum.LpuCode = curBranch.LpuMain.Code.Value;
                                    regDatum.Mode = RegistryData.RegMode.NearestResource;
                                    regDatum.ResourceIDs = new List<int>();
                                    mss.Add(key, regDatum);
                                }
                                regDatum.ResourceIDs.Add(post.Resource.ResourceID.Value);
                            }
                        }
                    }
                }
                // The OK/Cancel answer is not read, and the handler returns either way.
                if (mss.Count == 0)
                {
                    MessageBox.Show("У пациента отсутствует прикрепление к участковому врачу\r\n." +
                       "Перейти к произвольному выбору специалиста?", "Запись к врачу", MessageBoxButtons.OKCancel);
                    return;
                }
                else
                {
                    // The new entry is typed as a visit to a doctor with place _1. Its case is
                    // resolved into the new entry's apartment.
                    ENTRY_TO_DOCTOR_INSPECTION newEntry = (ENTRY_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                    ((ENTRY_AMBULANCE)newEntry).AmbulanceEvent = ev.GetTheSame<AMBULANCE_EVENT>(newEntry.Apartment);
                    EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this);
                    newEntry.EntryType = holder["EntryType", (int)ENTRY_BASE.EntryTypes.VisitingDoctor, newEntry.Apartment];
                    newEntry.EntryPlace.Value = (int)AKUZEntryPlace._1;
                    // With an attachment in the local branch, or without the call-center module,
                    // the local branch is used, the latter with a warning. Otherwise curBranch
                    // keeps the value the loop left, which may be null or another institution's
                    // branch.
                    if (!firstBranch)
                    {
                        if (!CallCenterClientModule.IsLoaded())
                        {
                            curBranch = LocalConfiguration.Branch;
                            MessageBox.Show("У пациента отсутствует прикрепление в данном филиале.", "Запись к участковому врачу",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                        curBranch = LocalConfiguration.Branch;
                    // The groups are passed in the dictionary's enumeration order.
                    RegistryData[] evvevik= new RegistryData[mss.Count];
                    mss.Values.CopyTo(evvevik, 0);
                    if (EntryAmbulanceForm.DoRegistry(newEntry, null, evvevik, 
                        null, curBranch, null))
                    {
                        // An entry that is no longer new after DoRegistry triggers a refresh and
                        // an optional ticket print. A still-new entry ends the handler silently.
                        if (!newEntry.IsNew) //Печать талона
                        {
                            DoRefresh();
                            if (MessageBox.Show("Запись произведена, напечатать талон?", 
                                "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                EntryAmbulanceForm.PrintStatTalon(newEntry,this.GetSchemaComponent().CI.Provider);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to RecordToState.
        /// </summary>
        private void RecordToStateMenu_Click(object sender, EventArgs e)
        {
            this.RecordToState();
        }

        /// <summary>
        /// Books a visit to the attached district doctor. It does nothing when the entry list is
        /// forced read-only or isValidPolicy returns false.
        /// </summary>
        private void RecordToState()
        {
            if(!EntryListView.ForceReadOnly)
            {
                if (isValidPolicy())
                {
                    // The lookup below matches the one in RegisterItemMenu_Click's else branch,
                    // except that here an empty result only shows a warning.
                    AMBULANCE_CARD card = this.Card;
                    Dictionary<string, RegistryData> mss = new Dictionary<string, RegistryData>();
                    string lpuCode = LocalConfiguration.LpuMain.Code.Value;
                    string branchCode = LocalConfiguration.Branch.BranchCode.Value;
                    bool firstBranch = false;
                    DateTime curDate = LocalConfiguration.GetDateTime().Date;
                    BRANCH curBranch = null;
                    PathsCollection paths = new PathsCollection();
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateBegin }));
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.siaDateEnd }));
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName }));
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode }));
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName }));
                    paths.Add(new Path(new ILexem[] { AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
                    card.FetchAttributes = paths;
                    Card.Fetch();
                    foreach (REGISTRATION reg in card.GetAttribute(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siccRegistrations)))
                    {
                        foreach (STATE_POST post in reg.State.StatePosts)
                        {
                            if (post.DateBegin.Value <= curDate && (post.DateEnd.IsNull || post.DateEnd.Value.Date >= curDate))
                            {
                                curBranch = (BRANCH)post.GetAttribute(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch));
                                if (curBranch != null && curBranch.LpuMain.Code.Value == lpuCode)
                                {
                                    if (branchCode == curBranch.BranchCode.Value)
                                        firstBranch = true;
                                    string key = string.Format("{0}_{1}", curBranch.LpuMain.Code.Value, curBranch.BranchCode.Value);
                                    RegistryData item;
                                    if (!mss.TryGetValue(key, out item))
                                    {
                                        item = new RegistryData();
                                        item.BranchName = curBranch.Name.Value;
                                        item.BranchCode = curBranch.BranchCode.Value;
                                        item.LpuName = curBranch.LpuMain.Name.Value;
                                        item.LpuCode = curBranch.LpuMain.Code.Value;
                                        item.Mode = RegistryData.RegMode.NearestResource;
                                        item.ResourceIDs = new List<int>();
                                        mss.Add(key, item);
                                    }
                                    item.ResourceIDs.Add(post.Resource.ResourceID.Value);
                                }
                            }
                        }
                    }
                    if (mss.Count == 0)
                    {
                        MessageBox.Show("У пациента отсутствуют прикрепления в этой МО", "Запись к участковому врачу", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // With no case selected, an open case of the default type forces the user to
                    // select it. Otherwise a new default-type case is created, edited in the
                    // registry form, saved and selected.
                    AMBULANCE_EVENT ev = (AMBULANCE_EVENT)EventsListView.SelectedObject;
                    if (ev == null)
                    {
                        foreach (AMBULANCE_EVENT aEv in Card.AmbulanceEvents)
                        {
                            if (aEv.CloseDate.IsNull && aEv.Description.Index == LocalConfiguration.LpuSettings.DefaultEventType.Value)
                            {
                                MessageBox.Show("Выберите случай обращения!", "Внимание",
                                      MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }

                        // The new case takes its type from the local default event type and is
                        // bound to this card in its own apartment.
                        AMBULANCE_EVENT evNew = (AMBULANCE_EVENT)AMBULANCE_EVENT.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
                        evNew.AmbulanceCard = this.Card.GetTheSame<AMBULANCE_CARD>(evNew.Apartment);
                        if (OpenFormProcess.Run(evNew, true, "registry", this) != null)
                        {
                            SaveProcess.Run(evNew);
                            DoRefresh();
                            EventsListView.SelectedObject = evNew;
                            ev = evNew;
                        }
                    }
                    // Booking goes ahead only for a case that is still open. If the new-case form
                    // yielded null, ev stays null and nothing is booked.
                    if (ev != null && ev.CloseDate.IsNull)
                    {
                        ENTRY_TO_DOCTOR_INSPECTION en = (ENTRY_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                        ((ENTRY_AMBULANCE)en).AmbulanceEvent = ev.GetTheSame<AMBULANCE_EVENT>(en.Apartment);
                        EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this);
                        en.EntryType = holder["EntryType", (int)ENTRY_BASE.EntryTypes.VisitingDoctor, en.Apartment];
                        en.EntryPlace.Value = (int)AKUZEntryPlace._1;
                        // The branch choice follows the same rules as in RegisterItemMenu_Click,
                        // including leaving curBranch from the loop when the call-center module is
                        // loaded.
                        if (!firstBranch)
                        {
                            if (!CallCenterClientModule.IsLoaded())
                            {
                                curBranch = LocalConfiguration.Branch;
                                MessageBox.Show("У пациента отсутствует прикрепление в данном филиале.", "Запись к участковому врачу",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                            curBranch = LocalConfiguration.Branch;
                        RegistryData[] evvevik = new RegistryData[mss.Count];
                        mss.Values.CopyTo(evvevik, 0);
                        // On success with a non-new entry, the form refreshes and offers to print
                        // the ticket through the schema component's provider.
                        if (EntryAmbulanceForm.DoRegistry(en, null, evvevik,
                            null, curBranch, null))
                        {
                            if (!en.IsNew) //Печать талона
                            {
                                DoRefresh();
                                if (MessageBox.Show("Запись произведена, напечатать талон?",
                                    "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    EntryAmbulanceForm.PrintStatTalon(en, this.GetSchemaComponent().CI.Provider);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to RemoteEntry.
        /// </summary>
        private void RemoteEntryLabelMenu_Click(object sender, EventArgs e)
        {
            this.RemoteEntry();
        }
    }
}
