/*
 * Shows one division's daily movement summary as read-only number boxes bound to attributes of a
 * MOVEMENTS_SEVEN object, above a list of that division's movement cards. CustomInitControls binds
 * each box and the list, then arms _firstrefresh. The first RefreshData sorts the profiles by
 * bed-structure name and adds one tab with a MovementSevenProfilePanel per profile. Entering most
 * boxes replaces the list's ViewFilter with criteria on movement type and patient data, so the
 * list shows the cards behind that figure. GetRequiredAttributes declares the attribute paths that
 * these filters and tab titles read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.SDProcessing;
using PriteTra.Client;
using PriteTra.UI;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary form with a fixed layout: the general tab holds the figures and the card list, and
	/// profile tabs are appended at run time.
	/// </summary>
	public class MovementsSevenNewForm : AKUZDataForm
	{
		#region controls defenition

		/// <summary>
		/// Set to true at the end of CustomInitControls and cleared by the first RefreshData.
		/// Without it, every refresh would append another set of profile tabs.
		/// </summary>
		private bool _firstrefresh;

		/// <summary>
		/// Disposed in Dispose only when not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		private Label label12;
		private Label label13;
		private Label label17;
		private Label label15;
		private Label label10;
		private Label label7;
		private Label label1;
		private Label label16;
		private Label label5;
		private Label label6;
		private Label label19;
		private Label label4;
		private Label label8;
		private Label label14;
		private Label label9;
        /// <summary>
        /// Every FactBox is made read-only by the designer, which also gives it a 0 to 100 range.
        /// CustomInitControls binds each one to a MOVEMENTS_SEVEN attribute, and most have an Enter
        /// handler that refilters MovementsListView.
        /// </summary>
        private DbcNumBox FactBox18;
        private DbcNumBox FactBox17;
        private DbcNumBox FactBox16;
        private DbcNumBox FactBox14;
        private DbcNumBox FactBox21;
        private DbcNumBox FactBox20;
        private DbcNumBox FactBox13;
        private DbcNumBox FactBox12;
        private DbcNumBox FactBox11;
        private DbcNumBox FactBox15;
        private DbcNumBox FactBox10;
        private DbcNumBox FactBox9;
        private DbcNumBox FactBox8;
        private DbcNumBox FactBox6;
        private DbcNumBox FactBox5;
        private TabControl tabControl1;
        private TabPage GeneralPage;
        private Label label3;
        /// <summary>
        /// Bound to the repair-beds attribute. No Enter handler is attached, so focusing it leaves
        /// the list filter as it was.
        /// </summary>
        private DbcNumBox RemontNumBox;
        private Label label2;
        private DbcNumBox dbcNumBox1;
        /// <summary>
        /// Lists the cards of the division's card collection. It has two columns, card number then
        /// FIO, filled from the Attributes set in CustomInitControls.
        /// </summary>
        private DbcListView MovementsListView;
        private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label11;
        private Label AccompaningLable18;
        private DbcNumBox AccompaningNumBox;

		#endregion

        #region Constructor
        
		/// <summary>
		/// Only builds the designer controls. Data bindings are made later, in CustomInitControls.
		/// </summary>
		public MovementsSevenNewForm()
		{
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Движения по отделению с формой № 7
        /// </summary>
        private MOVEMENTS_SEVEN MovementsSeven
        {
            // The cast throws InvalidCastException if the form is bound to an object of another
            // type.
            get { return (MOVEMENTS_SEVEN)DataObjectAtPath; }
        }

        /// <summary>
        /// первоначальная инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each box first gets its attribute path and is then connected to the form. The same
            // two-step pattern repeats for every bound control below.
            FactBox5.SetDataPath(MOVEMENTS_SEVEN.siaDayBegin);
            this.Connect(FactBox5);

            FactBox6.SetDataPath(MOVEMENTS_SEVEN.siaCameFromHospitalWard);
            this.Connect(FactBox6);

            FactBox8.SetDataPath(MOVEMENTS_SEVEN.siaCameVillager);
            this.Connect(FactBox8);

            FactBox9.SetDataPath(MOVEMENTS_SEVEN.siaCameChildren);
            this.Connect(FactBox9);

            FactBox10.SetDataPath(MOVEMENTS_SEVEN.siaCameGranny);
            this.Connect(FactBox10);

            FactBox11.SetDataPath(MOVEMENTS_SEVEN.siaCameFromTheDivision);
            this.Connect(FactBox11);

            FactBox12.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToDivision);
            this.Connect(FactBox12);

            FactBox13.SetDataPath(MOVEMENTS_SEVEN.siaOutcome);
            this.Connect(FactBox13);

            FactBox14.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToOtherLpu);
            this.Connect(FactBox14);

            FactBox15.SetDataPath(MOVEMENTS_SEVEN.siaCameTatar);
            this.Connect(FactBox15);

            FactBox16.SetDataPath(MOVEMENTS_SEVEN.siaOutcomeToDayHospital);
            this.Connect(FactBox16);

            FactBox17.SetDataPath(MOVEMENTS_SEVEN.siaDeadOutcome);
            this.Connect(FactBox17);

            FactBox18.SetDataPath(MOVEMENTS_SEVEN.siaDayEnd);
            this.Connect(FactBox18);

            FactBox20.SetDataPath(MOVEMENTS_SEVEN.siaDayEndMan);
            this.Connect(FactBox20);

            FactBox21.SetDataPath(MOVEMENTS_SEVEN.siaDayEndWoman);
            this.Connect(FactBox21);

            RemontNumBox.SetDataPath(MOVEMENTS_SEVEN.siaRepairBeds);
            this.Connect(RemontNumBox);

            // dbcNumBox1 shows the attribute siaSoprCount. Its Enter handler filters for cards
            // that have an accompany active on the posting date.
            dbcNumBox1.SetDataPath(MOVEMENTS_SEVEN.siaSoprCount);
            this.Connect(dbcNumBox1);

            AccompaningNumBox.SetDataPath(MOVEMENTS_SEVEN.siaWithAccompanying);
            this.Connect(AccompaningNumBox);

            // The list reads the cards collection reached through the division reference, not
            // through MOVEMENTS_SEVEN directly.
            MovementsListView.SetDataPath(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards));
            // The two paths are added in the same order as the two column headers: medical card
            // number first, then the patient's FIO reached through the emergency event, ambulance
            // card and patient.
            PathsList pathsList = new PathsList();
            pathsList.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration, 
                AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            pathsList.Add(new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siaFIO));

            MovementsListView.Attributes = pathsList;
            // Starting filter: the card ID is compared with a null constant. It stays in effect
            // until one of the Enter handlers below assigns a new ViewFilter.
            Criterion criterion = new Criterion(
                new Path(
                    MOVEMENTS_CARD.siaMovementsCardID),
                    new ConstOperand(null)
                    );
            MovementsListView.ViewFilter = criterion;
            this.Connect(MovementsListView);
            
            // Armed only after every control is connected, so the next RefreshData builds the
            // profile tabs against a fully bound form.
            _firstrefresh = true;
        }

        /// <summary>
        /// обновить данные на форме
        /// </summary>
        public override void RefreshData() 
        {
            // One-time block. It builds the profile tabs, then falls through to the base refresh,
            // which runs on every call.
            if (_firstrefresh) 
            {
                _firstrefresh = false;
                FactBox18.BackColor = SystemColors.Window;
                FactBox5.BackColor = SystemColors.Window;
                // Index into the profile collection. It works only because the sort above runs
                // before the loop, so position i in the loop matches StepIndex(i) in the path.
                int i = 0;
                // Sorts the profiles in place by STRUCTURE_BED name. For example, profiles named B
                // then A become A then B, so tab 0 and StepIndex(0) both refer to A.
                MovementsSeven.MovementsSevenProfiles.Sort(new LexemList(
                    new Path(MOVEMENTS_SEVEN_PROFILE.sipStructureBed, STRUCTURE_BED.siaName)));
                //Для каждого профиля
                foreach (PriteTra.Common.BaseObject obj in MovementsSeven.MovementsSevenProfiles)
                {
                    MOVEMENTS_SEVEN_PROFILE profile = (MOVEMENTS_SEVEN_PROFILE)obj;
                    #region выгрузка данных

                    // Each profile gets its own panel. It is bound by collection index, not to the
                    // profile object itself.
                    MovementSevenProfilePanel panel = new MovementSevenProfilePanel();
                    // Path to the i-th element of the profiles collection. It stays correct only
                    // while the collection keeps the sorted order.
                    panel.SetDataPath(new Path(MOVEMENTS_SEVEN.sicMovementsSevenProfiles, new StepIndex(i)));
                    this.Connect(panel);
                    // Builds the panel's controls from the metadata description of the profile
                    // type.
                    panel.InitControls(AKUZ.Entities.MOVEMENTS_SEVEN_PROFILE.GetObjectDescription("AKUZ.MOVEMENTS_SEVEN_PROFILE"));
                    // Tab names run TabPage0, TabPage1 and so on. The title reads
                    // StructureBed.Name, which is one of the paths GetRequiredAttributes requests.
                    TabPage page = new TabPage() { Name = "TabPage" + i.ToString(), Text = "Профиль: " + profile.StructureBed.Name.Value };
                    page.Controls.Add(panel);
                    panel.Location = new Point(0, 1);
                    // Profile tabs are appended after GeneralPage, in sorted order.
                    tabControl1.Controls.Add(page);
                    i++;

                    #endregion
                }
                // Called once, after every profile panel has been connected.
                base.NeedMoreData();
                // Keeps the summary tab selected after the profile tabs are added.
                tabControl1.SelectedTab = GeneralPage;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Get Required Attributes
        /// </summary>
        /// <param name="context"> данные о текущем пациенте и т.д.</param>
        /// <returns> атрибуты необходимые для работы формы</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base paths with the data the handlers filter on. That covers the posting
            // date, the cards' movement type, bed name and emergency event, and the patient's
            // birthday, sex, address location and region code. It also covers the accompany
            // collection with its start and end dates, and the profile bed names used for tab
            // titles.
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsLpu, MOVEMENTS_LPU.siaPostingDate));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sichMovementType));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipStructureBed, STRUCTURE_BED.siaName));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSex));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, 
                AKUZ.Entities.PATIENT_ADDRESS.sichLocation));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, 
                AKUZ.Entities.CITY.sipRegion));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sipCity,
                AKUZ.Entities.CITY.sipRegion, AKUZ.Entities.REGION.siaCode));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys,
                AKUZ.Entities.ACCOMPANY.siaDateBegin));
            pc.Add(new Path(MOVEMENTS_SEVEN.sipMovementsDivision, MOVEMENTS_DIVISION.sicMovementsCards, MOVEMENTS_CARD.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicAccompanys,
                AKUZ.Entities.ACCOMPANY.siaDateEnd));
            pc.Add(new Path(MOVEMENTS_SEVEN.sicMovementsSevenProfiles, MOVEMENTS_SEVEN_PROFILE.sipStructureBed, STRUCTURE_BED.siaName));
            return pc;
        }
        /// <summary>
        /// A 2 by 20 int array, all zeros when the form is constructed.
        /// </summary>
        private int[,] seventable = new int[2,20];

        #region reactions

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox6.Enter
        /// </summary>
        private void FactBox6_Enter(object sender, EventArgs e)
        {
            // Shows cards with MovementType choice 0. Choice 0 is also the base condition for
            // FactBox8, FactBox9, FactBox10, FactBox15 and AccompaningNumBox, which add further
            // conditions to it.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            // Every handler follows the same pattern: it replaces the whole ViewFilter, so nothing
            // from a previous box carries over, and then calls RefreshData to reload the list.
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox11.Enter
        /// </summary>
        private void FactBox11_Enter(object sender, EventArgs e)
        {
            // Choice 2 of MovementType.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(2, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();        
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox12.Enter
        /// </summary>
        private void FactBox12_Enter(object sender, EventArgs e)
        {
            // Choice 1 of MovementType.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType), 
                new ChoiceOperand(1, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox13.Enter
        /// </summary>
        private void FactBox13_Enter(object sender, EventArgs e)
        {
            // Choice 3 of MovementType.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(3, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox8.Enter
        /// </summary>
        private void FactBox8_Enter(object sender, EventArgs e)
        {
            // Both conditions go into one Criteria created without a ConditionType. The Or group
            // in dbcNumBox1_Enter passes ConditionType.Or explicitly.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Adds a second condition: the patient's legal-address Location must equal choice 1 of
            // the PATIENT_ADDRESS Location list.
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipAddressLegal,
                AKUZ.Entities.PATIENT_ADDRESS.sichLocation
                ),
                new ChoiceOperand(1, "AKUZ.PATIENT_ADDRESS", "Location")
                ));
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox9.Enter
        /// </summary>
        private void FactBox9_Enter(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Keeps cards whose posting date is earlier than birthday plus 18 years. A patient who
            // turns 18 a month after the posting date passes; one who turned 18 the day before
            // does not. The posting date is reached through silMovementsSeven and
            // MOVEMENTS_SEVEN.sipMovementsLpu.
            criteria.Add(new Criterion(
                new Path(
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.silMovementsSeven,
                    MOVEMENTS_SEVEN.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate
                ),
                new DateAdd(DatePartEnum.Year, new ConstOperand(18),
                        new Path(
                            MOVEMENTS_CARD.sipMedicalcardRegistration,
                            AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                            AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                            AKUZ.Entities.PATIENT.siaBirthday
                ))
                , CriterionOperator.Less
                ));
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox10.Enter
        /// </summary>
        private void FactBox10_Enter(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Keeps cards whose posting date is later than birthday plus 60 years, so only
            // patients past their 60th birthday on that date are kept. Here the posting date is
            // reached through MOVEMENTS_DIVISION.sipMovementsLpu.
            criteria.Add(new Criterion(
                new Path(
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate
                ),
                new DateAdd(DatePartEnum.Year, new ConstOperand(60),
                        new Path(
                            MOVEMENTS_CARD.sipMedicalcardRegistration,
                            AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                            AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                            AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                            AKUZ.Entities.PATIENT.siaBirthday
                ))
                , CriterionOperator.Greater
                ));
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox15.Enter
        /// </summary>
        private void FactBox15_Enter(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Compares the patient's region code with
            // LocalConfiguration.LpuSettings.RegionCode.Value. That value is read each time the
            // box is entered.
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipAddressLegal,
                AKUZ.Entities.PATIENT_ADDRESS.sipCity,
                AKUZ.Entities.CITY.sipRegion,
                AKUZ.Entities.REGION.siaCode
                ),
                new ConstOperand(LocalConfiguration.LpuSettings.RegionCode.Value)
                )
            );
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox14.Enter и FactBox16.Enter
        /// </summary>
        private void FactBox7_Enter(object sender, EventArgs e)
        {
            // Attached to both FactBox14 and FactBox16, so both boxes produce the same list: cards
            // with MovementType choice 7.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(7, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox5.Enter
        /// </summary>
        private void FactBox5_Enter(object sender, EventArgs e)
        {
            // Choice 4 of MovementType.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(4, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();        
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox18.Enter
        /// </summary>
        private void FactBox18_Enter(object sender, EventArgs e)
        {
            // Choice 5 of MovementType. It is also the base condition for FactBox20, FactBox21 and
            // dbcNumBox1.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(5, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();        
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox20.Enter
        /// </summary>
        private void FactBox20_Enter(object sender, EventArgs e)
        {
            // Choice 5 combined with a condition on the patient's sex.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(5, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Sex is compared with the VCLib.ENUMS object whose id is 10301. FactBox21 uses 10302
            // in an otherwise identical filter.
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipSex
                ),
                new BaseObjectOperand("VCLib.ENUMS", 10301, null)
                ));
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox21.Enter
        /// </summary>
        private void FactBox21_Enter(object sender, EventArgs e)
        {
            // Same filter as FactBox20_Enter except for the sex value.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(5, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipSex
                ),
                new BaseObjectOperand("VCLib.ENUMS", 10302, null)
                ));
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  FactBox17.Enter
        /// </summary>
        private void FactBox17_Enter(object sender, EventArgs e)
        {
            // Choice 6 of MovementType.
            Criterion criterion = new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(6, "AKUZ.MOVEMENTS_CARD", "MovementType")
                );
            MovementsListView.ViewFilter = criterion;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  radioButton2.CheckedChanged
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Sorts by medical card number. The handler does not test Checked, so it also runs
            // when this button becomes unchecked. The designer sets Checked before attaching this
            // handler, so no sorter is installed at startup.
            MovementsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(
                MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.siaMedCardNumber), false));
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  radioButton1.CheckedChanged
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Sorts by patient FIO. Like the number sort, it runs on both checking and unchecking.
            MovementsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(
                MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sipEmergencyEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siaFIO), false));
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  AccompaningNumBox.Enter
        /// </summary>
        private void AccompaningNumBox_Enter(object sender, EventArgs e)
        {
            // Cards with MovementType choice 0 that have at least one element in their accompany
            // collection.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(0, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            // Tests only that a child exists. No Condition is set here, unlike the dbcNumBox1
            // filter.
            CriterionChildExists critchild = new CriterionChildExists();
            critchild.Path = new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sicAccompanys);
            
            criteria.Add(critchild);
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        /// <summary>
        /// VCLibHelper autogenerated Method's comment:
        /// Обработка события  dbcNumBox1.Enter
        /// </summary>
        private void dbcNumBox1_Enter(object sender, EventArgs e)
        {
            // Cards with MovementType choice 5 that have an accompany active on the posting date.
            // That means its DateBegin is on or before the posting date, and its DateEnd is either
            // null or after it.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(MOVEMENTS_CARD.sichMovementType),
                new ChoiceOperand(5, "AKUZ.MOVEMENTS_CARD", "MovementType")
                ));
            CriterionChildExists critchild = new CriterionChildExists();
            critchild.Path = new Path(MOVEMENTS_CARD.sipMedicalcardRegistration,
                AKUZ.Entities.MOVEMENT.sicAccompanys);
            
            Criteria periodCriteria = new Criteria();

            // Paths marked OwnerQueryLevel = 1 start from MOVEMENTS_CARD rather than from the
            // ACCOMPANY row being tested. The unmarked paths start from ACCOMPANY.
            Criterion ss = new Criterion(
                new Path(AKUZ.Entities.ACCOMPANY.siaDateBegin),
                new Path(MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1},
                CriterionOperator.LessOrEqual);

            // Or-group for an open or later end. An accompany with no end date passes, and so does
            // one ending the day after posting. One ending exactly on the posting date fails,
            // because the comparison is Greater.
            Criteria criteriaa = new Criteria(ConditionType.Or);
            criteriaa.Add(
                new Criterion(
                    new Path(AKUZ.Entities.ACCOMPANY.siaDateEnd),
                    new ConstOperand(null)
                    )
                    );
            criteriaa.Add(
                new Criterion(
                new Path(AKUZ.Entities.ACCOMPANY.siaDateEnd),
                    new Path(MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate) { OwnerQueryLevel = 1},
                    CriterionOperator.Greater
                    )
                    );

            // The begin-date test and the Or-group are joined in one Criteria, so both must hold
            // for the same accompany row.
            periodCriteria.Add(ss);
            periodCriteria.Add(criteriaa);

            // The condition is attached to the exists test before that test is added to the outer
            // criteria.
            critchild.Condition = periodCriteria;
            criteria.Add(critchild);
            MovementsListView.ViewFilter = criteria;
            MovementsListView.RefreshData();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container when disposing, then always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, marks every number box read-only with a 0 to
        /// 100 range and wires the Enter and CheckedChanged handlers. It also fixes the form at 701
        /// by 530, since the minimum and maximum sizes are equal.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.AccompaningLable18 = new Label();
            this.AccompaningNumBox = new DbcNumBox();
            this.FactBox18 = new DbcNumBox();
            this.label13 = new Label();
            this.FactBox17 = new DbcNumBox();
            this.label12 = new Label();
            this.FactBox16 = new DbcNumBox();
            this.FactBox14 = new DbcNumBox();
            this.FactBox21 = new DbcNumBox();
            this.label10 = new Label();
            this.FactBox20 = new DbcNumBox();
            this.label16 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label17 = new Label();
            this.FactBox13 = new DbcNumBox();
            this.label15 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.dbcNumBox1 = new DbcNumBox();
            this.RemontNumBox = new DbcNumBox();
            this.FactBox12 = new DbcNumBox();
            this.FactBox11 = new DbcNumBox();
            this.label4 = new Label();
            this.FactBox15 = new DbcNumBox();
            this.label19 = new Label();
            this.FactBox10 = new DbcNumBox();
            this.label8 = new Label();
            this.FactBox9 = new DbcNumBox();
            this.label6 = new Label();
            this.FactBox8 = new DbcNumBox();
            this.FactBox6 = new DbcNumBox();
            this.label14 = new Label();
            this.FactBox5 = new DbcNumBox();
            this.label9 = new Label();
            this.tabControl1 = new TabControl();
            this.GeneralPage = new TabPage();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label11 = new Label();
            this.MovementsListView = new DbcListView();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.GeneralPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.AccompaningLable18);
            this.groupBox1.Controls.Add(this.AccompaningNumBox);
            this.groupBox1.Controls.Add(this.FactBox18);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.FactBox17);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.FactBox16);
            this.groupBox1.Controls.Add(this.FactBox14);
            this.groupBox1.Controls.Add(this.FactBox21);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.FactBox20);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.FactBox13);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dbcNumBox1);
            this.groupBox1.Controls.Add(this.RemontNumBox);
            this.groupBox1.Controls.Add(this.FactBox12);
            this.groupBox1.Controls.Add(this.FactBox11);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.FactBox15);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.FactBox10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.FactBox9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.FactBox8);
            this.groupBox1.Controls.Add(this.FactBox6);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.FactBox5);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new Point(1, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(682, 252);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // AccompaningLable18
            // 
            this.AccompaningLable18.AutoSize = true;
            this.AccompaningLable18.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.AccompaningLable18.Location = new Point(102, 171);
            this.AccompaningLable18.Name = "AccompaningLable18";
            this.AccompaningLable18.Size = new Size(127, 16);
            this.AccompaningLable18.TabIndex = 17;
            this.AccompaningLable18.Text = "с сопровождающими";
            // 
            // AccompaningNumBox
            // 
            this.AccompaningNumBox.BackColor = SystemColors.Window;
            this.AccompaningNumBox.BorderStyle = BorderStyle.FixedSingle;
            this.AccompaningNumBox.ForceReadOnly = true;
            this.AccompaningNumBox.Location = new Point(283, 171);
            this.AccompaningNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.AccompaningNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AccompaningNumBox.Name = "AccompaningNumBox";
            this.AccompaningNumBox.Size = new Size(32, 20);
            this.AccompaningNumBox.TabIndex = 18;
            this.AccompaningNumBox.TabStop = false;
            this.AccompaningNumBox.TextAlign = HorizontalAlignment.Center;
            this.AccompaningNumBox.Enter += new EventHandler(this.AccompaningNumBox_Enter);
            // 
            // FactBox18
            // 
            this.FactBox18.BackColor = SystemColors.Window;
            this.FactBox18.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox18.ForceReadOnly = true;
            this.FactBox18.Location = new Point(643, 118);
            this.FactBox18.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox18.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox18.Name = "FactBox18";
            this.FactBox18.Size = new Size(32, 20);
            this.FactBox18.TabIndex = 12;
            this.FactBox18.TextAlign = HorizontalAlignment.Center;
            this.FactBox18.Enter += new EventHandler(this.FactBox18_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new Point(323, 95);
            this.label13.Name = "label13";
            this.label13.Size = new Size(50, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Умерло";
            // 
            // FactBox17
            // 
            this.FactBox17.BackColor = SystemColors.Window;
            this.FactBox17.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox17.ForceReadOnly = true;
            this.FactBox17.Location = new Point(643, 92);
            this.FactBox17.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox17.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox17.Name = "FactBox17";
            this.FactBox17.Size = new Size(32, 20);
            this.FactBox17.TabIndex = 11;
            this.FactBox17.TextAlign = HorizontalAlignment.Center;
            this.FactBox17.Enter += new EventHandler(this.FactBox17_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new Point(323, 122);
            this.label12.Name = "label12";
            this.label12.Size = new Size(232, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Состоит на начало следующего дня";
            // 
            // FactBox16
            // 
            this.FactBox16.BackColor = SystemColors.Window;
            this.FactBox16.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox16.ForceReadOnly = true;
            this.FactBox16.Location = new Point(643, 65);
            this.FactBox16.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox16.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox16.Name = "FactBox16";
            this.FactBox16.Size = new Size(32, 20);
            this.FactBox16.TabIndex = 10;
            this.FactBox16.TabStop = false;
            this.FactBox16.TextAlign = HorizontalAlignment.Center;
            this.FactBox16.Enter += new EventHandler(this.FactBox7_Enter);
            // 
            // FactBox14
            // 
            this.FactBox14.BackColor = SystemColors.Window;
            this.FactBox14.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox14.ForceReadOnly = true;
            this.FactBox14.Location = new Point(643, 40);
            this.FactBox14.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox14.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox14.Name = "FactBox14";
            this.FactBox14.Size = new Size(32, 20);
            this.FactBox14.TabIndex = 9;
            this.FactBox14.TabStop = false;
            this.FactBox14.TextAlign = HorizontalAlignment.Center;
            this.FactBox14.Enter += new EventHandler(this.FactBox7_Enter);
            // 
            // FactBox21
            // 
            this.FactBox21.BackColor = SystemColors.Window;
            this.FactBox21.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox21.ForceReadOnly = true;
            this.FactBox21.Location = new Point(643, 171);
            this.FactBox21.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox21.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox21.Name = "FactBox21";
            this.FactBox21.Size = new Size(32, 20);
            this.FactBox21.TabIndex = 14;
            this.FactBox21.TextAlign = HorizontalAlignment.Center;
            this.FactBox21.Enter += new EventHandler(this.FactBox21_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new Point(358, 40);
            this.label10.Name = "label10";
            this.label10.Size = new Size(232, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "в т.ч. переведено в другие стац.";
            // 
            // FactBox20
            // 
            this.FactBox20.BackColor = SystemColors.Window;
            this.FactBox20.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox20.ForceReadOnly = true;
            this.FactBox20.Location = new Point(643, 145);
            this.FactBox20.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox20.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox20.Name = "FactBox20";
            this.FactBox20.Size = new Size(32, 20);
            this.FactBox20.TabIndex = 13;
            this.FactBox20.TextAlign = HorizontalAlignment.Center;
            this.FactBox20.Enter += new EventHandler(this.FactBox20_Enter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new Point(323, 67);
            this.label16.Name = "label16";
            this.label16.Size = new Size(267, 16);
            this.label16.TabIndex = 0;
            this.label16.Text = "в т.ч. переведено в дневной стационар";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new Point(456, 224);
            this.label2.Name = "label2";
            this.label2.Size = new Size(148, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = " по уходу за больным";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new Point(491, 198);
            this.label3.Name = "label3";
            this.label3.Size = new Size(113, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "коек на ремонте";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new Point(505, 171);
            this.label17.Name = "label17";
            this.label17.Size = new Size(99, 16);
            this.label17.TabIndex = 0;
            this.label17.Text = "в т.ч. женщин";
            // 
            // FactBox13
            // 
            this.FactBox13.BackColor = SystemColors.Window;
            this.FactBox13.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox13.ForceReadOnly = true;
            this.FactBox13.Location = new Point(643, 15);
            this.FactBox13.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox13.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox13.Name = "FactBox13";
            this.FactBox13.Size = new Size(32, 20);
            this.FactBox13.TabIndex = 8;
            this.FactBox13.TextAlign = HorizontalAlignment.Center;
            this.FactBox13.Enter += new EventHandler(this.FactBox13_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new Point(505, 145);
            this.label15.Name = "label15";
            this.label15.Size = new Size(99, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "в т.ч. мужчин";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new Point(18, 221);
            this.label7.Name = "label7";
            this.label7.Size = new Size(211, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Переведено в другие отделения";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new Point(11, 198);
            this.label5.Name = "label5";
            this.label5.Size = new Size(218, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Переведено из других отделений";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(323, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Выписано:";
            // 
            // dbcNumBox1
            // 
            this.dbcNumBox1.BackColor = SystemColors.Window;
            this.dbcNumBox1.BorderStyle = BorderStyle.FixedSingle;
            this.dbcNumBox1.ForceReadOnly = true;
            this.dbcNumBox1.Location = new Point(643, 223);
            this.dbcNumBox1.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.dbcNumBox1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.dbcNumBox1.Name = "dbcNumBox1";
            this.dbcNumBox1.Size = new Size(32, 20);
            this.dbcNumBox1.TabIndex = 16;
            this.dbcNumBox1.TextAlign = HorizontalAlignment.Center;
            this.dbcNumBox1.Enter += new EventHandler(this.dbcNumBox1_Enter);
            // 
            // RemontNumBox
            // 
            this.RemontNumBox.BackColor = SystemColors.Window;
            this.RemontNumBox.BorderStyle = BorderStyle.FixedSingle;
            this.RemontNumBox.ForceReadOnly = true;
            this.RemontNumBox.Location = new Point(643, 197);
            this.RemontNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.RemontNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.RemontNumBox.Name = "RemontNumBox";
            this.RemontNumBox.Size = new Size(32, 20);
            this.RemontNumBox.TabIndex = 15;
            this.RemontNumBox.TextAlign = HorizontalAlignment.Center;
            // 
            // FactBox12
            // 
            this.FactBox12.BackColor = SystemColors.Window;
            this.FactBox12.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox12.ForceReadOnly = true;
            this.FactBox12.Location = new Point(283, 221);
            this.FactBox12.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox12.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox12.Name = "FactBox12";
            this.FactBox12.Size = new Size(32, 20);
            this.FactBox12.TabIndex = 7;
            this.FactBox12.TextAlign = HorizontalAlignment.Center;
            this.FactBox12.Enter += new EventHandler(this.FactBox12_Enter);
            // 
            // FactBox11
            // 
            this.FactBox11.BackColor = SystemColors.Window;
            this.FactBox11.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox11.ForceReadOnly = true;
            this.FactBox11.Location = new Point(283, 195);
            this.FactBox11.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox11.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox11.Name = "FactBox11";
            this.FactBox11.Size = new Size(32, 20);
            this.FactBox11.TabIndex = 6;
            this.FactBox11.TextAlign = HorizontalAlignment.Center;
            this.FactBox11.Enter += new EventHandler(this.FactBox11_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new Point(116, 146);
            this.label4.Name = "label4";
            this.label4.Size = new Size(113, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "жителей региона";
            // 
            // FactBox15
            // 
            this.FactBox15.BackColor = SystemColors.Window;
            this.FactBox15.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox15.ForceReadOnly = true;
            this.FactBox15.Location = new Point(283, 145);
            this.FactBox15.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox15.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox15.Name = "FactBox15";
            this.FactBox15.Size = new Size(32, 20);
            this.FactBox15.TabIndex = 5;
            this.FactBox15.TabStop = false;
            this.FactBox15.TextAlign = HorizontalAlignment.Center;
            this.FactBox15.Enter += new EventHandler(this.FactBox15_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new Point(81, 119);
            this.label19.Name = "label19";
            this.label19.Size = new Size(148, 16);
            this.label19.TabIndex = 0;
            this.label19.Text = "в т.ч. старше 60 лет";
            // 
            // FactBox10
            // 
            this.FactBox10.BackColor = SystemColors.Window;
            this.FactBox10.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox10.ForceReadOnly = true;
            this.FactBox10.Location = new Point(283, 118);
            this.FactBox10.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox10.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox10.Name = "FactBox10";
            this.FactBox10.Size = new Size(32, 20);
            this.FactBox10.TabIndex = 4;
            this.FactBox10.TabStop = false;
            this.FactBox10.TextAlign = HorizontalAlignment.Center;
            this.FactBox10.Enter += new EventHandler(this.FactBox10_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new Point(109, 93);
            this.label8.Name = "label8";
            this.label8.Size = new Size(120, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "в т.ч. до 17 лет";
            // 
            // FactBox9
            // 
            this.FactBox9.BackColor = SystemColors.Window;
            this.FactBox9.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox9.ForceReadOnly = true;
            this.FactBox9.Location = new Point(283, 92);
            this.FactBox9.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox9.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox9.Name = "FactBox9";
            this.FactBox9.Size = new Size(32, 20);
            this.FactBox9.TabIndex = 3;
            this.FactBox9.TabStop = false;
            this.FactBox9.TextAlign = HorizontalAlignment.Center;
            this.FactBox9.Enter += new EventHandler(this.FactBox9_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Courier New", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new Point(137, 66);
            this.label6.Name = "label6";
            this.label6.Size = new Size(92, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Жителей села";
            // 
            // FactBox8
            // 
            this.FactBox8.BackColor = SystemColors.Window;
            this.FactBox8.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox8.ForceReadOnly = true;
            this.FactBox8.Location = new Point(283, 65);
            this.FactBox8.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox8.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox8.Name = "FactBox8";
            this.FactBox8.Size = new Size(32, 20);
            this.FactBox8.TabIndex = 2;
            this.FactBox8.TabStop = false;
            this.FactBox8.TextAlign = HorizontalAlignment.Center;
            this.FactBox8.Enter += new EventHandler(this.FactBox8_Enter);
            // 
            // FactBox6
            // 
            this.FactBox6.BackColor = SystemColors.Window;
            this.FactBox6.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox6.ForceReadOnly = true;
            this.FactBox6.Location = new Point(283, 40);
            this.FactBox6.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox6.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox6.Name = "FactBox6";
            this.FactBox6.Size = new Size(32, 20);
            this.FactBox6.TabIndex = 1;
            this.FactBox6.TextAlign = HorizontalAlignment.Center;
            this.FactBox6.Enter += new EventHandler(this.FactBox6_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new Point(11, 41);
            this.label14.Name = "label14";
            this.label14.Size = new Size(78, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "Поступило:";
            // 
            // FactBox5
            // 
            this.FactBox5.BackColor = SystemColors.Window;
            this.FactBox5.BorderStyle = BorderStyle.FixedSingle;
            this.FactBox5.ForceReadOnly = true;
            this.FactBox5.Location = new Point(283, 15);
            this.FactBox5.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.FactBox5.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.FactBox5.Name = "FactBox5";
            this.FactBox5.Size = new Size(32, 20);
            this.FactBox5.TabIndex = 0;
            this.FactBox5.TextAlign = HorizontalAlignment.Center;
            this.FactBox5.Enter += new EventHandler(this.FactBox5_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Courier New", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new Point(11, 14);
            this.label9.Name = "label9";
            this.label9.Size = new Size(204, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Состояло на начало ист.суток";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.GeneralPage);
            this.tabControl1.Location = new Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(696, 527);
            this.tabControl1.TabIndex = 0;
            // 
            // GeneralPage
            // 
            this.GeneralPage.Controls.Add(this.radioButton2);
            this.GeneralPage.Controls.Add(this.radioButton1);
            this.GeneralPage.Controls.Add(this.label11);
            this.GeneralPage.Controls.Add(this.MovementsListView);
            this.GeneralPage.Controls.Add(this.groupBox1);
            this.GeneralPage.Location = new Point(4, 22);
            this.GeneralPage.Name = "GeneralPage";
            this.GeneralPage.Padding = new Padding(3);
            this.GeneralPage.Size = new Size(688, 501);
            this.GeneralPage.TabIndex = 0;
            this.GeneralPage.Text = "Свод по отделению";
            this.GeneralPage.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(129, 259);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(77, 17);
            this.radioButton2.TabIndex = 30;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "по номеру";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(212, 259);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(96, 17);
            this.radioButton1.TabIndex = 31;
            this.radioButton1.Text = "по инициалам";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 261);
            this.label11.Name = "label11";
            this.label11.Size = new Size(109, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Сортировка списка:";
            // 
            // MovementsListView
            // 
            this.MovementsListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.MovementsListView.FullRowSelect = true;
            this.MovementsListView.GridLines = true;
            this.MovementsListView.Location = new Point(3, 277);
            this.MovementsListView.MultiSelect = false;
            this.MovementsListView.Name = "MovementsListView";
            this.MovementsListView.SelectedObject = null;
            this.MovementsListView.Size = new Size(680, 216);
            this.MovementsListView.StyleType = null;
            this.MovementsListView.TabIndex = 9;
            this.MovementsListView.UseCompatibleStateImageBehavior = false;
            this.MovementsListView.View = View.Details;
            this.MovementsListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Номер ИБ";
            this.columnHeader3.Width = 73;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Ф.И.О.";
            this.columnHeader4.Width = 546;
            // 
            // MovementsSevenNewForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new Size(701, 530);
            this.MinimumSize = new Size(701, 530);
            this.Name = "MovementsSevenNewForm";
            this.Size = new Size(701, 530);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.GeneralPage.ResumeLayout(false);
            this.GeneralPage.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
