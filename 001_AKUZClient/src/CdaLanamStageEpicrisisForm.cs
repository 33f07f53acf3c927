/*
 * Edits one CDA_LANAM_STAGE_EPICRISIS record taken from the form's data path. CustomInitControls
 * binds two text boxes and a link box to single members of that record and four list views to its
 * child collections. Each list's double-click handler edits a Clone of the selected child in its
 * own form through OpenFormProcess.Run. A non-null result is merged back into the listed object,
 * then the form is marked dirty and refreshed. The layout part places the controls and wires those
 * four double-click events.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Crypto;
using PriteTra.Processes.UI;
using System.Xml.Serialization;

namespace AKUZ.Client
{
    public partial class CdaLanamStageEpicrisisForm : AKUZDataForm
    {
        /// <summary>
        /// Casts base.DataObjectAtPath on every read rather than caching it, so it always reflects
        /// the object currently bound; a direct cast throws if that object is of another type.
        /// </summary>
        private AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis
        {
            get
            {
                return (AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS)base.DataObjectAtPath;
            }
        }
        #region Constructor and destructor

        /// <summary>
        /// Create new instance of CdaLanamStageEpicrisisForm
        /// </summary>
        public CdaLanamStageEpicrisisForm()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Each control receives its data path, and for lists its Attributes, before base.Connect,
        /// so Connect gets a fully configured control. Every list's Attributes names one member of
        /// the child entity, matching the single Наименование column built in the layout.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LifeAnamnesisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.siaLifeAnamnesis);
            base.Connect(this.LifeAnamnesisDbcTextBox);

            this.EhrRusH6K2RK7817VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.sipEhrRusH6K2RK7817);
            base.Connect(this.EhrRusH6K2RK7817VcLibLinkBox);

            this.EmploymentPlacePositiondbcTextBox.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.siaEmploymentPlacePosition);
            base.Connect(this.EmploymentPlacePositiondbcTextBox);

            this.CdaDisInfoLanamStageEpicrisisVcLibListView.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.sicCdaDisInfoLanamStageEpicrisiss);
            this.CdaDisInfoLanamStageEpicrisisVcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS.sipDisabilityGroup };
            base.Connect(this.CdaDisInfoLanamStageEpicrisisVcLibListView);

            this.CdaSocFactorStageEpicrisisvcLibListView.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.sicCdaSocFactorStageEpicrisiss);
            this.CdaSocFactorStageEpicrisisvcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS.sipEhrRusDng358 };
            base.Connect(this.CdaSocFactorStageEpicrisisvcLibListView);

            this.CdaOcupHazardStageEpicrisisvcLibListView.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.sicCdaOcupHazardStageEpicrisiss);
            this.CdaOcupHazardStageEpicrisisvcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS.sipEhrRusPrf26 };
            base.Connect(this.CdaOcupHazardStageEpicrisisvcLibListView);

            this.CdaBadHabitStageEpicrisisvcLibListView.SetDataPath(AKUZ.Entities.CDA_LANAM_STAGE_EPICRISIS.sicCdaBadHabitStageEpicrisiss);
            this.CdaBadHabitStageEpicrisisvcLibListView.Attributes = new PathsList { AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS.sipEhrRusHbt180 };
            base.Connect(this.CdaBadHabitStageEpicrisisvcLibListView);
        }
        #region DoubleClicks
        /// <summary>
        /// Handles the disability list. The edit form works on a Clone, so when Run returns null
        /// the selected item keeps its old values.
        /// </summary>
        private void CdaComDiseaseSanatoryCardVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS cdaDisinfolanamstageepic = this.CdaDisInfoLanamStageEpicrisisVcLibListView.SelectedObject as AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;
            AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS newObj = cdaDisinfolanamstageepic.Clone() as AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;
            newObj = OpenFormProcess.Run(newObj, true, null, this) as AKUZ.Entities.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS;
            if (newObj != null)
            {
                // Overwrite copies the edited values onto the object already in the collection, so
                // the list keeps the same instance instead of receiving the clone.
                cdaDisinfolanamstageepic.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
                // Comes only after a successful merge, so closing the edit form without a returned
                // object leaves the form's state unchanged.
                base.SetDirty();
                // Runs after the merge, so the refresh reads the updated item.
                RefreshData();
            }
        }
        /// <summary>
        /// Same clone, edit and merge sequence for the social factor list; the four handlers differ
        /// only in list and entity type.
        /// </summary>
        private void CdaSocFactorStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS cdacomdc = this.CdaSocFactorStageEpicrisisvcLibListView.SelectedObject as AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS;
            AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS newObj = cdacomdc.Clone() as AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS;
            newObj = OpenFormProcess.Run(newObj, true, null, this) as AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS;
            if (newObj != null)
            {
                cdacomdc.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Occupational hazard list, handled like the disability list.
        /// </summary>
        private void CdaOcupHazardStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS cdacomdc = this.CdaOcupHazardStageEpicrisisvcLibListView.SelectedObject as AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS;
            AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS newObj = cdacomdc.Clone() as AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS;
            newObj = OpenFormProcess.Run(newObj, true, null, this) as AKUZ.Entities.CDA_OCUP_HAZARD_STAGE_EPICRISIS;
            if (newObj != null)
            {
                cdacomdc.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Bad habit list, handled like the disability list.
        /// </summary>
        private void CdaBadHabitStageEpicrisisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS cdabadhabstageepicrisis = this.CdaBadHabitStageEpicrisisvcLibListView.SelectedObject as AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS;
            AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS newObj = cdabadhabstageepicrisis.Clone() as AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS;
            newObj = OpenFormProcess.Run(newObj, true, null, this) as AKUZ.Entities.CDA_BAD_HABIT_STAGE_EPICRISIS;
            if (newObj != null)
            {
                cdabadhabstageepicrisis.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
                base.SetDirty();
                RefreshData();
            }
        }
        #endregion
    }
}
