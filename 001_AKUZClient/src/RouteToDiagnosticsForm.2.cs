/*
 * A partial form class that edits a diagnostics route. It adds a context command that runs the
 * ResponseRLISProcessName process and, in ExecCommand, runs that process on a clone of the route,
 * then refreshes the form and reports the process output. Before any process command except three
 * excluded ones runs, the route must not be cancelled, must be valid and, unless saving is
 * disabled, must be saved. RefreshData sets which controls are enabled, visible or read-only from
 * the route's state, the Context string, any linked diagnostic results, cancellation, DisableSave
 * and CommonSelectorUsage. Work guarded by firstRefresh runs once, and later blocks in RefreshData
 * override earlier ones, so their order decides the final control state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Client;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using AKUZ.Entities.Extensions;
using VCLib.SDProcessing;
using System.Drawing;
using AKUZ.UI;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class RouteToDiagnosticsForm : AKUZDataForm
    {
        /// <summary>
        /// The extra command is added only when the region setting equals 11, a Research is chosen,
        /// the route has an ExternalNumber and the route is not cancelled; in every other case the
        /// base collection is returned unchanged.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                if (LocalConfiguration.LpuSettings.Region == 11)
                {
                    if (RouteToDiagnostics.Research != null)
                    {
                        CommandCollection coll = base.ContextCommands;
                        // The name check keeps a second copy of the command out of the collection
                        // if the base collection already holds one with that display text.
                        if (!coll.ContainsName("Получить из РЛИС") && !RouteToDiagnostics.ExternalNumber.IsNull)
                        {
                            if (!IsCancelled())
                            {
                                // The command is shown under its display text but is bound to the
                                // process name "ResponseRLISProcessName", which is the name
                                // ExecCommand matches to handle it locally.
                                ProcessCommand refreshCommand = ProcessCommand.CreateForObject("Получить из РЛИС", "ResponseRLISProcessName");
                                coll.AddToAll(refreshCommand);
                            }
                        }
                        return coll;
                    }
                    else
                        return base.ContextCommands;
                }
                else
                    return base.ContextCommands;
            }
        }

        /// <summary>
        /// Any ProcessCommand whose process is not card-note creation, card-note opening or the
        /// templates list must pass three gates: not cancelled, IsValid, and saved. Only the
        /// ResponseRLISProcessName process is then handled here. Other process commands, and all
        /// non-process commands, go to the base implementation.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            ProcessCommand commandProcess = command as ProcessCommand;
            if (commandProcess != null && commandProcess.ProcessName != "CreateCardNoteAsyncProcess"
                && commandProcess.ProcessName != "CommandCardNoteOpenFormProcess" && commandProcess.ProcessName != "OpenTemplatesList")
            {
                if (IsCancelled())
                {
                    MessageBox.Show(this, "Направление отменено.", "Получение из РЛИС", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                if (!IsValid())
                {
                    return null;
                }
                // A null DisableSave counts as saving allowed, so the save prompt is skipped only
                // when DisableSave is explicitly true.
                if (!DisableSave.HasValue || DisableSave.Value == false)
                {
                    // A new or changed route must be saved first: choosing Cancel, or a DoSave
                    // that returns false, aborts the command with null before any process runs.
                    if (DataObjectAtPath.IsNew || IsDirty)
                    {
                        if (MessageBox.Show(this, "Данные были изменены, для продолжения необходимо их сохранить. Сохранить и продолжить?",
                            "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                            return null;
                    }
                }
                if (commandProcess != null && commandProcess.Process.Name == "ResponseRLISProcessName")
                {                    
                    // The process is given RouteToDiagnostics.Clone() rather than the form's own
                    // object, and the form picks up the process's changes through DoRefresh after
                    // a successful run.
                    ROUTE_TO_DIAGNOSTICS ROUTE_TO_DIAGNOSTICS_CLONE = (ROUTE_TO_DIAGNOSTICS)RouteToDiagnostics.Clone();
                    Process p = new Process("ResponseRLISProcessName", ROUTE_TO_DIAGNOSTICS_CLONE);
                    // The form's isFlag field is passed through as the process parameter of the
                    // same name.
                    p.SetParameterValue("isFlag", isFlag);
                    ProcessOutput pOuput = p.Run();
                    // A non-null "error" output means failure: it is shown and the form is not
                    // refreshed. Otherwise the form is refreshed, then "message" is shown if
                    // present, or a fixed information text pointing to the results-view button.
                    if (pOuput["error"] != null)
                        MessageBox.Show((string)pOuput["error"], "Сообщение сервиса", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        DoRefresh();
                        string message = (string)pOuput["message"];
                        if (message != null)
                            MessageBox.Show(message, "Сообщение сервиса", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show("Результат возможно посмотреть через кнопку Просмотр результатов", "Сообщение сервиса", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Both branches return null, so this command never reaches base.ExecCommand.
                    return null;
                }
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Called on every refresh. The firstRefresh blocks do one-time setup, and the rest
        /// recomputes control states each time. base.RefreshData runs midway, after the onk
        /// checkbox is set and before the onk-dependent Enabled flags are applied.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // For a new route with no patient, the patient is taken from the ambulance event's
                // card, and its name, birthday and sex short name are added to the fetch list so
                // one Fetch loads them together.
                SetCardNumber(RouteToDiagnostics.AmbulanceEvent);
                if (RouteToDiagnostics.IsNew)
                {
                    if (RouteToDiagnostics.PatientBase == null)
                    {
                        RouteToDiagnostics.PatientBase = ((EVENT_BASE)RouteToDiagnostics.AmbulanceEvent).AmbulanceCard.Patient;
                        RouteToDiagnostics.PatientBase.FetchAttributes.Add(PATIENT.siacFIO);
                        RouteToDiagnostics.PatientBase.FetchAttributes.Add(PATIENT.siaBirthday);
                        RouteToDiagnostics.PatientBase.FetchAttributes.Add(new Path(PATIENT.sipSex, ENUMS.siaShortName));
                        RouteToDiagnostics.PatientBase.Fetch();
                    }
                    // New routes whose Movement is a CHILD_REGISTRATION get editable MKB controls,
                    // which are made read-only again below once the route is saved.
                    if (RouteToDiagnostics.Movement != null && RouteToDiagnostics.Movement is CHILD_REGISTRATION)
                    {
                        MkbLinkBox.ForceReadOnly = MkbTextBox.ForceReadOnly = false;
                    }
                }

                // Counts IHE_CLINICALDOCUMENT_EVENT rows whose SentEntityPK equals this route's
                // MedicalRecordID; alreadySent becomes true when at least one row exists. This
                // query runs only on the first refresh.
                QueryValue qv = new QueryValue();
                qv.EntityName = "AKUZ.IHE_CLINICALDOCUMENT_EVENT";
                qv.Value = IHE_CLINICALDOCUMENT_EVENT.siaClinicalDocumentEventID;
                Criteria c = new Criteria();
                c.Add(new PriteTra.Expression.Criterion(
                            new Path(IHE_CLINICALDOCUMENT_EVENT.siaSentEntityPK),
                            new ConstOperand(RouteToDiagnostics.MedicalRecordID.Value)));
                qv.Condition = c;
                QueryValueResult qvr = qv.Run() as QueryValueResult;
                alreadySent = qvr.Count > 0;
            }

            // The VK link is shown only when the region setting equals 11, and it is enabled there
            // unless the form is read-only. Other regions leave its visibility as it was.
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                VKLinkLabel.Visible = true;
                VKLinkLabel.Enabled = !ForceReadOnly;
            }

            isIntoxicationRoute = RouteToDiagnostics is ROUTE_TO_INTOXICATION_RESEARCH;
            // The entry date is locked whenever an ENTRY_AMBULANCE is linked through
            // sipEntryAmbulance. The intoxication and existing-record blocks below can also change
            // this.
            EntryDateBox.ForceReadOnly = RouteToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE;
            ResearchGroupBox.Enabled = RouteToDiagnostics.Research != null;

            // The exchange point can be chosen only when the route has more than one exchange
            // point and the Context is not one of the locked ones.
            PointExchangeLinkBox.ForceReadOnly = !RouteToDiagnostics.HasManyExchangePoints() || IsLockedByContext();

            refreshAddInfo();

            // This block runs after refreshAddInfo, so it sees the add-info button's updated
            // Enabled state. ConnectButton is shown only for the two protocol types that have no
            // OnkMovementCard yet.
            if (RouteToDiagnostics.AddParamsBase != null && AddInfoGlassButton.Enabled == true)
            {
                DelButton.Visible = true;
                ConnectButton.Visible = (RouteToDiagnostics.AddParamsBase is ONK_ANATOMICAL_EXAMINATION_PROTOCOL && ((ONK_ANATOMICAL_EXAMINATION_PROTOCOL)RouteToDiagnostics.AddParamsBase).OnkMovementCard == null)
                                        || (RouteToDiagnostics.AddParamsBase is ONK_CYTOLOGY_ROUTE_BASE && ((ONK_CYTOLOGY_ROUTE_BASE)RouteToDiagnostics.AddParamsBase).OnkMovementCard == null);
            }
            // The add-info button shrinks to leave room for ConnectButton: it is 251 pixels wide
            // when ConnectButton is visible and 309 otherwise, with the same height of 23.
            AddInfoGlassButton.Size = ConnectButton.Visible == true ? new System.Drawing.Size(251, 23) : new System.Drawing.Size(309, 23);
            AddInfoGlassButton.Image = RouteToDiagnostics.AddParamsBase != null ? Properties.Resources.ok : null;
            // Only the first DIAGNOSTICS_RESULTS relationship is examined, because the loop breaks
            // after one pass. With no results the print button's image is left as it was.
            List<MEDICAL_RECORD_RELATIONSHIP> ListDiagResults = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(RouteToDiagnostics.Relationships);
            foreach (MEDICAL_RECORD_RELATIONSHIP rel in ListDiagResults)
            {
                DIAGNOSTICS_RESULTS diagResult = rel.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                ResultPrintGlassButton.Image = diagResult.ResultHasAlreadyBeenPrinted.Value == true ? Properties.Resources.ok : null;
                ResultPrintGlassButton.ImageAlign = ContentAlignment.MiddleRight;
                break;
            }

            // An intoxication route hides or locks every entry, exchange-point and routing
            // control, whatever the Context.
            if (isIntoxicationRoute)
            {
                RequiredEntryDbcCheckBox.ForceReadOnly = true;
                RequiredEntryDbcCheckBox.Visible = false;
                RoutingDivisionLinkBox.ForceReadOnly = true;
                PointExchangeLinkBox.ForceReadOnly = true;
                PointExchangeLinkBox.Visible = false;
                label13.Visible = false;
                EntryPanel1.Enabled = false;
                TimeTextBox.ForceReadOnly = true;
                TimeTextBox.Visible = false;
                EntryDateBox.ForceReadOnly = true;
                EntryDateBox.Visible = false;
                EntryPostLinkBox.ForceReadOnly = true;
                EntryButton.Enabled = false;
                EntryPanel2.Visible = false;
                ResearchGroupBox.Enabled = false;
                if (Context == "IntoxicationContext")
                {
                    // In IntoxicationContext a new route with no routing division defaults to its
                    // Post's division. Making a resource is blocked until the route is saved and
                    // has results.
                    if (RouteToDiagnostics.IsNew && RouteToDiagnostics.RoutingDivision == null)
                    {
                        RouteToDiagnostics.RoutingDivision = RouteToDiagnostics.Post.Division;
                    }
                    if (RouteToDiagnostics.IsNew || ListDiagResults.Count == 0)
                    {
                        MakeResourcebutton.Enabled = false;
                    }
                }
                // With no results and the ambulance event already closed, both resource buttons
                // are disabled.
                if (ListDiagResults.Count == 0 && !RouteToDiagnostics.AmbulanceEvent.CloseDate.IsNull)
                {
                    MakeResourcebutton.Enabled = false;
                    CancelResourceButton.Enabled = false;
                }
                if (Context == "IntoxicationReadOnly" || Context == "IntoxicationLabReadOnly")
                {
                    MakeResourcebutton.Enabled = false;
                }
                // Samples stay editable only in IntoxicationContext, with a Research chosen, on a
                // new record.
                SamplesListView.ForceReadOnly = !(Context == "IntoxicationContext") || RouteToDiagnostics.Research == null || !DataObject.IsNew;
            }

            // A saved route has its defining fields locked. The exchange-point rule from above is
            // applied again because the intoxication block may have forced it read-only.
            if (!DataObject.IsNew)
            {
                RouteToDiagnostics.Fields[ROUTE_RECORD.siaRequiredEntry].WasReaded = true;
                TemplateSelectionControl.ForceReadOnly = true;
                RefferalCommentTextBox.ForceReadOnly = true;
                StudyPurposeTextBox.ForceReadOnly = true;
                MkbTextBox.ForceReadOnly = true;
                PriorityComboBox.ForceReadOnly = true;
                TriggerPointDbcFullTextSearchComboBox.ForceReadOnly = true;
                PaymentTypeDbcComboBoxTbl.ForceReadOnly = true;
                MkbLinkBox.ForceReadOnly = true;
                RouteDateDateBox.ForceReadOnly = true;
                PostLinkBox.ForceReadOnly = true;
                ResearchLinkBox.ForceReadOnly = true;
                StatusComboBox.ForceReadOnly = true;
                ResearchGroupBox.Enabled = false;
                RoutingDivisionLinkBox.ForceReadOnly = true;
                EntryPostLinkBox.ForceReadOnly = true;
                PointExchangeLinkBox.ForceReadOnly = !RouteToDiagnostics.HasManyExchangePoints() || IsLockedByContext();
                RequiredEntryDbcCheckBox.Visible = false;
                // The entry controls are enabled for saved non-intoxication routes. The &= can
                // then only clear EntryButton in locked contexts, never set it.
                SetEnabledEntry(!isIntoxicationRoute);
                EntryButton.Enabled &= !IsLockedByContext();
            }
            else
            {
                // A new route never allows an entry to be booked.
                SetEnabledEntry(false);
            }



            if (firstRefresh)
            {
                // The research filter keeps services whose PayType has bit 1 clear. For example, 2
                // AND 1 = 0 keeps the service, while 3 AND 1 = 1 drops it. A kept service must
                // also either have no performer LPU (and, outside IntoxicationContext, be a common
                // service) or have a performer LPU whose code matches the route's post LPU code.
                Criteria c = new Criteria();
                MathOperator mo = new MathOperator();
                mo.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
                mo.Operand1 = new Path(MEDICAL_SERVICE.sichPayType);
                mo.Operand2 = new ConstOperand(1);
                c.Add(new PriteTra.Expression.Criterion(mo, new ConstOperand(0), CriterionOperator.Equal));
                Criteria cc = new Criteria(ConditionType.Or);
                Criteria c1 = new Criteria(ConditionType.And);
                if (Context != "IntoxicationContext")
                    c1.Add(new PriteTra.Expression.Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
                c1.Add(new PriteTra.Expression.Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
                cc.Add(c1);
                cc.Add(
                    new PriteTra.Expression.Criterion(
                             new Path(MEDICAL_SERVICE.sipPerformerLpu, LPU_MAIN.siaCode),
                            new ConstOperand(RouteToDiagnostics.Post.Division.Branch.LpuMain.Code.Value)));
                c.Add(cc);
                ResearchLinkBox.PreferredFilter = c;
                // Context-specific locks are applied once. Later steps on every refresh, such as
                // SetEnabledEntry and the cancelled and results blocks, can still change the same
                // controls.
                switch (Context)
                {
                    case "ReadOnly":
                        ForceReadOnly = true;
                        EditAnalysisInfoLinkLabel.Enabled = false;
                        DeleteAnalysisInfoLinkLabel.Enabled = false;
                        EntryButton.Enabled = false;
                        MakeResourcebutton.Enabled = false;
                        CancelResourceButton.Enabled = false;
                        OnkCheckBox.Enabled = false;
                        DS_ONKCheckBox.Enabled = false;
                        ReferralTypeLinkBox.ForceReadOnly = true;
                        ResearchMethodLinkBox.ForceReadOnly = true;
                        PlannedExecuteVCLibDateBox.ForceReadOnly = true;
                        currentLpuRadioButton.Enabled = false;
                        anotherLpuRadioButton.Enabled = false;
                        PointExchangeLinkBox.ForceReadOnly = true;
                        break;
                    case "ONKO":
                        EditAnalysisInfoLinkLabel.Enabled = false;
                        DeleteAnalysisInfoLinkLabel.Enabled = false;
                        EntryButton.Enabled = false;
                        SamplesListView.ForceReadOnly = true;
                        AddSamplesLinkLabel.Enabled = false;
                        CancelResourceButton.Enabled = false;
                        OnkCheckBox.Enabled = false;
                        DS_ONKCheckBox.Enabled = false;
                        ReferralTypeLinkBox.ForceReadOnly = true;
                        ResearchMethodLinkBox.ForceReadOnly = true;
                        PlannedExecuteVCLibDateBox.ForceReadOnly = true;
                        currentLpuRadioButton.Enabled = false;
                        anotherLpuRadioButton.Enabled = false;
                        PointExchangeLinkBox.ForceReadOnly = true;
                        break;
                    case "registry":
                    case "PRGClientModule.RegistryContext":
                    case "MMGClientModule.RegistryContext":
                        AddDianosticResearchLinkLabel.Enabled = false;
                        DeleteDianosticResearchLinkLabel.Enabled = false;
                        AddSamplesLinkLabel.Enabled = false;
                        DelSamplesLinkLabel.Enabled = false;
                        PostLinkBox.ForceReadOnly = true;
                        RoutingDivisionLinkBox.ForceReadOnly = true;
                        break;
                    case "doctorform":
                        PostLinkBox.ForceReadOnly = !(RouteToDiagnostics.AmbulanceEvent is EMERGENCY_EVENT);
                        RouteDateDateBox.ForceReadOnly = true;
                        break;
                    // For a paid route with at least one service relationship, the research filter
                    // is replaced by the paid-service filter built from the first relationship's
                    // contract and its start date, combined with a code LIKE match on the shown
                    // pattern.
                    case "AddPayRoute":
                        PostLinkBox.ForceReadOnly = true;
                        RouteDateDateBox.ForceReadOnly = true;
                        MakeResourcebutton.Enabled = false;
                        CancelResourceButton.Enabled = false;
                        if (Context == "AddPayRoute" && RouteToDiagnostics.ServiceRelationShips.Count > 0)
                        {
                            Criteria addPayCriteria = new Criteria();
                            addPayCriteria.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)RouteToDiagnostics.ServiceRelationShips[0]).EventService.Contract).StartDate.Value, (PHYSICAL_CONTRACT)((SERVICE_RELATION_SHIPS)RouteToDiagnostics.ServiceRelationShips[0]).EventService.Contract));
                            Criteria medSrvPFcriteria = new Criteria();
                            medSrvPFcriteria.Add(new PriteTra.Expression.Criterion(
                                new Path(MEDICAL_SERVICE.siaCode),
                                new ConstOperand(@"%ПФ%"),
                                CriterionOperator.Like));
                            addPayCriteria.Add(medSrvPFcriteria);
                            ResearchLinkBox.PreferredFilter = addPayCriteria;
                        }
                        break;
                    case "diagnostics":
                        EditAnalysisInfoLinkLabel.Enabled = false;
                        DeleteAnalysisInfoLinkLabel.Enabled = false;
                        // EntryButton stays as set here in the diagnostics context, because
                        // SetEnabledEntry leaves it alone there.
                        EntryButton.Enabled = true;
                        break;
                    case "routesSet":
                        EntryButton.Enabled = false;
                        PointExchangeLinkBox.ForceReadOnly = true;
                        PrintAndSendToLISButton.Enabled = false;
                        RequiredEntryDbcCheckBox.Visible = false;
                        break;
                    case "incoming":
                        EntryButton.Enabled = false;
                        PointExchangeLinkBox.ForceReadOnly = true;
                        // The incoming context changes the data, not only the UI: RequiredEntry is
                        // forced to false.
                        RouteToDiagnostics.RequiredEntry.Value = false;
                        RequiredEntryDbcCheckBox.Visible = false;
                        break;
                    case "doctor_self":
                    case "doctor":
                    case "doctor_self_event_form":
                        ResearchLinkBox.ForceReadOnly = true;
                        break;
                }

                SetRadioButtons();

                // A new route with an MKB code that IsOnkDiagnosis accepts, and no RouteToOnk yet,
                // gets one created through setRouteToOnk.
                if (RouteToDiagnostics.IsNew && RouteToDiagnostics.RouteToOnk == null)
                    if (!RouteToDiagnostics.Mkb.IsEmpty)
                        if (IsOnkDiagnosis(RouteToDiagnostics.Mkb.Value))
                            setRouteToOnk();

                CityLabFillLinkLabel.Visible = DiagnosticsClientModule.CityLabFillEnabled;

                // For a new route in the two paid-doctor contexts with a Research already chosen,
                // the exchange point is filled in automatically.
                if (RouteToDiagnostics.IsNew && RouteToDiagnostics.Research != null)
                {
                    if (Context == "paid_service_doctor" || Context == "paid_lite_service_doctor")
                        SetExchangePoint();
                }

                // Cleared last, so all of the block above runs exactly once per form instance.
                firstRefresh = false;
            }

            // The entry button's label and the come button both depend on whether an
            // ENTRY_AMBULANCE is linked. The come button also needs the diagnostics context and a
            // loaded indicator panel module.
            EntryButton.Text = RouteToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE ? "Удалить" : "Записать";
            ComeButton.Visible = (RouteToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE) && Context == "diagnostics" && IndicatorPanelClientModule.IsLoaded();

            if (RouteToDiagnostics.RouteToOnk == null)
                OnkCheckBox.Checked = false;
            else
                OnkCheckBox.Checked = true;

            base.RefreshData();

            // The onk detail controls follow the presence of RouteToOnk. DS_ONKCheckBox uses &=,
            // so once it is disabled it stays disabled on later refreshes.
            ReferralTypeLinkBox.Enabled = RouteToDiagnostics.RouteToOnk != null;
            ResearchMethodLinkBox.Enabled = RouteToDiagnostics.RouteToOnk != null;
            PlannedExecuteVCLibDateBox.Enabled = RouteToDiagnostics.RouteToOnk != null;
            DS_ONKCheckBox.Enabled &= RouteToDiagnostics.RouteToOnk != null;

            // A cancelled route locks booking, onk and LPU choices. The cancel button is relabeled
            // so it shows the cancellation reason instead.
            if (IsCancelled())
            {
                MakeResourcebutton.Enabled = false;
                RequiredEntryDbcCheckBox.Checked = false;
                RequiredEntryDbcCheckBox.Visible = false;
                CancelResourceButton.Text = "Причина отмены";
                LpuMainLinkBox.ForceReadOnly = true;
                OnkCheckBox.Enabled = false;
                DS_ONKCheckBox.Enabled = false;
                ReferralTypeLinkBox.ForceReadOnly = true;
                ResearchMethodLinkBox.ForceReadOnly = true;
                PlannedExecuteVCLibDateBox.ForceReadOnly = true;
                currentLpuRadioButton.Enabled = false;
                anotherLpuRadioButton.Enabled = false;
                EntryButton.Enabled = false;
                PointExchangeLinkBox.ForceReadOnly = true;
            }

            // Once results exist, the route is locked and the make-resource button is relabeled to
            // open the results. EntryButton stays enabled only in the diagnostics context.
            if (ListDiagResults != null && ListDiagResults.Count > 0)
            {
                CancelResourceButton.Enabled = false;
                MakeResourcebutton.Text = "Просмотр результатов";
                LpuMainLinkBox.ForceReadOnly = true;
                OnkCheckBox.Enabled = false;
                DS_ONKCheckBox.Enabled = false;
                ReferralTypeLinkBox.ForceReadOnly = true;
                ResearchMethodLinkBox.ForceReadOnly = true;
                PlannedExecuteVCLibDateBox.ForceReadOnly = true;
                currentLpuRadioButton.Enabled = false;
                anotherLpuRadioButton.Enabled = false;
                if (Context != "diagnostics")
                {
                    EntryButton.Enabled = false;
                }
                PointExchangeLinkBox.ForceReadOnly = true;
                SetEnabledEntry(false);
            }

            // previousCurrentChecked records the current RequiredEntry value, and a null value
            // counts as false.
            if (!RouteToDiagnostics.RequiredEntry.IsNull && RouteToDiagnostics.RequiredEntry.Value)
                previousCurrentChecked = true;
            else
                previousCurrentChecked = false;

            // Add-info state, print and LIS buttons, then ApplyReadOnly run in this order. The
            // DisableSave and CommonSelectorUsage blocks come last, so they override anything
            // enabled before them.
            GetStateOfButtonAddInfo();

            ManagePrintAndLisButtons();
            ApplyReadOnly();

            // This is a nullable comparison, so a null DisableSave leaves the buttons alone.
            if (DisableSave == true)
            {
                MakeResourcebutton.Enabled = false;
                PrintButton.Enabled = false;
                CancelResourceButton.Enabled = false;
                ResultPrintGlassButton.Enabled = false;
                PrintAndSendToLISButton.Enabled = false;
                SetEnabledEntry(false);
            }

            if (CommonSelectorUsage)
            {
                PrintAndSendToLISButton.Enabled = false;
                PrintButton.Enabled = false;
                MakeResourcebutton.Enabled = false;
                ResultPrintGlassButton.Enabled = false;
                EntryLabel.Enabled = false;
                EntryButton.Enabled = false;
            }
        }

        /// <summary>
        /// The base close runs first, and then AddInfoCheckTimer is stopped so the add-info check
        /// no longer ticks after the form closes.
        /// </summary>
        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
            AddInfoCheckTimer.Stop();
        }

        /// <summary>
        /// Switches the entry time, date and post controls together. EntryButton is left untouched
        /// in the diagnostics context, where the Context switch enables it explicitly.
        /// </summary>
        private void SetEnabledEntry(bool enabled)
        {
            TimeTextBox.ForceReadOnly = !enabled;
            TimeTextBox.Enabled = enabled;
            EntryDateBox.ForceReadOnly = !enabled;
            EntryDateBox.Enabled = enabled;
            EntryPostLinkBox.ForceReadOnly = !enabled;
            if (Context != "diagnostics")
            {
                EntryButton.Enabled = enabled;
            }
        }

        /// <summary>
        /// These four contexts lock the exchange point and the entry button on saved routes.
        /// </summary>
        private bool IsLockedByContext()
        {
            return Context == "ReadOnly" || Context == "ONKO" || Context == "routesSet" || Context == "incoming";
        }
    }
}
