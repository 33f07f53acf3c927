/*
 * Shows one CDA_ONKO_SECTION_VMP_COUPON record as a form, with each editor bound to one of its
 * fields and the fields grouped by stage. CustomInitControls binds every editor to a static field
 * path. RefreshData and the stages list's edit event both call the three group helpers. Each
 * helper enables its group when its stage flag becomes true; when the flag becomes false it
 * disables the group, nulls that group's fields and redraws their editors. Other edit handlers
 * derive diagnosis text from chosen codes, copy the first-stage Oo4khhdi90 value into two later
 * stages, and filter that box's choices by the first-stage code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Writer;
using PriteTra.Expression;
using PriteTra.Presentation.Layouts;
using PriteTra.UI;
using VCLib.Interop;
using VCLib.WinForms.Controls;
using VMP.Entities;
using VMP.Client;
using EHR.Client;

namespace AKUZ.Client
{
    /// <summary>
    /// Every handler reaches the record through CdaOnkoSectionVmpCoupon, so it always edits
    /// whatever record the base form currently holds at its data path.
    /// </summary>
    public class CdaOnkoSectionVmpCouponForm : AKUZDataForm
    {
        #region Компоненты

        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent below never assigns it.
        /// </summary>
        private IContainer components;
        private VCLibLinkBox VMPLpuMainVCLibLinkBox;
        private DbcTextBox CouponNumberDbcTextBox;
        private VCLibDateBox OUZDecisionDateVCLibDateBox;
        private VCLibDateBox OUZRecordDateVCLibDateBox;
        private VCLibDateBox OUZReceiptDateVCLibDateBox;
        private DbcTextBox DiagnosisDbcTextBox;
        private VCLibLinkBox OUZEhrRusOo4khhdi90VCLibLinkBox;
        private DbcTextBox OUZCommentDbcTextBox;
        private VCLibDateBox MUReceiptDateVCLibDateBox;
        private VCLibDateBox MUDocFormDateVCLibDateBox;
        private VCLibDateBox MUDecisionDateVCLibDateBox;
        private VCLibDateBox MUHospitalDateVCLibDateBox;
        private VCLibDateBox MUVMPHospDateVCLibDateBox;
        private VCLibLinkBox MUEhrRusOo4khhdi90VCLibLinkBox;
        private DbcTextBox MUCommentDbcTextBox;
        private VCLibDateBox MOVMPAppealDateVCLibDateBox;
        private DbcTextBox MOVMPCommentDbcTextBox;
        private VCLibDateBox MUVMPCheckoutDateVCLibDateBox;
        private VCLibDateBox MOVMPOperationDateVCLibDateBox;
        private DbcTextBox CheckoutDiagnosisDbcTextBox;
        private VCLibLinkBox MUVMPEhrRusOo4khhdi90VCLibLinkBox;
        private VCLibLinkBox EhrRusVrs365VCLibLinkBox;
        private DbcTextBox MUVMPCommentDbcTextBox;
        private Label EhrRusC42007Label;
        private Label CouponNumberLabel;
        private Label VMPLpuMainLabel;
        private Label OUZDecisionDateLabel;
        private Label OUZRecordDateLabel;
        private Label OUZReceiptDateLabel;
        private Label MkbCodeLabel;
        private Label DiagnosisLabel;
        private Label EhrRusDnras01ji0Label;
        private Label OUZEhrRusOo4khhdi90Label;
        private Label OUZCommentLabel;
        private Label MUReceiptDateLabel;
        private Label MUDocFormDateLabel;
        private Label MUDecisionDateLabel;
        private Label MUHospitalDateLabel;
        private Label MUVMPHospDateLabel;
        private Label MUEhrRusOo4khhdi90Label;
        private Label EhrRusT2IA7UQPSPLabel;
        private Label MUCommentLabel;
        private Label MOVMPAppealDateLabel;
        private Label EhrRusCvha0s00qdLabel;
        private Label MOVMPCommentLabel;
        private Label MUVMPCheckoutDateLabel;
        private Label MOVMPOperationDateLabel;
        private Label EhrRusJp71mml6ntLabel;
        private Label CheckoutMkbCodeLabel;
        private Label CheckoutDiagnosisLabel;
        private Label MUVMPEhrRusOo4khhdi90Label;
        private Label EhrRusVrs365Label;
        private Label EhrRusJ5LANKSQT7Label;
        private Label MUVMPCommentLabel;
        private GroupBox FirstStageGroupBox;
        private GroupBox SecondStageGroupBox;
        private GroupBox FourthStageGroupBox;
        private GroupBox FifthStageGroupBox;
        /// <summary>
        /// Bound in CustomInitControls; the Cvha0s00qd, Jp71mml6nt, T2IA7UQPSP and J5LANKSQT7 boxes
        /// are also cleared and redrawn when their stage group is switched off.
        /// </summary>
        private EHRComboBox EhrRusC42007DbcComboBoxTbl; private EHRComboBox EhrRusDnras01ji0EhrComboBox; private EHRComboBox EhrRusT2IA7UQPSPEhrComboBox; private EHRComboBox EhrRusCvha0s00qdEhrComboBox; private EHRComboBox EhrRusJ5LANKSQT7EhrComboBox;
        private Label label1;
        /// <summary>
        /// Edits the record's sichCarriedStages field; its OnEdited event re-reads the stage flags
        /// and toggles the stage groups.
        /// </summary>
        private DbcBitCheckedListBox CarriedStagesDbcBitCheckedListBox;
        private EHRComboBox EhrRusJp71mml6ntEhrComboBox;
        /// <summary>
        /// Despite the TextBox suffix, both fields are MKB code link boxes; their edit handlers
        /// cast DataObject to EHR_RUS_MKB308 to reach the code's name.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox MkbCodeDbcTextBox;
        private EHR.Client.MKBCodeLinkBox CheckoutMkbCodeDbcTextBox;
        #endregion

        /// <summary>
        /// A hard cast, so a data object of another type throws InvalidCastException, while a null
        /// one passes through as null and fails at the first member access.
        /// </summary>
        private CDA_ONKO_SECTION_VMP_COUPON CdaOnkoSectionVmpCoupon
        {
            get
            {
                return (CDA_ONKO_SECTION_VMP_COUPON)DataObjectAtPath;
            }
        }

        #region Инициализация

        /// <summary>
        /// Only builds and lays out the controls; data paths and connections are attached
        /// separately in CustomInitControls.
        /// </summary>
        public CdaOnkoSectionVmpCouponForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each editor first gets a path to one static field descriptor of the record and is then
        /// passed to Connect; a new editor needs both calls to be bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            // EhrRusC42007DbcComboBox 
            EhrRusC42007DbcComboBoxTbl.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusC42007);
            Connect(EhrRusC42007DbcComboBoxTbl);

            // CouponNumberDbcTextBox 
            CouponNumberDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaCouponNumber);
            Connect(CouponNumberDbcTextBox);


            // VMPLpuMainVCLibLinkBox 
            VMPLpuMainVCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipVMPLpuMain);
            Connect(VMPLpuMainVCLibLinkBox);

            // OUZDecisionDateVCLibDateBox 
            OUZDecisionDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaOUZDecisionDate);
            Connect(OUZDecisionDateVCLibDateBox);

            // OUZRecordDateVCLibDateBox 
            OUZRecordDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaOUZRecordDate);
            Connect(OUZRecordDateVCLibDateBox);

            // OUZReceiptDateVCLibDateBox 
            OUZReceiptDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaOUZReceiptDate);
            Connect(OUZReceiptDateVCLibDateBox);

            // MkbCodeDbcTextBox 
            MkbCodeDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMkbCode);
            Connect(MkbCodeDbcTextBox);

            // DiagnosisDbcTextBox 
            DiagnosisDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            // EhrRusDnras01ji0EhrComboBox 
            EhrRusDnras01ji0EhrComboBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusDnras01ji0);
            Connect(EhrRusDnras01ji0EhrComboBox);

            // OUZEhrRusOo4khhdi90VCLibLinkBox 
            OUZEhrRusOo4khhdi90VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipOUZEhrRusOo4khhdi90);
            Connect(OUZEhrRusOo4khhdi90VCLibLinkBox);

            // OUZCommentDbcTextBox 
            OUZCommentDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaOUZComment);
            Connect(OUZCommentDbcTextBox);

            // MUReceiptDateVCLibDateBox 
            MUReceiptDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUReceiptDate);
            Connect(MUReceiptDateVCLibDateBox);

            // MUDocFormDateVCLibDateBox 
            MUDocFormDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUDocFormDate);
            Connect(MUDocFormDateVCLibDateBox);

            // MUDecisionDateVCLibDateBox 
            MUDecisionDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUDecisionDate);
            Connect(MUDecisionDateVCLibDateBox);

            // MUHospitalDateVCLibDateBox 
            MUHospitalDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUHospitalDate);
            Connect(MUHospitalDateVCLibDateBox);

            // MUVMPHospDateVCLibDateBox 
            MUVMPHospDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUVMPHospDate);
            Connect(MUVMPHospDateVCLibDateBox);

            // MUEhrRusOo4khhdi90VCLibLinkBox 
            MUEhrRusOo4khhdi90VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipMUEhrRusOo4khhdi90);
            Connect(MUEhrRusOo4khhdi90VCLibLinkBox);

            // EhrRusT2IA7UQPSPEhrComboBox 
            EhrRusT2IA7UQPSPEhrComboBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusT2IA7UQPSP);
            Connect(EhrRusT2IA7UQPSPEhrComboBox);

            // MUCommentDbcTextBox 
            MUCommentDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUComment);
            Connect(MUCommentDbcTextBox);


            // MOVMPAppealDateVCLibDateBox 
            MOVMPAppealDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMOVMPAppealDate);
            Connect(MOVMPAppealDateVCLibDateBox);

            // EhrRusCvha0s00qdEhrComboBox 
            EhrRusCvha0s00qdEhrComboBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusCvha0s00qd);
            Connect(EhrRusCvha0s00qdEhrComboBox);

            // MOVMPCommentDbcTextBox 
            MOVMPCommentDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMOVMPComment);
            Connect(MOVMPCommentDbcTextBox);

            // MUVMPCheckoutDateVCLibDateBox 
            MUVMPCheckoutDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUVMPCheckoutDate);
            Connect(MUVMPCheckoutDateVCLibDateBox);

            // MOVMPOperationDateVCLibDateBox 
            MOVMPOperationDateVCLibDateBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMOVMPOperationDate);
            Connect(MOVMPOperationDateVCLibDateBox);

            // EhrRusJp71mml6ntEhrComboBox 
            EhrRusJp71mml6ntEhrComboBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusJp71mml6nt);
            Connect(EhrRusJp71mml6ntEhrComboBox);

            // CheckoutMkbCodeDbcTextBox 
            CheckoutMkbCodeDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaCheckoutMkbCode);
            Connect(CheckoutMkbCodeDbcTextBox);

            // CheckoutDiagnosisDbcTextBox 
            CheckoutDiagnosisDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaCheckoutDiagnosis);
            Connect(CheckoutDiagnosisDbcTextBox);

            // MUVMPEhrRusOo4khhdi90VCLibLinkBox 
            MUVMPEhrRusOo4khhdi90VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipMUVMPEhrRusOo4khhdi90);
            Connect(MUVMPEhrRusOo4khhdi90VCLibLinkBox);

            // EhrRusVrs365VCLibLinkBox 
            EhrRusVrs365VCLibLinkBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusVrs365);
            Connect(EhrRusVrs365VCLibLinkBox);

            // EhrRusJ5LANKSQT7EhrComboBox 
            EhrRusJ5LANKSQT7EhrComboBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sipEhrRusJ5LANKSQT7);
            Connect(EhrRusJ5LANKSQT7EhrComboBox);

            // MUVMPCommentDbcTextBox 
            MUVMPCommentDbcTextBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.siaMUVMPComment);
            Connect(MUVMPCommentDbcTextBox);

            // DbcBitCheckedListBox 
            CarriedStagesDbcBitCheckedListBox.SetDataPath(CDA_ONKO_SECTION_VMP_COUPON.sichCarriedStages);
            Connect(CarriedStagesDbcBitCheckedListBox);
        }

        #endregion

        /// <summary>
        /// The base refresh runs first so the editors show the current record before the stage
        /// groups are toggled. The designer leaves every group enabled. Loading a record whose
        /// FourthStage is false therefore finds FourthStageGroupBox enabled, disables it, and sets
        /// MOVMPAppealDate, Cvha0s00qd and MOVMPComment on that record to null.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            RefreshSecondGroupBox(CdaOnkoSectionVmpCoupon.SecondStage);
            RefreshFourthGroupBox(CdaOnkoSectionVmpCoupon.FourthStage);
            RefreshFifthGroupBox(CdaOnkoSectionVmpCoupon.FifthStage);
        }

        /// <summary>
        /// Runs after the user checks or unchecks a stage. Only a change of a flag against its
        /// group's current Enabled state has an effect, so the unchanged stages are left alone.
        /// </summary>
        private void CarriedStagesDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            RefreshSecondGroupBox(CdaOnkoSectionVmpCoupon.SecondStage);
            RefreshFourthGroupBox(CdaOnkoSectionVmpCoupon.FourthStage);
            RefreshFifthGroupBox(CdaOnkoSectionVmpCoupon.FifthStage);
        }

        /// <summary>
        /// Acts only on a transition. A disabled group with stage true is enabled. An enabled group
        /// with stage false is disabled and cleared. The other two combinations do nothing, so
        /// repeated calls with the same flag never clear data twice. The non-short-circuit &amp;
        /// gives the same result as &amp;&amp; here, because both operands are plain bools.
        /// </summary>
        private void RefreshFifthGroupBox(bool stage)
        {
            if (!FifthStageGroupBox.Enabled & stage)
            {
                FifthStageGroupBox.Enabled = true;
            }
            else
            {
                if (FifthStageGroupBox.Enabled && !stage)
                {
                    // The group is disabled before its fields are cleared; the record values, not
                    // the Enabled state, are what the editors show after their RefreshData.
                    FifthStageGroupBox.Enabled = false;

                    // Value fields are cleared through IsNull and reference fields by assigning
                    // null, matching how each kind is stored on the record.
                    CdaOnkoSectionVmpCoupon.MOVMPOperationDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUVMPCheckoutDate.IsNull = true;
                    // The checkout code and CheckoutDiagnosis, which is filled from the code,
                    // are both reset.
                    CdaOnkoSectionVmpCoupon.CheckoutMkbCode.IsNull = true;
                    CdaOnkoSectionVmpCoupon.CheckoutDiagnosis.IsNull = true;
                    CdaOnkoSectionVmpCoupon.EhrRusJp71mml6nt = null;
                    CdaOnkoSectionVmpCoupon.MUVMPEhrRusOo4khhdi90 = null;
                    CdaOnkoSectionVmpCoupon.EhrRusVrs365 = null;
                    CdaOnkoSectionVmpCoupon.EhrRusJ5LANKSQT7 = null;
                    CdaOnkoSectionVmpCoupon.MUVMPComment.IsNull = true;

                    // Each editor re-reads its bound field, so without these calls the cleared
                    // values would stay on screen until the next full refresh.
                    MOVMPOperationDateVCLibDateBox.RefreshData();
                    MUVMPCheckoutDateVCLibDateBox.RefreshData();
                    CheckoutMkbCodeDbcTextBox.RefreshData();
                    CheckoutDiagnosisDbcTextBox.RefreshData();
                    EhrRusJp71mml6ntEhrComboBox.RefreshData();
                    MUVMPEhrRusOo4khhdi90VCLibLinkBox.RefreshData();
                    EhrRusVrs365VCLibLinkBox.RefreshData();
                    EhrRusJ5LANKSQT7EhrComboBox.RefreshData();
                    MUVMPCommentDbcTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same transition rule as the fifth-stage helper, applied to the fourth group's three
        /// fields.
        /// </summary>
        private void RefreshFourthGroupBox(bool stage)
        {
            if (!FourthStageGroupBox.Enabled & stage)
            {
                FourthStageGroupBox.Enabled = true;
            }
            else
            {
                if (FourthStageGroupBox.Enabled && !stage)
                {
                    // Only the appeal date, the Cvha0s00qd choice and the comment belong to this
                    // group, so only they are cleared.
                    FourthStageGroupBox.Enabled = false;

                    CdaOnkoSectionVmpCoupon.MOVMPAppealDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.EhrRusCvha0s00qd = null;
                    CdaOnkoSectionVmpCoupon.MOVMPComment.IsNull = true;

                    MOVMPAppealDateVCLibDateBox.RefreshData();
                    EhrRusCvha0s00qdEhrComboBox.RefreshData();
                    MOVMPCommentDbcTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same transition rule, applied to the second group's eight fields.
        /// </summary>
        private void RefreshSecondGroupBox(bool stage)
        {
            if (!SecondStageGroupBox.Enabled & stage)
            {
                SecondStageGroupBox.Enabled = true;
            }
            else
            {
                if (SecondStageGroupBox.Enabled && !stage)
                {
                    SecondStageGroupBox.Enabled = false;

                    // The five dates, the two references and the comment cleared here are exactly
                    // the editors placed in SecondStageGroupBox.
                    CdaOnkoSectionVmpCoupon.MUReceiptDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUDocFormDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUDecisionDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUHospitalDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUVMPHospDate.IsNull = true;
                    CdaOnkoSectionVmpCoupon.MUEhrRusOo4khhdi90 = null;
                    CdaOnkoSectionVmpCoupon.EhrRusT2IA7UQPSP = null;
                    CdaOnkoSectionVmpCoupon.MUComment.IsNull = true;

                    MUReceiptDateVCLibDateBox.RefreshData();
                    MUDocFormDateVCLibDateBox.RefreshData();
                    MUDecisionDateVCLibDateBox.RefreshData();
                    MUHospitalDateVCLibDateBox.RefreshData();
                    MUVMPHospDateVCLibDateBox.RefreshData();
                    MUEhrRusOo4khhdi90VCLibLinkBox.RefreshData();
                    EhrRusT2IA7UQPSPEhrComboBox.RefreshData();
                    MUCommentDbcTextBox.RefreshData();
                }
            }
        }

        /// <summary>
        /// Derives CheckoutDiagnosis from the chosen checkout code. When the box holds no object,
        /// or an object that is not EHR_RUS_MKB308, the `as` cast yields null and the diagnosis
        /// text is cleared instead of being left stale.
        /// </summary>
        private void CheckoutMkbCodeDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb308 = CheckoutMkbCodeDbcTextBox.DataObject as EHR_RUS_MKB308;
            if (mkb308 != null)
            {
                // Copies the code's NameEHR text into the record's diagnosis field. The user can
                // still edit that text afterwards, until the code changes again.
                CdaOnkoSectionVmpCoupon.CheckoutDiagnosis.Value = mkb308.NameEHR.Value;
            }
            else
            {
                CdaOnkoSectionVmpCoupon.CheckoutDiagnosis.IsNull = true;
            }
            // The diagnosis editor is not bound to the code box, so it only shows the new text
            // after this explicit refresh.
            CheckoutDiagnosisDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Propagates the first-stage choice to the second- and fifth-stage fields, overwriting
        /// whatever they held. It does this even while those groups are disabled. Clearing the
        /// first-stage box leaves both copies unchanged.
        /// </summary>
        private void OUZEhrRusOo4khhdi90VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaOnkoSectionVmpCoupon.OUZEhrRusOo4khhdi90 != null)
            {
                CdaOnkoSectionVmpCoupon.MUEhrRusOo4khhdi90 = CdaOnkoSectionVmpCoupon.OUZEhrRusOo4khhdi90;
                CdaOnkoSectionVmpCoupon.MUVMPEhrRusOo4khhdi90 = CdaOnkoSectionVmpCoupon.OUZEhrRusOo4khhdi90;
                // Both target editors are redrawn because the record changed behind them.
                MUEhrRusOo4khhdi90VCLibLinkBox.RefreshData();
                MUVMPEhrRusOo4khhdi90VCLibLinkBox.RefreshData();
            }
        }

        /// <summary>
        /// Same derivation as the checkout handler, for the first-stage code and Diagnosis field: a
        /// matching MKB object gives its NameEHR text, anything else clears the text.
        /// </summary>
        private void MkbCodeDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 mkb308 = MkbCodeDbcTextBox.DataObject as EHR_RUS_MKB308;
            if (mkb308 != null)
            {
                CdaOnkoSectionVmpCoupon.Diagnosis.Value = mkb308.NameEHR.Value;
            }
            else
            {
                CdaOnkoSectionVmpCoupon.Diagnosis.IsNull = true;
            }

            DiagnosisDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Runs when the user opens the Oo4khhdi90 choice list. A fresh Criteria is built each
        /// time, so a filter from an earlier code never lingers. With no first-stage code, an empty
        /// Criteria replaces any previous filter.
        /// </summary>
        private void OUZEhrRusOo4khhdi90VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            if (!CdaOnkoSectionVmpCoupon.MkbCode.IsNull)
            {
                // Pairs the choice records' siaICD_10 path with the current code value as a
                // constant, tying the offered choices to the first-stage diagnosis code.
                criteria.Add(
                        new Criterion(
                            new Path(EHR_RUS_OO4KHHDI90.siaICD_10),
                            new ConstOperand(CdaOnkoSectionVmpCoupon.MkbCode.Value)
                            )
                    );
            }
            // Applied as a hidden filter, so the user sees the narrowed list without an editable
            // filter condition.
            OUZEhrRusOo4khhdi90VCLibLinkBox.HiddenFilter = criteria;
        }

        #region Dispose

        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization; the base class always gets its turn.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout and wires the four edit and selecting handlers above. The stage groups
        /// stack downward to y = 594 + 247 = 841, while the form's maximum height is 534, so
        /// AutoScroll supplies the scrollbar. Field labels are created once here and are not
        /// referenced after it.
        /// </summary>
        private void InitializeComponent()
        {
            EhrRusC42007Label = new System.Windows.Forms.Label();
            CouponNumberLabel = new System.Windows.Forms.Label();
            VMPLpuMainLabel = new System.Windows.Forms.Label();
            OUZDecisionDateLabel = new System.Windows.Forms.Label();
            OUZRecordDateLabel = new System.Windows.Forms.Label();
            OUZReceiptDateLabel = new System.Windows.Forms.Label();
            MkbCodeLabel = new System.Windows.Forms.Label();
            DiagnosisLabel = new System.Windows.Forms.Label();
            EhrRusDnras01ji0Label = new System.Windows.Forms.Label();
            OUZEhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
            OUZCommentLabel = new System.Windows.Forms.Label();
            MUReceiptDateLabel = new System.Windows.Forms.Label();
            MUDocFormDateLabel = new System.Windows.Forms.Label();
            MUDecisionDateLabel = new System.Windows.Forms.Label();
            MUHospitalDateLabel = new System.Windows.Forms.Label();
            MUVMPHospDateLabel = new System.Windows.Forms.Label();
            MUEhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
            EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
            MUCommentLabel = new System.Windows.Forms.Label();
            MOVMPAppealDateLabel = new System.Windows.Forms.Label();
            EhrRusCvha0s00qdLabel = new System.Windows.Forms.Label();
            MOVMPCommentLabel = new System.Windows.Forms.Label();
            MUVMPCheckoutDateLabel = new System.Windows.Forms.Label();
            MOVMPOperationDateLabel = new System.Windows.Forms.Label();
            EhrRusJp71mml6ntLabel = new System.Windows.Forms.Label();
            CheckoutMkbCodeLabel = new System.Windows.Forms.Label();
            CheckoutDiagnosisLabel = new System.Windows.Forms.Label();
            MUVMPEhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
            EhrRusVrs365Label = new System.Windows.Forms.Label();
            EhrRusJ5LANKSQT7Label = new System.Windows.Forms.Label();
            MUVMPCommentLabel = new System.Windows.Forms.Label();
            this.CouponNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VMPLpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OUZDecisionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OUZRecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OUZReceiptDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OUZEhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OUZCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MUReceiptDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MUDocFormDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MUDecisionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MUHospitalDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MUVMPHospDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MUEhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MUCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MOVMPAppealDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MOVMPCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MUVMPCheckoutDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MOVMPOperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CheckoutDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MUVMPCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstStageGroupBox = new System.Windows.Forms.GroupBox();
            this.MkbCodeDbcTextBox = new EHR.Client.MKBCodeLinkBox();
            this.EhrRusDnras01ji0EhrComboBox = new EHR.Client.EHRComboBox();
            this.SecondStageGroupBox = new System.Windows.Forms.GroupBox();
            this.EhrRusT2IA7UQPSPEhrComboBox = new EHR.Client.EHRComboBox();
            this.FourthStageGroupBox = new System.Windows.Forms.GroupBox();
            this.EhrRusCvha0s00qdEhrComboBox = new EHR.Client.EHRComboBox();
            this.FifthStageGroupBox = new System.Windows.Forms.GroupBox();
            this.CheckoutMkbCodeDbcTextBox = new EHR.Client.MKBCodeLinkBox();
            this.EhrRusJ5LANKSQT7EhrComboBox = new EHR.Client.EHRComboBox();
            this.EhrRusJp71mml6ntEhrComboBox = new EHR.Client.EHRComboBox();
            this.EhrRusC42007DbcComboBoxTbl = new EHR.Client.EHRComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CarriedStagesDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.FirstStageGroupBox.SuspendLayout();
            this.SecondStageGroupBox.SuspendLayout();
            this.FourthStageGroupBox.SuspendLayout();
            this.FifthStageGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusC42007Label
            // 
            EhrRusC42007Label.AutoSize = true;
            EhrRusC42007Label.Location = new System.Drawing.Point(3, 6);
            EhrRusC42007Label.Name = "EhrRusC42007Label";
            EhrRusC42007Label.Size = new System.Drawing.Size(111, 13);
            EhrRusC42007Label.TabIndex = 0;
            EhrRusC42007Label.Text = "Порядок обращения";
            // 
            // CouponNumberLabel
            // 
            CouponNumberLabel.AutoSize = true;
            CouponNumberLabel.Location = new System.Drawing.Point(350, 6);
            CouponNumberLabel.Name = "CouponNumberLabel";
            CouponNumberLabel.Size = new System.Drawing.Size(172, 13);
            CouponNumberLabel.TabIndex = 2;
            CouponNumberLabel.Text = "Номер талона на оказание ВМП";
            // 
            // VMPLpuMainLabel
            // 
            VMPLpuMainLabel.AutoSize = true;
            VMPLpuMainLabel.Location = new System.Drawing.Point(6, 22);
            VMPLpuMainLabel.Name = "VMPLpuMainLabel";
            VMPLpuMainLabel.Size = new System.Drawing.Size(102, 13);
            VMPLpuMainLabel.TabIndex = 0;
            VMPLpuMainLabel.Text = "МО оказания ВМП";
            // 
            // OUZDecisionDateLabel
            // 
            OUZDecisionDateLabel.AutoSize = true;
            OUZDecisionDateLabel.Location = new System.Drawing.Point(6, 74);
            OUZDecisionDateLabel.Name = "OUZDecisionDateLabel";
            OUZDecisionDateLabel.Size = new System.Drawing.Size(130, 13);
            OUZDecisionDateLabel.TabIndex = 6;
            OUZDecisionDateLabel.Text = "Дата принятия решения";
            // 
            // OUZRecordDateLabel
            // 
            OUZRecordDateLabel.AutoSize = true;
            OUZRecordDateLabel.Location = new System.Drawing.Point(6, 48);
            OUZRecordDateLabel.Name = "OUZRecordDateLabel";
            OUZRecordDateLabel.Size = new System.Drawing.Size(165, 13);
            OUZRecordDateLabel.TabIndex = 2;
            OUZRecordDateLabel.Text = "Дата направления документов";
            // 
            // OUZReceiptDateLabel
            // 
            OUZReceiptDateLabel.AutoSize = true;
            OUZReceiptDateLabel.Location = new System.Drawing.Point(344, 48);
            OUZReceiptDateLabel.Name = "OUZReceiptDateLabel";
            OUZReceiptDateLabel.Size = new System.Drawing.Size(151, 13);
            OUZReceiptDateLabel.TabIndex = 4;
            OUZReceiptDateLabel.Text = "Дата получения документов";
            // 
            // MkbCodeLabel
            // 
            MkbCodeLabel.AutoSize = true;
            MkbCodeLabel.Location = new System.Drawing.Point(344, 74);
            MkbCodeLabel.Name = "MkbCodeLabel";
            MkbCodeLabel.Size = new System.Drawing.Size(132, 13);
            MkbCodeLabel.TabIndex = 8;
            MkbCodeLabel.Text = "Код диагноза по МКБ-10";
            // 
            // DiagnosisLabel
            // 
            DiagnosisLabel.AutoSize = true;
            DiagnosisLabel.Location = new System.Drawing.Point(6, 100);
            DiagnosisLabel.Name = "DiagnosisLabel";
            DiagnosisLabel.Size = new System.Drawing.Size(128, 13);
            DiagnosisLabel.TabIndex = 10;
            DiagnosisLabel.Text = "Расшифровка диагноза";
            // 
            // EhrRusDnras01ji0Label
            // 
            EhrRusDnras01ji0Label.AutoSize = true;
            EhrRusDnras01ji0Label.Location = new System.Drawing.Point(6, 126);
            EhrRusDnras01ji0Label.Name = "EhrRusDnras01ji0Label";
            EhrRusDnras01ji0Label.Size = new System.Drawing.Size(196, 13);
            EhrRusDnras01ji0Label.TabIndex = 12;
            EhrRusDnras01ji0Label.Text = "Решение ОУЗ в рамках направления";
            // 
            // OUZEhrRusOo4khhdi90Label
            // 
            OUZEhrRusOo4khhdi90Label.AutoSize = true;
            OUZEhrRusOo4khhdi90Label.Location = new System.Drawing.Point(6, 152);
            OUZEhrRusOo4khhdi90Label.Name = "OUZEhrRusOo4khhdi90Label";
            OUZEhrRusOo4khhdi90Label.Size = new System.Drawing.Size(61, 13);
            OUZEhrRusOo4khhdi90Label.TabIndex = 14;
            OUZEhrRusOo4khhdi90Label.Text = "Виды ВМП";
            // 
            // OUZCommentLabel
            // 
            OUZCommentLabel.AutoSize = true;
            OUZCommentLabel.Location = new System.Drawing.Point(6, 178);
            OUZCommentLabel.Name = "OUZCommentLabel";
            OUZCommentLabel.Size = new System.Drawing.Size(112, 13);
            OUZCommentLabel.TabIndex = 16;
            OUZCommentLabel.Text = "Комментарий (ОУЗ):";
            // 
            // MUReceiptDateLabel
            // 
            MUReceiptDateLabel.AutoSize = true;
            MUReceiptDateLabel.Location = new System.Drawing.Point(6, 22);
            MUReceiptDateLabel.Name = "MUReceiptDateLabel";
            MUReceiptDateLabel.Size = new System.Drawing.Size(151, 13);
            MUReceiptDateLabel.TabIndex = 0;
            MUReceiptDateLabel.Text = "Дата получения документов";
            // 
            // MUDocFormDateLabel
            // 
            MUDocFormDateLabel.AutoSize = true;
            MUDocFormDateLabel.Location = new System.Drawing.Point(334, 22);
            MUDocFormDateLabel.Name = "MUDocFormDateLabel";
            MUDocFormDateLabel.Size = new System.Drawing.Size(163, 13);
            MUDocFormDateLabel.TabIndex = 2;
            MUDocFormDateLabel.Text = "Дата оформления документов";
            // 
            // MUDecisionDateLabel
            // 
            MUDecisionDateLabel.AutoSize = true;
            MUDecisionDateLabel.Location = new System.Drawing.Point(334, 48);
            MUDecisionDateLabel.Name = "MUDecisionDateLabel";
            MUDecisionDateLabel.Size = new System.Drawing.Size(130, 13);
            MUDecisionDateLabel.TabIndex = 6;
            MUDecisionDateLabel.Text = "Дата принятия решения";
            // 
            // MUHospitalDateLabel
            // 
            MUHospitalDateLabel.AutoSize = true;
            MUHospitalDateLabel.Location = new System.Drawing.Point(6, 48);
            MUHospitalDateLabel.Name = "MUHospitalDateLabel";
            MUHospitalDateLabel.Size = new System.Drawing.Size(188, 13);
            MUHospitalDateLabel.TabIndex = 4;
            MUHospitalDateLabel.Text = "Дата планируемой госпитализации";
            // 
            // MUVMPHospDateLabel
            // 
            MUVMPHospDateLabel.AutoSize = true;
            MUVMPHospDateLabel.Location = new System.Drawing.Point(6, 74);
            MUVMPHospDateLabel.Name = "MUVMPHospDateLabel";
            MUVMPHospDateLabel.Size = new System.Drawing.Size(391, 13);
            MUVMPHospDateLabel.TabIndex = 8;
            MUVMPHospDateLabel.Text = "Дата уведомления пациента и (или) ОУЗ о дате госпитализации в МО-ВМП";
            // 
            // MUEhrRusOo4khhdi90Label
            // 
            MUEhrRusOo4khhdi90Label.AutoSize = true;
            MUEhrRusOo4khhdi90Label.Location = new System.Drawing.Point(6, 100);
            MUEhrRusOo4khhdi90Label.Name = "MUEhrRusOo4khhdi90Label";
            MUEhrRusOo4khhdi90Label.Size = new System.Drawing.Size(79, 13);
            MUEhrRusOo4khhdi90Label.TabIndex = 10;
            MUEhrRusOo4khhdi90Label.Text = "Вид ВМП (МУ)";
            // 
            // EhrRusT2IA7UQPSPLabel
            // 
            EhrRusT2IA7UQPSPLabel.AutoSize = true;
            EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(6, 126);
            EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(128, 13);
            EhrRusT2IA7UQPSPLabel.TabIndex = 12;
            EhrRusT2IA7UQPSPLabel.Text = "Код принятого решения";
            // 
            // MUCommentLabel
            // 
            MUCommentLabel.AutoSize = true;
            MUCommentLabel.Location = new System.Drawing.Point(6, 152);
            MUCommentLabel.Name = "MUCommentLabel";
            MUCommentLabel.Size = new System.Drawing.Size(103, 13);
            MUCommentLabel.TabIndex = 14;
            MUCommentLabel.Text = "Комментарий (МУ)";
            // 
            // MOVMPAppealDateLabel
            // 
            MOVMPAppealDateLabel.AutoSize = true;
            MOVMPAppealDateLabel.Location = new System.Drawing.Point(6, 22);
            MOVMPAppealDateLabel.Name = "MOVMPAppealDateLabel";
            MOVMPAppealDateLabel.Size = new System.Drawing.Size(199, 13);
            MOVMPAppealDateLabel.TabIndex = 0;
            MOVMPAppealDateLabel.Text = "Дата обращения пациента в МО-ВМП";
            // 
            // EhrRusCvha0s00qdLabel
            // 
            EhrRusCvha0s00qdLabel.AutoSize = true;
            EhrRusCvha0s00qdLabel.Location = new System.Drawing.Point(334, 22);
            EhrRusCvha0s00qdLabel.Name = "EhrRusCvha0s00qdLabel";
            EhrRusCvha0s00qdLabel.Size = new System.Drawing.Size(101, 13);
            EhrRusCvha0s00qdLabel.TabIndex = 2;
            EhrRusCvha0s00qdLabel.Text = "Госпитализировть";
            // 
            // MOVMPCommentLabel
            // 
            MOVMPCommentLabel.AutoSize = true;
            MOVMPCommentLabel.Location = new System.Drawing.Point(6, 48);
            MOVMPCommentLabel.Name = "MOVMPCommentLabel";
            MOVMPCommentLabel.Size = new System.Drawing.Size(133, 13);
            MOVMPCommentLabel.TabIndex = 4;
            MOVMPCommentLabel.Text = "Комментарий (МО-ВМП):";
            // 
            // MUVMPCheckoutDateLabel
            // 
            MUVMPCheckoutDateLabel.AutoSize = true;
            MUVMPCheckoutDateLabel.Location = new System.Drawing.Point(6, 48);
            MUVMPCheckoutDateLabel.Name = "MUVMPCheckoutDateLabel";
            MUVMPCheckoutDateLabel.Size = new System.Drawing.Size(145, 13);
            MUVMPCheckoutDateLabel.TabIndex = 2;
            MUVMPCheckoutDateLabel.Text = "Дата выписки из МО-ВМП:";
            // 
            // MOVMPOperationDateLabel
            // 
            MOVMPOperationDateLabel.AutoSize = true;
            MOVMPOperationDateLabel.Location = new System.Drawing.Point(6, 22);
            MOVMPOperationDateLabel.Name = "MOVMPOperationDateLabel";
            MOVMPOperationDateLabel.Size = new System.Drawing.Size(252, 13);
            MOVMPOperationDateLabel.TabIndex = 0;
            MOVMPOperationDateLabel.Text = "Дата проведения оперативного вмешательства";
            // 
            // EhrRusJp71mml6ntLabel
            // 
            EhrRusJp71mml6ntLabel.AutoSize = true;
            EhrRusJp71mml6ntLabel.Location = new System.Drawing.Point(6, 100);
            EhrRusJp71mml6ntLabel.Name = "EhrRusJp71mml6ntLabel";
            EhrRusJp71mml6ntLabel.Size = new System.Drawing.Size(170, 13);
            EhrRusJp71mml6ntLabel.TabIndex = 8;
            EhrRusJp71mml6ntLabel.Text = "Результат направления на ВМП";
            // 
            // CheckoutMkbCodeLabel
            // 
            CheckoutMkbCodeLabel.AutoSize = true;
            CheckoutMkbCodeLabel.Location = new System.Drawing.Point(334, 48);
            CheckoutMkbCodeLabel.Name = "CheckoutMkbCodeLabel";
            CheckoutMkbCodeLabel.Size = new System.Drawing.Size(160, 13);
            CheckoutMkbCodeLabel.TabIndex = 4;
            CheckoutMkbCodeLabel.Text = "Диагноз МКБ-10 при выписке";
            // 
            // CheckoutDiagnosisLabel
            // 
            CheckoutDiagnosisLabel.AutoSize = true;
            CheckoutDiagnosisLabel.Location = new System.Drawing.Point(6, 74);
            CheckoutDiagnosisLabel.Name = "CheckoutDiagnosisLabel";
            CheckoutDiagnosisLabel.Size = new System.Drawing.Size(181, 13);
            CheckoutDiagnosisLabel.TabIndex = 6;
            CheckoutDiagnosisLabel.Text = "Расшифровка диагнозапо МКБ-10";
            // 
            // MUVMPEhrRusOo4khhdi90Label
            // 
            MUVMPEhrRusOo4khhdi90Label.AutoSize = true;
            MUVMPEhrRusOo4khhdi90Label.Location = new System.Drawing.Point(6, 126);
            MUVMPEhrRusOo4khhdi90Label.Name = "MUVMPEhrRusOo4khhdi90Label";
            MUVMPEhrRusOo4khhdi90Label.Size = new System.Drawing.Size(114, 13);
            MUVMPEhrRusOo4khhdi90Label.TabIndex = 10;
            MUVMPEhrRusOo4khhdi90Label.Text = "Виды ВМП (МО-ВМП)";
            // 
            // EhrRusVrs365Label
            // 
            EhrRusVrs365Label.AutoSize = true;
            EhrRusVrs365Label.Location = new System.Drawing.Point(6, 152);
            EhrRusVrs365Label.Name = "EhrRusVrs365Label";
            EhrRusVrs365Label.Size = new System.Drawing.Size(162, 13);
            EhrRusVrs365Label.TabIndex = 12;
            EhrRusVrs365Label.Text = "Результаты обращения (госп.)";
            // 
            // EhrRusJ5LANKSQT7Label
            // 
            EhrRusJ5LANKSQT7Label.AutoSize = true;
            EhrRusJ5LANKSQT7Label.Location = new System.Drawing.Point(6, 178);
            EhrRusJ5LANKSQT7Label.Name = "EhrRusJ5LANKSQT7Label";
            EhrRusJ5LANKSQT7Label.Size = new System.Drawing.Size(192, 13);
            EhrRusJ5LANKSQT7Label.TabIndex = 14;
            EhrRusJ5LANKSQT7Label.Text = "Рекомендации по результатам ВМП";
            // 
            // MUVMPCommentLabel
            // 
            MUVMPCommentLabel.AutoSize = true;
            MUVMPCommentLabel.Location = new System.Drawing.Point(6, 204);
            MUVMPCommentLabel.Name = "MUVMPCommentLabel";
            MUVMPCommentLabel.Size = new System.Drawing.Size(133, 13);
            MUVMPCommentLabel.TabIndex = 16;
            MUVMPCommentLabel.Text = "Комментарий (МО-ВМП):";
            // 
            // CouponNumberDbcTextBox
            // 
            this.CouponNumberDbcTextBox.Location = new System.Drawing.Point(528, 3);
            this.CouponNumberDbcTextBox.Name = "CouponNumberDbcTextBox";
            this.CouponNumberDbcTextBox.Size = new System.Drawing.Size(108, 20);
            this.CouponNumberDbcTextBox.TabIndex = 3;
            // 
            // VMPLpuMainVCLibLinkBox
            // 
            this.VMPLpuMainVCLibLinkBox.EnteredText = "";
            this.VMPLpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VMPLpuMainVCLibLinkBox.Location = new System.Drawing.Point(208, 19);
            this.VMPLpuMainVCLibLinkBox.Name = "VMPLpuMainVCLibLinkBox";
            this.VMPLpuMainVCLibLinkBox.Size = new System.Drawing.Size(419, 20);
            this.VMPLpuMainVCLibLinkBox.TabIndex = 1;
            this.VMPLpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // OUZDecisionDateVCLibDateBox
            // 
            this.OUZDecisionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OUZDecisionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OUZDecisionDateVCLibDateBox.Location = new System.Drawing.Point(208, 71);
            this.OUZDecisionDateVCLibDateBox.Name = "OUZDecisionDateVCLibDateBox";
            this.OUZDecisionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OUZDecisionDateVCLibDateBox.TabIndex = 7;
            // 
            // OUZRecordDateVCLibDateBox
            // 
            this.OUZRecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OUZRecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OUZRecordDateVCLibDateBox.Location = new System.Drawing.Point(208, 45);
            this.OUZRecordDateVCLibDateBox.Name = "OUZRecordDateVCLibDateBox";
            this.OUZRecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OUZRecordDateVCLibDateBox.TabIndex = 3;
            // 
            // OUZReceiptDateVCLibDateBox
            // 
            this.OUZReceiptDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OUZReceiptDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OUZReceiptDateVCLibDateBox.Location = new System.Drawing.Point(507, 45);
            this.OUZReceiptDateVCLibDateBox.Name = "OUZReceiptDateVCLibDateBox";
            this.OUZReceiptDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OUZReceiptDateVCLibDateBox.TabIndex = 5;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(208, 97);
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(419, 20);
            this.DiagnosisDbcTextBox.TabIndex = 11;
            // 
            // OUZEhrRusOo4khhdi90VCLibLinkBox
            // 
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.EnteredText = "";
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(208, 149);
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.Name = "OUZEhrRusOo4khhdi90VCLibLinkBox";
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.TabIndex = 15;
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.OnEdited += new System.EventHandler(this.OUZEhrRusOo4khhdi90VCLibLinkBox_OnEdited);
            this.OUZEhrRusOo4khhdi90VCLibLinkBox.OnSelecting += new System.EventHandler(this.OUZEhrRusOo4khhdi90VCLibLinkBox_OnSelecting);
            // 
            // OUZCommentDbcTextBox
            // 
            this.OUZCommentDbcTextBox.Location = new System.Drawing.Point(208, 175);
            this.OUZCommentDbcTextBox.Multiline = true;
            this.OUZCommentDbcTextBox.Name = "OUZCommentDbcTextBox";
            this.OUZCommentDbcTextBox.Size = new System.Drawing.Size(419, 40);
            this.OUZCommentDbcTextBox.TabIndex = 17;
            // 
            // MUReceiptDateVCLibDateBox
            // 
            this.MUReceiptDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUReceiptDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUReceiptDateVCLibDateBox.Location = new System.Drawing.Point(208, 19);
            this.MUReceiptDateVCLibDateBox.Name = "MUReceiptDateVCLibDateBox";
            this.MUReceiptDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUReceiptDateVCLibDateBox.TabIndex = 1;
            // 
            // MUDocFormDateVCLibDateBox
            // 
            this.MUDocFormDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUDocFormDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUDocFormDateVCLibDateBox.Location = new System.Drawing.Point(507, 19);
            this.MUDocFormDateVCLibDateBox.Name = "MUDocFormDateVCLibDateBox";
            this.MUDocFormDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUDocFormDateVCLibDateBox.TabIndex = 3;
            // 
            // MUDecisionDateVCLibDateBox
            // 
            this.MUDecisionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUDecisionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUDecisionDateVCLibDateBox.Location = new System.Drawing.Point(208, 45);
            this.MUDecisionDateVCLibDateBox.Name = "MUDecisionDateVCLibDateBox";
            this.MUDecisionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUDecisionDateVCLibDateBox.TabIndex = 5;
            // 
            // MUHospitalDateVCLibDateBox
            // 
            this.MUHospitalDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUHospitalDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUHospitalDateVCLibDateBox.Location = new System.Drawing.Point(507, 45);
            this.MUHospitalDateVCLibDateBox.Name = "MUHospitalDateVCLibDateBox";
            this.MUHospitalDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUHospitalDateVCLibDateBox.TabIndex = 7;
            // 
            // MUVMPHospDateVCLibDateBox
            // 
            this.MUVMPHospDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUVMPHospDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUVMPHospDateVCLibDateBox.Location = new System.Drawing.Point(507, 71);
            this.MUVMPHospDateVCLibDateBox.Name = "MUVMPHospDateVCLibDateBox";
            this.MUVMPHospDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUVMPHospDateVCLibDateBox.TabIndex = 9;
            // 
            // MUEhrRusOo4khhdi90VCLibLinkBox
            // 
            this.MUEhrRusOo4khhdi90VCLibLinkBox.EnteredText = "";
            this.MUEhrRusOo4khhdi90VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MUEhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(208, 97);
            this.MUEhrRusOo4khhdi90VCLibLinkBox.Name = "MUEhrRusOo4khhdi90VCLibLinkBox";
            this.MUEhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
            this.MUEhrRusOo4khhdi90VCLibLinkBox.TabIndex = 11;
            this.MUEhrRusOo4khhdi90VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // MUCommentDbcTextBox
            // 
            this.MUCommentDbcTextBox.Location = new System.Drawing.Point(208, 149);
            this.MUCommentDbcTextBox.Multiline = true;
            this.MUCommentDbcTextBox.Name = "MUCommentDbcTextBox";
            this.MUCommentDbcTextBox.Size = new System.Drawing.Size(419, 40);
            this.MUCommentDbcTextBox.TabIndex = 15;
            // 
            // MOVMPAppealDateVCLibDateBox
            // 
            this.MOVMPAppealDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MOVMPAppealDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MOVMPAppealDateVCLibDateBox.Location = new System.Drawing.Point(208, 19);
            this.MOVMPAppealDateVCLibDateBox.Name = "MOVMPAppealDateVCLibDateBox";
            this.MOVMPAppealDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MOVMPAppealDateVCLibDateBox.TabIndex = 1;
            // 
            // MOVMPCommentDbcTextBox
            // 
            this.MOVMPCommentDbcTextBox.Location = new System.Drawing.Point(208, 45);
            this.MOVMPCommentDbcTextBox.Multiline = true;
            this.MOVMPCommentDbcTextBox.Name = "MOVMPCommentDbcTextBox";
            this.MOVMPCommentDbcTextBox.Size = new System.Drawing.Size(419, 40);
            this.MOVMPCommentDbcTextBox.TabIndex = 5;
            // 
            // MUVMPCheckoutDateVCLibDateBox
            // 
            this.MUVMPCheckoutDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUVMPCheckoutDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUVMPCheckoutDateVCLibDateBox.Location = new System.Drawing.Point(208, 45);
            this.MUVMPCheckoutDateVCLibDateBox.Name = "MUVMPCheckoutDateVCLibDateBox";
            this.MUVMPCheckoutDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MUVMPCheckoutDateVCLibDateBox.TabIndex = 3;
            // 
            // MOVMPOperationDateVCLibDateBox
            // 
            this.MOVMPOperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MOVMPOperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MOVMPOperationDateVCLibDateBox.Location = new System.Drawing.Point(507, 19);
            this.MOVMPOperationDateVCLibDateBox.Name = "MOVMPOperationDateVCLibDateBox";
            this.MOVMPOperationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MOVMPOperationDateVCLibDateBox.TabIndex = 1;
            // 
            // CheckoutDiagnosisDbcTextBox
            // 
            this.CheckoutDiagnosisDbcTextBox.Location = new System.Drawing.Point(208, 71);
            this.CheckoutDiagnosisDbcTextBox.Name = "CheckoutDiagnosisDbcTextBox";
            this.CheckoutDiagnosisDbcTextBox.Size = new System.Drawing.Size(419, 20);
            this.CheckoutDiagnosisDbcTextBox.TabIndex = 7;
            // 
            // MUVMPEhrRusOo4khhdi90VCLibLinkBox
            // 
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.EnteredText = "";
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(208, 123);
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.Name = "MUVMPEhrRusOo4khhdi90VCLibLinkBox";
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.TabIndex = 11;
            this.MUVMPEhrRusOo4khhdi90VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // EhrRusVrs365VCLibLinkBox
            // 
            this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
            this.EhrRusVrs365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(208, 149);
            this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
            this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(419, 20);
            this.EhrRusVrs365VCLibLinkBox.TabIndex = 13;
            this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // MUVMPCommentDbcTextBox
            // 
            this.MUVMPCommentDbcTextBox.Location = new System.Drawing.Point(208, 201);
            this.MUVMPCommentDbcTextBox.Multiline = true;
            this.MUVMPCommentDbcTextBox.Name = "MUVMPCommentDbcTextBox";
            this.MUVMPCommentDbcTextBox.Size = new System.Drawing.Size(419, 40);
            this.MUVMPCommentDbcTextBox.TabIndex = 17;
            // 
            // FirstStageGroupBox
            // 
            this.FirstStageGroupBox.Controls.Add(this.MkbCodeDbcTextBox);
            this.FirstStageGroupBox.Controls.Add(this.EhrRusDnras01ji0EhrComboBox);
            this.FirstStageGroupBox.Controls.Add(this.VMPLpuMainVCLibLinkBox);
            this.FirstStageGroupBox.Controls.Add(VMPLpuMainLabel);
            this.FirstStageGroupBox.Controls.Add(this.OUZDecisionDateVCLibDateBox);
            this.FirstStageGroupBox.Controls.Add(OUZDecisionDateLabel);
            this.FirstStageGroupBox.Controls.Add(OUZRecordDateLabel);
            this.FirstStageGroupBox.Controls.Add(this.OUZRecordDateVCLibDateBox);
            this.FirstStageGroupBox.Controls.Add(MkbCodeLabel);
            this.FirstStageGroupBox.Controls.Add(OUZReceiptDateLabel);
            this.FirstStageGroupBox.Controls.Add(DiagnosisLabel);
            this.FirstStageGroupBox.Controls.Add(this.OUZReceiptDateVCLibDateBox);
            this.FirstStageGroupBox.Controls.Add(this.DiagnosisDbcTextBox);
            this.FirstStageGroupBox.Controls.Add(this.OUZCommentDbcTextBox);
            this.FirstStageGroupBox.Controls.Add(EhrRusDnras01ji0Label);
            this.FirstStageGroupBox.Controls.Add(OUZCommentLabel);
            this.FirstStageGroupBox.Controls.Add(this.OUZEhrRusOo4khhdi90VCLibLinkBox);
            this.FirstStageGroupBox.Controls.Add(OUZEhrRusOo4khhdi90Label);
            this.FirstStageGroupBox.Location = new System.Drawing.Point(3, 69);
            this.FirstStageGroupBox.Name = "FirstStageGroupBox";
            this.FirstStageGroupBox.Size = new System.Drawing.Size(633, 221);
            this.FirstStageGroupBox.TabIndex = 6;
            this.FirstStageGroupBox.TabStop = false;
            this.FirstStageGroupBox.Text = "1 ЭТАП - ОУЗ";
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(507, 71);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.MkbCodeDbcTextBox.TabIndex = 9;
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbCodeDbcTextBox_OnEdited);
            // 
            // EhrRusDnras01ji0EhrComboBox
            // 
            this.EhrRusDnras01ji0EhrComboBox.FormattingEnabled = true;
            this.EhrRusDnras01ji0EhrComboBox.Location = new System.Drawing.Point(208, 122);
            this.EhrRusDnras01ji0EhrComboBox.Name = "EhrRusDnras01ji0EhrComboBox";
            this.EhrRusDnras01ji0EhrComboBox.Size = new System.Drawing.Size(419, 21);
            this.EhrRusDnras01ji0EhrComboBox.TabIndex = 13;
            // 
            // SecondStageGroupBox
            // 
            this.SecondStageGroupBox.Controls.Add(this.EhrRusT2IA7UQPSPEhrComboBox);
            this.SecondStageGroupBox.Controls.Add(this.MUReceiptDateVCLibDateBox);
            this.SecondStageGroupBox.Controls.Add(MUReceiptDateLabel);
            this.SecondStageGroupBox.Controls.Add(this.MUDocFormDateVCLibDateBox);
            this.SecondStageGroupBox.Controls.Add(this.MUCommentDbcTextBox);
            this.SecondStageGroupBox.Controls.Add(MUCommentLabel);
            this.SecondStageGroupBox.Controls.Add(EhrRusT2IA7UQPSPLabel);
            this.SecondStageGroupBox.Controls.Add(this.MUEhrRusOo4khhdi90VCLibLinkBox);
            this.SecondStageGroupBox.Controls.Add(MUDocFormDateLabel);
            this.SecondStageGroupBox.Controls.Add(MUEhrRusOo4khhdi90Label);
            this.SecondStageGroupBox.Controls.Add(this.MUVMPHospDateVCLibDateBox);
            this.SecondStageGroupBox.Controls.Add(MUDecisionDateLabel);
            this.SecondStageGroupBox.Controls.Add(MUVMPHospDateLabel);
            this.SecondStageGroupBox.Controls.Add(this.MUDecisionDateVCLibDateBox);
            this.SecondStageGroupBox.Controls.Add(this.MUHospitalDateVCLibDateBox);
            this.SecondStageGroupBox.Controls.Add(MUHospitalDateLabel);
            this.SecondStageGroupBox.Location = new System.Drawing.Point(3, 296);
            this.SecondStageGroupBox.Name = "SecondStageGroupBox";
            this.SecondStageGroupBox.Size = new System.Drawing.Size(633, 195);
            this.SecondStageGroupBox.TabIndex = 7;
            this.SecondStageGroupBox.TabStop = false;
            this.SecondStageGroupBox.Text = "2 ЭТАП - МУ";
            // 
            // EhrRusT2IA7UQPSPEhrComboBox
            // 
            this.EhrRusT2IA7UQPSPEhrComboBox.FormattingEnabled = true;
            this.EhrRusT2IA7UQPSPEhrComboBox.Location = new System.Drawing.Point(208, 122);
            this.EhrRusT2IA7UQPSPEhrComboBox.Name = "EhrRusT2IA7UQPSPEhrComboBox";
            this.EhrRusT2IA7UQPSPEhrComboBox.Size = new System.Drawing.Size(419, 21);
            this.EhrRusT2IA7UQPSPEhrComboBox.TabIndex = 13;
            // 
            // FourthStageGroupBox
            // 
            this.FourthStageGroupBox.Controls.Add(this.EhrRusCvha0s00qdEhrComboBox);
            this.FourthStageGroupBox.Controls.Add(this.MOVMPAppealDateVCLibDateBox);
            this.FourthStageGroupBox.Controls.Add(MOVMPAppealDateLabel);
            this.FourthStageGroupBox.Controls.Add(this.MOVMPCommentDbcTextBox);
            this.FourthStageGroupBox.Controls.Add(MOVMPCommentLabel);
            this.FourthStageGroupBox.Controls.Add(EhrRusCvha0s00qdLabel);
            this.FourthStageGroupBox.Location = new System.Drawing.Point(3, 497);
            this.FourthStageGroupBox.Name = "FourthStageGroupBox";
            this.FourthStageGroupBox.Size = new System.Drawing.Size(633, 91);
            this.FourthStageGroupBox.TabIndex = 8;
            this.FourthStageGroupBox.TabStop = false;
            this.FourthStageGroupBox.Text = "4 ЭТАП - МО-ВМП";
            // 
            // EhrRusCvha0s00qdEhrComboBox
            // 
            this.EhrRusCvha0s00qdEhrComboBox.FormattingEnabled = true;
            this.EhrRusCvha0s00qdEhrComboBox.Location = new System.Drawing.Point(444, 18);
            this.EhrRusCvha0s00qdEhrComboBox.Name = "EhrRusCvha0s00qdEhrComboBox";
            this.EhrRusCvha0s00qdEhrComboBox.Size = new System.Drawing.Size(183, 21);
            this.EhrRusCvha0s00qdEhrComboBox.TabIndex = 3;
            // 
            // FifthStageGroupBox
            // 
            this.FifthStageGroupBox.Controls.Add(this.CheckoutMkbCodeDbcTextBox);
            this.FifthStageGroupBox.Controls.Add(this.EhrRusJ5LANKSQT7EhrComboBox);
            this.FifthStageGroupBox.Controls.Add(this.EhrRusJp71mml6ntEhrComboBox);
            this.FifthStageGroupBox.Controls.Add(this.MUVMPCheckoutDateVCLibDateBox);
            this.FifthStageGroupBox.Controls.Add(MUVMPCheckoutDateLabel);
            this.FifthStageGroupBox.Controls.Add(MOVMPOperationDateLabel);
            this.FifthStageGroupBox.Controls.Add(this.MOVMPOperationDateVCLibDateBox);
            this.FifthStageGroupBox.Controls.Add(this.CheckoutDiagnosisDbcTextBox);
            this.FifthStageGroupBox.Controls.Add(CheckoutDiagnosisLabel);
            this.FifthStageGroupBox.Controls.Add(CheckoutMkbCodeLabel);
            this.FifthStageGroupBox.Controls.Add(MUVMPCommentLabel);
            this.FifthStageGroupBox.Controls.Add(this.MUVMPCommentDbcTextBox);
            this.FifthStageGroupBox.Controls.Add(EhrRusJ5LANKSQT7Label);
            this.FifthStageGroupBox.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
            this.FifthStageGroupBox.Controls.Add(EhrRusVrs365Label);
            this.FifthStageGroupBox.Controls.Add(this.MUVMPEhrRusOo4khhdi90VCLibLinkBox);
            this.FifthStageGroupBox.Controls.Add(MUVMPEhrRusOo4khhdi90Label);
            this.FifthStageGroupBox.Controls.Add(EhrRusJp71mml6ntLabel);
            this.FifthStageGroupBox.Location = new System.Drawing.Point(3, 594);
            this.FifthStageGroupBox.Name = "FifthStageGroupBox";
            this.FifthStageGroupBox.Size = new System.Drawing.Size(633, 247);
            this.FifthStageGroupBox.TabIndex = 9;
            this.FifthStageGroupBox.TabStop = false;
            this.FifthStageGroupBox.Text = "5 ЭТАП - МУ";
            // 
            // CheckoutMkbCodeDbcTextBox
            // 
            this.CheckoutMkbCodeDbcTextBox.EnteredText = "";
            this.CheckoutMkbCodeDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CheckoutMkbCodeDbcTextBox.Location = new System.Drawing.Point(507, 45);
            this.CheckoutMkbCodeDbcTextBox.Name = "CheckoutMkbCodeDbcTextBox";
            this.CheckoutMkbCodeDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.CheckoutMkbCodeDbcTextBox.TabIndex = 5;
            this.CheckoutMkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CheckoutMkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.CheckoutMkbCodeDbcTextBox_OnEdited);
            // 
            // EhrRusJ5LANKSQT7EhrComboBox
            // 
            this.EhrRusJ5LANKSQT7EhrComboBox.FormattingEnabled = true;
            this.EhrRusJ5LANKSQT7EhrComboBox.Location = new System.Drawing.Point(208, 174);
            this.EhrRusJ5LANKSQT7EhrComboBox.Name = "EhrRusJ5LANKSQT7EhrComboBox";
            this.EhrRusJ5LANKSQT7EhrComboBox.Size = new System.Drawing.Size(419, 21);
            this.EhrRusJ5LANKSQT7EhrComboBox.TabIndex = 15;
            // 
            // EhrRusJp71mml6ntEhrComboBox
            // 
            this.EhrRusJp71mml6ntEhrComboBox.FormattingEnabled = true;
            this.EhrRusJp71mml6ntEhrComboBox.Location = new System.Drawing.Point(208, 96);
            this.EhrRusJp71mml6ntEhrComboBox.Name = "EhrRusJp71mml6ntEhrComboBox";
            this.EhrRusJp71mml6ntEhrComboBox.Size = new System.Drawing.Size(419, 21);
            this.EhrRusJp71mml6ntEhrComboBox.TabIndex = 9;
            // 
            // EhrRusC42007DbcComboBoxTbl
            // 
            this.EhrRusC42007DbcComboBoxTbl.FormattingEnabled = true;
            this.EhrRusC42007DbcComboBoxTbl.Location = new System.Drawing.Point(120, 3);
            this.EhrRusC42007DbcComboBoxTbl.Name = "EhrRusC42007DbcComboBoxTbl";
            this.EhrRusC42007DbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.EhrRusC42007DbcComboBoxTbl.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Пройденные этапы";
            // 
            // CarriedStagesDbcBitCheckedListBox
            // 
            this.CarriedStagesDbcBitCheckedListBox.CheckOnClick = true;
            this.CarriedStagesDbcBitCheckedListBox.FormattingEnabled = true;
            this.CarriedStagesDbcBitCheckedListBox.ItemsList = null;
            this.CarriedStagesDbcBitCheckedListBox.Location = new System.Drawing.Point(120, 30);
            this.CarriedStagesDbcBitCheckedListBox.MultiColumn = true;
            this.CarriedStagesDbcBitCheckedListBox.Name = "CarriedStagesDbcBitCheckedListBox";
            this.CarriedStagesDbcBitCheckedListBox.Size = new System.Drawing.Size(516, 34);
            this.CarriedStagesDbcBitCheckedListBox.TabIndex = 5;
            this.CarriedStagesDbcBitCheckedListBox.OnEdited += new System.EventHandler(this.CarriedStagesDbcBitCheckedListBox_OnEdited);
            // 
            // CdaOnkoSectionVmpCouponForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CarriedStagesDbcBitCheckedListBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusC42007DbcComboBoxTbl);
            this.Controls.Add(this.FourthStageGroupBox);
            this.Controls.Add(this.FifthStageGroupBox);
            this.Controls.Add(this.SecondStageGroupBox);
            this.Controls.Add(this.FirstStageGroupBox);
            this.Controls.Add(EhrRusC42007Label);
            this.Controls.Add(CouponNumberLabel);
            this.Controls.Add(this.CouponNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(656, 534);
            this.MinimumSize = new System.Drawing.Size(656, 300);
            this.Name = "CdaOnkoSectionVmpCouponForm";
            this.Size = new System.Drawing.Size(639, 534);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.FirstStageGroupBox.ResumeLayout(false);
            this.FirstStageGroupBox.PerformLayout();
            this.SecondStageGroupBox.ResumeLayout(false);
            this.SecondStageGroupBox.PerformLayout();
            this.FourthStageGroupBox.ResumeLayout(false);
            this.FourthStageGroupBox.PerformLayout();
            this.FifthStageGroupBox.ResumeLayout(false);
            this.FifthStageGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
