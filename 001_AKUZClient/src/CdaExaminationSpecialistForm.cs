/*
 * Edits one CDA_EXAMINATION_SPECIALIST object, taken from the form's DataObjectAtPath, in a
 * Windows Forms data form. CustomInitControls binds the plain fields and the fruit-description
 * list to data paths. RefreshData sets five Add/Delete button pairs from whether each of five
 * child objects is present. Each Add handler works on a clone, opens it through
 * OpenFormProcess.Run and merges the result back only when that call returns non-null. Every
 * change then calls SetDirty and RefreshData, so button state follows the data.
 */
using AKUZ.Client.Properties;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Состояние плода/беременности по данным осмотра.
    /// </summary>
    public class CdaExaminationSpecialistForm :
        AKUZDataForm
    {
        #region Designer

        /// <summary>
        /// Container that the ten Add/Delete buttons are constructed with; Dispose releases it, and
        /// with it those buttons.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox PostVCLibLinkBox;
        private Label PostLabel;
        private VCLibDateBox DateTimeExamVCLibDateBox;
        private Label DateTimeExamLabel;
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private Label EhrRusC42010Label;
        private DbcTextBox PatientComplaintsTextDbcTextBox;
        private Label PatientComplaintsTextLabel;
        private DbcTextBox ObjStatusTextDbcTextBox;
        private Label ObjStatusTextLabel;
        private AKUZNumBox FruitsNumberAKUZNumBox;
        private Label FruitsNumberLabel;
        private DbcListView2 CdaFruitsDescsDbcListView2;
        private Label CdaFruitsDescsLabel;
        private Label CdaDiagnosisBirthsLabel;
        private Label CdaVitalParametersLabel;
        private Label CdaObjAssessmentPatientLabel;
        private Label CdaPrescribedDrugsLabel;
        private Label CdaDeliveryPlanLabel;
        /// <summary>
        /// Buttons are numbered by the child object they manage: 1 diagnosis births, 2 vital
        /// parameters, 3 objective assessment, 4 prescribed drugs, 5 delivery plan. Each pair's
        /// Text and Enabled are rewritten by RefreshData.
        /// </summary>
        private CustomControls.CDADeleteButton button1Delete;
        private CustomControls.CDAAddButton button1Add;
        private CustomControls.CDADeleteButton button2Delete;
        private CustomControls.CDAAddButton button2Add;
        private CustomControls.CDADeleteButton button3Delete;
        private CustomControls.CDAAddButton button3Add;
        private CustomControls.CDADeleteButton button4Delete;
        private CustomControls.CDAAddButton button4Add;
        private CustomControls.CDADeleteButton button5Delete;
        private CustomControls.CDAAddButton button5Add;
        /// <summary>
        /// Second editor for the same exam date/time value as DateTimeExamVCLibDateBox. The
        /// designer gives it the "HH:mm" format and hides its button, so it shows only the time
        /// part.
        /// </summary>
        private VCLibDateBox TimeSeparationVcLibDateBox;

        #endregion

        /// <summary>
        /// Состояние плода/беременности по данным осмотра.
        /// </summary>
        private AKUZ.Entities.CDA_EXAMINATION_SPECIALIST CdaExaminationSpecialist
        {
            get
            {
                // A direct cast, so a data object of any other type throws InvalidCastException. A
                // null DataObjectAtPath yields null, and every handler below dereferences the
                // result without a check.
                return (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST) this.DataObjectAtPath;
            }
        }
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CdaExaminationSpecialistForm()
            : base()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();
        }
        /// <override/>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then passed to Connect. Every pair
            // below keeps that same order.
            this.PostVCLibLinkBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.sipPost);
            this.Connect(this.PostVCLibLinkBox);
            this.DateTimeExamVCLibDateBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.siaDateTimeExam);
            this.Connect(this.DateTimeExamVCLibDateBox);
            // Binds to siaDateTimeExam, the same path as the date box above. Both controls
            // therefore edit one stored value: one shows the date, the other the time.
            this.TimeSeparationVcLibDateBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.siaDateTimeExam);
            this.Connect(this.TimeSeparationVcLibDateBox);
            this.EhrRusC42010VCLibLinkBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.sipEhrRusC42010);
            this.Connect(this.EhrRusC42010VCLibLinkBox);
            this.PatientComplaintsTextDbcTextBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.siaPatientComplaintsText);
            this.Connect(this.PatientComplaintsTextDbcTextBox);
            this.ObjStatusTextDbcTextBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.siaObjStatusText);
            this.Connect(this.ObjStatusTextDbcTextBox);
            this.FruitsNumberAKUZNumBox.SetDataPath(CDA_EXAMINATION_SPECIALIST.siaFruitsNumber);
            this.Connect(this.FruitsNumberAKUZNumBox);
            // Unlike the scalar fields, the collection member is wrapped in a new Path before it
            // is bound to the list view.
            this.CdaFruitsDescsDbcListView2.SetDataPath(new Path(CDA_EXAMINATION_SPECIALIST.sicCdaFruitsDescs));
            this.Connect(this.CdaFruitsDescsDbcListView2);
             
        }
        
        /// <override/>
        public override void RefreshData()
        {
            // The base refresh runs first. The button state below is then derived from the current
            // object.
            base.RefreshData();

            // A non-null child sets Add's text to "ОТКРЫТЬ" and enables Delete. A null child sets
            // "ДОБАВИТЬ" and disables Delete. The same rule repeats for all five children. These
            // upper-case texts replace the designer's initial "Добавить" on the first refresh.
            if (this.CdaExaminationSpecialist.CdaDiagnosisBirths != null)
            {
                this.button1Add.Text = "ОТКРЫТЬ";
                this.button1Delete.Enabled = true;
            }
            else
            {
                this.button1Add.Text = "ДОБАВИТЬ";
                this.button1Delete.Enabled = false;
            }

            if (this.CdaExaminationSpecialist.CdaVitalParameters != null)
            {
                this.button2Add.Text = "ОТКРЫТЬ";
                this.button2Delete.Enabled = true;
            }
            else
            {
                this.button2Add.Text = "ДОБАВИТЬ";
                this.button2Delete.Enabled = false;
            }

            if (this.CdaExaminationSpecialist.CdaObjAssessmentPatient != null)
            {
                this.button3Add.Text = "ОТКРЫТЬ";
                this.button3Delete.Enabled = true;
            }
            else
            {
                this.button3Add.Text = "ДОБАВИТЬ";
                this.button3Delete.Enabled = false;
            }

            if (this.CdaExaminationSpecialist.CdaPrescribedDrugs != null)
            {
                this.button4Add.Text = "ОТКРЫТЬ";
                this.button4Delete.Enabled = true;
            }
            else
            {
                this.button4Add.Text = "ДОБАВИТЬ";
                this.button4Delete.Enabled = false;
            }

            if (this.CdaExaminationSpecialist.CdaDeliveryPlan != null)
            {
                this.button5Add.Text = "ОТКРЫТЬ";
                this.button5Delete.Enabled = true;
            }
            else
            {
                this.button5Add.Text = "ДОБАВИТЬ";
                this.button5Delete.Enabled = false;
            }

        }

	    private void button1Add_Click(object sender, EventArgs e)
	    {
        // A null child takes the create path. Otherwise the existing child is edited through a
        // copy.
        if (this.CdaExaminationSpecialist.CdaDiagnosisBirths == null)
        {
            // The whole examination is cloned, and the new child is attached only to the clone. If
            // OpenFormProcess.Run returns null, the clone is dropped and the live object stays
            // unchanged.
            AKUZ.Entities.CDA_EXAMINATION_SPECIALIST cdaExaminationSpecialist = (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST)this.CdaExaminationSpecialist.Clone();
            // The new instance comes from the clone's Apartment, requested by the type name
            // string. A mistyped name would fail at the cast on this line.
            AKUZ.Entities.CDA_DIAGNOSIS_BIRTH cdaDiagnosisBirths = (AKUZ.Entities.CDA_DIAGNOSIS_BIRTH)cdaExaminationSpecialist.Apartment.GetInstance("AKUZ.CDA_DIAGNOSIS_BIRTH", true);
            cdaExaminationSpecialist.CdaDiagnosisBirths = cdaDiagnosisBirths;
            // The returned value is only tested for null. What gets merged is the cloned
            // examination, which still holds the instance assigned on the line before.
            cdaDiagnosisBirths = OpenFormProcess.Run(cdaDiagnosisBirths, true, null, this) as AKUZ.Entities.CDA_DIAGNOSIS_BIRTH;
            if (cdaDiagnosisBirths != null)
            {
                // The clone, now carrying the new child, is merged into the live object. SetDirty
                // then marks the form as changed, and RefreshData switches this pair to "ОТКРЫТЬ"
                // with Delete enabled.
                this.CdaExaminationSpecialist.MergeFrom(cdaExaminationSpecialist, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        else
        {
            // Only the existing child is cloned here, so edits stay off the live child until the
            // merge succeeds.
            AKUZ.Entities.CDA_DIAGNOSIS_BIRTH cdaDiagnosisBirth = (AKUZ.Entities.CDA_DIAGNOSIS_BIRTH)this.CdaExaminationSpecialist.CdaDiagnosisBirths.Clone();
            cdaDiagnosisBirth = OpenFormProcess.Run(cdaDiagnosisBirth, true, null, this) as AKUZ.Entities.CDA_DIAGNOSIS_BIRTH;
            if (cdaDiagnosisBirth != null)
            {
                // The edited copy overwrites the existing child in place, so the examination keeps
                // the same child reference.
                this.CdaExaminationSpecialist.CdaDiagnosisBirths.MergeFrom(cdaDiagnosisBirth, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

	    }

	    /// <summary>
	    /// Drops the diagnosis-births child at once, with no prompt. RefreshData runs next and
	    /// disables this button again, which is why it can only be clicked while a child exists.
	    /// </summary>
	    private void button1Delete_Click(object sender, EventArgs e)
	    {
        this.CdaExaminationSpecialist.CdaDiagnosisBirths = null;
        this.SetDirty();
        this.RefreshData();
	    }

	    /// <summary>
	    /// Same create-or-edit flow as button1Add_Click, applied to the vital-parameters child.
	    /// </summary>
	    private void button2Add_Click(object sender, EventArgs e)
	    {

        if (this.CdaExaminationSpecialist.CdaVitalParameters == null)
        {
            // The clone keeps the live examination untouched in case the opened form returns null.
            AKUZ.Entities.CDA_EXAMINATION_SPECIALIST cdaExaminationSpecialist = (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST)this.CdaExaminationSpecialist.Clone();
            AKUZ.Entities.CDA_VITAL_PARAMETERS cdaVitalParameters = (AKUZ.Entities.CDA_VITAL_PARAMETERS)cdaExaminationSpecialist.Apartment.GetInstance("AKUZ.CDA_VITAL_PARAMETERS", true);
            cdaExaminationSpecialist.CdaVitalParameters = cdaVitalParameters;
            cdaVitalParameters = OpenFormProcess.Run(cdaVitalParameters, true, null, this) as AKUZ.Entities.CDA_VITAL_PARAMETERS;
            if (cdaVitalParameters != null)
            {
                this.CdaExaminationSpecialist.MergeFrom(cdaExaminationSpecialist, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        else
        {
            AKUZ.Entities.CDA_VITAL_PARAMETERS cdaVitalParameters = (AKUZ.Entities.CDA_VITAL_PARAMETERS)this.CdaExaminationSpecialist.CdaVitalParameters.Clone();
            cdaVitalParameters = OpenFormProcess.Run(cdaVitalParameters, true, null, this) as AKUZ.Entities.CDA_VITAL_PARAMETERS;
            if (cdaVitalParameters != null)
            {
                this.CdaExaminationSpecialist.CdaVitalParameters.MergeFrom(cdaVitalParameters, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

	    }

	    /// <summary>
	    /// Clears the vital-parameters reference. RefreshData then resets pair 2 to its add state.
	    /// </summary>
	    private void button2Delete_Click(object sender, EventArgs e)
	    {
        this.CdaExaminationSpecialist.CdaVitalParameters = null;
        this.SetDirty();
        this.RefreshData();
	    }

	    /// <summary>
	    /// Same create-or-edit flow for the objective-assessment child.
	    /// </summary>
	    private void button3Add_Click(object sender, EventArgs e)
	    {
        if (this.CdaExaminationSpecialist.CdaObjAssessmentPatient == null)
        {
            // The new child is attached to a cloned examination, so a null return from
            // OpenFormProcess.Run leaves the live data as it was.
            AKUZ.Entities.CDA_EXAMINATION_SPECIALIST cdaExaminationSpecialist = (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST)this.CdaExaminationSpecialist.Clone();
            AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT cdaObjAssessmentPatient = (AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT)cdaExaminationSpecialist.Apartment.GetInstance("AKUZ.CDA_OBJ_ASSESSMENT_PATIENT", true);
            cdaExaminationSpecialist.CdaObjAssessmentPatient = cdaObjAssessmentPatient;
            cdaObjAssessmentPatient = OpenFormProcess.Run(cdaObjAssessmentPatient, true, null, this) as AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT;
            if (cdaObjAssessmentPatient != null)
            {
                this.CdaExaminationSpecialist.MergeFrom(cdaExaminationSpecialist, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        else
        {
            // Edits a copy of the existing objective-assessment child, merged into the live one
            // only on a non-null result.
            AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT cdaObjAssessmentPatient = (AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT)this.CdaExaminationSpecialist.CdaObjAssessmentPatient.Clone();
            cdaObjAssessmentPatient = OpenFormProcess.Run(cdaObjAssessmentPatient, true, null, this) as AKUZ.Entities.CDA_OBJ_ASSESSMENT_PATIENT;
            if (cdaObjAssessmentPatient != null)
            {
                this.CdaExaminationSpecialist.CdaObjAssessmentPatient.MergeFrom(cdaObjAssessmentPatient, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
	    }

	    /// <summary>
	    /// Clears the objective-assessment child, marks the form dirty and resets pair 3.
	    /// </summary>
	    private void button3Delete_Click(object sender, EventArgs e)
	    {
        this.CdaExaminationSpecialist.CdaObjAssessmentPatient = null;
        this.SetDirty();
        this.RefreshData();
	    }

	    /// <summary>
	    /// Same create-or-edit flow for the prescribed-drugs child.
	    /// </summary>
	    private void button4Add_Click(object sender, EventArgs e)
	    {
        if (this.CdaExaminationSpecialist.CdaPrescribedDrugs == null)
        {
            AKUZ.Entities.CDA_EXAMINATION_SPECIALIST cdaExaminationSpecialist = (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST)this.CdaExaminationSpecialist.Clone();
            AKUZ.Entities.CDA_PRESCRIBED_DRUGS cdaPrescribedDrugs = (AKUZ.Entities.CDA_PRESCRIBED_DRUGS)cdaExaminationSpecialist.Apartment.GetInstance("AKUZ.CDA_PRESCRIBED_DRUGS", true);
            cdaExaminationSpecialist.CdaPrescribedDrugs = cdaPrescribedDrugs;
            cdaPrescribedDrugs = OpenFormProcess.Run(cdaPrescribedDrugs, true, null, this) as AKUZ.Entities.CDA_PRESCRIBED_DRUGS;
            if (cdaPrescribedDrugs != null)
            {
                this.CdaExaminationSpecialist.MergeFrom(cdaExaminationSpecialist, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        else
        {
            AKUZ.Entities.CDA_PRESCRIBED_DRUGS cdaPrescribedDrugs = (AKUZ.Entities.CDA_PRESCRIBED_DRUGS)this.CdaExaminationSpecialist.CdaPrescribedDrugs.Clone();
            cdaPrescribedDrugs = OpenFormProcess.Run(cdaPrescribedDrugs, true, null, this) as AKUZ.Entities.CDA_PRESCRIBED_DRUGS;
            if (cdaPrescribedDrugs != null)
            {
                this.CdaExaminationSpecialist.CdaPrescribedDrugs.MergeFrom(cdaPrescribedDrugs, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
	    }

	    /// <summary>
	    /// Clears the prescribed-drugs child; RefreshData then disables button4Delete.
	    /// </summary>
	    private void button4Delete_Click(object sender, EventArgs e)
	    {
        this.CdaExaminationSpecialist.CdaPrescribedDrugs = null;
        this.SetDirty();
        this.RefreshData();
	    }

	    /// <summary>
	    /// Same create-or-edit flow for the delivery-plan child.
	    /// </summary>
	    private void button5Add_Click(object sender, EventArgs e)
	    {
        if (this.CdaExaminationSpecialist.CdaDeliveryPlan == null)
        {
            // The new child is attached to a cloned examination, so a null return from
            // OpenFormProcess.Run discards it.
            AKUZ.Entities.CDA_EXAMINATION_SPECIALIST cdaExaminationSpecialist = (AKUZ.Entities.CDA_EXAMINATION_SPECIALIST)this.CdaExaminationSpecialist.Clone();
            AKUZ.Entities.CDA_DELIVERY_PLAN cdaDeliveryPlan = (AKUZ.Entities.CDA_DELIVERY_PLAN)cdaExaminationSpecialist.Apartment.GetInstance("AKUZ.CDA_DELIVERY_PLAN", true);
            cdaExaminationSpecialist.CdaDeliveryPlan = cdaDeliveryPlan;
            cdaDeliveryPlan = OpenFormProcess.Run(cdaDeliveryPlan, true, null, this) as AKUZ.Entities.CDA_DELIVERY_PLAN;
            if (cdaDeliveryPlan != null)
            {
                this.CdaExaminationSpecialist.MergeFrom(cdaExaminationSpecialist, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
        else
        {
            // Edits a copy of the existing delivery-plan child and merges it back only on a
            // non-null result.
            AKUZ.Entities.CDA_DELIVERY_PLAN cdaDeliveryPlan = (AKUZ.Entities.CDA_DELIVERY_PLAN)this.CdaExaminationSpecialist.CdaDeliveryPlan.Clone();
            cdaDeliveryPlan = OpenFormProcess.Run(cdaDeliveryPlan, true, null, this) as AKUZ.Entities.CDA_DELIVERY_PLAN;
            if (cdaDeliveryPlan != null)
            {
                this.CdaExaminationSpecialist.CdaDeliveryPlan.MergeFrom(cdaDeliveryPlan, MergeOverwriteMode.Overwrite | MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }
	    }

	    /// <summary>
	    /// Clears the delivery-plan child; RefreshData then puts pair 5 back into its add state.
	    /// </summary>
	    private void button5Delete_Click(object sender, EventArgs e)
	    {
        this.CdaExaminationSpecialist.CdaDeliveryPlan = null;
        this.SetDirty();
        this.RefreshData();
	    }

	    
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call (disposing true) releases the component container. A
            // finalizer-driven call skips it and goes straight to the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            // Runs on both paths, after the container, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        #region  Windows Designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();



            this.PostLabel = new System.Windows.Forms.Label();

            this.DateTimeExamLabel = new System.Windows.Forms.Label();

            this.EhrRusC42010Label = new System.Windows.Forms.Label();

            this.PatientComplaintsTextLabel = new System.Windows.Forms.Label();

            this.ObjStatusTextLabel = new System.Windows.Forms.Label();

            this.FruitsNumberLabel = new System.Windows.Forms.Label();

            this.CdaFruitsDescsLabel = new System.Windows.Forms.Label();

            this.CdaDiagnosisBirthsLabel = new System.Windows.Forms.Label();

            this.CdaVitalParametersLabel = new System.Windows.Forms.Label();

            this.CdaObjAssessmentPatientLabel = new System.Windows.Forms.Label();

            this.CdaPrescribedDrugsLabel = new System.Windows.Forms.Label();

            this.CdaDeliveryPlanLabel = new System.Windows.Forms.Label();

            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();

            this.DateTimeExamVCLibDateBox = new PriteTra.UI.VCLibDateBox();

            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();

            this.PatientComplaintsTextDbcTextBox = new PriteTra.UI.DbcTextBox();

            this.ObjStatusTextDbcTextBox = new PriteTra.UI.DbcTextBox();

            this.FruitsNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();

            this.CdaFruitsDescsDbcListView2 = new PriteTra.UI.DbcListView2();



            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);

            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);

            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);

            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);

            this.button3Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);

            this.button3Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);

            this.button4Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);

            this.button4Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);

            this.button5Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);

            this.button5Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);

            this.TimeSeparationVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;

            this.PostLabel.BackColor = System.Drawing.Color.Transparent;

            this.PostLabel.Location = new System.Drawing.Point(13, 14);

            this.PostLabel.Name = "PostLabel";

            this.PostLabel.Size = new System.Drawing.Size(93, 13);

            this.PostLabel.TabIndex = 2;

            this.PostLabel.Text = "Врач-специалист";
            // 
            // DateTimeExamLabel
            // 
            this.DateTimeExamLabel.AutoSize = true;

            this.DateTimeExamLabel.BackColor = System.Drawing.Color.Transparent;

            this.DateTimeExamLabel.Location = new System.Drawing.Point(12, 40);

            this.DateTimeExamLabel.Name = "DateTimeExamLabel";

            this.DateTimeExamLabel.Size = new System.Drawing.Size(188, 13);

            this.DateTimeExamLabel.TabIndex = 4;

            this.DateTimeExamLabel.Text = "Дата и время выполнения осмотра";
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;

            this.EhrRusC42010Label.BackColor = System.Drawing.Color.Transparent;

            this.EhrRusC42010Label.Location = new System.Drawing.Point(13, 66);

            this.EhrRusC42010Label.Name = "EhrRusC42010Label";

            this.EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);

            this.EhrRusC42010Label.TabIndex = 6;

            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
            // 
            // PatientComplaintsTextLabel
            // 
            this.PatientComplaintsTextLabel.AutoSize = true;

            this.PatientComplaintsTextLabel.BackColor = System.Drawing.Color.Transparent;

            this.PatientComplaintsTextLabel.Location = new System.Drawing.Point(13, 90);

            this.PatientComplaintsTextLabel.Name = "PatientComplaintsTextLabel";

            this.PatientComplaintsTextLabel.Size = new System.Drawing.Size(100, 13);

            this.PatientComplaintsTextLabel.TabIndex = 8;

            this.PatientComplaintsTextLabel.Text = "Жалобы пациента";
            // 
            // ObjStatusTextLabel
            // 
            this.ObjStatusTextLabel.AutoSize = true;

            this.ObjStatusTextLabel.BackColor = System.Drawing.Color.Transparent;

            this.ObjStatusTextLabel.Location = new System.Drawing.Point(13, 168);

            this.ObjStatusTextLabel.Name = "ObjStatusTextLabel";

            this.ObjStatusTextLabel.Size = new System.Drawing.Size(113, 13);

            this.ObjStatusTextLabel.TabIndex = 10;

            this.ObjStatusTextLabel.Text = "Объективный статус";
            // 
            // FruitsNumberLabel
            // 
            this.FruitsNumberLabel.AutoSize = true;

            this.FruitsNumberLabel.BackColor = System.Drawing.Color.Transparent;

            this.FruitsNumberLabel.Location = new System.Drawing.Point(12, 255);

            this.FruitsNumberLabel.Name = "FruitsNumberLabel";

            this.FruitsNumberLabel.Size = new System.Drawing.Size(105, 13);

            this.FruitsNumberLabel.TabIndex = 12;

            this.FruitsNumberLabel.Text = "Количество плодов";
            // 
            // CdaFruitsDescsLabel
            // 
            this.CdaFruitsDescsLabel.AutoSize = true;

            this.CdaFruitsDescsLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaFruitsDescsLabel.Location = new System.Drawing.Point(13, 277);

            this.CdaFruitsDescsLabel.Name = "CdaFruitsDescsLabel";

            this.CdaFruitsDescsLabel.Size = new System.Drawing.Size(96, 13);

            this.CdaFruitsDescsLabel.TabIndex = 14;

            this.CdaFruitsDescsLabel.Text = "Описание плодов";
            // 
            // CdaDiagnosisBirthsLabel
            // 
            this.CdaDiagnosisBirthsLabel.AutoSize = true;

            this.CdaDiagnosisBirthsLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaDiagnosisBirthsLabel.Location = new System.Drawing.Point(13, 371);

            this.CdaDiagnosisBirthsLabel.Name = "CdaDiagnosisBirthsLabel";

            this.CdaDiagnosisBirthsLabel.Size = new System.Drawing.Size(70, 13);

            this.CdaDiagnosisBirthsLabel.TabIndex = 16;

            this.CdaDiagnosisBirthsLabel.Text = "ДИАГНОЗЫ";
            // 
            // CdaVitalParametersLabel
            // 
            this.CdaVitalParametersLabel.AutoSize = true;

            this.CdaVitalParametersLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaVitalParametersLabel.Location = new System.Drawing.Point(13, 400);

            this.CdaVitalParametersLabel.Name = "CdaVitalParametersLabel";

            this.CdaVitalParametersLabel.Size = new System.Drawing.Size(148, 13);

            this.CdaVitalParametersLabel.TabIndex = 18;

            this.CdaVitalParametersLabel.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ";
            // 
            // CdaObjAssessmentPatientLabel
            // 
            this.CdaObjAssessmentPatientLabel.AutoSize = true;

            this.CdaObjAssessmentPatientLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaObjAssessmentPatientLabel.Location = new System.Drawing.Point(13, 429);

            this.CdaObjAssessmentPatientLabel.Name = "CdaObjAssessmentPatientLabel";

            this.CdaObjAssessmentPatientLabel.Size = new System.Drawing.Size(332, 13);

            this.CdaObjAssessmentPatientLabel.TabIndex = 20;

            this.CdaObjAssessmentPatientLabel.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ БОЛЬНОГО";
            // 
            // CdaPrescribedDrugsLabel
            // 
            this.CdaPrescribedDrugsLabel.AutoSize = true;

            this.CdaPrescribedDrugsLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaPrescribedDrugsLabel.Location = new System.Drawing.Point(13, 458);

            this.CdaPrescribedDrugsLabel.Name = "CdaPrescribedDrugsLabel";

            this.CdaPrescribedDrugsLabel.Size = new System.Drawing.Size(163, 13);

            this.CdaPrescribedDrugsLabel.TabIndex = 22;

            this.CdaPrescribedDrugsLabel.Text = "НАЗНАЧЕННЫЕ ПРЕПАРАТЫ";
            // 
            // CdaDeliveryPlanLabel
            // 
            this.CdaDeliveryPlanLabel.AutoSize = true;

            this.CdaDeliveryPlanLabel.BackColor = System.Drawing.Color.Transparent;

            this.CdaDeliveryPlanLabel.Location = new System.Drawing.Point(12, 487);

            this.CdaDeliveryPlanLabel.Name = "CdaDeliveryPlanLabel";

            this.CdaDeliveryPlanLabel.Size = new System.Drawing.Size(148, 13);

            this.CdaDeliveryPlanLabel.TabIndex = 24;

            this.CdaDeliveryPlanLabel.Text = "ПЛАН РОДОРАЗРЕШЕНИЯ";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.PostVCLibLinkBox.EnteredText = "";

            this.PostVCLibLinkBox.Location = new System.Drawing.Point(240, 11);

            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";

            this.PostVCLibLinkBox.Size = new System.Drawing.Size(321, 20);

            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // DateTimeExamVCLibDateBox
            // 
            this.DateTimeExamVCLibDateBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.DateTimeExamVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.DateTimeExamVCLibDateBox.EditTextInShortDateFromat = true;

            this.DateTimeExamVCLibDateBox.Location = new System.Drawing.Point(240, 37);

            this.DateTimeExamVCLibDateBox.Name = "DateTimeExamVCLibDateBox";

            this.DateTimeExamVCLibDateBox.Size = new System.Drawing.Size(120, 20);

            this.DateTimeExamVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.EhrRusC42010VCLibLinkBox.EnteredText = "";

            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(240, 63);

            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";

            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(321, 20);

            this.EhrRusC42010VCLibLinkBox.TabIndex = 7;
            // 
            // PatientComplaintsTextDbcTextBox
            // 
            this.PatientComplaintsTextDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.PatientComplaintsTextDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.PatientComplaintsTextDbcTextBox.Location = new System.Drawing.Point(16, 108);

            this.PatientComplaintsTextDbcTextBox.Multiline = true;

            this.PatientComplaintsTextDbcTextBox.Name = "PatientComplaintsTextDbcTextBox";

            this.PatientComplaintsTextDbcTextBox.Size = new System.Drawing.Size(546, 55);

            this.PatientComplaintsTextDbcTextBox.TabIndex = 9;
            // 
            // ObjStatusTextDbcTextBox
            // 
            this.ObjStatusTextDbcTextBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.ObjStatusTextDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.ObjStatusTextDbcTextBox.Location = new System.Drawing.Point(16, 186);

            this.ObjStatusTextDbcTextBox.Multiline = true;

            this.ObjStatusTextDbcTextBox.Name = "ObjStatusTextDbcTextBox";

            this.ObjStatusTextDbcTextBox.Size = new System.Drawing.Size(546, 55);

            this.ObjStatusTextDbcTextBox.TabIndex = 11;
            // 
            // FruitsNumberAKUZNumBox
            // 
            this.FruitsNumberAKUZNumBox.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.FruitsNumberAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.FruitsNumberAKUZNumBox.Editing = false;

            this.FruitsNumberAKUZNumBox.Location = new System.Drawing.Point(123, 252);

            this.FruitsNumberAKUZNumBox.MaxValue = new decimal(new int[] {

                        100,

                        0,

                        0,

                        0});

            this.FruitsNumberAKUZNumBox.MinValue = new decimal(new int[] {

                        0,

                        0,

                        0,

                        0});

            this.FruitsNumberAKUZNumBox.Name = "FruitsNumberAKUZNumBox";

            this.FruitsNumberAKUZNumBox.Size = new System.Drawing.Size(74, 20);

            this.FruitsNumberAKUZNumBox.TabIndex = 13;
            // 
            // CdaFruitsDescsDbcListView2
            // 
            this.CdaFruitsDescsDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 

                        | System.Windows.Forms.AnchorStyles.Right));

            this.CdaFruitsDescsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.CdaFruitsDescsDbcListView2.ForceReadOnly = false;

            this.CdaFruitsDescsDbcListView2.FullRowSelect = true;

            this.CdaFruitsDescsDbcListView2.GridLines = true;

            this.CdaFruitsDescsDbcListView2.HideSelection = false;

            this.CdaFruitsDescsDbcListView2.Location = new System.Drawing.Point(16, 296);

            this.CdaFruitsDescsDbcListView2.Name = "CdaFruitsDescsDbcListView2";

            this.CdaFruitsDescsDbcListView2.OwnerDraw = true;

            this.CdaFruitsDescsDbcListView2.SelectedObject = null;

            this.CdaFruitsDescsDbcListView2.ShowItemToolTips = true;

            this.CdaFruitsDescsDbcListView2.Size = new System.Drawing.Size(545, 66);

            this.CdaFruitsDescsDbcListView2.StyleType = null;

            this.CdaFruitsDescsDbcListView2.TabIndex = 15;

            this.CdaFruitsDescsDbcListView2.UseCompatibleStateImageBehavior = false;

            this.CdaFruitsDescsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button1Delete.BackColor = System.Drawing.Color.White;

            this.button1Delete.CornerRadius = 1;

            this.button1Delete.Enabled = false;

            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;

            this.button1Delete.Location = new System.Drawing.Point(531, 368);

            this.button1Delete.Name = "button1Delete";

            this.button1Delete.Size = new System.Drawing.Size(30, 23);

            this.button1Delete.TabIndex = 82;

            this.button1Delete.Tag = "";

            this.button1Delete.Text = " ";

            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button1Add.BackColor = System.Drawing.Color.White;

            this.button1Add.CornerRadius = 1;

            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);

            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));

            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));

            this.button1Add.Location = new System.Drawing.Point(448, 368);

            this.button1Add.Name = "button1Add";

            this.button1Add.Size = new System.Drawing.Size(75, 23);

            this.button1Add.TabIndex = 81;

            this.button1Add.Tag = "";

            this.button1Add.Text = "Добавить";

            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button2Delete.BackColor = System.Drawing.Color.White;

            this.button2Delete.CornerRadius = 1;

            this.button2Delete.Enabled = false;

            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;

            this.button2Delete.Location = new System.Drawing.Point(529, 397);

            this.button2Delete.Name = "button2Delete";

            this.button2Delete.Size = new System.Drawing.Size(30, 23);

            this.button2Delete.TabIndex = 84;

            this.button2Delete.Tag = "";

            this.button2Delete.Text = " ";

            this.button2Delete.Click += new System.EventHandler(this.button2Delete_Click);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button2Add.BackColor = System.Drawing.Color.White;

            this.button2Add.CornerRadius = 1;

            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);

            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));

            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));

            this.button2Add.Location = new System.Drawing.Point(448, 397);

            this.button2Add.Name = "button2Add";

            this.button2Add.Size = new System.Drawing.Size(75, 23);

            this.button2Add.TabIndex = 83;

            this.button2Add.Tag = "";

            this.button2Add.Text = "Добавить";

            this.button2Add.Click += new System.EventHandler(this.button2Add_Click);
            // 
            // button3Delete
            // 
            this.button3Delete.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button3Delete.BackColor = System.Drawing.Color.White;

            this.button3Delete.CornerRadius = 1;

            this.button3Delete.Enabled = false;

            this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;

            this.button3Delete.Location = new System.Drawing.Point(529, 426);

            this.button3Delete.Name = "button3Delete";

            this.button3Delete.Size = new System.Drawing.Size(30, 23);

            this.button3Delete.TabIndex = 86;

            this.button3Delete.Tag = "";

            this.button3Delete.Text = " ";

            this.button3Delete.Click += new System.EventHandler(this.button3Delete_Click);
            // 
            // button3Add
            // 
            this.button3Add.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button3Add.BackColor = System.Drawing.Color.White;

            this.button3Add.CornerRadius = 1;

            this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);

            this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));

            this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));

            this.button3Add.Location = new System.Drawing.Point(448, 426);

            this.button3Add.Name = "button3Add";

            this.button3Add.Size = new System.Drawing.Size(75, 23);

            this.button3Add.TabIndex = 85;

            this.button3Add.Tag = "";

            this.button3Add.Text = "Добавить";

            this.button3Add.Click += new System.EventHandler(this.button3Add_Click);
            // 
            // button4Delete
            // 
            this.button4Delete.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button4Delete.BackColor = System.Drawing.Color.White;

            this.button4Delete.CornerRadius = 1;

            this.button4Delete.Enabled = false;

            this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;

            this.button4Delete.Location = new System.Drawing.Point(529, 455);

            this.button4Delete.Name = "button4Delete";

            this.button4Delete.Size = new System.Drawing.Size(30, 23);

            this.button4Delete.TabIndex = 88;

            this.button4Delete.Tag = "";

            this.button4Delete.Text = " ";

            this.button4Delete.Click += new System.EventHandler(this.button4Delete_Click);
            // 
            // button4Add
            // 
            this.button4Add.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button4Add.BackColor = System.Drawing.Color.White;

            this.button4Add.CornerRadius = 1;

            this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);

            this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));

            this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));

            this.button4Add.Location = new System.Drawing.Point(448, 455);

            this.button4Add.Name = "button4Add";

            this.button4Add.Size = new System.Drawing.Size(75, 23);

            this.button4Add.TabIndex = 87;

            this.button4Add.Tag = "";

            this.button4Add.Text = "Добавить";

            this.button4Add.Click += new System.EventHandler(this.button4Add_Click);
            // 
            // button5Delete
            // 
            this.button5Delete.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button5Delete.BackColor = System.Drawing.Color.White;

            this.button5Delete.CornerRadius = 1;

            this.button5Delete.Enabled = false;

            this.button5Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;

            this.button5Delete.Location = new System.Drawing.Point(529, 484);

            this.button5Delete.Name = "button5Delete";

            this.button5Delete.Size = new System.Drawing.Size(30, 23);

            this.button5Delete.TabIndex = 90;

            this.button5Delete.Tag = "";

            this.button5Delete.Text = " ";

            this.button5Delete.Click += new System.EventHandler(this.button5Delete_Click);
            // 
            // button5Add
            // 
            this.button5Add.Anchor = System.Windows.Forms.AnchorStyles.None;

            this.button5Add.BackColor = System.Drawing.Color.White;

            this.button5Add.CornerRadius = 1;

            this.button5Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);

            this.button5Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));

            this.button5Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));

            this.button5Add.Location = new System.Drawing.Point(448, 484);

            this.button5Add.Name = "button5Add";

            this.button5Add.Size = new System.Drawing.Size(75, 23);

            this.button5Add.TabIndex = 89;

            this.button5Add.Tag = "";

            this.button5Add.Text = "Добавить";

            this.button5Add.Click += new System.EventHandler(this.button5Add_Click);
            // 
            // TimeSeparationVcLibDateBox
            // 
            this.TimeSeparationVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.TimeSeparationVcLibDateBox.ButtonVisible = false;

            this.TimeSeparationVcLibDateBox.DateTimeFormat = "HH:mm";

            this.TimeSeparationVcLibDateBox.EditTextInShortDateFromat = true;

            this.TimeSeparationVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;

            this.TimeSeparationVcLibDateBox.Location = new System.Drawing.Point(367, 37);

            this.TimeSeparationVcLibDateBox.Name = "TimeSeparationVcLibDateBox";

            this.TimeSeparationVcLibDateBox.Size = new System.Drawing.Size(65, 20);

            this.TimeSeparationVcLibDateBox.TabIndex = 91;
            // 
            // CdaExaminationSpecialistForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.BackColor = System.Drawing.Color.Transparent;

            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;

            this.Controls.Add(this.TimeSeparationVcLibDateBox);

            this.Controls.Add(this.button5Delete);

            this.Controls.Add(this.button5Add);

            this.Controls.Add(this.button4Delete);

            this.Controls.Add(this.button4Add);

            this.Controls.Add(this.button3Delete);

            this.Controls.Add(this.button3Add);

            this.Controls.Add(this.button2Delete);

            this.Controls.Add(this.button2Add);

            this.Controls.Add(this.button1Delete);

            this.Controls.Add(this.button1Add);

            this.Controls.Add(this.PostLabel);

            this.Controls.Add(this.PostVCLibLinkBox);

            this.Controls.Add(this.DateTimeExamLabel);

            this.Controls.Add(this.DateTimeExamVCLibDateBox);

            this.Controls.Add(this.EhrRusC42010Label);

            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);

            this.Controls.Add(this.PatientComplaintsTextLabel);

            this.Controls.Add(this.PatientComplaintsTextDbcTextBox);

            this.Controls.Add(this.ObjStatusTextLabel);

            this.Controls.Add(this.ObjStatusTextDbcTextBox);

            this.Controls.Add(this.FruitsNumberLabel);

            this.Controls.Add(this.FruitsNumberAKUZNumBox);

            this.Controls.Add(this.CdaFruitsDescsLabel);

            this.Controls.Add(this.CdaFruitsDescsDbcListView2);

            this.Controls.Add(this.CdaDiagnosisBirthsLabel);

            this.Controls.Add(this.CdaVitalParametersLabel);

            this.Controls.Add(this.CdaObjAssessmentPatientLabel);

            this.Controls.Add(this.CdaPrescribedDrugsLabel);

            this.Controls.Add(this.CdaDeliveryPlanLabel);

            this.FetchMode = PriteTra.UI.FetchMode.Default;

            this.Name = "CdaExaminationSpecialistForm";

            this.Size = new System.Drawing.Size(576, 528);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
