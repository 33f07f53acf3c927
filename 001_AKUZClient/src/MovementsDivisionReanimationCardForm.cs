/*
 * Edits a reanimation card within a division movement through controls bound to the card's
 * attributes. CustomInitControls binds each control to an attribute path and sets fixed filters;
 * RefreshData adjusts which inputs are enabled and trims the discharge outcome list. Edits to the
 * division or to the real in and out moments go through handlers that rewrite the card object
 * taken from DataObjectAtPath and then refresh the controls that show it. The derived DateIn and
 * DateOut come from CalcDateIn and CalcDateOut, which need both the division and its
 * HospitalizationRecTime, so GetRequiredAttributes asks for that attribute to be loaded.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class MovementsDivisionReanimationCardForm : AKUZDataForm
    {
        #region В7

        /// <summary>
        /// Every handler and calculation reads and writes through this cast, so the form works only
        /// when the bound object is a MOVEMENTS_DIVISION_REANIMATION_CARD; any other type makes the
        /// cast throw.
        /// </summary>
        private MOVEMENTS_DIVISION_REANIMATION_CARD MovementsDivisionReanimationCard { get { return (MOVEMENTS_DIVISION_REANIMATION_CARD)DataObjectAtPath; } }

        #endregion

        public MovementsDivisionReanimationCardForm()
        {
            InitializeComponent();
        }

        #region Переопределенные методы

        /// <summary>
        /// Each control gets its attribute path before Connect is called on it; the date and time
        /// boxes for a moment share one attribute, so both edit the same value.
        /// </summary>
        protected override void CustomInitControls()
        {
            ChamberNumberTextBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.siaChamber);
            Connect(ChamberNumberTextBox);

            DateInVCLibDateBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn);
            Connect(DateInVCLibDateBox);

            DateOutVCLibDateBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut);
            Connect(DateOutVCLibDateBox);

            MovementTypeInDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeIn);
            Connect(MovementTypeInDbcComboBoxTbl);

            MovementTypeOutDbcComboBoxTbl.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sichMovementTypeOut);
            Connect(MovementTypeOutDbcComboBoxTbl);

            DivisionLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision);
            Criteria crit = new Criteria();
            // Divisions offered are limited to those whose branch belongs to the configured
            // LpuMain and whose division type is the given enum value; as a hidden filter the user
            // cannot remove it.
            crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            crit.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806)));
            DivisionLinkBox.HiddenFilter = crit;
            Connect(DivisionLinkBox);

            StructureBedVCLibLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipStructureBed);
            Connect(StructureBedVCLibLinkBox);

            DivisionFromLinkBox.SetDataPath(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivisionFrom);
            // A preferred rather than hidden filter, so divisions marked as request divisions are
            // offered first without forbidding others.
            DivisionFromLinkBox.PreferredFilter = new Criterion(new Path(DIVISION.siaIsRequestonDivision), new ConstOperand(true));
            Connect(DivisionFromLinkBox);

            RealDateInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            Connect(RealDateInBox); 

            // Bound to the same RealDateIn as RealDateInBox; the designer gives it an HH:mm format
            // and hides its button, so it edits only the time part, defaulting to today's date.
            RealTimeInBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            RealTimeInBox.EditTextInShortDateFromat = false;
            RealTimeInBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeInBox); 

            RealDateOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            Connect(RealDateOutBox); 

            RealTimeOutBox.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            RealTimeOutBox.EditTextInShortDateFromat = false;
            RealTimeOutBox.DefaultDateTime = LocalConfiguration.GetDateTime().Date;
            Connect(RealTimeOutBox); 

            postLinkBox1.SetDataPath(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipPost));
            // Posts are searched and shown by the worker's FIO; the hidden filter below goes
            // through the post's division, requiring the configured LpuMain, the in-hospital
            // request flag and the same division type as DivisionLinkBox.
            postLinkBox1.SetSearchAndDisplayPath(new Path(POST.sipWorker, WORKER.siaFIO));
            crit = new Criteria();
            crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsRequestInHospital), new ConstOperand(true)));
            crit.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806)));
            postLinkBox1.HiddenFilter = crit;
            Connect(postLinkBox1);
        }

        /// <summary>
        /// Enabling happens before base.RefreshData and the outcome trimming after it, so the
        /// trimming acts on the list as the base refresh leaves it.
        /// </summary>
        public override void RefreshData()
        {
            if (Context == "new")
            {
                MovementTypeInDbcComboBoxTbl.Enabled = true;
                MovementTypeInDbcComboBoxTbl.ForceReadOnly = false;

                // Only in the "new" context: DivisionFromLinkBox is enabled when the arrival
                // outcome holds the value 2, and disabled when it is null or anything else.
                if (!MovementsDivisionReanimationCard.MovementTypeIn.IsNull && MovementsDivisionReanimationCard.MovementTypeIn.Value == 2) //ОтделениеПоступления == 2
                {
                    DivisionFromLinkBox.Enabled = true;
                }

                else
                {
                    DivisionFromLinkBox.Enabled = false;
                }
            }

            base.RefreshData();

            //Убираем все исходы выписки, кроме "Переведен" и "Значение в 2003"
            for (int i = MovementTypeOutDbcComboBoxTbl.Items.Count - 1; i >= 0; i--)
            {
                var item = (DbcComboBoxItem)MovementTypeOutDbcComboBoxTbl.Items[i];
                if (item.Object != null && (int)item.Object != 1 && (int)item.Object != 6)
                    MovementTypeOutDbcComboBoxTbl.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Adds paths to be loaded with the card: the division's number and display name, the real
        /// dates of every reanimation card under the same movement's division cards, the division's
        /// HospitalizationRecTime that CalcDateIn and CalcDateOut read, and the movement's
        /// structure bed name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required_attributes;

            required_attributes = base.GetRequiredAttributes(context);
            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaIDNumberCard));
            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, BaseObject.SSDisplayName));

            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateIn));
            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards, MOVEMENTS_DIVISION_REANIMATION_CARD.siaRealDateOut));
            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision, DIVISION.siaHospitalizationRecTime));
            required_attributes.Add(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipMovement, MOVEMENT.sipStructureBed, STRUCTURE_BED.siaName));
            return required_attributes;
        }

        #endregion

        #region Обработчики событий

        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            // With the division cleared, the post filter is dropped, both derived dates become
            // null because Division is null, and the structure bed is reset.
            if (MovementsDivisionReanimationCard.Division == null)
            {
                postLinkBox1.PreferredFilter = null;

                CalcDateIn();
                CalcDateOut();

                MovementsDivisionReanimationCard.StructureBed = null;
                StructureBedVCLibLinkBox.RefreshData();
            }
            else
            {
                postLinkBox1.PreferredFilter = new Criterion(RESOURCE.sipDivision, new BaseObjectOperand(MovementsDivisionReanimationCard.Division));

                // Looks for structure beds valid on the day of RealDateIn (began before it and not
                // ended before it) and linked to the chosen division through
                // DIVISION_LINK_STRUCTURE_BED, matched on the outer bed's ID via OwnerQueryLevel
                // 1.
                var query = new Query("AKUZ.STRUCTURE_BED");
                var subQuery = new Criteria();
                var crit1 = new Criteria(ConditionType.Or);
                crit1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(null)));
                crit1.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), new ConstOperand(MovementsDivisionReanimationCard.RealDateIn.Date), CriterionOperator.GreaterOrEqual));
                subQuery.Add(crit1);
                subQuery.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), new ConstOperand(MovementsDivisionReanimationCard.RealDateIn.Date), CriterionOperator.Less));

                var exist = new CriterionExists();
                exist.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                var exist_crit = new Criteria();
                exist_crit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(MovementsDivisionReanimationCard.Division)));
                exist_crit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
                exist.Condition = exist_crit;
                subQuery.Add(exist);

                query.ReturnAttributes.Add(BaseObject.SSDisplayName);
                query.Condition = subQuery;
                // Two rows are enough to tell one match from several; a single match is filled in,
                // while zero or two leave the bed empty for the user to pick.
                query.Top = 2;

                var qRes = query.Run();
                if (qRes.Count == 1)
                {
                    MovementsDivisionReanimationCard.StructureBed = (STRUCTURE_BED)qRes[0];
                    StructureBedVCLibLinkBox.RefreshData();
                }
                else
                {
                    MovementsDivisionReanimationCard.StructureBed = null;
                    StructureBedVCLibLinkBox.RefreshData();
                }            

                // Dates are recalculated only after the new division is in place, since the shift
                // uses its HospitalizationRecTime.
                CalcDateIn();
                CalcDateOut();
            }
        }

        /// <summary>
        /// Runs before the bed picker lists choices and rebuilds its hidden filter from the current
        /// division and DateIn each time, so the list follows later edits.
        /// </summary>
        private void StructureBedVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            var selectedDivision = MovementsDivisionReanimationCard.Division;

            var exist = new CriterionExists();
            exist.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            var crit = new Criteria();
            // With no division the link's division is compared with a null constant instead of a
            // division operand.
            crit.Add(new Criterion(DIVISION_LINK_STRUCTURE_BED.sipDivision, selectedDivision == null ? (ILexem)new ConstOperand(null) : new BaseObjectOperand(selectedDivision)));
            var exist1 = new CriterionChildExists();
            exist1.EntityName = "AKUZ.AMOUNT_BED";
            exist1.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            var exist_crit = new Criteria();
            // The linked bed must own an AMOUNT_BED record that began before the card's DateIn and
            // has no end or ends on or after it; unlike the auto-pick, this uses the derived
            // DateIn rather than RealDateIn.
            exist_crit.Add(new Criterion(AMOUNT_BED.siaDateBegin, new ConstOperand(((BaseObject)MovementsDivisionReanimationCard).GetAttribute(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)), CriterionOperator.Less));
            var exist_crit1 = new Criteria(ConditionType.Or);
            exist_crit1.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(null)));
            exist_crit1.Add(new Criterion(AMOUNT_BED.siaDateEnd, new ConstOperand(((BaseObject)MovementsDivisionReanimationCard).GetAttribute(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn)), CriterionOperator.GreaterOrEqual));
            exist_crit.Add(exist_crit1);
            exist1.Condition = exist_crit;
            crit.Add(exist1);
            crit.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID), new Path(STRUCTURE_BED.siaStructureBedID){OwnerQueryLevel = 1}));
                
            exist.Condition = crit;
            StructureBedVCLibLinkBox.HiddenFilter = exist;
        }

        /// <summary>
        /// Shared by RealDateInBox and RealTimeInBox; after DateIn is recomputed, the box that did
        /// not raise the event is refreshed so both show the new RealDateIn.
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
        /// Same pattern as the arrival handler, for RealDateOutBox and RealTimeOutBox and DateOut.
        /// </summary>
        private void RealDateOutBox_OnEdited(object sender, EventArgs e)
        {
            CalcDateOut();
            if (sender != RealDateOutBox)
                RealDateOutBox.RefreshData();
            if (sender != RealTimeOutBox)
                RealTimeOutBox.RefreshData();
        }

        #endregion

        /// <summary>
        /// The real moment is shifted back by the time of day of the division's
        /// HospitalizationRecTime and then truncated to a date; with 08:00, a 05:30 arrival moves
        /// to 21:30 of the previous day, so DateIn is that previous day, while a 09:00 arrival
        /// moves to 01:00 and keeps its own day.
        /// </summary>
        private void CalcDateIn()
        {
            if (MovementsDivisionReanimationCard.RealDateIn.IsNull || MovementsDivisionReanimationCard.Division == null)
                MovementsDivisionReanimationCard.DateIn.IsNull = true;
            else
            {
                MovementsDivisionReanimationCard.DateIn.Value = MovementsDivisionReanimationCard.RealDateIn.Value.Add(-MovementsDivisionReanimationCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;
            }
            DateInVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Applies the same shift and truncation as CalcDateIn to RealDateOut; DateOut becomes null
        /// when RealDateOut or the division is missing.
        /// </summary>
        private void CalcDateOut()
        {
            if (MovementsDivisionReanimationCard.RealDateOut.IsNull || MovementsDivisionReanimationCard.Division == null)
                MovementsDivisionReanimationCard.DateOut.IsNull = true;
            else
            {
                MovementsDivisionReanimationCard.DateOut.Value = MovementsDivisionReanimationCard.RealDateOut.Value.Add(-MovementsDivisionReanimationCard.Division.HospitalizationRecTime.Value.TimeOfDay).Date;

            }
            DateOutVCLibDateBox.RefreshData();
        }
    }
}
