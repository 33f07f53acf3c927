/*
 * Edits one EXAMINATION_TYPE record as a data-bound form. CustomInitControls binds the header
 * fields and tab pages to attribute paths on the edited object. The bundle grid shows its
 * BUNDLE_MEDICAL_EXAMINATION children through BundleAdapter. Opening or adding a bundle works on a
 * clone that is merged back only when the child form returns a result, while Delete removes the
 * row from the live collection; each path then marks the form dirty and refreshes. Selecting a
 * bundle row rebinds the required-documents checked list to that bundle. Route map type edits
 * switch the autofill checkbox between editable and read-only, and IsValid adds a parse check on
 * the prefill lexem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Verification;
using VCLib;

using AKUZ.Entities;

using FilterEditor = VCLib.Client.dbcFilterEditor;

namespace AKUZ.Client
{
    public class ExaminationTypeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox CodeTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl TypeComboBox;
        private PriteTra.UI.DbcComboBoxTbl RouteComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// Adapter between the bundle collection and the grid. CustomInitControls gives it its path
        /// and its grid. Its SelectedObject is the bundle that the open, deviation and selection
        /// handlers act on.
        /// </summary>
        private PriteTra.UI.DbcGridAdapter BundleAdapter = new PriteTra.UI.DbcGridAdapter("BundleContext");

        /// <summary>
        /// Public alias of the designer grid BundellistView, assigned in the constructor.
        /// </summary>
        public VCLib.WinForms.Controls.NetGrid.iGrid NetGrid;

        private System.Windows.Forms.TabPage tabPage2;

        private PriteTra.UI.DbcListView2 ReqDocsDbcListView;
        private System.Windows.Forms.ColumnHeader DocName;
        protected PriteTra.UI.DbcCheckedListBox ReqLinkDocsCheckedListBox;
        private PriteTra.UI.VCLibDateBox DateEndDTP;
        private PriteTra.UI.VCLibDateBox DateBeginDTP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcListView2 DiseasesListView;
        private System.Windows.Forms.LinkLabel DeviationLexemLinkLabel;
        private System.Windows.Forms.TabPage AttributesTabPage;
        private PriteTra.UI.DbcListView2 AttributesListView;
        private PriteTra.UI.DbcBitCheckedListBox FlagsCheckedListBox;
        private System.Windows.Forms.TabPage routesTabPage;
        private PriteTra.UI.DbcListView2 routesDbcListView;
        private System.Windows.Forms.TabPage tabPage4;
        private FilterEditor PreviousStageFilterEditor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private DbcComboBoxTbl PreviousStageRouteDbcComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel AddlinkLabel;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox2;
        private FilterEditor SelectionFilterLexem;
        private PriteTra.UI.VCLibLinkBox VisitPurposeLinkBox;
        private System.Windows.Forms.Label VisitPurposeLabel;
        private DbcCheckBox AutoNoDbcCheckBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid BundellistView;
        private DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label MkbCodeLabel;
        private MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage LexemPage;
        private DbcFormatedTextBox LexemDbcTextBox;

        public ExaminationTypeForm()
        {
            this.InitializeComponent();

            // NetGrid and BundellistView refer to the same control. The handlers attached here and
            // the adapter wired in CustomInitControls therefore share one grid, including its
            // Delete key handling.
            this.NetGrid = this.BundellistView;
            this.NetGrid.Name = "BundleNetGridView";

            BundleAdapter.ItemActivate += new EventHandler(BundleAdapter_ItemActivate);

            NetGrid.SelectionChanged += new EventHandler(BundellistView_SelectedIndexChanged);

            NetGrid.KeyDown += new KeyEventHandler(NetGrid_KeyDown);
                
            ArmExtension.SetNetGridEvents(NetGrid);         
        }

        /// <summary>
        /// Opens the selected bundle in the "OpenBundle" form. When no row is selected, nothing
        /// happens.
        /// </summary>
        void BundleAdapter_ItemActivate(object sender, EventArgs e)
        {
            BaseObject SelectedObject = BundleAdapter.SelectedObject;

            if (SelectedObject != null)
            {

                // The child form edits a clone, so a null result from OpenFormProcess.Run leaves
                // the grid row unchanged.
                BUNDLE_MEDICAL_EXAMINATION item = (BUNDLE_MEDICAL_EXAMINATION)SelectedObject.Clone();

                item = OpenFormProcess.Run(item, true, "OpenBundle", this, new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations)) as BUNDLE_MEDICAL_EXAMINATION;

                if (item != null)
                {

                    // Copies the edited clone's values over the live bundle with Overwrite.
                    // SetDirty and RefreshData then make the change visible and savable.
                    SelectedObject.MergeFrom(item, MergeOverwriteMode.Overwrite, null);

                    SetDirty();

                    RefreshData();

                }

            }

        }

        /// <summary>
        /// Delete key handler for the bundle grid. Other keys pass through untouched.
        /// </summary>
        private void NetGrid_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
            {

                BaseObject SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;

                if (SelectedObject != null)
                {

                    // Removes the row's object directly from the live BundleMedicalExaminations
                    // collection, with no clone and no confirmation.
                    ExaminationType.BundleMedicalExaminations.Remove(SelectedObject);

                    SetDirty();
                    RefreshData();

                }

            }

        }

        /// <summary>
        /// Every handler reads and writes the edited record through this cast of the base form's
        /// DataObjectAtPath, so a data object of any other type throws InvalidCastException here.
        /// </summary>
        private EXAMINATION_TYPE ExaminationType
        {
            get
            {
                return (EXAMINATION_TYPE)base.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Most controls get a path on EXAMINATION_TYPE and are then passed to Connect. The
        /// required-docs checked list is the exception described below.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(EXAMINATION_TYPE.siaName);
            Connect(NameTextBox);

            CodeTextBox.SetDataPath(EXAMINATION_TYPE.siaCode);
            Connect(CodeTextBox);

            TypeComboBox.SetDataPath(EXAMINATION_TYPE.sichExaminationType);
            Connect(TypeComboBox);

            RouteComboBox.SetDataPath(EXAMINATION_TYPE.sichRouteMapType);
            Connect(RouteComboBox);

            DateBeginDTP.SetDataPath(EXAMINATION_TYPE.siaDateBegin);
            Connect(DateBeginDTP);

            DateEndDTP.SetDataPath(EXAMINATION_TYPE.siaDateEnd);
            Connect(DateEndDTP);

            AutoNoDbcCheckBox.SetDataPath(EXAMINATION_TYPE.siaAutofillQuestionnaire);
            this.Connect(AutoNoDbcCheckBox);

            VisitPurposeLinkBox.SetDataPath(EXAMINATION_TYPE.sipVisitPurpose);
            Connect(VisitPurposeLinkBox);

            LexemDbcTextBox.SetDataPath(EXAMINATION_TYPE.siaLexem);
            this.Connect(LexemDbcTextBox);

            this.ReqDocsDbcListView.SetDataPath(new Path(EXAMINATION_TYPE.sicRequiredDocsForExaminations));
            this.ReqDocsDbcListView.CanOpenObjects = true;

            Connect(ReqDocsDbcListView);

            this.ReqLinkDocsCheckedListBox.SetDataPath(new Path(BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks));
            this.ReqLinkDocsCheckedListBox.ParentLink = new Path(REQUIRED_DOCS_FOR_EXAMINATION_LINK.sipRequiredDocsForExamination);
            // The checked list's path is relative to a bundle, not to the type. Its candidate
            // items are the type's own RequiredDocsForExaminations, and DataObject stays null
            // until BundellistView_SelectedIndexChanged supplies the selected bundle.
            this.ReqLinkDocsCheckedListBox.ItemsList = ExaminationType.RequiredDocsForExaminations;
            this.ReqLinkDocsCheckedListBox.DataObject = null;
            this.ReqLinkDocsCheckedListBox.CustomLogicEnable = true;
            this.ReqLinkDocsCheckedListBox.InitControls(BaseObject.GetObjectDescription("AKUZ.REQUIRED_DOCS_FOR_EXAMINATION_LINK"));

            this.DiseasesListView.SetDataPath(new Path(EXAMINATION_TYPE.sicExaminationDiseases));
            Connect(DiseasesListView);

            this.AttributesListView.SetDataPath(new Path(EXAMINATION_TYPE.sicExaminationAttributes));
            Connect(AttributesListView);

            // Флаги       
            this.FlagsCheckedListBox.SetDataPath(EXAMINATION_TYPE.sichFlags);
            Connect(FlagsCheckedListBox);


            this.routesDbcListView.SetDataPath(new Path(EXAMINATION_TYPE.sicExaminationTypeRoutes));
            Connect(this.routesDbcListView);
            

            PreviousStageFilterEditor.SetDataPath(EXAMINATION_TYPE.siaSearchPreviousStageLexem);
            // The previous-stage editor is given the entity name AKUZ.EXAMINATION_BASE. The
            // selection filter editor below is given AKUZ.PATIENT.
            PreviousStageFilterEditor.EntName = "AKUZ.EXAMINATION_BASE";
            Connect(PreviousStageFilterEditor);

            PreviousStageRouteDbcComboBox.SetDataPath(EXAMINATION_TYPE.sichPreviousStageRouteMapType);
            Connect(PreviousStageRouteDbcComboBox);

            this.MkbLinkBox.SetDataPath(EXAMINATION_TYPE.siaMKBCode);
            Connect(this.MkbLinkBox);

            this.DiagnosisTextBox.SetDataPath(EXAMINATION_TYPE.siaDiagnosis);
            Connect(this.DiagnosisTextBox);

            this.SelectionFilterLexem.SetDataPath(EXAMINATION_TYPE.siaSelectionFilterLexem);

            this.SelectionFilterLexem.EntName = "AKUZ.PATIENT";
            this.Connect(SelectionFilterLexem);

            // The adapter is bound to the bundle collection and to BundellistView, with its group
            // box shown and Normal mode.
            this.BundleAdapter.SetDataPath(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations));
            this.BundleAdapter.NetGrid = BundellistView;

            this.BundellistView.GroupBox.Visible = true;
            this.BundleAdapter.Mode = GridAdapter.AdapterMode.Normal;
            // Delete is handled by NetGrid_KeyDown on this grid, so the adapter must not delete
            // a second row on the same key press.
            this.BundleAdapter.CanDeleteObjects = false;
            this.Connect(BundleAdapter);
        }

        /// <summary>
        /// Builds the attribute paths to fetch for this form. It starts from the base set, then
        /// adds the required documents with their linked documents, and for each bundle its
        /// document links, all its attributes and the named fields of speciality, medical service
        /// and age group.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(base.GetRequiredAttributes(context));

            // A Step.All path from the root requests every attribute of the examination type
            // itself.
            pc.Add(new Path(Step.All));

            pc.Add(new Path(EXAMINATION_TYPE.sicRequiredDocsForExaminations, REQUIRED_DOCS_FOR_EXAMINATION.sipExaminationDocs, Step.All));
            pc.Add(new Path(EXAMINATION_TYPE.sicRequiredDocsForExaminations, Step.All));

            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks, Step.All));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, Step.All));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, SPECIALITY.siaName));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.siaName ));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaName));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaExaminationCount));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichType));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.siaPriority));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichCondition));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichRouteRequired));
            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sichBundleType));

            pc.Add(new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations, BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, MEDICAL_SERVICE.SSDisplayName));
            return pc;

        }


        /// <summary>
        /// When a route map type is set, the autofill checkbox's read-only state is re-applied
        /// before the base refresh. When it is null, the checkbox keeps whatever ForceReadOnly it
        /// had.
        /// </summary>
        public override void RefreshData()
        {
            if (!ExaminationType.RouteMapType.IsNull)
            {
                CheckRouteMapType();
            }
            base.RefreshData();
        }

        /// <summary>
        /// Lets the user pick a document to require. Documents already linked to this type are
        /// hidden from the picker.
        /// </summary>
        private void ReqDocsDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Выбор документа

            StandardListFormParameters p = new StandardListFormParameters
                                                                {
                                                                    Entity = "AKUZ.EXAMINATION_DOCS",
                                                                    AutoSelectNewObject = true,
                                                                    Caption = "Выберите документ",
                                                                    FetchAttributes = new PathsCollection(EXAMINATION_DOCS.siaName)
                                                                };

            // With linked documents present, a hidden NotIn filter on the document ID excludes
            // their primary keys. For example, if documents with keys 5 and 9 are already linked,
            // the list offers every document except those two. With no links, no hidden filter is
            // set.
            if (ExaminationType.RequiredDocsForExaminations.Count > 0)
            {
                LexemList usedIDs = new LexemList(ExaminationType.RequiredDocsForExaminations.Count);
                foreach (REQUIRED_DOCS_FOR_EXAMINATION link in ExaminationType.RequiredDocsForExaminations)
                {
                    usedIDs.Add(new ConstOperand(link.ExaminationDocs.PrimaryKey));
                }
                Criterion hiddenFilter = new Criterion(EXAMINATION_DOCS.siaExaminationDocsID,
                                                           usedIDs,
                                                           CriterionOperator.NotIn, true);
                p.HiddenFilterLexem = hiddenFilter;
            }

            EXAMINATION_DOCS docs = OpenListProcess.OpenListModal(p) as EXAMINATION_DOCS;
            if (docs != null)
            {
                // The picked document becomes a new REQUIRED_DOCS_FOR_EXAMINATION child of the
                // type. A cancelled pick, where OpenListModal returns null, adds nothing.
                REQUIRED_DOCS_FOR_EXAMINATION link = (REQUIRED_DOCS_FOR_EXAMINATION)ExaminationType.RequiredDocsForExaminations.AddNewChild();
                link.ExaminationDocs = docs;

                // Добавляем объект линка на формочку, чтобы он отобразился в гриде
                e.DataObjects.Add(link);
            }


        }

        /// <summary>
        /// Keeps Diagnosis in step with the MKB link box. Diagnosis takes the chosen entry's name,
        /// or becomes null when the box holds no MKB object.
        /// </summary>
        private void MKBLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB MKB = MkbLinkBox.DataObject as MKB;
            if (MKB != null)
            {
                ExaminationType.Diagnosis.Value = MKB.Name.Value;
            }
            else
            {
                ExaminationType.Diagnosis.IsNull = true;
            }

            // Diagnosis was changed on the object rather than through its control, so the text box
            // is refreshed explicitly.
            DiagnosisTextBox.RefreshData();
        }

        /// <summary>
        /// Reacts only to an item becoming checked. When that item has no link object yet, the list
        /// box's EntityIndex is set to the link entity's index before the check takes effect.
        /// </summary>
        private void ReqLinkDocsCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                if (((IDbcCheckedListBoxItem)ReqLinkDocsCheckedListBox.Items[e.Index]).LinkObject == null)
                {
                    this.ReqLinkDocsCheckedListBox.EntityIndex = BaseObject.GetObjectDescription("AKUZ.REQUIRED_DOCS_FOR_EXAMINATION_LINK").Index;
                }
            }
        }

        /// <summary>
        /// Opens a clone of the selected bundle with no form name. Only its DeviationLexem is
        /// copied back, so any other edits made in that form are discarded.
        /// </summary>
        private void DeviationLexemLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BaseObject SelectedObject = BundleAdapter.SelectedObject;

            if (SelectedObject != null)
            {
                BUNDLE_MEDICAL_EXAMINATION item = (BUNDLE_MEDICAL_EXAMINATION)SelectedObject;

                BUNDLE_MEDICAL_EXAMINATION result = (BUNDLE_MEDICAL_EXAMINATION)OpenFormProcess.Run(item.Clone(), true, null, this, new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations));

                if (result != null)
                {
                    // The form is marked dirty but not refreshed after this copy.
                    item.DeviationLexem.Value = result.DeviationLexem.Value;
                    SetDirty();
                }

            }

        }

        /// <summary>
        /// A null previous-stage route type clears SearchPreviousStageLexem and locks its editor.
        /// Choosing a route type unlocks the editor and keeps the existing lexem.
        /// </summary>
        private void PreviousStageRouteDbcComboBox_OnEdited(object sender, EventArgs e)
        {
            if (ExaminationType.PreviousStageRouteMapType.IsNull)
            {
                ExaminationType.SearchPreviousStageLexem.IsNull = true;
                PreviousStageFilterEditor.ForceReadOnly = true;
                PreviousStageFilterEditor.RefreshData();
            }
            else
            {
                PreviousStageFilterEditor.ForceReadOnly = false;
                PreviousStageFilterEditor.RefreshData();
            }
        }

        /// <summary>
        /// Points the required-docs checked list at the newly selected bundle. InitControls is
        /// re-run for that object before RefreshData.
        /// </summary>
        private void BundellistView_SelectedIndexChanged(object sender, EventArgs e)
        {

            BaseObject SelectedObject = BundleAdapter.SelectedObject;

            // When the selection becomes empty, the checked list keeps showing the last bundle.
            if (SelectedObject != null)
            {
                ReqLinkDocsCheckedListBox.DataObject = SelectedObject;
                this.ReqLinkDocsCheckedListBox.InitControls(BaseObject.GetObjectDescription("AKUZ.REQUIRED_DOCS_FOR_EXAMINATION_LINK"));
                ReqLinkDocsCheckedListBox.RefreshData();
            }   

        }

        /// <summary>
        /// Adds a bundle by cloning the whole type and appending a new child to the clone, not to
        /// the live object.
        /// </summary>
        private void AddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EXAMINATION_TYPE item = (EXAMINATION_TYPE)ExaminationType.Clone();
            
            BUNDLE_MEDICAL_EXAMINATION bundle = (BUNDLE_MEDICAL_EXAMINATION)item.BundleMedicalExaminations.AddNewChild();

            bundle = OpenFormProcess.Run(bundle, true, "OpenBundle", this, new Path(EXAMINATION_TYPE.sicBundleMedicalExaminations)) as BUNDLE_MEDICAL_EXAMINATION;

            if (bundle != null)
            {
                // Only when the bundle form returns non-null is the entire clone merged back with
                // Overwrite, which brings the new child into the live type. Otherwise the clone
                // and its new child are dropped.
                ExaminationType.MergeFrom(item, MergeOverwriteMode.Overwrite, null);

                SetDirty();
                RefreshData();
            }

        }

        /// <summary>
        /// After a route map type change, re-applies the autofill checkbox's read-only state.
        /// Nothing happens when the route type becomes null.
        /// </summary>
        private void RouteComboBox_OnEdited(object sender, EventArgs e)
        {
            if (!ExaminationType.RouteMapType.IsNull)
            {
                CheckRouteMapType();
                // Any route type value other than 59428 also forces AutofillQuestionnaire to
                // false, so the flag is not left set while its checkbox is locked.
                if (ExaminationType.RouteMapType.Value != 59428)
                {
                    ExaminationType.AutofillQuestionnaire.Value = false;
                }
                // The value was set on the object rather than through the control, so the checkbox
                // is refreshed explicitly.
                AutoNoDbcCheckBox.RefreshData();
            }

        }

        /// <summary>
        /// Each edit of the autofill checkbox calls DoSave straight away, separately from the
        /// form's normal save.
        /// </summary>
        private void AutoNoDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            DoSave();
        }

        /// <summary>
        /// The checkbox is editable only when RouteMapType equals 59428. For example, 59428 gives
        /// ForceReadOnly false, and any other value gives true.
        /// </summary>
        private void CheckRouteMapType()
        {
            AutoNoDbcCheckBox.ForceReadOnly = !(ExaminationType.RouteMapType.Value == 59428);
        }

        /// <summary>
        /// The lexem check runs only after base validation passes and only when Lexem is not null.
        /// </summary>
        public override bool IsValid()
        {

            bool valid = base.IsValid();

            if (valid)
            {
                if (valid)
                {
                    if (!ExaminationType.Lexem.IsNull)
                    {
                        try
                        {
                            ValidateLexem(ExaminationType.Lexem.Value);
                        }
                        catch (Exception e)
                        {
                            // A parse failure is reported to the user in a message box and turned
                            // into a false result instead of propagating out of IsValid.
                            MessageBox.Show("Ошибка в лексеме превращения объектов: " + e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            valid = false;
                        }

                    }
                }
            }

            return valid;

            
        }

        /// <summary>
        /// Only whether LexemProcessor.Parse throws matters here; the parsed result is discarded,
        /// and any exception reaches IsValid as it was thrown.
        /// </summary>
        private void ValidateLexem(string strLexem)
        {
            try
            {
                LexemProcessor.Parse(strLexem);
            }
            catch
            {
                throw;
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only when disposing is true. Base disposal runs
            // in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.VisitPurposeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VisitPurposeLabel = new System.Windows.Forms.Label();
            this.AutoNoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FlagsCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DateEndDTP = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDTP = new PriteTra.UI.VCLibDateBox();
            this.RouteComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.TypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CodeTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ReqLinkDocsCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AddlinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeviationLexemLinkLabel = new System.Windows.Forms.LinkLabel();
            this.BundellistView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ReqDocsDbcListView = new PriteTra.UI.DbcListView2();
            this.DocName = new System.Windows.Forms.ColumnHeader();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DiseasesListView = new PriteTra.UI.DbcListView2();
            this.AttributesTabPage = new System.Windows.Forms.TabPage();
            this.AttributesListView = new PriteTra.UI.DbcListView2();
            this.routesTabPage = new System.Windows.Forms.TabPage();
            this.routesDbcListView = new PriteTra.UI.DbcListView2();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PreviousStageRouteDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PreviousStageFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SelectionFilterLexem = new VCLib.Client.dbcFilterEditor();
            this.LexemPage = new System.Windows.Forms.TabPage();
            this.LexemDbcTextBox = new PriteTra.UI.DbcFormatedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BundellistView)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.AttributesTabPage.SuspendLayout();
            this.routesTabPage.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.LexemPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Location = new System.Drawing.Point(135, 10);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(755, 20);
            this.NameTextBox.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DiagnosisTextBox);
            this.panel1.Controls.Add(this.MkbCodeLabel);
            this.panel1.Controls.Add(this.MkbLinkBox);
            this.panel1.Controls.Add(this.VisitPurposeLinkBox);
            this.panel1.Controls.Add(this.VisitPurposeLabel);
            this.panel1.Controls.Add(this.AutoNoDbcCheckBox);
            this.panel1.Controls.Add(this.FlagsCheckedListBox);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.DateEndDTP);
            this.panel1.Controls.Add(this.DateBeginDTP);
            this.panel1.Controls.Add(this.RouteComboBox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.TypeComboBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.CodeTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.NameTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 220);
            this.panel1.TabIndex = 0;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(381, 168);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(509, 43);
            this.DiagnosisTextBox.TabIndex = 21;
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(378, 145);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(52, 13);
            this.MkbCodeLabel.TabIndex = 20;
            this.MkbCodeLabel.Text = "Код МКБ";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(436, 142);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(100, 20);
            this.MkbLinkBox.TabIndex = 19;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MKBLinkBox_OnEdited);
            // 
            // VisitPurposeLinkBox
            // 
            this.VisitPurposeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitPurposeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitPurposeLinkBox.EnteredText = "";
            this.VisitPurposeLinkBox.Location = new System.Drawing.Point(135, 61);
            this.VisitPurposeLinkBox.Name = "VisitPurposeLinkBox";
            this.VisitPurposeLinkBox.Size = new System.Drawing.Size(755, 20);
            this.VisitPurposeLinkBox.TabIndex = 2;
            // 
            // VisitPurposeLabel
            // 
            this.VisitPurposeLabel.AutoSize = true;
            this.VisitPurposeLabel.Location = new System.Drawing.Point(3, 64);
            this.VisitPurposeLabel.Name = "VisitPurposeLabel";
            this.VisitPurposeLabel.Size = new System.Drawing.Size(93, 13);
            this.VisitPurposeLabel.TabIndex = 14;
            this.VisitPurposeLabel.Text = "Цель посещения";
            // 
            // AutoNoDbcCheckBox
            // 
            this.AutoNoDbcCheckBox.AutoSize = true;
            this.AutoNoDbcCheckBox.Location = new System.Drawing.Point(135, 141);
            this.AutoNoDbcCheckBox.Name = "AutoNoDbcCheckBox";
            this.AutoNoDbcCheckBox.Size = new System.Drawing.Size(183, 17);
            this.AutoNoDbcCheckBox.TabIndex = 5;
            this.AutoNoDbcCheckBox.Text = "Автозаполнение полей анкеты";
            this.AutoNoDbcCheckBox.UseVisualStyleBackColor = true;
            this.AutoNoDbcCheckBox.OnEdited += new System.EventHandler(this.AutoNoDbcCheckBox_OnEdited);
            // 
            // FlagsCheckedListBox
            // 
            this.FlagsCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FlagsCheckedListBox.FormattingEnabled = true;
            this.FlagsCheckedListBox.ItemsList = null;
            this.FlagsCheckedListBox.Location = new System.Drawing.Point(381, 87);
            this.FlagsCheckedListBox.Name = "FlagsCheckedListBox";
            this.FlagsCheckedListBox.Size = new System.Drawing.Size(509, 49);
            this.FlagsCheckedListBox.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Дата по";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Дата с";
            // 
            // DateEndDTP
            // 
            this.DateEndDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDTP.EditTextInShortDateFromat = true;
            this.DateEndDTP.Location = new System.Drawing.Point(135, 190);
            this.DateEndDTP.Name = "DateEndDTP";
            this.DateEndDTP.Size = new System.Drawing.Size(130, 20);
            this.DateEndDTP.TabIndex = 7;
            // 
            // DateBeginDTP
            // 
            this.DateBeginDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDTP.EditTextInShortDateFromat = true;
            this.DateBeginDTP.Location = new System.Drawing.Point(135, 164);
            this.DateBeginDTP.Name = "DateBeginDTP";
            this.DateBeginDTP.Size = new System.Drawing.Size(130, 20);
            this.DateBeginDTP.TabIndex = 6;
            // 
            // RouteComboBox
            // 
            this.RouteComboBox.ChoiceAttributeMode = true;
            this.RouteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteComboBox.Location = new System.Drawing.Point(135, 114);
            this.RouteComboBox.Name = "RouteComboBox";
            this.RouteComboBox.Size = new System.Drawing.Size(240, 21);
            this.RouteComboBox.TabIndex = 4;
            this.RouteComboBox.OnEdited += new System.EventHandler(this.RouteComboBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Тип маршрутной карты";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.ChoiceAttributeMode = true;
            this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeComboBox.Location = new System.Drawing.Point(135, 87);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(240, 21);
            this.TypeComboBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Тип осмотра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Код";
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CodeTextBox.Location = new System.Drawing.Point(135, 35);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(755, 20);
            this.CodeTextBox.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(888, 234);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Медицинские мероприятия";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ReqLinkDocsCheckedListBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BundellistView, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(882, 228);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ReqLinkDocsCheckedListBox
            // 
            this.ReqLinkDocsCheckedListBox.CheckOnClick = true;
            this.ReqLinkDocsCheckedListBox.ColumnWidth = 270;
            this.ReqLinkDocsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReqLinkDocsCheckedListBox.EnableCheckCorrection = true;
            this.ReqLinkDocsCheckedListBox.ItemsList = null;
            this.ReqLinkDocsCheckedListBox.Location = new System.Drawing.Point(3, 171);
            this.ReqLinkDocsCheckedListBox.Name = "ReqLinkDocsCheckedListBox";
            this.ReqLinkDocsCheckedListBox.Size = new System.Drawing.Size(876, 54);
            this.ReqLinkDocsCheckedListBox.TabIndex = 2;
            this.ReqLinkDocsCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ReqLinkDocsCheckedListBox_ItemCheck);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.AddlinkLabel);
            this.panel2.Controls.Add(this.DeviationLexemLinkLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 30);
            this.panel2.TabIndex = 4;
            // 
            // AddlinkLabel
            // 
            this.AddlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddlinkLabel.AutoSize = true;
            this.AddlinkLabel.Location = new System.Drawing.Point(750, 6);
            this.AddlinkLabel.Name = "AddlinkLabel";
            this.AddlinkLabel.Size = new System.Drawing.Size(126, 13);
            this.AddlinkLabel.TabIndex = 1;
            this.AddlinkLabel.TabStop = true;
            this.AddlinkLabel.Text = "Добавить новую услугу";
            this.AddlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddlinkLabel_LinkClicked);
            // 
            // DeviationLexemLinkLabel
            // 
            this.DeviationLexemLinkLabel.AutoSize = true;
            this.DeviationLexemLinkLabel.Location = new System.Drawing.Point(5, 5);
            this.DeviationLexemLinkLabel.Name = "DeviationLexemLinkLabel";
            this.DeviationLexemLinkLabel.Size = new System.Drawing.Size(117, 13);
            this.DeviationLexemLinkLabel.TabIndex = 0;
            this.DeviationLexemLinkLabel.TabStop = true;
            this.DeviationLexemLinkLabel.Text = "Критерий отклонения";
            this.DeviationLexemLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.DeviationLexemLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeviationLexemLinkLabel_LinkClicked);
            // 
            // BundellistView
            // 
            this.BundellistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BundellistView.IndicatorColumnIndex = -1;
            this.BundellistView.Location = new System.Drawing.Point(0, 30);
            this.BundellistView.Margin = new System.Windows.Forms.Padding(0);
            this.BundellistView.Name = "BundellistView";
            this.BundellistView.ScaleValue = 10;
            this.BundellistView.Size = new System.Drawing.Size(882, 138);
            this.BundellistView.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.AttributesTabPage);
            this.tabControl1.Controls.Add(this.routesTabPage);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.LexemPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 220);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(896, 260);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ReqDocsDbcListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(888, 234);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Необходимые документы";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ReqDocsDbcListView
            // 
            this.ReqDocsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReqDocsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocName});
            this.ReqDocsDbcListView.ForceReadOnly = false;
            this.ReqDocsDbcListView.FullRowSelect = true;
            this.ReqDocsDbcListView.GridLines = true;
            this.ReqDocsDbcListView.HideSelection = false;
            this.ReqDocsDbcListView.Location = new System.Drawing.Point(6, 6);
            this.ReqDocsDbcListView.Name = "ReqDocsDbcListView";
            this.ReqDocsDbcListView.OwnerDraw = true;
            this.ReqDocsDbcListView.SelectedObject = null;
            this.ReqDocsDbcListView.ShowItemToolTips = true;
            this.ReqDocsDbcListView.Size = new System.Drawing.Size(142, 134);
            this.ReqDocsDbcListView.StyleType = null;
            this.ReqDocsDbcListView.TabIndex = 0;
            this.ReqDocsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ReqDocsDbcListView.View = System.Windows.Forms.View.Details;
            this.ReqDocsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReqDocsDbcListView_OnAdd);
            // 
            // DocName
            // 
            this.DocName.Text = "Наименование документа";
            this.DocName.Width = 550;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DiseasesListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(888, 234);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Заболевания";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DiseasesListView
            // 
            this.DiseasesListView.CanOpenObjects = true;
            this.DiseasesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiseasesListView.ForceReadOnly = false;
            this.DiseasesListView.FullRowSelect = true;
            this.DiseasesListView.GridLines = true;
            this.DiseasesListView.HideSelection = false;
            this.DiseasesListView.Location = new System.Drawing.Point(0, 0);
            this.DiseasesListView.Name = "DiseasesListView";
            this.DiseasesListView.OwnerDraw = true;
            this.DiseasesListView.SelectedObject = null;
            this.DiseasesListView.ShowItemToolTips = true;
            this.DiseasesListView.Size = new System.Drawing.Size(888, 234);
            this.DiseasesListView.StyleType = null;
            this.DiseasesListView.TabIndex = 0;
            this.DiseasesListView.UseCompatibleStateImageBehavior = false;
            this.DiseasesListView.View = System.Windows.Forms.View.Details;
            // 
            // AttributesTabPage
            // 
            this.AttributesTabPage.Controls.Add(this.AttributesListView);
            this.AttributesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AttributesTabPage.Name = "AttributesTabPage";
            this.AttributesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AttributesTabPage.Size = new System.Drawing.Size(888, 234);
            this.AttributesTabPage.TabIndex = 3;
            this.AttributesTabPage.Text = "Предустановка атрибутов";
            this.AttributesTabPage.UseVisualStyleBackColor = true;
            // 
            // AttributesListView
            // 
            this.AttributesListView.CanOpenObjects = true;
            this.AttributesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttributesListView.ForceReadOnly = false;
            this.AttributesListView.FullRowSelect = true;
            this.AttributesListView.GridLines = true;
            this.AttributesListView.HideSelection = false;
            this.AttributesListView.Location = new System.Drawing.Point(3, 3);
            this.AttributesListView.Name = "AttributesListView";
            this.AttributesListView.OwnerDraw = true;
            this.AttributesListView.SelectedObject = null;
            this.AttributesListView.ShowItemToolTips = true;
            this.AttributesListView.Size = new System.Drawing.Size(882, 228);
            this.AttributesListView.StyleType = null;
            this.AttributesListView.TabIndex = 0;
            this.AttributesListView.UseCompatibleStateImageBehavior = false;
            this.AttributesListView.View = System.Windows.Forms.View.Details;
            // 
            // routesTabPage
            // 
            this.routesTabPage.Controls.Add(this.routesDbcListView);
            this.routesTabPage.Location = new System.Drawing.Point(4, 22);
            this.routesTabPage.Name = "routesTabPage";
            this.routesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.routesTabPage.Size = new System.Drawing.Size(888, 234);
            this.routesTabPage.TabIndex = 4;
            this.routesTabPage.Text = "Следующий этап";
            this.routesTabPage.UseVisualStyleBackColor = true;
            // 
            // routesDbcListView
            // 
            this.routesDbcListView.CanOpenObjects = true;
            this.routesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routesDbcListView.ForceReadOnly = false;
            this.routesDbcListView.FullRowSelect = true;
            this.routesDbcListView.GridLines = true;
            this.routesDbcListView.HideSelection = false;
            this.routesDbcListView.Location = new System.Drawing.Point(3, 3);
            this.routesDbcListView.Name = "routesDbcListView";
            this.routesDbcListView.OwnerDraw = true;
            this.routesDbcListView.SelectedObject = null;
            this.routesDbcListView.ShowItemToolTips = true;
            this.routesDbcListView.Size = new System.Drawing.Size(882, 228);
            this.routesDbcListView.StyleType = null;
            this.routesDbcListView.TabIndex = 0;
            this.routesDbcListView.UseCompatibleStateImageBehavior = false;
            this.routesDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(888, 234);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "Предыдущий этап";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.PreviousStageRouteDbcComboBox);
            this.groupBox1.Controls.Add(this.PreviousStageFilterEditor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(888, 234);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Лексема поиска предыдущего этапа";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(229, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Тип маршрутной карты предыдущего этапа";
            // 
            // PreviousStageRouteDbcComboBox
            // 
            this.PreviousStageRouteDbcComboBox.ChoiceAttributeMode = true;
            this.PreviousStageRouteDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PreviousStageRouteDbcComboBox.Location = new System.Drawing.Point(241, 19);
            this.PreviousStageRouteDbcComboBox.Name = "PreviousStageRouteDbcComboBox";
            this.PreviousStageRouteDbcComboBox.Size = new System.Drawing.Size(240, 21);
            this.PreviousStageRouteDbcComboBox.TabIndex = 1;
            this.PreviousStageRouteDbcComboBox.OnEdited += new System.EventHandler(this.PreviousStageRouteDbcComboBox_OnEdited);
            // 
            // PreviousStageFilterEditor
            // 
            this.PreviousStageFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PreviousStageFilterEditor.EntName = null;
            this.PreviousStageFilterEditor.Location = new System.Drawing.Point(6, 46);
            this.PreviousStageFilterEditor.Name = "PreviousStageFilterEditor";
            this.PreviousStageFilterEditor.ShowCalculated = false;
            this.PreviousStageFilterEditor.Size = new System.Drawing.Size(849, 165);
            this.PreviousStageFilterEditor.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(888, 234);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "Фильтр отбора";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SelectionFilterLexem);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(882, 228);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Лексема фильтра отбора";
            // 
            // SelectionFilterLexem
            // 
            this.SelectionFilterLexem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectionFilterLexem.EntName = null;
            this.SelectionFilterLexem.Location = new System.Drawing.Point(6, 19);
            this.SelectionFilterLexem.Name = "SelectionFilterLexem";
            this.SelectionFilterLexem.ShowCalculated = false;
            this.SelectionFilterLexem.Size = new System.Drawing.Size(843, 180);
            this.SelectionFilterLexem.TabIndex = 2;
            // 
            // LexemPage
            // 
            this.LexemPage.Controls.Add(this.LexemDbcTextBox);
            this.LexemPage.Location = new System.Drawing.Point(4, 22);
            this.LexemPage.Name = "LexemPage";
            this.LexemPage.Size = new System.Drawing.Size(888, 234);
            this.LexemPage.TabIndex = 7;
            this.LexemPage.Text = "Лексема предзаполнения";
            this.LexemPage.UseVisualStyleBackColor = true;
            // 
            // LexemDbcTextBox
            // 
            this.LexemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LexemDbcTextBox.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.OriginalLexem;
            this.LexemDbcTextBox.Location = new System.Drawing.Point(0, 0);
            this.LexemDbcTextBox.Name = "LexemDbcTextBox";
            this.LexemDbcTextBox.Size = new System.Drawing.Size(888, 234);
            this.LexemDbcTextBox.TabIndex = 1;
            // 
            // ExaminationTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "ExaminationTypeForm";
            this.Size = new System.Drawing.Size(896, 480);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BundellistView)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.AttributesTabPage.ResumeLayout(false);
            this.routesTabPage.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.LexemPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
