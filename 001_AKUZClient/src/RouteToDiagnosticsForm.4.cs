/*
 * Handles the diagnostics-route form's actions on its shared RouteToDiagnostics object: booking or
 * deleting an appointment entry, sending the entry's ticket number to the indicator panel,
 * switching the performing organisation between the user's own and another one, and editing extra
 * parameters or additional info for the route. Most handlers change RouteToDiagnostics and then
 * call SetDirty and RefreshData so the form shows and keeps the edit. GetStateOfButtonAddInfo puts
 * either an integer entity ID or a description-name string in the add-info button's Tag, and
 * AddInfoGlassButton_Click branches on which one it finds. SetWarningProvider starts or stops
 * AddInfoCheckTimer, whose ticks make the button blink while required add-info is missing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra.Processes.UI;
using VCLib.Extensions.BaseObject;
using VCLib.Common;
using VCLib.DiagnosticsData;
using System.Drawing;
using MainSpace;


namespace AKUZ.Client
{
    public partial class RouteToDiagnosticsForm : AKUZDataForm
    {
        /// <summary>
        /// Works as a toggle for a saved route: if an entry already exists, it asks for a delete
        /// reason and runs the delete process; otherwise it builds a new entry in a copy of the
        /// route and passes it to the registration dialog. A null or unsaved route makes the click
        /// do nothing.
        /// </summary>
        private void EntryButton_Click(object sender, EventArgs e)
        {
            if (RouteToDiagnostics != null && !RouteToDiagnostics.IsNew)
            {
                // The "as" cast yields null when the attribute is missing or of another type, and
                // that null selects the booking branch below.
                ENTRY_TO_MEDSERVICE existingEntry = RouteToDiagnostics.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance) as ENTRY_TO_MEDSERVICE;
                if (existingEntry != null)
                {
                    // The using statement disposes the reason dialog whether or not the user
                    // confirms.
                    using (DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry))
                    if (deleteReasonForm.ShowDialog() == DialogResult.OK)
                    {
                        // The reason text and reason type come from the dialog, so they are read
                        // here, before the dialog is disposed.
                        VCLib.Common.Process deleteProcess = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(existingEntry, true, 7, null, deleteReasonForm.ReasonTextBox.Text, deleteReasonForm.TypeDeleteReason);
                        // The parameter is set before Run so that it applies to this run of the
                        // process.
                        deleteProcess.SetParameterValue("NotDeleteAmbulanceRecord", true);
                        ProcessOutput results = deleteProcess.Run();
                        // Success requires a non-null result that is true; a non-bool result would
                        // make the cast throw. On success the entry is removed from the event's
                        // in-memory entry list, so the form stops showing it without a reload.
                        if (results[deleteProcess] != null && (bool)results[deleteProcess])
                        {
                            ((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent.EntryAmbulances.GetRealList().Remove(existingEntry);
                            this.RefreshData();
                        }
                    }
                }
                else
                {
                    if (RouteToDiagnostics == null)
                    {
                        MessageBox.Show(this, "Выберите исследование.", "Запись на медуслугу", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A cancelled route is rejected before the entry channel is resolved, so no
                    // entry objects are created for it.
                    if (IsCancelled())
                    {
                        MessageBox.Show(this, "Направление отменено. Запись к врачу или в кабинет невозможна.", "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    int entryPlace;
                    // Maps Context to the channel passed to DoRegistry: the four registry-like
                    // contexts give 1 and the four doctor or nurse workspaces give 5. Any other
                    // context shows a warning that includes the context name and stops. For
                    // example, "DivisionNurseWorkSpace" gives entryPlace 5.
                    switch (Context)
                    {
                        case "diagnostics":
                        case "PRGClientModule.RegistryContext":
                        case "MMGClientModule.RegistryContext":
                        case "registry":
                            entryPlace = 1;
                            break;
                        case "doctorform":
                        case "DivisionDoctorWorkSpace":
                        case "DivisionNurseWorkSpace":
                        case "DoctorAppointmentNurse":
                            entryPlace = 5;
                            break;
                        default:
                            MessageBox.Show(this, String.Format("Не указан канал записи. Запись к врачу или в кабинет невозможна. Контекст: {0}.", this.Context), "Запись", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                    }

                    // The route is copied with GetTheSame(null), and the new entry is created in
                    // the copy's apartment. Its links are therefore built apart from the form's
                    // route until registration succeeds.
                    ROUTE_TO_DIAGNOSTICS routeToDiagnosticsCopy = RouteToDiagnostics.GetTheSame(null) as ROUTE_TO_DIAGNOSTICS;
                    existingEntry = routeToDiagnosticsCopy.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true) as ENTRY_TO_MEDSERVICE;
                    // EntryPlace is set from Context separately from entryPlace: "registry" gives
                    // 1, "doctorform" gives 7 and every other context gives 0. So "diagnostics"
                    // yields entryPlace 1 but EntryPlace 0.
                    existingEntry.EntryPlace.Value = this.Context == "registry" ? 1 : this.Context == "doctorform" ? 7 : 0;
                    // The event and the post are brought into the entry's apartment so that all
                    // objects linked to the entry share one apartment; the post is marked as read
                    // and not edited.
                    existingEntry.AmbulanceEvent = ((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent.GetTheSame(existingEntry.Apartment) as AMBULANCE_EVENT;
                    existingEntry.AmbulanceRecord = routeToDiagnosticsCopy;
                    ((AMBULANCE_RECORD)existingEntry.AmbulanceRecord).Post = ((MEDICAL_RECORD)RouteToDiagnostics).Post.GetTheSame(new PathsCollection(new Path(RESOURCE.sipDivision)), existingEntry.Apartment) as POST;
                    (existingEntry.AmbulanceRecord as MEDICAL_RECORD).Fields[MEDICAL_RECORD.sipPost].WasReaded = true;
                    (existingEntry.AmbulanceRecord as MEDICAL_RECORD).Fields[MEDICAL_RECORD.sipPost].WasEdited = false;
                    // The research is cloned, so the entry's medical service is a separate object
                    // from the route's research.
                    existingEntry.MedicalService = (RESEARCH)RouteToDiagnostics.Research.Clone();
                    // The entry is merged into the route's apartment with Overwrite and appended
                    // to the event's entry list only when DoRegistry returns true. A declined or
                    // failed registration leaves the route unchanged.
                    if (EntryAmbulanceForm.DoRegistry(existingEntry,null, null, entryPlace))
                    {
                        RouteToDiagnostics.Apartment.Add(existingEntry, MergeOverwriteMode.Overwrite);
                        ((AMBULANCE_CARD_RECORD)RouteToDiagnostics).AmbulanceEvent.EntryAmbulances.GetRealList().Add(existingEntry);
                        this.DoRefresh();
                        // Printing the ticket is offered only after a successful booking.
                        if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The cursor is restored in finally, so an exception while printing
                            // does not leave the wait cursor showing.
                            var savedCursor = this.Cursor;
                            try
                            {
                                this.Cursor = Cursors.WaitCursor;
                                DiagnosticsClientModule.PrintRouteToDiagnostics(RouteToDiagnostics);
                            }
                            finally
                            {
                                this.Cursor = savedCursor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the ticket display number of the route's entry and sends it to the indicator
        /// panel. Nothing is sent if there is no entry, if the number is empty, or if no visit
        /// place can be set.
        /// </summary>
        private void ComeButton_Click(object sender, EventArgs e)
        {
            ENTRY_AMBULANCE entry = this.RouteToDiagnostics.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance) as ENTRY_AMBULANCE;
            if (entry != null)
            {
                // Replacing FetchAttributes with a collection holding only the ticket path makes
                // Fetch(false) load just the display number read on the next lines.
                entry.FetchAttributes = new PathsCollection();
                entry.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
                entry.Fetch(false);
                string ticketNumber = entry.GetAttributeAsString(new Path(ENTRY_BASE.silTicket, TICKET.siaDisplayNumber));
                if (!String.IsNullOrEmpty(ticketNumber))
                {
                    // определяю место приема по умолчанию, если таковое не установлено
                    if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace == null)
                        new VCLib.Common.Process("SwitchVisitPlace").Run();
                    // The visit place is checked again because the SwitchVisitPlace process may
                    // still leave it unset.
                    if (IndicatorPanelClientModule.VisitPlace.CurrentVisitPlace != null)
                    {
                        IndicatorPanelClientModule.SendValue(ticketNumber);
                    }
                }
            }
        }

        /// <summary>
        /// While setRadioButtonChecked is true, the whole handler is skipped. Checking "another
        /// organisation" unlocks the organisation box and tries to pick a performer. Unchecking it
        /// puts back the user's own organisation, locks the box and restores the saved
        /// RequiredEntry value.
        /// </summary>
        private void anotherLpuRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!setRadioButtonChecked)
            {
                if (anotherLpuRadioButton.Checked)
                {
                    // The performer is replaced only when it currently equals the organisation
                    // reached through post, division and branch. A performer already set to
                    // another organisation is kept.
                    if (BaseObject.Equals(((AMBULANCE_CARD_RECORD)this.RouteToDiagnostics).Post.Division.Branch.LpuMain, RouteToDiagnostics.PerformerLpu))
                    {
                        QueryResult pointExchanges = null;
                        // The query runs only when the research has point-exchange links.
                        // Otherwise pointExchanges stays null and the performer is cleared.
                        if (this.RouteToDiagnostics.Research != null && this.RouteToDiagnostics.Research.MedicalServicePointExchangeLinks.Count > 0)
                        {
                            Query perfomerLpuQuery = new Query("AKUZ.LPU_MAIN", GetPrefferedFilter());
                            // Top = 2 is enough to tell a single match from several. Exactly one
                            // row is selected automatically, while zero or two rows clear both the
                            // performer and the exchange document. For example, two matching
                            // organisations leave the choice to the user.
                            perfomerLpuQuery.Top = 2;
                            pointExchanges = perfomerLpuQuery.Run();
                        }
                        if (pointExchanges != null && pointExchanges.Count == 1)
                        {
                            this.RouteToDiagnostics.PerformerLpu = pointExchanges[0] as LPU_MAIN;
                        }
                        else
                        {
                            this.RouteToDiagnostics.PerformerLpu = null;
                            RouteToDiagnostics.PointExchangeClinicaldocument = null;
                        }
                        SetDirty();
                    }
                    LpuMainLinkBox.ForceReadOnly = false;
                    // RequiredEntry is saved before switching away so that unchecking can restore
                    // it. If the value is null, the previously saved value is kept.
                    if (!RouteToDiagnostics.RequiredEntry.IsNull)
                        previousCurrentChecked = RouteToDiagnostics.RequiredEntry.Value;
                }
                else
                {
                    this.RouteToDiagnostics.PerformerLpu = ((AMBULANCE_CARD_RECORD)this.RouteToDiagnostics).Post.Division.Branch.LpuMain;
                    SetDirty();
                    LpuMainLinkBox.ForceReadOnly = true;
                    RouteToDiagnostics.RequiredEntry.Value = previousCurrentChecked;
                }
                // Both branches refresh the dependent controls and recompute the exchange point,
                // so the box, checkbox and exchange link stay consistent with the new performer.
                RequiredEntryDbcCheckBox.RefreshData();
                LpuMainLinkBox.RefreshData();
                SetExchangePoint();
                PointExchangeLinkBox.RefreshData();
            }
        }


        /// <summary>
        /// Opens an editor for the route's extra data, chosen by the button's Tag. An int Tag opens
        /// a parameter entity of that type, and only when the parameter-entity mode or the oncology
        /// module is active. A string Tag opens an add-info object. A Tag cannot be both an int and
        /// a string, so at most one of the two blocks runs.
        /// </summary>
        private void AddInfoGlassButton_Click(object sender, EventArgs e)
        {
            if (CDADocumentClientModule.IsParamEntity || OncologyClientModule.IsLoaded())
            {
                var objectReturnBack = AddInfoGlassButton.Tag;
                if (objectReturnBack is int)
                {
                    int typeEntityId = (int)objectReturnBack;
                    if (RouteToDiagnostics.AddParamsBase != null)
                    {
                        // A clone is edited and then merged back with KeepExisting. If the form
                        // returns null, the route's parameters stay untouched.
                        ADD_PARAMS_BASE currentParamEntity = RouteToDiagnostics.AddParamsBase.Clone() as ADD_PARAMS_BASE;

                        VCLib.Common.Process entryForm = OpenFormProcess.Create(currentParamEntity, true, "AddParamsBase", this, new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
                        if (CommonSelectorUsage)
                            entryForm.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
                        currentParamEntity = entryForm.Run()[entryForm] as ADD_PARAMS_BASE;

                        if (currentParamEntity != null)
                        {
                            RouteToDiagnostics.AddParamsBase.MergeFrom(currentParamEntity, MergeOverwriteMode.KeepExisting, null);
                            SetDirty();
                            RefreshData();
                        }
                    }
                    else
                    {
                        // No parameters exist yet, so a new entity is created only when the
                        // research has a ParamEntity; otherwise the click does nothing.
                        RESEARCH research = RouteToDiagnostics.Research;
                        if (research.ParamEntity != null)
                        {
                            // The Tag's type ID selects which entity is created in the research's
                            // apartment, and the entity is linked back to the route.
                            ADD_PARAMS_BASE currentParamEntity = research.Apartment.GetInstance(typeEntityId, true) as ADD_PARAMS_BASE;
                            currentParamEntity.RouteToDiagnostics = RouteToDiagnostics;
                            // For the three oncology types, the route's MKB code and diagnosis are
                            // copied in before the form opens, so the form starts prefilled; other
                            // types get no prefill.
                            ONK_CYTOLOGY_ROUTE cytologyRoute = currentParamEntity as ONK_CYTOLOGY_ROUTE;
                            if (cytologyRoute != null)
                            {
                                cytologyRoute.Mkb.Value = RouteToDiagnostics.Mkb.Value;
                                cytologyRoute.Diagnosis.Value = RouteToDiagnostics.Diagnosis.Value;
                            }
                            else
                            {
                                ONK_CYTOLOGY_PROF_ROUTE onkCytologyProfRoute = currentParamEntity as ONK_CYTOLOGY_PROF_ROUTE;
                                if (onkCytologyProfRoute != null)
                                {
                                    onkCytologyProfRoute.Mkb.Value = RouteToDiagnostics.Mkb.Value;
                                    onkCytologyProfRoute.Diagnosis.Value = RouteToDiagnostics.Diagnosis.Value;
                                }
                                else
                                {
                                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL anatomicalExaminationProtocol = currentParamEntity as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                                    if (anatomicalExaminationProtocol != null)
                                    {
                                        anatomicalExaminationProtocol.MKBCode.Value = RouteToDiagnostics.Mkb.Value;
                                        anatomicalExaminationProtocol.Diagnosis.Value = RouteToDiagnostics.Diagnosis.Value;
                                    }
                                }
                            }

                            VCLib.Common.Process entryForm = OpenFormProcess.Create(currentParamEntity, true, "AddParamsBase", this, new Path(ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
                            if (CommonSelectorUsage)
                                entryForm.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");

                            currentParamEntity = entryForm.Run()[entryForm] as ADD_PARAMS_BASE;

                            if (currentParamEntity != null)
                            {
                                // The new entity is attached only when the form returns one. The
                                // button is then marked ok and its blinking stops, the delete
                                // button is shown, and the connect button is shown only when the
                                // oncology module is loaded.
                                RouteToDiagnostics.AddParamsBase = currentParamEntity;
                                DelButton.Visible = true;
                                ConnectButton.Visible = OncologyClientModule.IsLoaded();
                                this.AddInfoGlassButton.Image = Properties.Resources.ok;
                                this.AddInfoGlassButton.BackColor = Color.White;
                                this.AddInfoCheckTimer.Stop();
                                SetDirty();
                                RefreshData();
                            }
                        }
                    }
                }
            }

            string addInfoObjectDescriptionName = AddInfoGlassButton.Tag as string;
            if (addInfoObjectDescriptionName != null && addInfoObjectDescriptionName != null)
            {
                ROUTE_TO_DIAGNOSTICS_ADD_INFO addInfo;
                if (RouteToDiagnostics.RouteToDiagnosticsAddInfo != null)
                {
                    string context = this.Context;
                    // The existing add-info is edited as a clone in the current Context, honouring
                    // ForceReadOnly, and merged back with KeepExisting only when the form returns
                    // a result.
                    addInfo = RouteToDiagnostics.RouteToDiagnosticsAddInfo.Clone() as ROUTE_TO_DIAGNOSTICS_ADD_INFO;
                    VCLib.Common.Process addInfoProcess = OpenFormProcess.Create(addInfo, true, context, this, new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo), this.ForceReadOnly);
                    if (CommonSelectorUsage)
                        addInfoProcess.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
                    addInfo = addInfoProcess.Run()[addInfoProcess] as ROUTE_TO_DIAGNOSTICS_ADD_INFO;
                    if (addInfo != null)
                    {
                        RouteToDiagnostics.RouteToDiagnosticsAddInfo.MergeFrom(addInfo, MergeOverwriteMode.KeepExisting);
                        SetDirty();
                        this.RefreshData();
                    }
                }
                else
                {
                    // No add-info exists yet, so the route is cloned and a new add-info is built
                    // for the clone. The clarify-questions Tag gets its object from
                    // GetClarifyQuestionsObject, and any other name creates an instance of the
                    // described type. The route itself changes only after the form returns a
                    // result, when the clone is merged in with KeepExisting.
                    ROUTE_TO_DIAGNOSTICS routeCopy = this.RouteToDiagnostics.Clone() as ROUTE_TO_DIAGNOSTICS;
                    if(addInfoObjectDescriptionName == "ADD_CLARIFY_QUESTIONS._Entity")
                        addInfo = ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject(routeCopy);
                    else
                        addInfo = BaseObject.GetInstance(BaseObject.GetObjectDescription(addInfoObjectDescriptionName).Name, true) as ROUTE_TO_DIAGNOSTICS_ADD_INFO;

                    addInfo.RouteToDiagnostics = routeCopy as PRESCRIPTION_RECORD;
                    VCLib.Common.Process addInfoProcess = OpenFormProcess.Create(addInfo, true, Context, this);
                    if (CommonSelectorUsage)
                        addInfoProcess.SetParameterValue("CommonSelectorUsage", "CommonSelectorUsage");
                    addInfo = addInfoProcess.Run()[addInfoProcess] as  ROUTE_TO_DIAGNOSTICS_ADD_INFO;
                    if (addInfo != null)
                    {
                        routeCopy.RouteToDiagnosticsAddInfo = addInfo;
                        RouteToDiagnostics.MergeFrom(routeCopy, MergeOverwriteMode.KeepExisting);
                        this.AddInfoGlassButton.Image = Properties.Resources.ok;
                        this.AddInfoGlassButton.BackColor = Color.White;
                        this.AddInfoCheckTimer.Stop();
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether the add-info button is enabled and what its Tag holds. The order of
        /// checks is: the research's ParamEntity (Tag is its int ID), then the research type's
        /// "AddInfo" custom description (Tag is that name), then clarifying questions (Tag is the
        /// special clarify name). Without a research the button stays disabled.
        /// </summary>
        private void GetStateOfButtonAddInfo()
        {
            AddInfoGlassButton.Enabled = false;
            if (RouteToDiagnostics.Research != null)
            {
                if (RouteToDiagnostics.Research.ParamEntity != null)
                {
                    AddInfoGlassButton.Enabled = true;
                    AddInfoGlassButton.Tag = RouteToDiagnostics.Research.ParamEntity.EntityID.Value;
                }
                else
                {
                    string descriptionName = string.Empty;
                    if (RouteToDiagnostics.Research.ResearchType != null)
                    {
                        descriptionName = BaseObject.GetObjectDescription(RouteToDiagnostics.Research.ResearchType.EntityID.Value).Custom["AddInfo"];
                        if (!string.IsNullOrEmpty(descriptionName))
                        {
                            // X-ray info is filled in automatically only when the type is X-ray,
                            // no add-info exists yet and TryAddXrayInfo finds one dictionary row.
                            // The icon is then ok if Validate returns no messages and a warning
                            // otherwise; every other case goes to SetWarningProvider.
                            if (descriptionName == "AKUZ.X_RAY_ADD_INFO" && RouteToDiagnostics.RouteToDiagnosticsAddInfo == null && TryAddXrayInfo())
                            {
                                this.AddInfoGlassButton.Image = RouteToDiagnostics.RouteToDiagnosticsAddInfo.Validate().Count == 0 ? Properties.Resources.ok : Properties.Resources.Warning16x16;
                                this.AddInfoGlassButton.BackColor = Color.White;
                                this.AddInfoCheckTimer.Stop();
                                this.AddInfoGlassButton.ImageAlign = ContentAlignment.MiddleLeft;
                            }
                            else
                                SetWarningProvider();
                            AddInfoGlassButton.Enabled = true;
                            this.AddInfoGlassButton.Tag = descriptionName;
                        }
                    }
                    // Clarifying questions are used only when the research type supplied no
                    // add-info description name.
                    if (String.IsNullOrEmpty(descriptionName) && RouteToDiagnostics.Research.ServiceLinkClarifyQuestions.Count != 0)
                    {
                        AddInfoGlassButton.Enabled = true;
                        AddInfoGlassButton.Tag = "ADD_CLARIFY_QUESTIONS._Entity";
                        SetWarningProvider();
                    }
                }
            }
        }

        /// <summary>
        /// Builds X-ray add-info from the route's research. It fetches the economic code and the
        /// EHR id path, sets the X-ray type, and looks up the diagnostics dictionary by economic
        /// code. It returns true and attaches the info only when exactly one row matches. An empty
        /// code, no match or several matches return false and leave RouteToDiagnosticsAddInfo
        /// unset.
        /// </summary>
        private bool TryAddXrayInfo()
        {
            X_RAY_ADD_INFO xRayAddInfo = X_RAY_ADD_INFO.GetInstance(true, RouteToDiagnostics.Apartment);
            RouteToDiagnostics.FetchAttributes = new PathsCollection(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode)
                                , new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, RESEARCH.sipEhrRusGkp10elulk, EHR.Entities.EHR_RUS_GKP10ELULK.siaIdEHR));
            RouteToDiagnostics.Fetch(false);
            XRayAddInfoForm.SetXRayTypeFromResearch(xRayAddInfo, RouteToDiagnostics);
            string economicCode = RouteToDiagnostics.Research.EconomicCode?.Value;
            if (!String.IsNullOrEmpty(economicCode))
            {
                Query query = new Query("AKUZ.DIAGNOSTICS_DICTIONARY");
                query.Condition = new Criteria(new Criterion(new Path(DIAGNOSTICS_DICTIONARY.sipResearch, MEDICAL_SERVICE.siaEconomicCode),
                                                new ConstOperand(economicCode)));

                // The return attributes load the parent, the parent's name, the name three parent
                // levels up, the research and the row's own name, so NewXRayAddParams has these
                // values on the returned row.
                query.ReturnAttributes = new PathsCollection(new Path(DIAGNOSTICS_DICTIONARY.sipParentID),
                                                             new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
                                                             new Path(DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID,
                                                                        DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName),
                                                             new Path(DIAGNOSTICS_DICTIONARY.sipResearch),
                                                             new Path(DIAGNOSTICS_DICTIONARY.siaName));

                // Top = 2 distinguishes a unique match from an ambiguous one; for example, two
                // rows sharing an economic code return false.
                query.Top = 2;
                QueryResult queryResult = query.Run();

                if (queryResult.Count == 1)
                {
                    XRayAddInfoForm.NewXRayAddParams(queryResult[0] as DIAGNOSTICS_DICTIONARY, xRayAddInfo);
                    RouteToDiagnostics.RouteToDiagnosticsAddInfo = xRayAddInfo;
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Sets the add-info button's look. With a research type, missing add-info makes the button
        /// tomato and blinking, and present add-info marks it ok. Without a research type, and only
        /// for the clarify-questions Tag, the required questions are checked. Without a research
        /// nothing changes.
        /// </summary>
        private void SetWarningProvider()
        {
            if (RouteToDiagnostics.Research != null)
            {
                if (RouteToDiagnostics.Research.ResearchType != null)
                {
                    if (RouteToDiagnostics.RouteToDiagnosticsAddInfo == null)
                    {
                        this.AddInfoGlassButton.Image = null;
                        this.AddInfoGlassButton.BackColor = Color.Tomato;
                        this.AddInfoCheckTimer.Start();
                    }
                    else
                    {
                        this.AddInfoGlassButton.Image = Properties.Resources.ok;
                        this.AddInfoGlassButton.BackColor = Color.White;
                        this.AddInfoGlassButton.ImageAlign = ContentAlignment.MiddleLeft;
                        this.AddInfoCheckTimer.Stop();
                    }
                }
                else 
                    if (AddInfoGlassButton.Tag!=null && (string)AddInfoGlassButton.Tag == "ADD_CLARIFY_QUESTIONS._Entity")
                {
                    // When the add-info is a clarify-questions object, its answers are fetched
                    // first, so ClarifyingQuestionAnswer and the answer text are loaded before the
                    // loop reads them.
                    if (this.RouteToDiagnostics.RouteToDiagnosticsAddInfo != null && this.RouteToDiagnostics.RouteToDiagnosticsAddInfo.Description.ShortName == "ADD_CLARIFY_QUESTIONS")
                    {
                        ADD_CLARIFY_QUESTIONS addClarifyQuestions = this.RouteToDiagnostics.RouteToDiagnosticsAddInfo as ADD_CLARIFY_QUESTIONS;
                        addClarifyQuestions.FetchAttributes = new PathsCollection();
                        addClarifyQuestions.FetchAttributes.Add(new Path(ADD_CLARIFY_QUESTIONS.sicAddClarifyQuestions, ADD_CLARIFY_QUESTION.sipClarifyingQuestionAnswer));
                        addClarifyQuestions.Fetch(false);
                        foreach (ADD_CLARIFY_QUESTION addClarifyQuestion in addClarifyQuestions.AddClarifyQuestions)
                        {
                            string answerDisplayName;
                            if (addClarifyQuestion.ClarifyingQuestionAnswer != null)
                            {
                                answerDisplayName = addClarifyQuestion.ClarifyingQuestionAnswer.DisplayName;
                            }
                            else
                            {
                                answerDisplayName = addClarifyQuestion.GetAttributeAsString(ADD_CLARIFY_QUESTION.siaAnswer);
                            }
                            // Only questions with AllowNulls false are checked, and an answer
                            // equal to the text the code treats as unset counts as missing. The
                            // first missing answer turns the button tomato and ends the loop, and
                            // each answered one sets it ok. If there are no required questions,
                            // the look is left unchanged.
                            if (!addClarifyQuestion.AllowNulls.Value)
                            {
                                if (answerDisplayName != "значение не установлено")
                                {
                                    this.AddInfoGlassButton.Image = Properties.Resources.ok;
                                    this.AddInfoGlassButton.BackColor = Color.White;
                                    this.AddInfoGlassButton.ImageAlign = ContentAlignment.MiddleLeft;
                                    this.AddInfoCheckTimer.Stop();
                                }
                                else
                                {
                                    this.AddInfoGlassButton.Image = null;
                                    this.AddInfoGlassButton.BackColor = Color.Tomato;
                                    this.AddInfoCheckTimer.Start();
                                    break;
                                }
                            }
                        }
                    }
                    else
                        foreach(AKUZ.Entities.SERVICE_LINK_CLARIFY_QUESTION servClClarQuest in this.RouteToDiagnostics.Research.ServiceLinkClarifyQuestions)
                            if (!servClClarQuest.ServiceClarifyingQuestion.AllowNulls.Value)
                            {
                                // Without a clarify-questions add-info, any required service
                                // question clears the add-info and starts the blinking; a single
                                // required question is enough, so the loop stops there.
                                this.RouteToDiagnostics.RouteToDiagnosticsAddInfo = null;
                                this.AddInfoGlassButton.BackColor = Color.Tomato;
                                this.AddInfoGlassButton.Image = null;
                                this.AddInfoCheckTimer.Start();
                                break;
                            }
                }
            }
        }

        /// <summary>
        /// Each tick turns white into tomato and any other colour into white, so the button blinks
        /// while the timer runs. The places that stop the timer also set the colour to white.
        /// </summary>
        private void AddInfoCheckTimer_Tick(object sender, EventArgs e)
        {
            this.AddInfoGlassButton.BackColor = this.AddInfoGlassButton.BackColor == Color.White ? Color.Tomato : Color.White;
        }
    }
}
