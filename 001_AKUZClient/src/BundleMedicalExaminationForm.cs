/*
 * Binds the controls of an edit form to fields of the BUNDLE_MEDICAL_EXAMINATION object held at
 * the form's data path, and switches the visible service picker by type. CustomInitControls gives
 * each control a data path and connects it to the form. Three link boxes write the same
 * MedicalService field, each filtered to one object type and hosted on its own page of
 * vcPageControl1. The type combo's handler activates the matching page and, when the user changes
 * the type, clears Speciality and MedicalService and refreshes. The deviation link opens a filter
 * editor, and the lexem it returns is stored as XML in DeviationLexem.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Docking;


namespace AKUZ.Client
{
    public partial class BundleMedicalExaminationForm : AKUZ.Client.AKUZDataForm
    {
        #region Properties

        /// <summary>
        /// A direct cast, so a bound object of another type throws InvalidCastException, while a
        /// null object gives null.
        /// </summary>
        private AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION BundleMedicalExamination
        {
            get { return (AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION)this.DataObjectAtPath; }
        }

        #endregion Properties

        /// <summary>
        /// Type index handled last; lets the handler ignore a SelectedIndexChanged that reports the
        /// same index again.
        /// </summary>
        private int internalSelectIndex;

        public BundleMedicalExaminationForm()
        {
            InitializeComponent();
        }

        #region Methods

        protected override void CustomInitControls()
        {
            ExaminationCountAKUZNumBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.siaExaminationCount));
            this.Connect(ExaminationCountAKUZNumBox);
            PriorityAKUZNumBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.siaPriority));
            this.Connect(PriorityAKUZNumBox);
            ExpirationDateNumBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.siaExpirationDate));
            this.Connect(ExpirationDateNumBox);
            CommonSpecialityLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipSpeciality));
            this.Connect(CommonSpecialityLinkBox);
            EhrRusP6NDSKTKOBVcLibLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipEhrRusP6NDSKTKOB));
            this.Connect(EhrRusP6NDSKTKOBVcLibLinkBox);
            ResultLexemBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.siaDeviationLexem));
            ResultLexemBox.LexemBoxEntity = "AKUZ.EXAMINATION_BASE";
            this.Connect(ResultLexemBox);

            
            // These three boxes share the MedicalService field. Each HiddenFilter keeps only
            // objects whose type ID is in a one-element list, and that ID is looked up by entity
            // name when the controls are initialised. Because each box sits on a separate page,
            // only the active page's box is shown.
            SpecialityVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipMedicalService));
            SpecialityVCLibLinkBox.HiddenFilter = new Criterion(new Path(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID)), new ConstOperand(new int[] { PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index }), CriterionOperator.In);
            this.Connect(SpecialityVCLibLinkBox);
            MedicalServiceVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipMedicalService));
            MedicalServiceVCLibLinkBox.HiddenFilter = new Criterion(new Path(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID)), new ConstOperand(new int[] { PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.RESEARCH").Index }), CriterionOperator.In);
            this.Connect(MedicalServiceVCLibLinkBox);
            this.ProcedureLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipMedicalService));
            this.ProcedureLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID)), new PriteTra.Expression.ConstOperand(new int[] { PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.PROCEDURE").Index }), CriterionOperator.In);
            this.Connect(this.ProcedureLinkBox);
            
            AgeGroupVCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup));
            this.Connect(AgeGroupVCLibLinkBox);

            RequiredDocsForExaminationLinksDbcListView2.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sicRequiredDocsForExaminationLinks)));
            Connect(RequiredDocsForExaminationLinksDbcListView2);

            TypeDbcComboBoxTbl.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sichType));
            this.Connect(TypeDbcComboBoxTbl);

            ConditionDbcComboBoxTbl.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sichCondition));
            this.Connect(ConditionDbcComboBoxTbl);

            RouteRequiredDbcComboBoxTbl.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sichRouteRequired));
            this.Connect(RouteRequiredDbcComboBoxTbl);
            
            BundleTypeDbcComboBoxTbl.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION.sichBundleType));
            this.Connect(BundleTypeDbcComboBoxTbl);
            
        }

        #endregion Methods

        #region FormEvents

        private void TypeDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once the first pass is done, re-raising the event with an unchanged index returns
            // early, so the stored services are not cleared for no reason.
            if (!firstRefresh && internalSelectIndex == this.TypeDbcComboBoxTbl.SelectedIndex)
            {
                return;
            }
            // Combo indices map to pages crosswise: 0 activates page 1, 1 activates page 0, and 2
            // activates page 2. Any other index leaves the current page as it is.
            if (this.TypeDbcComboBoxTbl.SelectedIndex == 0)
            {
                vcPageControl1.ActivatePage(1);
            }
            else if (this.TypeDbcComboBoxTbl.SelectedIndex == 1)
            {
                vcPageControl1.ActivatePage(0);
            }
            else if (this.TypeDbcComboBoxTbl.SelectedIndex == 2)
            {
                vcPageControl1.ActivatePage(2);
            }

            // A real type change clears both fields, because the old choice belongs to another
            // picker's filter. firstRefresh is raised during RefreshData, so if the refresh fires
            // this handler again, that call only sets the page and clears nothing.
            if (!firstRefresh)
            {
                this.BundleMedicalExamination.Speciality = null;
                this.BundleMedicalExamination.MedicalService = null;
                firstRefresh = true;
                RefreshData();
            }
            internalSelectIndex = this.TypeDbcComboBoxTbl.SelectedIndex;
            firstRefresh = false;
        }
        /// <summary>
        /// Starts true, so the first event after loading only picks the page and keeps the values
        /// loaded from the object.
        /// </summary>
        private bool firstRefresh = true;

        private void DeviationLexem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (PriteTra.UI.FilterEditor.FilterEditorForm form = new PriteTra.UI.FilterEditor.FilterEditorForm())
            {
                // The editor is opened in value mode over the AKUZ.DIAGNOSTIC_PARAMS schema, using
                // the schema component found from this form.
                form.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                form.ValueMode = true;
                form.Initialize("AKUZ.DIAGNOSTIC_PARAMS");

                // The stored criterion is parsed and preloaded, so editing starts from the current
                // value instead of an empty filter.
                if (!BundleMedicalExamination.DeviationLexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(BundleMedicalExamination.DeviationLexem.Value);
                    form.SetLexem(lexem);
                }

                object tmpObject = PriteTra.Processes.UI.OpenFormProcess.Run(form, true);

                // A null result leaves DeviationLexem unchanged.
                if (tmpObject != null)
                {
                    Lexem tmpLexem = tmpObject as Lexem;
                    this.BundleMedicalExamination.DeviationLexem.Value = tmpLexem.Xml;
                    // The value is written straight to the entity rather than through a connected
                    // control, so the form is marked dirty here, and RefreshData shows the new
                    // lexem in ResultLexemBox.
                    this.SetDirty();
                    RefreshData();
                }
            }
           
           
        }

        
        #endregion FormEvents
    }
}
