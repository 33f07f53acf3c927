/*
 * Shows a hospitalization referral, whose data object sits at the form's path, in a fixed-size
 * form where nearly every bound control is read-only, and handles cancelling or restoring the
 * referral, removing its planned operation, reassigning its hospitalization date, fetching
 * attached files and printing. CustomInitControls binds each control to a path on the referral.
 * GetRequiredAttributes adds the deeper paths that RefreshData and the click handlers read, so
 * those values arrive with the object. RefreshData works out read-only state, the short patient
 * name, the status text and which of the two operation buttons is enabled. Each editing handler
 * changes the referral or its planned operation, saves, then calls DoRefresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.DataSource;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Permissions;
using AKUZ.Processes;
using VCLib.SDProcessing;
using System.Collections.Generic;
using System.Text;
using PriteTra.CoreModel;

namespace AKUZ.Client
{
    /// <summary>
    /// Always reads and writes the referral through HospitalizationReferral. The parameters that
    /// control editing come from the post passed to the constructor and from static module flags.
    /// </summary>
    public class HospitalizationReferralFastForm : AKUZDataForm
    {
        /// <summary>
        /// Its Code is compared with the referral's DocCode in RefreshData to decide whether the
        /// form must be read-only.
        /// </summary>
        AKUZ.Entities.POST CurrentPost;
        #region Components Declaration

        private System.ComponentModel.IContainer components = null;
        private VCLibDateBox ReferralDateVCLibDateBox;
        private DbcTextBox MkbCodeDbcTextBox;
        private VCLibLinkBox StructureBedVCLibLinkBox;
        private VCLibDateBox PlannedDateVCLibDateBox;
        private System.Windows.Forms.Label ReferralDateLabel;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label PlannedDateLabel;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label label1;
        private VCLibDateBox HospDateBox;
        private System.Windows.Forms.Label BranchFromLabel;
        private VCLibLinkBox BranchFromVCLibLinkBox;
        private System.Windows.Forms.Label LpuMainFromLabel;
        private VCLibLinkBox LpuMainFromVCLibLinkBox;
        private DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Button GetFilesButton;
        private System.Windows.Forms.Label label10;
        private DbcTextBox RegNumberTextBox;
        private System.Windows.Forms.GroupBox ReferralGroupBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.GroupBox CommunicationInfoGroupBox;
        private AKUZMaskedTextBox akuzMaskedTextBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private VCLibListView NeedResearchListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox FIOtextBox;
        private VCLibLinkBox DivisionLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label Statuslabel;
        private DbcLabel OperationDateLabel;
        private System.Windows.Forms.Label label3;
        private DbcLabel OperationRoomLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button CancelTimebutton;
        private System.Windows.Forms.Button ChangeDatebutton;

        /// <summary>
        /// InitializeComponent runs first so that every control exists before any later setup. The
        /// post is stored for the read-only check in RefreshData.
        /// </summary>
        public HospitalizationReferralFastForm(Entities.POST currentPost)
        {
            InitializeComponent();
            CurrentPost = currentPost;
        }

        #region HospitalizationReferral

        /// <summary>
        /// The cast runs again on every access, so it always reflects the current DataObjectAtPath.
        /// An object of another type throws InvalidCastException, and a null object yields null.
        /// </summary>
        private AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL HospitalizationReferral
        {
            get
            {
                return (AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL)DataObjectAtPath;
            }
        }

        #endregion

        #endregion

        #region CustomInitControls

        /// <summary>
        /// Each control gets its data path before Connect is called on it. Multi-segment paths
        /// follow links: for example, OperationRoomLabel goes from the referral to its planned
        /// operation, then its operation room, then the room number.
        /// </summary>
        protected override void CustomInitControls()
        {
            RegNumberTextBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaRegRefNumber);
            Connect(RegNumberTextBox);

            ReferralDateVCLibDateBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate);
            Connect(ReferralDateVCLibDateBox);
            DiagnosisTextBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaDiagnosis);
            Connect(DiagnosisTextBox);
            akuzMaskedTextBox1.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaPhone);
            Connect(akuzMaskedTextBox1);
            MkbCodeDbcTextBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaMkbCode);
            Connect(MkbCodeDbcTextBox);

            StructureBedVCLibLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipStructureBed);
            Connect(StructureBedVCLibLinkBox);
            DivisionLinkBox.SetDataPath(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo);
            Connect(DivisionLinkBox);

            PlannedDateVCLibDateBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaPlannedDate);
            Connect(PlannedDateVCLibDateBox);

            OperationDateLabel.SetDataPath(
                new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                AKUZ.Entities.PLANNED_OPERATION.siaOperationTime));
            Connect(OperationDateLabel);
            OperationRoomLabel.SetDataPath(
                new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                    AKUZ.Entities.PLANNED_OPERATION.sipOperationRoom, AKUZ.Entities.OPERATION_ROOM.siaRoomNumber));
            Connect(OperationRoomLabel);
            HospDateBox.SetDataPath(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
            Connect(HospDateBox);

            LpuMainFromVCLibLinkBox.SetDataPath(new Path(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom));
            Connect(LpuMainFromVCLibLinkBox);

            // One list row is shown per linked research record. The first two attribute paths read
            // the row's own service name and planned date. The last two go back through the row's
            // referral to the planned operation's time and to the room of its day operation plan.
            NeedResearchListView.SetDataPath(new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs));
            NeedResearchListView.Attributes = new PathsList(
                new Path(AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName),
                new Path(AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate),
                new Path(AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral,AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,AKUZ.Entities.PLANNED_OPERATION.siaOperationTime),
                new Path(AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.sipEvvevikHospitalizationReferral,AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,AKUZ.Entities.PLANNED_OPERATION.sipDayOperationPlan,AKUZ.Entities.DAY_OPERATION_PLAN.sipOperationRoom,AKUZ.Entities.OPERATION_ROOM.siaRoomNumber));
            Connect(NeedResearchListView);
        }

        #endregion

        #region RefreshData

        /// <summary>
        /// Makes sure the short name in FIOtextBox is built only on the first refresh of this form
        /// instance, not again on later refreshes.
        /// </summary>
        bool firstRefresh = true;
        public override void RefreshData()
        {
            // The form becomes read-only only for an existing referral, and only when the
            // administration module is not loaded. Either the referral's DocCode must differ from
            // the current post's Code, or confirming hospitalization dates must be disallowed. A
            // new referral is never locked here, and this code never sets ForceReadOnly back to
            // false.
            if (!HospitalizationReferral.IsNew &&
                (HospitalizationReferral.DocCode.Value != CurrentPost.Code.Value ||
                !FastHospitalisationClientModule.AllowConfirmationHospDate) && !AdministrationClientModule.IsLoaded())
            {
                ForceReadOnly = true;
                CancelTimebutton.Enabled = false;
            }
            if (firstRefresh)
            {
                // Builds the last name followed by two initials, each ending in a dot, with no
                // space between them. A missing part becomes "?.". For example, last name "X",
                // first name "Yan" and an empty father name give "X Y.?.".
                StringBuilder sb = new StringBuilder();
                sb.Append(HospitalizationReferral.LastName.Value);
                sb.Append(" ");
                if (HospitalizationReferral.FirstName.IsEmpty)
                    sb.Append("?.");
                else
                {
                    // A name longer than one character is cut to its first letter, and a
                    // one-letter name is used as it is, so both give a single character.
                    if (HospitalizationReferral.FirstName.Value.Length > 1)
                        sb.Append(HospitalizationReferral.FirstName.Value.Substring(0, 1));
                    else
                        sb.Append(HospitalizationReferral.FirstName.Value);
                    sb.Append(".");
                }
                if (HospitalizationReferral.FatherName.IsEmpty)
                    sb.Append("?.");
                else
                {
                    if (HospitalizationReferral.FatherName.Value.Length > 1)
                        sb.Append(HospitalizationReferral.FatherName.Value.Substring(0, 1));
                    else
                        sb.Append(HospitalizationReferral.FatherName.Value);
                    sb.Append(".");
                }
                FIOtextBox.Text = sb.ToString();
                firstRefresh = false;
            }
            // The status depends only on whether a cancellation object is linked. The cancellation
            // reason used in the text is loaded by the path added in GetRequiredAttributes.
            if (HospitalizationReferral.CancelHospitalizationReferral == null)
            {
                Statuslabel.Text = "Статус: Ожидает госпитализации";
                CancelButton.Text = "Отменить направление";
            }
            else
            {
                Statuslabel.Text = "Статус: Направление отменено." +
                "Причина-" + HospitalizationReferral.CancelHospitalizationReferral.ReasonCancel.ToString();
                CancelButton.Text = "Восстановить направление";
            }

            // The files button is shown or hidden on every refresh according to the static
            // WorkWithEvvevik check.
            GetFilesButton.Visible = AKUZ.Entities.HOSPITALIZATION_REFERRAL.WorkWithEvvevik();

            // Enables the two operation buttons, checking in order. A read-only form, or one with
            // no linked research, gets neither button. A referral that already has a planned
            // operation gets only the cancel-time button. Otherwise only the change-date button is
            // enabled. The two click handlers check these same conditions again.
            if (ForceReadOnly)
            {
                ChangeDatebutton.Enabled = false;
                CancelTimebutton.Enabled = false;
            }
            else if (HospitalizationReferral.EvvevikHospRefLinkResearchs.Count == 0)
            {
                ChangeDatebutton.Enabled = false;
                CancelTimebutton.Enabled = false;
            }
            else if (HospitalizationReferral.PlannedOperation != null)
            {
                CancelTimebutton.Enabled = true;
                ChangeDatebutton.Enabled = false;
            }
            else
            {
                CancelTimebutton.Enabled = false;
                ChangeDatebutton.Enabled = true;
            }
            // The base refresh runs after the local state has been set.
            base.RefreshData();
        }
        #endregion

        #region GetRequiredAttributes

        /// <summary>
        /// Adds paths so that the loaded referral already holds what this form reads. These cover
        /// the cancellation reason, the name parts and DocCode for RefreshData. They also cover the
        /// base-operation flags, planned dates and division prepare-day counts for the date
        /// calculation, and the planned operation's route and day-plan list that the removal code
        /// edits.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(
                AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                AKUZ.Entities.CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel));
            attributes.Add(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName);
            attributes.Add(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName);
            attributes.Add(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName);
            attributes.Add(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaAnotherRegion);
            attributes.Add(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.siaDocCode);
            attributes.Add(
             AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral);
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo,
            AKUZ.Entities.DIVISION.sicDivisionServices,
                AKUZ.Entities.DIVISION_SERVICE.sipMedicalService));
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs,
                AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.siaBaseOperation));
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sicEvvevikHospRefLinkResearchs,
            AKUZ.Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH.siaPlannedDate));
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo,
            AKUZ.Entities.DIVISION.sicDivisionServices,
                AKUZ.Entities.DIVISION_SERVICE.sichPrepareDaysCount));
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
                AKUZ.Entities.PLANNED_OPERATION.sipRouteToOperation));
            
            attributes.Add(
            new Path(AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL.silPlannedOperation,
            AKUZ.Entities.PLANNED_OPERATION.sipDayOperationPlan,
            AKUZ.Entities.DAY_OPERATION_PLAN.sicPlannedOperations));
            return attributes;
        }
        #endregion

        #region CancelButton_Click

        /// <summary>
        /// Toggles the referral between cancelled and waiting. Restoring, after OK is confirmed,
        /// only unlinks the cancellation object and saves in Merge mode. Cancelling builds a new
        /// cancellation object, lets the user fill it in a separate form, then removes the matching
        /// registration entry. It also takes the planned operation out of its day plan when no
        /// route to the operation exists yet.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (HospitalizationReferral.CancelHospitalizationReferral != null)
            {
                if (MessageBox.Show(
                    "Установить статус направления: Ожидает госпитализации ?", "Пользовательские действия",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                // Only the link is cleared. This handler does not delete the cancellation object
                // itself.
                HospitalizationReferral.CancelHospitalizationReferral = null;
                HospitalizationReferral.ArmSave(ArmExtension.ArmSaveMode.Merge);
            }
            else
            {
                // The two-way link and the user are set before the form opens, so the cancellation
                // form receives an object that is already attached to this referral.
                AKUZ.Entities.CANCEL_HOSPITALIZATION_REFERRAL CancelHospitalizationReferral =
                    (AKUZ.Entities.CANCEL_HOSPITALIZATION_REFERRAL)HospitalizationReferral.Apartment.GetInstance(
                     "AKUZ.CANCEL_HOSPITALIZATION_REFERRAL", true);
                CancelHospitalizationReferral.EvvevikHospitalizationReferral = HospitalizationReferral;
                HospitalizationReferral.CancelHospitalizationReferral = CancelHospitalizationReferral;
                CancelHospitalizationReferral.CancellationSource.Value = 1;
                CancelHospitalizationReferral.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
                // The "as" cast gives null when the form returns nothing or an object of another
                // type. In that case the link made above is removed, so the referral is not left
                // marked as cancelled.
                CancelHospitalizationReferral = OpenFormProcess.Run(CancelHospitalizationReferral, OpenMode.ForceInNewInstance)
                    as AKUZ.Entities.CANCEL_HOSPITALIZATION_REFERRAL;
                if (CancelHospitalizationReferral == null)
                    HospitalizationReferral.CancelHospitalizationReferral = null;
                if (CancelHospitalizationReferral != null)
                {
                    // These paths load what DeleteEntry and the next lines read from the related
                    // referral: the hospitalization date, the referral number, the patient's FIO
                    // through the ambulance card, the event's entry list, and AdditionalInfo.
                    PathsCollection paths = new PathsCollection();
                    paths.Add(new Path(AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
                    paths.Add(new Path(AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaReferralNumber));
                    paths.Add(new Path(
                        AKUZ.Entities.HOSPITALIZATION_REFERRAL.siaAdditionalInfo));
                    paths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient,AKUZ.Entities.PATIENT.siacFIO));
                    paths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicEntryAmbulances));
                    AKUZ.Entities.HOSPITALIZATION_REFERRAL referral = HospitalizationReferral.GetReferral(paths);
                    if (referral != null)
                    {
                        DeleteEntry(referral);
                        referral.AdditionalInfo.Value="Направление на госпитализацию отменено";
                    }
                }
                // An operation that already has a route to operation is left in its day plan; only
                // one without a route is removed.
                if (CancelHospitalizationReferral != null && HospitalizationReferral.PlannedOperation != null && HospitalizationReferral.PlannedOperation.RouteToOperation == null)
                {
                    AKUZ.Entities.PLANNED_OPERATION plannedOperation = HospitalizationReferral.PlannedOperation;
                    // The operation is removed from the day plan's list before its links are
                    // cleared. After EvvevikHospitalizationReferral is set to null, the referral no
                    // longer points to it.
                    plannedOperation.DayOperationPlan.PlannedOperations.GetRealList().Remove(plannedOperation);
                    plannedOperation.EvvevikHospitalizationReferral = null;
                    plannedOperation.RouteToOperation = null;
                    // One Save stores the changes to the operation's links together with the
                    // day-plan list change.
                    Save();
                }
            }
            // Runs on every path except the early return when the restore confirmation is
            // cancelled.
            DoRefresh();
        }

        #endregion

        /// <summary>
        /// Runs the named server process with the referral and reads its output under the process
        /// key as a byte array. It deserializes that into a data object and opens the files form in
        /// a new instance, passing this form's schema component. Output that is not a byte array
        /// makes the cast throw.
        /// </summary>
        private void GetFilesButton_Click(object sender, EventArgs e)
        {
            Process process = new Process("GetFilesOnReferralFormEVVEVIK"
                    , HospitalizationReferral);
            OpenFormProcess.Run(new FindFilesOnReferalForm(
                VCLib.SDProcessing.DataObject.Deserialize((byte[])process.Run()[process]))
                { SchemaComponent = UIHelper.GetSchemaComponent(this) }, OpenMode.ForceInNewInstance);
        }

        /// <summary>
        /// The report is generated from a clone, so generating it does not touch the bound object.
        /// Only the first returned item is opened, and only when it is not null.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            var result = Utils.GenerateReport(HospitalizationReferral.Clone(),
                "EvvevikHospitalizationReferral", true, false) [0];
            if (result != null)
                Utils.OpenFile(result, false);
        }

        /// <summary>
        /// Does nothing unless at least one research link and a planned operation exist, the same
        /// state in which RefreshData enables this button. Unlike CancelButton_Click, it removes
        /// the operation even when a route to operation is already set.
        /// </summary>
        private void CancelTimebutton_Click(object sender, EventArgs e)
        {
            if (HospitalizationReferral.EvvevikHospRefLinkResearchs.Count > 0)
                if (HospitalizationReferral.PlannedOperation != null)
                {
                    if (MessageBox.Show(
                        "Удалить операцию из плана? Действие необратимо.Продолжить?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        var plannedOperation = HospitalizationReferral.PlannedOperation;
                        // Uses the same order as in CancelButton_Click: the operation leaves the
                        // day plan's list before its referral and route links are cleared, and
                        // then one Save stores it all.
                        plannedOperation.DayOperationPlan.PlannedOperations.GetRealList().Remove(plannedOperation);
                        plannedOperation.EvvevikHospitalizationReferral = null;
                        plannedOperation.RouteToOperation = null;
                        Save();
                        DoRefresh();
                    }
                }        
        }

        /// <summary>
        /// This reads how free beds are counted for the referral's division and bed profile. With
        /// no matching DIVISION_LINK_STRUCTURE_BED row it returns -1, which matches no calculation
        /// type. DivisionTo and StructureBed must be non-null, which ChangeDatebutton_Click checks
        /// before calling.
        /// </summary>
        private int GetCalculationType()
        {
            Query query = new Query(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipDivision, AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(HospitalizationReferral.DivisionTo.DivisionID.Value)));
            criteria.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new ConstOperand(HospitalizationReferral.StructureBed.StructureBedID.Value)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType);
            // When several link rows match the division and bed profile, only the first one
            // returned decides the type.
            query.Top = 1;
            QueryResult linkResult = query.Run();
            if (linkResult.Count == 0)
                return -1;
            return ((Entities.DIVISION_LINK_STRUCTURE_BED)linkResult[0]).CalculationFreeBedsType.Value;
        }
     
        /// <summary>
        /// Checks that a division and a bed profile are set, then edits a clone in the small
        /// referral form, so the bound referral changes only after the user confirms. When the
        /// calculation type is 1, the clone must also have research links, no planned operation
        /// yet, and exactly one base operation.
        /// </summary>
        private void ChangeDatebutton_Click(object sender, EventArgs e)
        {
            if (HospitalizationReferral.DivisionTo == null)
            {
                MessageBox.Show("Не указано отделение оказания услуги");
                return;
            }
            if (HospitalizationReferral.StructureBed == null)
            {
                MessageBox.Show("Не указан профиль койки");
                return;
            }
            Entities.EVVEVIK_HOSPITALIZATION_REFERRAL clone =
                (Entities.EVVEVIK_HOSPITALIZATION_REFERRAL)HospitalizationReferral.Clone();
            // Any other type, including -1 when no link row exists, skips the operation checks and
            // goes straight to the small form.
            if (GetCalculationType() == 1)
            {
                if (clone.EvvevikHospRefLinkResearchs.Count == 0)
                {
                    MessageBox.Show("Не указана операция");
                    return;
                }
                if (clone.PlannedOperation != null)
                {
                    MessageBox.Show("Обработанное стационаром направление можно только отменить", "Информация");
                    return;
                }               
                Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH baseRef = null;
                // Counts the links marked as base. For example, flags true, false, true stop at
                // the third link with a message; all false gives the message after the loop.
                foreach (Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH item in clone.EvvevikHospRefLinkResearchs)
                {
                    if (item.BaseOperation.Value)
                    {
                        if (baseRef == null)
                            baseRef = (Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH)item;
                        else
                        {
                            MessageBox.Show("Основная операция должна быть только одна");
                            return;
                        }
                    }
                }
                if (baseRef == null)
                {
                    MessageBox.Show("Не указана основная операция");
                    return;
                }
            }
            // A null result, from closing the form or from the cast failing, ends the handler
            // without any change.
            clone = OpenFormProcess.Run(clone, OpenMode.ForceInNewInstance, "RefferalFormMini", this, null)
                as Entities.EVVEVIK_HOSPITALIZATION_REFERRAL;
            if (clone != null)
            {
                // The computed date overwrites the date edited in the small form only when one was
                // found. Otherwise the confirmation shows the date as it came back from the form.
                DateTime? hospDate = GetHospDateFromOperation(clone);
                if (hospDate.HasValue)
                    clone.HospitalisationDate.Value = hospDate.Value;
                if (MessageBox.Show(
                        "Дата госпитализации будет изменена на "+ clone.HospitalisationDate.Value.ToShortDateString()+" Продолжить?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
                // The clone's values are merged into the bound referral before both are saved in
                // Merge mode, clone first.
                HospitalizationReferral.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                clone.ArmSave(ArmExtension.ArmSaveMode.Merge);
                HospitalizationReferral.ArmSave(ArmExtension.ArmSaveMode.Merge);
                DoRefresh();
            }
        }

        /// <summary>
        /// Picks the base operation. With several links it takes the first one flagged as base, and
        /// reports an error and returns null when none is flagged. A single link is used whether it
        /// is flagged or not, and no links give null. It then looks up the division's preparation
        /// days for that service and subtracts them from the operation's planned date. For example,
        /// a planned date of the 10th with 3 preparation days gives the 7th.
        /// </summary>
        private DateTime? GetHospDateFromOperation(Entities.EVVEVIK_HOSPITALIZATION_REFERRAL refferal)
        {
            Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH basedOperation = null;
            if (refferal.EvvevikHospRefLinkResearchs.Count > 1)
            {
                foreach (Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH item in refferal.EvvevikHospRefLinkResearchs)
                {
                    if (item.BaseOperation.Value)
                    {
                        basedOperation = (Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH)item;
                        break;
                    }
                }
                if (basedOperation == null)
                {
                    MessageBox.Show("Нарушение расчета дня госпитализации", "Ошибка");
                    return null;
                }
            }
            else if (refferal.EvvevikHospRefLinkResearchs.Count == 1)
                basedOperation = (Entities.EVVEVIK_HOSP_REF_LINK_RESEARCH)refferal.EvvevikHospRefLinkResearchs[0];
            else
                return null;
            
            Query query = new Query(AKUZ.Entities.DIVISION_SERVICE._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(basedOperation.MedicalService.MedicalServiceID.Value)));
            // DivisionTo is dereferenced without a check. ChangeDatebutton_Click makes sure it is
            // set before this is called.
            criteria.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipDivision, AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(refferal.DivisionTo.DivisionID.Value)));
            // Without a bed profile the query matches on service and division only, and Top = 1
            // keeps whichever single row comes back first.
            if (refferal.StructureBed != null)
                criteria.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipStructureBed, AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new ConstOperand(refferal.StructureBed.StructureBedID.Value)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(AKUZ.Entities.DIVISION_SERVICE.sichPrepareDaysCount);
            query.Top = 1;
            QueryResult res = query.Run();
            // No matching division service row gives null, so the caller keeps the existing
            // hospitalization date.
            if (res.Count > 0)
                return basedOperation.PlannedDate.Value.AddDays(-((Entities.DIVISION_SERVICE)res[0]).PrepareDaysCount.Value);
            return null;
        }

        /// <summary>
        /// Looks for one pre-registration entry whose date equals the referral's hospitalization
        /// date. Its patient name must equal the patient's FIO followed by a space and the referral
        /// number. No match returns without any change.
        /// </summary>
        private void DeleteEntry(AKUZ.Entities.HOSPITALIZATION_REFERRAL hr)
        {
            Query query = new Query(AKUZ.Entities.ENTRY_PRE._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(AKUZ.Entities.ENTRY_BASE.siaEntryDate, new ConstOperand(hr.HospitalisationDate.Value)));
            criteria.Add(new Criterion(AKUZ.Entities.ENTRY_PRE.siaPatientName, new ConstOperand(hr.AmbulanceCard.Patient.cFIO + " " + hr.ReferralNumber.Value)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaTicketTime));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
            query.Top = 1;
            QueryResult res = query.Run();
            if (res.Count == 0)
                return;
            Entities.ENTRY_PRE entry_pre = (AKUZ.Entities.ENTRY_PRE)res[0];
            // The delete process gets the parameter that asks it to keep the ambulance record. Its
            // arguments true and 7 are passed as they stand.
            VCLib.Common.Process process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(entry_pre, true, 7);
            process.SetParameterValue("NotDeleteAmbulanceRecord", true);
            var processOutput = process.Run();
            // The entry is removed from the ambulance event's list only when the process output is
            // a non-null true. A null or false output leaves the list unchanged.
            if (processOutput[process] != null)
                if ((bool)processOutput[process])
                    hr.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(entry_pre);        
        }

        /// <summary>
        /// Disposes the designer container, when it exists, only on an explicit dispose, then
        /// always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. Equal minimum, maximum and current sizes fix the form at 598 by 609.
        /// Almost every bound text, date and link control is set to ForceReadOnly here; HospDateBox
        /// is the exception. The five button Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReferralDateLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.PlannedDateLabel = new System.Windows.Forms.Label();
            this.ReferralDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PlannedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.HospDateBox = new PriteTra.UI.VCLibDateBox();
            this.BranchFromLabel = new System.Windows.Forms.Label();
            this.BranchFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainFromLabel = new System.Windows.Forms.Label();
            this.LpuMainFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.GetFilesButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.RegNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferralGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OperationDateLabel = new PriteTra.UI.DbcLabel();
            this.CancelTimebutton = new System.Windows.Forms.Button();
            this.ChangeDatebutton = new System.Windows.Forms.Button();
            this.OperationRoomLabel = new PriteTra.UI.DbcLabel();
            this.NeedResearchListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CommunicationInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.FIOtextBox = new System.Windows.Forms.TextBox();
            this.akuzMaskedTextBox1 = new PriteTra.UI.AKUZMaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Statuslabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ReferralGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.CommunicationInfoGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReferralDateLabel
            // 
            this.ReferralDateLabel.AutoSize = true;
            this.ReferralDateLabel.Location = new System.Drawing.Point(6, 99);
            this.ReferralDateLabel.Name = "ReferralDateLabel";
            this.ReferralDateLabel.Size = new System.Drawing.Size(105, 13);
            this.ReferralDateLabel.TabIndex = 0;
            this.ReferralDateLabel.Text = "Дата направления:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(5, 150);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 32;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // PlannedDateLabel
            // 
            this.PlannedDateLabel.AutoSize = true;
            this.PlannedDateLabel.Location = new System.Drawing.Point(6, 229);
            this.PlannedDateLabel.Name = "PlannedDateLabel";
            this.PlannedDateLabel.Size = new System.Drawing.Size(83, 13);
            this.PlannedDateLabel.TabIndex = 36;
            this.PlannedDateLabel.Text = "Плановая дата";
            // 
            // ReferralDateVCLibDateBox
            // 
            this.ReferralDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReferralDateVCLibDateBox.ForceReadOnly = true;
            this.ReferralDateVCLibDateBox.Location = new System.Drawing.Point(131, 95);
            this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
            this.ReferralDateVCLibDateBox.Size = new System.Drawing.Size(270, 20);
            this.ReferralDateVCLibDateBox.TabIndex = 4;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.ForceReadOnly = true;
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(131, 147);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(115, 20);
            this.MkbCodeDbcTextBox.TabIndex = 7;
            // 
            // StructureBedVCLibLinkBox
            // 
            this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedVCLibLinkBox.EnteredText = "";
            this.StructureBedVCLibLinkBox.ForceReadOnly = true;
            this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(407, 121);
            this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
            this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(175, 20);
            this.StructureBedVCLibLinkBox.TabIndex = 6;
            // 
            // PlannedDateVCLibDateBox
            // 
            this.PlannedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedDateVCLibDateBox.ForceReadOnly = true;
            this.PlannedDateVCLibDateBox.Location = new System.Drawing.Point(131, 225);
            this.PlannedDateVCLibDateBox.Name = "PlannedDateVCLibDateBox";
            this.PlannedDateVCLibDateBox.Size = new System.Drawing.Size(270, 20);
            this.PlannedDateVCLibDateBox.TabIndex = 9;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(419, 35);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(164, 23);
            this.CancelButton.TabIndex = 0;
            this.CancelButton.Text = "Отменить направление";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 519);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "Дата госпитализации:";
            // 
            // HospDateBox
            // 
            this.HospDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospDateBox.EditTextInShortDateFromat = true;
            this.HospDateBox.Location = new System.Drawing.Point(135, 518);
            this.HospDateBox.Name = "HospDateBox";
            this.HospDateBox.Size = new System.Drawing.Size(270, 20);
            this.HospDateBox.TabIndex = 0;
            // 
            // BranchFromLabel
            // 
            this.BranchFromLabel.AutoSize = true;
            this.BranchFromLabel.Location = new System.Drawing.Point(6, 73);
            this.BranchFromLabel.Name = "BranchFromLabel";
            this.BranchFromLabel.Size = new System.Drawing.Size(119, 13);
            this.BranchFromLabel.TabIndex = 12;
            this.BranchFromLabel.Text = "Филиал направителя:";
            // 
            // BranchFromVCLibLinkBox
            // 
            this.BranchFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BranchFromVCLibLinkBox.EnteredText = "";
            this.BranchFromVCLibLinkBox.ForceReadOnly = true;
            this.BranchFromVCLibLinkBox.Location = new System.Drawing.Point(131, 69);
            this.BranchFromVCLibLinkBox.Name = "BranchFromVCLibLinkBox";
            this.BranchFromVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.BranchFromVCLibLinkBox.TabIndex = 3;
            // 
            // LpuMainFromLabel
            // 
            this.LpuMainFromLabel.AutoSize = true;
            this.LpuMainFromLabel.Location = new System.Drawing.Point(6, 46);
            this.LpuMainFromLabel.Name = "LpuMainFromLabel";
            this.LpuMainFromLabel.Size = new System.Drawing.Size(95, 13);
            this.LpuMainFromLabel.TabIndex = 10;
            this.LpuMainFromLabel.Text = "МО направителя:";
            // 
            // LpuMainFromVCLibLinkBox
            // 
            this.LpuMainFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainFromVCLibLinkBox.EnteredText = "";
            this.LpuMainFromVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainFromVCLibLinkBox.Location = new System.Drawing.Point(131, 43);
            this.LpuMainFromVCLibLinkBox.Name = "LpuMainFromVCLibLinkBox";
            this.LpuMainFromVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.LpuMainFromVCLibLinkBox.TabIndex = 2;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(131, 173);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(452, 46);
            this.DiagnosisTextBox.TabIndex = 8;
            // 
            // GetFilesButton
            // 
            this.GetFilesButton.Location = new System.Drawing.Point(6, 14);
            this.GetFilesButton.Name = "GetFilesButton";
            this.GetFilesButton.Size = new System.Drawing.Size(231, 23);
            this.GetFilesButton.TabIndex = 1;
            this.GetFilesButton.Text = "Получить файлы";
            this.GetFilesButton.UseVisualStyleBackColor = true;
            this.GetFilesButton.Click += new System.EventHandler(this.GetFilesButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(315, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 13);
            this.label10.TabIndex = 182;
            this.label10.Text = "Региональный номер:";
            // 
            // RegNumberTextBox
            // 
            this.RegNumberTextBox.ForceReadOnly = true;
            this.RegNumberTextBox.Location = new System.Drawing.Point(440, 14);
            this.RegNumberTextBox.Name = "RegNumberTextBox";
            this.RegNumberTextBox.Size = new System.Drawing.Size(143, 20);
            this.RegNumberTextBox.TabIndex = 0;
            // 
            // ReferralGroupBox
            // 
            this.ReferralGroupBox.Controls.Add(this.groupBox1);
            this.ReferralGroupBox.Controls.Add(this.LpuMainFromVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.BranchFromVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.label10);
            this.ReferralGroupBox.Controls.Add(this.DiagnosisTextBox);
            this.ReferralGroupBox.Controls.Add(this.BranchFromLabel);
            this.ReferralGroupBox.Controls.Add(this.RegNumberTextBox);
            this.ReferralGroupBox.Controls.Add(this.LpuMainFromLabel);
            this.ReferralGroupBox.Controls.Add(this.PlannedDateLabel);
            this.ReferralGroupBox.Controls.Add(this.PlannedDateVCLibDateBox);
            this.ReferralGroupBox.Controls.Add(this.GetFilesButton);
            this.ReferralGroupBox.Controls.Add(this.ReferralDateVCLibDateBox);
            this.ReferralGroupBox.Controls.Add(this.ReferralDateLabel);
            this.ReferralGroupBox.Controls.Add(this.DivisionLinkBox);
            this.ReferralGroupBox.Controls.Add(this.StructureBedVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.MkbCodeDbcTextBox);
            this.ReferralGroupBox.Controls.Add(this.label2);
            this.ReferralGroupBox.Controls.Add(this.MkbCodeLabel);
            this.ReferralGroupBox.Location = new System.Drawing.Point(4, 92);
            this.ReferralGroupBox.Name = "ReferralGroupBox";
            this.ReferralGroupBox.Size = new System.Drawing.Size(589, 420);
            this.ReferralGroupBox.TabIndex = 1;
            this.ReferralGroupBox.TabStop = false;
            this.ReferralGroupBox.Text = "Информация о направлении";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OperationDateLabel);
            this.groupBox1.Controls.Add(this.CancelTimebutton);
            this.groupBox1.Controls.Add(this.ChangeDatebutton);
            this.groupBox1.Controls.Add(this.OperationRoomLabel);
            this.groupBox1.Controls.Add(this.NeedResearchListView);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(8, 251);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 163);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Цели госпитализации";
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.Location = new System.Drawing.Point(166, 141);
            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(57, 13);
            this.OperationDateLabel.TabIndex = 95;
            this.OperationDateLabel.Text = "dbcLabel1";
            // 
            // CancelTimebutton
            // 
            this.CancelTimebutton.Location = new System.Drawing.Point(232, 15);
            this.CancelTimebutton.Name = "CancelTimebutton";
            this.CancelTimebutton.Size = new System.Drawing.Size(187, 23);
            this.CancelTimebutton.TabIndex = 96;
            this.CancelTimebutton.Text = "Отменить назначенное время";
            this.CancelTimebutton.UseVisualStyleBackColor = true;
            this.CancelTimebutton.Click += new System.EventHandler(this.CancelTimebutton_Click);
            // 
            // ChangeDatebutton
            // 
            this.ChangeDatebutton.Location = new System.Drawing.Point(6, 15);
            this.ChangeDatebutton.Name = "ChangeDatebutton";
            this.ChangeDatebutton.Size = new System.Drawing.Size(198, 23);
            this.ChangeDatebutton.TabIndex = 96;
            this.ChangeDatebutton.Text = "Изменить назначенную дату";
            this.ChangeDatebutton.UseVisualStyleBackColor = true;
            this.ChangeDatebutton.Click += new System.EventHandler(this.ChangeDatebutton_Click);
            // 
            // OperationRoomLabel
            // 
            this.OperationRoomLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OperationRoomLabel.AutoSize = true;
            this.OperationRoomLabel.Location = new System.Drawing.Point(366, 140);
            this.OperationRoomLabel.Name = "OperationRoomLabel";
            this.OperationRoomLabel.Size = new System.Drawing.Size(57, 13);
            this.OperationRoomLabel.TabIndex = 95;
            this.OperationRoomLabel.Text = "dbcLabel1";
            // 
            // NeedResearchListView
            // 
            this.NeedResearchListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NeedResearchListView.CanAddObjects = false;
            this.NeedResearchListView.CanDeleteObjects = false;
            this.NeedResearchListView.CanOpenObjects = false;
            this.NeedResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.NeedResearchListView.FullRowSelect = true;
            this.NeedResearchListView.GridLines = true;
            this.NeedResearchListView.HideSelection = false;
            this.NeedResearchListView.Location = new System.Drawing.Point(6, 44);
            this.NeedResearchListView.MultiSelect = false;
            this.NeedResearchListView.Name = "NeedResearchListView";
            this.NeedResearchListView.SelectedObject = null;
            this.NeedResearchListView.ShowItemToolTips = true;
            this.NeedResearchListView.Size = new System.Drawing.Size(565, 84);
            this.NeedResearchListView.StyleType = null;
            this.NeedResearchListView.TabIndex = 2;
            this.NeedResearchListView.UseCompatibleStateImageBehavior = false;
            this.NeedResearchListView.View = System.Windows.Forms.View.Details;
            this.NeedResearchListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование услуги";
            this.columnHeader1.Width = 378;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата операции";
            this.columnHeader2.Width = 178;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(276, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "Операционная:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "Утвержденная дата операции:";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.ForceReadOnly = true;
            this.DivisionLinkBox.Location = new System.Drawing.Point(131, 121);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(270, 20);
            this.DivisionLinkBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "В отделение";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(444, 517);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(143, 23);
            this.PrintButton.TabIndex = 2;
            this.PrintButton.Text = "Печать направления";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CommunicationInfoGroupBox
            // 
            this.CommunicationInfoGroupBox.Controls.Add(this.FIOtextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.akuzMaskedTextBox1);
            this.CommunicationInfoGroupBox.Controls.Add(this.label12);
            this.CommunicationInfoGroupBox.Location = new System.Drawing.Point(4, 3);
            this.CommunicationInfoGroupBox.Name = "CommunicationInfoGroupBox";
            this.CommunicationInfoGroupBox.Size = new System.Drawing.Size(589, 83);
            this.CommunicationInfoGroupBox.TabIndex = 0;
            this.CommunicationInfoGroupBox.TabStop = false;
            this.CommunicationInfoGroupBox.Text = "Информация для связи";
            // 
            // FIOtextBox
            // 
            this.FIOtextBox.Location = new System.Drawing.Point(9, 20);
            this.FIOtextBox.Name = "FIOtextBox";
            this.FIOtextBox.ReadOnly = true;
            this.FIOtextBox.Size = new System.Drawing.Size(573, 20);
            this.FIOtextBox.TabIndex = 0;
            // 
            // akuzMaskedTextBox1
            // 
            this.akuzMaskedTextBox1.Editing = false;
            this.akuzMaskedTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.akuzMaskedTextBox1.ForceReadOnly = true;
            this.akuzMaskedTextBox1.Location = new System.Drawing.Point(85, 51);
            this.akuzMaskedTextBox1.Mask = "+7 (000) 000-00-00";
            this.akuzMaskedTextBox1.Name = "akuzMaskedTextBox1";
            this.akuzMaskedTextBox1.SelectOnFocus = true;
            this.akuzMaskedTextBox1.Size = new System.Drawing.Size(125, 21);
            this.akuzMaskedTextBox1.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 27);
            this.label12.TabIndex = 0;
            this.label12.Text = "Мобильный телефон";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Statuslabel);
            this.groupBox2.Controls.Add(this.CancelButton);
            this.groupBox2.Location = new System.Drawing.Point(4, 541);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(589, 64);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // Statuslabel
            // 
            this.Statuslabel.AutoSize = true;
            this.Statuslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Statuslabel.Location = new System.Drawing.Point(6, 16);
            this.Statuslabel.Name = "Statuslabel";
            this.Statuslabel.Size = new System.Drawing.Size(207, 13);
            this.Statuslabel.TabIndex = 24;
            this.Statuslabel.Text = "Статус: Ожидает госпитализации";
            // 
            // HospitalizationReferralFastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CommunicationInfoGroupBox);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.ReferralGroupBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HospDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(598, 609);
            this.MinimumSize = new System.Drawing.Size(598, 609);
            this.Name = "HospitalizationReferralFastForm";
            this.Size = new System.Drawing.Size(598, 609);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ReferralGroupBox.ResumeLayout(false);
            this.ReferralGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.CommunicationInfoGroupBox.ResumeLayout(false);
            this.CommunicationInfoGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
