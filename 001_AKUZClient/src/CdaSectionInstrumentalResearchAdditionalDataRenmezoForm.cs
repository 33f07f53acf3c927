/*
 * Binds the controls of a section form to an instrumental-research additional-data section object,
 * and lets a fetus-data child be added through a separate form. CustomInitControls points each
 * control at one member of the section with SetDataPath and then registers it with Connect, so the
 * control is tied to that member of DataObjectAtPath. The add handler builds the new child inside
 * a clone of the section and merges the clone back only after the child form returns a result.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Dbc.Client;
using PriteTra.Expression;
using PriteTra.Log;
using PriteTra.Processes.ProcessManager;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Queries;

using EHR.Entities;
using EHR.Client;
using EHR.UI.Reports;
using FIAS.Entities;
using AKUZ.Entities;
using AKUZ.QueryStrings;
using PriteTra.UI.VCLibUI;

namespace AKUZ.Client
{
    public partial class CdaSectionInstrumentalResearchAdditionalDataRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on each read; if the bound object is of another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO SectionIRAddData { get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)DataObjectAtPath; } }
		#region Constructor
		public CdaSectionInstrumentalResearchAdditionalDataRenmezoForm()
            : base()
        {
            InitializeComponent();
        }
		#endregion Constructor
		#region Init

        /// <summary>
        /// Each control gets its SetDataPath before its Connect, so the path is already set when
        /// the control is registered.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region EhrRusC42001VcLibLinkBox
            EhrRusC42001VcLibLinkBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.sipEhrRusC42001);

            Connect(EhrRusC42001VcLibLinkBox);
            #endregion

            #region CCLengthAkuzNumBox
            CCLengthAkuzNumBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.siaCervicalCanalLength);

            Connect(CCLengthAkuzNumBox);
            #endregion

			#region FetusCountAkuzNumBox
            FetusCountAkuzNumBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.siaFetusCount);
			
			Connect(FetusCountAkuzNumBox);
			#endregion

			#region PregnancyDurationAkuzNumBox
            PregnancyDurationAkuzNumBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.siaPregnancyDuration);

            Connect(PregnancyDurationAkuzNumBox);
			#endregion

			#region FetusDataVcLibListView
            FetusDataVcLibListView.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.sicCdaFetusDataAkeneos);

            // Three paths, one for each of the three designer columns; each starts at a fetus-data
            // row, follows a linked reference member and ends at that reference's siaNameEHR, so
            // the cell shows the referenced entry's name.
            FetusDataVcLibListView.Attributes = new PathsList(
                new Path(
                    new Path(
                        CDA_FETUS_DATA_RENMEZO.sipEhrRusUprcub8fte,
                        EHR_RUS_UPRCUB8FTE.siaNameEHR
                        )
                    )
                ,
                new Path(
                    new Path(
                        CDA_FETUS_DATA_RENMEZO.sipEhrRusR6M0MOU3NC,
                        EHR_RUS_R6M0MOU3NC.siaNameEHR
                        )
                    )
                ,
                new Path(
                    new Path(
                        CDA_FETUS_DATA_RENMEZO.sipEhrRusOo1q3is9p0,
                        EHR_RUS_OO1Q3IS9P0.siaNameEHR
                        )
                    )

            );
            Connect(FetusDataVcLibListView);

            #endregion
        }
		#endregion Init
		#region OnEvents
        /// <summary>
        /// The new child is created in the clone's CdaFetusDataAkeneos, not in the live section,
        /// and it is opened in its own form along the fetus-data path.
        /// </summary>
        void ServiceVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO newValue = (CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO)SectionIRAddData.Clone();

            // When Run returns null nothing is merged, so the live section keeps its values and
            // the clone with its new child is dropped.
            if (OpenFormProcess.Run(
                newValue.CdaFetusDataAkeneos.AddNewChild() as CDA_FETUS_DATA_RENMEZO,
                true,
                null,
                this,
                new Path(CDA_SECTION_INSTRUMENTAL_RESEARCH_ADDITIONAL_DATA_RENMEZO.sicCdaFetusDataAkeneos)) != null)
            {
                // MergeOverwriteMode.Overwrite overwrites the live section with every value of the
                // clone, including the new child in CdaFetusDataAkeneos.
                SectionIRAddData.MergeFrom(newValue, MergeOverwriteMode.Overwrite, null);
                // After the merge the form is marked as changed and its controls reload from the
                // section, so the list can show the added row.
                SetDirty();
                RefreshData();
            }
        }
		#endregion OnEvents
    }
}
