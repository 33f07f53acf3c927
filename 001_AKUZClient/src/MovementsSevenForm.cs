/*
 * Computes a "plan" column for a division's daily movement report from movement cards and bed
 * records, and checks the operator's typed "fact" values against it. CustomInitControls binds each
 * fact box to a MOVEMENTS_SEVEN attribute. The first RefreshData calls NewMethod, which counts the
 * previous day's and the current day's cards into seventable row 0 and shows the counts in the
 * PlanBox labels. Entering a fact box lists the cards behind that count. Leaving a box, or IsValid
 * before saving, compares the typed values with the plan. seventable and curdate are set only by
 * NewMethod, so every handler depends on it having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    public partial class MovementsSevenForm : AKUZDataForm
    {
        /// <summary>
        /// Bed figures taken from the open AMOUNT_BED record in NewMethod, which copies them into
        /// seventable columns 0–3. HelpOperatorOFF zeroes them.
        /// </summary>
        int BedsCount;
        int MaleBed;
        int FemaleBed;
        int AmountBed;
        int RepairBed;

        /// <summary>
        /// Set to true only when NewMethod reaches its calculation branch, which needs a division
        /// and a posting date. Until then, each RefreshData retries the calculation. After that, no
        /// later refresh recomputes the plan.
        /// </summary>
        bool Firstrefresh;

        /// <summary>
        /// Only row 0 is read or written in this file. By the writes in NewMethod: 0 male beds, 1
        /// female beds, 2 total beds, 3 remaining beds, 4 patients at the start of the day, 5–8, 14
        /// and 17 per-type card counts, 9 under 18, 10 aged 60 and over, 11 legal-address location
        /// equal to 1, 12 region code equal to RT. The counters use += on an array created once per
        /// form instance.
        /// </summary>
        int[,] seventable = new int[2, 20];

        /// <summary>
        /// Read once, when the form instance is created. NewMethod compares it as a string, with
        /// Equals, against the region code of each patient's city.
        /// </summary>
        string RT = LocalConfiguration.LpuSettings.RegionCode.Value;

        private StandardListFormParameters listParams = new StandardListFormParameters();

        /// <summary>
        /// Счетчики полей семерки.
        /// Инициализируются в методе CustomInitControls().
        /// </summary>
        IEnumerator<Label> Planen;
        /// <summary>
        /// Holds the plan labels so HelpOperatorOFF can clear them in one pass. It omits PlanBox7
        /// and PlanBox19, and its order does not follow the label numbers.
        /// </summary>
        private List<Label> Plancontrol = new List<Label>();

        #region [++]Конструкторы

        /// <summary>
        /// Конструктор класса AKUZ.Client.MovementsSevenForm.
        /// </summary>
        public MovementsSevenForm()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region [+]Свойства

        /// <summary>
        /// Объект "Данные 7 формы" обрабатываемый формой.
        /// </summary>
        private MOVEMENTS_SEVEN MovementsSeven
        {
            // The cast throws InvalidCastException if the form's data object is not a
            // MOVEMENTS_SEVEN.
            get { return (MOVEMENTS_SEVEN)DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// Posting date of the current movements register, set in NewMethod. Every Enter handler
        /// filters cards by it (FactBox5_Enter uses the day before). Until NewMethod sets it, it
        /// holds default(DateTime).
        /// </summary>
        private DateTime curdate;
        /// <summary>
        /// Реализация метода каркаса форм CustomInitControls(). 
        /// Устанавливает пути к полям объектов и инициализирует переменные.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each fact box is bound to one attribute and then connected. These pairs (FactBox5 to
            // DayBegin, FactBox13 to Outcome, FactBox18 to DayEnd and so on) are what IsValid and
            // FaceButton_Click read and write through MovementsSeven.
            FactBox5.SetDataPath(MOVEMENTS_SEVEN.siaDayBegin);

            Connect(FactBox5);

            FactBox6.SetDataPath(MOVEMENTS_SEVEN.siaCameFromHospitalWard);

            Connect(FactBox6);

            FactBox8.SetDataPath(MOVEMENTS_SEVEN.siaCameVillager);

            Connect(FactBox8);

            FactBox9.SetDataPath(MOVEMENTS_SEVEN.siaCameChildren);

            Connect(FactBox9);

            FactBox10.SetDataPath(MOVEMENTS_SEVEN.siaCameGranny);

            Connect(FactBox10);

            FactBox11.SetDataPath(MOVEMENTS_SEVEN.siaCameFromTheDivision);

            Connect(FactBox11);

            FactBox12.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToDivision);

            Connect(FactBox12);

            FactBox13.SetDataPath(MOVEMENTS_SEVEN.siaOutcome);

            Connect(FactBox13);

            FactBox14.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToOtherLpu);

            Connect(FactBox14);

            FactBox15.SetDataPath(MOVEMENTS_SEVEN.siaCameTatar);

            Connect(FactBox15);

            FactBox16.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToDayHospital);

            Connect(FactBox16);

            FactBox17.SetDataPath(MOVEMENTS_SEVEN.siaDeadOutcome);

            Connect(FactBox17);

            FactBox18.SetDataPath(MOVEMENTS_SEVEN.siaDayEnd);

            Connect(FactBox18);

            FactBox20.SetDataPath(MOVEMENTS_SEVEN.siaDayEndMan);

            Connect(FactBox20);

            FactBox21.SetDataPath(MOVEMENTS_SEVEN.siaDayEndWoman);

            Connect(FactBox21);

            // The labels are added to the list here, after binding. NewMethod calls this method
            // again when save is true, and each call appends the same labels once more and rebinds
            // the boxes.
            Plancontrol.Add(PlanBox5);
            Plancontrol.Add(PlanBox6);
            Plancontrol.Add(PlanBox8);
            Plancontrol.Add(PlanBox9);
            Plancontrol.Add(PlanBox10);
            Plancontrol.Add(PlanBox15);
            Plancontrol.Add(PlanBox11);
            Plancontrol.Add(PlanBox12);
            Plancontrol.Add(PlanBox13);
            Plancontrol.Add(PlanBox14);
            Plancontrol.Add(PlanBox16);
            Plancontrol.Add(PlanBox17);
            Plancontrol.Add(PlanBox18);
            Plancontrol.Add(PlanBox20);
            Plancontrol.Add(PlanBox21);

            // A List<T> enumerator; if Plancontrol is modified after this point, its MoveNext
            // throws InvalidOperationException.
            Planen = Plancontrol.GetEnumerator();
        }

        /// <summary>
        /// Реализация заглушки: PriteTra.UI.BaseDataForm.GetRequiredAttributes.
        /// Задает пути атрибутов для Fetch-а.
        /// </summary>
        /// <returns>Список объектов для Fetch-а.</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(
            PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base class's paths and adds everything NewMethod and the list view
            // read, so a single fetch loads the whole graph.
            PriteTra.Expression.PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            // Division and posting date: NewMethod's guard tests both, and the posting date
            // becomes curdate.
            pathsCollection.Add(new PriteTra.Expression.Path(
                                   MOVEMENTS_SEVEN.sipMovementsDivision,
                                   MOVEMENTS_DIVISION.sipDivision));

            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipMovementsLpu,
                                  MOVEMENTS_LPU.siaPostingDate));

            #region [+]Коечный Фонд

            // The bed structure chain down to AMOUNT_BED. It includes DateEnd because NewMethod
            // keeps only records whose DateEnd is null.
            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds));

            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds,
                                  DIVISION_LINK_STRUCTURE_BED.sicAmountBeds));

            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds,
                                  DIVISION_LINK_STRUCTURE_BED.sicAmountBeds,
                                  AMOUNT_BED.siaMaleBed));

            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds,
                                  DIVISION_LINK_STRUCTURE_BED.sicAmountBeds,
                                  AMOUNT_BED.siaBedsCount));
            pathsCollection.Add(new PriteTra.Expression.Path(
                                   MOVEMENTS_SEVEN.sipMovementsDivision,
                                   MOVEMENTS_DIVISION.sipDivision,
                                   DIVISION.sicDivisionLinkStructureBeds,
                                   DIVISION_LINK_STRUCTURE_BED.sicAmountBeds,
                                   AMOUNT_BED.siaFemaleBed));
            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds,
                                  DIVISION_LINK_STRUCTURE_BED.sicAmountBeds,
                                  AMOUNT_BED.siaRepairBed));
            pathsCollection.Add(new PriteTra.Expression.Path(
                                  MOVEMENTS_SEVEN.sipMovementsDivision,
                                  MOVEMENTS_DIVISION.sipDivision,
                                  DIVISION.sicDivisionLinkStructureBeds,
                                  DIVISION_LINK_STRUCTURE_BED.sicAmountBeds,
                                  AMOUNT_BED.siaDateEnd));

            #endregion

            // The current day's cards and their movement type, which drive the switch in
            // NewMethod.
            pathsCollection.Add(new PriteTra.Expression.Path(
                                 MOVEMENTS_SEVEN.sipMovementsDivision,
                                 MOVEMENTS_DIVISION.sicMovementsCards));
            pathsCollection.Add(new PriteTra.Expression.Path(
                                 MOVEMENTS_SEVEN.sipMovementsDivision,
                                 MOVEMENTS_DIVISION.silMovementsSeven,
                                 MOVEMENTS_SEVEN.siaDayEnd));

            pathsCollection.Add(new PriteTra.Expression.Path(
                                 MOVEMENTS_SEVEN.sipMovementsDivision,
                                 MOVEMENTS_DIVISION.sicMovementsCards,
                                 MOVEMENTS_CARD.sichMovementType));

            // Per-card patient data used by NewMethod: full name, birthday for the age tallies,
            // legal-address location for column 11, and below the city's region for column 12.
            // NewMethod reads REGION.siaCode one step beyond the last path added here.
            pathsCollection.Add(new PriteTra.Expression.Path(
                              MOVEMENTS_SEVEN.sipMovementsDivision,
                              MOVEMENTS_DIVISION.sicMovementsCards,
                              MOVEMENTS_CARD.sipMedicalcardRegistration,
                              MOVEMENT.sipEmergencyEvent,
                              EVENT_BASE.sipAmbulanceCard,
                              AMBULANCE_CARD.sipPatient,
                              PATIENT.siacFIO));
            pathsCollection.Add(new PriteTra.Expression.Path(
                             MOVEMENTS_SEVEN.sipMovementsDivision,
                             MOVEMENTS_DIVISION.sicMovementsCards,
                             MOVEMENTS_CARD.sipMedicalcardRegistration,
                             MOVEMENT.sipEmergencyEvent,
                             EVENT_BASE.sipAmbulanceCard,
                             AMBULANCE_CARD.sipPatient,
                             PATIENT.siaBirthday));
            pathsCollection.Add(new PriteTra.Expression.Path(
                          MOVEMENTS_SEVEN.sipMovementsDivision,
                          MOVEMENTS_DIVISION.sicMovementsCards,
                          MOVEMENTS_CARD.sipMedicalcardRegistration,
                          MOVEMENT.sipEmergencyEvent,
                          EVENT_BASE.sipAmbulanceCard,
                          AMBULANCE_CARD.sipPatient,
                          PATIENT.sipAddressLegal,
                          PATIENT_ADDRESS.sichLocation));
            pathsCollection.Add(new PriteTra.Expression.Path(
                             MOVEMENTS_SEVEN.sipMovementsDivision,
                             MOVEMENTS_DIVISION.sicMovementsCards,
                             MOVEMENTS_CARD.sipMedicalcardRegistration,
                             MOVEMENT.siaMedCardNumber));
            pathsCollection.Add(new PriteTra.Expression.Path(
                              MOVEMENTS_SEVEN.sipMovementsDivision,
                              MOVEMENTS_DIVISION.sicMovementsCards,
                              MOVEMENTS_CARD.sipDivision));
            pathsCollection.Add(new PriteTra.Expression.Path(
                           MOVEMENTS_SEVEN.sipMovementsDivision,
                           MOVEMENTS_DIVISION.sicMovementsCards,
                           MOVEMENTS_CARD.sipMedicalcardRegistration,
                           MOVEMENT.sipEmergencyEvent,
                           EVENT_BASE.sipAmbulanceCard,
                           AMBULANCE_CARD.sipPatient,
                           PATIENT.sipAddressLegal,
                           PATIENT_ADDRESS.sipCity,
                           CITY.sipRegion));

            // The same collection is assigned to ms.FetchAttributes when NewMethod runs with save
            // set to true.
            return pathsCollection;
        }

        /// <summary>
        /// Перегрузка метода RefreshData(). Выполняет основную работу по заполнению колонки "план" в 7 форме.
        /// </summary>
        public override void RefreshData()
        {
            // Recalculates only until the first successful calculation. Resetting FactBox5's
            // colour clears the red set by FactBox5_Leave.
            if (!Firstrefresh)
            {
                this.FactBox18.BackColor = SystemColors.Window;
                this.FactBox5.BackColor = SystemColors.Window;
                // With save set to false, NewMethod neither fetches nor writes the object. It only
                // fills seventable and the plan labels.
                NewMethod(MovementsSeven, false);

            }
            // Runs on every refresh, after any plan calculation.
            base.RefreshData();
        }
        /// <summary>
        /// With save set to false, it only computes the plan and shows it. With save set to true,
        /// it first rebinds the controls and fetches ms with this form's paths, then writes the
        /// computed counts into ms and saves it. The plan labels updated are always this form's
        /// own, even when ms is a different object.
        /// </summary>
        public void NewMethod(MOVEMENTS_SEVEN ms, bool save)
        {
            bool bl = save;

            ///[+]Для того чтобы заполнить объект "Данные 7 формы"
            if (bl == true)
            {
                // Fetching with GetRequiredAttributes makes sure the division, the cards, the
                // patients and the beds read below are loaded.
                CustomInitControls();
                ms.FetchAttributes = GetRequiredAttributes(null);
                ms.Fetch(false);
            }
            /////[+]Главный алгоритм расчета.
            if ((ms.MovementsDivision.Division != null) && (!ms.MovementsDivision.MovementsLpu.PostingDate.IsNull))
            {
                // Stored in curdate so the Enter handlers can query the same day later.
                curdate = ms.MovementsDivision.MovementsLpu.PostingDate.Value;
                // For example, a posting day one day after some date D gives dateyesterday = D,
                // and the query below looks at D's register.
                DateTime dateyesterday = curdate.AddDays(-1);

                //[+]Загружается коллекция карт движения больных предыдущего дня
                DIVISION div = (DIVISION)ms.MovementsDivision.Division;
                // Selects the previous day's cards for the same division whose type is End. Their
                // number becomes the expected count at the start of the current day.
                Criteria criteriaDay = new Criteria();
                criteriaDay.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                           MOVEMENTS_DIVISION.sipMovementsLpu,
                                           MOVEMENTS_LPU.siaPostingDate),
                                           new ConstOperand(dateyesterday)));
                criteriaDay.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                           MOVEMENTS_DIVISION.sipDivision),
                                           new BaseObjectOperand(div)));
                criteriaDay.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.End)));
                // If there are, say, 30 such cards, seventable[0, 4] becomes 30. This column is
                // assigned, not accumulated.
                QueryResult movementsCardsDay = new Query(MOVEMENTS_CARD._Entity, criteriaDay).Run();

                /// Количество больных расчетное = Количество больных на конец предыдущего дня
                seventable[0, 4] = movementsCardsDay.Count;
                /// Подсчет карт движения по типам действия:
                foreach (MOVEMENTS_CARD mc in ms.MovementsDivision.MovementsCards)
                {
                    // Maps each card type to a column. The targets come from the writes below: 0
                    // to 5 (CameFromHospitalWard), 1 to 6 (OutcomeToDivision), 2 to 7
                    // (CameFromTheDivision), 3 to 8 (Outcome), 7 to 14 (OutcomeToOtherLpu), 6 to
                    // 17 (DeadOutcome). Any other type adds to no column.
                    switch (mc.MovementType.Value)
                    {
                        case 0:
                            seventable[0, 5] += 1;
                            break;
                        case 1:
                            seventable[0, 6] += 1;
                            break;
                        case 2:
                            seventable[0, 7] += 1;
                            break;
                        case 3:
                            seventable[0, 8] += 1;
                            break;
                        case 7:
                            seventable[0, 14] += 1;
                            break;
                        case 6:
                            seventable[0, 17] += 1;
                            break;
                    }

                    // Age tallies apply only to type 0 cards. If the 18th birthday falls after the
                    // posting day, the card counts in column 9: a patient turning 18 tomorrow
                    // counts, one turning 18 today does not. Otherwise, if the 60th birthday is on
                    // or before the posting day, the card counts in column 10. Because of the
                    // else, no card lands in both columns.
                    if (((EVENT_BASE)mc.MedicalcardRegistration.EmergencyEvent).AmbulanceCard.Patient.Birthday.Value.AddYears(18) > ms.MovementsDivision.MovementsLpu.PostingDate.Value.Date && mc.MovementType.Value == 0)
                    {
                        seventable[0, 9] += 1;
                    }
                    else if (((EVENT_BASE)mc.MedicalcardRegistration.EmergencyEvent).AmbulanceCard.Patient.Birthday.Value.AddYears(60) <= ms.MovementsDivision.MovementsLpu.PostingDate.Value.Date && mc.MovementType.Value == 0)
                    {
                        seventable[0, 10] += 1;
                    }
                    // Type 0 cards whose legal-address location equals 1 go to column 11. This is
                    // the same filter FactBox8_Enter applies.
                    if (((EVENT_BASE)mc.MedicalcardRegistration.EmergencyEvent).AmbulanceCard.Patient.AddressLegal.Location.Value == 1 && mc.MovementType.Value == 0)
                    {
                        seventable[0, 11] += 1;
                    }
                    // Reads the region code as a string through the full path. The null check
                    // below lets cards without a resolvable region fall through uncounted.
                    string attribute = mc.GetAttributeAsString(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaCode));

                    // Equals is an ordinal, case-sensitive comparison with RT. Only type 0 cards
                    // are counted in column 12.
                    if (attribute != null && attribute.Equals(RT) && mc.MovementType.Value == 0)
                    {
                        seventable[0, 12] += 1;
                    }  
                }

                /// Как брать кол-во фактически развернутых коек
                if (ms.MovementsDivision.Division.DivisionLinkStructureBeds.Count > 0)
                {
                    // Every AMOUNT_BED record with a null DateEnd overwrites the four fields, so
                    // if several are open, the last one enumerated wins. If links exist but none
                    // is open, the fields keep the values from an earlier call (zero at first).
                    foreach (DIVISION_LINK_STRUCTURE_BED dlsb in ms.MovementsDivision.Division.DivisionLinkStructureBeds)
                    {
                        if (dlsb.AmountBeds.Count > 0)
                        {
                            foreach (AMOUNT_BED amountBed in dlsb.AmountBeds)
                            {
                                if (amountBed.DateEnd.IsNull)
                                {
                                    BedsCount = amountBed.BedsCount.Value;
                                    MaleBed = amountBed.MaleBed.Value;
                                    FemaleBed = amountBed.FemaleBed.Value;
                                    RepairBed = amountBed.RepairBed.Value;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Zeroes the fields only when the division has no bed-structure links at all.
                    MaleBed = 0;
                    AmountBed = 0;
                    FemaleBed = 0;
                    BedsCount = 0;
                    RepairBed = 0;
                }
                // AmountBed is always taken from BedsCount. Column 3 is the total minus male,
                // female and repair beds: 40 total, 15 male, 20 female and 2 under repair give 3.
                AmountBed = BedsCount;
                seventable[0, 0] = MaleBed;
                seventable[0, 1] = FemaleBed;
                seventable[0, 2] = AmountBed;
                seventable[0, 3] = AmountBed - MaleBed - FemaleBed - RepairBed;

                // Plan labels are filled before the flag is set, so a failed lookup above leaves
                // Firstrefresh false and the next refresh tries again.
                HelpOperatorON();
                Firstrefresh = true;

                if (bl == true)
                {
                    // Only the per-type counts and DayEnd are written; the age, location and
                    // region tallies appear only in the labels. DayEnd = start + columns 5 and 7 −
                    // columns 8, 17, 14 and 6. For example, 30 + 5 + 2 − 4 − 1 − 1 − 3 = 28.
                    ms.DayBegin.Value = seventable[0, 4];
                    ms.CameFromHospitalWard.Value = seventable[0, 5];
                    ms.OutcomeToDivision.Value = seventable[0, 6];
                    ms.CameFromTheDivision.Value = seventable[0, 7];
                    ms.Outcome.Value = seventable[0, 8];
                    ms.OutcomeToOtherLpu.Value = seventable[0, 14];
                    ms.DeadOutcome.Value = seventable[0, 17];
                    ms.DayEnd.Value = seventable[0, 4] + seventable[0, 5] + seventable[0, 7] - seventable[0, 8] - seventable[0, 17] - seventable[0, 14] - seventable[0, 6];
                    // Persists the object directly, outside the IsValid checks.
                    ms.Save();
                }
            }
        }

        /// <summary>
        /// Заполнения столбца плана 7 формы системой АКУЗ Диагностика.
        /// </summary>
        private void HelpOperatorON()
        {
            // Copies row 0 into the labels that sit next to the matching fact boxes. PlanBox18
            // uses the same end-of-day formula that NewMethod writes to DayEnd. PlanBox16,
            // PlanBox20 and PlanBox21 get no text here.
            PlanBox5.Text = seventable[0, 4].ToString();
            PlanBox6.Text = seventable[0, 5].ToString();
            PlanBox12.Text = seventable[0, 6].ToString();
            PlanBox11.Text = seventable[0, 7].ToString();
            PlanBox13.Text = seventable[0, 8].ToString();
            PlanBox9.Text = seventable[0, 9].ToString();
            PlanBox10.Text = seventable[0, 10].ToString();
            PlanBox8.Text = seventable[0, 11].ToString();
            PlanBox15.Text = seventable[0, 12].ToString();
            PlanBox14.Text = seventable[0, 14].ToString();
            PlanBox17.Text = seventable[0, 17].ToString();
            PlanBox18.Text = (seventable[0, 4] + seventable[0, 5] + seventable[0, 7] - seventable[0, 8] - seventable[0, 17] - seventable[0, 14] - seventable[0, 6]).ToString();
        }

        /// <summary>
        /// Очищение столбца плана 7 формы системой АКУЗ Диагностика.
        /// </summary>
        private void HelpOperatorOFF()
        {
            // Clears the bed fields and the label text. seventable itself is left unchanged.
            MaleBed = BedsCount = FemaleBed = AmountBed = RepairBed = 0;

            Plancontrol.ForEach(x => { x.Text = string.Empty; });

        }

        /// <summary>
        /// Наполнение списка для каждого случая заполнения автоматечвого списка приема/выписки по типу действия.
        /// </summary>
        /// <param name="q">Запрос составленны в методе жмакания на контрол заполнения автоматечвого списка.</param>
        private void InsertMovenmentsListView(Query q)
        {
            // Clearing first makes each Enter handler replace the list rather than append to it.
            // When the query returns nothing, the list stays empty.
            this.MovementsListView.Items.Clear();
            // Adds the card number, the event and the patient's full name to the query's results,
            // because the loop below reads exactly these.
            q.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent));
            q.ReturnAttributes.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));

            QueryResult qryresult = q.Run();
            if (qryresult.Count > 0)
            {
                foreach (MOVEMENTS_CARD mc in qryresult)
                {
                    ListViewItem itm = new ListViewItem(mc.MedicalcardRegistration.MedCardNumber.ToString());
                    // The event stored in Tag is what MovementsListView_ItemActivate casts to
                    // EMERGENCY_EVENT and opens.
                    itm.Tag = mc.MedicalcardRegistration.EmergencyEvent;
                    itm.SubItems.Add(((EVENT_BASE)mc.MedicalcardRegistration.EmergencyEvent).AmbulanceCard.Patient.cFIO);
                    this.MovementsListView.Items.Add(itm);
                }
            }
        }

        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Поступило". 
        /// </summary>
        private void FactBox6_Enter(object sender, EventArgs e)
        {

            // Lists the current day's cards of this division that have the CameFromOtherDivision
            // type. The criteria use curdate and MovementsSeven's division, so they depend on
            // NewMethod having run.
            listParams.Entity = MOVEMENTS_CARD._Entity;

            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherDivision)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }
        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Переведено из других отделений". 
        /// </summary>
        private void FactBox11_Enter(object sender, EventArgs e)
        {
            // Same three-criterion pattern as FactBox6_Enter, but with the CameFromOtherLpu type.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherLpu)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Переведен в другое отделение". 
        /// </summary>
        private void FactBox12_Enter(object sender, EventArgs e)
        {
            // Lists the current day's cards of the QuitToOtherDivision type for this division.
            listParams.Entity = MOVEMENTS_CARD._Entity;
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.QuitToOtherDivision)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Выписано". 
        /// </summary>
        private void FactBox13_Enter(object sender, EventArgs e)
        {
            // Lists the current day's cards of the Left type for this division.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.Left)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Количество проживающих из нашего села". 
        /// </summary>
        private void FactBox8_Enter(object sender, EventArgs e)
        {
            // Adds a fourth criterion to the CameFromOtherDivision filter: legal-address location
            // equal to 1, the same value NewMethod tests for column 11.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherDivision)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                                       MOVEMENT.sipEmergencyEvent,
                                       EVENT_BASE.sipAmbulanceCard,
                                       AMBULANCE_CARD.sipPatient,
                                       PATIENT.sipAddressLegal,
                                       PATIENT_ADDRESS.sichLocation),
                                       new ConstOperand(1)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }
        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "В т.ч. из детей до 17 лет". 
        /// </summary>
        private void FactBox9_Enter(object sender, EventArgs e)
        {

            // Filters CameFromOtherDivision cards to patients whose birthday plus 18 years is
            // later than curdate. This mirrors the column 9 test in NewMethod, done by the query.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherDivision)));
            criteria.Add(new Criterion(new DateAdd(DatePartEnum.Year,
                                                    new ConstOperand(18),
                                       new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                                       MOVEMENT.sipEmergencyEvent,
                                       EVENT_BASE.sipAmbulanceCard,
                                       AMBULANCE_CARD.sipPatient,
                                       PATIENT.siaBirthday)),
                                       new ConstOperand(curdate), CriterionOperator.Greater));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);
            InsertMovenmentsListView(q);
        }
        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "В т.ч. из стариков". 
        /// </summary>
        private void FactBox10_Enter(object sender, EventArgs e)
        {
            // Filters CameFromOtherDivision cards to patients whose birthday plus 60 years is on
            // or before curdate, like column 10.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherDivision)));
            criteria.Add(new Criterion(new DateAdd(DatePartEnum.Year,
                                                    new ConstOperand(60),
                                       new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                                       MOVEMENT.sipEmergencyEvent,
                                       EVENT_BASE.sipAmbulanceCard,
                                       AMBULANCE_CARD.sipPatient,
                                       PATIENT.siaBirthday)),
                                       new ConstOperand(curdate), CriterionOperator.LessOrEqual));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);
            InsertMovenmentsListView(q);
        }
        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "В т.ч. жители ВР". 
        /// </summary>
        private void FactBox15_Enter(object sender, EventArgs e)
        {
            // Matches the city's region object against LocalConfiguration.DefaultRegion. NewMethod
            // instead compares the region code string with RT, so the two agree only when they
            // refer to the same region.
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.CameFromOtherDivision)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                                       MOVEMENT.sipEmergencyEvent,
                                       EVENT_BASE.sipAmbulanceCard,
                                       AMBULANCE_CARD.sipPatient,
                                       PATIENT.sipAddressLegal,
                                       PATIENT_ADDRESS.sipCity,
                                       CITY.sipRegion),
                                       new BaseObjectOperand(LocalConfiguration.DefaultRegion)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }
        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Переведено в другие стационары". 
        /// </summary>
        private void FactBox7_Enter(object sender, EventArgs e)
        {
            // The designer wires this handler to FactBox14, FactBox16, FactBox20 and FactBox21.
            // All four therefore list the same QuitToOtherLpu cards for the current day.
            listParams.Entity = MOVEMENTS_CARD._Entity;
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.QuitToOtherLpu)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// Установка проверки на совпадение кол-ва больных состоявшихся с профсъехавшими из предыдущего дня. 
        /// </summary>
        private void FactBox5_Leave(object sender, EventArgs e)
        {
            // Skipped when the box shows "0". Otherwise it compares the bound DayBegin value, not
            // the text, with column 4. The red colour stays until the values match or the
            // first-refresh reset clears it.
            if (this.FactBox5.Text != "0")
            {
                if (MovementsSeven.DayBegin.Value != (int)seventable[0, 4])
                {
                    MessageBox.Show("Отсутствует сопадение с данными прошлого дня.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.FactBox5.BackColor = Color.Red;
                    return;
                }
                else
                    this.FactBox5.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Установка проверки на совпадение кол-ва Больных по 1ой строке по отдельным графам и по столбцу Всего
        /// </summary>
        private void FactBox6_Leave(object sender, EventArgs e)
        {
            // Shared by FactBox6, FactBox11, FactBox12 and FactBox13. The designer sets each box's
            // Tag to its PlanBox label, and the cast depends on that. The comparison is between
            // two strings, so the values match only when the texts are identical.
            DbcNumBox v = (DbcNumBox)sender;
            Label l = (Label)v.Tag;
            if (v.Text != l.Text)
            {
                MessageBox.Show("Отсутствует сопадение данных по седьмой форме.\n Сохранение невозможно.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                v.BackColor = Color.Red;
                return;
            }
            // Reached only on a match, so a corrected value clears an earlier red highlight.
            v.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// OVERRIDING валидации на заполнение 7 формы.
        /// </summary>
        public override bool IsValid()
        {
            // The plan checks run only when the base validation passes. Both checks below run in
            // turn, so one save attempt can show two messages.
            bool rt = base.IsValid();
            if (rt == true)
            {
                // Compares seven bound attributes with the plan columns NewMethod computed. Any
                // difference blocks the save.
                if (seventable[0, 4] != MovementsSeven.DayBegin.Value ||
                    seventable[0, 5] != MovementsSeven.CameFromHospitalWard.Value ||
                    seventable[0, 6] != MovementsSeven.OutcomeToDivision.Value ||
                    seventable[0, 7] != MovementsSeven.CameFromTheDivision.Value ||
                    seventable[0, 8] != MovementsSeven.Outcome.Value ||
                    seventable[0, 14] != MovementsSeven.OutcomeToOtherLpu.Value ||
                    seventable[0, 17] != MovementsSeven.DeadOutcome.Value
                    )
                {
                    MessageBox.Show("Критические ошибки в данных.\n Сохранение невозможно.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    rt = false;
                }

                // The end-of-day check is skipped when DayBegin is 0. Otherwise DayEnd must equal
                // the same formula NewMethod uses, for example 30 + 5 + 2 − 4 − 1 − 1 − 3 = 28.
                if (MovementsSeven.DayBegin.Value != 0)
                {
                    int DayEnd = MovementsSeven.DayBegin.Value + MovementsSeven.CameFromHospitalWard.Value +
                                 MovementsSeven.CameFromTheDivision.Value - MovementsSeven.Outcome.Value -
                                 MovementsSeven.DeadOutcome.Value - MovementsSeven.OutcomeToOtherLpu.Value -
                                 MovementsSeven.OutcomeToDivision.Value;
                    if (MovementsSeven.DayEnd.Value != DayEnd)
                    {
                        MessageBox.Show("Критические ошибки в данных.Сохранение невозможно.\n Проверьте число больных на конец дня.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rt = false;
                    }
                }
            }
            return rt;
        }

        /// <summary>
        /// Автоматечевское заполнение списка больных для обоснования правильности заполнения счетного поля "Количество больных расчетное = Количество больных на конец предыдущего дня". 
        /// </summary>
        private void FactBox5_Enter(object sender, EventArgs e)
        {
            // The same query NewMethod counts for column 4: the previous day's End cards for this
            // division. With unchanged data, the list length equals the FactBox5 plan value.
            listParams.Entity = MOVEMENTS_CARD._Entity;
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate.AddDays(-1))));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.End)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// [Обработка ивента после дабл клика на список больных]
        /// Двойной клик на элементе управления 'списка больных' "MovementsListView" открывет выбранную ИБ.
        /// </summary>
        private void MovementsListView_ItemActivate(object sender, EventArgs e)
        {
            // Acts only on a single selection. The Tag comes from InsertMovenmentsListView.
            if (MovementsListView.SelectedItems.Count == 1)
            {
                EMERGENCY_EVENT ee = (EMERGENCY_EVENT)MovementsListView.SelectedItems[0].Tag;

                // Marks the form dirty and refreshes only when the opened form returns an
                // EMERGENCY_EVENT. Because Firstrefresh is already true by then, this refresh does
                // not recompute the plan.
                if (OpenFormProcess.Run(ee, true, "hospital", this, null) is EMERGENCY_EVENT)
                {
                    SetDirty();
                    RefreshData();
                }
            }
        }

        #region [-]Персональная валидация с автопересчетом, для отлавливания ошибчных введенных в ручную значений.
        /// <summary>
        /// Finds the latest posting date among cards that match the StepsNumber criterion. It
        /// disables the group's text boxes unless that date is at or after the day before the
        /// posting date and earlier than the posting date itself. For example, a latest date
        /// exactly one day before the posting day keeps them enabled. When the result has no row or
        /// a null value, nothing changes.
        /// </summary>
        private void IfControlAlreadyExist()
        {
            QueryValue query = new QueryValue();
            query.EntityName = MOVEMENTS_CARD._Entity;

            query.Value = new Maximum(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate));
            query.Condition = new Criterion(MOVEMENTS_CARD.siaStepsNumber, new ConstOperand((ConstOperand)null), true);

            QueryValueResult Datarez = query.Run();

            if (Datarez.Count == 1)
            {
                if (Datarez[0, 0] != null)
                {
                    DateTime jscard = (DateTime)Datarez[0, 0];
                    if (jscard > MovementsSeven.MovementsDivision.MovementsLpu.PostingDate.Value
                         || jscard.AddDays(1) < MovementsSeven.MovementsDivision.MovementsLpu.PostingDate.Value
                         || jscard == MovementsSeven.MovementsDivision.MovementsLpu.PostingDate.Value)
                    {
                        foreach (Control a in this.groupBox1.Controls)
                        {
                            if (a is TextBox)
                            {
                                ((DbcNumBox)a).Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Заполнение списка больных для поля "Состоит на начало следующего дня".
        /// </summary>
        private void FactBox18_Enter(object sender, EventArgs e)
        {

            // Lists the current day's End cards for this division, the patients counted as present
            // at the start of the next day.
            listParams.Entity = MOVEMENTS_CARD._Entity;
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.End)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }

        /// <summary>
        /// Заполнение списка больных для поля "Умерло".
        /// </summary>
        private void FactBox17_Enter(object sender, EventArgs e)
        {
            // Lists the current day's Dead cards for this division.
            listParams.Entity = MOVEMENTS_CARD._Entity;
            DIVISION div = (DIVISION)MovementsSeven.MovementsDivision.Division;

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipMovementsLpu,
                                       MOVEMENTS_LPU.siaPostingDate),
                                       new ConstOperand(curdate)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sipMovementsDivision,
                                       MOVEMENTS_DIVISION.sipDivision),
                                       new BaseObjectOperand(div)));
            criteria.Add(new Criterion(new Path(MOVEMENTS_CARD.sichMovementType), new ConstOperand((int)MOVEMENT_TYPE.Dead)));
            Query q = new Query(MOVEMENTS_CARD._Entity, criteria);

            InsertMovenmentsListView(q);
        }
        #endregion

        /// <summary>
        /// Copies the plan values into the bound attributes and refreshes each affected box so it
        /// shows the new value. It does not save, and it leaves the age, location, region and
        /// FactBox16/20/21 fields unchanged. DayEnd gets the same formula as in NewMethod and
        /// PlanBox18.
        /// </summary>
        private void FaceButton_Click(object sender, EventArgs e)
        {
            MovementsSeven.DayBegin.Value = seventable[0, 4];
            FactBox5.RefreshData();
            MovementsSeven.CameFromHospitalWard.Value = seventable[0, 5];
            FactBox6.RefreshData();
            MovementsSeven.OutcomeToDivision.Value = seventable[0, 6];
            MovementsSeven.CameFromTheDivision.Value = seventable[0, 7];
            FactBox12.RefreshData();
            FactBox11.RefreshData();
            MovementsSeven.Outcome.Value = seventable[0, 8];
            FactBox13.RefreshData();
            MovementsSeven.OutcomeToOtherLpu.Value = seventable[0, 14];
            FactBox14.RefreshData();
            MovementsSeven.DeadOutcome.Value = seventable[0, 17];
            FactBox17.RefreshData();
            MovementsSeven.DayEnd.Value = seventable[0, 4] + seventable[0, 5] + seventable[0, 7] - seventable[0, 8] - seventable[0, 17] - seventable[0, 14] - seventable[0, 6];
            FactBox18.RefreshData();
        }

    }
}
