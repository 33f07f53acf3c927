/*
 * Shows a history of doctor visits for the current post within a chosen date range and lets the
 * user drill into a selected entry. OnLoad sets the date pickers. GetData reads the pickers and
 * builds a filtered list in HistoryStandardList. The selection handler loads extra attributes for
 * the chosen object, stores it in SelectedObject and updates the main form's info panel. The
 * double-click handler then reads SelectedObject to open either the patient archive or a read-only
 * doctor diary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI;
using static AKUZ.Client.UpperMenuActions;

namespace AKUZ.Client
{
    public partial class ConsultationsHistoryPattern : MainPattern
    {
        #region Properties

        #region ArmAttributes

        /// <summary>
        /// Each ARM attribute getter casts the stored value directly. A stored value of another
        /// type throws an InvalidCastException. For the DateTime and bool getters, a null value
        /// throws a NullReferenceException on unboxing.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        private bool IsTreatingDoctor
        {
            get { return (bool)GetArmAttribute("IsTreatingDoctor"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        private DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        private STATE CurrentState
        {
            get { return (STATE)GetArmAttribute("CurrentState"); }
        }

        #endregion

        #endregion

        #region Constructor

        public ConsultationsHistoryPattern()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        #region Overrides

        public override void GetData()
        {
            // The list is rebuilt from the current picker values before the base class does its
            // own data work.
            GetPatients();
            base.GetData();
        }
        
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The pickers are filled before base.OnLoad runs, so anything triggered by the base
            // load already sees the default range. That range covers the 30 days ending at
            // CurrentDate, for example 31 January back to 1 January.
            dateTimePickerEnd.Value = CurrentDate;
            dateTimePickerBegin.Value = CurrentDate.AddDays(-30);
            base.OnLoad(e);
        }

        #endregion

       
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            var items = new List<ActionItem>();

            foreach (var group in UpperMenu.Groups)
            {
                foreach (var item in group.Value.Items)
                {
                    items.Add(item);
                    
                    if (item.IncludeItems != null)
                        items.AddRange(item.IncludeItems);
                }
            }
           
        }

        private void GetPatients()
        {
           

            var begin = dateTimePickerBegin.Value;
            var end = dateTimePickerEnd.Value;

            // Visits are listed only for the current post and only when their visit date falls
            // between the two picker values, both ends inclusive. The last criterion tests the
            // ambulance event's object type ID against the index of the AKUZ.EMERGENCY_EVENT
            // description.
            var Parameters = new StandardListFormParameters();
            Parameters.Entity = "AKUZ.DOCTOR_VISIT";
            // All criteria added below are combined with And, so a row must satisfy every one of
            // them.
            var select = new Criteria(ConditionType.And);
            select.Add(
                new Criterion(VISIT.sipPost, new BaseObjectOperand(CurrentPost))); 
            select.Add(
               new Criterion(VISIT.sipOutcomeRecord, new ConstOperand((ConstOperand)null), true));
            select.Add(
                new Criterion(VISIT.siaVisitDate, new ConstOperand(begin), CriterionOperator.GreaterOrEqual));
            select.Add(
                new Criterion(VISIT.siaVisitDate, new ConstOperand(end), CriterionOperator.LessOrEqual));
            select.Add(
                 new Criterion(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID }),
                 new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index), true)); //  отсечь вызовы

           

            // The criteria go into a hidden filter, so they apply on top of anything the user
            // types in the visible filter bar.
            Parameters.HiddenFilterLexem = select;
            Parameters.CheckBoxes = false;
            Parameters.ShowFilterBar = true;
            Parameters.CloseOnSelect = true;
            Parameters.Context = Context;
            
            HistoryStandardList.Initialize(Parameters, true);
            HistoryStandardList.InModalState = true;
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedObject is cleared first, so any branch below that does not assign it,
            // including an unrecognised type, leaves it null.
            SelectedObject = null;
            var objects = HistoryStandardList.GetSelectedObjects(true);
            if (objects.Count == 0)
            {
                RefreshPattern(false);
                return;
            }

            // Only the first selected object is used.
            SelectedObject = objects[0];

            if (SelectedObject != null)
            {
                var me = SelectedObject as MEDICAL_EXAMINATION;
                // The fetch paths added here load the data the double-click handler reads later:
                // the card's patient and the event's ID. They also load the patient's FIO, all in
                // the single Fetch call that follows.
                if (me != null)
                {
                    (me as BaseObject).FetchAttributes.Add(new Path(new ILexem[]
                    {
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,
                    PATIENT.siaFIO
                    }));
                    (me as BaseObject).FetchAttributes.Add(new Path(new ILexem[]
                        {
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.siaEventID}));
                    
                    me.Fetch();
                    SelectedObject = me;
                    ARMMainForm.SetInfoPanel(me.AmbulanceCard);
                }          
                else
                {
                    // A DOCTOR_VISIT reaches its card through its ambulance event, so its fetch
                    // paths start from VISIT.sipAmbulanceEvent rather than from the card record.
                    var doctorDiary = SelectedObject as DOCTOR_VISIT;
                    if (doctorDiary != null)
                    {
                        (doctorDiary as BaseObject).FetchAttributes.Add(new Path(new ILexem[]
                        {
                        VISIT.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,
                        PATIENT.siaFIO
                        }));
                        (doctorDiary as BaseObject).FetchAttributes.Add(new Path(new ILexem[]
                               {
                        VISIT.sipAmbulanceEvent,EVENT_BASE.siaEventID}));
                        
                        doctorDiary.Fetch();
                        SelectedObject = doctorDiary;
                        ARMMainForm.SetInfoPanel(doctorDiary.AmbulanceEvent.AmbulanceCard);
                    }
                    else
                        SelectedObject = null;
                }
            }

            // needGetData is false here and on the empty-selection path, so changing the selection
            // refreshes the pattern without requesting new data.
            RefreshPattern(false);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // This handler depends on the selection handler having already set and fetched
            // SelectedObject. When SelectedObject is null, neither branch does anything.
            MEDICAL_EXAMINATION me = SelectedObject as MEDICAL_EXAMINATION;
            PATIENT patient;
            Guid eventID;

            if (me != null)
            {
                patient = me.AmbulanceCard.Patient;
                eventID = me.AmbulanceEvent.EventID.Value;
                if (patient != null)
                    ArmExtension.OpenPatientArchive(patient, CurrentPost, ARMMainForm.SchemaComponent, eventID);
            }
            else
            {
                var doctorDiary = SelectedObject as DOCTOR_VISIT;
                if (doctorDiary != null)
                {
                    // The diary form is forced read-only before its process runs, so a history
                    // entry opens for viewing only.
                    var doseForm = ArmExtension.CreateDoctorDiaryForm(doctorDiary, doctorDiary.AmbulanceEvent, Context, ARMMainForm, CurrentDate, CurrentPost);
                    doseForm.ForceReadOnly = true;
                    var process = ArmExtension.CreateDoctorDiaryProcess(doseForm, this, Context);             
                    process.Run();
                }
            }
        }

        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            // Uses the default arguments, so needGetData is true, unlike the calls made from the
            // selection handler.
            RefreshPattern();
            
        }

       

        #endregion
    }
}
