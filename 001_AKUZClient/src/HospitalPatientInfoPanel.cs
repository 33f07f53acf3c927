/*
 * Builds a one-column WinForms panel with a short, read-only summary of one selected record,
 * chosen by that record's runtime type. CreateElementsList fetches the attributes it needs in a
 * single Fetch call. It returns a SortedDictionary whose keys give row order and whose values are
 * either strings or ready-made controls. FillTableLayout then swaps the table's old rows for bold
 * labels and those controls. The constructor and the Refresh override run the same two calls on
 * the stored date and object, so every rebuild fully replaces the rows. The patient-name LinkLabel
 * opens the ambulance card for editing and, when a card comes back, saves it and rebuilds the
 * panel.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using AKUZ.Entities;
    using VCLib.Entities;
    /// <summary>
    /// Панель информации, по текущему объекту
    /// </summary> 
    public partial class HospitalPatientInfoPanel : UserControl
    {
        /// <summary>
        /// Reference point for the days-in-division count in the division-card branch. It is kept
        /// so Refresh counts from the same date the panel was created with, not from the clock.
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// The record whose type picks the branch in CreateElementsList. It is kept so Refresh can
        /// fetch and rebuild again. Nothing reassigns it after construction, so the panel keeps
        /// showing the same record for its whole life.
        /// </summary>
        private object selectedObject;

        /// <summary>
        /// A null selectedObject is allowed: every `is` test is false for null, so
        /// CreateElementsList returns an empty dictionary and the panel shows only the trailing
        /// blank row.
        /// </summary>
        public HospitalPatientInfoPanel(DateTime currentDate, object selectedObject)
        {
            // Must run before FillTableLayout, because it creates tableLayoutPanel1, which
            // FillTableLayout clears and fills.
            this.InitializeComponent();
            // Both fields are set before the first build only so Refresh can repeat it. This first
            // build receives the same values through its arguments.
            this.currentDate = currentDate;
            this.selectedObject = selectedObject;
            // On this first call the designer has put no controls into the table, so the disposal
            // step has nothing to release.
            this.FillTableLayout(this.CreateElementsList(currentDate, selectedObject));
        }

        #region "Методы"
        /// <summary>
        /// Besides repainting, this re-runs the whole fetch and rebuild. Each call therefore goes
        /// to the data layer again through Fetch and creates new row controls and fonts.
        /// LinkLabel_LinkClicked calls it after saving, so the rows show the saved values. Any
        /// other caller of Refresh on this control pays the same cost.
        /// </summary>
        public override void Refresh()
        {
            // The base repaint runs first. The rebuild below then replaces the children, and its
            // own Show call brings the table back.
            base.Refresh();
            // Uses the stored fields, not fresh arguments, so the same record and the same
            // reference date are shown again with newly fetched values.
            this.FillTableLayout(this.CreateElementsList(this.currentDate,this.selectedObject));
        }

        /// <summary>
        /// Заполнить таблицу
        /// </summary>
        private void FillTableLayout(SortedDictionary<int, object> elements)
        {       
            // The table is hidden and its layout suspended for the rebuild, so it does not re-lay
            // out after each of the many Add calls. ResumeLayout and Show at the end undo this in
            // reverse order.
            this.tableLayoutPanel1.Hide();
            this.tableLayoutPanel1.SuspendLayout();
            // The old controls and their own fonts are copied into lists before Clear.
            // Controls.Clear only detaches children and does not dispose them, so these lists are
            // the only way left to release them.
            List<Control> oldControls = new List<Control>();
            List<Font> oldFonts = new List<Font>();
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                oldControls.Add(c);
                // A font is collected only when it differs from the table's font. Each row label
                // gets its own Font from CreateElementsList and must be disposed. A child that
                // inherits the table's font, such as the spacer label or an empty Panel, returns
                // the table's shared Font, and that one must stay alive.
                if (c.Font != this.tableLayoutPanel1.Font)
                {
                    oldFonts.Add(c.Font);
                }
            }
            // After this the table has no children, but the old controls still exist. They are
            // released only by the delegate below.
            this.tableLayoutPanel1.Controls.Clear();
            // The old rows are disposed after the current message, because Refresh runs from the
            // click handler of one of them.
            MethodInvoker disposeOld = delegate
            {
                // Disposing a control also releases its window handle. Its event handler list,
                // including the LinkClicked subscription to this panel, goes away with it.
                foreach (Control c in oldControls)
                {
                    c.Dispose();
                }
                // The row fonts are disposed after their controls, so no live label is left
                // pointing at a disposed Font.
                foreach (Font f in oldFonts)
                {
                    f.Dispose();
                }
            };
            // BeginInvoke needs a window handle. Without one, for example while the control is
            // still being constructed, no message loop is serving this control, so the old rows
            // are disposed at once.
            if (this.IsHandleCreated)
            {
                // The anonymous method captures both lists, so they stay reachable until the
                // posted call runs on the UI thread.
                this.BeginInvoke(disposeOld);
            }
            else
            {
                disposeOld();
            }
            // RowCount goes back to 0 and the row styles are removed, so rows are rebuilt only
            // from what is added below. The TableLayoutPanel adds rows as controls are placed at
            // higher row indexes. ColumnCount stays 1, so every element takes the single column.
            this.tableLayoutPanel1.RowCount = 0;
            this.tableLayoutPanel1.RowStyles.Clear();
            this.tableLayoutPanel1.ColumnCount = 1;

            // The next table row to fill. Elements arrive in ascending key order because the
            // dictionary is a SortedDictionary.
            int offsetIndex = 0;
            foreach (KeyValuePair<int, object> kvp in elements)
            {
                int i = kvp.Key;
                // A key above offsetIndex moves offsetIndex on by one before the element is
                // placed. For branches whose first key is 1: key 1 > 0, the inner loop does not
                // run (j < 0 fails), offsetIndex becomes 1, the row goes into table row 1 and
                // offsetIndex becomes 2. Key 2 is then not above it and goes into row 2, so row 0
                // stays empty. Branches keyed by res.Count start at key 0, which goes straight
                // into row 0.
                if (i > offsetIndex)
                {
                    for (int j = offsetIndex; j < (i - 1); j++)
                    {
                        this.tableLayoutPanel1.Controls.Add(new Panel(), 0, offsetIndex);
                    }
                    offsetIndex = offsetIndex + 1;
                }

                // Strings become auto-sized bold labels that fill their cell, left-aligned and
                // vertically centred. Any other value must already be a Control, because the cast
                // in the else branch throws InvalidCastException for anything else.
                if (kvp.Value is string)
                {
                    Label text = new Label();
                    text.Text = ((string)kvp.Value);
                    text.AutoSize = true;
                    text.Dock = DockStyle.Fill;
                    text.TextAlign = ContentAlignment.MiddleLeft;
                    // Each label gets its own Font instance. The next rebuild collects it, because
                    // it is not the table's font, and disposes it together with the label.
                    text.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point,((byte)(204)));
                    this.tableLayoutPanel1.Controls.Add(text, 0, offsetIndex);
                }
                else
                {
                    // LinkLabels built by CreateElementsList arrive here with their own font, tag
                    // and click handler already set, and are added as they are.
                    this.tableLayoutPanel1.Controls.Add((Control)kvp.Value, 0, offsetIndex);
                }
                // Each element takes exactly one row, so offsetIndex always ends one past the last
                // row used.
                offsetIndex = offsetIndex + 1;
            }

            // After the last element, one label whose text is a single space takes the next row.
            // With an empty dictionary it lands in row 0 and is the panel's only content.
            Label l = new Label();
            l.Text = " ";
            this.tableLayoutPanel1.Controls.Add(l, 0, offsetIndex);
            this.tableLayoutPanel1.Controls.Add(null);

            // The parameterless ResumeLayout also performs the pending layout, so the rows are
            // sized before the table becomes visible again.
            this.tableLayoutPanel1.ResumeLayout();
            this.tableLayoutPanel1.Show();
            // Set after the layout and Show calls, so each rebuild starts from this scroll
            // position instead of keeping the offset from before the rebuild.
            this.tableLayoutPanel1.AutoScrollPosition = new Point(1, 1);
        }

        /// <summary>
        /// The first branch whose type test matches selectedObject runs, so a type that derives
        /// from one tested earlier would be handled by that earlier branch. Each branch lists
        /// attribute paths, fetches them once and turns the values into rows. A key must not repeat
        /// within one call, because SortedDictionary.Add throws ArgumentException on a duplicate;
        /// each branch's if/else paths add each key at most once. Exceptions from Fetch or from
        /// reading a missing link are not caught here and reach the constructor or Refresh.
        /// </summary>
        private SortedDictionary<int, object> CreateElementsList(DateTime currentDate, object selectedObject)
        {
            // Keys are display order only. FillTableLayout reads them in ascending order, whatever
            // order the Add calls ran in.
            SortedDictionary<int, object> res = new  SortedDictionary<int, object>();
            // One path list, filled only by whichever branch runs and then handed to that record's
            // FetchAttributes.
            PathsCollection pc = new PathsCollection();
            // These locals are shared by the branches. Each branch assigns them before use, and a
            // new LinkLabel is created for every build.
            LinkLabel ll;
            string str;
            OMS_POLICY pcp;
            string[] bnate;

            // Division card: rows 1 to 8 give the case-history number, the clickable patient name,
            // the chamber, the age, the current location and the division diagnosis.
            if (selectedObject is MOVEMENTS_DIVISION_CARD)
            {
                MOVEMENTS_DIVISION_CARD md = (MOVEMENTS_DIVISION_CARD)selectedObject;

                // The StepAs step in this path goes with the cast to MEDICALCARD_REGISTRATION
                // where the case-history number is read below.
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.siaMedCardNumber }));
                // Chamber is read from the card itself. A null value gives the "---" row.
                pc.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));               
                // Name and age both come through movement, emergency event, ambulance card and
                // patient. That card also becomes the LinkLabel's Tag.
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                // DateIn, MKB and diagnosis are given as MEDICAL_EPISODE attributes, and md is
                // cast to MEDICAL_EPISODE for the day count below.
                pc.Add(new Path(MEDICAL_EPISODE.siaDateIn));
                // For every reanimation card, DateIn, DateOut and division name are requested.
                // These are the three values the location row needs.
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn }));
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut }));
                pc.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaName}));
                pc.Add(new Path(MEDICAL_EPISODE.siaMkb));
                pc.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));

                // A new collection is assigned before the paths are added, so nothing listed for
                // this object in an earlier build is carried over.
                md.FetchAttributes = new PathsCollection();
                md.FetchAttributes.Add(pc);
                md.Fetch(false);

                // There is no null check here. The movement must be a MEDICALCARD_REGISTRATION,
                // otherwise this cast throws InvalidCastException.
                res.Add(1, "ИБ " + ((MEDICALCARD_REGISTRATION)md.Movement).MedCardNumber.Value.ToString());

                // The name row is a LinkLabel, not a string, so FillTableLayout adds it as it is.
                // Its Tag carries the ambulance card that LinkLabel_LinkClicked opens. The black
                // link colour and the same bold font make it look like the string rows.
                ll = new LinkLabel();
                ll.Text = "ФИО " + md.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = md.Movement.EmergencyEvent.AmbulanceCard ;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                // Every LinkLabel built in this method uses the same handler, which finds its card
                // through the sender's Tag.
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                res.Add(2, ll);
                // An empty chamber still takes key 3 with the "---" placeholder, so the age row
                // below always stays at key 4.
                if(!md.Chamber.IsNull)
                {
                    res.Add(3, "Палата " + md.Chamber.Value);
                }
                else
                {
                    res.Add(3, "Палата ---");
                }
                // Age is shown as the text the data layer formats for that attribute, not computed
                // here.
                res.Add(4, "Возраст " + md.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));

                // Whole days from DateIn to currentDate. TimeSpan.Days truncates, so a stay of 71
                // hours shows 2 and anything under 24 hours shows 0. A DateIn later than
                // currentDate gives a negative count.
                TimeSpan ts = (currentDate - ((MEDICAL_EPISODE)md).DateIn.Value);
                // Records whether key 5 was already taken by the reanimation text, so the days row
                // is added only when it was not and no duplicate key arises.
                bool flag = false;
                if (md.MovementsDivisionReanimationCards.Count > 0)
                {
                    // Sorts the card's own collection in place by DateIn. Only the last element
                    // after sorting is examined, so earlier reanimation stays never affect the
                    // row.
                    md.MovementsDivisionReanimationCards.Sort(new LexemList() { MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn });
                    MOVEMENTS_DIVISION_REANIMATION_CARD mdr = md.MovementsDivisionReanimationCards[md.MovementsDivisionReanimationCards.Count - 1] as MOVEMENTS_DIVISION_REANIMATION_CARD;
                    // A reanimation stay with no DateOut shows its division. A closed stay falls
                    // through to the days-in-division text.
                    if (mdr.DateOut.IsNull)
                    {
                        res.Add(5, "Находится в реанимации:" + mdr.Division.Name.Value);
                        flag = true;
                    }
                }
                if (!flag)
                {
                    res.Add(5, "В отделении,дней "+ ts.Days.ToString());
                }

                // With an MKB code, a header, the code and the decoded diagnosis take keys 6 to 8.
                // Without a code, a single line takes key 6.
                if (!md.Mkb.IsEmpty)
                {
                    res.Add(6, "Диагноз отделения:");
                    res.Add(7, "MKB: " + md.Mkb.Value);
                    res.Add(8, "Расшифровка: " + md.Diagnosis.Value);
                }
                else
                {
                    res.Add(6, "Диагноз отделения не установлен");
                }
            }
            else if(selectedObject is EVVEVIK_HOSPITALIZATION_REFERRAL)
            {
                // Hospitalisation referral: what is shown depends on whether the referral has an
                // emergency event, and whether that event has a case-history number.
                EVVEVIK_HOSPITALIZATION_REFERRAL hr = (EVVEVIK_HOSPITALIZATION_REFERRAL)selectedObject;

                // The event link itself is requested as well as the paths through it, because the
                // code below reads it with GetAttribute and tests it for null.
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaChamber}));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.sichCommonStatus }));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent, EMERGENCY_EVENT.siaIncomingComplaints }));
                // Name, birthday, referral number and date, referring institution, diagnosis and
                // planned date come from the referral itself. Only the branch with no event uses
                // them.
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate));
                pc.Add(new Path(new ILexem[] { EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, LPU_MAIN.siaName }));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis));
                pc.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate));
                hr.FetchAttributes = new PathsCollection();
                hr.FetchAttributes.Add(pc);
                hr.Fetch(false);

                // GetAttribute returns the linked object as object. The cast gives null when there
                // is no event, which picks the last of the three outcomes.
                EMERGENCY_EVENT svc = (EMERGENCY_EVENT)hr.GetAttribute(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent);
                if (svc != null)
                {
                    // The event counts as hospitalised when it has a registration and that
                    // registration's MedCardNumber is not null. The && stops before the cast when
                    // the registration is null.
                    if (svc.MedicalcardRegistration !=null && !((MOVEMENT)svc.MedicalcardRegistration).MedCardNumber.IsNull)
                    {
                        // Keys 1 to 4 here match the shape of the division-card rows, with the age
                        // at 3 and the chamber at 4.
                        res.Add(1, "ИБ " + ((MOVEMENT)svc.MedicalcardRegistration).MedCardNumber.Value.ToString());

                        ll = new LinkLabel();
                        ll.Text = "ФИО " + svc.AmbulanceCard.Patient.cFIO;
                        ll.AutoSize = true;
                        ll.Tag = svc.AmbulanceCard;
                        ll.Dock = DockStyle.Fill;
                        ll.TextAlign = ContentAlignment.MiddleLeft;
                        ll.LinkColor = Color.Black;
                        ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                        ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                        res.Add(2, ll);
                        res.Add(3, "Возраст " + svc.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                        if (!((MOVEMENT)svc.MedicalcardRegistration).Chamber.IsNull)
                        {
                            res.Add(4, "Палата " + ((MOVEMENT)svc.MedicalcardRegistration).Chamber.Value);
                        }
                        else
                        {
                            res.Add(4, "Палата ---");
                        }
                    }
                    else
                    {
                        // The name is a plain string here, so it cannot be clicked. Complaints add
                        // key 5 only when they are not null.
                        res.Add(1, "Не госпитализирован");
                        res.Add(2, "ФИО " + svc.AmbulanceCard.Patient.cFIO);
                        res.Add(3, "Не госпитализирован");
                        // CommonStatus is turned into text with ToString, with no null test,
                        // unlike the EMERGENCY_EVENT branch.
                        res.Add(4, "Состояние: " + svc.CommonStatus.ToString());
                        if (!svc.IncomingComplaints.IsNull)
                        {
                            res.Add(5, "Жалобы при поступлении: " + svc.IncomingComplaints.Value);
                        }
                    }
                }
                else
                {
                    // No emergency event: the rows come only from the referral's own fields.
                    res.Add(1, "Не госпитализирован");
                    // Each present part is appended, and a space is appended whenever str is
                    // non-empty at that point. Last name empty with first name and patronymic
                    // present gives "First Father". All three empty leave "ФИО " with nothing
                    // after it.
                    str = string.Empty;
                    if (!hr.LastName.IsEmpty)
                    {
                        str += hr.LastName.Value;
                    }
                    if (str.Length > 0)
                    {
                        str += " ";
                    }
                    if (!hr.FirstName.IsEmpty)
                    {
                        str += hr.FirstName.Value;
                    }
                    if (str.Length > 0)
                    {
                        str += " ";
                    }
                    if (!hr.FatherName.IsEmpty)
                    {
                        str += hr.FatherName.Value;
                    }
                    res.Add(2, "ФИО " + str);
                    // Birthday is formatted as dd.MM.yyyy with no null test.
                    res.Add(3, "Дата рождения " + hr.Birthday.Value.ToString("dd.MM.yyyy"));
                    res.Add(4, "Палата ---");

                    // ToShortDateString uses the current culture, unlike the fixed dd.MM.yyyy
                    // formats used elsewhere in this method.
                    res.Add(5, "№ " + hr.ReferralNumber.Value + " от " + hr.ReferralDate.Value.ToShortDateString());
                    // Referring institution, diagnosis and planned date share one row, joined with
                    // ". " separators.
                    res.Add(6, "Направитель: " + hr.LpuMainFrom.Name.Value + ".Диагноз: " + hr.Diagnosis.Value + ".Плановая дата госпитализации: " + hr.PlannedDate.Value.ToShortDateString());
                }
            }
            else if(selectedObject is ROUTE_TO_OPERATION)
            {
                // Route to operation. The patient and room paths start at AMBULANCE_CARD_RECORD's
                // event link, and the room step goes through StepAs to EMERGENCY_EVENT, matching
                // the cast used when the room is read.
                ROUTE_TO_OPERATION ro = (ROUTE_TO_OPERATION)selectedObject;

                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipRoom, ROOM.siaName }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(ROUTE_TO_OPERATION.siaOperationPlannedDate));
                pc.Add(new Path(new ILexem[] { ROUTE_TO_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaName}));
                ro.FetchAttributes = new PathsCollection();
                ro.FetchAttributes.Add(pc);
                ro.Fetch(false);

                // The first row is a fixed place name and does not come from the record.
                res.Add(1, "Приемный покой");

                ll = new LinkLabel();
                ll.Text = "ФИО " + ro.AmbulanceEvent.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ro.AmbulanceEvent.AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                res.Add(2, ll);

                // A null room still takes key 3, with a placeholder text.
                if(((EMERGENCY_EVENT)ro.AmbulanceEvent).Room!=null)
                {
                    res.Add(3, "Кабинет " + ((EMERGENCY_EVENT)ro.AmbulanceEvent).Room.Name.Value);
                }
                else
                {
                    res.Add(3, "Кабинет ---?");
                }
                res.Add(4, "Возраст " + ro.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                // Planned date and medical service share the last row. Neither is tested for null.
                res.Add(5, "Назначена операция на " + ro.OperationPlannedDate.Value.ToString("dd.MM.yyyy") + " " + ro.MedicalService.Name.Value);
            }


            else if (selectedObject is KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)
            {
                // A boxed KeyValuePair matches only when its type arguments are exactly these two
                // types, because the struct is not variant.
                KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION> pair = (KeyValuePair<MOVEMENTS_DIVISION_CARD, ROUTE_TO_OPERATION>)selectedObject;

                MOVEMENTS_DIVISION_CARD md = (MOVEMENTS_DIVISION_CARD)pair.Key;
                // These four paths are appended to the card's existing FetchAttributes instead of
                // to a new collection as in the other branches, so whatever that collection
                // already holds is fetched as well.
                md.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MOVEMENT.siaMedCardNumber }));
                md.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                md.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));               
                md.FetchAttributes.Add(new Path(new ILexem[] { MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));   
                md.Fetch(false);

                // Rows 1 to 4 repeat the first four rows of the division-card branch, read through
                // pair.Key.
                res.Add(1, "ИБ " + ((MEDICALCARD_REGISTRATION)pair.Key.Movement).MedCardNumber.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО " + pair.Key.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = pair.Key.Movement.EmergencyEvent.AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                res.Add(2, ll);
                if (!pair.Key.Chamber.IsNull)
                {
                    res.Add(3, "Палата " + pair.Key.Chamber.Value.ToString());
                }
                else
                {
                    res.Add(3, "Палата ---");
                }
                res.Add(4, "Возраст " + pair.Key.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
            }

            else if (selectedObject is EMERGENCY_EVENT)
            {
                // Emergency event: either hospitalised rows with a clickable name, or a
                // not-hospitalised summary with status and complaints.
                EMERGENCY_EVENT ee = (EMERGENCY_EVENT)selectedObject;

                // These paths start at the event itself, with no leading link step as in the
                // referral branch.
                pc.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaChamber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(EMERGENCY_EVENT.sichCommonStatus));
                pc.Add(new Path(EMERGENCY_EVENT.siaIncomingComplaints));
                ee.FetchAttributes = new PathsCollection();
                ee.FetchAttributes.Add(pc);
                ee.Fetch(false);
                // Same hospitalised test as in the referral branch: there must be a registration
                // and its number must not be null.
                if (ee.MedicalcardRegistration!=null && !((MOVEMENT)ee.MedicalcardRegistration).MedCardNumber.IsNull)
                {
                    res.Add(1, "ИБ " + ((MOVEMENT)ee.MedicalcardRegistration).MedCardNumber.Value.ToString());

                    ll = new LinkLabel();
                    ll.Text = "ФИО " + ee.AmbulanceCard.Patient.cFIO;
                    ll.AutoSize = true;
                    ll.Tag = ee.AmbulanceCard;
                    ll.Dock = DockStyle.Fill;
                    ll.TextAlign = ContentAlignment.MiddleLeft;
                    ll.LinkColor = Color.Black;
                    ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                    ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                    res.Add(2, ll);

                    if(!((MOVEMENT)ee.MedicalcardRegistration).Chamber.IsNull)
                    {
                        res.Add(3, "Палата " + ((MOVEMENT)ee.MedicalcardRegistration).Chamber.Value.ToString());
                    }
                    else
                    {
                        res.Add(3, "Палата ---");
                    }

                    res.Add(4, "Возраст " + ee.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                }
                else
                {
                    // In the not-hospitalised rows the name is a plain string without the "ФИО "
                    // prefix.
                    res.Add(1, "Не госпитализирован");
                    res.Add(2, ee.AmbulanceCard.Patient.cFIO);
                    res.Add(3, "Возраст " + ee.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                    // Status and complaints are each optional. Without status, key 4 is missing:
                    // keys 1 to 3 fill rows 1 to 3, then key 5 is above offsetIndex 4, so it goes
                    // into row 5 and row 4 stays empty.
                    if (!ee.CommonStatus.IsNull)
                    {
                        res.Add(4, "Состояние: " + ee.CommonStatus.ToString());
                    }
                    if (!ee.IncomingComplaints.IsNull)
                    {
                        // The CRLF splits the header and the complaint text onto two lines inside
                        // one auto-sized label.
                        res.Add(5, "Жалобы при поступлении\r\n" + ee.IncomingComplaints.Value);
                    }
                }
            }
            else if(selectedObject is MOVEMENT)
            {
                // Movement: three rows, with the case-history number read from the movement
                // itself.
                MOVEMENT ee = (MOVEMENT)selectedObject;

                // MedCardNumber is requested on MOVEMENT directly, so no StepAs or cast is needed
                // for the first row.
                pc.Add(new Path(MOVEMENT.siaMedCardNumber));
                pc.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                ee.FetchAttributes = new PathsCollection();
                ee.FetchAttributes.Add(pc);
                ee.Fetch(false);

                res.Add(1, "ИБ " + ee.MedCardNumber.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО "+ee.EmergencyEvent.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ee.EmergencyEvent.AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
                res.Add(2, ll);

                res.Add(3, "Возраст " + ee.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
            }
            else if(selectedObject is AMBULANCE_EVENT)
            {
                // Ambulance event. From here on, the long branches key rows by res.Count, so each
                // key equals the number of rows already added, and optional or repeated rows shift
                // every later row instead of leaving gaps.
                AMBULANCE_EVENT ac = (AMBULANCE_EVENT)selectedObject;

                // Paths for the card number, the patient's identity, document, policy, benefits,
                // address, phones, registry dates, and the card's dispensary records with their
                // end, group and next-visit date.
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday}));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaActualBenefits }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient,PATIENT.silOnkRegistry,ONK_REGISTRY.siaDateBegin}));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaCreateDate }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaNextVisitDate }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpGroup, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd }));
                ac.FetchAttributes = new PathsCollection();
                ac.FetchAttributes.Add(pc);
                ac.Fetch(false);

                // res is still empty here, so this row gets key 0 and takes table row 0.
                res.Add(res.Count, "АК " + ac.AmbulanceCard.Number.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО " + ac.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ac.AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);

                // With this key scheme the name link is key 1, the birthday key 2, the age key 3
                // and the address key 4. The optional phone row then decides whether the document
                // row is key 5 or 6.
                res.Add(res.Count, ll); //ФИО
                // Birthday and the address row below are read with no null test on Birthday or
                // AddressReal.
                res.Add(res.Count, "Дата рождения: " + ac.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); //Дата рождения
                res.Add(res.Count, "Возраст: " + ac.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                res.Add(res.Count, "Адрес: " + ac.AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));

                // Only the first phone whose PhoneType value is 3 is shown. The break stops the
                // search, and no match means no phone row at all.
                foreach (PHONE_NUMBER phone in ac.AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        res.Add(res.Count, "Номер телефона: " + phone.Number.Value);
                        break;
                    }
                }
                // A document-type code of 99 shows the fixed text instead of series and number.
                if (ac.AmbulanceCard.Patient.DocType.Code.Value != 99)
                {
                    res.Add(res.Count, "Документ: " + ac.AmbulanceCard.Patient.DocSeries.Value + " " + ac.AmbulanceCard.Patient.DocNumber.Value); //Документ
                }
                else
                {
                    res.Add(res.Count, "Документ: БЕЗ ДОКУМЕНТА");
                }

                // GetAttribute returns the linked policy or null. Null gives the "absent" row.
                pcp = (OMS_POLICY)ac.AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy);

                if (pcp != null)
                {
                    res.Add(res.Count, "Полис ОМС: " + pcp.Number.Value);
                }
                else
                {
                    res.Add(res.Count, "Полис ОМС: Отсутствует");
                }

                // The benefits text is split on ';' and each piece becomes its own row.
                bnate = ac.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaActualBenefits).Split(new char[] { ';' });

                // Splitting an empty string yields one empty element, so bnate.Length is never 0
                // here; the bnate[0] test is what detects "no benefits". "a;b" gives a header row
                // plus "- a" and "- b". An empty trailing piece still becomes a "- " row.
                if (bnate.Length > 0 && bnate[0] != string.Empty)
                {
                    res.Add(res.Count, "Льготы: ");
                    for (int j = 0; j < bnate.Length; j++)
                    {
                        res.Add(res.Count, "- " + bnate[j]);
                    }
                }
                else
                {
                    res.Add(res.Count, "Льгот нет");
                }

                // A palliative registry entry is shown as its start date in dd.MM.yy followed by "
                // - ", then its end date, or "..." when DateEnd is null.
                if (ac.AmbulanceCard.Patient.PalliativeRegistry != null)
                {
                    string palliativeStr = "Регистр паллиативных больных: с " + ac.AmbulanceCard.Patient.PalliativeRegistry.CreateDate.Value.ToString("dd.MM.yy") + " - ";
                    if (ac.AmbulanceCard.Patient.PalliativeRegistry.DateEnd.IsNull)
                    {
                        palliativeStr = palliativeStr + "...";
                    }
                    else
                    {
                        palliativeStr = palliativeStr + ac.AmbulanceCard.Patient.PalliativeRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, palliativeStr);
                }
                else
                {
                    res.Add(res.Count, "Регистр паллиативных больных: Отсутствует");
                }


                // The oncology registry row has the same shape, using DateBegin as the start.
                if (ac.AmbulanceCard.Patient.OnkRegistry != null)
                {
                    string onkStr = "ОНКО регистр: с " + ac.AmbulanceCard.Patient.OnkRegistry.DateBegin.Value.ToString("dd.MM.yy") + " - ";
                    if (ac.AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
                    {
                        onkStr = onkStr + "...";
                    }
                    else
                    {
                        onkStr = onkStr + ac.AmbulanceCard.Patient.OnkRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, onkStr);
                }
                else
                {
                    res.Add(res.Count, "ОНКО регистр: Отсутствует");
                }

                // No dispensary records give a single "not registered" row. Otherwise a header is
                // followed by a group of rows for each record that has not ended.
                if (ac.AmbulanceCard.DispanserisationInits.Count == 0)
                {
                    res.Add(res.Count, "Динамич. наблюдение: Не состоит");
                }
                else
                {
                    res.Add(res.Count, "Динамич. наблюдение: ");
                    foreach (DISPANSERISATION_INIT di in ac.AmbulanceCard.DispanserisationInits)
                    {
                        // Records with a DispanserisationEnd are skipped, so when every record has
                        // ended only the header row is shown.
                        if (di.DispanserisationEnd == null)
                        {
                            res.Add(res.Count, "- Диагноз: " + di.Mkb.Value);
                            // The group is shown as "Д" followed by the check-up group's numeric
                            // code.
                            res.Add(res.Count, "  Группа: Д" + di.CheckUpGroup.Code.Value.ToString());
                            // The next-visit date is read as a raw attribute. Only a DateTime
                            // value is formatted; any other value, null included, gives the
                            // "absent" text.
                            object obj = di.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                            if (obj is DateTime)
                            {
                                res.Add(res.Count, "  Дата след. явки: " + ((DateTime)obj).ToString("dd.MM.yy"));
                            }
                            else
                            {
                                res.Add(res.Count, "  Дата след. явки: Отсутствует");
                            }
                        }
                    }
                }
            }
            else if(selectedObject is NOTIFICATION_ABOUT_HOSPITAL)
            {
                // Hospital notification: registration time, patient or identification text, the
                // diagnosis code, and a status line worked out from the linked emergency event.
                NOTIFICATION_ABOUT_HOSPITAL nah = (NOTIFICATION_ABOUT_HOSPITAL)selectedObject;

                pc.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.siaCreateDateTime));
                pc.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.siaPatientUnidentified));
                pc.Add(new Path(NOTIFICATION_ABOUT_HOSPITAL.siadiagnosisCode));
                pc.Add(new Path(new ILexem[] { NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { NOTIFICATION_ABOUT_HOSPITAL.sipPatient, PATIENT.siaAge }));
                // The denial reason is fetched through TakeOverHospitalisation, and the division
                // through the registration. Only the status line below uses these.
                pc.Add(new Path(new ILexem[] { NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.sipDenialHospitalisation, ENUMS.siaName }));
                pc.Add(new Path(new ILexem[] { NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
                pc.Add(new Path(new ILexem[] { NOTIFICATION_ABOUT_HOSPITAL.sipEmergencyEvent, EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipDivision, DIVISION.siaName }));
                nah.FetchAttributes = new PathsCollection();
                nah.FetchAttributes.Add(pc);
                nah.Fetch(false);

                // Formatted with hours and minutes, not just the date as in the other branches.
                res.Add(1, "Дата регистрации " + nah.CreateDateTime.Value.ToString("dd.MM.yyyy HH:mm"));

                // An identified patient gives a name and age. Otherwise the PatientUnidentified
                // text takes key 2 and the age row shows "---".
                if (nah.Patient != null)
                {
                    res.Add(2, "ФИО " + nah.Patient.cFIO);
                    res.Add(3, "Возраст " + nah.Patient.GetAttributeAsString(PATIENT.siaAge));
                }
                else
                {
                    res.Add(2, "Идентификация " +nah.PatientUnidentified.Value);
                    res.Add(3, "Возраст ---");
                }

                res.Add(4, "Диагноз ССМП " + nah.diagnosisCode.Value);

                // Starts from the "waiting" text and is only ever overwritten. No event keeps it.
                // An event without a number or a denial gives "in progress".
                string res4 = "Ждем пациента";
                if (nah.EmergencyEvent != null)
                {
                    res4 = "В процессе госпитализации";
                    // A case-history number wins over a denial: the division text is chosen first,
                    // and the denial branch is reached only when there is no registration number.
                    if (nah.EmergencyEvent.MedicalcardRegistration != null && !nah.EmergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                    {
                        res4 = "Госпитализирован в " + nah.EmergencyEvent.MedicalcardRegistration.Division.Name.Value;
                    }
                    else if (nah.EmergencyEvent.TakeOverHospitalisation != null)
                    {
                        res4 = "Отказано в госпитализации (" + nah.EmergencyEvent.TakeOverHospitalisation.DenialHospitalisation.Name.Value + ")";
                    }
                }
                // The status always takes key 5, whichever text was chosen.
                res.Add(5, "Состояние заявки " + res4);

            }

            else if(selectedObject is ENTRY_AMBULANCE)
            {
                // Entry ambulance: the same rows as the ambulance-event branch, reached through
                // ea.AmbulanceEvent, plus a closing row when the visit has an outcome.
                ENTRY_AMBULANCE ea = (ENTRY_AMBULANCE)selectedObject;

                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaActualBenefits }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateBegin }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaCreateDate }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaNextVisitDate }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpGroup, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd }));
                // This path reaches the outcome record that the closing test at the end of this
                // branch reads.
                pc.Add(new Path(new ILexem[] { ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord }));
                ea.FetchAttributes = new PathsCollection();
                ea.FetchAttributes.Add(pc);
                ea.Fetch(false);

                // The card-number and name labels here carry a colon, unlike the ambulance-event
                // branch.
                res.Add(res.Count, "АК: " + ea.AmbulanceEvent.AmbulanceCard.Number.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО: " + ea.AmbulanceEvent.AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ea.AmbulanceEvent.AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);

                res.Add(res.Count, ll); //ФИО
                res.Add(res.Count, "Дата рождения: " + ea.AmbulanceEvent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); //Дата рождения
                res.Add(res.Count, "Возраст: " + ea.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                res.Add(res.Count, "Адрес: " + ea.AmbulanceEvent.AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                foreach (PHONE_NUMBER phone in ea.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        res.Add(res.Count, "Номер телефона: " + phone.Number.Value);
                        break;
                    }
                }
                if (ea.AmbulanceEvent.AmbulanceCard.Patient.DocType.Code.Value != 99)
                {
                    res.Add(res.Count, "Документ: " + ea.AmbulanceEvent.AmbulanceCard.Patient.DocSeries.Value + " " + ea.AmbulanceEvent.AmbulanceCard.Patient.DocNumber.Value); //Документ
                }
                else
                {
                    res.Add(res.Count, "Документ: БЕЗ ДОКУМЕНТА");
                }
                // GetAttribute is called twice, once for the null test and once for the number.
                if ((OMS_POLICY)ea.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy) != null)
                {
                    res.Add(res.Count, "Полис ОМС: " + ((OMS_POLICY)ea.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy)).Number.Value);
                }
                else
                {
                    res.Add(res.Count, "Полис ОМС: Отсутствует");
                }

                // Same benefits split as in the ambulance-event branch: an empty text gives the
                // single "no benefits" row.
                bnate = ea.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaActualBenefits).Split(new char[] { ';' });

                if (bnate.Length > 0 && bnate[0] != string.Empty)
                {
                    res.Add(res.Count, "Льготы: ");
                    for (int j = 0; j < bnate.Length; j++)
                    {
                        res.Add(res.Count, "- " + bnate[j]);
                    }
                }
                else
                {
                    res.Add(res.Count, "Льгот нет");
                }

                if (ea.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry != null)
                {
                    string palliativeStr = "Регистр паллиативных больных: с " + ea.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry.CreateDate.Value.ToString("dd.MM.yy") + " - ";
                    if (ea.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry.DateEnd.IsNull)
                    {
                        palliativeStr = palliativeStr + "...";
                    }
                    else
                    {
                        palliativeStr = palliativeStr + ea.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, palliativeStr);
                }
                else
                {
                    res.Add(res.Count, "Регистр паллиативных больных: Отсутствует");
                }


                if (ea.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null)
                {
                    string onkStr = "ОНКО регистр: с " + ea.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.DateBegin.Value.ToString("dd.MM.yy") + " - ";
                    if (ea.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
                    {
                        onkStr = onkStr + "...";
                    }
                    else
                    {
                        onkStr = onkStr + ea.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, onkStr);
                }
                else
                {
                    res.Add(res.Count, "ОНКО регистр: Отсутствует");
                }

                // Same dispensary listing as above: ended records are skipped, and the header row
                // remains even when all are skipped.
                if (ea.AmbulanceEvent.AmbulanceCard.DispanserisationInits.Count == 0)
                {
                    res.Add(res.Count, "Динамич. наблюдение: Не состоит");
                }
                else
                {
                    res.Add(res.Count, "Динамич. наблюдение: ");
                    foreach (DISPANSERISATION_INIT di in ea.AmbulanceEvent.AmbulanceCard.DispanserisationInits)
                    {
                        if (di.DispanserisationEnd == null)
                        {
                            res.Add(res.Count, "- Диагноз: " + di.Mkb.Value);
                            res.Add(res.Count, "  Группа: Д" + di.CheckUpGroup.Code.Value.ToString());
                            object dt = di.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                            if (dt is DateTime)
                            {
                                res.Add(res.Count, "  Дата след. явки: " + ((DateTime)dt).ToString("dd.MM.yy"));
                            }
                            else
                            {
                                res.Add(res.Count, "  Дата след. явки: Отсутствует");
                            }
                        }
                    }
                }

                // Appended as the last row, only when the examination exists and its doctor visit
                // has an outcome record.
                if (ea.MedicalExamination != null && ea.MedicalExamination.DoctorVisit.OutcomeRecord != null)
                {
                    res.Add(res.Count, "Данный случай закрыт");
                }

            }
            else if(selectedObject is REPEATED_PRESCRIPTION_RECORD)
            {
                // Repeated prescription: the ambulance card is reached directly through
                // AMBULANCE_CARD_RECORD, so every access casts rp to that type.
                REPEATED_PRESCRIPTION_RECORD rp = (REPEATED_PRESCRIPTION_RECORD)selectedObject;

                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaActualBenefits }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateBegin }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaCreateDate }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaNextVisitDate }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpGroup, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd }));
                // The entry ambulance is reached through PRESCRIPTION_RECORD's link and read back
                // with GetAttribute for the closing row.
                pc.Add(new Path(new ILexem[] { PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord }));
                rp.FetchAttributes = new PathsCollection();
                rp.FetchAttributes.Add(pc);
                rp.Fetch(false);

                // Rows from here follow the ambulance-event layout, keyed by res.Count.
                res.Add(res.Count, "АК " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Number.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);

                res.Add(res.Count, ll); //ФИО
                res.Add(res.Count, "Дата рождения: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); //Дата рождения
                res.Add(res.Count, "Возраст: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                res.Add(res.Count, "Адрес: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                foreach (PHONE_NUMBER phone in ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        res.Add(res.Count, "Номер телефона: " + phone.Number.Value);
                        break;
                    }
                }
                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocType.Code.Value != 99)
                {
                    res.Add(res.Count, "Документ: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocSeries.Value + " " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocNumber.Value); //Документ
                }
                else
                {
                    res.Add(res.Count, "Документ: БЕЗ ДОКУМЕНТА");
                }
                if ((OMS_POLICY)((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy) != null)
                {
                    // This branch labels the policy number without a colon, while the absent case
                    // keeps one.
                    res.Add(res.Count, "Полис ОМС " + ((OMS_POLICY)((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy)).Number.Value);
                }
                else
                {
                    res.Add(res.Count, "Полис ОМС: Отсутствует");
                }

                bnate = ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaActualBenefits).Split(new char[] { ';' });

                if (bnate.Length > 0 && bnate[0] != string.Empty)
                {
                    res.Add(res.Count, "Льготы: ");
                    for (int j = 0; j < bnate.Length; j++)
                    {
                        res.Add(res.Count, "- " + bnate[j]);
                    }
                }
                else
                {
                    res.Add(res.Count, "Льгот нет");
                }

                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry != null)
                {
                    string palliativeStr = "Регистр паллиативных больных: с " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.CreateDate.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.IsNull)
                    {
                        palliativeStr = palliativeStr + "...";
                    }
                    else
                    {
                        palliativeStr = palliativeStr + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, palliativeStr);
                }
                else
                {
                    res.Add(res.Count, "Регистр паллиативных больных: Отсутствует");
                }


                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry != null)
                {
                    string onkStr = "ОНКО регистр: с " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateBegin.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
                    {
                        onkStr = onkStr + "...";
                    }
                    else
                    {
                        onkStr = onkStr + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, onkStr);
                }
                else
                {
                    res.Add(res.Count, "ОНКО регистр: Отсутствует");
                }

                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.DispanserisationInits.Count == 0)
                {
                    res.Add(res.Count, "Динамич. наблюдение: Не состоит");
                }
                else
                {
                    res.Add(res.Count, "Динамич. наблюдение: ");
                    foreach (DISPANSERISATION_INIT di in ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.DispanserisationInits)
                    {
                        if (di.DispanserisationEnd == null)
                        {
                            res.Add(res.Count, "- Диагноз: " + di.Mkb.Value);
                            res.Add(res.Count, "  Группа: Д" + di.CheckUpGroup.Code.Value.ToString());
                            object dt = di.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                            if (dt is DateTime)
                            {
                                res.Add(res.Count, "  Дата след. явки: " + ((DateTime)dt).ToString("dd.MM.yy"));
                            }
                            else
                            {
                                res.Add(res.Count, "  Дата след. явки: Отсутствует");
                            }
                        }
                    }
                }

                // GetAttribute returns null when no entry ambulance is linked. The && chain then
                // skips the closing row.
                ENTRY_AMBULANCE complaint = (ENTRY_AMBULANCE)(rp.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance));
                if (complaint != null && complaint.MedicalExamination != null && complaint.MedicalExamination.DoctorVisit.OutcomeRecord != null)
                {
                        res.Add(res.Count, "Данный случай закрыт");
                }
            }
            else if (selectedObject is ROUTE_TO_DOCTOR_INSPECTION)
            {
                // Doctor-inspection route: the same paths and rows as the repeated-prescription
                // branch, read through a cast of ri to AMBULANCE_CARD_RECORD.
                ROUTE_TO_DOCTOR_INSPECTION ri = (ROUTE_TO_DOCTOR_INSPECTION)selectedObject;

                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaActualBenefits }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateBegin }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaCreateDate }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaNextVisitDate }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpGroup, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd }));
                // The closing test below relies on this path through the entry ambulance to the
                // visit's outcome record.
                pc.Add(new Path(new ILexem[] { PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord }));
                ri.FetchAttributes = new PathsCollection();
                ri.FetchAttributes.Add(pc);
                ri.Fetch(false);

                // The first row gets key 0. Every later row goes one past the current count.
                res.Add(res.Count, "АК " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Number.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);

                res.Add(res.Count, ll); //ФИО
                res.Add(res.Count, "Дата рождения: " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); //Дата рождения
                res.Add(res.Count, "Возраст: " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                res.Add(res.Count, "Адрес: " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                foreach (PHONE_NUMBER phone in ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        res.Add(res.Count, "Номер телефона: " + phone.Number.Value);
                        break;
                    }
                }
                if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.DocType.Code.Value != 99)
                {
                    res.Add(res.Count, "Документ: " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.DocSeries.Value + " " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.DocNumber.Value); //Документ
                }
                else
                {
                    res.Add(res.Count, "Документ: БЕЗ ДОКУМЕНТА");
                }
                if ((OMS_POLICY)((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy) != null)
                {
                    res.Add(res.Count, "Полис ОМС " + ((OMS_POLICY)((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy)).Number.Value);
                }
                else
                {
                    res.Add(res.Count, "Полис ОМС: Отсутствует");
                }

                bnate = ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaActualBenefits).Split(new char[] { ';' });

                if (bnate.Length > 0 && bnate[0] != string.Empty)
                {
                    res.Add(res.Count, "Льготы: ");
                    for (int j = 0; j < bnate.Length; j++)
                    {
                        res.Add(res.Count, "- " + bnate[j]);
                    }
                }
                else
                {
                    res.Add(res.Count, "Льгот нет");
                }

                if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.PalliativeRegistry != null)
                {
                    string palliativeStr = "Регистр паллиативных больных: с " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.PalliativeRegistry.CreateDate.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.IsNull)
                    {
                        palliativeStr = palliativeStr + "...";
                    }
                    else
                    {
                        palliativeStr = palliativeStr + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, palliativeStr);
                }
                else
                {
                    res.Add(res.Count, "Регистр паллиативных больных: Отсутствует");
                }


                if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.OnkRegistry != null)
                {
                    string onkStr = "ОНКО регистр: с " + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.OnkRegistry.DateBegin.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
                    {
                        onkStr = onkStr + "...";
                    }
                    else
                    {
                        onkStr = onkStr + ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.Patient.OnkRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, onkStr);
                }
                else
                {
                    res.Add(res.Count, "ОНКО регистр: Отсутствует");
                }

                if (((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.DispanserisationInits.Count == 0)
                {
                    res.Add(res.Count, "Динамич. наблюдение: Не состоит");
                }
                else
                {
                    res.Add(res.Count, "Динамич. наблюдение: ");
                    foreach (DISPANSERISATION_INIT di in ((AMBULANCE_CARD_RECORD)ri).AmbulanceCard.DispanserisationInits)
                    {
                        if (di.DispanserisationEnd == null)
                        {
                            res.Add(res.Count, "- Диагноз: " + di.Mkb.Value);
                            res.Add(res.Count, "  Группа: Д" + di.CheckUpGroup.Code.Value.ToString());
                            object dt = di.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                            if (dt is DateTime)
                            {
                                res.Add(res.Count, "  Дата след. явки: " + ((DateTime)dt).ToString("dd.MM.yy"));
                            }
                            else
                            {
                                res.Add(res.Count, "  Дата след. явки: Отсутствует");
                            }
                        }
                    }
                }

                // Same closing test as in the repeated-prescription branch: an entry ambulance,
                // its examination, and an outcome record on the doctor visit.
                ENTRY_AMBULANCE complaint = (ENTRY_AMBULANCE)(ri.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance));
                if (complaint != null && complaint.MedicalExamination != null && complaint.MedicalExamination.DoctorVisit.OutcomeRecord != null)
                {
                    res.Add(res.Count, "Данный случай закрыт");
                }
            }
            else if(selectedObject is DISPANSERISATION_INIT)
            {
                // Dispensary record: the patient summary from its ambulance card plus the current
                // check-up group. There is no dispensary list and no closing row here.
                DISPANSERISATION_INIT rp = (DISPANSERISATION_INIT)selectedObject;

                // This extra path gives the current group code shown after the policy row.
                pc.Add(new Path(new ILexem[] { DISPANSERISATION_INIT.sipCurrentCheckUpGroup, ENUMS.siaCode}));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaActualBenefits }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateBegin }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaCreateDate }));
                pc.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silPalliativeRegistry, PALLIATIVE_REGISTRY.siaDateEnd }));
                rp.FetchAttributes = new PathsCollection();
                rp.FetchAttributes.Add(pc);
                // No dispensary-record paths are requested, because this branch shows only the
                // record's own current group.
                rp.Fetch(false);

                res.Add(res.Count, "АК " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Number.Value.ToString());

                ll = new LinkLabel();
                ll.Text = "ФИО " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.cFIO;
                ll.AutoSize = true;
                ll.Tag = ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard;
                ll.Dock = DockStyle.Fill;
                ll.TextAlign = ContentAlignment.MiddleLeft;
                ll.LinkColor = Color.Black;
                ll.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
                ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);

                res.Add(res.Count, ll); //ФИО
                res.Add(res.Count, "Дата рождения: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy")); //Дата рождения
                res.Add(res.Count, "Возраст: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                res.Add(res.Count, "Адрес: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress));
                foreach (PHONE_NUMBER phone in ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PhoneNumbers)
                {
                    if (phone.PhoneType.Value == 3)
                    {
                        res.Add(res.Count, "Номер телефона: " + phone.Number.Value);
                        break;
                    }
                }
                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocType.Code.Value != 99)
                {
                    res.Add(res.Count, "Документ: " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocSeries.Value + " " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.DocNumber.Value); //Документ
                }
                else
                {
                    res.Add(res.Count, "Документ: БЕЗ ДОКУМЕНТА");
                }
                if ((OMS_POLICY)((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy) != null)
                {
                    res.Add(res.Count, "Полис ОМС " + ((OMS_POLICY)((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttribute(PATIENT.sipOmsPolicy)).Number.Value);
                }
                else
                {
                    res.Add(res.Count, "Полис ОМС: Отсутствует");
                }

                // Placed between the policy and the benefits rows, so with res.Count keys it
                // shifts the benefits and registry rows down by one.
                res.Add(res.Count, "Группа Д"+ rp.CurrentCheckUpGroup.Code.Value.ToString());

                // Same benefits handling as the other branches: one empty piece means "no
                // benefits".
                bnate = ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaActualBenefits).Split(new char[] { ';' });

                if (bnate.Length > 0 && bnate[0] != string.Empty)
                {
                    res.Add(res.Count, "Льготы: ");
                    for (int j = 0; j < bnate.Length; j++)
                    {
                        res.Add(res.Count, "- " + bnate[j]);
                    }
                }
                else
                {
                    res.Add(res.Count, "Льгот нет");
                }

                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry != null)
                {
                    string palliativeStr = "Регистр паллиативных больных: с " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.CreateDate.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.IsNull)
                    {
                        palliativeStr = palliativeStr + "...";
                    }
                    else
                    {
                        palliativeStr = palliativeStr + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.PalliativeRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, palliativeStr);
                }
                else
                {
                    res.Add(res.Count, "Регистр паллиативных больных: Отсутствует");
                }


                if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry != null)
                {
                    string onkStr = "ОНКО регистр: с " + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateBegin.Value.ToString("dd.MM.yy") + " - ";
                    if (((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
                    {
                        onkStr = onkStr + "...";
                    }
                    else
                    {
                        onkStr = onkStr + ((AMBULANCE_CARD_RECORD)rp).AmbulanceCard.Patient.OnkRegistry.DateEnd.Value.ToString("dd.MM.yy");
                    }

                    res.Add(res.Count, onkStr);
                }
                else
                {
                    res.Add(res.Count, "ОНКО регистр: Отсутствует");
                }
            }
            // An unmatched or null selectedObject reaches this point with an empty dictionary.
            return res;
        }


        private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // CreateElementsList sets each LinkLabel's Tag to an ambulance card. The `as` cast
            // gives null for any other Tag, and the handler then does nothing.
            AMBULANCE_CARD ac = ((LinkLabel)sender).Tag as AMBULANCE_CARD;
            if (ac != null)
            {
                // The form works on a clone, so the original card changes only when Run returns a
                // card.
                AMBULANCE_CARD ac_clone = (AMBULANCE_CARD)ac.Clone();
                // Run's result is cast with `as` and replaces the clone reference. Null, or any
                // other type, leaves the original card as it was.
                ac_clone = OpenFormProcess.Run(ac_clone, true, string.Empty, this, null) as AMBULANCE_CARD;
                if (ac_clone != null)
                {
                    // Overwrite mode copies the edited values onto the original instance held in
                    // the link's Tag, and that instance is then saved in merge mode.
                    ac.MergeFrom(ac_clone, MergeOverwriteMode.Overwrite); 
                    ArmExtension.ArmSave(ac, ArmExtension.ArmSaveMode.Merge);
                    // Rebuilds the panel from the stored record while this handler is still
                    // running inside the clicked LinkLabel's event. FillTableLayout therefore
                    // removes that label from the table but posts its disposal for later.
                    this.Refresh();
                }
            }
        }

        #endregion
    }
}
