/*
 * Builds a panel that lists hospitalization referrals for the current organisation, one row per
 * referral, and opens the related emergency event from a double-click. GetData calls
 * GetPatientsWard, which runs GetReferrals once and then GetEntryInfo for each row, and may run a
 * second entry query when the first entry has neither resource nor ticket. Rows are added to the
 * NetGrid created in the constructor. Selection in either the grid or the designer ListView sets
 * SelectedObject, and the double-click handler reads it. The checkbox and the double-click both
 * call RefreshPattern to rebuild the list, while a selection change calls it with needGetData
 * false.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Панель пациентов поступающих в отделение по направлениям.
    /// </summary>
    public class ReferralPatientsPattern : MainPattern
    {
        #region Элементы управления
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its search types are bound in RefreshPattern, and its box text is reapplied to the grid
        /// after each refill.
        /// </summary>
        private VCLib.WinForms.Controls.SearchControl SearchControl;
        /// <summary>
        /// Designer list that shares its selection and double-click handlers with NetGrid; whether
        /// it has a Parent decides which control SearchControl searches.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView ListView;
        /// <summary>
        /// The ten headers appear in the same order as the cells that GetPatientsWard adds to each
        /// row: number, referral date, entry, referrer, division, hospitalisation date, FIO,
        /// diagnosis, operation and status.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        /// <summary>
        /// When checked, referrals that have a cancellation link are also listed; a click triggers
        /// a full refresh.
        /// </summary>
        private VCLib.WinForms.Controls.WinUICheckBox CancelReferralViewCheckBox;
        private ColumnHeader columnHeader10;
        #endregion

        #region Arm-атрибуты
        /// <summary>
        /// Выбранная должность.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                // A plain reference cast, so a missing attribute gives null, and an attribute of
                // another type throws.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Текущая рабочая дата.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                // Unboxing cast, so it throws if the attribute is missing or is not a DateTime;
                // GetReferrals and GetEntryInfo both depend on it.
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Текущие рабочие дата и время.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Текущее отделение.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }
        #endregion

        #region Конструкторы
        public ReferralPatientsPattern()
        {

            // Runs first so that SearchControl, ListView and the checkbox exist before anything
            // refers to them.
            this.InitializeComponent();

            // The grid gets the same selection and double-click handlers as ListView, so both
            // controls lead to the same SelectedObject logic.
            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            this.NetGrid.SelectionChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this.NetGrid.DoubleClick += new EventHandler(this.ListView_DoubleClick);
            ArmExtension.SetNetGridEvents(this);
        }
        #endregion

        #region Методы



		/// <summary>
		/// Rows are built before the base GetData runs.
		/// </summary>
		public override void GetData()
		{
            this.GetPatientsWard();
            base.GetData();
        }

        /// <summary> 
        /// Обновить панель.    
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            // Runs the base refresh first, then points the search at NetGrid when ListView has not
            // been placed in any parent, and at ListView otherwise.
            base.RefreshPattern(needGetData, needLoadingCircle);

            if (this.ListView.Parent == null)
                this.SearchControl.SetSearchTypesCollection(this.NetGrid);
			else
                this.SearchControl.SetSearchTypesCollection(this.ListView);
        }

        /// <summary>
        /// Loads the referrals to show, with every attribute that the row builder reads already
        /// requested, and sorts them by hospitalisation date.
        /// </summary>
        private QueryResult GetReferrals()
        {
            Query query = new Query("AKUZ.HOSPITALIZATION_REFERRAL");

            QueryResult queryResult;

            Criteria conditions = new Criteria();
            // Compares the emergency-event link with null; the second condition keeps only
            // referrals whose target division belongs to the configured LpuMain.
            conditions.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.sipEmergencyEvent), new ConstOperand(null)));
            conditions.Add(new Criterion(new Path(
                        REFERRAL.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // The day-hospital context filters on the pre-hospital date from CurrentDate to
            // CurrentDate plus ViewDays, both bounds inclusive; with ViewDays 7 and a date of 10
            // March, that is 10 to 17 March.
            if (this.Context == "DayHospitalPolyclinicWorkspace")
            {
                Criteria criteriaPreHospitalDate = new Criteria(ConditionType.And);
                criteriaPreHospitalDate.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaPreHospitalDate, new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));
                criteriaPreHospitalDate.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaPreHospitalDate, new ConstOperand(this.CurrentDate.AddDays(HospitalARMSClientModule.ViewDays)), CriterionOperator.LessOrEqual));
                conditions.Add(criteriaPreHospitalDate);
            }
            else
            {
                // Every other context filters on the hospitalisation date from CurrentDate to
                // CurrentDate plus one day, both bounds inclusive; a date of 10 March at 00:00
                // gives 10 March 00:00 to 11 March 00:00.
                Criteria criteriaHospitalizationDate = new Criteria(ConditionType.And);
                criteriaHospitalizationDate.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual));
                criteriaHospitalizationDate.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.LessOrEqual));
                conditions.Add(criteriaHospitalizationDate);
            }

            // An Or group: either no consilium is needed, or one is needed together with a
            // condition on the consilium decision link, which is passed with the extra true flag.
            Criteria criteriaNeedConsiliumSign = new Criteria(ConditionType.Or);
            criteriaNeedConsiliumSign.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign), new ConstOperand(false)));
            Criteria criteriaAndNeedConsiliumSign = new Criteria(ConditionType.And);
            criteriaAndNeedConsiliumSign.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaNeedConsiliumSign, new ConstOperand(true)));
            criteriaAndNeedConsiliumSign.Add(new Criterion(AMBULANCE_CARD_RECORD.silConsiliumDecisionLink, new ConstOperand(null), true));
            criteriaNeedConsiliumSign.Add(criteriaAndNeedConsiliumSign);
            conditions.Add(criteriaNeedConsiliumSign);

            query.Condition = conditions;
            // These paths are loaded with the results, so the property reads in GetPatientsWard
            // and in the double-click handler work on the prefetched data.
            query.ReturnAttributes = new PathsCollection();

            query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaPhone));
            query.ReturnAttributes.Add(new Path(REFERRAL.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(REFERRAL.siaReferralDate));
            query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber));
            query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            query.ReturnAttributes.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
            query.ReturnAttributes.Add(new Path(new ILexem[] { REFERRAL.sipDivision, DIVISION.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { REFERRAL.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, HOSPITALISATION_REFFERAL_LINK_RESEARCH.siaBaseOperation }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs, BaseObject.SSDisplayName }));

            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sichCommonStatus }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.siaIncomingComplaints }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation }));

            query.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaChamber }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName }));
            queryResult = query.Run();
            // The single true in the flag array pairs with the single sort key.
            queryResult.Sort(new LexemList(new ILexem[] { HOSPITALIZATION_REFERRAL.siaHospitalisationDate }), new bool[] { true });
            return queryResult;
        }

		/// <summary>
		/// Fills the grid with one row per loaded referral; each cell is chosen by the fallbacks
		/// below, so that a missing value shows "---" or an empty string.
		/// </summary>
		private void GetPatientsWard()
        {
            // Applied before any row is added.
            ArmExtension.SetPreferenceNetGrid(this, this.ListView);

            foreach (HOSPITALIZATION_REFERRAL item in this.GetReferrals())
            {
                // Referrals with a cancellation link are skipped unless the checkbox is checked.
                if ((this.CancelReferralViewCheckBox.Checked) || ((item.CancelHospitalizationReferral) == null))
                {
                    ListViewItem listViewItem = new ListViewItem();
                    // The referral object travels with its row.
                    listViewItem.Tag = item;

                    // A cancelled referral number 123 is shown as "123 (Отменено)".
                    listViewItem.Text = item.ReferralNumber.Value;
                    if (item.CancelHospitalizationReferral != null)
                        listViewItem.Text += " (Отменено)";
                    listViewItem.SubItems.Add(item.ReferralDate.Value.Date.ToShortDateString());

                    EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)item.GetAttribute(HOSPITALIZATION_REFERRAL.sipEmergencyEvent);

                    // Entry column: a resource and a ticket give "Name 09:30", a ticket alone
                    // gives "??? 09:30", and a resource alone gives the name. An entry with
                    // neither of them falls through to the ambulance-entry query below; no entry
                    // at all gives "---".
                    ENTRY_PRE entryInfo = this.GetEntryInfo(item);
                    if (entryInfo == null)
                        listViewItem.SubItems.Add("---");
                    else if (entryInfo.Resource != null && entryInfo.Ticket != null)
                        listViewItem.SubItems.Add(entryInfo.Resource.DisplayName + " " + entryInfo.Ticket.TicketTime.Value.ToString("HH:mm"));
                    else if (entryInfo.Resource == null && entryInfo.Ticket != null)
                        listViewItem.SubItems.Add("??? " + entryInfo.Ticket.TicketTime.Value.ToString("HH:mm"));
                    else if (entryInfo.Resource != null && entryInfo.Ticket == null)
                        listViewItem.SubItems.Add(entryInfo.Resource.DisplayName);
                    else
					{
                        // Looks for one ambulance entry that has the same entry date and the ID of
                        // the referral's emergency event, loading only the ticket time and the
                        // resource name.
                        Query query = new Query("AKUZ.ENTRY_AMBULANCE");

                        Criteria criteria = new Criteria();
                        criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(entryInfo.EntryDate.Value)));
                        criteria.Add(new Criterion(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaEventID }), new ConstOperand(((EMERGENCY_EVENT)item.GetAttribute(HOSPITALIZATION_REFERRAL.sipEmergencyEvent)).EventID.Value)));

                        query.Condition = criteria;
                        query.ReturnAttributes = new PathsCollection();
                        query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaTicketTime }));
                        query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, BaseObject.SSDisplayName }));
                        query.Top = 1;

                        QueryResult queryResult = query.Run();

                        // A found entry is formatted by the same four-way rule as the pre-entry;
                        // when no entry is found, the fallbacks below apply.
                        if (queryResult.Count > 0)
                        {
                            ENTRY_AMBULANCE entryAmbulance = (ENTRY_AMBULANCE)queryResult[0];
                            if (entryAmbulance.Resource == null && entryAmbulance.Ticket == null)
                                listViewItem.SubItems.Add("---");
                            else if (entryAmbulance.Resource != null && entryAmbulance.Ticket != null)
                                listViewItem.SubItems.Add(entryAmbulance.Resource.DisplayName + " " + entryAmbulance.Ticket.TicketTime.Value.ToString("HH:mm"));
                            else if (entryAmbulance.Resource == null && entryAmbulance.Ticket != null)
                                listViewItem.SubItems.Add("??? " + entryAmbulance.Ticket.TicketTime.Value.ToString("HH:mm"));
                            else if (entryAmbulance.Resource != null && entryAmbulance.Ticket == null)
                                listViewItem.SubItems.Add(entryAmbulance.Resource.DisplayName);
                        }
                        else if (entryInfo.Resource != null)
                        {
                            listViewItem.SubItems.Add(entryInfo.Resource.DisplayName);
                        }
                        else
                            listViewItem.SubItems.Add("---");
                    }

                    // Referrer column: the name of the organisation reached through post, division
                    // and branch, which is the path loaded in GetReferrals.
                    listViewItem.SubItems.Add(item.Post.Division.Branch.LpuMain.Name.Value);
                    listViewItem.SubItems.Add(item.Division.Name.Value);

                    // A hospitalisation date is shown as a short date, and a null date as "---".
                    if (!item.HospitalisationDate.IsNull)
                        listViewItem.SubItems.Add(item.HospitalisationDate.Value.Date.ToShortDateString());
                    else
                        listViewItem.SubItems.Add("---");

                    // A null FIO becomes an empty cell, so the column count stays the same.
                    if (item.AmbulanceCard.Patient.cFIO != null)
                        listViewItem.SubItems.Add(item.AmbulanceCard.Patient.cFIO);
                    else
                        listViewItem.SubItems.Add("");

                    // An empty diagnosis is shown as "---".
                    if (!item.Diagnosis.IsEmpty)
                        listViewItem.SubItems.Add(item.Diagnosis.Value);
                    else
                        listViewItem.SubItems.Add("---");

                    // Operation column: the first linked research flagged as the base operation.
                    // "Не указана" is shown when links exist but none is flagged, and "---" when
                    // there are no links.
                    if (item.HospitalisationRefferalLinkResearchs.Count > 0)
                    {
                        HOSPITALISATION_REFFERAL_LINK_RESEARCH baseReferralLinkResearchs = null;
                        foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH referralLinkResearchs in item.HospitalisationRefferalLinkResearchs)
                        {
                            if (referralLinkResearchs.BaseOperation.Value)
                            {
                                baseReferralLinkResearchs = referralLinkResearchs;
                                break;
                            }
                        }
                        {
                            if (baseReferralLinkResearchs != null)
                                listViewItem.SubItems.Add(baseReferralLinkResearchs.DisplayName);
                            else
                                listViewItem.SubItems.Add("Не указана");
                        }
                    }
                    else
                        listViewItem.SubItems.Add("---");

                    // Status priority: cancelled, then refused (TakeOverHospitalisation is set),
                    // then waiting (no registration or no med-card number), then hospitalised with
                    // the division name. Without an emergency event the cell is empty.
                    if (emergencyEvent != null)
                    {
                        if (item.CancelHospitalizationReferral != null)
                            listViewItem.SubItems.Add("Направление отменено");
                        else if (emergencyEvent.TakeOverHospitalisation != null)
                            listViewItem.SubItems.Add("В госпитализации отказано");
                        else if (emergencyEvent.MedicalcardRegistration == null || emergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                            listViewItem.SubItems.Add("Ожидает госпитализацию");
                        else
                            listViewItem.SubItems.Add("Госпитализирован в отделение " + emergencyEvent.MedicalcardRegistration.Division.Name.Value);
                    }
                    else
                        listViewItem.SubItems.Add("");

                    // Each row is handed to the grid as it is built; the grid is filled only after
                    // the loop ends.
                    this.NetGrid.AddRowNetGrid(listViewItem, null);
                }
            }

            // Rows reach the grid only here; saved grid settings are then restored on top of them.
            this.NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // Setting a space first makes the next assignment a real change, so the current search
            // text filters the new rows even when the text has not changed.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.SearchControl.SearchBox.Text;
        }

		#endregion

		#region Обработчики событий

		/// <summary> 
		/// Обработчик события изменения выбора в списке направлений.
		/// </summary>
		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's selected object is kept only if it is a referral; the info panel is
            // updated only for a referral, and any other selection clears SelectedObject.
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            if (this.SelectedObject != null)
            {
                HOSPITALIZATION_REFERRAL hospitalizationReferral = this.SelectedObject as HOSPITALIZATION_REFERRAL;
                if (hospitalizationReferral != null)
                {
                    this.SelectedObject = hospitalizationReferral;
                    this.ARMMainForm.SetInfoPanel(hospitalizationReferral);
                }
                else
                    this.SelectedObject = null;
            }
            else
                this.SelectedObject = null;

            // Redraws without reloading data, so a selection change does not re-run the queries.
            this.RefreshPattern(false, true);
        }

        /// <summary>
        /// A referral with an emergency event opens that event with the current post and division.
        /// Without an event, a first-step form is opened that receives the referral, the current
        /// date, post and division. The list is fully reloaded afterwards.
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
			if (this.SelectedObject is HOSPITALIZATION_REFERRAL)
            {
                HOSPITALIZATION_REFERRAL hospitalizationReferral = (HOSPITALIZATION_REFERRAL)this.SelectedObject;
                EMERGENCY_EVENT emergenceEvent = (EMERGENCY_EVENT)hospitalizationReferral.GetAttribute(HOSPITALIZATION_REFERRAL.sipEmergencyEvent);
                if (emergenceEvent != null)
                {
                    Process openFormProcess = OpenFormProcess.Create(emergenceEvent, true, "hospital");
                    openFormProcess.SetParameterValue("Post", this.CurrentPost);
                    openFormProcess.SetParameterValue("Division", this.CurrentDivision);
                    openFormProcess.Run();
                }
                else
                {
					// "ReceptionWorkSpace" is passed through unchanged, and every other context
					// becomes "hospital"; the raw Context is also passed as a separate argument.
					string context = "hospital";
					if (this.Context == "ReceptionWorkSpace")
						context = "ReceptionWorkSpace";
					OpenFormProcess.Run(new FirstStepFormNew(context, "AKUZ.EMERGENCY_EVENT", Context, hospitalizationReferral)
					{
						SchemaComponent = this.ARMMainForm.SchemaComponent,
						CustomTreatmentDate = this.CurrentDate,
						CustomPost = this.CurrentPost,
						AdmissionDivision = this.CurrentDivision
					}, true);
				}
				
                // Reloads the data so that status changes made in the opened form appear in the
                // list.
                this.RefreshPattern();
            }
        }

        /// <summary>
        /// Returns the first pre-entry dated CurrentDate whose patient name is the FIO, a space and
        /// the referral number (for FIO "A B C" and number "45", that is "A B C 45"), or null if
        /// there is none.
        /// </summary>
        private ENTRY_PRE GetEntryInfo(HOSPITALIZATION_REFERRAL referral)
        {
            Query query = new Query("AKUZ.ENTRY_PRE");

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(this.CurrentDate))); // текущая дата
            criteria.Add(new Criterion(new Path(ENTRY_PRE.siaPatientName), new ConstOperand(referral.AmbulanceCard.Patient.cFIO + " " + referral.ReferralNumber.Value)));

            query.Condition = criteria;
            query.ReturnAttributes = new PathsCollection();

            query.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.silTicket, TICKET.siaTicketTime }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { ENTRY_BASE.sipResource, BaseObject.SSDisplayName }));

            // Only one entry is needed, so the query returns one row at most.
            query.Top = 1;

            QueryResult queryResult = query.Run();

            if (queryResult.Count > 0)
                return (ENTRY_PRE)queryResult[0];
            return null;
        }

        /// <summary>
        /// Runs a full refresh, so the checkbox filter in GetPatientsWard is applied again.
        /// </summary>
        private void CancelReferralViewCheckBox_Click(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }
        #endregion

        #region Компоненты
        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search bar is docked at the top, the list fills the middle, and the
        /// checkbox is anchored to the bottom right. The list's selection and double-click events
        /// use the same handlers as NetGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.SearchControl = new VCLib.WinForms.Controls.SearchControl();
            this.ListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.CancelReferralViewCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.SuspendLayout();
            // 
            // SearchControl
            // 
            this.SearchControl.BackColor = Color.Transparent;
            this.SearchControl.Dock = DockStyle.Top;
            this.SearchControl.Location = new Point(0, 0);
            this.SearchControl.MaximumSize = new Size(2000, 27);
            this.SearchControl.MinimumSize = new Size(527, 27);
            this.SearchControl.Name = "searchControl1";
            this.SearchControl.Size = new Size(771, 27);
            this.SearchControl.TabIndex = 0;
            // 
            // ListView
            // 
            this.ListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ListView.BorderStyle = BorderStyle.FixedSingle;
            this.ListView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10});
            this.ListView.EditorMode = false;
            this.ListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.GroupItemByColor = false;
            this.ListView.HideSelection = false;
            this.ListView.Location = new Point(0, 27);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.OwnerDraw = true;
            this.ListView.ShowItemToolTips = true;
            this.ListView.Size = new Size(771, 417);
            this.ListView.TabIndex = 1;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = View.Details;
            this.ListView.SelectedIndexChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            this.ListView.DoubleClick += new EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Номер направления";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата направления";
            this.columnHeader2.Width = 125;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Запись";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Направитель";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "В отделение";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата госпитализации";
            this.columnHeader6.Width = 130;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ФИО";
            this.columnHeader7.Width = 200;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Диагноз";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Операция";
            this.columnHeader9.Width = 200;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Статус госпитализации";
            this.columnHeader10.Width = 257;
            // 
            // CancelReferralViewCheckBox
            // 
            this.CancelReferralViewCheckBox.AccentColor = Color.FromArgb(0, 95, 184);
            this.CancelReferralViewCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelReferralViewCheckBox.Font = new Font("Segoe UI", 10F);
            this.CancelReferralViewCheckBox.Location = new Point(495, 451);
            this.CancelReferralViewCheckBox.Name = "CancelReferralViewCheckBox";
            this.CancelReferralViewCheckBox.Size = new Size(273, 20);
            this.CancelReferralViewCheckBox.TabIndex = 4;
            this.CancelReferralViewCheckBox.Text = "показывать отмененные направления ";
            this.CancelReferralViewCheckBox.UseVisualStyleBackColor = true;
            this.CancelReferralViewCheckBox.Click += new EventHandler(this.CancelReferralViewCheckBox_Click);
            // 
            // ReferralPatientsPattern
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.CancelReferralViewCheckBox);
            this.Controls.Add(this.ListView);
            this.Controls.Add(this.SearchControl);
            this.Name = "ReferralPatientsPanel";
            this.Size = new Size(771, 476);
            this.ResumeLayout(false);
        }
        #endregion
	}
}
