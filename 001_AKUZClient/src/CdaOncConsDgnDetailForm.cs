/*
 * Shows and edits one CDA_ONC_CONS_DGN_DETAIL object as a WinForms data form built on
 * AKUZDataForm. The constructor builds the controls and their layout. CustomInitControls then
 * binds each control to one attribute of the object through SetDataPath and Connect. The
 * molecular-marker list and the distant-metastases list have their own add handlers: each opens a
 * multi-select picker filtered to the current version of a reference book, adds one child per
 * picked record, marks the form dirty and refreshes the list. Both handlers reach the edited
 * object through the CdaOncConsDgnDetail property, which casts the base form's DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Entities.Tools;

using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
    using AKUZ.Entities;
    using System.Windows.Forms;
    using EHR.Client;
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Entities.Tools;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System.Drawing;

    /// <summary>
    /// A fixed-size 955 by 560 panel: general diagnosis fields at the top, a tab control of five
    /// child lists, three TNM group boxes down the left, and a scale/result group box on the right.
    /// </summary>
    public class CdaOncConsDgnDetailForm : AKUZDataForm
    {
        /// <summary>
        /// Container created in InitializeComponent; Dispose frees it only when disposing is true.
        /// </summary>
        private IContainer components;
        private Label EhrRusMk291qg5lnLabel;
        private VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private Label ClinicalFormulationLabel;
        private DbcTextBox ClinicalFormulationDbcTextBox;
        private Label DgnDateLabel;
        private VCLibDateBox DgnDateVCLibDateBox;
        private Label EhrRusMkb308Label;
        private VCLibLinkBox EhrRusMkb308VCLibLinkBox;
        private Label EhrRusApke6ar2v5Label;
        private VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private Label EhrRusPrk237Label;
        private VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private Label ExternalCauseDiseaseLabel;
        private VCLibLinkBox ExternalCauseDiseaseVCLibLinkBox;
        private Label EhrRusSseh4ajhjnLabel;
        private VCLibLinkBox EhrRusSseh4ajhjnVCLibLinkBox;
        private Label EhrRusKkcvc7gl7oLabel;
        private VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private Label FirstTimeDgnDateLabel;
        private VCLibDateBox FirstTimeDgnDateVCLibDateBox;
        private Label AgeLabel;
        /// <summary>
        /// Limited to 0..100 by MinValue and MaxValue in InitializeComponent, and created with
        /// Editing set to false.
        /// </summary>
        private AKUZNumBox AgeAKUZNumBox;
        /// <summary>
        /// Holds five tab pages, and each page docks exactly one DbcListView2 bound to a child
        /// collection.
        /// </summary>
        private TabControl tabControl1;
        private TabPage TumorTopographyTabPage;
        private DbcListView2 CdaOncConsTumorTopographysDbcListView2;
        private TabPage AnatomicLocTabPage;
        private DbcListView2 CdaOncConsAnatLocTumorsDbcListView2;
        private Label EhrRus5ghj6na301Label;
        private VCLibLinkBox EhrRus5ghj6na301VCLibLinkBox;
        private Label EhrRusI2NTJDGSP2Label;
        private VCLibLinkBox EhrRusI2NTJDGSP2VCLibLinkBox;
        private TabPage MolecMarkTabPage;
        private DbcListView2 CdaOncConsMolecMarksDbcListView2;
        private Label TumorDescriptionLabel;
        private VCLibLinkBox TumorDescriptionVCLibLinkBox;
        private Label TumorIdentTNMLabel;
        private VCLibLinkBox TumorIdentTNMVCLibLinkBox;
        private Label NodusDescriptionLabel;
        private VCLibLinkBox NodusDescriptionVCLibLinkBox;
        private Label NodusIdentTNMLabel;
        private VCLibLinkBox NodusIdentTNMVCLibLinkBox;
        private Label MetastasisDescriptionLabel;
        private VCLibLinkBox MetastasisDescriptionVCLibLinkBox;
        private Label MetastasisIdentTNMLabel;
        private VCLibLinkBox MetastasisIdentTNMVCLibLinkBox;
        private TabPage StagMalNeoplasmTabPage;
        private DbcListView2 CdaOncConsStagMalNeoplasmsDbcListView2;
        private TabPage DistantMetastasesTabPage;
        private DbcListView2 CdaOncConsDistantMetastasessDbcListView2;
        private Label EhrRusEhndeh99siLabel;
        private VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private Label ResultDateLabel;
        private VCLibDateBox ResultDateVCLibDateBox;
        private Label ResultValueLabel;
        private DbcTextBox ResultValueDbcTextBox;
        private Label CdaOncConsTreatmentParamsLabel;
        private DbcListView2 CdaOncConsTreatmentParamsDbcListView2;
        private Label EhrRusLtgp3lch7eLabel;
        private VCLibLinkBox EhrRusLtgp3lch7eVCLibLinkBox;
        /// <summary>
        /// Groups the scale link, the result value and date, the treatment-parameter list and one
        /// more link box.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// groupBox2, groupBox3 and groupBox4 each hold one Description link box and one IdentTNM
        /// link box, with their labels.
        /// </summary>
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;

    #region Properties

        /// <summary>
        /// Typed view of the bound data object; the cast throws InvalidCastException if
        /// DataObjectAtPath holds any other type, and both add handlers depend on it.
        /// </summary>
        private CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail
        {
            get { return (CDA_ONC_CONS_DGN_DETAIL)DataObjectAtPath; }
        }

    #endregion

    #region Constructors

        /// <summary>
        /// Only builds the controls; they are bound to data later, in CustomInitControls.
        /// </summary>
        public CdaOncConsDgnDetailForm()
        {
            InitializeComponent();
        }

    #endregion


    #region Methods

        /// <summary>
        /// Every bound control goes through the same two steps: SetDataPath names the
        /// CDA_ONC_CONS_DGN_DETAIL member it shows, then the base form's Connect registers it. A
        /// new control needs both calls or it will not take part in the form's data handling.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            ClinicalFormulationDbcTextBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaClinicalFormulation);
            Connect(ClinicalFormulationDbcTextBox);

            DgnDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaDgnDate);
            Connect(DgnDateVCLibDateBox);

            EhrRusMkb308VCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusMkb308);
            Connect(EhrRusMkb308VCLibLinkBox);

            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);

            EhrRusPrk237VCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusPrk237);
            Connect(EhrRusPrk237VCLibLinkBox);

            ExternalCauseDiseaseVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipExternalCauseDisease);
            Connect(ExternalCauseDiseaseVCLibLinkBox);

            EhrRusSseh4ajhjnVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusSseh4ajhjn);
            Connect(EhrRusSseh4ajhjnVCLibLinkBox);

            EhrRusKkcvc7gl7oVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusKkcvc7gl7o);
            Connect(EhrRusKkcvc7gl7oVCLibLinkBox);

            FirstTimeDgnDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaFirstTimeDgnDate);
            Connect(FirstTimeDgnDateVCLibDateBox);

            AgeAKUZNumBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaAge);
            Connect(AgeAKUZNumBox);

            // The five tab lists are bound here like the scalar fields; only the molecular-marker
            // and distant-metastases lists have OnAdd handlers wired in InitializeComponent.
            CdaOncConsTumorTopographysDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsTumorTopographys);
            Connect(CdaOncConsTumorTopographysDbcListView2);

            CdaOncConsAnatLocTumorsDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsAnatLocTumors);
            Connect(CdaOncConsAnatLocTumorsDbcListView2);

            EhrRus5ghj6na301VCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRus5ghj6na301);
            Connect(EhrRus5ghj6na301VCLibLinkBox);

            EhrRusI2NTJDGSP2VCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusI2NTJDGSP2);
            Connect(EhrRusI2NTJDGSP2VCLibLinkBox);

            CdaOncConsMolecMarksDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsMolecMarks);
            Connect(CdaOncConsMolecMarksDbcListView2);

            TumorDescriptionVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipTumorDescription);
            Connect(TumorDescriptionVCLibLinkBox);

            TumorIdentTNMVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipTumorIdentTNM);
            Connect(TumorIdentTNMVCLibLinkBox);

            NodusDescriptionVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipNodusDescription);
            Connect(NodusDescriptionVCLibLinkBox);

            NodusIdentTNMVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipNodusIdentTNM);
            Connect(NodusIdentTNMVCLibLinkBox);

            MetastasisDescriptionVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipMetastasisDescription);
            Connect(MetastasisDescriptionVCLibLinkBox);

            MetastasisIdentTNMVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipMetastasisIdentTNM);
            Connect(MetastasisIdentTNMVCLibLinkBox);

            CdaOncConsStagMalNeoplasmsDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsStagMalNeoplasms);
            Connect(CdaOncConsStagMalNeoplasmsDbcListView2);

            CdaOncConsDistantMetastasessDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsDistantMetastasess);
            Connect(CdaOncConsDistantMetastasessDbcListView2);

            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);

            ResultDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaResultDate);
            Connect(ResultDateVCLibDateBox);

            ResultValueDbcTextBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.siaResultValue);
            Connect(ResultValueDbcTextBox);

            // No OnAdd handler is attached to this list in this form.
            CdaOncConsTreatmentParamsDbcListView2.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sicCdaOncConsTreatmentParams);
            Connect(CdaOncConsTreatmentParamsDbcListView2);

            EhrRusLtgp3lch7eVCLibLinkBox.SetDataPath(CDA_ONC_CONS_DGN_DETAIL.sipEhrRusLtgp3lch7e);
            Connect(EhrRusLtgp3lch7eVCLibLinkBox);
        }

        /// <summary>
        /// OnAdd handler of the molecular-marker list: lets the user pick EHR_RUS_JB7I9N40EU
        /// records and appends one CDA_ONC_CONS_MOLEC_MARK child per pick.
        /// </summary>
        private void CdaOncConsMolecMarksDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Builds the filter value from the child entity name and its link attribute; the
            // picker's hidden criterion compares it with the reference book's CurrVersion.
            string filter = LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_ONC_CONS_MOLEC_MARK", "EhrRusJb7i9n40eu");

            // Only the id and name attributes are fetched, since the new child only needs the
            // object reference; MultiSelect lets the picker return several rows at once.
            StandardListFormParameters frmParams = new StandardListFormParameters()
            {
                Entity = "EHR.EHR_RUS_JB7I9N40EU",
                FetchAttributes = new PathsCollection() { 
                    EHR_RUS_JB7I9N40EU.siaIdEHR,
                    EHR_RUS_JB7I9N40EU.siaNameEHR
                },
                AutoSelectNewObject = true,
                MultiSelect = true,

                HiddenFilterLexem = new Criterion(
                    new Path(new ILexem[] { EHR_RUS_JB7I9N40EU.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion }),
                    new ConstOperand(filter)
                )
            };

            // The result is either a QueryResult, when several rows are picked, or a single
            // object; anything else, including null, leaves the collection untouched.
            object result = OpenListProcess.Run(frmParams, true);
            if (result is QueryResult)
            {
                QueryResult ehrs = result as QueryResult;
                // The null-conditional makes a null result compare as false, so an empty or
                // missing selection adds nothing and does not mark the form dirty.
                if (ehrs?.Count > 0)
                {
                    // For example, three picked rows create three new children, followed by a
                    // single SetDirty and a single refresh after the loop.
                    foreach (BaseObject e2 in ehrs)
                    {
                        // A direct cast, so a row of any other type throws InvalidCastException
                        // and stops the loop; children already added stay in the collection.
                        EHR_RUS_JB7I9N40EU EHR = (EHR_RUS_JB7I9N40EU)e2;
                        // AddNewChild creates the child inside the CdaOncConsMolecMarks
                        // collection; the next line fills in its only link.
                        CDA_ONC_CONS_MOLEC_MARK CdaOncChemoTherapyProtokolType =
                            (CDA_ONC_CONS_MOLEC_MARK)CdaOncConsDgnDetail.CdaOncConsMolecMarks.AddNewChild();
                        CdaOncChemoTherapyProtokolType.EhrRusJb7i9n40eu = EHR;
                    }
                    // Marks unsaved changes once per batch, and refreshes the list so the new rows
                    // appear in it.
                    SetDirty();
                    CdaOncConsMolecMarksDbcListView2.RefreshData();
                }
            }
            else
            {
                // The as cast yields null for a cancelled picker or any other type, and then
                // nothing changes.
                EHR_RUS_JB7I9N40EU ehr = result as EHR_RUS_JB7I9N40EU;
                if (ehr != null)
                {
                    CDA_ONC_CONS_MOLEC_MARK CdaOncConsChemoTherapyProtokolType =
                        (CDA_ONC_CONS_MOLEC_MARK)CdaOncConsDgnDetail.CdaOncConsMolecMarks.AddNewChild();
                    CdaOncConsChemoTherapyProtokolType.EhrRusJb7i9n40eu = ehr;
                    SetDirty();
                    CdaOncConsMolecMarksDbcListView2.RefreshData();
                }
            }
        }


        /// <summary>
        /// Same flow as the molecular-marker handler, but it picks EHR_RUS_NK0444 records and
        /// appends CDA_ONC_CONS_DISTANT_METASTASES children.
        /// </summary>
        private void CdaOncConsDistantMetastasessDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The filter is keyed to the distant-metastases entity and its EhrRusNk0444 attribute,
            // so the picker lists only rows whose reference book CurrVersion matches it.
            string filter = LoadEHRClientModule.FilterForEhrs("AKUZ.CDA_ONC_CONS_DISTANT_METASTASES", "EhrRusNk0444");

            StandardListFormParameters frmParams = new StandardListFormParameters()
            {
                Entity = "EHR.EHR_RUS_NK0444",
                FetchAttributes = new PathsCollection() { 
                    EHR_RUS_NK0444.siaIdEHR,
                    EHR_RUS_NK0444.siaNameEHR
                },
                AutoSelectNewObject = true,
                MultiSelect = true,

                HiddenFilterLexem = new Criterion(
                    new Path(new ILexem[] { EHR_RUS_NK0444.sipEhrRusRefBooks, EHR_RUS_REF_BOOKS.siaCurrVersion }),
                    new ConstOperand(filter)
                )
            };

            object result = OpenListProcess.Run(frmParams, true);
            if (result is QueryResult)
            {
                QueryResult ehrs = result as QueryResult;
                // A null or empty QueryResult skips both the additions and SetDirty.
                if (ehrs?.Count > 0)
                {
                    foreach (BaseObject e2 in ehrs)
                    {
                        // Throws if a picked row is not EHR_RUS_NK0444; earlier rows of the batch
                        // remain added.
                        EHR_RUS_NK0444 EHR = (EHR_RUS_NK0444)e2;
                        CDA_ONC_CONS_DISTANT_METASTASES CdaOncChemoTherapyProtokolType =
                            (CDA_ONC_CONS_DISTANT_METASTASES)CdaOncConsDgnDetail.CdaOncConsDistantMetastasess.AddNewChild();
                        CdaOncChemoTherapyProtokolType.EhrRusNk0444 = EHR;
                    }
                    // Called once after all children are added; the refresh then shows them in the
                    // list.
                    SetDirty();
                    CdaOncConsDistantMetastasessDbcListView2.RefreshData();
                }
            }
            else
            {
                // A null here means no usable single selection, so the form stays unchanged.
                EHR_RUS_NK0444 ehr = result as EHR_RUS_NK0444;
                if (ehr != null)
                {
                    CDA_ONC_CONS_DISTANT_METASTASES CdaOncChemoTherapyProtokolType =
                        (CDA_ONC_CONS_DISTANT_METASTASES)CdaOncConsDgnDetail.CdaOncConsDistantMetastasess.AddNewChild();
                    CdaOncChemoTherapyProtokolType.EhrRusNk0444 = ehr;
                    SetDirty();
                    CdaOncConsDistantMetastasessDbcListView2.RefreshData();
                }
            }
        }
    #endregion
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the component container only on an explicit dispose, not during finalization;
            // base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.ClinicalFormulationLabel = new System.Windows.Forms.Label();
            this.DgnDateLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.ExternalCauseDiseaseLabel = new System.Windows.Forms.Label();
            this.EhrRusSseh4ajhjnLabel = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.FirstTimeDgnDateLabel = new System.Windows.Forms.Label();
            this.AgeLabel = new System.Windows.Forms.Label();
            this.EhrRus5ghj6na301Label = new System.Windows.Forms.Label();
            this.EhrRusI2NTJDGSP2Label = new System.Windows.Forms.Label();
            this.TumorDescriptionLabel = new System.Windows.Forms.Label();
            this.TumorIdentTNMLabel = new System.Windows.Forms.Label();
            this.NodusDescriptionLabel = new System.Windows.Forms.Label();
            this.NodusIdentTNMLabel = new System.Windows.Forms.Label();
            this.MetastasisDescriptionLabel = new System.Windows.Forms.Label();
            this.MetastasisIdentTNMLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.ResultDateLabel = new System.Windows.Forms.Label();
            this.ResultValueLabel = new System.Windows.Forms.Label();
            this.EhrRusLtgp3lch7eLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClinicalFormulationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DgnDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExternalCauseDiseaseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSseh4ajhjnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstTimeDgnDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaOncConsTumorTopographysDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOncConsAnatLocTumorsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRus5ghj6na301VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusI2NTJDGSP2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOncConsMolecMarksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TumorDescriptionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorIdentTNMVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NodusDescriptionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NodusIdentTNMVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MetastasisDescriptionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MetastasisIdentTNMVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOncConsStagMalNeoplasmsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOncConsDistantMetastasessDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaOncConsTreatmentParamsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusLtgp3lch7eVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TumorTopographyTabPage = new System.Windows.Forms.TabPage();
            this.AnatomicLocTabPage = new System.Windows.Forms.TabPage();
            this.MolecMarkTabPage = new System.Windows.Forms.TabPage();
            this.StagMalNeoplasmTabPage = new System.Windows.Forms.TabPage();
            this.DistantMetastasesTabPage = new System.Windows.Forms.TabPage();
            this.CdaOncConsTreatmentParamsLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.TumorTopographyTabPage.SuspendLayout();
            this.AnatomicLocTabPage.SuspendLayout();
            this.MolecMarkTabPage.SuspendLayout();
            this.StagMalNeoplasmTabPage.SuspendLayout();
            this.DistantMetastasesTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза";
            // 
            // ClinicalFormulationLabel
            // 
            this.ClinicalFormulationLabel.AutoSize = true;
            this.ClinicalFormulationLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalFormulationLabel.Location = new System.Drawing.Point(12, 89);
            this.ClinicalFormulationLabel.Name = "ClinicalFormulationLabel";
            this.ClinicalFormulationLabel.Size = new System.Drawing.Size(163, 13);
            this.ClinicalFormulationLabel.TabIndex = 2;
            this.ClinicalFormulationLabel.Text = "Клин. формулировка диагноза";
            // 
            // DgnDateLabel
            // 
            this.DgnDateLabel.AutoSize = true;
            this.DgnDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnDateLabel.Location = new System.Drawing.Point(662, 13);
            this.DgnDateLabel.Name = "DgnDateLabel";
            this.DgnDateLabel.Size = new System.Drawing.Size(156, 13);
            this.DgnDateLabel.TabIndex = 4;
            this.DgnDateLabel.Text = "Дата установления диагноза";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 38);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(45, 13);
            this.EhrRusMkb308Label.TabIndex = 6;
            this.EhrRusMkb308Label.Text = "МКБ-10";
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(175, 38);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(135, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 8;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(546, 38);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusPrk237Label.TabIndex = 10;
            this.EhrRusPrk237Label.Text = "Характер заболевания";
            // 
            // ExternalCauseDiseaseLabel
            // 
            this.ExternalCauseDiseaseLabel.AutoSize = true;
            this.ExternalCauseDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExternalCauseDiseaseLabel.Location = new System.Drawing.Point(12, 141);
            this.ExternalCauseDiseaseLabel.Name = "ExternalCauseDiseaseLabel";
            this.ExternalCauseDiseaseLabel.Size = new System.Drawing.Size(165, 13);
            this.ExternalCauseDiseaseLabel.TabIndex = 12;
            this.ExternalCauseDiseaseLabel.Text = "Внешняя причина заболевания";
            // 
            // EhrRusSseh4ajhjnLabel
            // 
            this.EhrRusSseh4ajhjnLabel.AutoSize = true;
            this.EhrRusSseh4ajhjnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSseh4ajhjnLabel.Location = new System.Drawing.Point(417, 141);
            this.EhrRusSseh4ajhjnLabel.Name = "EhrRusSseh4ajhjnLabel";
            this.EhrRusSseh4ajhjnLabel.Size = new System.Drawing.Size(182, 13);
            this.EhrRusSseh4ajhjnLabel.TabIndex = 14;
            this.EhrRusSseh4ajhjnLabel.Text = "Виды травм по способу получения";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(676, 94);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(148, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 16;
            this.EhrRusKkcvc7gl7oLabel.Text = "Источник мед. информации";
            // 
            // FirstTimeDgnDateLabel
            // 
            this.FirstTimeDgnDateLabel.AutoSize = true;
            this.FirstTimeDgnDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstTimeDgnDateLabel.Location = new System.Drawing.Point(12, 64);
            this.FirstTimeDgnDateLabel.Name = "FirstTimeDgnDateLabel";
            this.FirstTimeDgnDateLabel.Size = new System.Drawing.Size(247, 13);
            this.FirstTimeDgnDateLabel.TabIndex = 18;
            this.FirstTimeDgnDateLabel.Text = "Дата установления диагноза впервые в жизни";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AgeLabel.Location = new System.Drawing.Point(408, 64);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(262, 13);
            this.AgeLabel.TabIndex = 20;
            this.AgeLabel.Text = "Возраст пациента на дату установления диагноза";
            // 
            // EhrRus5ghj6na301Label
            // 
            this.EhrRus5ghj6na301Label.AutoSize = true;
            this.EhrRus5ghj6na301Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5ghj6na301Label.Location = new System.Drawing.Point(12, 167);
            this.EhrRus5ghj6na301Label.Name = "EhrRus5ghj6na301Label";
            this.EhrRus5ghj6na301Label.Size = new System.Drawing.Size(129, 13);
            this.EhrRus5ghj6na301Label.TabIndex = 26;
            this.EhrRus5ghj6na301Label.Text = "Морфологические коды";
            // 
            // EhrRusI2NTJDGSP2Label
            // 
            this.EhrRusI2NTJDGSP2Label.AutoSize = true;
            this.EhrRusI2NTJDGSP2Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusI2NTJDGSP2Label.Location = new System.Drawing.Point(417, 167);
            this.EhrRusI2NTJDGSP2Label.Name = "EhrRusI2NTJDGSP2Label";
            this.EhrRusI2NTJDGSP2Label.Size = new System.Drawing.Size(189, 13);
            this.EhrRusI2NTJDGSP2Label.TabIndex = 28;
            this.EhrRusI2NTJDGSP2Label.Text = "Степень дифференцировки опухоли";
            // 
            // TumorDescriptionLabel
            // 
            this.TumorDescriptionLabel.AutoSize = true;
            this.TumorDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.TumorDescriptionLabel.Location = new System.Drawing.Point(12, 22);
            this.TumorDescriptionLabel.Name = "TumorDescriptionLabel";
            this.TumorDescriptionLabel.Size = new System.Drawing.Size(142, 13);
            this.TumorDescriptionLabel.TabIndex = 32;
            this.TumorDescriptionLabel.Text = "TNM. Описание категорий";
            // 
            // TumorIdentTNMLabel
            // 
            this.TumorIdentTNMLabel.AutoSize = true;
            this.TumorIdentTNMLabel.BackColor = System.Drawing.Color.Transparent;
            this.TumorIdentTNMLabel.Location = new System.Drawing.Point(12, 48);
            this.TumorIdentTNMLabel.Name = "TumorIdentTNMLabel";
            this.TumorIdentTNMLabel.Size = new System.Drawing.Size(197, 13);
            this.TumorIdentTNMLabel.TabIndex = 34;
            this.TumorIdentTNMLabel.Text = "ИД классификации злокач. опухолей";
            // 
            // NodusDescriptionLabel
            // 
            this.NodusDescriptionLabel.AutoSize = true;
            this.NodusDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.NodusDescriptionLabel.Location = new System.Drawing.Point(12, 22);
            this.NodusDescriptionLabel.Name = "NodusDescriptionLabel";
            this.NodusDescriptionLabel.Size = new System.Drawing.Size(142, 13);
            this.NodusDescriptionLabel.TabIndex = 36;
            this.NodusDescriptionLabel.Text = "TNM. Описание категорий";
            // 
            // NodusIdentTNMLabel
            // 
            this.NodusIdentTNMLabel.AutoSize = true;
            this.NodusIdentTNMLabel.BackColor = System.Drawing.Color.Transparent;
            this.NodusIdentTNMLabel.Location = new System.Drawing.Point(12, 48);
            this.NodusIdentTNMLabel.Name = "NodusIdentTNMLabel";
            this.NodusIdentTNMLabel.Size = new System.Drawing.Size(197, 13);
            this.NodusIdentTNMLabel.TabIndex = 38;
            this.NodusIdentTNMLabel.Text = "ИД классификации злокач. опухолей";
            // 
            // MetastasisDescriptionLabel
            // 
            this.MetastasisDescriptionLabel.AutoSize = true;
            this.MetastasisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.MetastasisDescriptionLabel.Location = new System.Drawing.Point(12, 22);
            this.MetastasisDescriptionLabel.Name = "MetastasisDescriptionLabel";
            this.MetastasisDescriptionLabel.Size = new System.Drawing.Size(142, 13);
            this.MetastasisDescriptionLabel.TabIndex = 40;
            this.MetastasisDescriptionLabel.Text = "TNM. Описание категорий";
            // 
            // MetastasisIdentTNMLabel
            // 
            this.MetastasisIdentTNMLabel.AutoSize = true;
            this.MetastasisIdentTNMLabel.BackColor = System.Drawing.Color.Transparent;
            this.MetastasisIdentTNMLabel.Location = new System.Drawing.Point(12, 48);
            this.MetastasisIdentTNMLabel.Name = "MetastasisIdentTNMLabel";
            this.MetastasisIdentTNMLabel.Size = new System.Drawing.Size(197, 13);
            this.MetastasisIdentTNMLabel.TabIndex = 42;
            this.MetastasisIdentTNMLabel.Text = "ИД классификации злокач. опухолей";
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(17, 22);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(157, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 48;
            this.EhrRusEhndeh99siLabel.Text = "Перечень шкал и опросников";
            // 
            // ResultDateLabel
            // 
            this.ResultDateLabel.AutoSize = true;
            this.ResultDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultDateLabel.Location = new System.Drawing.Point(243, 74);
            this.ResultDateLabel.Name = "ResultDateLabel";
            this.ResultDateLabel.Size = new System.Drawing.Size(79, 13);
            this.ResultDateLabel.TabIndex = 50;
            this.ResultDateLabel.Text = "Дата расчета ";
            // 
            // ResultValueLabel
            // 
            this.ResultValueLabel.AutoSize = true;
            this.ResultValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultValueLabel.Location = new System.Drawing.Point(17, 74);
            this.ResultValueLabel.Name = "ResultValueLabel";
            this.ResultValueLabel.Size = new System.Drawing.Size(102, 13);
            this.ResultValueLabel.TabIndex = 52;
            this.ResultValueLabel.Text = "Результат расчета";
            // 
            // EhrRusLtgp3lch7eLabel
            // 
            this.EhrRusLtgp3lch7eLabel.AutoSize = true;
            this.EhrRusLtgp3lch7eLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLtgp3lch7eLabel.Location = new System.Drawing.Point(17, 48);
            this.EhrRusLtgp3lch7eLabel.Name = "EhrRusLtgp3lch7eLabel";
            this.EhrRusLtgp3lch7eLabel.Size = new System.Drawing.Size(197, 13);
            this.EhrRusLtgp3lch7eLabel.TabIndex = 56;
            this.EhrRusLtgp3lch7eLabel.Text = "ИД классификации злокач. опухолей";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(240, 9);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            // 
            // ClinicalFormulationDbcTextBox
            // 
            this.ClinicalFormulationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalFormulationDbcTextBox.Location = new System.Drawing.Point(194, 87);
            this.ClinicalFormulationDbcTextBox.Multiline = true;
            this.ClinicalFormulationDbcTextBox.Name = "ClinicalFormulationDbcTextBox";
            this.ClinicalFormulationDbcTextBox.Size = new System.Drawing.Size(476, 45);
            this.ClinicalFormulationDbcTextBox.TabIndex = 3;
            // 
            // DgnDateVCLibDateBox
            // 
            this.DgnDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DgnDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DgnDateVCLibDateBox.Location = new System.Drawing.Point(826, 10);
            this.DgnDateVCLibDateBox.Name = "DgnDateVCLibDateBox";
            this.DgnDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DgnDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(63, 35);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(106, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(331, 35);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(209, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(696, 35);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 11;
            // 
            // ExternalCauseDiseaseVCLibLinkBox
            // 
            this.ExternalCauseDiseaseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExternalCauseDiseaseVCLibLinkBox.EnteredText = "";
            this.ExternalCauseDiseaseVCLibLinkBox.Location = new System.Drawing.Point(194, 138);
            this.ExternalCauseDiseaseVCLibLinkBox.Name = "ExternalCauseDiseaseVCLibLinkBox";
            this.ExternalCauseDiseaseVCLibLinkBox.Size = new System.Drawing.Size(213, 20);
            this.ExternalCauseDiseaseVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusSseh4ajhjnVCLibLinkBox
            // 
            this.EhrRusSseh4ajhjnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSseh4ajhjnVCLibLinkBox.EnteredText = "";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Location = new System.Drawing.Point(648, 138);
            this.EhrRusSseh4ajhjnVCLibLinkBox.Name = "EhrRusSseh4ajhjnVCLibLinkBox";
            this.EhrRusSseh4ajhjnVCLibLinkBox.Size = new System.Drawing.Size(298, 20);
            this.EhrRusSseh4ajhjnVCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(678, 112);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(268, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 17;
            // 
            // FirstTimeDgnDateVCLibDateBox
            // 
            this.FirstTimeDgnDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstTimeDgnDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FirstTimeDgnDateVCLibDateBox.Location = new System.Drawing.Point(274, 61);
            this.FirstTimeDgnDateVCLibDateBox.Name = "FirstTimeDgnDateVCLibDateBox";
            this.FirstTimeDgnDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FirstTimeDgnDateVCLibDateBox.TabIndex = 19;
            // 
            // AgeAKUZNumBox
            // 
            this.AgeAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AgeAKUZNumBox.Editing = false;
            this.AgeAKUZNumBox.Location = new System.Drawing.Point(696, 61);
            this.AgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeAKUZNumBox.Name = "AgeAKUZNumBox";
            this.AgeAKUZNumBox.Size = new System.Drawing.Size(250, 20);
            this.AgeAKUZNumBox.TabIndex = 21;
            // 
            // CdaOncConsTumorTopographysDbcListView2
            // 
            this.CdaOncConsTumorTopographysDbcListView2.CanOpenObjects = true;
            this.CdaOncConsTumorTopographysDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaOncConsTumorTopographysDbcListView2.ForceReadOnly = false;
            this.CdaOncConsTumorTopographysDbcListView2.FullRowSelect = true;
            this.CdaOncConsTumorTopographysDbcListView2.GridLines = true;
            this.CdaOncConsTumorTopographysDbcListView2.HideSelection = false;
            this.CdaOncConsTumorTopographysDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaOncConsTumorTopographysDbcListView2.Name = "CdaOncConsTumorTopographysDbcListView2";
            this.CdaOncConsTumorTopographysDbcListView2.SelectedObject = null;
            this.CdaOncConsTumorTopographysDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsTumorTopographysDbcListView2.Size = new System.Drawing.Size(917, 68);
            this.CdaOncConsTumorTopographysDbcListView2.StyleType = null;
            this.CdaOncConsTumorTopographysDbcListView2.TabIndex = 23;
            this.CdaOncConsTumorTopographysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsTumorTopographysDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOncConsAnatLocTumorsDbcListView2
            // 
            this.CdaOncConsAnatLocTumorsDbcListView2.CanOpenObjects = true;
            this.CdaOncConsAnatLocTumorsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaOncConsAnatLocTumorsDbcListView2.ForceReadOnly = false;
            this.CdaOncConsAnatLocTumorsDbcListView2.FullRowSelect = true;
            this.CdaOncConsAnatLocTumorsDbcListView2.GridLines = true;
            this.CdaOncConsAnatLocTumorsDbcListView2.HideSelection = false;
            this.CdaOncConsAnatLocTumorsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaOncConsAnatLocTumorsDbcListView2.Name = "CdaOncConsAnatLocTumorsDbcListView2";
            this.CdaOncConsAnatLocTumorsDbcListView2.SelectedObject = null;
            this.CdaOncConsAnatLocTumorsDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsAnatLocTumorsDbcListView2.Size = new System.Drawing.Size(917, 68);
            this.CdaOncConsAnatLocTumorsDbcListView2.StyleType = null;
            this.CdaOncConsAnatLocTumorsDbcListView2.TabIndex = 25;
            this.CdaOncConsAnatLocTumorsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsAnatLocTumorsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EhrRus5ghj6na301VCLibLinkBox
            // 
            this.EhrRus5ghj6na301VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5ghj6na301VCLibLinkBox.EnteredText = "";
            this.EhrRus5ghj6na301VCLibLinkBox.Location = new System.Drawing.Point(194, 164);
            this.EhrRus5ghj6na301VCLibLinkBox.Name = "EhrRus5ghj6na301VCLibLinkBox";
            this.EhrRus5ghj6na301VCLibLinkBox.Size = new System.Drawing.Size(213, 20);
            this.EhrRus5ghj6na301VCLibLinkBox.TabIndex = 27;
            // 
            // EhrRusI2NTJDGSP2VCLibLinkBox
            // 
            this.EhrRusI2NTJDGSP2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusI2NTJDGSP2VCLibLinkBox.EnteredText = "";
            this.EhrRusI2NTJDGSP2VCLibLinkBox.Location = new System.Drawing.Point(648, 164);
            this.EhrRusI2NTJDGSP2VCLibLinkBox.Name = "EhrRusI2NTJDGSP2VCLibLinkBox";
            this.EhrRusI2NTJDGSP2VCLibLinkBox.Size = new System.Drawing.Size(294, 20);
            this.EhrRusI2NTJDGSP2VCLibLinkBox.TabIndex = 29;
            // 
            // CdaOncConsMolecMarksDbcListView2
            // 
            this.CdaOncConsMolecMarksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaOncConsMolecMarksDbcListView2.ForceReadOnly = false;
            this.CdaOncConsMolecMarksDbcListView2.FullRowSelect = true;
            this.CdaOncConsMolecMarksDbcListView2.GridLines = true;
            this.CdaOncConsMolecMarksDbcListView2.HideSelection = false;
            this.CdaOncConsMolecMarksDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaOncConsMolecMarksDbcListView2.Name = "CdaOncConsMolecMarksDbcListView2";
            this.CdaOncConsMolecMarksDbcListView2.SelectedObject = null;
            this.CdaOncConsMolecMarksDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsMolecMarksDbcListView2.Size = new System.Drawing.Size(923, 74);
            this.CdaOncConsMolecMarksDbcListView2.StyleType = null;
            this.CdaOncConsMolecMarksDbcListView2.TabIndex = 31;
            this.CdaOncConsMolecMarksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsMolecMarksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOncConsMolecMarksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOncConsMolecMarksDbcListView2_OnAdd);
            // 
            // TumorDescriptionVCLibLinkBox
            // 
            this.TumorDescriptionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TumorDescriptionVCLibLinkBox.EnteredText = "";
            this.TumorDescriptionVCLibLinkBox.Location = new System.Drawing.Point(236, 19);
            this.TumorDescriptionVCLibLinkBox.Name = "TumorDescriptionVCLibLinkBox";
            this.TumorDescriptionVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.TumorDescriptionVCLibLinkBox.TabIndex = 33;
            // 
            // TumorIdentTNMVCLibLinkBox
            // 
            this.TumorIdentTNMVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TumorIdentTNMVCLibLinkBox.EnteredText = "";
            this.TumorIdentTNMVCLibLinkBox.Location = new System.Drawing.Point(236, 45);
            this.TumorIdentTNMVCLibLinkBox.Name = "TumorIdentTNMVCLibLinkBox";
            this.TumorIdentTNMVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.TumorIdentTNMVCLibLinkBox.TabIndex = 35;
            // 
            // NodusDescriptionVCLibLinkBox
            // 
            this.NodusDescriptionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NodusDescriptionVCLibLinkBox.EnteredText = "";
            this.NodusDescriptionVCLibLinkBox.Location = new System.Drawing.Point(236, 19);
            this.NodusDescriptionVCLibLinkBox.Name = "NodusDescriptionVCLibLinkBox";
            this.NodusDescriptionVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.NodusDescriptionVCLibLinkBox.TabIndex = 37;
            // 
            // NodusIdentTNMVCLibLinkBox
            // 
            this.NodusIdentTNMVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NodusIdentTNMVCLibLinkBox.EnteredText = "";
            this.NodusIdentTNMVCLibLinkBox.Location = new System.Drawing.Point(236, 45);
            this.NodusIdentTNMVCLibLinkBox.Name = "NodusIdentTNMVCLibLinkBox";
            this.NodusIdentTNMVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.NodusIdentTNMVCLibLinkBox.TabIndex = 39;
            // 
            // MetastasisDescriptionVCLibLinkBox
            // 
            this.MetastasisDescriptionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MetastasisDescriptionVCLibLinkBox.EnteredText = "";
            this.MetastasisDescriptionVCLibLinkBox.Location = new System.Drawing.Point(236, 19);
            this.MetastasisDescriptionVCLibLinkBox.Name = "MetastasisDescriptionVCLibLinkBox";
            this.MetastasisDescriptionVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.MetastasisDescriptionVCLibLinkBox.TabIndex = 41;
            // 
            // MetastasisIdentTNMVCLibLinkBox
            // 
            this.MetastasisIdentTNMVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MetastasisIdentTNMVCLibLinkBox.EnteredText = "";
            this.MetastasisIdentTNMVCLibLinkBox.Location = new System.Drawing.Point(236, 45);
            this.MetastasisIdentTNMVCLibLinkBox.Name = "MetastasisIdentTNMVCLibLinkBox";
            this.MetastasisIdentTNMVCLibLinkBox.Size = new System.Drawing.Size(203, 20);
            this.MetastasisIdentTNMVCLibLinkBox.TabIndex = 43;
            // 
            // CdaOncConsStagMalNeoplasmsDbcListView2
            // 
            this.CdaOncConsStagMalNeoplasmsDbcListView2.CanOpenObjects = true;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.ForceReadOnly = false;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.FullRowSelect = true;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.GridLines = true;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.HideSelection = false;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaOncConsStagMalNeoplasmsDbcListView2.Name = "CdaOncConsStagMalNeoplasmsDbcListView2";
            this.CdaOncConsStagMalNeoplasmsDbcListView2.SelectedObject = null;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.Size = new System.Drawing.Size(917, 68);
            this.CdaOncConsStagMalNeoplasmsDbcListView2.StyleType = null;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.TabIndex = 45;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsStagMalNeoplasmsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOncConsDistantMetastasessDbcListView2
            // 
            this.CdaOncConsDistantMetastasessDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaOncConsDistantMetastasessDbcListView2.ForceReadOnly = false;
            this.CdaOncConsDistantMetastasessDbcListView2.FullRowSelect = true;
            this.CdaOncConsDistantMetastasessDbcListView2.GridLines = true;
            this.CdaOncConsDistantMetastasessDbcListView2.HideSelection = false;
            this.CdaOncConsDistantMetastasessDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CdaOncConsDistantMetastasessDbcListView2.Name = "CdaOncConsDistantMetastasessDbcListView2";
            this.CdaOncConsDistantMetastasessDbcListView2.SelectedObject = null;
            this.CdaOncConsDistantMetastasessDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsDistantMetastasessDbcListView2.Size = new System.Drawing.Size(923, 74);
            this.CdaOncConsDistantMetastasessDbcListView2.StyleType = null;
            this.CdaOncConsDistantMetastasessDbcListView2.TabIndex = 47;
            this.CdaOncConsDistantMetastasessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsDistantMetastasessDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOncConsDistantMetastasessDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOncConsDistantMetastasessDbcListView2_OnAdd);
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(246, 19);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(204, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 49;
            // 
            // ResultDateVCLibDateBox
            // 
            this.ResultDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateVCLibDateBox.Location = new System.Drawing.Point(330, 71);
            this.ResultDateVCLibDateBox.Name = "ResultDateVCLibDateBox";
            this.ResultDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDateVCLibDateBox.TabIndex = 51;
            // 
            // ResultValueDbcTextBox
            // 
            this.ResultValueDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultValueDbcTextBox.Location = new System.Drawing.Point(134, 71);
            this.ResultValueDbcTextBox.Name = "ResultValueDbcTextBox";
            this.ResultValueDbcTextBox.Size = new System.Drawing.Size(103, 20);
            this.ResultValueDbcTextBox.TabIndex = 53;
            // 
            // CdaOncConsTreatmentParamsDbcListView2
            // 
            this.CdaOncConsTreatmentParamsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaOncConsTreatmentParamsDbcListView2.ForceReadOnly = false;
            this.CdaOncConsTreatmentParamsDbcListView2.FullRowSelect = true;
            this.CdaOncConsTreatmentParamsDbcListView2.GridLines = true;
            this.CdaOncConsTreatmentParamsDbcListView2.HideSelection = false;
            this.CdaOncConsTreatmentParamsDbcListView2.Location = new System.Drawing.Point(20, 121);
            this.CdaOncConsTreatmentParamsDbcListView2.Name = "CdaOncConsTreatmentParamsDbcListView2";
            this.CdaOncConsTreatmentParamsDbcListView2.SelectedObject = null;
            this.CdaOncConsTreatmentParamsDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsTreatmentParamsDbcListView2.Size = new System.Drawing.Size(428, 116);
            this.CdaOncConsTreatmentParamsDbcListView2.StyleType = null;
            this.CdaOncConsTreatmentParamsDbcListView2.TabIndex = 55;
            this.CdaOncConsTreatmentParamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsTreatmentParamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EhrRusLtgp3lch7eVCLibLinkBox
            // 
            this.EhrRusLtgp3lch7eVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusLtgp3lch7eVCLibLinkBox.EnteredText = "";
            this.EhrRusLtgp3lch7eVCLibLinkBox.Location = new System.Drawing.Point(246, 45);
            this.EhrRusLtgp3lch7eVCLibLinkBox.Name = "EhrRusLtgp3lch7eVCLibLinkBox";
            this.EhrRusLtgp3lch7eVCLibLinkBox.Size = new System.Drawing.Size(204, 20);
            this.EhrRusLtgp3lch7eVCLibLinkBox.TabIndex = 57;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TumorTopographyTabPage);
            this.tabControl1.Controls.Add(this.AnatomicLocTabPage);
            this.tabControl1.Controls.Add(this.MolecMarkTabPage);
            this.tabControl1.Controls.Add(this.StagMalNeoplasmTabPage);
            this.tabControl1.Controls.Add(this.DistantMetastasesTabPage);
            this.tabControl1.Location = new System.Drawing.Point(15, 190);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(931, 100);
            this.tabControl1.TabIndex = 60;
            // 
            // TumorTopographyTabPage
            // 
            this.TumorTopographyTabPage.Controls.Add(this.CdaOncConsTumorTopographysDbcListView2);
            this.TumorTopographyTabPage.Location = new System.Drawing.Point(4, 22);
            this.TumorTopographyTabPage.Name = "TumorTopographyTabPage";
            this.TumorTopographyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TumorTopographyTabPage.Size = new System.Drawing.Size(923, 74);
            this.TumorTopographyTabPage.TabIndex = 0;
            this.TumorTopographyTabPage.Text = "Топография опухоли";
            this.TumorTopographyTabPage.UseVisualStyleBackColor = true;
            // 
            // AnatomicLocTabPage
            // 
            this.AnatomicLocTabPage.Controls.Add(this.CdaOncConsAnatLocTumorsDbcListView2);
            this.AnatomicLocTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnatomicLocTabPage.Name = "AnatomicLocTabPage";
            this.AnatomicLocTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AnatomicLocTabPage.Size = new System.Drawing.Size(923, 74);
            this.AnatomicLocTabPage.TabIndex = 1;
            this.AnatomicLocTabPage.Text = "Анатомическая локализация новообразования";
            this.AnatomicLocTabPage.UseVisualStyleBackColor = true;
            // 
            // MolecMarkTabPage
            // 
            this.MolecMarkTabPage.Controls.Add(this.CdaOncConsMolecMarksDbcListView2);
            this.MolecMarkTabPage.Location = new System.Drawing.Point(4, 22);
            this.MolecMarkTabPage.Name = "MolecMarkTabPage";
            this.MolecMarkTabPage.Size = new System.Drawing.Size(923, 74);
            this.MolecMarkTabPage.TabIndex = 2;
            this.MolecMarkTabPage.Text = "Молекулярные маркеры";
            this.MolecMarkTabPage.UseVisualStyleBackColor = true;
            // 
            // StagMalNeoplasmTabPage
            // 
            this.StagMalNeoplasmTabPage.Controls.Add(this.CdaOncConsStagMalNeoplasmsDbcListView2);
            this.StagMalNeoplasmTabPage.Location = new System.Drawing.Point(4, 22);
            this.StagMalNeoplasmTabPage.Name = "StagMalNeoplasmTabPage";
            this.StagMalNeoplasmTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.StagMalNeoplasmTabPage.Size = new System.Drawing.Size(923, 74);
            this.StagMalNeoplasmTabPage.TabIndex = 3;
            this.StagMalNeoplasmTabPage.Text = "Стадирование злокачественного новообразования";
            this.StagMalNeoplasmTabPage.UseVisualStyleBackColor = true;
            // 
            // DistantMetastasesTabPage
            // 
            this.DistantMetastasesTabPage.Controls.Add(this.CdaOncConsDistantMetastasessDbcListView2);
            this.DistantMetastasesTabPage.Location = new System.Drawing.Point(4, 22);
            this.DistantMetastasesTabPage.Name = "DistantMetastasesTabPage";
            this.DistantMetastasesTabPage.Size = new System.Drawing.Size(923, 74);
            this.DistantMetastasesTabPage.TabIndex = 4;
            this.DistantMetastasesTabPage.Text = "Локализация отдаленных метастазов";
            this.DistantMetastasesTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaOncConsTreatmentParamsLabel
            // 
            this.CdaOncConsTreatmentParamsLabel.AutoSize = true;
            this.CdaOncConsTreatmentParamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOncConsTreatmentParamsLabel.Location = new System.Drawing.Point(17, 103);
            this.CdaOncConsTreatmentParamsLabel.Name = "CdaOncConsTreatmentParamsLabel";
            this.CdaOncConsTreatmentParamsLabel.Size = new System.Drawing.Size(249, 13);
            this.CdaOncConsTreatmentParamsLabel.TabIndex = 54;
            this.CdaOncConsTreatmentParamsLabel.Text = "Параметры клинической шкалы или опросника";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.groupBox1.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.groupBox1.Controls.Add(this.ResultDateLabel);
            this.groupBox1.Controls.Add(this.ResultDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.ResultValueDbcTextBox);
            this.groupBox1.Controls.Add(this.ResultValueLabel);
            this.groupBox1.Controls.Add(this.CdaOncConsTreatmentParamsDbcListView2);
            this.groupBox1.Controls.Add(this.CdaOncConsTreatmentParamsLabel);
            this.groupBox1.Controls.Add(this.EhrRusLtgp3lch7eLabel);
            this.groupBox1.Controls.Add(this.EhrRusLtgp3lch7eVCLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(480, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 252);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Динамика процесса, ответ на лечение";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TumorDescriptionLabel);
            this.groupBox2.Controls.Add(this.TumorIdentTNMVCLibLinkBox);
            this.groupBox2.Controls.Add(this.TumorIdentTNMLabel);
            this.groupBox2.Controls.Add(this.TumorDescriptionVCLibLinkBox);
            this.groupBox2.Location = new System.Drawing.Point(15, 297);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(456, 80);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Степень распространенности первичной опухоли (Tumor)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.NodusDescriptionVCLibLinkBox);
            this.groupBox3.Controls.Add(this.NodusIdentTNMVCLibLinkBox);
            this.groupBox3.Controls.Add(this.NodusIdentTNMLabel);
            this.groupBox3.Controls.Add(this.NodusDescriptionLabel);
            this.groupBox3.Location = new System.Drawing.Point(15, 383);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(456, 80);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Степень метастазирования в регионарные лимфатические узлы (Nodus)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.MetastasisDescriptionVCLibLinkBox);
            this.groupBox4.Controls.Add(this.MetastasisIdentTNMVCLibLinkBox);
            this.groupBox4.Controls.Add(this.MetastasisIdentTNMLabel);
            this.groupBox4.Controls.Add(this.MetastasisDescriptionLabel);
            this.groupBox4.Location = new System.Drawing.Point(15, 469);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(456, 80);
            this.groupBox4.TabIndex = 63;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Степень распространенности отдаленных метастазов (Metastasis)";
            // 
            // CdaOncConsDgnDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.ClinicalFormulationLabel);
            this.Controls.Add(this.ClinicalFormulationDbcTextBox);
            this.Controls.Add(this.DgnDateLabel);
            this.Controls.Add(this.DgnDateVCLibDateBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237Label);
            this.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.Controls.Add(this.ExternalCauseDiseaseLabel);
            this.Controls.Add(this.ExternalCauseDiseaseVCLibLinkBox);
            this.Controls.Add(this.EhrRusSseh4ajhjnLabel);
            this.Controls.Add(this.EhrRusSseh4ajhjnVCLibLinkBox);
            this.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.Controls.Add(this.FirstTimeDgnDateLabel);
            this.Controls.Add(this.FirstTimeDgnDateVCLibDateBox);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.AgeAKUZNumBox);
            this.Controls.Add(this.EhrRus5ghj6na301Label);
            this.Controls.Add(this.EhrRus5ghj6na301VCLibLinkBox);
            this.Controls.Add(this.EhrRusI2NTJDGSP2Label);
            this.Controls.Add(this.EhrRusI2NTJDGSP2VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(955, 560);
            this.MinimumSize = new System.Drawing.Size(955, 560);
            this.Name = "CdaOncConsDgnDetailForm";
            this.Size = new System.Drawing.Size(955, 560);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.TumorTopographyTabPage.ResumeLayout(false);
            this.AnatomicLocTabPage.ResumeLayout(false);
            this.MolecMarkTabPage.ResumeLayout(false);
            this.StagMalNeoplasmTabPage.ResumeLayout(false);
            this.DistantMetastasesTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
