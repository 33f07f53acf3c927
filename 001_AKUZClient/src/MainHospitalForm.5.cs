/*
 * Handles the F1–F9 shortcut keys of the hospital stay form and opens angiography records from
 * their list. Each shortcut builds a new record, such as an operation, abort, extra service,
 * angiography, sick-leave certificate, referral, template route set or transfusion request. It
 * prefills the record from the current Movement, its emergency event and the local configuration,
 * then opens it in an editor through OpenFormProcess.Run. A record that comes back is attached to
 * Movement or its event, the matching list view is refreshed, and the form is marked dirty. The
 * one exception is the template route set, which is merged and saved at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

using Entities = VCLib.Entities;
using Entry = AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION;
using GraphicObjects;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;

using VCLib.Reporting;
using VCLib.Diagnostics;
using VCLib.Extensions.Enums;
using VCLib.Client.Verification;
using VCLib.Client.Verification.PacketVerifier;
using VCLib.Client.Verification.ModelComponents;
using VCLib.Client.Verification.ResultProcessor;
using PriteTra.UI.Common;
using VCLib.Client.Verification.PacketVerifier.ResultTreeComponents;
using VCLib.Client.Verification.PacketVerifierCSharp;
using VCLib.Client.Verification.PacketVerifierCSharp.ResultTreeComponents;
using AKUZ.Entities;
using VCLib.Client.Receipts;
using FIAS.Entities;
using VCLib.Client.Receipts.ExtandableDocuments;
using AKUZ.Common;
using PriteTra.UI.Windows.AddressBook;
using PriteTra.UI.Controls;
using AKUZ.Entities.SmartCard.Connect;
using AKUZ.Entities.PersonIdent;
using VCLib.Common;
namespace AKUZ.Client
{
    public partial class MainHospitalForm : AKUZDataForm
    {
        /// <summary>
        /// Returns true when one of the shortcuts below consumed the key; otherwise the key goes to
        /// the base form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Stays false unless a branch sets it, so unhandled keys and refused branches reach
            // base.ProcessCmdKey at the end.
            bool res = false;
            // Shortcuts only work on an editable form: ForceReadOnly must be false and Context
            // must not be "ReadOnly". Otherwise every key goes straight to the base handler.
            if (!ForceReadOnly && Context != "ReadOnly")
            {
                switch (keyData)
                {
                    // F1 only acts when a Movement is loaded and IsResultExist() is false. If not,
                    // res stays false and F1 is passed on to the base form.
                    case Keys.F1: // Хирургия 
                        {
                            if (Movement != null && !IsResultExist())
                            {
                                // GetInstance creates a new object by entity name. Each related
                                // object is passed through GetTheSame with the new object's
                                // Apartment before assignment, a pattern every branch repeats.
                                SURGICAL_OPERATION operation = (SURGICAL_OPERATION) BaseObject.GetInstance("AKUZ.SURGICAL_OPERATION");
                                operation.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(operation.Apartment);
                                // Both dates take only the date part of
                                // LocalConfiguration.GetDateTime(), so the time of day is dropped.
                                operation.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                                operation.DateOut.Value = LocalConfiguration.GetDateTime().Date;
                                operation.Movement = (MOVEMENT) Movement.GetTheSame(operation.Apartment);
                                // With the ARM module loaded, post and division come from the
                                // selected ARM. If no ARM is selected, a message is shown and the
                                // code falls back to the configured post, exactly as when the
                                // module is not loaded.
                                if (HospitalARMSClientModule.IsLoaded())
                                {                                 
                                    ARMMainForm arm = ArmExtension.GetSelectedArm();
                                    if (arm != null)
                                    {
                                        // These are `as` casts, so an attribute of another type
                                        // leaves Post or Division null. MakeDivision always
                                        // mirrors Division here.
                                        operation.Post = arm.GetArmAttribute("CurrentPost")as POST;
                                        operation.Division = arm.GetArmAttribute("CurrentDivision") as DIVISION;    
                                        operation.MakeDivision = operation.Division;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Функционал предзаполнения операции\r\nдоступен только при работе через АРМ");
                                        operation.Post = LocalConfiguration.CurrentPost;
                                        // Division and MakeDivision are only filled when a current
                                        // post exists; otherwise they keep whatever GetInstance
                                        // gave them.
                                        if (LocalConfiguration.CurrentPost != null)
                                        {
                                            operation.Division = LocalConfiguration.CurrentPost.Division;
                                            operation.MakeDivision = LocalConfiguration.CurrentPost.Division;
                                        }
                                    }
                                }
                                else
                                {
                                    operation.Post = LocalConfiguration.CurrentPost;
                                    if (LocalConfiguration.CurrentPost != null)
                                    {
                                        operation.Division = LocalConfiguration.CurrentPost.Division;
                                        operation.MakeDivision = LocalConfiguration.CurrentPost.Division;
                                    }
                                }
                                // The result is cast with `as`. A null result means nothing is
                                // added, but res is still set to true below.
                                operation = OpenFormProcess.Run(operation, true, "HospitalDivision", this) as SURGICAL_OPERATION;
                                if (operation != null)
                                {
                                    // The record is added first so the refreshed view shows it.
                                    // SetDirty leaves the actual save to the form's normal save.
                                    Movement.HospitalRecords.Add(operation);
                                    HospitalRecordsView.RefreshData();
                                    SetDirty();
                                }
                                // Set once the precondition held, even if the editor returned
                                // nothing, so F1 is consumed in that case.
                                res = true;
                            }
                            break;
                        }
                    // F2 uses the same Movement and result gate as F1 but prefills less: only the
                    // event, the movement and the configured post, with no dates or division.
                    case Keys.F2: // Аборт
                        {
                            if (Movement != null && !IsResultExist())
                            {
                                ABORT_OPERATION abort = (ABORT_OPERATION) BaseObject.GetInstance("AKUZ.ABORT_OPERATION");
                                abort.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(abort.Apartment);
                                abort.Movement = (MOVEMENT) Movement.GetTheSame(abort.Apartment);
                                abort.Post = LocalConfiguration.CurrentPost;
                                abort = OpenFormProcess.Run(abort, true, "HospitalDivision", this) as ABORT_OPERATION;
                                if (abort != null)
                                {
                                    Movement.HospitalRecords.Add(abort);
                                    HospitalRecordsView.RefreshData();
                                    SetDirty();
                                }
                                res = true;
                            }
                            break;
                        }

                    // F3 takes its divisions from the configured post and copies MKB code and
                    // diagnosis from the last examination for that post and event, if one exists.
                    case Keys.F3: // Доп. медуслуга
                        {
                            if (Movement != null && !IsResultExist())
                            {
                                ADD_HOSPITAL_SERVICE addService = (ADD_HOSPITAL_SERVICE) BaseObject.GetInstance("AKUZ.ADD_HOSPITAL_SERVICE");
                                if (LocalConfiguration.CurrentPost != null)
                                {
                                    addService.MakeDivision = LocalConfiguration.CurrentPost.Division;
                                    addService.Division = LocalConfiguration.CurrentPost.Division;
                                }
                                addService.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(addService.Apartment);
                                addService.Movement = (MOVEMENT) Movement.GetTheSame(addService.Apartment);
                                MEDICAL_EXAMINATION lastExam = MEDICAL_EXAMINATION.GetLastExamination(LocalConfiguration.CurrentPost, Movement.EmergencyEvent);
                                if (lastExam != null)
                                {
                                    addService.MKBCode.Value = lastExam.Mkb.Value;
                                    addService.Diagnosis.Value = lastExam.Diagnosis.Value;

                                }
                                addService = OpenFormProcess.Run(addService, true, "HospitalDivision", this) as ADD_HOSPITAL_SERVICE;
                                if (addService != null)
                                {
                                    Movement.HospitalRecords.Add(addService);
                                    HospitalRecordsView.RefreshData();
                                    SetDirty();
                                }
                                res = true;
                            }
                            break;
                        }

                    // F4 has no Movement or result gate and always sets res. The angiography
                    // record is added to the event's AmbulanceRecords, not HospitalRecords, and
                    // the ambulance card and the movement's division are linked too.
                    case Keys.F4: // Ангиография
                        {
                            ANGIO_DIAGNOSTICS angio = (ANGIO_DIAGNOSTICS) BaseObject.GetInstance("AKUZ.ANGIO_DIAGNOSTICS");
                            angio.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(angio.Apartment);
                            angio.AmbulanceCard = (AMBULANCE_CARD) Movement.EmergencyEvent.AmbulanceCard.GetTheSame(angio.Apartment);
                            angio.Division = ((MOVEMENT) Movement).Division.GetTheSame(angio.Apartment);
                            angio.Movement = (MOVEMENT) Movement.GetTheSame(angio.Apartment);
                            // The module's input date is used only when it was set, meaning it
                            // differs from DateTime.MinValue. Otherwise PostingDate keeps its
                            // default.
                            if (XRayDiagnosticsClientModule.CurrentInputDate != DateTime.MinValue)
                                angio.PostingDate.Value = XRayDiagnosticsClientModule.CurrentInputDate;
                            angio = OpenFormProcess.Run(angio, true, "HospitalDivision", this) as ANGIO_DIAGNOSTICS;
                            if (angio != null)
                            {
                                Movement.EmergencyEvent.AmbulanceRecords.Add(angio);
                                AngioListView.RefreshData();
                                SetDirty();
                            }
                            res = true;
                            break;
                        }
                    // F5 sick-leave certificate: the certificate is created as a new child of a
                    // clone of the emergency event rather than the live one.
                    case Keys.F5: // Больничный
                        {
                            // Edits happen on the clone. The live event only receives them through
                            // MergeFrom, and only when the editor returns a certificate. The Path
                            // passed to Run places the certificate under Movement's event and its
                            // MedicalCertificates.
                            EMERGENCY_EVENT event_ = (EMERGENCY_EVENT) Movement.EmergencyEvent.Clone();
                            MEDICAL_CERTIFICATE certificate =
                                (MEDICAL_CERTIFICATE) event_.MedicalCertificates.AddNewChild();
                            certificate.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                            certificate.Movement = (MOVEMENT) Movement.GetTheSame(certificate.Apartment);
                            certificate =
                                OpenFormProcess.Run(certificate, true, "HospitalDivision", this,
                                    new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicMedicalCertificates })) as
                                    MEDICAL_CERTIFICATE;
                            if (certificate != null)
                            {
                                // Copies the clone's changes, including the new certificate, back
                                // into the form's emergency event.
                                Movement.EmergencyEvent.MergeFrom(event_);
                                MedicalCertificatesListView.RefreshData();
                                SetDirty();
                            }
                            res = true;
                            break;
                        }
                    // F6 route to a specialist doctor, opened in the "doctorform" context with
                    // today's date as both route and posting date.
                    case Keys.F6: // Маршрутизация к специалистам
                        {
                            
                            ROUTE_TO_DOCTOR_INSPECTION route = (ROUTE_TO_DOCTOR_INSPECTION) BaseObject.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION");
                            route.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                            route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                            route.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(route.Apartment);
                            route.Post = LocalConfiguration.CurrentPost;
                            route.Movement = (MOVEMENT) Movement.GetTheSame(route.Apartment);
                            route = OpenFormProcess.Run(route, true, "doctorform", this) as ROUTE_TO_DOCTOR_INSPECTION;
                            if (route != null)
                            {
                                // A null or false RequiredEntry takes the else branch, which just
                                // adds the route. True also books a schedule entry for it.
                                if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
                                {
                                    // автоматическое создание записи
                                    var entryToShed = (ENTRY_TO_DOCTOR_INSPECTION)route.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION");

                                    // The entry is placed as CarPoint and linked to the route and
                                    // its event. Its type is the Doctor value of the "EntryType"
                                    // enum, taken from the form's EnumHolder and brought into the
                                    // entry's Apartment.
                                    entryToShed.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.CarPoint;
                                    entryToShed.AmbulanceEvent = route.AmbulanceEvent;
                                    entryToShed.EntryType = (ENUMS)
                                        this.GetComponent<EnumHolder>(PriteTra.Entities.BaseEnumHolder.Key)["EntryType", (int)ENTRY_BASE.EntryTypes.Doctor].GetTheSame(entryToShed.Apartment);
                                    entryToShed.AmbulanceRecord = route;
                                    // A route without a speciality passes a null branch code to
                                    // DoRegistry.
                                    string branchCode = route.Speciality == null ? null : route.Speciality.Code.Value;
                                    // The route and entry are attached to the event only when
                                    // DoRegistry returns true. If it returns false, neither is
                                    // added.
                                    if (EntryAmbulanceForm.DoRegistry(entryToShed, branchCode))
                                    {
                                        // Unlike the else branch, the route and entry are added as
                                        // their GetTheSame counterparts in Movement's Apartment.
                                        route.DropIsNewFlag();
                                        Movement.EmergencyEvent.EntryAmbulances.Add(entryToShed.GetTheSame(Movement.Apartment));
                                        Movement.EmergencyEvent.AmbulanceRecords.Add(route.GetTheSame(Movement.Apartment));
                                        // NeedMoreData is called on the base form before the list
                                        // refresh and SetDirty.
                                        base.NeedMoreData();
                                        RouteToSpecListView.RefreshData();
                                        SetDirty();
                                        // The old cursor is restored in finally, so an exception
                                        // from printing still puts the cursor back.
                                        if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo))
                                        {
                                            Cursor oldCursor = Cursor;
                                            try
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                EntryAmbulanceForm.PrintStatTalon(entryToShed, this.GetSchemaComponent().CI.Provider);
                                            }
                                            finally
                                            {
                                                Cursor = oldCursor;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Movement.EmergencyEvent.AmbulanceRecords.Add(route);
                                    RouteToSpecListView.RefreshData();
                                    SetDirty();
                                }
                            }
                            res = true;
                            break;
                        }

                    // F7 route to a diagnostic service. MKB and diagnosis are filled in order:
                    // first from the last examination for the configured post, then from the
                    // event's reception diagnosis if Mkb is still null. For example, with no
                    // current post, route.Post is null, the examination is skipped and the
                    // reception diagnosis is used.
                    case Keys.F7: // Маршрутизация к службам
                        {
                            ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS) BaseObject.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS");
                            route.AmbulanceEvent = (AMBULANCE_EVENT) Movement.EmergencyEvent.GetTheSame(route.Apartment);
                            route.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                            route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                            route.Post = LocalConfiguration.CurrentPost;
                            route.TicketDateTime.Value = LocalConfiguration.GetDateTime().Date;
                            if (route.Post != null)
                            {
                                MEDICAL_EXAMINATION lastExam = MEDICAL_EXAMINATION.GetLastExamination(LocalConfiguration.CurrentPost, Movement.EmergencyEvent);
                                if (lastExam != null)
                                {
                                    route.Mkb.Value = lastExam.Mkb.Value;
                                    route.Diagnosis.Value = lastExam.Diagnosis.Value;
                                }
                            }
                            // Only Mkb is tested, so a diagnosis already copied from an
                            // examination is kept only when that examination also gave an MKB
                            // code.
                            if (route.Mkb.IsNull)
                            {
                                // Both values are read by Path from Movement through the emergency
                                // event's reception diagnosis.
                                route.Mkb.Value = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb }));
                                route.Diagnosis.Value = Movement.GetAttributeAsString(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis }));
                                
                            }
                            route.Movement = (MOVEMENT) Movement.GetTheSame(route.Apartment);
                            // RoutingDivision is assigned from Movement.Division directly, without
                            // GetTheSame.
                            route.RoutingDivision = Movement.Division;
                            route = OpenFormProcess.Run(route, true, "doctorform", this) as ROUTE_TO_DIAGNOSTICS;
                            if (route != null)
                            {
                                if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
                                {
                                    // автоматическое создание записи
                                    var entryToShed = (ENTRY_TO_MEDSERVICE)route.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE"); 
                                    entryToShed.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.CarPoint;
                                    entryToShed.AmbulanceEvent = (AMBULANCE_EVENT)route.AmbulanceEvent;
                                    entryToShed.AmbulanceRecord = route;
                                    // The service to book is the route's Research, cast to
                                    // MEDICAL_SERVICE.
                                    entryToShed.MedicalService = (MEDICAL_SERVICE)route.Research;
                                    // Registration is done with the Diagnostic entry type and null
                                    // for the two middle arguments.
                                    if (EntryAmbulanceForm.DoRegistry(entryToShed, null, null,
                                        (int)ENTRY_BASE.EntryTypes.Diagnostic))
                                    {
                                        route.DropIsNewFlag();
                                        Movement.EmergencyEvent.EntryAmbulances.Add(entryToShed.GetTheSame(Movement.Apartment));
                                        Movement.EmergencyEvent.AmbulanceRecords.Add(route.GetTheSame(Movement.Apartment));
                                        base.NeedMoreData();
                                        RouteToResVcLibListView.RefreshData();
                                        SetDirty();
                                        if (DialogResult.Yes == MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo))
                                        {
                                            Cursor oldCursor = Cursor;
                                            try
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                // The route is looked up in AmbulanceRecords with
                                                // GetSuchObject because the list holds its
                                                // GetTheSame counterpart, not route itself.
                                                DiagnosticsClientModule.PrintRouteToDiagnostics(Movement.EmergencyEvent.AmbulanceRecords.GetSuchObject(route));
                                            }
                                            finally
                                            {
                                                Cursor = oldCursor;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Movement.EmergencyEvent.AmbulanceRecords.Add(route);
                                    RouteToResVcLibListView.RefreshData();
                                    SetDirty();
                                }
                            }
                            res = true;
                            break;
                        }

                    // F8 needs the form saved first. If the object is new or dirty, the user is
                    // asked; Cancel or a failed DoSave breaks out with res false, so F8 reaches
                    // the base form. After a save, DoRefresh reloads the data.
                    case Keys.F8: // Маршрутизация по шаблонам
                        {
                            if (DataObjectAtPath.IsNew || IsDirty)
                            {
                                if (
                                    MessageBox.Show(this,
                                        "Данные формы были изменены, для продолжения необходимо их сохранить." +
                                            "\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                                    break;
                                DoRefresh();
                            }
                            // Lists one ROUTE_TEMPLATES_SET at a time, with a hidden filter
                            // keeping only sets that have a division child matching the current
                            // post's division. A null post gives a null operand. Only Name is
                            // fetched.
                            StandardListFormParameters p = new StandardListFormParameters
                            {
                                Entity = "AKUZ.ROUTE_TEMPLATES_SET",
                                MultiSelect = false,
                                ShowFilterBar = true,
                                HiddenFilterLexem = new CriterionChildExists
                                {
                                    Path = new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions),
                                    EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION",
                                    Condition = new Criterion(
                                        new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision),
                                        new BaseObjectOperand(LocalConfiguration.CurrentPost?.Division, null))
                                },
                                FetchAttributes = new PathsCollection
                                {new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.siaName)}
                            };
                            // If nothing is chosen, no route set is built, but res is still true.
                            ROUTE_TEMPLATES_SET templatesSet =
                                OpenListProcess.OpenListModal(p) as ROUTE_TEMPLATES_SET;
                            if (templatesSet != null)
                            {
                                // Movement is assigned directly rather than through GetTheSame,
                                // and the event is taken from it. MKB and diagnosis are copied
                                // only when non-empty.
                                ROUTES_SET routesSet = (ROUTES_SET) BaseObject.GetInstance("AKUZ.ROUTES_SET");
                                routesSet.RouteTemplatesSet = templatesSet;
                                routesSet.Movement = Movement;
                                routesSet.AmbulanceEvent = (AMBULANCE_EVENT) routesSet.Movement.EmergencyEvent;
                                if (!Movement.Mkb.IsEmpty)
                                {
                                    routesSet.Mkb.Value = Movement.Mkb.Value;
                                }
                                if (!Movement.Diagnosis.IsEmpty)
                                {
                                    routesSet.Diagnosis.Value = Movement.Diagnosis.Value;
                                }
                                // With no current post, Post is null and RoutingDivision is left
                                // unset.
                                routesSet.Post = (POST) LocalConfiguration.CurrentPost?.GetTheSame(routesSet.Apartment);
                                if (LocalConfiguration.CurrentPost != null)
                                {
                                    routesSet.RoutingDivision =
                                        (DIVISION) LocalConfiguration.CurrentPost.Division.GetTheSame(routesSet.Apartment);
                                }
                                // Unlike the other branches, RoutesDate keeps the full date and
                                // time.
                                routesSet.RoutesDate.Value = LocalConfiguration.GetDateTime();
                                // Opened with the form's own Context rather than a fixed context
                                // name.
                                routesSet =
                                    OpenFormProcess.Run(routesSet, true, Context, this) as ROUTES_SET;
                                 if (routesSet != null)
                                 {
                                     // The returned set's event is merged into Movement's event
                                     // and saved at once: ArmSave with Merge mode when the ARM
                                     // module is loaded, otherwise Save. No SetDirty follows.
                                     Movement.EmergencyEvent.MergeFrom(routesSet.AmbulanceEvent, null);
                                     if (HospitalARMSClientModule.IsLoaded())
                                     {
                                         Movement.EmergencyEvent.ArmSave(ArmExtension.ArmSaveMode.Merge);    
                                     }
                                     else
                                     {
                                         Movement.EmergencyEvent.Save();
                                     }
                                     
                                 }
                                 // Runs whenever a template was chosen, even if the route set
                                 // editor returned nothing.
                                 RouteToResVcLibListView.RefreshData();

                            }
                            res = true;
                            break;
                        }

                    // F9 hands the work to the transfusion request list view's own AddObject.
                    case Keys.F9: // Трансфузиологические заявки
                        {
                            TransfusionRequestsVcLibListView.AddObject();
                            res = true;
                            break;
                        }
                }
            }
            // A handled shortcut returns true without calling base; every other key goes to
            // base.ProcessCmdKey.
            return res ? true : base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens a clone of the selected angiography item with the list's DataPath and adds the
        /// result of Run to e.DataObjects.
        /// </summary>
        private void AngioListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            ANGIO_DIAGNOSTICS item = (ANGIO_DIAGNOSTICS)AngioListView.SelectedObject.Clone();
            item = (ANGIO_DIAGNOSTICS)OpenFormProcess.Run(item, true, null, this, AngioListView.DataPath);
            e.DataObjects.Add(item);
        }
    }
}
