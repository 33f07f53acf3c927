/*
 * Binds each designer-created control to one attribute of the CDA_SECTION_CRITPERCONDEST_RENMEZO
 * object the form edits, and lets the user attach entries to that object's child reference
 * collection. The constructor builds the controls, CustomInitControls gives every control a data
 * path and connects it, and the list view's OnAdd handler, wired in the designer part, opens a
 * filtered picker. Each picked entry is wrapped in a new child reference, after which the form is
 * marked dirty and refreshed. The three date and time pairs share one attribute each, so a date
 * box and its time box edit the same value.
 */
using PriteTra;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Common;
using AKUZ.Entities;
using Expression = PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта критерии КАС (Акено)
    /// </summary>
    public partial class CdaSectionCritpercondestRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// CDA_SECTION_CRITPERCONDEST_RENMEZO
        /// </summary>
        private CDA_SECTION_CRITPERCONDEST_RENMEZO CdaSectionCritpercondestRenmezo
        {
            // The cast throws if the bound object is not a CDA_SECTION_CRITPERCONDEST_RENMEZO.
            get { return (CDA_SECTION_CRITPERCONDEST_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// InitializeComponent assigns every control field, and CustomInitControls dereferences
        /// those fields, so it depends on them already being created here.
        /// </summary>
        public CdaSectionCritpercondestRenmezoForm()
            : base()
        {
            InitializeComponent();
        }                

        /// <summary>
        /// Кастомная инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each block follows one pattern: SetDataPath names the attribute on the edited
            // object, then Connect registers the control with the form.
            EhrRusC42001VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipEhrRusC42001);
            this.Connect(EhrRusC42001VCLibLinkBox);

            // Shares siaMedicalCareDateTime with MedicalCareVcLibTimeBox below; this box is set to
            // short date format and the other to "HH:mm", so together they show one value.
            MedicalCareVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaMedicalCareDateTime);
            this.Connect(MedicalCareVCLibDateBox);

            TransmittingInfoVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaTransmittingInfoDateTime);
            this.Connect(TransmittingInfoVCLibDateBox);

            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);

            postLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipPost);
            this.Connect(postLinkBox);

            EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipEhrRusL0T0ENKF8H);
            this.Connect(EhrRusL0T0ENKF8HVCLibLinkBox);

            DeathPlaceDescDbcTextBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaDeathPlaceDesc);
            this.Connect(DeathPlaceDescDbcTextBox);

            LpuMainToVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipLpuMainTo);
            this.Connect(LpuMainToVCLibLinkBox);

            IsTransportationDbcCheckBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaIsTransportation);
            this.Connect(IsTransportationDbcCheckBox);

            BranchVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipBranch);
            this.Connect(BranchVCLibLinkBox);

            EhrRusBcvqu912p4VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipEhrRusBcvqu912p4);
            this.Connect(EhrRusBcvqu912p4VCLibLinkBox);

            EhrRusVfatd3j785VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipEhrRusVfatd3j785);
            this.Connect(EhrRusVfatd3j785VCLibLinkBox);

            EhrRusLk4apk3pieVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.sipEhrRusLk4apk3pie);            
            this.Connect(EhrRusLk4apk3pieVCLibLinkBox);

            KASDescDbcTextBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaKASDesc);
            this.Connect(KASDescDbcTextBox);

            KASSignVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaKASSignDateTime);
            this.Connect(KASSignVCLibDateBox);

            // Unlike the scalar fields, the collection attribute is wrapped in an Expression.Path.
            ReferenceToEhrRusLk4apk3piesVcLibListView.SetDataPath(
                new Expression.Path(CDA_SECTION_CRITPERCONDEST_RENMEZO.sicReferenceToEhrRusLk4apk3pies));                
            
            // Each row shows the name reached through the child reference's link, which fills the
            // single "Название" column.
            ReferenceToEhrRusLk4apk3piesVcLibListView.Attributes = new Expression.PathsList(
                new Expression.Path(REFERENCE_TO_EHR_RUS_LK4APK3PIE.sipEhrRusLk4apk3pie,                     
                    EHR.Entities.EHR_RUS_LK4APK3PIE.siaNameEHR));
            this.Connect(ReferenceToEhrRusLk4apk3piesVcLibListView);

            // Same attribute as KASSignVCLibDateBox; the three time boxes are connected last but
            // bind to values already bound above.
            KASSignVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaKASSignDateTime);
            this.Connect(KASSignVcLibTimeBox);

            MedicalCareVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaMedicalCareDateTime);
            this.Connect(MedicalCareVcLibTimeBox);

            TransmittingInfoVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCONDEST_RENMEZO.siaTransmittingInfoDateTime);
            this.Connect(TransmittingInfoVcLibTimeBox);
        }

        private void ReferenceToEhrRusLk4apk3piesVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The ID is resolved from the entity and attribute names, and the hidden filter below
            // uses it to limit the picker to rows whose sipEhrRusRefBooks equals it.
            var refBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.REFERENCE_TO_EHR_RUS_LK4APK3PIE", "EhrRusLk4apk3pie"); 

            StandardListFormParameters parameters = new StandardListFormParameters();

            parameters.Entity = "EHR.EHR_RUS_LK4APK3PIE";
            parameters.AutoSelectNewObject = true;
            parameters.Caption = "Выберите критерии";
            // With multi-select on, the picker may return a QueryResult of several objects or a
            // single object, so both shapes are handled below.
            parameters.MultiSelect = true;
            parameters.FetchAttributes = new Expression.PathsCollection { EHR.Entities.EHR_RUS_LK4APK3PIE.siaNameEHR };
            parameters.HiddenFilterLexem = new Expression.Criterion(
                new Expression.Path(EHR.Entities.EHR_RUS_LK4APK3PIE.sipEhrRusRefBooks), 
                new Expression.ConstOperand(refBookID));

            object result = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            
            QueryResult qr = result as QueryResult;

            if (qr != null)
            {
                // An empty QueryResult adds nothing and leaves the form's dirty state unchanged.
                if (qr != null && qr.Count > 0)
                {
                    foreach (BaseObject baseObject in qr)
                    {
                        // The cast throws if the query yields an object of another type.
                        EHR.Entities.EHR_RUS_LK4APK3PIE ehrRusLk4apk3pie = (EHR.Entities.EHR_RUS_LK4APK3PIE)baseObject;

                        // AddNewChild creates the child inside the edited object's collection; the
                        // cast assumes it returns a REFERENCE_TO_EHR_RUS_LK4APK3PIE.
                        AKUZ.Entities.REFERENCE_TO_EHR_RUS_LK4APK3PIE reference =
                            (AKUZ.Entities.REFERENCE_TO_EHR_RUS_LK4APK3PIE)CdaSectionCritpercondestRenmezo.ReferenceToEhrRusLk4apk3pies.AddNewChild();

                        reference.EhrRusLk4apk3pie = ehrRusLk4apk3pie;
                    }

                    // Runs once after the loop, so picking three entries creates three children
                    // but only one refresh.
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Any result that is neither a QueryResult nor an EHR_RUS_LK4APK3PIE, including
                // null, leaves the collection untouched.
                EHR.Entities.EHR_RUS_LK4APK3PIE ehrRusLk4apk3pie = result as EHR.Entities.EHR_RUS_LK4APK3PIE;

                if (ehrRusLk4apk3pie != null)
                {
                    AKUZ.Entities.REFERENCE_TO_EHR_RUS_LK4APK3PIE reference =
                            (AKUZ.Entities.REFERENCE_TO_EHR_RUS_LK4APK3PIE)CdaSectionCritpercondestRenmezo.ReferenceToEhrRusLk4apk3pies.AddNewChild();

                    reference.EhrRusLk4apk3pie = ehrRusLk4apk3pie;

                    SetDirty();
                    RefreshData();
                }
            }
        }
    }
}
