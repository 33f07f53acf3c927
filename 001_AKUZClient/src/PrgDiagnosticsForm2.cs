/*
 * Binds the controls of a fluorography diagnostics form to a PRG_DIAGNOSTICS record, its ambulance
 * event and the event's direction, then keeps several fields consistent with the chosen decision.
 * RefreshData first sets read-only states and fills and selects the director combo, then calls
 * base.RefreshData and finally SetControls, which clears or locks fields according to the
 * PrgDecision entry. SetControls runs again whenever the decision is edited or a re-examination
 * row is added or deleted. The director combo handler attaches, detaches or restores the event's
 * Direction. It shares _internalRefresh, _userChanged and directionForDelete with RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Client;
using VCLib.Entities;

namespace AKUZ.Client                       
{						   
	public partial class PrgDiagnosticsForm2 : AKUZDataForm
	{
        /// <summary>
        /// True only while RefreshData fills and selects in the director combo, so
        /// DirectorDORDERELComboBox_SelectedIndexChanged ignores those programmatic selections
        /// instead of treating them as user edits of the direction.
        /// </summary>
        private bool _internalRefresh = false;

        /// <summary>
        /// When true and the event has no Direction, RefreshData selects Director entry 15 even for
        /// a new event; otherwise a new event without a direction leaves the combo empty.
        /// </summary>
        public bool NoDirection = false;

        /// <summary>
        /// Set after the user changes the director. Later refreshes of an event without a Direction
        /// then show Director entry 15 instead of an empty combo.
        /// </summary>
        private bool _userChanged = false;

        /// <summary>
        /// Casts DataObjectAtPath on every access. A bound object of another type makes the cast
        /// throw.
        /// </summary>
        private PRG_DIAGNOSTICS PrgDiagnostics
        {
            get { return (PRG_DIAGNOSTICS)DataObjectAtPath; }
        }

        public PrgDiagnosticsForm2() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Event → Direction → Director. RefreshData reads the current director through it, and the
        /// combo handler writes through it with SetAttribute.
        /// </summary>
        private Path _DIRECTOR_PATH = new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector);

        /// <summary>
        /// Each control gets SetDataPath (plus any filter or search settings) and then Connect.
        /// Paths starting with AMBULANCE_CARD_RECORD.sipAmbulanceEvent bind to the event rather
        /// than to the diagnostics record itself.
        /// </summary>
        protected override void CustomInitControls()
        {
            AmbulanceCardLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, BaseObject.SSDisplayName));
            Connect(AmbulanceCardLabel);

            EventPerposeComboBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipEventPerpose));
            Connect(EventPerposeComboBox);

            EventDateDTP.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            Connect(EventDateDTP);

            CloseDateBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            Connect(CloseDateBox);

            PrgDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            this.Connect(PrgDateVCLibDateBox);

            ShotNumberDbcTextBox.SetDataPath(PRG_DIAGNOSTICS.siaShotNumber);
            this.Connect(ShotNumberDbcTextBox);

            ForeignerDbcCheckBox.SetDataPath(PRG_DIAGNOSTICS.siaForeigner);
            this.Connect(ForeignerDbcCheckBox);

            LpuLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearchLpu);
            LpuLinkBox.SetSearchPath(LPU_MAIN.siaCode, LPU_MAIN.siaName);
            this.Connect(LpuLinkBox);

            PrgDeviceVCLibLinkBox.SetDataPath(PRG_DIAGNOSTICS.sipPrgDevice);
            // Devices are preferred when they have no downtime that ends today or later or has no end date.
            CriterionChildExists preferredFilter = new CriterionChildExists();
            preferredFilter.Not = true;
            preferredFilter.Path = PRG_DEVICE.sicPrgDeviceDowntimes;
            preferredFilter.EntityName = "AKUZ.PRG_DEVICE_DOWNTIME";
            Criteria condition = new Criteria(ConditionType.Or);
            condition.Add(new Criterion(new Path(PRG_DEVICE_DOWNTIME.siaDownTimeEnd), new ParamHolderParam(new StepString("CURRENT_DATE")), CriterionOperator.GreaterOrEqual));
            condition.Add(new Criterion(new Path(PRG_DEVICE_DOWNTIME.siaDownTimeEnd), new ConstOperand(null)));
            preferredFilter.Condition = condition;
            PrgDeviceVCLibLinkBox.PreferredFilter = preferredFilter;
            this.Connect(PrgDeviceVCLibLinkBox);
            
            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            this.Connect(PostLinkBox);

            ResearchLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipResearch);
            // Limits research choices to medical services whose research type entity ID equals the
            // object-description index of AKUZ.PRG_DIAGNOSTICS.
            ResearchLinkBox.HiddenFilter = new Criterion(new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PRG_DIAGNOSTICS").Index));
            Connect(ResearchLinkBox);

            ExaminationTypeDbcComboBoxTbl.SetDataPath(PRG_DIAGNOSTICS.sichExaminationType);
            this.Connect(ExaminationTypeDbcComboBoxTbl);

            PaymentTypeDbcComboBoxTbl.SetDataPath(DIAGNOSTICS_RESULTS.sipPaymentType);
            this.Connect(PaymentTypeDbcComboBoxTbl);

            PrgContingentVCLibLinkBox.SetDataPath(PRG_DIAGNOSTICS.sipPrgContingent);
            this.Connect(PrgContingentVCLibLinkBox);

            RiskGroupbLinkBox.SetDataPath(PRG_DIAGNOSTICS.sipPrgRiskGroupDictionary);
            this.Connect(RiskGroupbLinkBox);

            Query query = new Query("AKUZ.PRG_RISK_GROUP_DICTIONARY");
            query.ReturnAttributes.Add(PRG_RISK_GROUP_DICTIONARY.siaCode);
            query.ReturnAttributes.Add(PRG_RISK_GROUP_DICTIONARY.siaRiskGroup);
            query.Run().Sort(new LexemList(new Path(PRG_RISK_GROUP_DICTIONARY.siaCode)));

            PrgRiskGroupCheckedListBox.SetDataPath(PRG_DIAGNOSTICS.sicPrgRiskGroups);
            PrgRiskGroupCheckedListBox.ParentLink = PRG_RISK_GROUP.sichRiskGroup;
            this.Connect(PrgRiskGroupCheckedListBox);

            PrgReasonExtraordinaryLinkBox.SetDataPath(PRG_DIAGNOSTICS.sipPrgReasonExtraordinary);
            this.Connect(PrgReasonExtraordinaryLinkBox);

            PrgDecisionDbcComboBoxTbl.SetDataPath(PRG_DIAGNOSTICS.sipPrgDecision);
            this.Connect(PrgDecisionDbcComboBoxTbl);

            MkbLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.siaMkb);
            // Fetches the MKB name along with the code, which MkbLinkBox_OnEdited copies into
            // Diagnosis.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            this.Connect(MkbLinkBox);

            DiagnosisDbcTextBox.SetDataPath(DIAGNOSTICS_RESULTS.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            SicknessModeComboBox.SetDataPath(DIAGNOSTICS_RESULTS.sipSicknessMode);
            this.Connect(SicknessModeComboBox);

            EpidNumberDbcTextBox.SetDataPath(PRG_DIAGNOSTICS.siaEpidNumber);
            this.Connect(EpidNumberDbcTextBox);

            EpidDateVCLibDateBox.SetDataPath(PRG_DIAGNOSTICS.siaEpidDate);
            this.Connect(EpidDateVCLibDateBox);

            AddInfoDbcTextBox.SetDataPath(PRG_DIAGNOSTICS.siaAddInfo);
            this.Connect(AddInfoDbcTextBox);

            ResultLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV009Result);
            ResultLinkBox.SetSearchPath(V009_RESULT.siaRMPNAME, V009_RESULT.siaIDRMP);
            this.Connect(ResultLinkBox);

            IshodLinkBox.SetDataPath(DIAGNOSTICS_RESULTS.sipV012Outcome);
            IshodLinkBox.SetSearchPath(V012_OUTCOME.siaIZNAME, V012_OUTCOME.siaIDIZ);
            this.Connect(IshodLinkBox);

            PathologiesListView.SetDataPath(PRG_DIAGNOSTICS.sicPrgPathologys);
            // The paths are listed in the order of the four designer columns: reading date, post
            // display name, skiology name, localization name.
            PathologiesListView.Attributes = new PathsList()
            {
                PRG_PATHOLOGY.siaReadingDate,
                new Path(PRG_PATHOLOGY.sipPost,BaseObject.SSDisplayName),
                new Path(PRG_PATHOLOGY.sipPrgSkialogy, PRG_SKIALOGY.siaName),
                new Path(PRG_PATHOLOGY.sipPrgLocalization, PRG_LOCALIZATION.siaName)
            };
            this.Connect(PathologiesListView);

            PrgDiagnosticsReVCLibListView.SetDataPath(PRG_DIAGNOSTICS.sicPrgDiagnosticsRes);
            // The paths match the three designer columns: date, post display name, decision
            // display name.
            PrgDiagnosticsReVCLibListView.Attributes = new PathsList()
            {
                PRG_DIAGNOSTICS_RE.siaDDate,
                new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName),
                new Path(PRG_DIAGNOSTICS_RE.sipDDecision, BaseObject.SSDisplayName)
            };
            this.Connect(PrgDiagnosticsReVCLibListView);
        }

        /// <summary>
        /// Adds the paths that this form's code reads beyond the bound controls. These are the
        /// direction and its director for _DIRECTOR_PATH, Users for the edit check in RefreshData,
        /// and the patient's contingent and next date for PrgContingentVCLibLinkBox_OnEdited.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection RA = base.GetRequiredAttributes(context);
            RA.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            RA.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection));
            RA.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirector));
            RA.Add(new Path(MEDICAL_RECORD.sipUsers));
            RA.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPrgContingent));
            RA.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaNextPrgDate));
            return RA;
        }

        public override void RefreshData()
        {
            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

            // For saved records, when LocalAdminClientModule is not loaded, only the user stored
            // in Users may edit device, contingent, event date, purpose and close date.
            if (!PrgDiagnostics.IsNew && !LocalAdminClientModule.IsLoaded) 
            {
                bool Enabled = BaseObject.Equals(PrgDiagnostics.Users, LocalConfiguration.CurrentUser);
                PrgDeviceVCLibLinkBox.ForceReadOnly = PrgContingentVCLibLinkBox.ForceReadOnly = !Enabled;
                EventDateDTP.ForceReadOnly = EventPerposeComboBox.ForceReadOnly = CloseDateBox.ForceReadOnly = !Enabled;
            }

            // Runs after the user check, so a closed, saved event locks the director, purpose and
            // date even for the owning user. The lock is skipped when the local admin or
            // supervisor module is loaded.
            if (!LocalAdminClientModule.IsLoaded && !SupervisorClientModule.IsLoaded && !PrgDiagnostics.AmbulanceEvent.IsNew && !PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull)
            {
                DirectorDORDERELComboBox.Enabled = false; 
                EventPerposeComboBox.ForceReadOnly = true;
                EventDateDTP.ForceReadOnly = true;
            }

            // INFO: заполняем список директоров, исключаем неактивных и системных
            List<ENUMS> directorsList = new List<ENUMS>();
            foreach (ENUMS item in holder["Director"].TYPES_OF_ENUM)
                if (item.Active.Value && item.Name.Value[0] != '*')
                    directorsList.Add(item);
            try
            {
                _internalRefresh = true; // INFO: без этого при refresh чистятся поля Direction
                
                // Clearing the selection after filling leaves the combo empty unless a director is
                // matched below.
                DirectorDORDERELComboBox.FillComboBoxWithBaseObjects(directorsList);
                DirectorDORDERELComboBox.SelectedIndex = -1;

                //INFO: выбор директора
                object director = null;
                // If a direction exists, its director is shown. Without one, entry 15 is shown
                // when NoDirection is set, the event is saved, or the user already changed the
                // director; a new event with none of these stays empty.
                if (PrgDiagnostics.AmbulanceEvent.Direction != null)
                    director = PrgDiagnostics.AmbulanceEvent.GetAttribute(_DIRECTOR_PATH);
                else
                    if (NoDirection || !PrgDiagnostics.AmbulanceEvent.IsNew || _userChanged)
                    director = holder["Director", 15];

                // Matching uses each item's Equals. A director that was filtered out as inactive
                // or starting with '*' therefore leaves nothing selected.
                if (director != null)
                    foreach (object item in DirectorDORDERELComboBox.Items)
                        if (item.Equals(director))
                        {
                            DirectorDORDERELComboBox.SelectedItem = item;
                            break;
                        }
            }
            finally
            {
                // Runs even if filling throws, so the handler is never left muted. The Direction
                // link is usable only while a direction exists.
                _internalRefresh = false;
                DirectionLinkLabel.Enabled = PrgDiagnostics.AmbulanceEvent.Direction != null;
            }

            // Base refresh runs after the director work; SetControls then adjusts data and
            // refreshes the dependent controls individually.
            base.RefreshData();

            SetControls();
        }

        /// <summary>
        /// Applies the PrgDecision rules. It both changes read-only states and clears data that the
        /// current decision does not allow, so calling it can alter the record.
        /// </summary>
        void SetControls()
        {
            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

            // INFO: данные эпид. передачи доступны только для соответствующих заключений
            bool isPreliminary = BaseObject.Equals(holder["PrgDecision", 1], PrgDiagnostics.PrgDecision) ||
                                 BaseObject.Equals(holder["PrgDecision", 2], PrgDiagnostics.PrgDecision);
            // Epid number and date are editable only for decision entries 1 or 2. For any other
            // decision they are set to null; the number is checked with IsEmpty and the date with
            // IsNull.
            EpidNumberDbcTextBox.ForceReadOnly = !isPreliminary;
            EpidDateVCLibDateBox.ForceReadOnly = !isPreliminary;
            if (!isPreliminary)
            {
                if (!PrgDiagnostics.EpidNumber.IsEmpty)
                    PrgDiagnostics.EpidNumber.IsNull = true;
                if (!PrgDiagnostics.EpidDate.IsNull)
                    PrgDiagnostics.EpidDate.IsNull = true;
            }
            EpidNumberDbcTextBox.RefreshData();
            EpidDateVCLibDateBox.RefreshData();

            // Entries 8 and 9 drive the close-date rules below and make the re-examination list
            // editable.
            bool isNoDisease = BaseObject.Equals(holder["PrgDecision", 8], PrgDiagnostics.PrgDecision);
            bool isOther = BaseObject.Equals(holder["PrgDecision", 9], PrgDiagnostics.PrgDecision);
            if (PrgDiagnostics.AmbulanceEvent is PRG_EVENT) // INFO: Только профосмотровые закрывают обращение
            {
                if (isNoDisease)
                {
                    // Entry 8 with no re-examination rows locks the close date and clears any set
                    // value, marking the form dirty. With at least one row the close date becomes
                    // editable.
                    CloseDateBox.ForceReadOnly = PrgDiagnostics.PrgDiagnosticsRes.Count == 0;
                    if (PrgDiagnostics.PrgDiagnosticsRes.Count == 0 && !PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull)
                    {
                        PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull = true;
                        SetDirty();
                    }
                }
                else if (isOther)
                {
                    // Entry 9 keeps the close date editable, but a new record starts with it
                    // cleared.
                    CloseDateBox.ForceReadOnly = false;
                    if (PrgDiagnostics.IsNew && !PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull)
                        PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull = true;
                }
                else
                {
                    // Any other decision fills an empty close date of a new record with today's
                    // date from LocalConfiguration.GetDateTime().
                    CloseDateBox.ForceReadOnly = false;
                    if (PrgDiagnostics.IsNew && PrgDiagnostics.AmbulanceEvent.CloseDate.IsNull)
                        PrgDiagnostics.AmbulanceEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                }
                CloseDateBox.RefreshData();
            }

            // The re-examination list is read-only unless the decision is entry 8 or 9.
            PrgDiagnosticsReVCLibListView.ForceReadOnly = !isNoDisease && !isOther;
            PrgDiagnosticsReVCLibListView.RefreshData();
            // isRefusal is true only when the decision is none of entries 0, 8 and 9. Only then
            // are MKB code and diagnosis editable; otherwise both are cleared.
            bool isRefusal = !isNoDisease && !isOther && !BaseObject.Equals(holder["PrgDecision", 0], PrgDiagnostics.PrgDecision);
            MkbLinkBox.ForceReadOnly = !isRefusal;
            DiagnosisDbcTextBox.ForceReadOnly = !isRefusal;
            if (!isRefusal)
            {
                if (!PrgDiagnostics.Mkb.IsEmpty)
                {
                    PrgDiagnostics.Mkb.IsNull = true;
                    // Clears the link box's selected object as well as the attribute, so the box
                    // does not keep showing the old code.
                    MkbLinkBox.SetNullDataObject();
                }
                if (!PrgDiagnostics.Diagnosis.IsEmpty)
                    PrgDiagnostics.Diagnosis.IsNull = true;
            }
            MkbLinkBox.RefreshData();
            DiagnosisDbcTextBox.RefreshData();
        }

        private void PrgDecisionDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Copies the chosen code's name into Diagnosis. Clearing the code leaves Diagnosis
        /// unchanged.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB mkb = (MKB)MkbLinkBox.SelectedObject;

            if (mkb != null)
            {
                PrgDiagnostics.Diagnosis.Value = mkb.Name.Value;
                DiagnosisDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Opens the pathology form on a clone of the selected row, not on the row itself. The
        /// form's result is handed back to the list through e.DataObjects.
        /// </summary>
        private void PathologiesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            PRG_PATHOLOGY newPrgPathology = (PRG_PATHOLOGY)PathologiesListView.SelectedObject.Clone();
            e.DataObjects.Add(OpenFormProcess.Run(newPrgPathology, true, null, this, PathologiesListView.DataPath));
        }    

        /// <summary>
        /// Clones the whole diagnostics record and adds the new re-examination child to the clone's
        /// collection. The child gets today's posting date and the clone's event, and is then
        /// opened in its form. The form's result is returned through e.DataObjects.
        /// </summary>
        private void PrgDiagnosticsReVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            PRG_DIAGNOSTICS prgDiagnostics = (PRG_DIAGNOSTICS)PrgDiagnostics.Clone();
            PRG_DIAGNOSTICS_RE prgDiagnosticsRe = (PRG_DIAGNOSTICS_RE)prgDiagnostics.PrgDiagnosticsRes.AddNewChild();
            prgDiagnosticsRe.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            prgDiagnosticsRe.AmbulanceEvent = prgDiagnostics.AmbulanceEvent;
            e.DataObjects.Add(OpenFormProcess.Run(prgDiagnosticsRe, true, null, this, PrgDiagnosticsReVCLibListView.DataPath));
        }

        /// <summary>
        /// Adding or deleting rows changes PrgDiagnosticsRes.Count, which controls the close-date
        /// rule for decision entry 8, so the rules are reapplied.
        /// </summary>
        private void PrgDiagnosticsReVCLibListView_OnDeletedOrAdded(object sender, DbcListViewEventArgs e)
        {
            SetControls();
        }

        private void PrgDeviceVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Rebuilt each time the lookup opens, so it follows the current research LPU; it falls
            // back to LocalConfiguration.LpuMain when none is set.
            PrgDeviceVCLibLinkBox.HiddenFilter = new Criterion(PRG_DEVICE.sipLpu, new BaseObjectOperand(PrgDiagnostics.ResearchLpu ?? LocalConfiguration.LpuMain, null) );
        }

        /// <summary>
        /// Shared by ResultLinkBox and IshodLinkBox, so opening either lookup rebuilds both
        /// filters. The date is the posting date, or today when that is null.
        /// </summary>
        void ResultLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime date = (!PrgDiagnostics.PostingDate.IsNull ? PrgDiagnostics.PostingDate.Value : LocalConfiguration.GetDateTime().Date);

            // INFO: отсеиваем результаты и исходы
            Criteria criteria = new Criteria();
            Criteria outcomeCriteria = new Criteria();
            criteria.Add(
                new Criterion(new Path(V009_RESULT.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));
            outcomeCriteria.Add(
                new Criterion(new Path(V012_OUTCOME.sipDL_USLOV, V006_MEDICAL_TERMS.siaIDUMP), new ConstOperand(3)));

            // Both criteria start with the IDUMP == 3 condition. They are then passed with the
            // date to DoctorClientModule.RsltIshodCriteria before being assigned as hidden
            // filters.
            DoctorClientModule.RsltIshodCriteria(criteria, outcomeCriteria, date);
            ResultLinkBox.HiddenFilter = criteria;
            IshodLinkBox.HiddenFilter = outcomeCriteria;
        }

        /// <summary>
        /// User director changes only; selections made during RefreshData are skipped through
        /// _internalRefresh. Any exception is passed to ExceptionHandler.Catch instead of escaping
        /// the event.
        /// </summary>
        private void DirectorDORDERELComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_internalRefresh)
                {
                    BaseObject newSelectedItem = (BaseObject)((DbcComboBoxItem)(DirectorDORDERELComboBox.SelectedItem)).Object;

                    if (UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["Director", 15].EqualsTo(newSelectedItem))
                    {
                        // Choosing entry 15 detaches the direction. A saved one is kept in
                        // directionForDelete, while a new, unsaved one is simply dropped.
                        if (PrgDiagnostics.AmbulanceEvent.Direction != null && !PrgDiagnostics.AmbulanceEvent.Direction.IsNew)
                            directionForDelete = PrgDiagnostics.AmbulanceEvent.Direction;
                        PrgDiagnostics.AmbulanceEvent.Direction = null;
                        DirectionLinkLabel.Enabled = false;
                    }
                    else
                    {
                        if (PrgDiagnostics.AmbulanceEvent.Direction == null)
                        {
                            // Re-choosing a real director after entry 15 reattaches the kept
                            // direction rather than creating another. A fresh DIRECTION_BASE is
                            // created only when none was kept, and it copies the event's purpose.
                            if (directionForDelete != null)
                            {
                                PrgDiagnostics.AmbulanceEvent.Direction = directionForDelete;
                                directionForDelete = null;
                            }
                            else
                            {
                                PrgDiagnostics.AmbulanceEvent.Direction = (DIRECTION_BASE)BaseObject.GetInstance("AKUZ.DIRECTION_BASE", true);
                                PrgDiagnostics.AmbulanceEvent.Direction.Perpose = PrgDiagnostics.AmbulanceEvent.EventPerpose;
                            }
                        }
                        PrgDiagnostics.AmbulanceEvent.SetAttribute(_DIRECTOR_PATH, newSelectedItem);
                        DirectionLinkLabel.Enabled = true;
                    }
                    SetDirty();
                    // From now on RefreshData shows entry 15 for an event without a direction.
                    _userChanged = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void DirectionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (PrgDiagnostics.AmbulanceEvent.Direction == null)
                return;

            // Edits a clone of the direction. A non-null result is merged back with Overwrite, and
            // its Perpose is copied to the event. RefreshData then re-runs the director selection.
            DIRECTION_BASE direction = OpenFormProcess.Run(
                PrgDiagnostics.AmbulanceEvent.Direction.Clone(),
                true, Context, this,
                new Path(EVENT_BASE.sipDirection))
                as DIRECTION_BASE;

            if (direction != null)
            {
                PrgDiagnostics.AmbulanceEvent.Direction.MergeFrom(direction, MergeOverwriteMode.Overwrite, null);
                PrgDiagnostics.AmbulanceEvent.EventPerpose = PrgDiagnostics.AmbulanceEvent.Direction.Perpose;

                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Holds a saved direction detached by choosing Director entry 15, so that choosing another
        /// director restores it. It is cleared once reattached.
        /// </summary>
        private DIRECTION_BASE directionForDelete;

        /// <summary>
        /// On a contingent that differs from the patient's, the user is asked whether to copy it to
        /// the patient. On Yes, Period and PeriodMantoux are fetched with Fetch(false). For a new
        /// record with a posting date, NextPrgDate is then the posting date plus the smaller
        /// nonzero period in months. Example: Period 12 and PeriodMantoux 6 give plus 6 months; 12
        /// and 0 give plus 12; both zero leave NextPrgDate unchanged.
        /// </summary>
        private void PrgContingentVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            PATIENT patient = PrgDiagnostics.AmbulanceCard.Patient;

            if (PrgDiagnostics.PrgContingent != null)
                if (patient.PrgContingent == null || !patient.PrgContingent.Equals(PrgDiagnostics.PrgContingent))
                    if (MessageBox.Show("Вы хотите установить выбранную категорию контингента у пациента?", "Изменение контингента", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        patient.PrgContingent = PrgDiagnostics.PrgContingent;
                        PrgDiagnostics.FetchAttributes.Add(new Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipPrgContingent,
                            PRG_CONTINGENT.siaPeriodMantoux));
                        PrgDiagnostics.FetchAttributes.Add(new Path(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipPatient,
                            PATIENT.sipPrgContingent,
                            PRG_CONTINGENT.siaPeriod));
                        PrgDiagnostics.Fetch(false);
                        if (!PrgDiagnostics.PostingDate.IsNull && PrgDiagnostics.IsNew)
                        {
                            if (patient.PrgContingent.Period.Value != 0 && patient.PrgContingent.PeriodMantoux.Value != 0)
                                patient.NextPrgDate.Value =
                                    PrgDiagnostics.PostingDate.Value.AddMonths(Math
                                        .Min(patient.PrgContingent.Period.Value,
                                            patient.PrgContingent.PeriodMantoux.Value));
                            else if (patient.PrgContingent.Period.Value != 0)
                                patient.NextPrgDate.Value = PrgDiagnostics.PostingDate.Value.AddMonths(patient.PrgContingent.Period.Value);
                            else if (patient.PrgContingent.PeriodMantoux.Value != 0)
                                patient.NextPrgDate.Value = PrgDiagnostics.PostingDate.Value.AddMonths(patient.PrgContingent.PeriodMantoux.Value);

                            PrgDiagnostics.AmbulanceCard.Patient = patient;
                        }
                        // Runs on every Yes answer, whether or not NextPrgDate was recomputed,
                        // flagging the card's patient field as edited.
                        PrgDiagnostics.AmbulanceCard.Fields[AMBULANCE_CARD.sipPatient].WasEdited = true;
                    }
        }
	}
}
