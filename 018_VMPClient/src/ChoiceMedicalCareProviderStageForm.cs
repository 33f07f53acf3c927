/*
 * Binds the fields of a provider-choice stage to controls and drives its status changes from
 * buttons. CustomInitControls attaches each control to an attribute path, GetRequiredAttributes
 * adds the paths the handlers read, and RefreshData sets button and read-only state from the
 * current status and the VmpClientModule flags, falling back to Block. Each status button leads to
 * ChangeStatus, which first gets pending edits saved through SaveForm, then works on a clone of
 * the stage: it adds a status row, runs the dialogs and checks for that status, saves the clone
 * and refreshes. ChoiceButton and the provider link box's selecting filter both set the provider
 * that those checks read.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.WinForms.Controls;
using EHR.Entities;
using VMP.Entities;

namespace VMP.Client
{
    public partial class ChoiceMedicalCareProviderStageForm : VMPDataForm
    {
        /// <summary>
        /// The bound data object cast to the stage type; it is null when nothing is bound, which
        /// RefreshData checks before reading it.
        /// </summary>
        CHOICE_MEDICAL_CARE_PROVIDER_STAGE ChoiceMedicalCareProviderStage
        {
            get { return (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)DataObjectAtPath; }
        }

        public ChoiceMedicalCareProviderStageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect is called on it. The paths come from
        /// VMP_EVENT_STAGE or CHOICE_MEDICAL_CARE_PROVIDER_STAGE.
        /// </summary>
        protected override void CustomInitControls()
        {
            PostFioDbcTextBox.SetDataPath(VMP_EVENT_STAGE.siaPostFio);
            Connect(PostFioDbcTextBox);

            EhrRusUk23amlfl7VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusUk23amlfl7);
            Connect(EhrRusUk23amlfl7VCLibLinkBox);

            EhrRusMdr308VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusMdr308);
            Connect(EhrRusMdr308VCLibLinkBox);

            EhrRusMdr308ProviderVCLibLinkBox.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusMdr308Provider);
            // Text typed into the provider box is searched by EHR_RUS_MDR308.siaNameEHR. The
            // selectable rows are narrowed further by the HiddenFilter set in the OnSelecting
            // handler.
            EhrRusMdr308ProviderVCLibLinkBox.SetSearchPath(new PathsList(new Path(EHR_RUS_MDR308.siaNameEHR)));
            Connect(EhrRusMdr308ProviderVCLibLinkBox);

            PreHospitalisationDateVCLibDateBox.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaPreHospitalisationDate);
            Connect(PreHospitalisationDateVCLibDateBox);

            StatusComboBoxTbl.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus);
            Connect(StatusComboBoxTbl);

            CommentDbcTextBox.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaComment);
            Connect(CommentDbcTextBox);

            VmpTypeLinkBox.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusOo4khhdi90);
            Connect(VmpTypeLinkBox);

            ChangeMoCheckBox.SetDataPath(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaChangeMO);
            Connect(ChangeMoCheckBox);
        }

        /// <summary>
        /// Adds paths that the handlers read but no control shows. The current status drives
        /// RefreshData and RefuseButton_Click, the two oids feed the plan query and the string
        /// comparison in ChangeStatus, and the confirmation stage's result type is copied in the
        /// Ожидание_ВМП branch.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(DataPath.Add(true, new Path(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus)));
            result.Add(DataPath.Add(true, new Path(VMP_EVENT_STAGE.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid)));
            result.Add(DataPath.Add(true, new Path(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusMdr308Provider, EHR_RUS_MDR308.siaoid)));
            result.Add(DataPath.Add(true,
                                    new Path(VMP_EVENT_STAGE.sipVmpEvent, VMP_EVENT.silMedicalCareConfirmationStage,
                                             VMP_EVENT_STAGE.sipResultType)));
            return result;
        }


        /// <summary>
        /// Decides from the current status and the module flags which buttons work and whether the
        /// form is editable, then lets the base class refresh the bound controls.
        /// </summary>
        public override void RefreshData()
        {
            if (ChoiceMedicalCareProviderStage != null)
            {
                // When none of the three module flags is set, the switch is skipped and the form
                // is blocked whatever the status is.
                if (VmpClientModule.MedicalCareConfirmation || VmpClientModule.ChoiceMedicalCareProviderMO ||
                    VmpClientModule.Polyclinic)
                    switch ((int)ChoiceMedicalCareProviderStage.GetAttribute(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus))
                    {
                        // Only the MedicalCareConfirmation flag may act here; the other two flags
                        // reach this case and get Block.
                        case VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_подтверждения_МО:
                            if (VmpClientModule.MedicalCareConfirmation)
                            {
                                RefuseButton.Enabled = true;
                                AcceptButton.Enabled = true;
                                SetMOButton.Enabled = true;
                                ChangeMOButton.Enabled = false;
                                ForceReadOnly = false;
                                ChoiceButton.Enabled = true;
                            }
                            else
                                Block();
                            break;
                        // Open to all three flags, but under Polyclinic the waiting-list button
                        // stays disabled.
                        case VMP_EVENT_STAGE_STATUS_TYPE.Отказ:
                            RefuseButton.Enabled = false;
                            ForceReadOnly = false;
                            AcceptButton.Enabled = !VmpClientModule.Polyclinic;
                            SetMOButton.Enabled = true;
                            ChangeMOButton.Enabled = false;
                            ChoiceButton.Enabled = true;
                            break;
                        // Only the ChoiceMedicalCareProviderMO flag gets refuse and accept, with
                        // the form still read-only; ChoiceButton is disabled for every flag.
                        case VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО:
                            if (VmpClientModule.ChoiceMedicalCareProviderMO)
                            {
                                RefuseButton.Enabled = true;
                                AcceptButton.Enabled = true;
                                SetMOButton.Enabled = false;
                                ChangeMOButton.Enabled = false;
                                ForceReadOnly = true;
                            }
                            else
                                Block();
                            ChoiceButton.Enabled = false;
                            break;
                        // Everything is blocked first; ChangeMOButton is then re-enabled only
                        // while VmpExecutionResultStage is null, and for the MO and Polyclinic
                        // flags the stage's ChangeMO flag must also be true.
                        case VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_ВМП:
                            Block();
                            ChoiceButton.Enabled = false;
                            if (VmpClientModule.MedicalCareConfirmation)
                                ChangeMOButton.Enabled = ChoiceMedicalCareProviderStage.VmpEvent.VmpExecutionResultStage
                                                         == null;
                            else if (VmpClientModule.ChoiceMedicalCareProviderMO || VmpClientModule.Polyclinic)
                                ChangeMOButton.Enabled = ChoiceMedicalCareProviderStage.VmpEvent.VmpExecutionResultStage
                                                         == null && ChoiceMedicalCareProviderStage.ChangeMO.Value;
                            break;
                        default:
                            Block();
                            break;
                    }
                else
                    Block();
            }
            else
                Block();
            // Runs after the switch so that the base refresh sees the ForceReadOnly value chosen
            // above.
            base.RefreshData();
        }

        /// <summary>
        /// The fallback state: all five action buttons are disabled and the form is read-only.
        /// </summary>
        private void Block()
        {
            RefuseButton.Enabled = false;
            AcceptButton.Enabled = false;
            SetMOButton.Enabled = false;
            ChangeMOButton.Enabled = false;
            ChoiceButton.Enabled = false;            
            ForceReadOnly = true;
        }

        /// <summary>
        /// A stage in Запрос_в_МО goes to Отказ. Any other status goes to Закрыт and opens the
        /// close-type dialog.
        /// </summary>
        private void RefuseButton_Click(object sender, EventArgs e)
        {
            if ((int)ChoiceMedicalCareProviderStage.GetAttribute(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus)
                == VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО)
                ChangeStatus(VMP_EVENT_STAGE_STATUS_TYPE.Отказ);
            else
                ChangeStatus(VMP_EVENT_STAGE_STATUS_TYPE.Закрыт);
        }

        /// <summary>
        /// Moves the stage to statusVal, and each early return happens before Save is called on the
        /// clone. Example: for Ожидание_ВМП with no provider, the user confirms, the plan query
        /// finds a row, the provider becomes EhrRusMdr308, the result type is copied or chosen, a
        /// date is picked, and then the clone is saved.
        /// </summary>
        private void ChangeStatus(int statusVal)
        {
            // Stops here unless unsaved form edits are either absent or saved, so the clone below
            // starts from stored data.
            if (SaveForm())
            {
                // All changes go to this clone. The object bound to the form is only updated
                // through DoRefresh after the clone is saved.
                var ChoiceMedicalCareProviderStageC = ChoiceMedicalCareProviderStage.Clone() as CHOICE_MEDICAL_CARE_PROVIDER_STAGE;
                var vmpStageStatus =
                    CHOICE_MEDICAL_CARE_PROVIDER_STAGE_STATUS.GetInstance(true, ChoiceMedicalCareProviderStageC.Apartment);
                vmpStageStatus.VmpEventStage = ChoiceMedicalCareProviderStageC;
                ChoiceMedicalCareProviderStageC.VmpStageStatuss.Add(vmpStageStatus);

                // Records the provider as it is before the switch runs. A Отказ row therefore
                // keeps the provider that the Отказ branch then clears from the stage.
                vmpStageStatus.EhrRusMdr308 = ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider;
                vmpStageStatus.Status.Value = statusVal;
                // The status row gets the full date and time, while the close branch stores only
                // the date part.
                vmpStageStatus.Date.Value = LocalConfiguration.GetDateTime();
                vmpStageStatus.BaseUsers = LocalConfiguration.CurrentUser;



                switch (statusVal)
                {
                    case VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО:
                        // A request can't be made without a provider, so the method leaves before
                        // Save.
                        if (ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider == null)
                        {
                            MessageBox.Show("Не указанно МО оказания помощи!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        break;
                    // Asks the module for the current MO oid. A provider that is already set must
                    // match it, otherwise the user is sent to Запрос_в_МО.
                    case VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_ВМП:
                        var currentMOOid =
                                this.GetComponent<VmpClientModule>(VmpClientModule.Key).GetOidMo();

                        if (ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider == null)
                        {
                            if (MessageBox.Show("Не указанно МО оказания помощи, указать текущее МО?",
                                                     "Постановка в лист ожидания МО!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                DialogResult.OK)
                            {

                                // Looks for a single plan item that lets the stage's own
                                // EhrRusMdr308 take this case before it is made the provider.
                                var q = new QueryValue();
                                q.Top = 1;
                                q.EntityName = VMP_PLAN_ITEM.TableName;
                                q.Value = VMP_PLAN_ITEM.siaVmpPlanItemID;
                                var c = new Criteria();
                                
                                // Plan year must be the current year or later; for example, a plan
                                // year one less than the current year fails.
                                c.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.siaYear),
                                                    new ConstOperand(LocalConfiguration.GetDateTime().Year),
                                                    CriterionOperator.GreaterOrEqual));
                                c.Add(new Criterion(
                                          new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid),
                                          new ConstOperand(ChoiceMedicalCareProviderStageC.EhrRusMdr308.oid.Value)));
                                // The item must carry the same EhrRusOo4khhdi90 object as the
                                // stage.
                                c.Add(new Criterion((Step)VMP_PLAN_ITEM.sipEhrRusOo4khhdi90,
                                                    new BaseObjectOperand(ChoiceMedicalCareProviderStageC.EhrRusOo4khhdi90)));
                                q.Condition = c;
                                if (q.Run().Count == 0)
                                {
                                    MessageBox.Show("У текущего МО отсутствует план на указанный вид ВМП!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // The provider becomes the stage's EhrRusMdr308 with no comparison
                                // against currentMOOid; that comparison applies only to a provider
                                // that was already set.
                                ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider =
                                    ChoiceMedicalCareProviderStageC.EhrRusMdr308;
                            }
                            else
                                return;
                        }
                        else if (!string.Equals(ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider.oid.Value, currentMOOid))
                        {
                            // Reached when the provider's oid string differs from currentMOOid;
                            // string.Equals compares them ordinally, case included.
                            MessageBox.Show("МО оказания помощи, не совпадает с текущим МО. Требуется сделать запрос в МО!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Reads the result type from the bound stage's event, not from the clone;
                        // the picker only opens when there is no confirmation stage.
                        if (ChoiceMedicalCareProviderStage.VmpEvent.MedicalCareConfirmationStage != null)
                            ChoiceMedicalCareProviderStageC.ResultType =
                                ChoiceMedicalCareProviderStage.VmpEvent.MedicalCareConfirmationStage.ResultType;
                        else
                        {
                            // The picker is modal; a null Tag after it closes is treated as cancel
                            // and ends the method unsaved.
                            var form = new SelectEnumForm(this, "ResultType");
                            OpenFormProcess.Run(form, true);
                            var ResultType = form.ValuesComboBox.Tag as ENUMS;
                            if (ResultType != null)
                                ChoiceMedicalCareProviderStageC.ResultType = ResultType;
                            else
                                return;
                        }

                        // The chosen date comes back in the label's Tag. Any value that is not a
                        // DateTime, such as null after a cancel, aborts.
                        var schedulingDateForm = new SelectDateForm("Выбор предварительной даты госпитализации")
                        { SchemaComponent = SchemaComponent };
                        OpenFormProcess.Run(schedulingDateForm, true);
                        var date = schedulingDateForm.SelectDaylabel.Tag;
                        if (date is DateTime)
                        {
                            DateTime datetime = (DateTime)date;
                            ChoiceMedicalCareProviderStageC.PreHospitalisationDate.Value = datetime;
                        }
                        else
                            return;
                        break;
                    // A close type is required. The event's CloseDate is then set to today's date
                    // with no time part.
                    case VMP_EVENT_STAGE_STATUS_TYPE.Закрыт:
                        {
                            var form = new SelectEnumForm(this, "CloseType");
                            OpenFormProcess.Run(form, true);
                            var closeType = form.ValuesComboBox.Tag as ENUMS;
                            if (closeType != null)
                                ChoiceMedicalCareProviderStageC.CloseType = closeType;
                            else
                                return;
                            ChoiceMedicalCareProviderStageC.VmpEvent.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                        }
                        break;
                    case VMP_EVENT_STAGE_STATUS_TYPE.Отказ:
                        {
                            var form = new SelectTextForm("Комментарий");
                            OpenFormProcess.Run(form, true);
                            // An empty comment counts as a cancel, so a refusal always carries
                            // comment text on its status row.
                            if (!string.IsNullOrEmpty(form.TextBox.Text))
                                vmpStageStatus.Comment.Value = form.TextBox.Text;
                            else
                                return;
                            // Refusal clears the provider and the pre-hospitalisation date on the
                            // clone; ChangeMOButton reaches this same path.
                            ChoiceMedicalCareProviderStageC.EhrRusMdr308Provider = null;

                            ChoiceMedicalCareProviderStageC.PreHospitalisationDate.IsNull = true;
                        }
                        break;
                }
                // Reached only when the chosen branch, or a status without its own case, finishes
                // without returning.
                ChoiceMedicalCareProviderStageC.Save();
                DoRefresh();
            }
        }

        /// <summary>
        /// Returns true when there is nothing to save or the save works. It returns false when the
        /// user answers No or DoSave fails.
        /// </summary>
        bool SaveForm()
        {
            // The deep IsModified check catches edits to the stage object, and _IsDirty catches
            // changes flagged through SetDirty, such as a provider picked with ChoiceButton.
            if (ChoiceMedicalCareProviderStage.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить данные на форме.\n\rСохранить данные?", "Сохранение",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                        return false;
                }
                else
                    return false;
            }
            return true;
        }


        private void SetMOButton_Click(object sender, EventArgs e)
        {
            ChangeStatus(VMP_EVENT_STAGE_STATUS_TYPE.Запрос_в_МО);
        }

        private void AcceptButton_Click(object sender, EventArgs e)
        {
            ChangeStatus(VMP_EVENT_STAGE_STATUS_TYPE.Ожидание_ВМП);
        }

        /// <summary>
        /// Changing the MO is done as a refusal, which clears the provider and date so that a new
        /// one can be chosen and requested.
        /// </summary>
        private void ChangeMOButton_Click(object sender, EventArgs e)
        {
            ChangeStatus(VMP_EVENT_STAGE_STATUS_TYPE.Отказ);
        }

        /// <summary>
        /// Rebuilds the hidden filter each time the list opens, so it uses the stage's current
        /// EhrRusOo4khhdi90 and the current year.
        /// </summary>
        private void EhrRusMdr308ProviderVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            var c = new Criteria();
            // A candidate row passes only if at least one VMP_PLAN_ITEM matches the inner
            // criteria.
            var exists = new CriterionExists()
                         {
                             EntityName = VMP_PLAN_ITEM.TableName
                         };
            var c1 = new Criteria();
            c1.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.siaYear),
                                 new ConstOperand(
                                     LocalConfiguration.GetDateTime().Year), CriterionOperator.GreaterOrEqual));
            c1.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipEhrRusOo4khhdi90), new BaseObjectOperand(ChoiceMedicalCareProviderStage.EhrRusOo4khhdi90)));
            // OwnerQueryLevel = 1 points this path at the outer candidate row, so the plan item's
            // plan has to belong to that candidate.
            c1.Add(new Criterion(new Path(VMP_PLAN_ITEM.sipVmpPlan, VMP_PLAN.sipEhrRusMdr308),
                                     new Path(EHR_RUS_MDR308.siaEhrRusID) { OwnerQueryLevel = 1 }));
            exists.Condition = c1;
            c.Add(exists);
            EhrRusMdr308ProviderVCLibLinkBox.HiddenFilter = c;
        }

        /// <summary>
        /// Opens a workload list for the stage's EhrRusOo4khhdi90 and takes the row the user picks
        /// as the provider.
        /// </summary>
        private void ChoiceButton_Click(object sender, EventArgs e)
        {
            // Without EhrRusOo4khhdi90 there is nothing to list, so only a warning is shown.
            if (ChoiceMedicalCareProviderStage.EhrRusOo4khhdi90 != null)
            {
                var pathList = new PathsCollection();
                pathList.Add(EHR_RUS_MDR308.siaNameEHR);
                pathList.Add(PriteTra.Common.BaseObject.SSDisplayName);
                pathList.Add(EHR_RUS_MDR308.siaoid);

                // The same three paths are used for the dialog's columns and again when the picked
                // row is brought into the stage.
                var process =
                    OpenFormProcess.Create(
                        new WorkLoadMOForm(null, pathList, ChoiceMedicalCareProviderStage.EhrRusOo4khhdi90)
                        { SchemaComponent = UIHelper.GetSchemaComponent(this) }
                        , true);
                // A null here, when the dialog returns no EHR_RUS_MDR308, leaves the stage
                // unchanged.
                var result = process.Run()[process] as EHR_RUS_MDR308;
                if (result != null)
                {
                    // The picked row is passed through GetTheSame with the stage's Apartment
                    // before it is assigned.
                    ChoiceMedicalCareProviderStage.EhrRusMdr308Provider = result.GetTheSame(pathList, ChoiceMedicalCareProviderStage.Apartment);
                    // Marks the form dirty so that the next status change first asks for a save
                    // through SaveForm.
                    SetDirty();
                    EhrRusMdr308ProviderVCLibLinkBox.RefreshData();
                }
            }
            else
                MessageBox.Show("Не указан профиль!", "Запрос загруженности", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }
    }
}
