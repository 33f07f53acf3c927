/*
 * Edits one individual valuation: it binds the editors and the work-factor grid to attribute
 * paths, names the attributes that must be fetched, and handles the job link, the work-factor add
 * and remove actions and the patient lookup. Every handler works on the same bound object,
 * IndividualViolation. Sub-edits that the user can cancel (new job, new work factor) are made on a
 * Clone of that object, opened in a child form, and copied back with MergeFrom only when the child
 * form returns a result. After any change the handlers call SetDirty and then RefreshData, which
 * redraws the bound controls, the job label and the patient-found label.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;
using System.Text;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования индивидуальной оценки
    /// </summary>
	public partial class IndividualValuationForm : AKUZDataForm
	{
        #region VCHelper
        /// <summary>
        /// The form's bound object, cast from DataObjectAtPath; every handler reads and writes
        /// through it, so the cast fails if the form is bound to any other type.
        /// </summary>
        private INDIVIDUAL_VALUATION IndividualViolation
        {
            get { return (INDIVIDUAL_VALUATION)this.DataObjectAtPath; }
        } 
        #endregion
        
        #region FormMethods
		/// <summary>
		/// Конструктор
		/// </summary>
		public IndividualValuationForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Инициализация формы после создания контролов
        /// </summary>
		/// <remarks>Выполняет связку контролов и свойств</remarks>
		protected override void CustomInitControls()
		{
            // Each editor first gets its attribute path relative to the individual valuation and
            // is then registered with Connect, so that base.RefreshData fills it.
            this.FIOTextBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaFIO));
            this.Connect(FIOTextBox);

            this.BirthDayDateBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaBirthDate));
            this.Connect(BirthDayDateBox);

            this.SexComboBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.sipSex));
            this.Connect(SexComboBox);

            this.SocialStatusLinkBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.sipSocialStatus));
            this.Connect(SocialStatusLinkBox);

            //Info
            this.LastExaminationDateBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaLastExaminationDate));
            this.Connect(this.LastExaminationDateBox);

            // The grid path goes through the linked group valuation into its collection, so the
            // rows are CALC_LINK_WORK_FACTOR objects of that group valuation, not children of the
            // individual record.
            this.CalcLinkWorkFactorsListView.SetDataPath(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors));
            this.Connect(this.CalcLinkWorkFactorsListView);

            // Column paths are relative to the row object; Код and Описание come from the factor's
            // base examination work factor.
            this.CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaCode), null, null, null)
            {
                HeaderText = "Код", Width = 100,
            });
            this.CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaName), null, null, null)
            {
                HeaderText = "Описание", Width = 460,
            });
             // This is the only column given the DbcCheckBox editor type, which is what
             // CalcLinkWorkFactorsListView_EditingControlShowing looks for to hook the
             // recalculation.
             this.CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.siaCustomIsNeed), typeof(DbcCheckBox), null, null)
            {
                HeaderText = "Учитывать", Width = 100,
            });
            // Р.Цена and Д.Цена show each factor's own calculated current and contract cost; the
            // totals boxes below show the sums stored on the individual valuation.
            this.CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.siaCalculateCurrentCost), null, null, null)
            {
                HeaderText = "Р.Цена",
                Width = 100,
            });
            this.CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.siaCalculateContractCost), null, null, null)
            {
                HeaderText = "Д.Цена",
                Width = 100,
            });

            // Both totals boxes are set ReadOnly in the designer, so their values change only
            // through the recalculation calls in this form.
            this.CalculateCostNumBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaCalculateCurrentCost));
            this.Connect(this.CalculateCostNumBox);

            this.ContractCostNumBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaCalculateContractCost));
            this.Connect(this.ContractCostNumBox);

            this.PatientAddressTextBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaPatientAddress));
            this.Connect(this.PatientAddressTextBox);
		}

        /// <summary>
        /// Refreshes the bound controls, then the derived labels, then applies the read-only and
        /// context rules.
        /// </summary>
        public override void RefreshData()
        {
            // A context string containing "IndividualDataPeriodical" disables the whole group box
            // (grid, add and delete links, totals); a null or empty context skips the check, and
            // nothing here re-enables the box.
            if (!string.IsNullOrEmpty(Context) && Context.Contains("IndividualDataPeriodical"))
            {
                this.groupBox2.Enabled = false;
            }

            // The base refresh comes before RefreshJobLink and the patient label, so both read the
            // current state of the bound object.
            base.RefreshData();

            RefreshJobLink();

            if (IndividualViolation.Patient != null)
            {
                this.PatientInBaselabel.Text = "Найден в базе";
            }
            else
            {
                this.PatientInBaselabel.Text = "Не найден в базе!";
            }

            // Read-only mode turns off the actions that change the object outside the bound
            // editors; when ForceReadOnly is false this method leaves their Enabled state as it
            // is.
            if (this.ForceReadOnly)
            {
                this.addLinkLabel.Enabled = false;
                this.DelLinkLabel.Enabled = false;
                this.button2.Enabled = false;

                this.JoblinkLabel.Enabled = false;
                this.JobDeletelinkLabel.Enabled = false;

                this.PatientAddressTextBox.Enabled = false;
            }
        }
        #endregion

        #region RequiredAttibuts
        /// <summary>
        /// Действие перед выбором реквизитов объекта
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Коллекция путей</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base set of paths to fetch, so that attributes read by the handlers are
            // loaded: the sex code used in the switch in addLinkLabel_LinkClicked, the job fields
            // checked by RefreshJobLink and IsValid, and the request create date used for the age
            // test.
            PathsCollection s = base.GetRequiredAttributes(context);

            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, BaseObject.SSDisplayName));

            s.Add(new Path(INDIVIDUAL_VALUATION.sipSex, VCLib.Entities.ENUMS.siaCode));

            s.Add(new Path(INDIVIDUAL_VALUATION.sipPatient));

            //Данные о работе
            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaBeginDate));
            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaOccupation));
            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sipProfession));
            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaDivision));
            s.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, BaseObject.SSDisplayName));

            //Данные о развороте мед осмотра
            //Данные о работах
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors,
                CALC_LINK_WORK_FACTOR.siaCustomIsNeed));
            //Список обследований
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors,
                CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.siaIsRequired));
            // The research and the medical service at the ends of these paths are requested with
            // Step.All rather than with single attributes.
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors,
                CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.sicBaseExaminationWorkFactorResearchSpecialitys,
                BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY.sipResearch, Step.All));

            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService , Step.All));
            // The cost category text and the request create date belong to the group valuation's
            // examination request; the create date is the reference point of the age test in
            // addLinkLabel_LinkClicked.
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory, COST_CATEGORY.siaName));
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sipCostCategory, COST_CATEGORY.siaDescription));
            s.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.siaCreateDate));
            return s;
        }
        #endregion

        #region Job
        /// <summary>
        /// Sets the job link text to one of three states: no job gives "Добавить", a job without a
        /// begin date, profession or division gives the warning text, and otherwise the job's
        /// display name; IsValid additionally requires WorkPlace, so a label showing the name can
        /// still fail validation.
        /// </summary>
        private void RefreshJobLink()
        {
            if (this.IndividualViolation.IndividualJob != null)
            {
                //Проверка
                if (((ObjectField_)this.IndividualViolation.IndividualJob.BeginDate).IsNull ||
                     this.IndividualViolation.IndividualJob.Profession == null ||
                    this.IndividualViolation.IndividualJob.Division.IsEmpty)
                {
                    this.JoblinkLabel.Text = "Не хватает данных.Дополните информацию";
                }
                else
                {
                    this.JoblinkLabel.Text = this.IndividualViolation.IndividualJob.DisplayName;
                }
            }
            else
            {
                this.JoblinkLabel.Text = "Добавить";
            }
        }

        /// <summary>
        /// An existing job is opened directly for editing; a non-null INDIVIDUAL_JOB result means
        /// the form was accepted, and only then is the form marked dirty and refreshed.
        /// </summary>
        private void JoblinkLabel_Click(object sender, EventArgs e)
        {
            if (this.IndividualViolation.IndividualJob != null)
            {
                if(OpenFormProcess.Run(this.IndividualViolation.IndividualJob, true, null, this, new Path(INDIVIDUAL_VALUATION.silIndividualJob)) as INDIVIDUAL_JOB != null)
                {
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                // A missing job is built on a clone, so cancelling the job form leaves the
                // original with no job and nothing to undo.
                INDIVIDUAL_VALUATION Violation = (INDIVIDUAL_VALUATION)this.IndividualViolation.Clone();

                //Попытка взять данные о работе из данных о пациенте
                PATIENT_JOB Last = null;
                if (Violation.Patient != null)
                {
                    // The patient's job, read through PATIENT.sipJob, is used only to prefill the
                    // new job; without a linked patient the job starts empty.
                    Last = (PATIENT_JOB)(Violation.Patient).GetAttribute(new Path(PATIENT.sipJob));
                }

                // The job is created in the clone's apartment and attached only to the clone until
                // the merge below.
                INDIVIDUAL_JOB Job = (INDIVIDUAL_JOB)Violation.Apartment.GetInstance("AKUZ.INDIVIDUAL_JOB", true);
                Violation.IndividualJob = Job;

                if (Last != null)
                {
                    // WorkPlace, BeginDate, CollaborationWork and JobType are copied as they are,
                    // while the other fields are copied only when the source is set, so the new
                    // job keeps its own values for the rest.
                    Job.WorkPlace.Value = Last.WorkPlace.Value;

                    if(!Last.Occupation.IsNull)
                        Job.Occupation.Value = Last.Occupation.Value;

                    Job.BeginDate.Value = Last.BeginDate.Value;

                    if(!Last.Division.IsNull)
                        Job.Division.Value = Last.Division.Value;

                    if(!Last.Address.IsNull)
                        Job.Address.Value = Last.Address.Value;

                    Job.CollaborationWork.Value = Last.CollaborationWork.Value;

                    if (Last.WorkplaceDict != null)
                        Job.WorkplaceDict = Last.WorkplaceDict;

                    Job.JobType.Value = Last.JobType.Value;

                    if(!Last.DivisionType.IsNull)
                        Job.DivisionType.Value = Last.DivisionType.Value;
                }

                // A null result means the job form was cancelled; the clone and its job are then
                // dropped.
                Job = OpenFormProcess.Run(Job, true, null, this, new Path(INDIVIDUAL_VALUATION.silIndividualJob)) as INDIVIDUAL_JOB;

                if (Job != null)
                {
                    this.IndividualViolation.MergeFrom(Violation);
                    this.SetDirty();

                    this.JoblinkLabel.Text = Job.DisplayName;
                    this.RefreshData();
                }
            }
        }
        #endregion

        #region WorkFactors
        /// <summary>
        /// Adds a work factor only after sex, birth date and a complete job are present, because
        /// the count adjustment and calculation below read them; each failed check shows a message
        /// and stops.
        /// </summary>
        private void addLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.IndividualViolation.Sex == null)
            {
                MessageBox.Show("Укажите пол работника", "Информация");
                return;
            }
            if (this.IndividualViolation.BirthDate.IsNull)
            {
                MessageBox.Show("Укажите дату рождения работника", "Информация");
                return;
            }

            if (this.IndividualViolation.IndividualJob == null ||
                this.IndividualViolation.IndividualJob.BeginDate.IsNull ||
                this.IndividualViolation.IndividualJob.Profession == null ||
                this.IndividualViolation.IndividualJob.Division.IsEmpty)
            {
                MessageBox.Show("Не заполнены данные о работе", "Информация");
                return;
            }

            // The sex code, the four group counts and the birth date are added to the fetch list
            // and fetched, so the comparisons with zero below use loaded values.
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.sipSex, VCLib.Entities.ENUMS.siaCode));
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.siaMaleCount));
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.siaMale40Count));
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.siaFemale40Count));
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.siaFemaleCount));
            this.IndividualViolation.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.siaBirthDate));
            this.IndividualViolation.Fetch(false);

            INDIVIDUAL_VALUATION Violation = (INDIVIDUAL_VALUATION)this.IndividualViolation.Clone();

            //create new medical factor
            CALC_LINK_WORK_FACTOR _factor = (CALC_LINK_WORK_FACTOR)Violation.GroupValuation.CalcLinkWorkFactors.AddNewChild();

            // The "IndividualValuation" argument is passed to the factor form as its context.
            CALC_LINK_WORK_FACTOR factor = OpenFormProcess.Run(_factor, true, "IndividualValuation", this, new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors)) as CALC_LINK_WORK_FACTOR;
           
            if (factor != null)
            {
               //make sex factor =1
                switch (this.IndividualViolation.Sex.Code.Value)
                {
                    case 1:
                        DateTime OldBirthday = this.IndividualViolation.BirthDate.Value;
                        // The value U.GetDateTimeDiff returns for the birth date and the request
                        // create date is compared with 40: with 45, Male40Count and MaleCount are
                        // both set to 1 on the clone, but only when the original Male40Count is 0;
                        // with 30, only MaleCount is set to 1 when it is 0.
                        if (U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year,
                            OldBirthday, this.IndividualViolation.GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                        {
                            // Counts are read from the original and written to the clone, so an
                            // already nonzero count is never raised or lowered here.
                            if (this.IndividualViolation.GroupValuation.Male40Count.Value == 0)
                            {
                                Violation.GroupValuation.Male40Count.Value = 1;
                                Violation.GroupValuation.MaleCount.Value = 1;
                            }
                        }
                        else
                        {
                            if (this.IndividualViolation.GroupValuation.MaleCount.Value == 0)
                                Violation.GroupValuation.MaleCount.Value = 1;
                        }
                        break;
                    case 2:
                        DateTime OldBirthday2 = this.IndividualViolation.BirthDate.Value;
                        // Same rule for the Female counters: at 40 or more, Female40Count and
                        // FemaleCount become 1 when Female40Count is 0; below 40, FemaleCount
                        // becomes 1 when it is 0.
                        if (U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year,
                            OldBirthday2, this.IndividualViolation.GroupValuation.ExaminationRequest.CreateDate.Value) >= 40)
                        {
                            if (this.IndividualViolation.GroupValuation.Female40Count.Value == 0)
                            {
                                Violation.GroupValuation.Female40Count.Value = 1;
                                Violation.GroupValuation.FemaleCount.Value = 1;
                            }
                        }
                        else
                        {
                            if (this.IndividualViolation.GroupValuation.FemaleCount.Value == 0)
                                Violation.GroupValuation.FemaleCount.Value = 1;
                        }
                        break;
                }
                //calc
                ExaminationExtension.CalculateMedicalFactors(Violation.GroupValuation, factor, true);

                this.IndividualViolation.MergeFrom(Violation);

                this.SetDirty();
                this.RefreshData();
            }
        }
        /// <summary>
        /// With no selected row nothing happens; otherwise the two-argument CalculateMedicalFactors
        /// is called on the original group valuation directly, with no clone and no merge, and this
        /// method does not itself remove the row from the collection.
        /// </summary>
        private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.CalcLinkWorkFactorsListView.SelectedObject != null)
            {
                CALC_LINK_WORK_FACTOR factor = (CALC_LINK_WORK_FACTOR)this.CalcLinkWorkFactorsListView.SelectedObject;

                ExaminationExtension.CalculateMedicalFactors(this.IndividualViolation.GroupValuation, factor);

                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Clears the job reference on the object itself; RefreshJobLink then shows "Добавить"
        /// again.
        /// </summary>
        private void JobDeletelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.IndividualViolation.IndividualJob != null)
            {
                this.IndividualViolation.IndividualJob = null;

                this.SetDirty();
                this.RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// With a linked patient the finder opens on that patient and its result is not used;
        /// without one the finder is seeded with a search text, and the chosen patient is copied
        /// into this record.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Process P = null;

            if (this.IndividualViolation.Patient != null)
            {
                FindWorkerInBaseForm Form = new FindWorkerInBaseForm(IndividualViolation.Patient);
                Form.SchemaComponent = UIHelper.GetSchemaComponent(this);

                P = OpenFormProcess.Create(Form, true);
                P.Run();
            }
            else
            {
                // The search text is the FIO, then a space and the birth year; with no FIO it
                // starts with that space, and with neither value it is empty.
                StringBuilder str = new StringBuilder();
                if (!this.IndividualViolation.FIO.IsNull)
                    str.Append(this.IndividualViolation.FIO.Value);

                if (!this.IndividualViolation.BirthDate.IsNull)
                {
                    str.Append(" ");
                    str.Append(this.IndividualViolation.BirthDate.Value.Year);
                }
                
                FindWorkerInBaseForm Form = new FindWorkerInBaseForm("ExamComissionDoctorModule", str.ToString());
                Form.SchemaComponent = UIHelper.GetSchemaComponent(this);

                P = OpenFormProcess.Create(Form, true);

                // A cancelled finder, or a result that is not a BaseObject, gives null and leaves
                // the record unchanged.
                BaseObject result = P.Run()[P] as BaseObject;
                if (result != null)
                {
                    PathsCollection Attributes = new PathsCollection();
                    Attributes.Add(new Path(PATIENT.siacFIO));
                    Attributes.Add(new Path(PATIENT.siaFIO));
                    Attributes.Add(new Path(PATIENT.siaBirthday));
                    Attributes.Add(new Path(PATIENT.sipSocialStatus));
                    Attributes.Add(new Path(PATIENT.sipSex));
                    Attributes.Add(new Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaWorkPlace));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaOccupation));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaBeginDate));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaDivision));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaAddress));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaEndDate));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.siaCollaborationWork));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.sipWorkplaceDict));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.sichJobType));
                    Attributes.Add(new Path(PATIENT.sipJob, PATIENT_JOB.sichDivisionType));
                    PATIENT Patient = (PATIENT)result;
                    // The patient's attributes, including its job fields, are fetched before use,
                    // so the job prefill in JoblinkLabel_Click has them later.
                    Patient.FetchAttributes = Attributes;

                    Patient.Fetch(false);

                    this.IndividualViolation.Patient = (PATIENT)result;

                    // The FIO is always overwritten with the patient's siacFIO text, while birth
                    // date, social status, sex and address are filled only when still empty, so
                    // values entered by hand are kept.
                    this.IndividualViolation.FIO.Value = Patient.GetAttributeAsString(new Path(PATIENT.siacFIO));

                    if (this.IndividualViolation.BirthDate.IsNull)
                        this.IndividualViolation.BirthDate.Value = Patient.Birthday.Value;
                    if (this.IndividualViolation.SocialStatus == null)
                        this.IndividualViolation.SocialStatus = Patient.SocialStatus;
                    if (this.IndividualViolation.Sex == null)
                        this.IndividualViolation.Sex = Patient.Sex;

                    if (this.IndividualViolation.PatientAddress.IsEmpty && Patient.AddressReal != null)
                        this.IndividualViolation.PatientAddress.Value = Patient.AddressReal.DisplayName;

                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Refreshes only the two totals boxes instead of the whole form.
        /// </summary>
        private void SexComboBox_OnEdited(object sender, EventArgs e)
        {
            ContractCostNumBox.RefreshData();
            CalculateCostNumBox.RefreshData();
        }

        /// <summary>
        /// Combines the base result with the job check; the message is shown even when the base
        /// check already failed, and WorkPlace is required here but not in RefreshJobLink or
        /// addLinkLabel_LinkClicked.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();

            if (this.IndividualViolation.IndividualJob == null ||
                        this.IndividualViolation.IndividualJob.BeginDate.IsNull ||
                         this.IndividualViolation.IndividualJob.Profession == null ||
                        this.IndividualViolation.IndividualJob.Division.IsEmpty ||
                        this.IndividualViolation.IndividualJob.WorkPlace.IsEmpty)
            {
                MessageBox.Show("Не хватает данных о работе.Дополните информацию", "Информация");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Removing the handler before adding it keeps a single subscription when the same editing
        /// control is shown again.
        /// </summary>
        private void CalcLinkWorkFactorsListView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (CalcLinkWorkFactorsListView.EditingControl is DbcCheckBox)
            {
                Control C = (DbcCheckBox)CalcLinkWorkFactorsListView.EditingControl;

                C.Leave -= new EventHandler(rem_Leave);
                C.Leave += new EventHandler(rem_Leave);

            }
        }

        /// <summary>
        /// When the check box loses focus, the factor in that row is recalculated on the original
        /// group valuation with the box's checked state, then the form is marked dirty and
        /// refreshed.
        /// </summary>
        void rem_Leave(object sender, EventArgs e)
        {
            DbcCheckBox Box = (DbcCheckBox)sender;

            ExaminationExtension.CalculateMedicalFactors(this.IndividualViolation.GroupValuation, (CALC_LINK_WORK_FACTOR)Box.DataObject, Box.Checked);

            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Does the same recalculation as rem_Leave, driven by the check box's OnEdited event
        /// instead of Leave.
        /// </summary>
        private void DbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            DbcCheckBox Box = (DbcCheckBox)sender;
            ExaminationExtension.CalculateMedicalFactors(this.IndividualViolation.GroupValuation, (CALC_LINK_WORK_FACTOR)Box.DataObject, Box.Checked);

            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// The designer wires the FIO, birth date and sex editors to this handler, so editing any
        /// of them unlinks the found patient and the label returns to "Не найден в базе!"; without
        /// a linked patient it does nothing.
        /// </summary>
        private void BirthDayDateBox_OnEdited(object sender, EventArgs e)
        {
            if (this.IndividualViolation.Patient != null)
            {
                this.IndividualViolation.Patient = null;
                this.RefreshData();
            }
        }


    }
}
