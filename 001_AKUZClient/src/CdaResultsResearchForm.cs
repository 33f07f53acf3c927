/*
 * Edits a CDA_RESULTS_RESEARCH object by binding each control from the designer part to one of its
 * properties or child collections. The constructor creates the controls, CustomInitControls binds
 * them, and CdaIdentifiedPathssDbcListView2_OnAdd, wired to that list's OnAdd in the designer
 * part, replaces the list's add step with a filtered picker that appends CDA_IDENTIFIED_PATHS
 * children to the current object.
 */
#region using

using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;

using AKUZ.Entities;

using EHR.Entities;
#endregion using

namespace AKUZ.Client
{
    /// <summary>
    /// Форма для работы с <DataObject FullName="AKUZ.Entities.CDA_RESULTS_RESEARCH"/>.
    /// </summary>
    public partial class CdaResultsResearchForm : AKUZDataForm
    {

        /// <summary>
        /// Assigned a new Container by InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        public CdaResultsResearchForm()
        {
            // Creates every control field and attaches the OnAdd handler; the bindings in
            // CustomInitControls dereference these fields, so they must exist first.
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Re-cast on every access from the form's current data object; a direct cast, so a data
        /// object of another type throws InvalidCastException.
        /// </summary>
        private CDA_RESULTS_RESEARCH CdaResultsResearch => (CDA_RESULTS_RESEARCH)this.DataObjectAtPath;

        #endregion Properties


        /// <summary>
        /// Инициализирует элементы управления.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Строим привязки к бизнес-свойствам
            EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_RESULTS_RESEARCH.sipEhrRusQbreemvdru);
            // Each pair sets the control's data path and then connects the control to the form;
            // scalar and reference properties pass their member directly.
            this.Connect(EhrRusQbreemvdruVCLibLinkBox);
            DateStartResearchVCLibDateBox.SetDataPath(CDA_RESULTS_RESEARCH.siaDateStartResearch);
            this.Connect(DateStartResearchVCLibDateBox);
            DateEndResearchVCLibDateBox.SetDataPath(CDA_RESULTS_RESEARCH.siaDateEndResearch);
            this.Connect(DateEndResearchVCLibDateBox);
            PostVCLibLinkBox.SetDataPath(CDA_RESULTS_RESEARCH.sipPost);
            this.Connect(PostVCLibLinkBox);
            // Child collections are wrapped in a new Path before binding, as for the two other
            // list views.
            CdaEquipmentDevicesDbcListView2.SetDataPath(new Path(CDA_RESULTS_RESEARCH.sicCdaEquipmentDevices));
            this.Connect(CdaEquipmentDevicesDbcListView2);
            LinkDocDbcTextBox.SetDataPath(CDA_RESULTS_RESEARCH.siaLinkDoc);
            this.Connect(LinkDocDbcTextBox);
            EhrRusFrn367VCLibLinkBox.SetDataPath(CDA_RESULTS_RESEARCH.sipEhrRusFrn367);
            this.Connect(EhrRusFrn367VCLibLinkBox);
            InstrResearchProtocolDbcTextBox.SetDataPath(CDA_RESULTS_RESEARCH.siaInstrResearchProtocol);
            this.Connect(InstrResearchProtocolDbcTextBox);
            ConclusionDbcTextBox.SetDataPath(CDA_RESULTS_RESEARCH.siaConclusion);
            this.Connect(ConclusionDbcTextBox);
            CdaIdentifiedPathssDbcListView2.SetDataPath(new Path(CDA_RESULTS_RESEARCH.sicCdaIdentifiedPathss));
            this.Connect(CdaIdentifiedPathssDbcListView2);
            NumberMedicalServicesAKUZNumBox.SetDataPath(CDA_RESULTS_RESEARCH.siaNumberMedicalServices);
            this.Connect(NumberMedicalServicesAKUZNumBox);
            CdaMedicalServicesDbcListView2.SetDataPath(new Path(CDA_RESULTS_RESEARCH.sicCdaMedicalServices));
            this.Connect(CdaMedicalServicesDbcListView2);
        }

        private void CdaIdentifiedPathssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Looks up the reference-book value used below to narrow the picker's rows.
            var refType = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_IDENTIFIED_PATHS", "EhrRusS1MBEGI1T7");
            var c = new StandardListFormParameters();
            c.Entity = "EHR.EHR_RUS_S1MBEGI1T7";
            c.AutoSelectNewObject = true;
            c.MultiSelect = true;
            // Hidden filter: only EHR_RUS_S1MBEGI1T7 rows whose sipEhrRusRefBooks equals refType
            // are offered.
            c.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_S1MBEGI1T7.sipEhrRusRefBooks), new ConstOperand(refType));

            // The result is handled as a QueryResult for a multi-selection or as a single
            // EHR_RUS_S1MBEGI1T7 object.
            var result = OpenListProcess.Run(c, true);

            var mult = result as QueryResult;
            // One child is added per selected object, then the form is marked dirty and the list
            // refreshed once. An empty QueryResult falls to the else branch, where its cast yields
            // null and nothing changes.
            if (mult != null && mult.Count > 0)
            {
                foreach (BaseObject obj in mult)
                {
                    var EhrRusS1MBEGI1T7 = (EHR_RUS_S1MBEGI1T7)obj;
                    var da = (CDA_IDENTIFIED_PATHS)CdaResultsResearch.CdaIdentifiedPathss.AddNewChild();
                    da.EhrRusS1MBEGI1T7 = EhrRusS1MBEGI1T7;
                }

                this.SetDirty();
                this.CdaIdentifiedPathssDbcListView2.RefreshData();
            }
            else
            {
                // A null result or any other type adds nothing and leaves the form clean.
                var EhrRusS1MBEGI1T7 = result as EHR_RUS_S1MBEGI1T7;
                if (EhrRusS1MBEGI1T7 != null)
                {
                    var da = (CDA_IDENTIFIED_PATHS)CdaResultsResearch.CdaIdentifiedPathss.AddNewChild();
                    da.EhrRusS1MBEGI1T7 = EhrRusS1MBEGI1T7;
                    this.SetDirty();
                    this.CdaIdentifiedPathssDbcListView2.RefreshData();
                }
            }
        }


        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            // components may be null if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }

}
