/*
 * Binds the controls of a section form to a CDA_SECTION_LANAM_PREOP_EPICRIS data object and lets
 * the user edit entries in its four child lists. CustomInitControls gives each control a data path
 * and then passes it to Connect. Each list view's double-click handler follows the same edit
 * cycle. It clones the selected item and opens an editor on the clone through OpenFormProcess.Run.
 * If a result comes back, it merges that result into the original item, marks the form dirty and
 * refreshes it.
 */
using PriteTra.Common;
using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Entity;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionLanamPreopEpicrisForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath to the section type; a bound object of any other type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        private CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris
        {
            get
            {
                return (CDA_SECTION_LANAM_PREOP_EPICRIS)DataObjectAtPath;
            }
        }

        public CdaSectionLanamPreopEpicrisForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called on it. Each list view also gets
        /// Attributes, a one-path PathsList taken from its item type, which matches its single
        /// "Наименование" column.
        /// </summary>
        protected override void CustomInitControls()
        {
            LifeAnamnesisDbcTextBox.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.siaLifeAnamnesis);
            Connect(LifeAnamnesisDbcTextBox);

            EhrRusH6K2RK7817VcLibLinkBox.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.sipEhrRusH6K2RK7817);
            Connect(EhrRusH6K2RK7817VcLibLinkBox);
            
            EmploymentDescriptiondbcTextBox.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.siaEmploymentDescription);
            Connect(EmploymentDescriptiondbcTextBox);

            // The list views are bound to the section's child collections, while the two text
            // boxes and the link box are bound to scalar attributes.
            CdaDisabilityPreopEpicrisVcLibListView.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.sicCdaDisInfoLanamStageEpicrisiss);
            CdaDisabilityPreopEpicrisVcLibListView.Attributes = new PathsList { CDA_DIS_INFO_LANAM_STAGE_EPICRISIS.sipDisabilityGroup };
            Connect(CdaDisabilityPreopEpicrisVcLibListView);
            
            CdaSocFactorStageEpicrisisvcLibListView.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.sicCdaSocFactorStageEpicrisiss);
            CdaSocFactorStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_SOC_FACTOR_STAGE_EPICRISIS.sipEhrRusDng358 };
            Connect(CdaSocFactorStageEpicrisisvcLibListView);
            
            CdaOcupHazardStageEpicrisisvcLibListView.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.sicCdaOcupHazardStageEpicrisiss);
            CdaOcupHazardStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_OCUP_HAZARD_STAGE_EPICRISIS.sipEhrRusPrf26 };
            Connect(CdaOcupHazardStageEpicrisisvcLibListView);

            CdaBadHabitStageEpicrisisvcLibListView.SetDataPath(CDA_SECTION_LANAM_PREOP_EPICRIS.sicCdaBadHabitStageEpicrisiss);
            CdaBadHabitStageEpicrisisvcLibListView.Attributes = new PathsList { CDA_BAD_HABIT_STAGE_EPICRISIS.sipEhrRusHbt180 };
            Connect(CdaBadHabitStageEpicrisisvcLibListView);
        }

        /// <summary>
        /// The editor works on a copy, so the item held by the list stays unchanged unless the
        /// editor returns a result.
        /// </summary>
        private void CdaSocFactorStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_SOC_FACTOR_STAGE_EPICRISIS dataObject = CdaSocFactorStageEpicrisisvcLibListView.SelectedObject as CDA_SOC_FACTOR_STAGE_EPICRISIS;
            CDA_SOC_FACTOR_STAGE_EPICRISIS clone = dataObject.Clone() as CDA_SOC_FACTOR_STAGE_EPICRISIS;

            // The `as` cast turns a null result, or a result of another type, into null, and that
            // null skips the merge below.
            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as CDA_SOC_FACTOR_STAGE_EPICRISIS;

            if (clone != null)
            {
                // Overwrite mode copies the edited values back onto the original object, which is
                // the instance the list holds. SetDirty then records the unsaved change, and
                // RefreshData updates the controls.
                dataObject.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same edit cycle as the social-factor handler, applied to the occupational-hazard list.
        /// </summary>
        private void CdaOcupHazardStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_OCUP_HAZARD_STAGE_EPICRISIS dataObject = CdaOcupHazardStageEpicrisisvcLibListView.SelectedObject as CDA_OCUP_HAZARD_STAGE_EPICRISIS;
            // Stops when nothing is selected or the selection is of another type, because Clone
            // would otherwise be called on null.
            if (dataObject == null) return;
            CDA_OCUP_HAZARD_STAGE_EPICRISIS clone = dataObject.Clone() as CDA_OCUP_HAZARD_STAGE_EPICRISIS;

            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as CDA_OCUP_HAZARD_STAGE_EPICRISIS;

            if (clone != null)
            {
                dataObject.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same edit cycle, applied to the bad-habit list, with the same guard against an empty
        /// selection.
        /// </summary>
        private void CdaBadHabitStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_BAD_HABIT_STAGE_EPICRISIS dataObject = CdaBadHabitStageEpicrisisvcLibListView.SelectedObject as CDA_BAD_HABIT_STAGE_EPICRISIS;
            if (dataObject == null) return;
            CDA_BAD_HABIT_STAGE_EPICRISIS clone = dataObject.Clone() as CDA_BAD_HABIT_STAGE_EPICRISIS;

            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as CDA_BAD_HABIT_STAGE_EPICRISIS;

            if (clone != null)
            {
                dataObject.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same edit cycle, applied to the disability list, whose items are
        /// CDA_DIS_INFO_LANAM_STAGE_EPICRISIS objects.
        /// </summary>
        private void CdaDisabilityPreopEpicrisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_DIS_INFO_LANAM_STAGE_EPICRISIS dataObject = CdaDisabilityPreopEpicrisVcLibListView.SelectedObject as CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;
            if (dataObject == null) return;
            CDA_DIS_INFO_LANAM_STAGE_EPICRISIS clone = dataObject.Clone() as CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;

            clone = PriteTra.Processes.UI.OpenFormProcess.Run(clone, true, null, this, null) as CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;

            if (clone != null)
            {
                dataObject.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }
    }
}
