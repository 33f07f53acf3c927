/*
 * Handles clicks on elements of the embedded HTML view of the doctor's inspection card and turns
 * each click into an action on the examination shown in the form. The handler first blocks all
 * work when the older polyclinic features are switched off. It then gives the element to
 * CustomOpemUrl, opens external links through the shell, or reads an "about:" pathname as a
 * command. A pathname without "command=" is split on '|' into a command and its arguments. Any
 * other pathname is read as '&'-separated key=value pairs, where "bo" names a record in
 * Medical_Examination.Apartment and "command" is open, print or delete. Branches that change data
 * mostly end with SetDirty and RefreshData or DoRefresh, and many call SaveExamination first and
 * stop if it fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.UI.Windows.Common;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Interfaces;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using Newtonsoft.Json;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using VMPHelperClient;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using ContextMenu = System.Windows.Forms.ContextMenu;
using EmergencyAmbulance = AKUZ.Entities.ENTRY_AMBULANCE;
using AKUZ.Processes;
using EHR.Entities;
using AKUZ.SpecificDecisions.Amb;
using AKUZ.SpecificDecisions.Onk;

namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// The sender is cast straight to HtmlElement, so the handler must only be attached to
        /// element click events. Setting e.ReturnValue to false cancels the browser's own handling
        /// of the click. Paths that return early without setting it leave that default handling in
        /// place: a non-link element, a blank link, a recipe or direction that is already
        /// discarded, and a referral that already has a result.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            // When the module reports that the older features are off, a message box is shown and
            // the click is cancelled. Nothing else in the handler runs in that case.
            if (!PolyclinicARMsClientModule.IsOldFunctionalEnable())
            {
                MessageBox.Show("Данный функционал недоступен при подключенном модуле новой поликлиники");
                e.ReturnValue = false;
                return;
            }
            var el = (HtmlElement)sender;
            // An element with id "fff" clears the second panel of RoutesplitContainer and cancels
            // the click. The method does not return here, so the same element then goes through
            // the URL handling below.
            if (el.Id == "fff")
            {
                RoutesplitContainer.Panel2.Controls.Clear();
                e.ReturnValue = false;
            }

            // CustomOpemUrl receives the element's whole outer HTML. When it returns true, the
            // link handling is skipped and only the final e.ReturnValue = false runs.
            string VobjectHtml = el.OuterHtml;
            if (!CustomOpemUrl(VobjectHtml))
            {
                string href = el.GetAttribute("HREF");
                string pathName = el.GetAttribute("pathname");
                // Only anchor elements with a real target are handled. Any other element returns
                // here without cancelling, so the browser treats the click as usual.
                if (el.TagName != "A" || href == "about:blank")
                {
                    return;
                }
                // Any href that does not start with "about:" is treated as an outside address.
                // UseShellExecute makes the operating system open it with its default handler, in
                // a maximized window, and this view does not navigate.
                if (!href.StartsWith("about:"))
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(href)
                    {
                        WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized,
                        UseShellExecute = true
                    });
                }
                else
                {
                    #region old stuff
                    // A pathname without "command=" is read as a pipe-separated command such as
                    // "Edit|<guid>". The part after the first '|' is usually the GUID of a record
                    // in the examination's apartment. A missing part raises
                    // IndexOutOfRangeException, and text that is not a GUID raises FormatException
                    // from the Guid constructor.
                    if (!pathName.Contains("command="))
                    {



                        // парсинг нажатия на кнопку/запись из таблицы и запуск нужных процедур 
                        // в зависимости от полученной команды
                        string[] parameters = pathName.Split('|');
                        string VcommandParameter = parameters[0];

                        switch (VcommandParameter)
                        {
                            // PrintAll and Print both print wb_main. Only Print first stores the
                            // GUID from the link in Dv before printing.
                            case "PrintAll":
                                Print(wb_main);
                                break;
                            // CheckAll and UnCheckAll do no work in this handler. They only cancel
                            // the click here and at the shared exit below.
                            case "CheckAll":
                                e.ReturnValue = false;
                                break;
                            case "UnCheckAll":
                                e.ReturnValue = false;
                                break;
                            // The third part must equal "Inspection" for anything to happen. In
                            // that case the GUID is stored in Dv and tabmenu opens at the click
                            // position, which is taken from the document's client coordinates and
                            // shown relative to currentVisitPanel.
                            case "new_element":
                                if (parameters[2] == "Inspection")
                                {
                                    Dv = new Guid(parameters[1]);
                                    Point p = new Point(e.ClientMousePosition.X, e.ClientMousePosition.Y);
                                    tabmenu.Show(currentVisitPanel, p);
                                }
                                break;
                            case "OpenServices":
                                // The services handler is called with a null sender and null
                                // arguments, so it must not depend on either.
                                AddService_onclick(null, null);
                                break;
                            case "Print":
                                Dv = new Guid(parameters[1]);
                                Print(wb_main);
                                break;
                            case "PrintEvent":
                                Print(EventReport);
                                break;
                            // Edit and EditVisit both store the GUID in Dv. They differ only in
                            // the first argument given to EditVisit: null for Edit, "Visit" for
                            // EditVisit.
                            case "Edit":
                                Dv = new Guid(parameters[1]);
                                EditVisit(null, null);
                                break;
                            case "EditVisit":
                                Dv = new Guid(parameters[1]);
                                string VcommandWithParam = "Visit";
                                EditVisit(VcommandWithParam, null);
                                break;
                            case "EditVisitWithEntry":
                                Dv = new Guid(parameters[1]);
                                // The entry is looked up in the examination's apartment by entity
                                // name and the GUID just stored in Dv. The entry and the command
                                // name are then passed together to EditVisit.
                                var ambulanceEntry = (EmergencyAmbulance)Medical_Examination.Apartment["AKUZ.ENTRY_AMBULANCE", Dv];
                                string searchedString = "EditVisitWithEntry";

                                EditVisit(searchedString, ambulanceEntry);
                                break;
                            case "DeleteEntry":
                                // The examination is saved first. If saving fails, nothing is
                                // deleted and the click is only cancelled.
                                if (!SaveExamination()) break;
                                Dv = new Guid(parameters[1]);
                                var entryAmb =
                                    (EmergencyAmbulance)
                                        Medical_Examination.Apartment["AKUZ.ENTRY_AMBULANCE",
                                            Dv];
                                // DeleteEntryProcess runs with the flag true and the code 7. If
                                // the deleted entry is the one held in the form's entry field,
                                // that field is cleared so that later code does not refer to the
                                // deleted entry. DoRefresh then reloads the form.
                                RegistrationEntryProcess.DeleteEntryProcess(entryAmb, true, 7).Run();
                                if (BaseObject.Equals(entry, entryAmb))
                                {
                                    entry = null;
                                }
                                DoRefresh();

                                break;
                            case "EditRouteMap":
                                // These four commands pass no arguments. Each called method reads
                                // what it needs from the form's own state.
                                EditRouteMap();
                                break;
                            case "EditVmpEvent":
                                VMP_onClick(this, new EventArgs());
                                break;
                            case "DeleteRouteMap":
                                DeleteRouteMap();
                                break;
                            case "EditEmergencyAmbulance":
                                EditEmergencyAmbulance();
                                break;
                            case "DeleteEmergencyAmbulance":
                                DeleteEmergencyAmbulance();
                                break;
                            case "OpenInvoice":
                                // OpenInvoice needs the examination to be saved first. The invoice
                                // is then resolved from the link's GUID in the examination's
                                // apartment.
                                if (!SaveExamination()) break;
                                var invoice = (INVOICE_WRITE_OFF_ON_PATIENT)
                                    Medical_Examination.Apartment[
                                       "AKUZ.INVOICE_WRITE_OFF_ON_PATIENT", new Guid(parameters[1])];
                                OpenInvoice(invoice);
                                break;
                            case "DeleteInvoice":
                                if (!SaveExamination()) break;
                                var invoice1 = (INVOICE_WRITE_OFF_ON_PATIENT)
                                    Medical_Examination.Apartment[
                                       "AKUZ.INVOICE_WRITE_OFF_ON_PATIENT", new Guid(parameters[1])];
                                // The "DeleteStorageInvoice" process runs on the invoice resolved
                                // from the link. DoRefresh then reloads the form so the invoice no
                                // longer appears.
                                var processDelStorageInvoice = new Process("DeleteStorageInvoice", invoice1);
                                processDelStorageInvoice.Run();
                                DoRefresh();
                                break;
                            case "RouteVaccineEdit":
                                // Two checks must both pass before any work: the examination must
                                // save and IsVisited must return true. If either fails, the
                                // command only cancels the click.
                                if (!SaveExamination()) break;
                                if (!IsVisited())
                                    break;
                                Dv = new Guid(parameters[1]);
                                VACCINATION_EVENT_LINK vaccinationEventLink =
                                    (VACCINATION_EVENT_LINK)
                                        Medical_Examination.Apartment["AKUZ.VACCINATION_EVENT_LINK",
                                            Dv];
                                // The new PathsCollection replaces any earlier fetch list.
                                // Fetch(false) then loads only the route and each linked vaccine's
                                // library.
                                vaccinationEventLink.FetchAttributes = new PathsCollection();
                                vaccinationEventLink.FetchAttributes.Add(new Path(VACCINATION_EVENT_LINK.sipcRouteToVaccination));
                                vaccinationEventLink.FetchAttributes.Add(new Path(VACCINATION_EVENT_LINK.sicVaccinationEventLinkVaccines, VACCINATION_EVENT_LINK_VACCINE.sipVaccineLibrary));
                                vaccinationEventLink.Fetch(false);
                                // When the vaccination link already has a route, that route opens
                                // in its form and the command ends. No new route is built in this
                                // case.
                                if (vaccinationEventLink.cRouteToVaccination != null)
                                {
                                    OpenFormProcess.Run(
                                        vaccinationEventLink.cRouteToVaccination,
                                        true, DoctorFormContext, this);
                                    break;
                                }
                                // The new route is built inside a clone of the examination. If the
                                // user cancels the form, the live examination is untouched,
                                // because changes are merged back only after a route is returned.
                                var medicalExaminationCopy = (MEDICAL_EXAMINATION)Medical_Examination.Clone();
                                // GetInstance with true makes a new ROUTE_TO_VACCINATION in the
                                // clone's apartment. The route then belongs to the same apartment
                                // as the copied examination it links to.
                                var routeOnVaccination = (ROUTE_TO_VACCINATION)medicalExaminationCopy.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION", true);
                                // One RTV_LINK_VG child is added for each vaccine on the event
                                // link, and it copies that vaccine's library. For example, a link
                                // with two vaccines gives the new route two child rows.
                                foreach (VACCINATION_EVENT_LINK_VACCINE vaccineLink in vaccinationEventLink.VaccinationEventLinkVaccines)
                                {
                                    RTV_LINK_VG rtvLinkVg = (RTV_LINK_VG)routeOnVaccination.RtvLinkVgs.AddNewChild();
                                    rtvLinkVg.VaccineLibrary = vaccineLink.VaccineLibrary;
                                }
                                // The route takes its event, post, diagnosis code and diagnosis
                                // text from the examination. Both its route date and its posting
                                // date are set to the examination date.
                                routeOnVaccination.AmbulanceEvent = medicalExaminationCopy.AmbulanceEvent;
                                routeOnVaccination.Post = medicalExaminationCopy.Post;
                                routeOnVaccination.RouteDate.Value = medicalExaminationCopy.ExaminationDate.Value;
                                routeOnVaccination.PostingDate.Value = medicalExaminationCopy.ExaminationDate.Value;
                                routeOnVaccination.Mkb.Value = medicalExaminationCopy.Mkb.Value;
                                routeOnVaccination.Diagnosis.Value = medicalExaminationCopy.Diagnosis.Value;

                                // A type 1 relationship from the examination to the route is
                                // created before the form opens. The reverse relationship from
                                // route to examination is added only after the form returns a
                                // route.
                                MEDICAL_RECORD_RELATIONSHIP relation = (MEDICAL_RECORD_RELATIONSHIP)medicalExaminationCopy.Relationships.AddNewChild();
                                relation.MedicalRecordLink = routeOnVaccination;
                                relation.RelationshipType.Value = 1;
                                var routeOnVaccination2 = OpenFormProcess.Run(routeOnVaccination, true, DoctorFormContext, this) as ROUTE_TO_VACCINATION;
                                // If the form gives back nothing of type ROUTE_TO_VACCINATION, the
                                // command ends. The clone, with its relationship and new route, is
                                // then dropped without being merged.
                                if (routeOnVaccination2 == null)
                                    break;
                                MEDICAL_RECORD_RELATIONSHIP relationship = (MEDICAL_RECORD_RELATIONSHIP)routeOnVaccination.Relationships.AddNewChild();
                                relationship.MedicalRecordLink = medicalExaminationCopy;
                                relationship.RelationshipType.Value = 1;

                                // The returned route is added to the copy's ambulance records.
                                // MergeFrom then carries the copy into the live examination, and
                                // SetDirty marks the form unsaved. NeedMoreData and
                                // RefreshVisitsTab redraw the visits tab.
                                medicalExaminationCopy.AmbulanceEvent.AmbulanceRecords.Add(routeOnVaccination2);
                                Medical_Examination.MergeFrom(medicalExaminationCopy);
                                SetDirty();
                                NeedMoreData();
                                RefreshVisitsTab(Medical_Examination);
                                break;
                            case "VaccineRecordAdd":
                                // The GUID is stored in Dv before calling the vaccinated-registry
                                // handler with null arguments. That handler takes its context from
                                // Dv.
                                Dv = new Guid(parameters[1]);
                                VaccinatedRegistry_onclick(null, null);
                                break;
                            case "TelemedCallStart":
                                // A teleconsultation call needs the same two checks as a vaccine
                                // route: a successful save and IsVisited returning true. The
                                // link's GUID identifies the ROUTE_TO_DOCTOR_INSPECTION to call.
                                if (!SaveExamination())
                                    break;
                                if (!IsVisited())
                                    break;
                                var id = new Guid(parameters[1]);

                                var domainUrl = LocalConfiguration.TeleconsultationUrl;
                                // A null TeleconsultationUrl means no address is configured, and a
                                // message box is shown. When a value is present, it is used as a
                                // format template and no call is made without it.
                                if (domainUrl != null)
                                {
                                    var objectToCall = (ROUTE_TO_DOCTOR_INSPECTION)Medical_Examination.Apartment["AKUZ.ROUTE_TO_DOCTOR_INSPECTION", id];
                                    // Only the call's validity, its answered flag and the aid type
                                    // are fetched. These three values decide below whether the
                                    // call window has to be renewed.
                                    objectToCall.FetchAttributes = new PathsCollection();
                                    objectToCall.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaCallValidity));
                                    objectToCall.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaCallAnwsered));
                                    objectToCall.FetchAttributes.Add(new Path(ROUTE_RECORD.sichAidType));
                                    objectToCall.Fetch(false);

                                    // The call window is renewed when it is unset, already past
                                    // the current time, or already answered. A still-open,
                                    // unanswered call keeps its current validity and is not saved
                                    // again.
                                    if (objectToCall.CallValidity.IsNull || objectToCall.CallValidity.Value < LocalConfiguration.GetDateTime() || objectToCall.CallAnwsered.Value)
                                    {
                                        DateTime newVal;
                                        // The length of the new window depends on the aid type: 1
                                        // gives five minutes, 2 gives three minutes, and any other
                                        // value gives ten minutes. For example, aid type 2 at
                                        // 10:00 is valid until 10:03.
                                        switch (objectToCall.AidType.Value)
                                        {
                                            case 1:
                                                newVal = LocalConfiguration.GetDateTime().AddMinutes(5);
                                                break;
                                            case 2:
                                                newVal = LocalConfiguration.GetDateTime().AddMinutes(3);
                                                break;
                                            default:
                                                newVal = LocalConfiguration.GetDateTime().AddMinutes(10);
                                                break;
                                        }

                                        objectToCall.CallValidity.Value = newVal;
                                        objectToCall.CallAnwsered.Value = false;
                                        // The answered flag is reset, and Save writes the route at
                                        // once. The renewed window does not wait for the form to
                                        // be saved.
                                        objectToCall.Save();
                                    }
                                    // string.Format puts the route's id into the {0} slot of the
                                    // configured template. A template without a placeholder is
                                    // opened as it is.
                                    domainUrl = string.Format(domainUrl, id);
                                    ClientFile.OpenUrl(domainUrl);
                                }
                                else
                                {
                                    MessageBox.Show("На сервере не указан доменный адрес. Обратитесь к администратору системы.");
                                }


                                break;
                            default:
                                // An unknown pipe command throws NotImplementedException with the
                                // command text. In that case no cancellation is set.
                                throw new NotImplementedException("Неизвестная команда " + parameters[0] + ".");
                        }
                        // Every pipe command that finishes or stops with break reaches this point.
                        // The click is cancelled and the method returns, so the key=value parsing
                        // below never sees pipe commands.
                        e.ReturnValue = false;
                        return;
                    }
                    #endregion
                    // The key=value form looks like
                    // "bo=<guid>|<entity>&command=open&template=<name>". Empty pieces between '&'
                    // signs are skipped. Each pair keeps only the text between the first and
                    // second '=' as its value. A pair with no '=' throws IndexOutOfRangeException,
                    // and a repeated key throws ArgumentException from Dictionary.Add.
                    Dictionary<string, string> pathDict = new Dictionary<string, string>();
                    foreach (string pair in pathName.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] pathPair = pair.Split('=');
                        pathDict.Add(pathPair[0], pathPair[1]);
                    }

                    // "bo" must be present, otherwise the lookup throws KeyNotFoundException. It
                    // holds "guid|entity", and the entity part is either a numeric entity code or
                    // an entity name. For example, "|123" takes the int overload of
                    // GetObjectDescription, while a name takes the string overload.
                    string[] parametersOfBaseObject = pathDict["bo"].Split('|');
                    IObjectDescription rootObjectDescription;

                    int entityCode;
                    if (int.TryParse(parametersOfBaseObject[1], out entityCode))
                    {
                        rootObjectDescription = BaseObject.GetObjectDescription(entityCode);
                    }
                    else
                    {
                        rootObjectDescription = BaseObject.GetObjectDescription(parametersOfBaseObject[1]);
                    }

                    // The record is looked up by its root entity description and its GUID. The
                    // instance that comes back can be a more specific type, which the type tests
                    // below tell apart.
                    var boDescription = rootObjectDescription.RootDescription;
                    var baseObject = Medical_Examination.Apartment[boDescription, new Guid(parametersOfBaseObject[0])];

                    #region BaseObject Work

                    // The command decides what happens to the record. An unknown command throws
                    // NotImplementedException in the default branch.
                    string command = pathDict["command"];
                    switch (command)
                    {
                        case "open":
                            #region case "open"

                            // The type tests run in a fixed order, so a record matching an earlier
                            // branch never reaches a later one. PRESCRIPTION_RECORD is tested
                            // first, and the final else picks an edit path for the remaining
                            // supported types.
                            if (baseObject is PRESCRIPTION_RECORD)
                            {
                                // The fetch list is started fresh. For a doctor-inspection route,
                                // StepAs narrows the path to that entity so that the remote
                                // direction id, route type and performer organisation's name and
                                // code can be loaded.
                                baseObject.FetchAttributes = new PathsCollection();
                                if (baseObject is ROUTE_TO_DOCTOR_INSPECTION)
                                {
                                    baseObject.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID));
                                    baseObject.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
                                    baseObject.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
                                    baseObject.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
                                    baseObject.Fetch(false);
                                }
                                var routeToDoctorInspection = baseObject as ROUTE_TO_DOCTOR_INSPECTION;
                                // A route with a remote direction id and a route type other than 1
                                // opens its LOCAL_REMOTE_DIRECTION instead of the route itself.
                                // When GetSingleRemoteDirection returns a non-null value, the
                                // command stops without opening anything. Otherwise the remote
                                // direction from the out parameter opens in the "doctor" context.
                                if (routeToDoctorInspection != null
                                    && !routeToDoctorInspection.RemoteDirectionID.IsNull
                                    && routeToDoctorInspection.RouteType.Value != 1)
                                {
                                    LOCAL_REMOTE_DIRECTION remote;
                                    if (GetSingleRemoteDirection(routeToDoctorInspection.RemoteDirectionID.Value, routeToDoctorInspection.PerformerLpu.Name.Value, routeToDoctorInspection.PerformerLpu.Code.Value, out remote, true) != null)
                                        break;
                                    OpenFormProcess.Run(remote, true, "doctor", this);
                                    break;
                                }
                                // These paths are added to the same list and fetched, including
                                // again for a doctor-inspection route. The entry linked before
                                // editing is kept so it can be compared with the entry after
                                // editing.
                                baseObject.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance));
                                baseObject.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                                baseObject.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch));
                                baseObject.Fetch(false);
                                var entry = (EmergencyAmbulance)baseObject.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);

                                // The editor works on a clone, and isChanged reports whether the
                                // user changed anything. If the user cancels, the live record
                                // keeps its values and only the comparisons below decide what is
                                // merged.
                                var copy = baseObject.Clone();
                                bool isChanged;
                                var savedObj = OpenFormProcess.Run(copy, true, DoctorFormContext, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords), out isChanged) as BaseObject;
                                // A saved diagnostics route that had no entry before, and whose
                                // RequiredEntry is true, gets a new ENTRY_TO_MEDSERVICE. The entry
                                // is made in the route's apartment, with entry place 7 and the
                                // route's event, record and research. DoRegistry then tries to
                                // register it.
                                if (savedObj != null && entry == null && savedObj is ROUTE_TO_DIAGNOSTICS)
                                {
                                    ROUTE_TO_DIAGNOSTICS routeDiag = (ROUTE_TO_DIAGNOSTICS)savedObj;
                                    if (!routeDiag.RequiredEntry.IsNull && routeDiag.RequiredEntry.Value)
                                    {
                                        ENTRY_TO_MEDSERVICE entryToMedservice = (ENTRY_TO_MEDSERVICE)routeDiag.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);

                                        entryToMedservice.EntryPlace.Value = 7;
                                        entryToMedservice.AmbulanceEvent = routeDiag.AmbulanceEvent;
                                        entryToMedservice.AmbulanceRecord = routeDiag;
                                        entryToMedservice.MedicalService = routeDiag.Research;

                                        if (EntryAmbulanceForm.DoRegistry(entryToMedservice, null, null, 5, null, null))
                                        {
                                            // After a successful registration, both the entry and
                                            // the route are added through GetTheSame with the
                                            // examination's apartment, instead of adding the
                                            // objects from the editor's apartment. NeedMoreData,
                                            // RefreshData and SetDirty then update the form.
                                            Medical_Examination.AmbulanceEvent.EntryAmbulances.Add(entryToMedservice.GetTheSame<ENTRY_TO_MEDSERVICE>(Medical_Examination.Apartment));
                                            Medical_Examination.AmbulanceEvent.AmbulanceRecords.Add(routeDiag.GetTheSame<ROUTE_TO_DIAGNOSTICS>(Medical_Examination.Apartment));

                                            NeedMoreData();
                                            RefreshData();
                                            SetDirty();

                                            if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                            {
                                                // The wait cursor is restored in finally, so a
                                                // printing error still leaves the earlier cursor in
                                                // place. The route to print is found by
                                                // GetSuchObject in the examination's ambulance
                                                // records.
                                                var oldCursor = Cursor;
                                                try
                                                {
                                                    Cursor = Cursors.WaitCursor;
                                                    DiagnosticsClientModule.PrintRouteToDiagnostics(Medical_Examination.AmbulanceEvent.AmbulanceRecords.GetSuchObject(routeDiag));
                                                }
                                                finally
                                                {
                                                    Cursor = oldCursor;
                                                }
                                            }
                                        }
                                    }

                                    // When the editor saved the route but the live record is still
                                    // marked new, DropIsNewFlag clears that flag so both agree.
                                    if (!routeDiag.IsNew && baseObject.IsNew)
                                    {
                                        baseObject.DropIsNewFlag();
                                    }
                                }
                                // The entry linked on the edited clone is compared with the entry
                                // taken before editing. Because baseObject is a
                                // PRESCRIPTION_RECORD in this branch, the result is ignored only
                                // when the editor reports no change (or returns nothing) and the
                                // linked entry is the same.
                                var savedEntry = (EmergencyAmbulance)copy.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                                if ((!isChanged || savedObj == null) && (!(baseObject is PRESCRIPTION_RECORD) || BaseObject.Equals(entry, savedEntry)))
                                    break;
                                // A changed record is written over the live one, and the saved
                                // entry is then merged into the live record's entry. If nothing
                                // changed but a different entry is now linked, the entry's event
                                // and record are rebound in its own apartment, and it replaces the
                                // old entry in EntryAmbulances. If the entry was only removed, the
                                // old one is taken out of the underlying list.
                                if (isChanged && savedObj != null)
                                {
                                    baseObject.MergeFrom(savedObj, MergeOverwriteMode.Overwrite);
                                    entry = (EmergencyAmbulance)baseObject.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                                    if (entry != null && savedEntry != null)
                                    {
                                        entry.MergeFrom(savedEntry, MergeOverwriteMode.Overwrite);
                                    }
                                }
                                else if (savedEntry != null)
                                {
                                    savedEntry.AmbulanceEvent = savedEntry.AmbulanceEvent.GetTheSame<AMBULANCE_EVENT>(savedEntry.Apartment);
                                    savedEntry.AmbulanceRecord = savedEntry.AmbulanceRecord.GetTheSame<AMBULANCE_RECORD>(savedEntry.Apartment);
                                    Medical_Examination.AmbulanceEvent.EntryAmbulances.Add(savedEntry);
                                    if (entry != null)
                                    {
                                        Medical_Examination.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry);
                                    }
                                    NeedMoreData();
                                }
                                else if (entry != null)
                                {
                                    Medical_Examination.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry);
                                }
                                RefreshData();
                                SetDirty();
                            }
                            else if (baseObject is DIAGNOSTICS_RESULTS)
                            {
                                // Результат диагностики
                                OpenFormProcess.Run(baseObject, true, "doctor", this, null, true);
                            }
                            else if (baseObject is PATIENT_MONITORING_PROGRAM)
                            {
                                // Diagnostics results and monitoring programs open directly on the
                                // live record in the "doctor" context, without a clone. The
                                // editor's result is not used, and the form is not marked dirty
                                // here.
                                OpenFormProcess.Run(baseObject, true, "doctor", this, null, true);
                            }
                            else if (baseObject is ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)
                            {
                                // Only the movement card's disease stage is fetched before the
                                // card is cloned. The clone gets the last examination as its
                                // CurrentExamination. An oncology doctor editing a card at stage 0
                                // sees stage 1 already set in the editor.
                                var eventLink = baseObject as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
                                eventLink.FetchAttributes = new PathsCollection();
                                eventLink.FetchAttributes.Add(new Path(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage));
                                eventLink.Fetch(false);

                                var mvCard = (ONK_MOVEMENT_CARD)eventLink.OnkMovementCard.Clone();
                                mvCard.CurrentExamination = (AMBULANCE_CARD_RECORD)Medical_Examination.GetLastMedicalExaminationNew();
                                if (OncologyClientModule.IsDoctor && mvCard.DiseaseStage.Value == 0)
                                {
                                    mvCard.DiseaseStage.Value = 1;
                                }
                                mvCard = (ONK_MOVEMENT_CARD)OpenFormProcess.Run(mvCard, true, DoctorFormContext, this);
                                // A null result means the editor was cancelled, and the live card
                                // is left as it was. Otherwise the edited clone is merged into the
                                // linked card and the form is marked dirty.
                                if (mvCard == null)
                                    break;
                                eventLink.OnkMovementCard.MergeFrom(mvCard);
                                eventLink.OnkMovementCard = eventLink.OnkMovementCard; // Это нужно, чтобы поднялось событие OnRelationChanged
                                RefreshData();
                                SetDirty();
                            }
                            else if (baseObject is PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK)
                            {
                                // The palliative care record goes through the same steps as the
                                // movement card: fetch, clone, edit, then merge only when a record
                                // is returned. The relation is then assigned to itself, as the
                                // existing comment below explains.
                                var eventLink = baseObject as PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK;
                                eventLink.FetchAttributes = new PathsCollection();
                                eventLink.FetchAttributes.Add(new Path(PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord));
                                eventLink.Fetch(false);

                                var palCare = (PALLIATIVE_CARE_RECORD)eventLink.PalliativeCareRecord.Clone();
                                palCare = (PALLIATIVE_CARE_RECORD)OpenFormProcess.Run(palCare, true, DoctorFormContext, this);
                                if (palCare == null)
                                    break;
                                eventLink.PalliativeCareRecord.MergeFrom(palCare);
                                eventLink.PalliativeCareRecord = eventLink.PalliativeCareRecord; // Это нужно, чтобы поднялось событие OnRelationChanged
                                RefreshData();
                                SetDirty();
                            }
                            else if (baseObject is PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)
                            {
                                // The palliative registry manipulation follows the same fetch,
                                // clone, edit and merge steps. The self-assignment below again
                                // raises the relation-changed notification.
                                var eventLink = baseObject as PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK;
                                eventLink.FetchAttributes = new PathsCollection();
                                eventLink.FetchAttributes.Add(new Path(PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK.sipPalliativeRegistryManipulation));
                                eventLink.Fetch(false);

                                var palReqManip = (PALLIATIVE_REGISTRY_MANIPULATION)eventLink.PalliativeRegistryManipulation.Clone();
                                palReqManip = (PALLIATIVE_REGISTRY_MANIPULATION)OpenFormProcess.Run(palReqManip, true, DoctorFormContext, this);
                                if (palReqManip == null)
                                    break;
                                eventLink.PalliativeRegistryManipulation.MergeFrom(palReqManip);
                                eventLink.PalliativeRegistryManipulation = eventLink.PalliativeRegistryManipulation; // Это нужно, чтобы поднялось событие OnRelationChanged
                                RefreshData();
                                SetDirty();
                            }
                            else if (baseObject is PALLIATIVE_REGISTRY)
                            {
                                // The registry record is edited as a clone and merged back only
                                // when the editor returns one. No relation is reassigned here.
                                var fromBase = baseObject as PALLIATIVE_REGISTRY;
                                PALLIATIVE_REGISTRY tocopy = (PALLIATIVE_REGISTRY)fromBase.Clone();
                                tocopy = (PALLIATIVE_REGISTRY)OpenFormProcess.Run(tocopy, true, DoctorFormContext, this);
                                if (tocopy == null)
                                    break;
                                fromBase.MergeFrom(tocopy);
                                RefreshData();
                                SetDirty();
                            }
                            else
                            {
                                // The path chosen here names the examination collection that holds
                                // the record, and it is given to the editor. AMBULANCE_RECORD and
                                // AMBULANCE_CARD_RECORD use the same path. Any other type shows an
                                // error and stops.
                                Path path;
                                if (baseObject is RECIPE)
                                {
                                    path = new Path(MEDICAL_EXAMINATION.sicRecipes);
                                }
                                else if (baseObject is RECIPE_FORM)
                                {
                                    path = new Path(MEDICAL_EXAMINATION.sicRecipeForms);
                                }
                                else if (baseObject is MEDICAL_CERTIFICATE)
                                {
                                    path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates);
                                }
                                else if (baseObject is AMBULANCE_RECORD)
                                {
                                    path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
                                }
                                else if (baseObject is AMBULANCE_CARD_RECORD)
                                {
                                    path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
                                }
                                else if (baseObject is REHAB_REGISTRY_REFERRAL)
                                {
                                    path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicRehabRegistryReferrals);
                                }
                                else
                                {
                                    MessageBox.Show(this, "Неподдерживаемый тип объекта: " + baseObject.DataName, "Редактирование записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                                // A hospitalization referral first has its branch organisation,
                                // referral date and emergency event fetched on the clone. The form
                                // context is chosen from two things: whether the record is new,
                                // and whether the HospitalizationRefferalToAll setting is on.
                                var tocopy = baseObject.Clone();
                                Process processHospitalizationRef = null;
                                if (tocopy is HOSPITALIZATION_REFERRAL)
                                {
                                    var ref1 = tocopy as HOSPITALIZATION_REFERRAL;
                                    ref1.FetchAttributes.Add(new Path(REFERRAL.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                                    ref1.FetchAttributes.Add(new Path(REFERRAL.siaReferralDate));
                                    ref1.FetchAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
                                    ref1.Fetch(false);
                                    if (baseObject.IsNew)
                                    {
                                        // A new referral opens with a null context when the
                                        // setting is off, and with "HospitalRefferalNewIncoming"
                                        // when it is on. An existing referral opens with a null
                                        // context and an extra true argument when the setting is
                                        // off, and with "HospitalRefferalEditOld" when it is on.
                                        if (!DoctorClientModule.HospitalizationRefferalToAll)
                                        {
                                            processHospitalizationRef = OpenFormProcess.Create(tocopy, true, null, this, path);
                                        }
                                        else
                                        {
                                            processHospitalizationRef = OpenFormProcess.Create(tocopy, true, "HospitalRefferalNewIncoming", this, path);
                                        }
                                    }
                                    else
                                    {
                                        if (!DoctorClientModule.HospitalizationRefferalToAll)
                                        {
                                            processHospitalizationRef = OpenFormProcess.Create(tocopy, true, null, this, path, true);
                                        }
                                        else
                                        {
                                            processHospitalizationRef = OpenFormProcess.Create(tocopy, true, "HospitalRefferalEditOld", this, path);
                                        }
                                    }
                                }
                                // Every record that is not a hospitalization referral is edited in
                                // DoctorFormContext, using the collection path chosen above.
                                if (processHospitalizationRef == null)
                                {
                                    processHospitalizationRef = OpenFormProcess.Create(tocopy, true, DoctorFormContext, this, path);
                                }
                                // The editor process gets a clone of the examination under the
                                // name "ME". The form can therefore read the examination without
                                // changing the live one.
                                processHospitalizationRef.SetDataValue("ME", Medical_Examination.Clone());
                                ProcessOutput output = processHospitalizationRef.Run();
                                // A missing or null IsDirty value counts as false. The result is
                                // merged when it exists and is either reported dirty or itself
                                // modified. Recipes and recipe forms that were not merged still
                                // trigger a full DoRefresh.
                                bool isChanged = (bool?)output["UIProcessParameters.IsDirty"] ?? false;
                                var res = output["UIProcessParameters.DefaultResult"] as BaseObject;
                                if (res != null && (isChanged || res.IsModified(true)))
                                {
                                    baseObject.MergeFrom(res);
                                    RefreshData();
                                    SetDirty();
                                }
                                else if (baseObject is RECIPE_FORM || baseObject is RECIPE)
                                {
                                    DoRefresh();
                                }
                            }
                            #endregion
                            break;
                        case "print":
                            #region case "print"

                            // A "template" value in the link decides what is printed, whatever the
                            // record type. Without it, the record type chooses both the report and
                            // how it is printed.
                            if (!pathDict.TryGetValue("template", out string VDocumentName))
                            {
                                // если template не указан -> печатать в зависимости от типа записи
                                if (baseObject is ROUTE_TO_DOCTOR_INSPECTION || baseObject is REPEATED_PRESCRIPTION_RECORD)
                                {
                                    // The query finds every entry whose ambulance record is this
                                    // record. Exactly one match prints its statistical ticket,
                                    // using the ENTRY_TO_DOCTOR_INSPECTION_RE overload when the
                                    // entry is of that type. No match, or more than one, goes on
                                    // to the route printing below.
                                    var query = new Query("AKUZ.ENTRY_AMBULANCE", new Criterion(EmergencyAmbulance.sipAmbulanceRecord, new BaseObjectOperand(baseObject)));
                                    QueryResult qr = query.Run();
                                    if (qr.Count == 1)
                                    {
                                        var oldCursor = Cursor;
                                        try
                                        {
                                            Cursor = Cursors.WaitCursor;
                                            var entry = (EmergencyAmbulance)qr[0];
                                            if (entry is ENTRY_TO_DOCTOR_INSPECTION_RE)
                                            {
                                                EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION_RE)entry, this.GetSchemaComponent().CI.Provider);

                                            }
                                            else
                                            {
                                                EntryAmbulanceForm.PrintStatTalon(entry, this.GetSchemaComponent().CI.Provider);
                                            }
                                        }
                                        finally
                                        {
                                            Cursor = oldCursor;
                                        }
                                        break;
                                    }

                                    var routeToDoctorInspection = baseObject as ROUTE_TO_DOCTOR_INSPECTION;
                                    // A repeated prescription with no single entry reaches this
                                    // point, is not a doctor-inspection route, and prints nothing.
                                    if (routeToDoctorInspection == null)
                                        break;
                                    routeToDoctorInspection.FetchAttributes = new PathsCollection();
                                    routeToDoctorInspection.FetchAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.siaRemoteDirectionID));
                                    routeToDoctorInspection.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
                                    routeToDoctorInspection.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaCode));
                                    routeToDoctorInspection.Fetch(false);
                                    // A route linked to a remote direction prints that direction
                                    // as a "RemoteDirection" report, in the registry's print mode.
                                    // If GetSingleRemoteDirection returns a non-null value,
                                    // nothing is printed.
                                    if (!routeToDoctorInspection.RemoteDirectionID.IsNull)
                                    {
                                        LOCAL_REMOTE_DIRECTION remote;
                                        if (GetSingleRemoteDirection(routeToDoctorInspection.RemoteDirectionID.Value, routeToDoctorInspection.PerformerLpu.Name.Value, routeToDoctorInspection.PerformerLpu.Code.Value, out remote, true) != null)
                                            break;
                                        Utils.Print(remote, "RemoteDirection", false, true, RegistryClientModule.ReportsPrintMode, true);
                                        break;
                                    }
                                    // A route with no remote direction prints as
                                    // "RouteToDoctorInspection". The cursor is restored in
                                    // finally.
                                    var oldCursor1 = Cursor;
                                    try
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        Utils.Print(routeToDoctorInspection, "RouteToDoctorInspection");
                                    }
                                    finally
                                    {
                                        Cursor = oldCursor1;
                                    }
                                }
                                else
                                {
                                    // An entry record prints its statistical ticket straight away,
                                    // with no query.
                                    if (baseObject is ENTRY_TO_DOCTOR_INSPECTION_RE)
                                    {
                                        EntryAmbulanceForm.PrintStatTalon((ENTRY_TO_DOCTOR_INSPECTION_RE)baseObject, this.GetSchemaComponent().CI.Provider);
                                        break;
                                    }

                                    if (baseObject is ROUTE_TO_DIAGNOSTICS)
                                    {
                                        // In the "AlwaysSend" exchange mode, compared without
                                        // regard to case, a diagnostics route is checked for
                                        // earlier sending. The query counts clinical document
                                        // events whose sent key equals the route's primary key.
                                        // Only when there are none, and the route's exchange point
                                        // requires sending, is the document sent before printing.
                                        if (string.Equals(LocalConfiguration.LisExchangeMode, "AlwaysSend",
                                                StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            var isSentValid = new QueryValue();
                                            isSentValid.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
                                            isSentValid.Value =
                                                new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK);
                                            isSentValid.Condition = new Criterion(
                                                new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK),
                                                new ConstOperand(baseObject.PrimaryKey));
                                            var result = isSentValid.Run();

                                            if (((List<object[]>)result).Count == 0)
                                            {
                                                var dir = (ROUTE_TO_DIAGNOSTICS)baseObject;
                                                dir.FetchAttributes = new PathsCollection();
                                                dir.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
                                                dir.Fetch(false);

                                                if (dir.PointExchangeClinicaldocument != null &&
                                                    dir.PointExchangeClinicaldocument.ReqiuresSending.Value)
                                                {
                                                    // The send process runs with "sendRecipient" set to
                                                    // true, and a success message follows. A failure is
                                                    // thrown again inside a new exception that carries
                                                    // the reason, so printing below does not happen.
                                                    var send = new Process("SendClinicalDocumentHandler", dir);
                                                    send.SetParameterValue("sendRecipient", true);

                                                    try
                                                    {
                                                        send.Run();
                                                        MessageBox.Show("Электронная копия успешно отправлена!",
                                                            "Отправка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        throw new Exception(
                                                            "Не удалось отправить электронную копию по следующей причине: " + ex.Message,
                                                            ex);
                                                    }
                                                }
                                            }
                                        }
                                        // In every other case the route is printed, including when
                                        // the document was already sent or the exchange mode is
                                        // different.
                                        DiagnosticsClientModule.PrintRouteToDiagnostics(baseObject);
                                        break;
                                    }

                                    if (baseObject is DIAGNOSTICS_RESULTS)
                                    {
                                        // Each remaining type has one fixed report name, which
                                        // goes to OpenDocument. The tests run in order, and a type
                                        // matching none of them gets an error message.
                                        OpenDocument(baseObject, "DiagnosticsResultReport");
                                        break;
                                    }

                                    if (baseObject is HOSPITALIZATION_REFERRAL)
                                    {
                                        OpenDocument(baseObject, "DirectionToHospitalisation");
                                        break;
                                    }
                                    if (baseObject is REK_REFFERAL)
                                    {
                                        OpenDocument(baseObject, "KeKRefferral");
                                        break;
                                    }
                                    if (baseObject is MEDICAL_EXAMINATION)
                                    {
                                        OpenDocument(baseObject, "DayRecomendation");
                                        break;
                                    }
                                    if (baseObject is REFERRAL_SIMPLE)
                                    {
                                        OpenDocument(baseObject, "DirectionToOtherLpu");
                                        break;
                                    }
                                    if (baseObject is ROUTE_TO_VACCINATION)
                                    {
                                        OpenDocument(baseObject, "VaccinationRefferalBlancDoc");
                                        break;
                                    }
                                    MessageBox.Show(
                                        this, 
                                        "Неподдерживаемый тип объекта: " + baseObject.DataName, 
                                        "Печать записи",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                }
                                break;
                            }
                            // Reached only when the link gave a template. The record is opened
                            // with that report name, whatever its type.
                            OpenDocument(baseObject, VDocumentName);// Напечатать по указанному документу
                            #endregion
                            break;
                        case "delete":
                            #region case "delete"
                            // Удаление записи
                            if (baseObject is MILK_RECIPE)
                            {
                               // The discard link is fetched before the user is asked. The
                               // "already discarded" check comes only after the user confirms, and
                               // then returns without cancelling the click.
                               var milk_recipe= (MILK_RECIPE)baseObject;
                                    baseObject.FetchAttributes = new PathsCollection();
                                    baseObject.FetchAttributes.Add(new Path(MILK_RECIPE.silRecipeDiscard));
                                    baseObject.Fetch(false);
                                    if (DialogResult.Yes != MessageBox.Show("Вы действительно хотите отбраковать рецепт?", "Отбраковка", MessageBoxButtons.YesNo)) break;

                                    if (milk_recipe.RecipeDiscard != null)
                                    {
                                        MessageBox.Show("Рецепт уже отбракован!", "Отбраковка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    // The examination must save before the "DeleteRecipe" process
                                    // runs. If saving fails, the recipe stays.
                                    if (!SaveExamination()) break;
                                    var processDelRecipe = new Process("DeleteRecipe", milk_recipe);
                                    processDelRecipe.Run();
                                    DoRefresh();
                            }
                            else
                            {
                                if (baseObject is MILK_DIRECTION)
                                {
                                    // A milk direction follows the same order: fetch its discard
                                    // link, confirm, stop if already discarded, save, then run
                                    // "DeleteDirectionToMilkRecipeProcess" and refresh.
                                    var milk_direction = (MILK_DIRECTION)baseObject;
                                    baseObject.FetchAttributes = new PathsCollection();
                                    baseObject.FetchAttributes.Add(new Path(MILK_DIRECTION.silDirectionToMilkRecipeDiscard));
                                    baseObject.Fetch(false);
                                    if (DialogResult.Yes == MessageBox.Show("Вы действительно хотите отбраковать направление?", "Отбраковка", MessageBoxButtons.YesNo))
                                    {
                                        if (milk_direction.DirectionToMilkRecipeDiscard != null)
                                        {
                                            MessageBox.Show("Направление уже отбраковано!", "Отбраковка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        if (!SaveExamination()) break;
                                        var processDel= new Process("DeleteDirectionToMilkRecipeProcess", milk_direction);
                                        processDel.Run();
                                        DoRefresh();
                                    }
                                }
                                else
                                {
                                    // All other records ask for confirmation with OK and Cancel.
                                    // Cancel leaves everything unchanged.
                                    if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                    {
                                        if (baseObject is MEDICAL_RECORD)
                                        {
                                            var baseObject1 = (MEDICAL_RECORD)baseObject;
                                            // The record's user and its post's worker are fetched
                                            // to decide ownership. Deletion is allowed when the
                                            // worker matches the current post's worker, when the
                                            // record has no user, or when its user is the current
                                            // user.
                                            baseObject1.FetchAttributes = new PathsCollection();
                                            baseObject1.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipUsers));
                                            baseObject1.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
                                            baseObject1.Fetch(false);

                                            if (baseObject1.Post.Worker.EqualsTo(LocalConfiguration.CurrentPost.Worker) || baseObject1.Users == null ||
                                                baseObject1.Users.EqualsTo(LocalConfiguration.CurrentUser))
                                            {
                                                if (baseObject is ROUTE_TO_DOCTOR_INSPECTION || baseObject is ROUTE_TO_DIAGNOSTICS || baseObject is REPEATED_PRESCRIPTION_RECORD)
                                                {
                                                    // запрос есл направление на услугу
                                                    var baseObject2 = (PRESCRIPTION_RECORD)baseObject;
                                                    // For service referrals, the fetch loads the service
                                                    // relationships and the event's services. For a
                                                    // diagnostics route it also loads the anatomical
                                                    // protocol's disease stage, state, route date and
                                                    // post.
                                                    baseObject2.FetchAttributes = new PathsCollection();
                                                    baseObject2.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicServiceRelationShips));
                                                    baseObject2.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices));
                                                    baseObject2.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"),
                                                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage));
                                                    baseObject2.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"),
                                                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState));
                                                    baseObject2.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"),
                                                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate));
                                                    baseObject2.FetchAttributes.Add(new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                                        new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"),
                                                        ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost));
                                                    baseObject2.Fetch(false);

                                                    var routeOnDiagnostics = baseObject as ROUTE_TO_DIAGNOSTICS;
                                                    if (routeOnDiagnostics != null)
                                                    {
                                                        var anatomicalProtocol = routeOnDiagnostics.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                                                        // A route with an anatomical protocol can only be
                                                        // deleted when all of these hold: the stage is not
                                                        // 3; if the stage is 2, the route date is today; a
                                                        // current post exists; the examination state is 0;
                                                        // and the protocol's post is the current post. For
                                                        // example, a stage 2 protocol dated yesterday is
                                                        // refused.
                                                        if (anatomicalProtocol != null
                                                            && !(anatomicalProtocol.OnkMovementCard.DiseaseStage.Value != 3
                                                               && (anatomicalProtocol.OnkMovementCard.DiseaseStage.Value != 2 || anatomicalProtocol.RouteRecordDate.Value.Date == LocalConfiguration.GetDateTime().Date)
                                                               && LocalConfiguration.CurrentPost != null
                                                               && anatomicalProtocol.ExaminationState.Value == 0
                                                               && BaseObject.Equals(anatomicalProtocol.RoutePost, LocalConfiguration.CurrentPost)))
                                                        {
                                                            MessageBox.Show("Невозможно удалить направление." +
                                                          "\nМаршрутная карта закрыта, материал включен в работу или направление создано другим пользователем.",
                                                          "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                            break;
                                                        }
                                                    }

                                                    // Only the paid flag of the first type 1 service is
                                                    // checked. If that service is unpaid and the user
                                                    // agrees, all service relationships are cleared and
                                                    // each service is taken off the event. If the user
                                                    // declines, the services stay and deletion carries
                                                    // on.
                                                    var services = baseObject1.GetServiceRelationByType(1);
                                                    if (services.Count > 0 && !(bool)services[0].GetAttribute(EVENT_SERVICE.siaIsPaidService) &&
                                                        MessageBox.Show("Направление имеет неоплаченный заказ на услугу." +
                                                        "Удалить?", "Запрос на удаление", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                                    {
                                                        baseObject1.ServiceRelationShips.RemoveAll();
                                                        foreach (var service in services)
                                                        {
                                                            baseObject2.AmbulanceEvent.EventServices.Remove(service);
                                                        }
                                                    }

                                                    var dir1Def = baseObject as ROUTE_TO_DIAGNOSTICS;
                                                    var dir2Def = baseObject as ROUTE_TO_DOCTOR_INSPECTION;

                                                    if (dir1Def != null)
                                                    {
                                                        if (!dir1Def.IsNew)
                                                        {
                                                            // A referral that already has a diagnostics result
                                                            // cannot be deleted; the handler returns at once,
                                                            // before its entry is removed.
                                                            List<MEDICAL_RECORD_RELATIONSHIP> list = GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(dir1Def.Relationships);
                                                            if(list != null && list.Count > 0)
                                                            {
                                                                MessageBox.Show("Направление содержит результат, удаление запрещено!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                return;
                                                            }

                                                            // The entry is deleted before any cancellation
                                                            // record is looked at. This happens once the result
                                                            // check above has passed.
                                                            deleteEntry(dir1Def, true);

                                                            // When cancellation records already exist, each one
                                                            // opens in an editor on a cloned relationship.
                                                            // Relationships whose edited record comes back
                                                            // modified are gathered, and their medical records
                                                            // are merged into the referral. With no
                                                            // cancellations yet, CreateCancelToDiagnostics makes
                                                            // one, and the form becomes dirty only if it
                                                            // succeeds.
                                                            list = GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(dir1Def.Relationships);
                                                            if (list != null && list.Count > 0)
                                                            {
                                                                List<BaseObject> confusedEntries = new List<BaseObject>();
                                                                foreach (MEDICAL_RECORD_RELATIONSHIP rel in list)
                                                                {
                                                                    MEDICAL_RECORD_RELATIONSHIP copyRelation = (MEDICAL_RECORD_RELATIONSHIP)rel.Clone();

                                                                    var savedObj = OpenFormProcess.Run(copyRelation.MedicalRecordLink, true, Context, this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;

                                                                    if (savedObj != null && savedObj.IsModified())
                                                                        confusedEntries.Add(copyRelation);
                                                                }
                                                                if (confusedEntries.Count > 0)
                                                                {
                                                                    foreach (MEDICAL_RECORD_RELATIONSHIP entry in confusedEntries)
                                                                    {
                                                                        dir1Def.MergeFrom(entry.MedicalRecord);
                                                                    }

                                                                    SetDirty();
                                                                    RefreshData();
                                                                }
                                                            }
                                                            else if (dir1Def.CreateCancelToDiagnostics(Context, this))
                                                            {
                                                                SetDirty();
                                                                RefreshData();
                                                            }


                                                        }
                                                        else if (dir1Def.CreateCancelToDiagnostics(Context, this))
                                                        {
                                                            // A referral that is still new has its entry deleted
                                                            // only after a cancellation is created successfully.
                                                            deleteEntry(dir1Def, true);
                                                            SetDirty();
                                                            RefreshData();
                                                        }
                                                    }
                                                    else if (dir2Def != null)
                                                    {
                                                        if (!dir2Def.IsNew)
                                                        {
                                                            // A referral that already has a result under
                                                            // relationship type 2 stops the deletion before its
                                                            // entry is removed.
                                                            if (dir2Def.GetRelationMedicalRecord<MEDICAL_RECORD>(2) != null)
                                                            {
                                                                MessageBox.Show("Направление содержит результат, удаление запрещено!", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                return;
                                                            }

                                                            // A doctor-inspection referral takes the same steps
                                                            // as a diagnostics one. Its cancellation records are
                                                            // of type CANCEL_ROUTE, and new cancellations come
                                                            // from CreateCancelToInspection.
                                                            deleteEntry(dir2Def, true);

                                                            List<MEDICAL_RECORD_RELATIONSHIP> list = GetTypedRelationshipLinkList<CANCEL_ROUTE>(dir2Def.Relationships);
                                                            if (list != null && list.Count > 0)
                                                            {
                                                                List<BaseObject> confusedEntries = new List<BaseObject>();
                                                                foreach (MEDICAL_RECORD_RELATIONSHIP rel in list)
                                                                {
                                                                    MEDICAL_RECORD_RELATIONSHIP copyRelation = (MEDICAL_RECORD_RELATIONSHIP)rel.Clone();

                                                                    var savedObj = OpenFormProcess.Run(copyRelation.MedicalRecordLink, true, Context, this, new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;

                                                                    if (savedObj != null && savedObj.IsModified())
                                                                        confusedEntries.Add(copyRelation);
                                                                }
                                                                if (confusedEntries.Count > 0)
                                                                {
                                                                    foreach (MEDICAL_RECORD_RELATIONSHIP entry in confusedEntries)
                                                                    {
                                                                        dir2Def.MergeFrom(entry.MedicalRecord);
                                                                    }

                                                                    SetDirty();
                                                                    RefreshData();
                                                                }
                                                            }
                                                            else if (dir2Def.CreateCancelToInspection(Context, this))
                                                            {
                                                                SetDirty();
                                                                RefreshData();
                                                            }
                                                        }
                                                        else if (dir2Def.CreateCancelToInspection(Context, this))
                                                        {
                                                            deleteEntry(dir2Def, true);
                                                            SetDirty();
                                                            RefreshData();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Reached when the record is neither of the two
                                                        // referral types checked above. Its entry is deleted
                                                        // straight away, with no cancellation step.
                                                        deleteEntry((AMBULANCE_CARD_RECORD)baseObject, true);
                                                        SetDirty();
                                                        RefreshData();
                                                    }
                                                }
                                                else if (baseObject is MEDICAL_EXAMINATION)
                                                {
                                                    // A visit is deleted through DeleteVisit_onclick,
                                                    // with Dv set from the link's GUID. The same sender
                                                    // and event arguments are passed on.
                                                    Dv = new Guid(parametersOfBaseObject[0]);
                                                    DeleteVisit_onclick(sender, e);
                                                }
                                                else if (baseObject is FIRST_SURVEY_OF_PREGNANT)
                                                {
                                                    // Only the first relationship that links to a
                                                    // pregnancy survey is removed, because the loop
                                                    // stops after one removal. The survey record itself
                                                    // is then removed from the event's ambulance
                                                    // records.
                                                    foreach (MEDICAL_RECORD_RELATIONSHIP rr in Medical_Examination.Relationships)
                                                    {
                                                        if (rr.MedicalRecordLink is FIRST_SURVEY_OF_PREGNANT)
                                                        {
                                                            Medical_Examination.Relationships.GetRealList().Remove(rr);
                                                            break;
                                                        }
                                                    }

                                                    Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(baseObject);
                                                }
                                                else if (baseObject is MEDICAL_CERTIFICATE)
                                                {
                                                    Medical_Examination.AmbulanceEvent.MedicalCertificates.Remove(baseObject);
                                                }
                                                else if (baseObject is CARD_NOTE)
                                                {
                                                    ((CARD_NOTE)baseObject).Delete();
                                                    // A card note is deleted by its own Delete call
                                                    // rather than by taking it out of a collection.
                                                    // DoRefresh then reloads the form.
                                                    DoRefresh();
                                                }
                                                else if (baseObject is VACCINATED_REGISTRY_RECORD)
                                                {
                                                    // The vaccination record's drug-info rows are
                                                    // fetched and cleared before the record is removed
                                                    // from the event. DoRefresh then reloads the form.
                                                    var vaccinatedRec = baseObject as VACCINATED_REGISTRY_RECORD;
                                                    vaccinatedRec.FetchAttributes = new PathsCollection();
                                                    vaccinatedRec.FetchAttributes.Add(new Path(VACCINATED_REGISTRY_RECORD.sicVaccineRegistryDrugInfos));
                                                    vaccinatedRec.Fetch(false);
                                                    vaccinatedRec.VaccineRegistryDrugInfos.RemoveAll();
                                                    Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(baseObject);
                                                    DoRefresh();
                                                }
                                                else
                                                {
                                                    Medical_Examination.AmbulanceEvent.AmbulanceRecords.Remove(baseObject);
                                                }
                                                // Every owned-record branch that did not stop
                                                // earlier reaches this point, so the form is marked
                                                // dirty and refreshed. This happens even in branches
                                                // that already refreshed above.
                                                SetDirty();
                                                RefreshData();
                                            }
                                            else
                                            {
                                                // A record owned by a different worker or user is
                                                // not deleted, and only an error message is shown.
                                                MessageBox.Show(this, "Удаление невозможно. Запись создана другим пользователем", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                        }
                                        else if (baseObject is ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)
                                        {
                                            var eventLink = baseObject as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;

                                            // The examination's movement card links are fetched,
                                            // and the one equal to the clicked link is chosen. If
                                            // several match, the last one is kept. If none is
                                            // found, the command stops without marking the form
                                            // dirty.
                                            Medical_Examination.FetchAttributes = new PathsCollection();
                                            Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks));
                                            Medical_Examination.Fetch(false);
                                            AMBULANCE_EVENT_MOVEMENT_CARD_LINK eventMcLink = null;
                                            foreach (AMBULANCE_EVENT_MOVEMENT_CARD_LINK link in Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks)
                                            {
                                                var onkMovMcLink = link as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
                                                if (onkMovMcLink != null && BaseObject.Equals(onkMovMcLink, eventLink))
                                                {
                                                    eventMcLink = link;
                                                }
                                            }
                                            if (eventMcLink != null)
                                            {
                                                Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks.Remove(eventMcLink);
                                            }
                                            else
                                                break;
                                            SetDirty();
                                            RefreshData();
                                        }
                                        else if (baseObject is PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK)
                                        {
                                            // The palliative manipulation link is searched for
                                            // among the same movement card links and removed in
                                            // the same way. The form is marked dirty only when a
                                            // match was found.
                                            var eventLink = baseObject as PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK;

                                            Medical_Examination.FetchAttributes = new PathsCollection();
                                            Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks));
                                            Medical_Examination.Fetch(false);
                                            AMBULANCE_EVENT_MOVEMENT_CARD_LINK eventMcLink = null;
                                            foreach (AMBULANCE_EVENT_MOVEMENT_CARD_LINK link in Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks)
                                            {
                                                var onkMovMcLink = link as PALLIATIVE_REGISTRY_MANIPULATION_AMBULANCE_EVENT_LINK;
                                                if (onkMovMcLink != null && BaseObject.Equals(onkMovMcLink, eventLink))
                                                {
                                                    eventMcLink = link;
                                                }
                                            }
                                            if (eventMcLink != null)
                                            {
                                                Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks.Remove(eventMcLink);
                                            }
                                            else
                                                break;
                                            SetDirty();
                                            RefreshData();
                                        }
                                        else if (baseObject is PALLIATIVE_CARE_RECORD)
                                        {
                                            var palCare = baseObject as PALLIATIVE_CARE_RECORD;

                                            // For a palliative care record, each link's
                                            // PalliativeCareRecord is fetched through the link's
                                            // specific type. A link matches when its care record
                                            // equals the clicked record, rather than the link
                                            // itself.
                                            Medical_Examination.FetchAttributes = new PathsCollection();
                                            Medical_Examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks,
                                                                                                 new StepAs("AKUZ.PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK"), PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK.sipPalliativeCareRecord));
                                            Medical_Examination.Fetch(false);
                                            AMBULANCE_EVENT_MOVEMENT_CARD_LINK eventMcLink = null;
                                            foreach (AMBULANCE_EVENT_MOVEMENT_CARD_LINK link in Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks)
                                            {
                                                var palCareEventLink = link as PALLIATIVE_CARE_RECORD_AMBULANCE_EVENT_LINK;
                                                if (palCareEventLink != null && BaseObject.Equals(palCareEventLink.PalliativeCareRecord, palCare))
                                                {
                                                    eventMcLink = link;
                                                }
                                            }
                                            if (eventMcLink != null)
                                            {
                                                Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks.Remove(eventMcLink);
                                            }
                                            else
                                                break;
                                            SetDirty();
                                            RefreshData();
                                        }
                                        else if (baseObject is ENTRY_TO_DOCTOR_INSPECTION_RE)
                                        {
                                            // The entry is deleted through DeleteEntryProcess with
                                            // the flag true and the code 7, the same values the
                                            // pipe "DeleteEntry" command uses. It is first passed
                                            // through GetTheSame with a null apartment.
                                            RegistrationEntryProcess.DeleteEntryProcess(
                                                (ENTRY_TO_DOCTOR_INSPECTION_RE)baseObject.GetTheSame<BaseObject>(null),
                                                true, 7).Run();
                                            SetDirty();
                                            RefreshData();
                                        }
                                        else
                                        {
                                            // Any other record type outside the owned
                                            // medical-record case cannot be deleted, and an error
                                            // message says so.
                                            MessageBox.Show(this, "Удаление невозможно. Невозможно удалить сохраненную запись", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                            #endregion
                            break;
                        default:
                            // An unknown key=value command throws NotImplementedException naming
                            // the command. In that case no cancellation is set.
                            throw new NotImplementedException("Неизвестная команда " + pathDict["command"] + ".");
                    }
                    #endregion BaseObject Work



                }
            }
            // Each link path that finishes without returning cancels the browser's default
            // navigation here. This includes the CustomOpemUrl path and the "fff" element.
            e.ReturnValue = false;
        }
    }
}
