/*
 * Lets the user edit one reanimation card, the object this form is bound to, which every handler
 * reads and writes through the MovementsDivisionReanimationCard property. CustomInitControls gives
 * each control a data path on the card and connects it, and GetRequiredAttributes makes sure the
 * related values the handlers read are loaded with the card. Changing the division picks a bed
 * profile with a database query and recomputes the accounting in and out dates. Each real date is
 * edited by a date box and a time box bound to the same attribute, and the two refresh each other
 * after an edit. The syndrome pickers are filtered by end date and by the division's level.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    public partial class ReanimationMovenmentForm : AKUZDataForm
    {
        #region Constructors

        /// <summary>
        /// Only builds the controls; binding them to card attributes is done in CustomInitControls.
        /// </summary>
        public ReanimationMovenmentForm():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A cast, not a conversion: if the form is bound to an object of any other type, every
        /// handler that touches the card throws InvalidCastException.
        /// </summary>
        private MOVEMENTS_DIVISION_REANIMATION_CARD MovementsDivisionReanimationCard
          { get { return (MOVEMENTS_DIVISION_REANIMATION_CARD)DataObjectAtPath; } }

        #endregion

        #region Overrides

        public override string Caption
        {
            get { return "Карта реанимационного отделения"; }
        }

        /// <summary>
        /// Extends the base list of attribute paths with the values this form reads through related
        /// objects. The division's level is used by the syndrome filters, and its hospitalization
        /// record time is used by CalcDateIn and CalcDateOut.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, 
                DIVISION.siaLevel));
            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, 
                BaseObject.SSDisplayName));
            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaIDNumberCard));
            
            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, 
                DIVISION.siaHospitalizationRecTime));

            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovementsDivisionCard, 
                MEDICAL_EPISODE.sipOutcomeRecord));

            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement, 
                MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName));

            // Reaches the real in and out dates of every reanimation card under the same movement,
            // going movement, then division cards, then their reanimation cards.
            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement,
                MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards,
                MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));

            result.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement,
                MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards,
                MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));


            return result;
        }

        protected override void CustomInitControls()
        {
            // Each control is given its data path on the card before Connect is called.
            ChamberNumberTextBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.siaChamber);
            Connect(ChamberNumberTextBox);

            MovementTypeOutDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut);
            Connect(MovementTypeOutDbcComboBoxTbl);

            DivisionLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision);

            // The division picker shows only divisions whose branch belongs to
            // LocalConfiguration.LpuMain, whose IsRequestInHospital is true, and whose type is the
            // enum value noted below.
            Criteria crHidden = new Criteria();
            crHidden.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            crHidden.Add(new Criterion(new Path(DIVISION.siaIsRequestInHospital), new ConstOperand(true)));
            crHidden.Add(new Criterion(new Path(DIVISION.sipDivisionType), 
                new BaseObjectOperand("VCLib.ENUMS", 12806)));//отделение реанимации
            DivisionLinkBox.HiddenFilter = crHidden;
            Connect(DivisionLinkBox);

            StructureBedVCLibLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed);
            Connect(StructureBedVCLibLinkBox);

            RealDateInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            Connect(RealDateInBox);

            // The time box shares siaRealDateIn with RealDateInBox, and the designer gives it the
            // HH:mm format and time input. Setting EditTextInShortDateFromat to false here
            // overrides the designer value of true. Its default is the current date from
            // LocalConfiguration with the time cut to midnight.
            RealTimeInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            RealTimeInBox.EditTextInShortDateFromat = false;
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeInBox);

            RealDateOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            Connect(RealDateOutBox);

            // Same pairing as the in time: RealTimeOutBox and RealDateOutBox both edit
            // siaRealDateOut.
            RealTimeOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeOutBox);

            // Each row shows the code and the name of the syndrome the link points to, in the
            // order of the designer's two columns.
            SyndromeSopListView.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationSyndromeLinks));
            PathsList refList = new PathsList();
            refList.Add(new Path(REANIMATION_SYNDROME_LINK.sipReanimationSyndrome, REANIMATION_SYNDROME.siaCode));
            refList.Add(new Path(REANIMATION_SYNDROME_LINK.sipReanimationSyndrome, REANIMATION_SYNDROME.siaName));

            SyndromeSopListView.Attributes = refList;
            Connect(SyndromeSopListView);

            SyndromeOsnLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipReaSyndromeOsn);
            SyndromeOsnLinkBox.SetSearchPath(new Path(REANIMATION_SYNDROME.siaCode));
            Connect(SyndromeOsnLinkBox);

            StandartPerfomanceComboBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sichStandartPerfomance);
            Connect(StandartPerfomanceComboBox);

            // The three paths fill the designer's columns in order: service name, display name of
            // the post, and start date.
            ReanimationServiceListView.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sicReanimationServiceLinks));

            refList = new PathsList();
            refList.Add(new Path(REANIMATION_SERVICE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName));
            refList.Add(new Path(REANIMATION_SERVICE_LINK.sipPost, BaseObject.SSDisplayName));
            refList.Add(new Path(REANIMATION_SERVICE_LINK.siaDateBegin));

            ReanimationServiceListView.Attributes = refList;

            Connect(ReanimationServiceListView);

            // The doctor is searched and shown by the worker's FIO. The hidden filter repeats the
            // division rules above, applied through the resource's division, so only posts in
            // matching divisions can be chosen.
            postLinkBox1.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipPost));
            postLinkBox1.SetSearchAndDisplayPath(
                new Path(POST.sipWorker, WORKER.siaFIO));
            Criteria crPostHidden = new Criteria();
            crPostHidden.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            crPostHidden.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsRequestInHospital), new ConstOperand(true)));
            crPostHidden.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType),
                new BaseObjectOperand("VCLib.ENUMS", 12806)));//отделение реанимации
            postLinkBox1.HiddenFilter = crPostHidden;
            Connect(postLinkBox1);
        }

        /// <summary>
        /// After the base refresh refills the outcome type list, it removes every item whose Object
        /// is neither 1 nor 6. Items with a null Object are kept. The loop runs backwards so
        /// RemoveAt does not shift items not yet visited: items null, 1, 2, 6 become null, 1, 6.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            for (Int32 i = MovementTypeOutDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
            {
                DbcComboBoxItem item = (DbcComboBoxItem)MovementTypeOutDbcComboBoxTbl.Items[i];
                if (item.Object != null && (int)item.Object != 1 && (int)item.Object != 6)
                {
                    MovementTypeOutDbcComboBoxTbl.Items.RemoveAt(i);
                }
            }
        }

        #endregion

        #region EventHendlers

        /// <summary>
        /// Called after the division is edited; picks the bed profile for the new division and
        /// recomputes both accounting dates.
        /// </summary>
        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // With no division there is nothing to match, so the bed profile is cleared and the
            // accounting dates are cleared with it.
            if (MovementsDivisionReanimationCard.Division == null)
            {
                MovementsDivisionReanimationCard.StructureBed = null;
                StructureBedVCLibLinkBox.RefreshData();
                CalcDateIn();
                CalcDateOut();
                return;
            }

            // Looks for bed profiles whose period has begun by the real in date and has not ended
            // before the real out date, and which are linked to the division.
            Query query = new Query("AKUZ.STRUCTURE_BED");
            Criteria crit = new Criteria();
            Criteria subAndCrit = new Criteria(ConditionType.Or);
            subAndCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
            // With no real out date, only profiles with no end date qualify.
            if (!MovementsDivisionReanimationCard.RealDateOut.IsNull)
            {
                subAndCrit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd),
                    new ConstOperand(MovementsDivisionReanimationCard.RealDateOut.Date),
                    CriterionOperator.GreaterOrEqual));
            }
            crit.Add(subAndCrit);
            crit.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin),
                new ConstOperand(MovementsDivisionReanimationCard.RealDateIn.Date),
                CriterionOperator.LessOrEqual));

            CriterionExists critExists = new CriterionExists();
            critExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            Criteria subCrit = new Criteria();
            subCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision),
                new BaseObjectOperand(MovementsDivisionReanimationCard.Division)));

            // OwnerQueryLevel = 1 makes the right-hand path refer to the STRUCTURE_BED row of the
            // outer query, so the exists check ties each candidate bed to a link row for this
            // division.
            subCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            critExists.Condition = subCrit;
            crit.Add(critExists);

            query.ReturnAttributes.Add(BaseObject.SSDisplayName);
            query.Condition = crit;
            // Two rows are enough to tell a single match from several.
            query.Top = 2;

            PriteTra.Common.QueryResult qr = query.Run();

            // Only a unique match is filled in automatically; with none or several the profile is
            // cleared and left for the user to pick.
            if (qr.Count == 1)
            {
                MovementsDivisionReanimationCard.StructureBed = (STRUCTURE_BED)qr[0];
                StructureBedVCLibLinkBox.RefreshData();
            }
            else
            {
                MovementsDivisionReanimationCard.StructureBed = null;
                StructureBedVCLibLinkBox.RefreshData();
            }

            // Both dates depend on the division's hospitalization record time, so they are
            // recomputed after the division changes.
            CalcDateIn();
            CalcDateOut();
        }

        /// <summary>
        /// Runs before the bed profile list opens and sets its hidden filter. A bed qualifies if it
        /// is linked to the card's division and that link has an AMOUNT_BED child whose period
        /// covers the card's accounting DateIn, not the real date. A null end date counts as open.
        /// </summary>
        private void StructureBedVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DIVISION division = MovementsDivisionReanimationCard.Division;

            CriterionExists divLinkBedExists = new CriterionExists();
            divLinkBedExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            Criteria divLinkBedSubCrit = new Criteria();
            // The ILexem cast gives both branches of the conditional the same type. With no
            // division, the link's division is compared with null.
            divLinkBedSubCrit.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, division == null ? 
                (ILexem)new ConstOperand(null) : new BaseObjectOperand(division)));
            CriterionChildExists amountExists = new CriterionChildExists();
            amountExists.EntityName = "AKUZ.AMOUNT_BED";
            amountExists.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);

            Criteria amountCrit = new Criteria();
            amountCrit.Add(new Criterion(AMOUNT_BED.siaDateBegin, new ConstOperand(MovementsDivisionReanimationCard.GetAttribute(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)),
                CriterionOperator.LessOrEqual));
            Criteria orAmount = new Criteria(ConditionType.Or);
            orAmount.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null)));
            orAmount.Add(new Criterion(AMOUNT_BED.siaDateEnd,
                new ConstOperand(MovementsDivisionReanimationCard.GetAttribute(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)), CriterionOperator.GreaterOrEqual));
            amountCrit.Add(orAmount);

            amountExists.Condition = amountCrit;

            divLinkBedSubCrit.Add(amountExists);

            divLinkBedSubCrit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            divLinkBedExists.Condition = divLinkBedSubCrit;
            StructureBedVCLibLinkBox.HiddenFilter = divLinkBedExists;
        }

        /// <summary>
        /// Handles edits in both RealDateInBox and RealTimeInBox, as the designer wires both. It
        /// recomputes DateIn, then refreshes whichever box of the pair did not raise the event, so
        /// both show the new value of the shared attribute.
        /// </summary>
        private void RealDateInBox_OnEdited(object sender, EventArgs e)
        {
            CalcDateIn();
            if (sender != RealDateInBox)
                RealDateInBox.RefreshData();

            if (sender != RealTimeInBox)
                RealTimeInBox.RefreshData();
        }

        /// <summary>
        /// The same pattern for the out pair and DateOut.
        /// </summary>
        private void RealDateOutBox_OnEdited(object sender, EventArgs e)
        {
            CalcDateOut();
            if (sender != RealDateOutBox)
                RealDateOutBox.RefreshData();

            if (sender != RealTimeOutBox)
                RealTimeOutBox.RefreshData();
        }

        /// <summary>
        /// Adding a related syndrome needs a division, because its level narrows the list. Without
        /// a division, only a message is shown.
        /// </summary>
        private void SyndromeSopListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (MovementsDivisionReanimationCard.Division == null)
            {
                MessageBox.Show("Укажите отделение");
                return;
            }

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.REANIMATION_SYNDROME";
            parameters.Context = "";
            parameters.SaveListState = true;
            // заполняем предпочитаемый фильтр - список реанимационных синдромов, применяется для открытия СТАНДАРТНОГО списка
            Criteria preferedFilterLexem = new Criteria();
            Criteria c = new Criteria(ConditionType.Or);
            c.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd), new ConstOperand(null)));
            c.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd),
                new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            preferedFilterLexem.Add(c);
            // The level condition is added only when the division has a level, so a division
            // without one sees syndromes of every level.
            if (!MovementsDivisionReanimationCard.Division.Level.IsNull)
            {
                preferedFilterLexem.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDivisionLevel),
                    new ConstOperand(MovementsDivisionReanimationCard.Division.Level.Value)));
            }
            parameters.PreferedFilterLexem = preferedFilterLexem;
            REANIMATION_SYNDROME result =
                OpenListProcess.OpenListModal(parameters) as REANIMATION_SYNDROME;
            if (result != null)
            {
                ((REANIMATION_SYNDROME_LINK)MovementsDivisionReanimationCard.ReanimationSyndromeLinks.AddNewChild()).
                    ReanimationSyndrome = result;
                // The card is marked changed before the refresh redraws the list with the new row.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Builds the same date and level filter as the add handler, as a hidden filter for the
        /// main syndrome picker. It checks for a null division instead of refusing, so without one
        /// only the date condition applies.
        /// </summary>
        private void SyndromeOsnLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria crHidden = new Criteria();
            Criteria c = new Criteria(ConditionType.Or);
            c.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd), new ConstOperand(null)));
            c.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDateEnd),
                new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            crHidden.Add(c);
            if (MovementsDivisionReanimationCard.Division != null && !MovementsDivisionReanimationCard.Division.Level.IsNull)
            {
                crHidden.Add(new Criterion(new Path(REANIMATION_SYNDROME.siaDivisionLevel),
                    new ConstOperand(MovementsDivisionReanimationCard.Division.Level.Value)));
            }
            SyndromeOsnLinkBox.HiddenFilter = crHidden;
        }

        #endregion

        /// <summary>
        /// Shows a notice when outcome type value 6 is chosen; nothing on the card is changed here.
        /// </summary>
        private void MovementTypeOutDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!MovementsDivisionReanimationCard.MovementTypeOut.IsNull && MovementsDivisionReanimationCard.MovementTypeOut.Value == 6)
            {
                MessageBox.Show("При выборе данного типа статистического исхода, " +
                    "в основную карту больного будет добавлена запись о выбытии пациента");
            }
        }

        /// <summary>
        /// The accounting in date is the real in date moved back by the time of day of the
        /// division's hospitalization record time, then cut to the date. With a record time of
        /// 09:00, a real time of 07:30 moves back to 22:30 of the day before, so DateIn is the
        /// previous day; 10:00 moves to 01:00 and keeps the same day. Without a real date or a
        /// division, DateIn is set to null.
        /// </summary>
        private void CalcDateIn()
        {
            if (MovementsDivisionReanimationCard.RealDateIn.IsNull || MovementsDivisionReanimationCard.Division == null)
                MovementsDivisionReanimationCard.DateIn.IsNull = true;
            else
                MovementsDivisionReanimationCard.DateIn.Value = MovementsDivisionReanimationCard.RealDateIn.Value.
                    Add(-MovementsDivisionReanimationCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
        }

        /// <summary>
        /// Applies the same rule as CalcDateIn to the real out date to get DateOut.
        /// </summary>
        private void CalcDateOut()
        {
            if (MovementsDivisionReanimationCard.RealDateOut.IsNull || MovementsDivisionReanimationCard.Division == null)
                MovementsDivisionReanimationCard.DateOut.IsNull = true;
            else
                MovementsDivisionReanimationCard.DateOut.Value = MovementsDivisionReanimationCard.RealDateOut.Value.
                    Add(-MovementsDivisionReanimationCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
        }

    }
}
