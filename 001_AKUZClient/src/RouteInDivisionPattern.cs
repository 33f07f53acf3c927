/*
 * Shows, for the current speciality, doctor-inspection referrals (ROUTE_TO_DOCTOR_INSPECTION)
 * within the medical organisation of the current division, each next to the patient's current
 * division card. GetData rebuilds the grid through GetPatientsWard, which runs the query from
 * GetPatientsNeedConsultation and tags each row with a card/route pair. It then tries to reselect
 * the row whose card equals BuffSelectedObject. Clicks put the pair into SelectedObject and the
 * info panel. A double-click opens a doctor diary form on a cloned emergency event, then merges
 * the edits back and saves them. In MDI mode that happens later, in the Form_Result callback. All
 * dates, the division, the post and the speciality are read from arm attributes, which must be set
 * before the list is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Fields;
using PriteTra.Interfaces;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using PriteTra.UserInterface;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.Client.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Every row this pattern builds carries a KeyValuePair of MOVEMENTS_DIVISION_CARD and
    /// ROUTE_TO_DOCTOR_INSPECTION in its Tag. GetData, SetActionEnable and both event handlers test
    /// for exactly that type, so a row tagged otherwise is ignored by all of them.
    /// </summary>
    public class RouteInDivisionPattern : MainPattern
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent runs first, so the list view and its columns exist before NetGrid is
        /// replaced. Grid cell clicks go to the same handler as the list view's
        /// SelectedIndexChanged. Indicator column 0 lines up with columnHeader0, the first column
        /// of the list view.
        /// </summary>
        public RouteInDivisionPattern()
        {
            InitializeComponent();
            this.NetGrid = new iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";
            this.NetGrid.DoubleClick += ListView_DoubleClick;
            this.NetGrid.CellClick += ListView_SelectedIndexChanged;
            this.NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }

        #endregion

        #region Member Fields

        /// <summary>
        /// Holds the card (the pair's Key) of the row to reselect after a reload. GetData compares
        /// it with each row's Key using BaseObject.Equals and resets it to null when no row
        /// matches.
        /// </summary>
        public BaseObject BuffSelectedObject = null;

        #endregion

        #region Properties

        /// <summary>
        /// These getters unbox whatever is stored under the key. A missing CurrentDate or
        /// CurrentDateTime therefore throws when the value is unboxed to DateTime, so these
        /// attributes must be present before GetData or a double-click.
        /// </summary>
        private POST CurrentPost { get { return (POST)this.GetArmAttribute("CurrentPost"); } }

        private DateTime CurrentDate { get { return (DateTime)this.GetArmAttribute("CurrentDate"); } }

        private DateTime CurrentDateTime { get { return (DateTime)this.GetArmAttribute("CurrentDateTime"); } }

        private DIVISION CurrentDivision { get { return (DIVISION)this.GetArmAttribute("CurrentDivision"); } }
        
        private SPECIALITY CurrentSpeciality
        {
            get { return (SPECIALITY)this.GetArmAttribute("CurrentSpeciality"); }
            set { this.SetArmAttribute("CurrentSpeciality", value); }
        }

        #endregion Properties

        /// <summary>
        /// Rows are rebuilt first, so the search for BuffSelectedObject runs against fresh data.
        /// When the card is found, its pair becomes SelectedObject, the row is selected, the info
        /// panel shows the route, and base.GetData is skipped. Otherwise the finally block clears
        /// the buffer and lets the base class run its own GetData. The finally block also runs when
        /// the search throws.
        /// </summary>
        public override void GetData()
        {            
            GetPatientsWard();
            bool saveSelected = false;
            try
            {                
                if (BuffSelectedObject != null)
                {
                    foreach (iGRow item in NetGrid.Rows)
                    {                        
                        // Rows whose Tag is not the card/route pair are passed over and can never
                        // be reselected.
                        if (item.Tag is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)
                        {
                            KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION> keyvalue = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)item.Tag;
                            if (BaseObject.Equals(keyvalue.Key, BuffSelectedObject))
                            {
                                this.SelectedObject = keyvalue;
                                // The Key is stored again, so the next reload looks for the same
                                // card.
                                this.BuffSelectedObject = keyvalue.Key;
                                item.Selected = true;                               
                                this.ARMMainForm.SetInfoPanel(keyvalue.Value);
                                // This is the same refresh the selection handler performs after a
                                // click, with needGetData false.
                                this.RefreshPattern(false, true);
                                this.NetGrid.Select();
                                saveSelected = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // saveSelected is only true after a successful match and break, so base.GetData
                // runs exactly when nothing was reselected.
                if(!saveSelected)
                {
                    BuffSelectedObject = null;                    
                    base.GetData();                    
                }
            }               
        }

        /// <summary>
        /// After the base refresh, searching is bound to whichever control is on screen. When the
        /// list view has no parent, the NetGrid is the searched control.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle); 
            if(scallableListView1.Parent==null)
                searchControl1.SetSearchTypesCollection(this.NetGrid);
            else 
                searchControl1.SetSearchTypesCollection(this.scallableListView1);
        }

        /// <summary>
        /// Menu items are enabled from the route (the pair's Value), not the card. When nothing is
        /// selected or the selection is not a pair, BaseItemEnable receives null.
        /// </summary>
        public override void SetActionEnable()
        {
            object currentObject = null;
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)
                currentObject = ((KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)this.SelectedObject).Value;
            this.UpperMenu.BaseItemEnable(currentObject);
        }

        #region Private Area

        #region Get Patients

        /// <summary>
        /// Builds one row per referral that has an actual division card at CurrentDateTime;
        /// referrals without such a card are skipped. The item's own text stays empty for the
        /// indicator column. Ten subitems follow in the order of columnHeader1 to columnHeader10:
        /// admission, name, division, chamber, diagnosis, treating doctor, referral date, status,
        /// executor and comment. Each branch adds exactly one subitem per column, so the columns
        /// never shift.
        /// </summary>
        private void GetPatientsWard()
        {
            ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);
            foreach (ROUTE_TO_DOCTOR_INSPECTION r2d in this.GetPatientsNeedConsultation())
            {

                // Movement is reached through the AMBULANCE_CARD_RECORD view of the route.
                // GetActualCard then picks the card valid at the current date and time.
                MOVEMENTS_DIVISION_CARD wardPatientCard = ArmExtension.GetActualCard(((AMBULANCE_CARD_RECORD)r2d).Movement, CurrentDateTime);
                if (wardPatientCard != null)
                {
                    // The admission cell is DateIn formatted as dd.MM.yyyy.
                    String period = ((MEDICAL_EPISODE)wardPatientCard).DateIn.Value.ToString("dd.MM.yyyy");
                    // The suffix is appended only when both the real discharge date and the
                    // out-movement type are set. It reads "(short date.type)", for example DateIn
                    // text followed by "(" + RealDateOut short date + "." + type + ")".
                    if (!wardPatientCard.RealDateOut.IsNull && !wardPatientCard.MovementTypeOut.IsNull)
                        period = period + "(" + wardPatientCard.RealDateOut.Date.ToShortDateString() + "." + wardPatientCard.MovementTypeOut.ToString() + ")";

                    ListViewItem newItem = new ListViewItem();
                    newItem.SubItems.Add(period);
                    newItem.SubItems.Add(wardPatientCard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                    newItem.SubItems.Add(wardPatientCard.Division.Name.Value);
                    // A single space, not an empty string, fills the chamber column when no
                    // chamber is set.
                    if (!wardPatientCard.Chamber.IsNull)
                        newItem.SubItems.Add(wardPatientCard.Chamber.Value);
                    else
                        newItem.SubItems.Add(" ");

                    // An empty diagnosis code shows placeholder text instead of a blank cell.
                    if (((MEDICAL_EPISODE)wardPatientCard).Mkb.IsEmpty)
                        newItem.SubItems.Add("Не установлен");
                    else
                    {
                        string dName = ((MEDICAL_EPISODE)wardPatientCard).Mkb.Value;
                        
                        newItem.SubItems.Add(dName);
                    }


                    // The post is read through the generic GetAttribute with
                    // MEDICAL_EPISODE.sipPost. A null result shows placeholder text.
                    POST post = (POST)((BaseObject)wardPatientCard).GetAttribute(MEDICAL_EPISODE.sipPost);

                    if (post != null)
                        newItem.SubItems.Add(post.DisplayName);
                    else
                        newItem.SubItems.Add("Не назначен");
                    
                    newItem.SubItems.Add(r2d.RouteDate.Value.ToShortDateString());

                    // The first relationship of type 2 marks the referral as done and supplies the
                    // executor column from the linked AMBULANCE_RECORD's post. The loop then
                    // stops, so later type-2 relationships are ignored.
                    bool isUsed = false;
                    foreach (MEDICAL_RECORD_RELATIONSHIP relationship in ((MEDICAL_RECORD)r2d).Relationships)
                        if (relationship.RelationshipType.Value == 2)
                        {
                            newItem.SubItems.Add("Выполнена");
                            AMBULANCE_RECORD record = relationship.MedicalRecordLink as AMBULANCE_RECORD;
                            newItem.SubItems.Add((record).Post.DisplayName);
                            isUsed = true;
                            break;
                        }
                    // Without a type-2 relationship, the status shows as waiting and the executor
                    // cell is filled with an empty string to keep the comment in its column.
                    if (isUsed == false)
                    {
                        newItem.SubItems.Add("Ожидает выполнения");
                        newItem.SubItems.Add(String.Empty);
                    }

                    if (!r2d.RefferalComment.IsEmpty)
                        newItem.SubItems.Add(r2d.RefferalComment.Value);
                    else
                        newItem.SubItems.Add(String.Empty);

                    // The card/route pair stored here is what GetData, the click handlers and
                    // SetActionEnable read back from the row.
                    newItem.Tag = new KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>(wardPatientCard, r2d);

                    // Indicators for this referral are generated before the row is added to the
                    // grid.
                    this.GenerateIndicators(r2d);
                    this.NetGrid.AddRowNetGrid(newItem, null, -1);
                }
            }
            // Rows are only pushed into the grid's data table after the loop. Saved settings are
            // restored afterwards, so they apply to the full row set.
            this.NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Assigning a space first means the second assignment differs from the current value
            // (unless the box itself holds a single space). The text from the search box is then
            // applied again to the freshly loaded rows.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Every condition is added to one top-level Criteria. The two alternatives use nested
        /// groups with ConditionType.Or. A referral is kept only when all of these hold: it belongs
        /// to the current division's medical organisation and the current speciality; its event
        /// date is on or after CurrentDate; its event is open or closes after CurrentDate; it has
        /// no type-3 relationship; its ticket time is before the next day; and it either has no
        /// type-2 relationship or has one linked to a ward examination dated CurrentDate.
        /// </summary>
        private QueryResult GetPatientsNeedConsultation()
        {
            Query query = new Query(ROUTE_TO_DOCTOR_INSPECTION._Entity);
            //Выбираем все поступившие после указанной даты
            Criteria criteria = new Criteria();                                 
            //ЛПУ текущего подразделения
            criteria.Add(new Criterion(new Path(new ILexem[]
                {PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.sipBranch, BRANCH.sipLpuMain}),
            new BaseObjectOperand(this.CurrentDivision.Branch.LpuMain)));
            //Текущая специальность
            criteria.Add(new Criterion(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality),
                new BaseObjectOperand(this.CurrentSpeciality)));
            
            // GreaterOrEqual against CurrentDate keeps events dated on the current date or later.
            criteria.Add(new Criterion(new Path(new ILexem[]
                {AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate}),
            new ConstOperand(CurrentDate), CriterionOperator.GreaterOrEqual ));           
            //Незакрытые или закрытые позже текущего дня
            Criteria closedOrClosedToday = new Criteria(ConditionType.Or);
            // A null close date and a close date after CurrentDate are the two alternatives of
            // this Or group.
            closedOrClosedToday.Add(new Criterion(new Path(new ILexem[]
                {AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate}),
            new ConstOperand(null)));
            closedOrClosedToday.Add(new Criterion(new Path(new ILexem[]
               {AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate}),
            new ConstOperand(CurrentDate), CriterionOperator.Greater));

            criteria.Add(closedOrClosedToday);           
            //Уже сделанные консультации
            CriterionChildExists childExists = new CriterionChildExists();
            // Not turns the child check into "no relationship of type 3 exists", removing those
            // referrals.
            childExists.Not = true;
            childExists.Path = new Path(MEDICAL_RECORD.sicRelationships);
            childExists.EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity;
            childExists.Condition = new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
                new ConstOperand(3));            
            criteria.Add(childExists);
            //Даты назначения <= текущий день
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime),
                new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            //Нет принятых пациентов на консультацию
            Criteria notAccepted = new Criteria(ConditionType.Or);
            // This first alternative keeps referrals with no type-2 relationship at all. It is the
            // same relationship type that GetPatientsWard later shows as done.
            CriterionChildExists notAcceptedExists = new CriterionChildExists();
            notAcceptedExists.Not = true;
            notAcceptedExists.Path = new Path(MEDICAL_RECORD.sicRelationships);
            notAcceptedExists.EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity;
            notAcceptedExists.Condition = new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
                new ConstOperand(2));
            notAccepted.Add(notAcceptedExists);
            //или Принятые сегодня пациенты на консультацию
            CriterionChildExists acceptedExists = new CriterionChildExists();
            // Without Not, this child check requires a relationship whose linked record is a
            // DOCTOR_WARD_EXAMINATION (via StepAs). That examination's date must equal
            // CurrentDate, so referrals done earlier drop out while today's stay visible.
            acceptedExists.Path = new Path(MEDICAL_RECORD.sicRelationships);
            acceptedExists.EntityName = MEDICAL_RECORD_RELATIONSHIP._Entity;
            acceptedExists.Condition = new Criterion(new Path(new ILexem[]{
                MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs(DOCTOR_WARD_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate }),
               new ConstOperand(CurrentDate));
            notAccepted.Add(acceptedExists);

            criteria.Add(notAccepted);
            query.Condition = criteria;
            //Присваиваем условия выборки
            query.TempTableMode = true;
            // The requested paths cover the fields that GetPatientsWard and the double-click
            // handler read. These include the division cards' dates, chamber, division, diagnosis,
            // post and post treats, the patient's name, and the relationships with the executor's
            // post.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality));
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRefferalComment));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName }));
            query.ReturnAttributes.Add(new Path(new ILexem[]
                {AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate}));
            query.ReturnAttributes.Add(new Path(new ILexem[]
                {AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.siaMedCardNumber }));

            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, BaseObject.SSDisplayName }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateIn }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaChamber }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaPlannedOutDate }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sichMovementTypeOut }));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipDivision, DIVISION.siaName}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sipStructureBed, STRUCTURE_BED.siaName}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaMkb}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
                AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDiagnosis}));            
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipPost, BaseObject.SSDisplayName}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{
                AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.silListOfDestination}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{
                AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicAmbulanceRecords, AMBULANCE_RECORD.siaRecordDate}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicAmbulanceRecords, AMBULANCE_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType}));
            query.ReturnAttributes.Add(new Path(new ILexem[]{ 
               AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicAmbulanceRecords, AMBULANCE_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, AMBULANCE_RECORD.sipPost, 
                BaseObject.SSDisplayName}));

            // The attributes that the indicator set for ROUTE_TO_DOCTOR_INSPECTION needs in the
            // current division are appended. This keeps the data used by GenerateIndicators in the
            // same result.
            query.ReturnAttributes.Add(this.GetRequiredAttributesForIndicators("ROUTE_TO_DOCTOR_INSPECTION", (DIVISION)this.GetArmAttribute("CurrentDivision")));

            QueryResult result = query.Run();

            // The sort takes one flag per sort lexeme. The single true flag reverses the order on
            // ticket time, so rows follow the ticket time in reverse.
            List<bool> reverseSort = new List<bool>() { true };
            result.Sort(new LexemList(new ILexem[] { PRESCRIPTION_RECORD.siaTicketDateTime }), reverseSort);

            return result;
        }
        
        #endregion

        #region Events
        
        /// <summary>
        /// Whatever the grid reports becomes SelectedObject. Only a card/route pair updates the
        /// info panel. The pattern is refreshed without reloading data in every case, so
        /// SetActionEnable-driven state can follow the new selection.
        /// </summary>
        private void ListView_SelectedIndexChanged(Object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)
            {
                var keyValue = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)this.SelectedObject;
                this.SelectedObject = keyValue;
                this.ARMMainForm.SetInfoPanel(keyValue.Value);
            }
            this.RefreshPattern(false, true);
        }
   
        /// <summary>
        /// Acts only on a pair selection. A card without a diagnosis code is refused with a message
        /// before any form is built.
        /// </summary>
        public void ListView_DoubleClick(Object sender, EventArgs e)
        {
            if (this.SelectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)
            {
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION> keyValue = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_DOCTOR_INSPECTION>)this.SelectedObject;
                MOVEMENTS_DIVISION_CARD wardPatientCard = keyValue.Key;                

                if (wardPatientCard.Mkb.IsEmpty)
                {
                    MessageBox.Show("Установите текущий диагноз отделения");
                    return;
                }
                // isTreatingDoctor is computed only in the three listed contexts, and there an
                // empty PostTreats list stops the handler. A post treat counts when it belongs to
                // the current post and covers CurrentDate. For example, care from day D with end
                // D+3 counts on D, D+1 and D+2 but not on D+3, because the end date is exclusive.
                // In other contexts the flag stays false.
                bool isTreatingDoctor = false;
                if (this.Context == "DutyDoctorWorkSpace"
                    || this.Context == "DivisionDoctorWorkSpace"
                    || this.Context == "DivisionHeaderWorkSpace")
                {
                    if (wardPatientCard.PostTreats.Count == 0)
                    {
                        MessageBox.Show("Не указан лечащий врач");
                        return;
                    }
                    foreach (POST_TREAT postTreat in wardPatientCard.PostTreats)
                    {
                        if (BaseObject.Equals(postTreat.Post, this.CurrentPost))
                        {
                            if (postTreat.BeginCareDate.Value.Date <= this.CurrentDate
                                && (postTreat.EndCareDate.IsNull || postTreat.EndCareDate.Value.Date > this.CurrentDate))
                            {
                                isTreatingDoctor = true;
                                break;
                            }
                        }
                    }
                }

                // The form edits a clone of the emergency event, leaving the original untouched
                // until the merge below. The cloned card is found in the clone's Apartment by
                // using the original card as key.
                EMERGENCY_EVENT emergencyEvent = wardPatientCard.Movement.EmergencyEvent;
                EMERGENCY_EVENT cloneEmergencyEvent = (EMERGENCY_EVENT)emergencyEvent.Clone();
                MOVEMENTS_DIVISION_CARD cloneWardPatientCard = (MOVEMENTS_DIVISION_CARD)cloneEmergencyEvent.Apartment[wardPatientCard];
                
                ArmDataForm form = CreateArmDataForm.DoctorDiaryForm(cloneEmergencyEvent, this.ARMMainForm.SchemaComponent, "DivisionDoctorWorkSpace");
                // The form's unique key is the cloned card's MedicalEpisodeID.
                form.KeyOfUnique = cloneWardPatientCard.MedicalEpisodeID.Value.ToString();

                // All arm data of the main form is copied into the form's attributes. After that,
                // the card, the treating-doctor flag and the route are set from the clone.
                foreach (KeyValuePair<String, Object> item in this.ARMMainForm.ArmData)
                    form.DataFormAttribute.Add(item.Key, item.Value);

                form.SetArmAttribute("CurrentCard", cloneWardPatientCard);
                form.SetArmAttribute("IsTreatingDoctor", isTreatingDoctor);

                // The route is looked up in the clone by entity name and the original route's
                // MedicalRecordID, so the form works on the cloned route.
                form.SetArmAttribute("CurrentRoute", cloneEmergencyEvent.Apartment[ROUTE_TO_DOCTOR_INSPECTION._Entity,
                            ((ROUTE_TO_DOCTOR_INSPECTION)keyValue.Value).MedicalRecordID.Value]);
                Process doctorsFormProcess = null;
                // In MDI mode the process is created with false and gets Form_Result as its
                // delegate, plus the cloned event and the original card. The result is then
                // handled in the callback. Otherwise the main form is passed as owner and the
                // result is read directly below.
                if(HospitalARMSClientModule.UseMDIInterface)
                {
                    form.IsMDIForm = true;
                    doctorsFormProcess = OpenFormProcess.Create(form, false, this.Context, null);
                    doctorsFormProcess.SetDataValue("delegate", new MdiFormResult(this.Form_Result));
                    doctorsFormProcess.SetDataValue("delegateObj", cloneEmergencyEvent);
                    doctorsFormProcess.SetDataValue("card", wardPatientCard);
                }
                else
                {
                    doctorsFormProcess = OpenFormProcess.Create(form, true, this.Context, this.ARMMainForm);
                }                
                // When the process returns an edited event, it is merged into the original. The
                // card's Movement and EmergencyEvent are reassigned, and the card is saved in
                // Merge mode. If any step throws, the edited event is saved on its own instead.
                // The list is then reloaded.
                EMERGENCY_EVENT editedEvent = doctorsFormProcess.Run()[doctorsFormProcess] as EMERGENCY_EVENT;
                if (editedEvent != null)
                {
                    try
                    {
                        emergencyEvent.MergeFrom(editedEvent);                        
                        wardPatientCard.Movement = (MOVEMENT)wardPatientCard.Movement;
                        wardPatientCard.Movement.EmergencyEvent = (EMERGENCY_EVENT)wardPatientCard.Movement.EmergencyEvent;
                        ArmExtension.ArmSave(wardPatientCard, ArmExtension.ArmSaveMode.Merge);
                    }
                    catch
                    {
                        ArmExtension.ArmSave(editedEvent, ArmExtension.ArmSaveMode.Merge);
                    }
                    this.RefreshPattern(true, true);
                }
                else
                {   
                    // Without a returned event, the list is reloaded only if the form reports that
                    // it saved its object.
                    if (form.IsSavedObject) 
                        this.RefreshPattern(true, true);
                }
            }
        }

        /// <summary>
        /// MDI callback for the diary form. It proceeds only when the process output converts to
        /// false. It then takes the edited event from the form's DataObject and the original card
        /// stored under "card". It uses the same merge-then-save, with the edited event saved on
        /// failure.
        /// </summary>
        private void Form_Result(Process process, ProcessOutput processOutput)
        {
            if (!Convert.ToBoolean(processOutput[process]))
            {
                EMERGENCY_EVENT editedEvent = ((ArmDataForm)process.Object).DataObject as EMERGENCY_EVENT;
                if (editedEvent != null)
                {
                    MOVEMENTS_DIVISION_CARD movementDivisionCard = process.GetDataValue("card") as MOVEMENTS_DIVISION_CARD;
                    try
                    {
                        (movementDivisionCard.Movement.EmergencyEvent).MergeFrom(editedEvent);                        
                        movementDivisionCard.Movement = (MOVEMENT)movementDivisionCard.Movement;
                        movementDivisionCard.Movement.EmergencyEvent = (EMERGENCY_EVENT)movementDivisionCard.Movement.EmergencyEvent;
                        ArmExtension.ArmSave(movementDivisionCard, ArmExtension.ArmSaveMode.Merge);
                    }
                    catch
                    {
                        ArmExtension.ArmSave(editedEvent, ArmExtension.ArmSaveMode.Merge);
                    }
                    // Nothing is refreshed while the main form is closing. Otherwise it refreshes
                    // this pattern if it is the selected one, or the selected pattern if it is of
                    // the same type.
                    if (!this.ARMMainForm.Close)
                    {
                        if (this.ARMMainForm.SelectPattern == this)
                            this.RefreshPattern(true, true);
                        else if (this.ARMMainForm.SelectPattern.GetType() == this.GetType())
                            this.ARMMainForm.SelectPattern.RefreshPattern(true, true);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Component Designer Area

        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true and it was created.
        /// </summary>
        private IContainer components = null;

        #region Методы
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Элементы
        /// <summary>
        /// columnHeader0 is declared last but is added as the first list column, where it holds the
        /// indicators.
        /// </summary>
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;    
        private ColumnHeader columnHeader0;
        #endregion

        #region Методы
        /// <summary>
        /// Designer layout. The list view raises the same selection and double-click handlers that
        /// the constructor attaches to NetGrid. The column order here must match the subitem order
        /// in GetPatientsWard. The search control is added after the list view, so its Top dock
        /// takes the upper strip and the Fill-docked list occupies the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(771, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] 
			{            
	            this.columnHeader0,
				this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10
            });
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(771, 449);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
           
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата поступления";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 175;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Отделение";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            //  
            this.columnHeader4.Text = "Палата";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            //            
            this.columnHeader5.Text = "Диагноз";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Лечащий врач";
            this.columnHeader6.Width = 125;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата назначения консультации";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Статус";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Выполнил";
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Комментарий";
            this.columnHeader10.Width = 80;
            //
            // columnHeader0
            //
            this.columnHeader0.Text = "Индикаторы";   
            // 
            // RouteInDivisionPattern
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "RouteInDivisionPattern";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
