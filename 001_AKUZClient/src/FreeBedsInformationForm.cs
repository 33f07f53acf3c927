/*
 * Edits one free-beds record. CustomInitControls binds the date, amount, female, male and child
 * bed boxes and the link box to attributes of the record at DataObjectAtPath, and connects each
 * box to the form. RefreshData locks the link box once the record is no longer new. Each time the
 * link box opens its selection, the OnSelecting handler rebuilds its hidden filter from the
 * current local date and configuration.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Reports;
using PriteTra.UI.Widgets;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class FreeBedsInformationForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the bound data object. The cast throws if DataObjectAtPath holds another
        /// entity type.
        /// </summary>
        private FREE_BEDS_INFORMATION FreeBedsInformation 
        {
            get 
            { 
                return (FREE_BEDS_INFORMATION)DataObjectAtPath; 
            }
        }

        #region Инициализация формы и всех полей
        public FreeBedsInformationForm()
            : base()
        {
            InitializeComponent();
        } //конструктор
        
        protected override void CustomInitControls()
        {
            // Each box gets its path before it is passed to Connect, and every bound box below
            // repeats this pair of calls.
            this.ActualDateVCLibDateBox.SetDataPath(FREE_BEDS_INFORMATION.siaActualDate);
            this.Connect(this.ActualDateVCLibDateBox);
            this.AmountAKUZNumBox.SetDataPath(FREE_BEDS_INFORMATION.siaAmount);
            this.Connect(this.AmountAKUZNumBox);
            this.FemaleBedNumBox.SetDataPath(FREE_BEDS_INFORMATION.siaFemaleBed);
            this.Connect(this.FemaleBedNumBox);
            this.MaleBedNumBox.SetDataPath(FREE_BEDS_INFORMATION.siaMaleBed);
            this.Connect(this.MaleBedNumBox);
            this.ChildBedNumBox.SetDataPath(FREE_BEDS_INFORMATION.siaChildBed);
            this.Connect(this.ChildBedNumBox);
            this.DivisionLinkStructureBedVCLibLinkBox.SetDataPath(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed);
            this.Connect(this.DivisionLinkStructureBedVCLibLinkBox);
        } //CustomInitControls

        #endregion Инициализация формы и всех полей

        public override void RefreshData()
        {
            // An existing record keeps its link fixed. The flag is set before base.RefreshData,
            // and nothing in this form sets it back to false.
            if (!FreeBedsInformation.IsNew)
                DivisionLinkStructureBedVCLibLinkBox.ForceReadOnly = true;
            base.RefreshData();
        } //RefreshData

        #region Обработчики событий
        private void DivisionLinkStructureBedVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is rebuilt on every selection, so today's date is read when the list
            // opens, not when the form was created.
            Criteria LinkCriteria = new Criteria();
            // Keeps only links that have an AMOUNT_BED child, reached through sicAmountBeds, that
            // matches AmountBedCriteria2.
            CriterionChildExists DivisionLinkStructureBedChildExists = new CriterionChildExists();
            DivisionLinkStructureBedChildExists.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
            DivisionLinkStructureBedChildExists.EntityName = "AKUZ.AMOUNT_BED";
            Criteria AmountBedCriteria2 = new Criteria();
            // Or group: a record with no end date, or one ending today or later, passes. Next to
            // the start-date test, a record begun yesterday with no end qualifies, and one that
            // ended yesterday does not.
            Criteria AmountBedCriteria1 = new Criteria(ConditionType.Or);
            AmountBedCriteria1.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(null)));
            AmountBedCriteria1.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            AmountBedCriteria2.Add(AmountBedCriteria1);
            AmountBedCriteria2.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
            DivisionLinkStructureBedChildExists.Condition = AmountBedCriteria2;
            LinkCriteria.Add(DivisionLinkStructureBedChildExists);
            // In the "FreeBeds" context with WorkWithOwnDivision set, only the current post's
            // division is offered. CurrentPost must be a RESOURCE for the cast to succeed.
            if (HospitalReferralClientModule.WorkWithOwnDivision && Context == "FreeBeds")
                LinkCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(((RESOURCE)LocalConfiguration.CurrentPost).Division)));
            else
            {
                // Otherwise the division type must be one of the four listed enum values, and the
                // division's branch must belong to the configured LpuMain.
                Criteria DivisionTypeCriteria = new Criteria(ConditionType.Or);
                DivisionTypeCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802)));
                DivisionTypeCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808)));
                DivisionTypeCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809)));
                DivisionTypeCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810)));
                LinkCriteria.Add(DivisionTypeCriteria);
                LinkCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            }
            // Replaces the filter from any previous selection.
            this.DivisionLinkStructureBedVCLibLinkBox.HiddenFilter = LinkCriteria;
        }
        #endregion Обработчики событий
    }
}
