/*
 * Shows a hospitalization referral read-only and offers actions on it: cancelling it, fetching its
 * files, choosing a hospitalisation date, starting a hospitalisation and printing.
 * CustomInitControls binds each control to an attribute path of the referral at DataObjectAtPath.
 * RefreshData then forces the form read-only and shows, hides or enables buttons depending on the
 * other-region flag, whether HospitalARMSClientModule is loaded, the form Context and whether a
 * cancellation is linked. Actions that change the referral call RefreshData and SetDirty
 * afterwards, so button states follow the new data and the form counts as unsaved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public partial class HospitalizationReferralForm : PELVETECDataForm
    {

        /// <summary>
        /// The form only works when bound to an EVVEVIK_HOSPITALIZATION_REFERRAL; any other object at
        /// the data path makes this cast throw.
        /// </summary>
        private EVVEVIK_HOSPITALIZATION_REFERRAL HospitalizationReferral { get { return (EVVEVIK_HOSPITALIZATION_REFERRAL)DataObjectAtPath; } }
        /// <summary>
        /// Lets the "referral cancelled" message appear at most once per form instance. It is also
        /// cleared on the first refresh of a not-cancelled referral, so cancelling later from this
        /// form shows no message. It stays unchanged while AnotherRegion is set.
        /// </summary>
        private bool firstRefresh = true;

        public HospitalizationReferralForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets a data path and is then passed to Connect on the base form.
        /// </summary>
        protected override void CustomInitControls()
        {
            RegNumberTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaRegRefNumber);
            base.Connect(RegNumberTextBox);
            ReferralDateVCLibDateBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate);
            base.Connect(ReferralDateVCLibDateBox);
            DiagnosisTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis);
            base.Connect(DiagnosisTextBox);
            HospitalizationTypeDbcComboBoxTbl.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipHospitalizationType);
            base.Connect(HospitalizationTypeDbcComboBoxTbl);
            DivisionToVCLibLinkBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo);
            base.Connect(DivisionToVCLibLinkBox);
            BranchFromVCLibLinkBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipBranchFrom);
            base.Connect(BranchFromVCLibLinkBox);
            PolicyFormDbcComboBoxTbl.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sichPolicyForm);
            base.Connect(PolicyFormDbcComboBoxTbl);
            PolisSerialDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisSerial);
            base.Connect(PolisSerialDbcTextBox);
            PolisNumberDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisNumber);
            base.Connect(PolisNumberDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName);
            base.Connect(FirstNameDbcTextBox);
            LastNameDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName);
            base.Connect(LastNameDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName);
            base.Connect(FatherNameDbcTextBox);
            SexDbcComboBoxTbl.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipSex);
            base.Connect(SexDbcComboBoxTbl);
            BirthdayVCLibDateBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaBirthday);
            base.Connect(BirthdayVCLibDateBox);
            MobilePhoneTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPhone);
            base.Connect(MobilePhoneTextBox);
            MkbCodeDbcTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode);
            base.Connect(MkbCodeDbcTextBox);
            StructureBedVCLibLinkBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed);
            base.Connect(StructureBedVCLibLinkBox);
            PlannedDateVCLibDateBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate);
            base.Connect(PlannedDateVCLibDateBox);
            F002SmoVCLibLinkBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.sipInsurer);
            base.Connect(F002SmoVCLibLinkBox);
            DocCodeTextBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaDocCode);
            base.Connect(DocCodeTextBox);
            HospDateBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
            base.Connect(HospDateBox);
            LpuMainFromVCLibLinkBox.SetDataPath(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom));
            base.Connect(LpuMainFromVCLibLinkBox);
            // The target MO and branch are not read from the referral itself. They are reached
            // through DivisionTo, then its branch, then that branch's LpuMain.
            LpuMainToVCLibLinkBox.SetDataPath(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain));
            base.Connect(LpuMainToVCLibLinkBox);
            BranchToVCLibLinkBox.SetDataPath(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch));
            base.Connect(BranchToVCLibLinkBox);
            AnotherRegionCheckBox.SetDataPath(EVVEVIK_HOSPITALIZATION_REFERRAL.siaAnotherRegion);
            base.Connect(AnotherRegionCheckBox);
        }

        public override void RefreshData()
        {
            // Makes every connected control read-only. Later steps may still make HospDateBox
            // editable through ForceEditable.
            ForceReadOnly = true;
            // For another-region referrals, only the hospitalisation and date-selection buttons
            // are hidden. The cancel, print and get-files buttons and the firstRefresh flag are
            // left as they are.
            if (HospitalizationReferral.AnotherRegion.Value)
            {
                HospitalisationButton.Visible = false;
                HospDateButton.Visible = false;
            }
            else
            {
                if (HospitalARMSClientModule.IsLoaded())
                {
                    HospitalisationButton.Visible = false;
                    GetFilesButton.Visible = false;
                }
                else
                {
                    // The button is visible only in the "HospRefContext" context and only while no
                    // cancellation is linked.
                    HospitalisationButton.Visible = (Context == "HospRefContext" && HospitalizationReferral.CancelHospitalizationReferral == null);
                }
                if (HospitalizationReferral.CancelHospitalizationReferral == null)
                {
                    // The date becomes editable when none is set yet, or when the module setting
                    // EditHospDate allows changing it. Otherwise the designer defaults apply: the
                    // button stays disabled and nothing is reset here.
                    if (HospitalizationReferral.HospitalisationDate.IsNull || HospitalReferralClientModule.EditHospDate)
                    {
                        HospDateBox.ForceEditable = true;
                        HospDateButton.Enabled = true;
                    }
                    firstRefresh = false;
                }
                else
                {
                    // A cancelled referral allows no further cancelling, printing or date
                    // selection.
                    CancelButton.Enabled = false;
                    PrintButton.Enabled = false;
                    HospDateBox.ForceEditable = false;
                    HospDateButton.Enabled = false;
                    if (firstRefresh)
                    {
                        firstRefresh = false;
                        MessageBox.Show("Направление отменено.Действия с документом запрещены");
                    }
                }
            }
            // Button and editability settings are made before the base refresh, which runs last.
            base.RefreshData();
        }

        /// <summary>
        /// Adds the cancellation link to the attributes the form needs. RefreshData and
        /// CancelButton_Click both test it for null.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral);
            return requiredAttributes;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // A cancellation already exists, so its form is opened on a clone. Edits are merged
            // back only when the form returns a cancellation that is still new (not yet stored).
            if (HospitalizationReferral.CancelHospitalizationReferral != null)
            {
                CANCEL_HOSPITALIZATION_REFERRAL cancel = (CANCEL_HOSPITALIZATION_REFERRAL)HospitalizationReferral.CancelHospitalizationReferral.Clone();
                Process process = OpenFormProcess.Create(cancel, true, null, this, new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                ProcessOutput output = process.Run();
                CANCEL_HOSPITALIZATION_REFERRAL referal = output[process] as CANCEL_HOSPITALIZATION_REFERRAL;
                if (referal != null && referal.IsNew)
                {
                    // The edited clone is merged into the referral's cancellation object. That
                    // same object is then also set on the base referral returned by GetReferral.
                    HospitalizationReferral.CancelHospitalizationReferral.MergeFrom(cancel);
                    HospitalizationReferral.GetReferral().CancelHospitalizationReferral = HospitalizationReferral.CancelHospitalizationReferral;
                    RefreshData();
                    SetDirty();
                }
            }
            else
            {
                // A new cancellation is built around a clone of the referral, so closing the
                // cancellation form without a result leaves the bound referral unchanged.
                EVVEVIK_HOSPITALIZATION_REFERRAL hospref = (EVVEVIK_HOSPITALIZATION_REFERRAL)HospitalizationReferral.Clone();
                // Links both sides: the cancellation and the cloned referral point at each other,
                // and so do the cancellation and the base referral from GetReferral.
                CANCEL_HOSPITALIZATION_REFERRAL cancel = (CANCEL_HOSPITALIZATION_REFERRAL)hospref.Apartment.GetInstance("AKUZ.CANCEL_HOSPITALIZATION_REFERRAL", true);
                cancel.EvvevikHospitalizationReferral = hospref;
                hospref.CancelHospitalizationReferral = cancel;
                HOSPITALIZATION_REFERRAL referal = hospref.GetReferral();
                referal.CancelHospitalizationReferral = cancel;
                cancel.HospitalizationReferral = referal;
                // The cancellation source is set to 1, and the current user from
                // LocalConfiguration is recorded.
                cancel.CancellationSource.Value = 1;
                cancel.Users = LocalConfiguration.CurrentUser;
                Process process = OpenFormProcess.Create(cancel, true, null, this);
                // The clone, now holding the cancellation, is merged back only if the form
                // returned a CANCEL_HOSPITALIZATION_REFERRAL.
                if (process.Run()[process] is CANCEL_HOSPITALIZATION_REFERRAL)
                {
                    HospitalizationReferral.MergeFrom(hospref);
                    RefreshData();
                    SetDirty();
                }
            }
        }

        private void GetFilesButton_Click(object sender, EventArgs e)
        {
            // The server-side process returns its result as bytes. The cast to byte[] throws if
            // the result is anything else. The bytes are deserialized into the data that
            // FindFilesOnReferalForm opens with.
            Process proc = new Process("GetFilesOnReferralFormEVVEVIK", HospitalizationReferral);
            var json = VCLib.SDProcessing.DataObject.Deserialize((byte[])proc.Run()[proc]);
            OpenFormProcess.Run(new FindFilesOnReferalForm(json) { SchemaComponent = this.GetSchemaComponent() }, true);
        }

        private void HospDateButton_Click(object sender, EventArgs e)
        {
            // The date selection form is built from both the division and the bed profile, so both
            // must be set.
            if (HospitalizationReferral.DivisionTo == null || HospitalizationReferral.StructureBed == null)
            {
                MessageBox.Show("Не заполнено отделение или профиль", "Загруженность", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Process proc = OpenFormProcess.Create(new HospitalisationDateSelectForm(HospitalizationReferral.DivisionTo, HospitalizationReferral.StructureBed) { SchemaComponent = this.GetSchemaComponent() }, true);
            ProcessOutput output = proc.Run();
            // A null result means no date was chosen. Otherwise the result is cast to DateTime.
            // Only HospDateBox is refreshed, and SetDirty marks the change as unsaved.
            if (output[proc] != null)
            {
                HospitalizationReferral.HospitalisationDate.Value = (DateTime)output[proc];
                HospDateBox.RefreshData();
                SetDirty();
            }
        }

        private void HospitalisationButton_Click(object sender, EventArgs e)
        {
            // The hospitalisation process receives a clone of the referral, so unsaved changes
            // must be saved first. If the user declines or DoSave fails, nothing runs.
            if (HospitalizationReferral.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Создание госпитализации", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return;
                }
                else
                    return;
            }
            var p = new Process("CreateEVVEVIKHospitalisation", HospitalizationReferral.Clone());
            p.Run();
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Builds the report from a clone of the referral and takes the first result. The file
            // is opened only when that result is not null.
            ReportResult results = Utils.GenerateReport(HospitalizationReferral.Clone(),
                "EvvevikHospitalizationReferral", true, false)[0];
            {
                if (results != null)
                    Utils.OpenFile(results);
            }
        }
    }
}
