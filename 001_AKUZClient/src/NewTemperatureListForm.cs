/*
 * Shows a patient's temperature-sheet records as a day-by-day chart and as a table, and lets the
 * user add and edit those records. GetRequiredAttributes declares which paths of the event must be
 * loaded and, when CurrentMovement is set, loads the same record data on that movement; it also
 * collects the custom value attributes of TEMPERATURE_LIST_NEW for extra table columns.
 * RefreshData calls RefreshNoDbcControls, which gathers the records, sorts them and groups them
 * into morning and evening halves of each day. AddEmptyDays then fills calendar gaps and pads to
 * whole 21-day pages, the patient header is built, and RefreshListView fills the table and
 * generates the sheet. The add and edit handlers work on clones opened in an editor form and merge
 * the result back only when the editor returns an object, then mark the form dirty and refresh.
 */
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using PriteTra.Windows.Forms;
using VCLib.Reporting;
using System.IO;
using VCLib.SDProcessing;
using PriteTra.UI.Forms;
using VCLib.Diagnostics;
using PriteTra.Processes;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Processes.UI;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class NewTemperatureListForm : AKUZDataForm
    {
        /// <summary>
        /// Set by CanClose from the flag the host passes when asking whether the form may close.
        /// </summary>
        public bool DiscardData = false;
        public DateTime CurrentDate = new DateTime();
        /// <summary>
        /// When not null, GetRequiredAttributes replaces its fetch list with the movement and
        /// division paths and fetches it before building the form's own paths.
        /// </summary>
        public MOVEMENTS_DIVISION_CARD cardClone;
        /// <summary>
        /// When set, the sheet and table are built from this movement's temperature records instead
        /// of the event's, and the header can use its child-registration data if it is a
        /// CHILD_REGISTRATION.
        /// </summary>
        public MOVEMENT CurrentMovement = null;
        /// <summary>
        /// Sheet tab index saved before the add editor opens and restored after every refresh, so
        /// pregenerating the sheet does not send the user back to the first tab.
        /// </summary>
        private int tabPageN = 0;

        /// <summary>
        /// Days per sheet page; AddEmptyDays pads the day list to a multiple of this, for example
        /// 22 days become 42.
        /// </summary>
        private int countDaysInOneList = 21;
        
        private System.ComponentModel.IContainer components = null;
        private VCLib.WinForms.Controls.TemperatureSheetControl TemperatureControl;
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage vcPage2;
        private PriteTra.Controls.SimpleControls.SmartListView ListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCPage vcPage1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private VCLib.WinForms.Controls.WinUIButton ChangeViewButton;
        private WinUIButton AddDataWinUIButton;
        private WinUIButton PrintButton;
        private ColumnHeader columnHeader12;
        /// <summary>
        /// The form's data object at its path, cast directly, so a data object of another type
        /// throws InvalidCastException here.
        /// </summary>
        private AMBULANCE_EVENT Event
        {
            get
            {
                return (AMBULANCE_EVENT)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Parallel to attributeDescs: index i holds the attribute name read from each record, and
        /// attributeDescs[i] is the caption of its table column.
        /// </summary>
        private List<string> attributeNames = new List<string>();
        private List<string> attributeDescs = new List<string>();

        public NewTemperatureListForm()
        {
            this.InitializeComponent();
            this.TemperatureControl.AutoResize = false;
        }

        public override string Caption
        {
            get
            {
                return "Температурный Лист";
            }
        }

        public override CommandCollection ContextCommands
        {
            get
            {
                return null;
            }
        }

        protected override void CustomInitControls()
        {
        }

        /// <summary>
        /// Builds the path list the base form loads for the event: close date, card number, patient
        /// age and name, the case-history number, height and every shown field of each temperature
        /// record, including parameter values with their names and print names.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // The card clone gets only its movement and division fetched, and this happens before
            // any event paths are returned.
            if (cardClone != null)
            {
                cardClone.FetchAttributes = new PathsCollection();
                cardClone.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipMovement);
                cardClone.FetchAttributes.Add(MOVEMENTS_DIVISION_CARD.sipDivision);
                cardClone.Fetch(false);
            }
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(EVENT_BASE.siaCloseDate));
            paths.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
            paths.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
            paths.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            paths.Add(new Path(EMERGENCY_EVENT.siaCalcNumberIB));
            paths.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicTemperatureListNews }));
            paths.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sicChildRegistration }));
            paths.Add(new Path(new ILexem[] { EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaHeight}));            
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaBMI }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaBath }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaChair }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPulse }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaWeight }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPresure }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaRecordDate }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaSysPresure }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDiaPresure }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDailyUrine }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaSaturation }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sichDayPeriod }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPostingDate }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaTemperature }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDrunkLiquid }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaInsertedLiquid }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaExaminationTime }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaRespiratoryRate }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.siaValue }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, TEMPERATURE_LIST_PARAMETER.siaName }));
            paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaPRINTNAME }));
            // Mirrors the event paths onto the movement's own temperature records, because
            // RefreshNoDbcControls reads the movement's collection instead of the event's when
            // CurrentMovement is set.
            if (CurrentMovement != null) 
            {
                CurrentMovement.FetchAttributes = new PathsCollection();
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaBMI }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaBath }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaChair }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPulse }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaWeight }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPresure }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaRecordDate }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaSysPresure }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDiaPresure }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDailyUrine }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaSaturation }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sichDayPeriod }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaPostingDate }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaTemperature }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaDrunkLiquid }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaInsertedLiquid }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaExaminationTime }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.siaRespiratoryRate }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.siaValue }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, TEMPERATURE_LIST_PARAMETER.siaName }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaPRINTNAME }));
                // StepAs treats the movement as a CHILD_REGISTRATION so the height, birth date and
                // time, and child number used in the header are fetched along with it.
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaHeight}));              
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaTimeBurn }));
                CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber }));
            }

            // Every custom value attribute of TEMPERATURE_LIST_NEW is added to both path lists and
            // remembered for RefreshListView's extra columns; non-custom or non-value attributes
            // are skipped.
            foreach (IAttributeDescription attr in ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.TEMPERATURE_LIST_NEW").Attributes.Values)
            {
                if (attr.IsCustom && attr.IsValue)
                {
                    paths.Add(new Path(new ILexem[] { AMBULANCE_EVENT.sicTemperatureListNews, new StepString(attr.Name) }));
                    if(CurrentMovement != null)
                    {
                        CurrentMovement.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENT.sicTemperatureListNews, new StepString(attr.Name) }));
                    }
                    attributeNames.Add(attr.Name);
                    attributeDescs.Add(attr.Description);
                }
            }
            // The movement is fetched only after the loop, so the custom-attribute paths added
            // above are part of the same fetch.
            if (CurrentMovement != null)
            {
                CurrentMovement.Fetch(false);
            }
            return paths;
        }

        public override void RefreshData()
        {
            // The base refresh runs first so the event data is reloaded before the sheet and table
            // are rebuilt from it.
            base.RefreshData();

            RefreshNoDbcControls();
        }

        /// <summary>
        /// Records the discard flag before deferring to the base decision.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            this.DiscardData = discardData;
            return base.CanClose(discardData);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Regenerates only once pregenerateSheet has run, which RefreshNoDbcControls does; a
            // resize before the first refresh leaves the control alone.
            if ((this.TemperatureControl != null)&&(this.TemperatureControl.IsPreGenerated))
            {
                this.TemperatureControl.generateSheet();
            }
        }

        /// <summary>
        /// Toggles between page 0, holding the chart, and page 1, holding the table.
        /// </summary>
        private void ChangeViewButton_Click(object sender, EventArgs e)
        {
            if (this.vcPageControl1.ActivePageIndex == 0)
            {
                this.vcPageControl1.ActivatePage(1);
                return;
            }
            this.vcPageControl1.ActivatePage(0);
        }

        /// <summary>
        /// Creates a new temperature record on a clone of the event, prefilled from the current
        /// workplace, and opens it in an editor; the real event changes only if the editor returns
        /// a record.
        /// </summary>
        private void AddDataButton_Click(object sender, EventArgs e)
        {
            // Without a selected workplace there is no post or current date to prefill, so an
            // error box is shown and nothing is created.
            ARMMainForm arm = ArmExtension.GetSelectedArm();

            if (arm == null)
            {
                MessageBox.Show("Не найден текущий АРМ, попробуйте переоткрыть АРМ", "Ошибка АРМ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Saved so RefreshNoDbcControls can reopen the same sheet tab after the refresh.
            this.tabPageN = TemperatureControl.SelectedTabIndex;

            // Working on a clone means that cancelling the editor leaves this.Event untouched; the
            // clone is discarded when the editor returns null.
            AMBULANCE_EVENT ambEvent = this.Event.Clone() as AMBULANCE_EVENT;
            TEMPERATURE_LIST_NEW tList = ambEvent.TemperatureListNews.AddNewChild() as TEMPERATURE_LIST_NEW;
            tList.AmbulanceEvent = ambEvent;
            tList.Users = LocalConfiguration.CurrentUser;
            tList.Post = arm.GetArmAttribute("CurrentPost") as POST;
            // Record and posting dates take the workplace's current date, while record and
            // examination times take its current date-time.
            tList.RecordDate.Value = Convert.ToDateTime(arm.GetArmAttribute("CurrentDate"));
            tList.PostingDate.Value = Convert.ToDateTime(arm.GetArmAttribute("CurrentDate"));
            tList.RecordTime.Value = Convert.ToDateTime(arm.GetArmAttribute("CurrentDateTime"));
            tList.ExaminationTime.Value = Convert.ToDateTime(arm.GetArmAttribute("CurrentDateTime"));

            // Only emergency events link the record to a movement: the clone's copy of
            // CurrentMovement taken through the Apartment indexer, or otherwise the medical-card
            // registration cast to MOVEMENT.
            EMERGENCY_EVENT Em_Event = ambEvent as EMERGENCY_EVENT;
            if (Em_Event != null)
            {
                if (CurrentMovement != null)
                {
                    tList.Movement = ambEvent.Apartment[this.CurrentMovement] as MOVEMENT;
                    tList.Movement.TemperatureListNews.Add(tList);
                }
                else
                {
                    tList.Movement = (MOVEMENT)Em_Event.MedicalcardRegistration;
                    tList.Movement.TemperatureListNews.Add(tList);
                }
            }
            ambEvent.TemperatureListNews.Add(tList);
            // The editor's result replaces tList; a null result means the editor closed without
            // producing a record.
            tList = OpenFormProcess.Run(tList, true, null, this) as TEMPERATURE_LIST_NEW;

            if (tList != null)
            {
                // Overwrite merge copies the clone, now holding the new record, back into the
                // form's event before the form is marked dirty and rebuilt.
                this.Event.MergeFrom(ambEvent, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Edits the record behind the first selected row, a single row since MultiSelect is off,
        /// through a clone, so cancelling the editor changes nothing.
        /// </summary>
        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ListView.SelectedItems.Count > 0)
            {
                // Each row's Tag holds its record, set in RefreshListView; rows without one are
                // ignored.
                TEMPERATURE_LIST_NEW tList = ListView.SelectedItems[0].Tag as TEMPERATURE_LIST_NEW;
                if (tList != null)
                {
                    TEMPERATURE_LIST_NEW clone = (TEMPERATURE_LIST_NEW)tList.Clone();
                    clone = OpenFormProcess.Run(clone, true, null, this) as TEMPERATURE_LIST_NEW;

                    if (clone != null)
                    {
                        // Editor changes are copied onto the original record, which still lives in
                        // the event's collection.
                        tList.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }

        private void Printbutton_Click(object sender, EventArgs e)
        {
            // Reuses the sheet control's own print menu handler; the sender and event arguments
            // are passed as null.
            TemperatureControl.PrintMenuItem_Click(null, null);
        }

        /// <summary>
        /// Rebuilds the chart and table from the temperature records of CurrentMovement if set,
        /// else of the event.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            List<TEMPERATURE_LIST_NEW> tLists = new List<TEMPERATURE_LIST_NEW>();
            if (CurrentMovement !=  null)
            {
                foreach (TEMPERATURE_LIST_NEW l in CurrentMovement.TemperatureListNews)
                {
                    tLists.Add(l);
                }
            }
            else
            {
                foreach (TEMPERATURE_LIST_NEW l in Event.TemperatureListNews)
                {
                    tLists.Add(l);
                }
            }
            // Sorts by examination time, with posting date as the second key; ArrayList.Adapter
            // lets the non-generic Sort use the object comparer on the generic list.
            System.Collections.ArrayList.Adapter(tLists).Sort(new BaseObjectComparer(TEMPERATURE_LIST_NEW.siaExaminationTime, true).Add(new Path(TEMPERATURE_LIST_NEW.siaPostingDate), true));

            foreach (TEMPERATURE_LIST_NEW l in tLists)
            {
                // Records with an Inspection value get a fixed examination time on their record
                // date: 0 gives 06:00, 1 gives 18:00, 2 gives 00:00 and 3 gives 12:00; other
                // values and null leave the time as stored.
                if (l.Inspection.IsNotNull)
                {
                    switch (l.Inspection.Value)
                    {
                        case 0:
                            l.ExaminationTime.Value = l.RecordDate.Value.AddHours(6);
                            break;
                        case 1:
                            l.ExaminationTime.Value = l.RecordDate.Value.AddHours(18);
                            break;
                        case 2:
                            l.ExaminationTime.Value = l.RecordDate.Value.AddHours(0);
                            break;
                        case 3:
                            l.ExaminationTime.Value = l.RecordDate.Value.AddHours(12);
                            break;
                    }
                    continue;
                }
            }

            // After the reverse the list must run from oldest to newest, because the grouping
            // below starts a new day at each date change and AddEmptyDays walks forward one day at
            // a time from the first entry.
            tLists.Reverse();

            List<VCLib.WinForms.Controls.TDay> dataByDaysList = new List<VCLib.WinForms.Controls.TDay>();
            VCLib.WinForms.Controls.TDay day = new VCLib.WinForms.Controls.TDay();

            // These time lists are only appended to below, so they are emptied first to keep a
            // refresh from duplicating points.
            TemperatureControl.PulseExaminationTime.Clear();
            TemperatureControl.TempExaminationTime.Clear();
            TemperatureControl.SaturExaminationTime.Clear();
            TemperatureControl.RespExaminationTime.Clear();
            TemperatureControl.PresExaminationTime.Clear();

            // With no records nothing is grouped, and AddEmptyDays produces 21 blank days starting
            // today.
            if (tLists.Count != 0)
            {
                // Date of the day currently being filled, starting at the first record's
                // examination time.
                DateTime CurrentDate = tLists[0].ExaminationTime.Value;


                for (int k = 0; k < tLists.Count; k++)
                {
                    TEMPERATURE_LIST_NEW tList = tLists[k];



                    // Records sharing a calendar date go into the same TDay; for example records
                    // at day D 08:00, D 19:00 and D+1 09:00 make the first two the morning and
                    // evening of D, and the third closes D.
                    if (CurrentDate.Date == tList.ExaminationTime.Value.Date)
                    {
                        day.Date = tList.ExaminationTime.Value.Date;

                        int period = (int)tList.GetAttribute(TEMPERATURE_LIST_NEW.sichDayPeriod);

                        // Times up to and including 12:00 count as morning, later ones as evening,
                        // so Inspection 3 (12:00) lands in the morning and Inspection 1 (18:00) in
                        // the evening.
                        if (tList.ExaminationTime.Value.TimeOfDay <= new TimeSpan(12, 0, 0))
                        {
                            if (day.Morning == null)
                            {
                                day.Morning = new VCLib.WinForms.Controls.DailyData();
                                day.Morning.Period = VCLib.WinForms.Controls.DayPeriod.Morning;
                            }
                            // Pulse, temperature, saturation, respiratory rate and pressures are
                            // appended, so several readings in one half-day all show; each of the
                            // first five also records its time on the control.
                            if (tList.Pulse.IsNotNull)
                            {
                                day.Morning.Pulse.Add(tList.Pulse.Value);
                                TemperatureControl.PulseExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.Temperature.IsNotNull)
                            {
                                day.Morning.Temperature.Add((float)tList.Temperature.Value);
                                TemperatureControl.TempExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.Saturation.IsNotNull)
                            {
                                day.Morning.Saturation.Add(tList.Saturation.Value);
                                TemperatureControl.SaturExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.RespiratoryRate.IsNotNull)
                            {
                                day.Morning.RespiratoryRate.Add(tList.RespiratoryRate.Value);
                                TemperatureControl.RespExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.SysPresure.IsNotNull)
                            {
                                // The pressure time list gets an entry only from the systolic
                                // value; diastolic values are added without a time.
                                day.Morning.SystolicAD.Add(tList.SysPresure.Value);
                                TemperatureControl.PresExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.DiaPresure.IsNotNull)
                            {
                                day.Morning.DiastolicAD.Add(tList.DiaPresure.Value);
                            }
                            // Liquids, chair, urine and weight are single values, so a later
                            // record in the same half-day overwrites an earlier one.
                            if (tList.InsertedLiquid.IsNotNull)
                            {
                                day.Morning.Inserted = tList.InsertedLiquid.Value;
                            }
                            if (tList.Chair.IsNotNull)
                            {
                                day.Morning.Chair = tList.Chair.Value;
                            }
                            if (tList.DailyUrine.IsNotNull)
                            {
                                day.Morning.DailyUrine = tList.DailyUrine.Value;
                            }
                            if (tList.DrunkLiquid.IsNotNull)
                            {
                                day.Morning.DrunkLiquid = tList.DrunkLiquid.Value;
                            }
                            if (tList.Weight.IsNotNull)
                            {
                                day.Morning.BMI = (float)tList.Weight.Value;
                            }
                        }
                        else
                        {
                            // Same mapping as the morning branch, applied to readings after 12:00.
                            if (day.Evening == null)
                            {
                                day.Evening = new VCLib.WinForms.Controls.DailyData();
                                day.Evening.Period = VCLib.WinForms.Controls.DayPeriod.Evening;
                            }
                            if (tList.Pulse.IsNotNull)
                            {
                                day.Evening.Pulse.Add(tList.Pulse.Value);
                                TemperatureControl.PulseExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.Temperature.IsNotNull)
                            {
                                day.Evening.Temperature.Add((float)tList.Temperature.Value);
                                TemperatureControl.TempExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.Saturation.IsNotNull)
                            {
                                day.Evening.Saturation.Add(tList.Saturation.Value);
                                TemperatureControl.SaturExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.RespiratoryRate.IsNotNull)
                            {
                                day.Evening.RespiratoryRate.Add(tList.RespiratoryRate.Value);
                                TemperatureControl.RespExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.SysPresure.IsNotNull)
                            {
                                day.Evening.SystolicAD.Add(tList.SysPresure.Value);
                                TemperatureControl.PresExaminationTime.Add(tList.ExaminationTime.Value);
                            }
                            if (tList.DiaPresure.IsNotNull)
                            {
                                day.Evening.DiastolicAD.Add(tList.DiaPresure.Value);
                            }
                            if (tList.InsertedLiquid.IsNotNull)
                            {
                                day.Evening.Inserted = tList.InsertedLiquid.Value;
                            }
                            if (tList.Chair.IsNotNull)
                            {
                                day.Evening.Chair = tList.Chair.Value;
                            }
                            if (tList.DailyUrine.IsNotNull)
                            {
                                day.Evening.DailyUrine = tList.DailyUrine.Value;
                            }
                            if (tList.DrunkLiquid.IsNotNull)
                            {
                                day.Evening.DrunkLiquid = tList.DrunkLiquid.Value;
                            }
                            if (tList.Weight.IsNotNull)
                            {
                                day.Evening.BMI = (float)tList.Weight.Value;
                            }
                        }
                    }
                    else
                    {
                        // A date change closes the current day and starts a new one; decrementing
                        // k makes the loop read this record again, and it then matches the new
                        // date.
                        dataByDaysList.Add(day);
                        day = new VCLib.WinForms.Controls.TDay();
                        CurrentDate = tList.ExaminationTime.Value;
                        --k;
                    }

                }
                // The last day is added after the loop, since no later date change closes it.
                dataByDaysList.Add(day);
            }

            // The control receives the days with calendar gaps filled and the count padded to
            // whole 21-day pages.
            TemperatureControl.dataByDays = AddEmptyDays(dataByDaysList.ToArray());

            // Header parts default to no ID, the patient's name and age from the card, and a
            // height label with no value.
            string patientInfoID = string.Empty;
            string patientInfoFIO = ", ФИО пациента: " + ((EVENT_BASE)Event).AmbulanceCard.Patient.cFIO;
            string patientInfoAge = ", Возраст: " + ((EVENT_BASE)Event).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge);
            string patientInfoHeight = ", Рост пациента:";

            EMERGENCY_EVENT emergencyEvent = Event as EMERGENCY_EVENT;
            if (emergencyEvent != null)
            {                
                // Only emergency events whose CurrentMovement is a CHILD_REGISTRATION use the
                // child's data: the child number in parentheses after the name, the child's age
                // and the child's height.
                CHILD_REGISTRATION childRegistrarion = CurrentMovement as CHILD_REGISTRATION;
                if (childRegistrarion != null)
                {
                    patientInfoID = "История болезни: №" + emergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                    patientInfoFIO = ", ФИО пациента: "
                        + ((EVENT_BASE)Event).AmbulanceCard.Patient.cFIO
                        + "(" + childRegistrarion.ChildNumber.Value + ")";
                    // The age is measured from the birth date plus the birth time of day up to the
                    // current date-time from LocalConfiguration.
                    DateTimeSpan dtsAge = childRegistrarion.DataBurn.Date.Add(childRegistrarion.TimeBurn.Value.TimeOfDay).GetDateTimeSpan(LocalConfiguration.GetDateTime());
                    System.Text.StringBuilder ageBuilder = new System.Text.StringBuilder();
                    // Age text: with years above 0 only the years show, except that at exactly 1
                    // year the months, or if none the days, are added; under a year, months show
                    // if above 0, else days, even 0 days; each count is followed by U.NumberWord
                    // for it.
                    if (dtsAge.Years > 0)
                    {
                        ageBuilder.Append(dtsAge.Years);
                        ageBuilder.Append(" ");
                        ageBuilder.Append(U.NumberWord(dtsAge.Years, "год", "года", "лет"));
                        if (dtsAge.Years == 1)
                        {
                            if (dtsAge.Months > 0)
                            {
                                ageBuilder.Append(" ");
                                ageBuilder.Append(dtsAge.Months);
                                ageBuilder.Append(" ");
                                ageBuilder.Append(U.NumberWord(dtsAge.Months, "месяц", "месяца", "месяцев"));
                            }
                            else
                                if (dtsAge.Days > 0)
                                {
                                    ageBuilder.Append(" ");
                                    ageBuilder.Append(dtsAge.Days);
                                    ageBuilder.Append(" ");
                                    ageBuilder.Append(U.NumberWord(dtsAge.Days, "день", "дня", "дней"));
                                }
                        }
                    }
                    else
                        if (dtsAge.Months > 0)
                        {
                            ageBuilder.Append(dtsAge.Months);
                            ageBuilder.Append(" ");
                            ageBuilder.Append(U.NumberWord(dtsAge.Months, "месяц", "месяца", "месяцев"));
                        }
                        else
                        {
                            ageBuilder.Append(dtsAge.Days);
                            ageBuilder.Append(" ");
                            ageBuilder.Append(U.NumberWord(dtsAge.Days, "день", "дня", "дней"));
                        }

                    patientInfoAge = String.Format(", Возраст: {0}", ageBuilder);

                    // Height is added only when the child's height is set; otherwise the label
                    // stays without a value.
                    if (childRegistrarion.Height.IsNotNull)
                    {
                        patientInfoHeight = String.Format(", Рост пациента: {0}", childRegistrarion.Height.Value);
                    }
                }
                else
                {
                    patientInfoID = "История болезни: №" + emergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB);
                    // For other emergency events the height comes from the hospitalisation data,
                    // when that object exists and its height is set.
                    if ((emergencyEvent.PrepareDataHospitalisation != null)&&(emergencyEvent.PrepareDataHospitalisation.Height.IsNotNull))
                    {
                        patientInfoHeight = String.Format(", Рост пациента: {0}", emergencyEvent.PrepareDataHospitalisation.Height.Value);                       
                    }
                }
            }
            else
            {
                // Non-emergency events show the ambulance card number as the ID instead of the
                // case-history number.
                if (Event != null)
                {
                    patientInfoID = "Амбулаторная карта: №" + Event.AmbulanceCard.Number.Value; 
                }
            }
            
            TemperatureControl.PatientInfo = patientInfoID + patientInfoFIO + patientInfoAge + patientInfoHeight;
            // The sheet is pregenerated here and then fully generated at the end of
            // RefreshListView, so this must stay before that call.
            TemperatureControl.pregenerateSheet();

            // Restores the tab saved before adding data; it is 0 until the first add.
            TemperatureControl.SelectedTabIndex = tabPageN;

            RefreshListView(tLists);
        }

        /// <summary>
        /// Fills the table with one row per record in the given order, then adds one column per
        /// custom attribute and one per distinct parameter name, then generates the sheet.
        /// </summary>
        private void RefreshListView(List<TEMPERATURE_LIST_NEW> tLists)
        {
            this.ListView.Items.Clear();
            // Maps each parameter column name to the values it has, keyed by row index; the outer
            // SortedDictionary orders these columns by name.
            SortedDictionary<string, SortedDictionary<int,TEMPERATURE_LIST_PARAMETER_VALUE>> InjectionList = new SortedDictionary<string,SortedDictionary<int,TEMPERATURE_LIST_PARAMETER_VALUE>>();
            for (int i = 0; i < tLists.Count; i++)
            {
                // Row caption joins the posting date as dd.MM.yyyy and the examination time as
                // HH:mm, so the date and time may come from different fields.
                ListViewItem newItem = new ListViewItem(tLists[i].PostingDate.Date.ToString("dd.MM.yyyy") + tLists[i].ExaminationTime.Value.ToString(" HH:mm"));
                // Every fixed column gets a subitem, empty when the value is null, so cells stay
                // aligned with the 12 fixed headers.
                if (tLists[i].Pulse.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].Pulse.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].Temperature.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].Temperature.Value.ToString());                    
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                // Pressure shows as systolic/diastolic only when both are set; one value alone
                // leaves the cell empty.
                if (tLists[i].SysPresure.IsNotNull && tLists[i].DiaPresure.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].SysPresure.Value.ToString() + "/" + tLists[i].DiaPresure.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].Saturation.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].Saturation.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].RespiratoryRate.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].RespiratoryRate.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                

                // Bath and chair show "+" for true, "-" for false and an empty cell when unset.
                if (tLists[i].Bath.IsNotNull)
                {
                    if (tLists[i].Bath.Value)
                    {
                        newItem.SubItems.Add("+");
                    }
                    else
                    {
                        newItem.SubItems.Add("-");
                    }
                }
                else
                {
                    newItem.SubItems.Add("");
                }

                if (tLists[i].Chair.IsNotNull)
                {
                    if (tLists[i].Chair.Value)
                    {
                        newItem.SubItems.Add("+");
                    }
                    else
                    {
                        newItem.SubItems.Add("-");
                    }
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].DailyUrine.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].DailyUrine.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].DrunkLiquid.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].DrunkLiquid.Value.ToString());
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].Weight.IsNotNull)
                {
                    // The ###.### format drops trailing zeros and limits to three decimals, so
                    // 72.50 shows as 72.5 and 72.1234 as 72.123.
                    newItem.SubItems.Add(tLists[i].Weight.Value.ToString("###.###"));
                }
                else
                {
                    newItem.SubItems.Add("");
                }
                if (tLists[i].InsertedLiquid.IsNotNull)
                {
                    newItem.SubItems.Add(tLists[i].InsertedLiquid.Value.ToString());
                }
                else 
                {
                    newItem.SubItems.Add("");
                }
                foreach (TEMPERATURE_LIST_PARAMETER_VALUE value in tLists[i].TemperatureListParameterValues)
                {
                    string printName = string.Empty;
                    // The column name is the parameter name, with the print name in parentheses
                    // when EhrRusS0JLHGTLBJ is set, so the same name with different print names
                    // makes separate columns.
                    if (value.TemperatureListParameter.EhrRusS0JLHGTLBJ != null)
                    {
                        printName = " (" + value.TemperatureListParameter.EhrRusS0JLHGTLBJ.PRINTNAME.Value + ")";
                    }
                    string name = value.TemperatureListParameter.Name.Value + printName;
                    SortedDictionary<int, TEMPERATURE_LIST_PARAMETER_VALUE> innerValues;
                    // A parameter that occurs twice in one record keeps only the last value for
                    // that row.
                    if (InjectionList.TryGetValue(name, out innerValues))
                    {
                        TEMPERATURE_LIST_PARAMETER_VALUE innerValue;
                        if (innerValues.TryGetValue(i, out innerValue))
                        {
                            innerValues[i] = value;
                        }
                        else
                        {
                            innerValues.Add(i, value);
                        }
                    }
                    else
                    {
                        InjectionList.Add(name, new SortedDictionary<int, TEMPERATURE_LIST_PARAMETER_VALUE>());
                        InjectionList[name].Add(i, value);
                    }
                }

                // The double-click handler reads the record back from this Tag.
                newItem.Tag = tLists[i];
                this.ListView.Items.Add(newItem);
            }


            // Columns are reset to the 12 fixed headers so the dynamic columns of an earlier
            // refresh do not pile up.
            this.ListView.Columns.Clear();
            this.ListView.Columns.AddRange(
                new System.Windows.Forms.ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10,
                this.columnHeader11,
                columnHeader12});

            // Custom attribute columns come in the order GetRequiredAttributes found them, each as
            // wide as its caption in Segoe UI 10 plus 5 pixels.
            for(int i = 0; i < attributeNames.Count; i++)
            {
                this.ListView.Columns.Add(attributeDescs[i], TextRenderer.MeasureText(attributeDescs[i], new Font("Segoe UI", 10)).Width + 5);
                for (int j = 0; j < this.ListView.Items.Count; j++)
                {
                    // Rows match tLists by index here because rows were added in list order above;
                    // missing values get an empty subitem to keep later columns aligned.
                    string attributeValue = tLists[j].GetAttributeAsString(new StepString(attributeNames[i]));
                    if (!string.IsNullOrEmpty(attributeValue))
                    {
                        
                        this.ListView.Items[j].SubItems.Add(attributeValue);
                    }
                    else
                    {
                        this.ListView.Items[j].SubItems.Add(string.Empty);
                    }
                }
            }

            // Parameter columns follow the custom ones, ordered by name; rows with no value for a
            // parameter get an empty cell.
            foreach (KeyValuePair<string, SortedDictionary<int, TEMPERATURE_LIST_PARAMETER_VALUE>> iter in InjectionList)
            {
                this.ListView.Columns.Add(iter.Key, TextRenderer.MeasureText(iter.Key, new Font("Segoe UI", 10)).Width + 5);
                for (int i = 0; i < this.ListView.Items.Count; i++)
                {
                    TEMPERATURE_LIST_PARAMETER_VALUE value;
                    if (iter.Value.TryGetValue(i, out value))
                    {
                        this.ListView.Items[i].SubItems.Add(value.Value.Value);
                    }
                    else
                    {
                        this.ListView.Items[i].SubItems.Add(string.Empty);
                    }
                }
            }

            // Final sheet generation, run after pregenerateSheet in RefreshNoDbcControls.
            TemperatureControl.generateSheet();
        }

        /// <summary>
        /// Returns the days with every missing calendar date between the first and last day filled
        /// by an empty day, numbered by day of illness from 1, and padded with further empty days
        /// to a multiple of countDaysInOneList.
        /// </summary>
        VCLib.WinForms.Controls.TDay[] AddEmptyDays(VCLib.WinForms.Controls.TDay[] dataByDays)
        {
            // With no data at all, one full page of 21 empty days is built starting at the current
            // date and time.
            if (dataByDays.Length == 0)
            {
                VCLib.WinForms.Controls.TDay[] dataByDaysNew = new VCLib.WinForms.Controls.TDay[countDaysInOneList];
                for (int i = 0; i < this.countDaysInOneList; i++)
                {
                    dataByDaysNew[i] = CreateEmptyDay(DateTime.Now.AddDays(i), i + 1);
                }
                return dataByDaysNew;
            }
            else
            {
                List<VCLib.WinForms.Controls.TDay> dataByDaysNew = new List<VCLib.WinForms.Controls.TDay>();
                DateTime startDate = dataByDays[0].Date;
                // Span in whole days, inclusive: days D, D+1 and D+3 give 3 + 1 = 4 slots, which
                // limits how many entries the walk below produces.
                double dataByDaysDateDiff = (dataByDays[dataByDays.Length - 1].Date.Date - dataByDays[0].Date).TotalDays + 1;
                DateTime DateBuf = startDate;
                int counterOld = 0;
                int counterNew = 0;

                // Walks one calendar day at a time from the first date: a matching entry is taken,
                // a missing date gets an empty day.
                while (counterOld < dataByDays.Length && dataByDaysNew.Count < dataByDaysDateDiff)
                {
                    if (dataByDays[counterOld].Date == DateBuf)
                    {
                        // Existing days lacking a morning or evening half get an empty one, so
                        // both halves are non-null for the sheet.
                        if (dataByDays[counterOld].Morning == null)
                        {
                            dataByDays[counterOld].Morning = new VCLib.WinForms.Controls.DailyData();
                        }
                        if (dataByDays[counterOld].Evening == null)
                        {
                            dataByDays[counterOld].Evening = new VCLib.WinForms.Controls.DailyData();
                        }
                        dataByDaysNew.Add(dataByDays[counterOld]);
                        // The index is read before the increment and the right side after it, so
                        // the entry at index 0 gets day of illness 1, matching the counterNew + 1
                        // numbering of empty days.
                        dataByDaysNew[counterNew++].DayOfIllness = counterNew;
                        counterOld++;
                        DateBuf = DateBuf.AddDays(1);
                    }
                    else
                    {
                        // Gap filler: for days D, D+1 and D+3 this adds an empty D+2 numbered 3,
                        // and D+3 becomes day 4.
                        dataByDaysNew.Add(CreateEmptyDay(DateBuf, counterNew + 1));
                        counterNew++;

                        DateBuf = DateBuf.AddDays(1);
                    }

                }

                // Page count from integer division plus one if there is a remainder: 4 days give 0
                // + 1 = 1 page and 22 days give 1 + 1 = 2 pages.
                double listCount = dataByDaysNew.Count / countDaysInOneList;

                listCount = dataByDaysNew.Count % countDaysInOneList == 0 ? listCount : listCount + 1;

                // Pads after the last date with consecutive empty days until the count reaches the
                // page total; 4 days become 21, the last 17 dated after the final data day.
                if (dataByDaysNew.Count % countDaysInOneList != 0)
                {
                    do
                    {
                        dataByDaysNew.Add(CreateEmptyDay(DateBuf, counterNew + 1));
                        counterNew++;
                        DateBuf = DateBuf.AddDays(1);
                    }
                    while (counterNew < listCount * countDaysInOneList);
                }

                // Copies the list into the array form the sheet control takes.
                VCLib.WinForms.Controls.TDay[] DailyMeasurenemntsArray = new VCLib.WinForms.Controls.TDay[dataByDaysNew.Count];

                for (int i = 0; i < dataByDaysNew.Count; i++)
                {
                    DailyMeasurenemntsArray[i] = dataByDaysNew[i];
                }

                return DailyMeasurenemntsArray;
            }
        }

        /// <summary>
        /// Builds a day with empty morning and evening halves tagged with their periods, so the
        /// sheet has both slots to draw.
        /// </summary>
        VCLib.WinForms.Controls.TDay CreateEmptyDay(DateTime Date, int DayOfIllness)
        {
            return new VCLib.WinForms.Controls.TDay()
            {
                Date = Date,
                DayOfIllness = DayOfIllness,
                Morning = new VCLib.WinForms.Controls.DailyData()
                {
                    Period = VCLib.WinForms.Controls.DayPeriod.Morning
                },
                Evening = new VCLib.WinForms.Controls.DailyData()
                {
                    Period = VCLib.WinForms.Controls.DayPeriod.Evening
                },
            };
        }
        /// <summary>
        /// Releases the designer component container when it exists, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the form: the view-switch button at the top left, add and print buttons
        /// anchored top right, and a page control holding the chart on page 1 and the table on page
        /// 2; the 12 column headers set here are the fixed ones RefreshListView restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.TemperatureControl = new VCLib.WinForms.Controls.TemperatureSheetControl();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage2 = new PriteTra.UI.VCPage();
            this.ListView = new PriteTra.Controls.SimpleControls.SmartListView();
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
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.ChangeViewButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AddDataWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.PrintButton = new VCLib.WinForms.Controls.WinUIButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.vcPageControl1.SuspendLayout();
            this.vcPage2.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TemperatureControl
            // 
            this.TemperatureControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemperatureControl.Location = new System.Drawing.Point(0, 0);
            this.TemperatureControl.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.TemperatureControl.Name = "TemperatureControl";
            this.TemperatureControl.SelectedTabIndex = 0;
            this.TemperatureControl.Size = new System.Drawing.Size(1180, 690);
            this.TemperatureControl.TabIndex = 8;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.AutoSize = true;
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Controls.Add(this.vcPage2);
            this.vcPageControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.vcPageControl1.Location = new System.Drawing.Point(10, 50);
            this.vcPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage1,
            this.vcPage2});
            this.vcPageControl1.Size = new System.Drawing.Size(1180, 690);
            this.vcPageControl1.TabIndex = 9;
            this.vcPageControl1.VCPage = this.vcPage1;
            // 
            // vcPage2
            // 
            this.vcPage2.Controls.Add(this.ListView);
            this.vcPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage2.Location = new System.Drawing.Point(0, 0);
            this.vcPage2.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.vcPage2.Name = "vcPage2";
            this.vcPage2.Size = new System.Drawing.Size(1180, 690);
            this.vcPage2.TabIndex = 1;
            // 
            // ListView
            // 
            this.ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HeaderImages = null;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(0, 0);
            this.ListView.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.ShowItemToolTips = true;
            this.ListView.Size = new System.Drawing.Size(1180, 690);
            this.ListView.TabIndex = 0;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время";
            this.columnHeader1.Width = 169;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Пульс (уд./мин)";
            this.columnHeader2.Width = 141;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Температура (℃)";
            this.columnHeader3.Width = 159;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Давление (мм рт. ст.)";
            this.columnHeader4.Width = 189;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Сатурация (%)";
            this.columnHeader5.Width = 140;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ЧДД (дд/мин)";
            this.columnHeader6.Width = 132;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Ванна";
            this.columnHeader7.Width = 69;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Стул";
            this.columnHeader8.Width = 59;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Суточное кол-во мочи (мл)";
            this.columnHeader9.Width = 250;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Выпито жидкости (мл)";
            this.columnHeader10.Width = 198;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Масса тела (кг)";
            this.columnHeader11.Width = 140;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Введено парентерально (мл.)";
            this.columnHeader12.Width = 200;
            // 
            // vcPage1
            // 
            this.vcPage1.Controls.Add(this.TemperatureControl);
            this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage1.Location = new System.Drawing.Point(0, 0);
            this.vcPage1.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new System.Drawing.Size(1180, 690);
            this.vcPage1.TabIndex = 0;
            // 
            // ChangeViewButton
            // 
            this.ChangeViewButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ChangeViewButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ChangeViewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ChangeViewButton.Border = true;
            this.ChangeViewButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ChangeViewButton.BorderSize = 1F;
            this.ChangeViewButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ChangeViewButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ChangeViewButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ChangeViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeViewButton.FocusedBorder = false;
            this.ChangeViewButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChangeViewButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ChangeViewButton.Location = new System.Drawing.Point(10, 10);
            this.ChangeViewButton.Name = "ChangeViewButton";
            this.ChangeViewButton.Radius = 4;
            this.ChangeViewButton.Size = new System.Drawing.Size(200, 30);
            this.ChangeViewButton.TabIndex = 12;
            this.ChangeViewButton.Text = "Переключить представление";
            this.ChangeViewButton.UseVisualStyleBackColor = true;
            this.ChangeViewButton.Click += new System.EventHandler(this.ChangeViewButton_Click);
            // 
            // AddDataWinUIButton
            // 
            this.AddDataWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.AddDataWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddDataWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDataWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddDataWinUIButton.Border = true;
            this.AddDataWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddDataWinUIButton.BorderSize = 1F;
            this.AddDataWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddDataWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddDataWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddDataWinUIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddDataWinUIButton.FocusedBorder = false;
            this.AddDataWinUIButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddDataWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddDataWinUIButton.Location = new System.Drawing.Point(884, 10);
            this.AddDataWinUIButton.Name = "AddDataWinUIButton";
            this.AddDataWinUIButton.Radius = 4;
            this.AddDataWinUIButton.Size = new System.Drawing.Size(150, 30);
            this.AddDataWinUIButton.TabIndex = 13;
            this.AddDataWinUIButton.Text = "Добавить данные";
            this.AddDataWinUIButton.UseVisualStyleBackColor = true;
            this.AddDataWinUIButton.Click += new System.EventHandler(this.AddDataButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.PrintButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.PrintButton.Border = true;
            this.PrintButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrintButton.BorderSize = 1F;
            this.PrintButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PrintButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PrintButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.FocusedBorder = false;
            this.PrintButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PrintButton.Location = new System.Drawing.Point(1040, 10);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Radius = 4;
            this.PrintButton.Size = new System.Drawing.Size(150, 30);
            this.PrintButton.TabIndex = 14;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.Printbutton_Click);
            // 
            // NewTemperatureListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.AddDataWinUIButton);
            this.Controls.Add(this.ChangeViewButton);
            this.Controls.Add(this.vcPageControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1140, 580);
            this.Name = "NewTemperatureListForm";
            this.Size = new System.Drawing.Size(1200, 750);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage2.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
