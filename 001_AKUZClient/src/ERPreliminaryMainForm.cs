/*
 * Binds an examination request object to the form's controls. The form shows one worker's data,
 * lets the user add or edit that worker and their services, and registers the request as an event
 * in the medical organisation's database. RefreshData sets control enablement from the calculation
 * status value. The handlers edit a clone of the request or its children in a child form and merge
 * the result back only when that form returns an object, so a cancelled form leaves the request
 * unchanged. Defaults for examination type, commission and cost category are read once from
 * ExamComissionClientModule and written back to it when the user edits those fields, so the next
 * request starts with the last choice. The internalrefresh flag stops the status combo's change
 * handler from running again while RefreshData is updating the controls.
 */
using AKUZ.Common;
using AKUZ.Common.Enums;
using AKUZ.Entities;
using AKUZ.Entities.CommonFormEntities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Compatibility;
using VCLib.Entities;
using VCLib.Entities.ExtentionMethods;
using VCLib.Extensions.BaseObject;
using VCLib.ORM.Queries;
using VCLib.SDProcessing.ExtentionMethods;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseObjectExtensions = VCLib.Extensions.BaseObject.BaseObjectExtensions;

namespace AKUZ.Client
{
    public partial class ERPreliminaryMainForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the object the form is bound to. The cast fails if the form is opened on
        /// anything other than an EXAMINATION_REQUEST.
        /// </summary>
        private EXAMINATION_REQUEST ExaminationRequest => (EXAMINATION_REQUEST)DataObjectAtPath;

        #region Fields
        /// <summary>
        /// True only while RefreshData runs. CalcStatusComboBox_SelectedIndexChanged_1 checks it so
        /// that selection changes made by the refresh itself do not mark the form dirty or start
        /// another refresh.
        /// </summary>
        bool internalrefresh;
        /// <summary>
        /// Set in the constructor and cleared at the end of the first RefreshData, so the one-time
        /// defaults and radio-button setup run once per form instance.
        /// </summary>
        bool firstrefresh;
        int PreviusCalcStatus;
        /// <summary>
        /// Paths under each group valuation that must be loaded with the request.
        /// GetRequiredAttributes hands them on, so RefreshNoDbcControls and the service and worker
        /// editors can read work factors, services, costs and individual data without further
        /// fetches.
        /// </summary>
        PathsCollection calcAttributes;
        /// <summary>
        /// Contract template chosen on the first paid-service registration, reused by later
        /// registrations from the same form so the user is asked at most once.
        /// </summary>
        private CONTRACT_TEMPLATE selectContractTemplate;
        #endregion

        #region Ctor

        public ERPreliminaryMainForm()
        {
            firstrefresh = true;

            // Each path starts at GROUP_VALUATION because GetRequiredAttributes attaches this
            // collection under EXAMINATION_REQUEST.sicGroupValuations. Step.All loads every
            // attribute of the object the path reaches.
            calcAttributes = new PathsCollection();
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.siaCustomIsNeed));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                                                BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                                                BASE_EXAMINATION_WORK_FACTOR.siaCode));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkWorkFactors, CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor,
                                                BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys, BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, Step.All));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService,
                                                Step.All));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices,
                                                CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices,
                                                CALC_LINK_MEDICAL_SERVICE.siaCalculateContractCost));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices,
                                                 CALC_LINK_MEDICAL_SERVICE.siaDiscountInPersent));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicCalcLinkMedicalServices,
                                                CALC_LINK_MEDICAL_SERVICE.siaGroupDiscountInPersent));
            calcAttributes.Add(new Path(GROUP_VALUATION.siaCalculateContractCost));
            calcAttributes.Add(new Path(GROUP_VALUATION.siaCalculateCurrentCost));

            // The individual valuation fields below are the ones RefreshNoDbcControls copies into
            // the unbound patient text boxes. Patient and ExaminationBase are also used to decide
            // whether registration is allowed.
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.siaBirthDate));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.siaFIO));

            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.sipSex, VCLib.Entities.ENUMS.siaName));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaOccupation));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sipProfession,
                                                EHR.Entities.EHR_RUS_PRP365.siaNameEHR));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.sipPatient));
            calcAttributes.Add(new Path(GROUP_VALUATION.sicIndividualValuations,
                                                INDIVIDUAL_VALUATION.sipExaminationBase));
            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Binds each data-aware control to an attribute of the request and connects it, so the
        /// base form loads and saves it.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameTextBox.SetDataPath(new Path(EXAMINATION_REQUEST.siaName));
            Connect(NameTextBox);

            DescriptionTextBox.SetDataPath(new Path(EXAMINATION_REQUEST.siaDescription));
            Connect(DescriptionTextBox);

            CreateDateBox.SetDataPath(new Path(EXAMINATION_REQUEST.siaCreateDate));
            Connect(CreateDateBox);
            ERContractCostNumBox.SetDataPath(new Path(EXAMINATION_REQUEST.siaCalculateContractCost));
            Connect(ERContractCostNumBox);

            ORGLinkBox.SetDataPath(new Path(EXAMINATION_REQUEST.sipContract));
            // Limits the contract picker to contracts whose LpuMain is the locally configured one.
            ORGLinkBox.HiddenFilter = new Criterion(CONTRACT.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain));
            Connect(ORGLinkBox);

            OrganisationLinkBox.SetDataPath(new Path(EXAMINATION_REQUEST.sipWorkplace));
            Connect(OrganisationLinkBox);

            CalcStatusComboBox.SetDataPath(new Path(EXAMINATION_REQUEST.sichCalculationStatus));
            Connect(CalcStatusComboBox);

            ExamComissionLinkBox.SetDataPath(new Path(EXAMINATION_REQUEST.sipExaminationComission));
            Connect(ExamComissionLinkBox);

            // The Or criteria accepts a cost category whose LpuMain matches either operand: one
            // built from the entity name with a null object, or the locally configured LpuMain.
            CostCategoryLibLinkBox.SetDataPath(PAID_SERVICE_CONTRACT.sipCostCategory);
            Criteria lpuCrit = new Criteria(ConditionType.Or);
            lpuCrit.Add(new Criterion(new Path(COST_CATEGORY.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null)));
            lpuCrit.Add(new Criterion(new Path(COST_CATEGORY.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            CostCategoryLibLinkBox.HiddenFilter = lpuCrit;
            Connect(CostCategoryLibLinkBox);
        }

        /// <summary>
        /// Applies one-time defaults, lets the base form refresh the bound controls, fills the
        /// unbound patient fields, then enables or disables control groups by
        /// CalculationStatus.Value. Value 1 or 2 disables only the header controls. Value 3
        /// disables the header, the worker group box and the print menu. Any other value enables
        /// all three. Because values 1 and 2 do not touch the worker box or the print menu, those
        /// keep whatever state an earlier refresh gave them.
        /// </summary>
        public override void RefreshData()
        {
            internalrefresh = true;
            try
            {
                if (firstrefresh)
                {
                    // Defaults are copied only into empty fields, so a request that already has a
                    // type, commission or cost category keeps it.
                    if (ExaminationRequest.ExaminationTypeDictionary == null && ExamComissionClientModule.ExaminationType != null)
                    {
                        ExaminationRequest.ExaminationTypeDictionary = ExamComissionClientModule.ExaminationType;
                    }

                    if (ExaminationRequest.ExaminationComission == null && ExamComissionClientModule.Comission != null)
                    {
                        ExaminationRequest.ExaminationComission = ExamComissionClientModule.Comission;
                    }

                    if (ExaminationRequest.CostCategory == null && ExamComissionClientModule.CostCategory != null)
                    {
                        ExaminationRequest.CostCategory = ExamComissionClientModule.CostCategory;
                    }
                    // Stores the status as it was when the form first loaded.
                    PreviusCalcStatus = ExaminationRequest.CalculationStatus.Value;
                    // The radio buttons are not data-bound. Their initial state comes from whether
                    // an organisation contract is set. With no contract, the contract picker
                    // starts disabled.
                    if (ExaminationRequest.OrgContract != null)
                    {
                        OrgradioButton.Checked = true;
                    }
                    else
                    {
                        PhysradioButton.Checked = true;
                        ORGLinkBox.Enabled = false;
                    }
                    // Without the local admin module, a request whose status is above 1 has its
                    // status combo locked for the life of the form. No later refresh enables it
                    // again.
                    if (!LocalAdminClientModule.IsLoaded && ExaminationRequest.CalculationStatus.Value > 1)
                    {
                        CalcStatusComboBox.Enabled = false;
                    }
                    firstrefresh = false;
                }

                base.RefreshData();
                RefreshNoDbcControls();
                // The registration link is disabled on every refresh and enabled again only in the
                // status 2 branch below.
                RegistrationInBaseLabel.Enabled = false;
               
                if (ExaminationRequest.CalculationStatus.Value == 1)
                {
                    CalculationStatus1ControlsDisable(false);
                }
                else
                if (ExaminationRequest.CalculationStatus.Value == 2)
                {
                    CalculationStatus1ControlsDisable(false);
                    // Registration is offered only when the first group's first individual is
                    // linked to a patient and has no examination base yet. After a registration
                    // sets ExaminationBase, the link stays disabled.
                    if (ExaminationRequest.GroupValuations.Count>0
                        &&((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations.Count>0
                        && ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).Patient!=null
                        && ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).ExaminationBase == null)
                    {
                        RegistrationInBaseLabel.Enabled = true;
                    }
                }
                else
                if (ExaminationRequest.CalculationStatus.Value == 3)
                {
                    CalculationStatus1ControlsDisable(false);
                    CalculationStatus2ControlsDisable(false);
                    CalculationStatus3ControlsDisable(false);
                }
                else
                {
                    CalculationStatus1ControlsDisable(true);
                    CalculationStatus2ControlsDisable(true);
                    CalculationStatus3ControlsDisable(true);
                }
            }
            finally
            {
                internalrefresh = false;
            }
        }

        //Наименование + Организация + Дополнительное описание + Дата создания+Сервис
        private void CalculationStatus1ControlsDisable(bool enable)
        {
            NameTextBox.Enabled = enable;
            OrganisationLinkBox.Enabled = enable;
            DescriptionTextBox.Enabled = enable;
            CreateDateBox.Enabled = enable;
            ServiceChangelinkLabel.Enabled = enable;
            ERContractCostNumBox.Enabled = enable;
        }

        //Группа рабочих
        private void CalculationStatus2ControlsDisable(bool enable)
        {
            GroupGroupBox.Enabled = enable;
        }

        //Печать
        private void CalculationStatus3ControlsDisable(bool enable)
        {
            PrintToolStripMenuItem.Enabled = enable;
        }

        /// <summary>
        /// Adds the paths the form reads beyond its bound controls: status, organisation contract,
        /// workplace address and display names, examination type, LpuMain and the calcAttributes
        /// list under the group valuations. Each GetCollection call adds its path to the result.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.GetCollection(EXAMINATION_REQUEST.sichCalculationStatus);
            result.GetCollection(EXAMINATION_REQUEST.sipOrgContract);
            result.GetCollection(new Path(EXAMINATION_REQUEST.sipWorkplace, WORKPLACE.siaAddress));
            result.GetCollection(new Path(EXAMINATION_REQUEST.sipWorkplace, WORKPLACE.silAddressLink, PriteTra.Common.BaseObject.SSDisplayName));
            result.GetCollection(new Path(EXAMINATION_REQUEST.sipWorkplace, PriteTra.Common.BaseObject.SSDisplayName));
            result.GetCollection(new Path(EXAMINATION_REQUEST.sipExaminationTypeDictionary));
            result.GetCollection(new Path(EXAMINATION_REQUEST.sipLpuMain));
            result.GetCollection(EXAMINATION_REQUEST.sicGroupValuations).Add(calcAttributes);
            return result;
        }

        #region NoDbcControls
        /// <summary>
        /// Fills the read-only patient boxes from the single individual when the request has
        /// exactly one group with one individual, and relabels the button to edit mode. Otherwise
        /// only the button text changes, so the patient boxes keep their previous text.
        /// </summary>
        private void RefreshNoDbcControls()
        {
            if (CheckEnablePatient())
            {
                PatientFIOtextBox.Text = ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).FIO.Value;
                PatientBirthDaytextBox.Text = ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).BirthDate.Value.ToShortDateString();
                PatientSextextBox.Text = ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).Sex.Name.Value.ToString();
                // The occupation box is updated only when a job is linked. Free-text occupation
                // wins, and the profession name is used when occupation is null. With no job, the
                // box keeps its old text.
                if (((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).IndividualJob != null)
                {
                    if (!((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).IndividualJob.Occupation.IsNull)
                    {
                        PatientOccupationtextBox.Text = ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).IndividualJob.Occupation.Value;
                    }
                    else
                    {
                        PatientOccupationtextBox.Text = ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).IndividualJob.Profession.NameEHR.Value;
                    }
                }
                // Work factor codes are joined with semicolons and the trailing one is cut off.
                // For example, codes A and B give "A;B;", which becomes "A;B". No factors gives an
                // empty box.
                string hazard = string.Empty;
                foreach (CALC_LINK_WORK_FACTOR factor in ((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).CalcLinkWorkFactors)
                {
                    hazard += factor.BaseExaminationWorkFactor.Code.Value + ";";
                }
                if (!string.IsNullOrEmpty(hazard))
                {
                    PatientHazardtextBox.Text = hazard.Remove(hazard.Length - 1);
                }
                else
                {
                    PatientHazardtextBox.Text = string.Empty;
                }
                AddWorkerbutton.Text = "Изменить данные";
            }
            else
            {
                AddWorkerbutton.Text = "Добавить данные";
            }

        }
        #endregion

        /// <summary>
        /// True only for exactly one group valuation holding exactly one individual valuation. No
        /// groups, several groups, or several individuals all give false.
        /// </summary>
        private bool CheckEnablePatient()
        {
            if (ExaminationRequest.GroupValuations.Count == 1
                && ((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations.Count == 1)
            {
                return true;
            }
            return false;
        }
        #region Service

        /// <summary>
        /// Edits the services of the single group on a clone in the EditGroupServices form. Only a
        /// returned group is merged back with overwrite, marked dirty and redisplayed, so
        /// cancelling discards the edits. Does nothing unless CheckEnablePatient holds.
        /// </summary>
        private void ServiceChangelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (CheckEnablePatient())
            {
                var groupvalCopy = (GROUP_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).Clone();
                groupvalCopy = OpenFormProcess.Run(groupvalCopy, true, "EditGroupServices", this,
                                                    new Path(EXAMINATION_REQUEST.sicGroupValuations)) as GROUP_VALUATION;
                if (groupvalCopy != null)
                {
                    ((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).MergeFrom(groupvalCopy, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    RefreshData();
                }
            }
        }
        #endregion
        #region Реализация функционала"Добавить данные"


        private int GetNextIndex()
        {
            int index = 1;
            if (ExaminationRequest != null)
            {
                foreach (GROUP_VALUATION item in ExaminationRequest.GroupValuations)
                {
                    if (item.GroupName.Value.Contains("Группа"))
                    {
                        string[] arr = item.GroupName.Value.Split(' ');
                        int value = 0;
                        if (int.TryParse(arr[1], out value))
                        {
                            if (value >= index)
                            {
                                index = value + 1;
                            }
                        }
                    }
                }
            }
            return index;
        }
        #endregion

        #region PrintMenuReport
        /// <summary>
        /// Opens the PrintState_Individual form on the request itself.
        /// </summary>
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFormProcess.Run(ExaminationRequest, true, "PrintState_Individual", this, new Path(Step.CurrentObject));
        }
        #endregion


        #region Проверка введенных значений
        /// <summary>
        /// After base validation passes, writes the combo's selected index into CalculationStatus,
        /// so index 0 gives status 0, index 1 gives status 1, and so on. Failed validation leaves
        /// the status unchanged.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();
            if (result)
            {
                ExaminationRequest.CalculationStatus.Value = CalcStatusComboBox.SelectedIndex;
            }
            return result;
        }
        #endregion

        public override bool CanClose(bool discardData)
        {
            return base.CanClose(discardData);
        }

        /// <summary>
        /// Status 2 blocks any change. With no single worker, it adds a group and an individual to
        /// a clone of the request and opens the OneAdd form. Only if that form returns the
        /// individual is the clone merged into the request, so a cancelled add leaves no empty
        /// group behind. With exactly one worker, it edits a clone of that individual in a form
        /// whose name ends with the status value, for example IndividualData1 for status 1, and
        /// merges it back on success.
        /// </summary>
        private void AddWorkerbutton_Click(object sender, EventArgs e)
        {
            if (ExaminationRequest.CalculationStatus.Value == 2)
            {
                MessageBox.Show(this, "Калькуляция утверждена.Удаление запрещено", "Информация");
                return;
            }
            else
            if (!CheckEnablePatient())
            {
                EXAMINATION_REQUEST requestClone = (EXAMINATION_REQUEST)ExaminationRequest.Clone();

                GROUP_VALUATION group = (GROUP_VALUATION)requestClone.GroupValuations.AddNewChild();
                // The group description and name are built from the examination type and the
                // request's creation date.
                group.Description.Value = ExaminationRequest.ExaminationType.Value.ToString() + " одного работника";
                group.GroupName.Value = ExaminationRequest.ExaminationType.Value.ToString() + " от " + ExaminationRequest.CreateDate.Value.Date.ToShortDateString();

                INDIVIDUAL_VALUATION varNewIndiv = (INDIVIDUAL_VALUATION)group.IndividualValuations.AddNewChild();

                varNewIndiv = OpenFormProcess.Run(varNewIndiv, true, "OneAdd", this,
                                    new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations)) as INDIVIDUAL_VALUATION;
                if (varNewIndiv != null)
                {
                    // Merges the whole clone, which brings in the new group and individual, before
                    // building the request name.
                    ExaminationRequest.MergeFrom(requestClone, MergeOverwriteMode.Overwrite);
                    
                    System.Text.StringBuilder nameBuild = new System.Text.StringBuilder();
                    // Uses the typed FIO when no patient is linked, otherwise the patient's FIO.
                    // The result is followed by a fixed request caption, the current date from
                    // LocalConfiguration and a final period.
                    if (varNewIndiv.Patient==null)
                    {
                        nameBuild.Append(varNewIndiv.FIO.Value);
                    }
                    else
                    {
                        nameBuild.Append(varNewIndiv.Patient.FIO.Value);
                    }
                    nameBuild.Append(".Заявка на предварит.МО от ");
                    nameBuild.Append(LocalConfiguration.GetDateTime().ToShortDateString());
                    nameBuild.Append(".");
                    ExaminationRequest.Name.Value = nameBuild.ToString();
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
               
                MessageBox.Show("Будьте внимательны. Любое изменение факторов приведет к перерасчету пакета услуг и скидок\r\n.", "Информация");

                INDIVIDUAL_VALUATION varChangeIndiv = (INDIVIDUAL_VALUATION)((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0]).Clone();

                varChangeIndiv =OpenFormProcess.Run(varChangeIndiv, true, "IndividualData" + ExaminationRequest.CalculationStatus.Value.ToString(), this,
                                    new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations)) as INDIVIDUAL_VALUATION;

                if (varChangeIndiv != null)
                {
                    ((INDIVIDUAL_VALUATION)((GROUP_VALUATION)ExaminationRequest.GroupValuations[0]).IndividualValuations[0])
                        .MergeFrom(varChangeIndiv, MergeOverwriteMode.Overwrite);
                    
                }
            }
            // Runs after every branch except the status 2 early return, including after a
            // cancelled form.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Runs before the commission list opens and limits it to commissions whose branch belongs
        /// to the request's LpuMain. When LpuMain is null, the filter is left as it was.
        /// </summary>
        private void ExamComissionLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (ExaminationRequest.LpuMain!=null)
            {
                ExamComissionLinkBox.HiddenFilter = new Criterion(new Path(EXAMINATION_COMISSION.sipBranch,BRANCH.sipLpuMain), new BaseObjectOperand(ExaminationRequest.LpuMain));
            }
        }

        /// <summary>
        /// Reacts only to user changes, marking the form dirty and refreshing so control enablement
        /// follows the new selection.
        /// </summary>
        private void CalcStatusComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!internalrefresh)
            {
                SetDirty();
                RefreshData();
            }
        }

        private void ExaminationTypeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (ExaminationRequest.ExaminationTypeDictionary != null)
            {
                ExamComissionClientModule.ExaminationType = ExaminationRequest.ExaminationTypeDictionary;
            }
        }

        /// <summary>
        /// Remembers the chosen commission in the client module so RefreshData can use it as the
        /// default for the next new request. Clearing the field does not clear the stored default.
        /// </summary>
        private void ExamComissionLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (ExaminationRequest.ExaminationComission != null)
            {
                ExamComissionClientModule.Comission = ExaminationRequest.ExaminationComission;
            }
        }

        /// <summary>
        /// Same as the commission handler, for the cost category.
        /// </summary>
        private void CostCategoryLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (ExaminationRequest.CostCategory != null)
            {
                ExamComissionClientModule.CostCategory = ExaminationRequest.CostCategory;
            }
        }

        /// <summary>
        /// Handles both radio buttons and tells them apart by control name. Choosing the individual
        /// payer clears OrgContract, redraws the contract picker and disables it. Choosing the
        /// organisation only enables the picker, and OrgContract is set later by
        /// ORGLinkBox_OnEdited.
        /// </summary>
        private void PhysradioButton_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Name == "PhysradioButton")
            {
                ExaminationRequest.OrgContract = null;
                ORGLinkBox.RefreshData();
                ORGLinkBox.Enabled = false;
            }
            else
            {
                ORGLinkBox.Enabled = true;
            }
        }

        /// <summary>
        /// Registers the single worker's request as an event. It needs saved data, so unsaved
        /// changes are either saved first or the action is abandoned. The work is done on a clone:
        /// it finds or creates the patient's ambulance card for the request's LpuMain, then builds
        /// either a paid-service event with a contract or an examination-base event. Finally it
        /// merges the clone back and saves. It assumes the first group's first individual has a
        /// patient, which the link's enablement rule in RefreshData ensures.
        /// </summary>
        private void RegistrationInBaseLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (IsDirty)
            {
                if (MessageBox.Show("Имеются несохраненные изменения." + Environment.NewLine + "Выполнить сохранение и продолжить?", "Имеются несохраненные изменения", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DoSave();
                }
                else
                {
                    return;
                }
            }

            EXAMINATION_REQUEST clone = (EXAMINATION_REQUEST)this.ExaminationRequest.Clone();

            INDIVIDUAL_VALUATION ivaluation = (INDIVIDUAL_VALUATION)((GROUP_VALUATION)clone.GroupValuations[0]).IndividualValuations[0];

            AMBULANCE_CARD card = null;

            // The card is matched by comparing its CardLpu with the request's LpuMain. The first
            // match wins.
            foreach (AMBULANCE_CARD item in ivaluation.Patient.AmbulanceCards)
            {
                if (BaseObject.Equals(clone.LpuMain, item.CardLpu))
                {
                    card = item;
                    break;
                }
            }

            if (card == null)
            {
                // With no matching card, a server process creates one from the patient ID and the
                // local LPU code. It is added to the patient's cards, then re-read through the
                // patient's Apartment so the variable refers to the instance held there.
                Process process = new Process("CreateAmbulanceCardProcess");
                process.SetParameterValue("patient_id", ivaluation.Patient.PatientID.Value);
                process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                card = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];

                ivaluation.Patient.AmbulanceCards.Add(card);
                card = (AMBULANCE_CARD)ivaluation.Patient.Apartment[card];
            }

            PHYSICAL_CONTRACT contract = null;

            // The paid-services module decides the path. With it, a contract and event with
            // services are built. Without it, an EXAMINATION_BASE event with examination type
            // links is built.
            bool isPaidServicesLicense = PaidServicesClientModule.IsLoaded();

            if (isPaidServicesLicense)
            {
                string name = string.Empty;
                contract = CreatePaidEventService(clone, card, ivaluation, out name);
                // The contract number is appended to the request name. A null contract means the
                // user cancelled or setup was missing, so the form is refreshed and nothing is
                // merged or saved.
                if (contract != null)
                {
                    string contractName = ExaminationRequest.Name.Value;
                    ExaminationRequest.Name.Value = contractName + " Договор №" + name;
                }
                else
                {
                    RefreshData();
                    return;
                }
            }
            else
            {
                EXAMINATION_BASE exb = (EXAMINATION_BASE)clone.Apartment.GetInstance("AKUZ.EXAMINATION_BASE", true);
                ivaluation.ExaminationBase = (AMBULANCE_EVENT)exb;
                card.AmbulanceEvents.Add(exb);
                // The event purpose comes from the form's enum holder, looked up by the name
                // DirectionPerpose and the value 10 within the event's Apartment.
                exb.EventPerpose = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["DirectionPerpose", 10, exb.Apartment];
                exb.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                exb.ExaminationType = clone.ExaminationTypeDictionary;
                // Existing type links are cleared so that ContinueCreateEvent builds them only
                // from the individual's calculated services.
                exb.ExaminationTypeLinks.RemoveAll();
                ContinueCreateEvent(clone, ivaluation, exb);
                exb.SetIsNewFlag();
            }
            

            ExaminationRequest.MergeFrom(clone, MergeOverwriteMode.Overwrite);

            // Saving first gives the new contract a stored ID, which the lookup below uses to find
            // it again.
            Save();
            if (isPaidServicesLicense)
            {
                // Looks up the saved contract by ID and fetches its ambulance event. It then opens
                // the paid_services form on that event with the contract preselected, and saves
                // and refreshes only if that form returns an event.
                PHYSICAL_CONTRACT myContract = (PHYSICAL_CONTRACT)ExaminationRequest.Apartment.GetInstance("AKUZ.PHYSICAL_CONTRACT", contract.ContractID.Value);
                if (myContract != null)
                {
                    myContract.FetchAttributes.Add(PHYSICAL_CONTRACT.sipAmbulanceEvent);
                    myContract.Fetch(false);
                    Process process = OpenFormProcess.Create(myContract.AmbulanceEvent, true, "paid_services", this, new Path(AMBULANCE_CARD.sicAmbulanceEvents));
                    if (myContract != null) process.SetDataValue("selected_contract", myContract);
                    AMBULANCE_EVENT taskNew = process.Run()[process] as AMBULANCE_EVENT;
                    if (taskNew != null)
                    {
                        SaveProcess.Run(taskNew);
                        DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the paid-service case on a new event of the LPU's default event type, dated on
        /// the request's creation date. It also builds a physical contract from a contract template
        /// and one event service per calculated medical service. Returns null, leaving
        /// contractNumber empty, when the template choice is cancelled, no responsible physician is
        /// set, or the registry form is cancelled. On success it links the event to the individual
        /// as ExaminationBase.
        /// </summary>
        private PHYSICAL_CONTRACT CreatePaidEventService(EXAMINATION_REQUEST requestClone, AMBULANCE_CARD card,
                                                            INDIVIDUAL_VALUATION ivaluation, out string contractNumber)
        {
            contractNumber = string.Empty;
            AMBULANCE_EVENT eventCard = (AMBULANCE_EVENT)ivaluation.Apartment.GetInstance(LocalConfiguration.LpuSettings.DefaultEventType.Value, true);
            eventCard.AmbulanceCard = card.GetTheSame<AMBULANCE_CARD>(eventCard.Apartment);
            eventCard.EventDate.Value = requestClone.CreateDate.Value;

            if (selectContractTemplate == null)
            {
                Query query = new Query("AKUZ.CONTRACT_TEMPLATE", new Criterion(CONTRACT_TEMPLATE.sipLpuMain,
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaNumberNameFormat);
                query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaNumberDisplayFormat);
                query.ReturnAttributes.Add(CONTRACT_TEMPLATE.siaDurationOfTreaty);
                // At most two templates are fetched, which is enough to tell exactly one from
                // several. With one template it is used directly. With none, or two or more, the
                // user picks from a modal list filtered to the local LPU.
                query.Top = 2;
                QueryResult res = query.Run();
                CONTRACT_TEMPLATE td;
                if (res.Count == 1)
                {
                    td = (CONTRACT_TEMPLATE)res[0];
                }
                else
                {
                    StandardListFormParameters parameters = new StandardListFormParameters();
                    parameters.Entity = "AKUZ.CONTRACT_TEMPLATE";
                    parameters.ShowFilterBar = false;
                    parameters.Context = Context;
                    parameters.HiddenFilterLexem = new Criterion(CONTRACT_TEMPLATE.sipLpuMain,
                                                                 new BaseObjectOperand(LocalConfiguration.LpuMain));
                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add(CONTRACT_TEMPLATE.siaNumberNameFormat);
                    parameters.FetchAttributes.Add(CONTRACT_TEMPLATE.siaNumberDisplayFormat);
                    parameters.FetchAttributes.Add(CONTRACT_TEMPLATE.siaDurationOfTreaty);
                    td = OpenListProcess.OpenListModal(parameters) as CONTRACT_TEMPLATE;
                    if (td == null)
                    {
                        return null;
                    }
                }
                selectContractTemplate = td;
            }
            PHYSICAL_CONTRACT contract =
                (PHYSICAL_CONTRACT)eventCard.PhysicalContracts.AddNewChild();
            contract.LpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(contract.Apartment);
            contract.ContractDate.Value = eventCard.EventDate.Value;
            contract.StartDate.Value = eventCard.EventDate.Value;
            // With a positive duration the finish date counts the start day. For example, a
            // duration of 30 days starting on day D finishes on D plus 29, and a duration of 1
            // finishes on D. A zero or negative duration leaves FinishDate unset.
            if (selectContractTemplate.DurationOfTreaty.Value > 0)
            {
                contract.FinishDate.Value = eventCard.EventDate.Value.AddDays(selectContractTemplate.DurationOfTreaty.Value - 1);
            }

            contract.ContractTemplate = selectContractTemplate;
            // When the request has a contract, it is copied to the physical contract and
            // WhoIsPayer is set to 3. That value later chooses PAYMENT_COMPANY in the switch
            // below.
            if (requestClone.Contract != null)
            {
                contract.Contract = requestClone.Contract;
                contract.WhoIsPayer.Value = 3;
            }
            contract.CostCategory = requestClone.CostCategory;
            if (PaidServicesClientModule.Responsible_physician != null)
            {
                contract.Post = PaidServicesClientModule.Responsible_physician;
            }
            else
            {
                MessageBox.Show("Не установлен отвественный врач по умолчанию.Генерация случая обращения прервана", "Информация");
                return null;
            }
            // The number is the generated formatted number followed by a slash and the LPU code.
            // For example, a generated 17 with code 05 gives 17/05.
            contract.Number.Value = Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.EVENT_SERVICE",
                selectContractTemplate.NumberNameFormat.Value,
                selectContractTemplate.NumberDisplayFormat.Value, eventCard.EventDate.Value, LocalConfiguration.LpuMain.Code.Value) + "/" + LocalConfiguration.LpuMain.Code.Value;
            contractNumber = contract.Number.Value;

            // The user confirms or edits the contract in the registry form. A null result aborts
            // the whole registration.
            contract = OpenFormProcess.Run(contract, true, "registry", this, new Path(EXAMINATION_REQUEST.sipContract)) as PHYSICAL_CONTRACT;
            if (contract == null)
            {
                MessageBox.Show("Не установлен вид договора", "Информация");
                return null;
            }

            // Each calculated service is fetched with its analysis template link and performer LPU
            // before use. When the service has an analysis template, its icms codes are expanded
            // into child parameter services.
            foreach (CALC_LINK_MEDICAL_SERVICE item in ((ChildList)ivaluation.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList)))
            {
                var eventService = (EVENT_SERVICE)eventCard.EventServices.AddNewChild();
                item.MedicalService.FetchAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                item.MedicalService.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sipPerformerLpu));
                item.MedicalService.Fetch(false);
                eventService.MedicalService = item.MedicalService;
                contract.EventServices.Add(eventService);
                if (eventService.MedicalService.AnalysisMedicalServiceLink != null)
                {
                    List<string> icmCodes = ANALYSIS_TEMPLATE.GetCodes(
                            ANALYSIS_TEMPLATE.CreateFullContext(
                            eventService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate),
                            "icms",
                            false);
                    createEventServices(eventService, icmCodes);
                }

                // Adds one payment record, with cost 0 and the current service count, of the type
                // chosen by WhoIsPayer. Value 0 gives a physical payment, 1 a limit attached to
                // the contract's policy, and 3 a company payment. Any other value adds none.
                switch (contract.WhoIsPayer.Value)
                {
                    case 0:
                        PAYMENT_PHYSICAL pp = (PAYMENT_PHYSICAL)((AMBULANCE_EVENT)eventCard).Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                        eventService.PaymentBases.Add(pp);
                        pp.Cost.Value = 0;
                        pp.Count.Value = eventService.ServiceCount.Value;
                        pp.MedicalService = eventService.MedicalService.GetTheSame<MEDICAL_SERVICE>(eventCard.Apartment);
                        break;
                    case 1:
                        PAYMENT_LIMIT pl = (PAYMENT_LIMIT)eventCard.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                        contract.Policy.PaymentLimits.Add(pl);
                        eventService.PaymentBases.Add(pl);
                        pl.Cost.Value = 0;
                        pl.Count.Value = eventService.ServiceCount.Value;
                        pl.MedicalService = eventService.MedicalService.GetTheSame<MEDICAL_SERVICE>(eventCard.Apartment);
                        break;

                    case 3:
                        PAYMENT_COMPANY pc = (PAYMENT_COMPANY)eventCard.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                        eventService.PaymentBases.Add(pc);
                        pc.Cost.Value = 0;
                        pc.Count.Value = eventService.ServiceCount.Value;
                        pc.MedicalService = eventService.MedicalService.GetTheSame<MEDICAL_SERVICE>(eventCard.Apartment);
                        break;
                }


                // Contract and current costs come from the calculation. The count is set to 1
                // after the payment record has copied the previous count.
                eventService.Cost.Value = item.ContractCost.Value;
                eventService.CostD.Value = item.CurrentCost.Value;
                eventService.Coefficient.Value = 0;
                eventService.ServiceCount.Value = 1;
            }
            ivaluation.ExaminationBase = eventCard;
            return contract;
        }

        /// <summary>
        /// Loads medical services whose ICM code is in icmCodes and that pass the paid-service
        /// filter for the contract's start date. For each one except the main service, it adds a
        /// parameter entry priced at its current cost for the event date, the contract's cost
        /// category and the local LPU. The code is checked again in the loop, so only services
        /// whose code is actually in the list are added.
        /// </summary>
        private static void createEventServices(EVENT_SERVICE mainService, List<string> icmCodes)
        {
            Query qIcmService = new Query("AKUZ.MEDICAL_SERVICE");
            Criteria cIcmService = new Criteria();
            Path icmServiceCode = new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode);
            LexemList icmCodesLexem = new LexemList();
            icmCodesLexem.Add(new ConstOperand(icmCodes.ToArray()));
            Criterion critIcmCodes = new Criterion(icmServiceCode, icmCodesLexem, CriterionOperator.In);
            cIcmService.Add(critIcmCodes);

            cIcmService.Add(
                ExtensionPaidFunctions.GetFilterPaidMedicalService(
                    ((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value,
                    (PHYSICAL_CONTRACT)mainService.Contract));

            PathsCollection serviceAttributes = new PathsCollection();
            serviceAttributes.Add(MEDICAL_SERVICE.siaName);
            serviceAttributes.Add(MEDICAL_SERVICE.siaCode);
            serviceAttributes.Add(new Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            serviceAttributes.Add(new Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));

            qIcmService.ReturnAttributes.Add(serviceAttributes);
            qIcmService.Condition = cIcmService;

            foreach (MEDICAL_SERVICE service in qIcmService.Run())
            {
                if (!BaseObject.Equals(service, mainService.MedicalService) && icmCodes.Contains(service.IcmService.Code.Value))
                {
                    EVENT_SERVICE_PARAMETER eventService = (EVENT_SERVICE_PARAMETER)mainService.EventServiceParameters.AddNewChild();
                    decimal cost = service.GetCurrentCost(mainService.AmbulanceEvent.EventDate.Value,
                        ((PHYSICAL_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                    eventService.Cost.Value = cost;
                    eventService.CostD.Value = cost;
                    eventService.MedicalService = service;
                }
            }
        }

        /// <summary>
        /// Adds examination type links for each calculated service. When the event's examination
        /// type has bundle entries, a link is added for each entry with the same medical service,
        /// but only if every required document on that entry has IsNeeded set. A single false one
        /// skips the entry. Without bundle entries, a default link is created for each service with
        /// count 1, priority 1, type 1, condition 0 and status 0, and no age group.
        /// </summary>
        private void ContinueCreateEvent(EXAMINATION_REQUEST requestClone, 
                                        INDIVIDUAL_VALUATION ivaluation, EXAMINATION_BASE exBase)
        {
            foreach (CALC_LINK_MEDICAL_SERVICE item in (ChildList)ivaluation.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList))
            {
                if (exBase.ExaminationType != null && exBase.ExaminationType.BundleMedicalExaminations.Count > 0)
                {
                    foreach (BUNDLE_MEDICAL_EXAMINATION pack in exBase.ExaminationType.BundleMedicalExaminations)
                    {
                        if (BaseObject.Equals(item.MedicalService, pack.MedicalService))
                        {
                            bool isNeedMedExamin = true;

                            foreach (BaseObject docforMedical in pack.RequiredDocsForExaminationLinks)
                            {
                                if (!((REQUIRED_DOCS_FOR_EXAMINATION_LINK)docforMedical).RequiredDocsForExamination.IsNeeded.Value)
                                {
                                    isNeedMedExamin = false;
                                    break;
                                }
                            }
                            if (isNeedMedExamin)
                            {
                                ExaminationEventForm.ExaminationTypeLinksAdd(exBase, pack);
                            }
                        }
                    }
                }
                else
                {
                    EXAMINATION_TYPE_LINK examlink = (EXAMINATION_TYPE_LINK)requestClone.Apartment.GetInstance("AKUZ.EXAMINATION_TYPE_LINK", true);
                    examlink.MedicalService = item.MedicalService;
                    examlink.AgeGroup = null;
                    examlink.ExaminationCount.Value = 1;
                    examlink.Priority.Value = 1;
                    examlink.Type.Value = 1;
                    examlink.Condition.Value = 0;
                    examlink.Status.Value = 0;
                    exBase.ExaminationTypeLinks.Add(examlink);
                }
            }
        }

        /// <summary>
        /// The contract picker is bound to Contract. OrgContract mirrors it only when the chosen
        /// contract is an ORG_CONTRACT and is cleared otherwise, which RefreshData uses to choose
        /// the radio button on the next load.
        /// </summary>
        private void ORGLinkBox_OnEdited(object sender, EventArgs e)
        {
            ORG_CONTRACT contract =  ExaminationRequest.Contract as ORG_CONTRACT;
            if (contract!=null)
            {
                ExaminationRequest.OrgContract = contract;
            }
            else
            {
                ExaminationRequest.OrgContract=null;
            }
        }

    }
}
