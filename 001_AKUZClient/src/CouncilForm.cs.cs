/*
 * Binds the two editors to the council's date and goal, and asks for the linked inspection
 * outcome's onk flag and diagnosis codes to be loaded with the form. Before the goal list opens,
 * OnSelecting uses that flag to filter goals by type.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Description;
using AKUZ.Entities;


namespace AKUZ.Client
{
    public partial class CouncilForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object, so this form expects a COUNCIL at its data path.
        /// </summary>
        private COUNCIL Council { get { return (COUNCIL)DataObjectAtPath; } }


        public CouncilForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CouncilDateVCLibDateBox.SetDataPath(COUNCIL.siaCouncilDate);
            Connect(CouncilDateVCLibDateBox);

            CouncilGoalVCLibLinkBox.SetDataPath(COUNCIL.sipCouncilGoal);
            Connect(CouncilGoalVCLibLinkBox);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);
            // These paths load HasOnkDiagnosis and the diagnosis codes, including those of
            // accompanying diseases, so OnSelecting can read them.
            attrs.Add(new Path(COUNCIL.sipOutcomeOfInspection, OUTCOME_OF_INSPECTION.siaHasOnkDiagnosis));
            attrs.Add(new Path(COUNCIL.sipOutcomeOfInspection, OUTCOME_OF_INSPECTION.siaMKBCode));
            attrs.Add(new Path(COUNCIL.sipOutcomeOfInspection, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,OUTCOME_OF_INSPECTION.siaMKBCode));
            return attrs;
        }

        private void CouncilGoalVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // An outcome with an onk diagnosis prefers goals of type 1; any other outcome prefers
            // type 0.
            if (Council.OutcomeOfInspection.HasOnkDiagnosis)
            {
                CouncilGoalVCLibLinkBox.PreferredFilter = new Criterion(COUNCIL_GOAL.sichType, new ConstOperand(1));
            }
            else
            {
                CouncilGoalVCLibLinkBox.PreferredFilter = new Criterion(COUNCIL_GOAL.sichType, new ConstOperand(0));
            }
        }

    }
}
