/*
 * Edits a rehabilitation registry referral in a data-bound form and lets the user open or create
 * the hospitalization referral linked to it. CustomInitControls binds each input to an attribute
 * of the referral, and the link boxes' edit handlers copy looked-up names into the plain text
 * fields. RefreshData and OnLoad use the course status, the context and the current post to decide
 * whether the form and its hospital referral button can be used. HospitalReferralButton_Click
 * saves pending changes first. It then reopens the existing hospitalization referral, or builds a
 * new one prefilled from this referral and the routing result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class RehabRegistryReferralForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox ReferralDateVCLibDateBox;
        private Label ReferralDateLabel;
        private Label label1;
        private Label label2;
        private Label label3;
        private DbcTextBox DoctorTextBox;
        private DbcTextBox DiagnosisTextBox;
        private DbcTextBox FreeDiagnosisTextBox;
        private EHR.Client.MKBCodeLinkBox MkbLinkBox;
        private Label label;
        private DbcTextBox MoTextBox;
        private Label label5;
        private VCLibLinkBox PostVcLibLinkBox;
        private VCLibLinkBox LPUvcLibLinkBox;
        private GroupBox groupBox2;
        private Label FreeDiagnosoLabel;
        private Label label4;
        private LinkLabel AddDocLink;
        private DbcListView2 DocumentsListView2;
        private LinkLabel DeleteDocLink;
        private Button HospitalReferralButton;
        private DbcLabel SexDbcLabel;
        private DbcLabel BirthdbcLabel;
        private DbcLabel FIOdbcLabel;
        private Label SexLabel;
        private Label BirthDateLabel;
        private Label FIOLabel;
        private DbcLabel StatusLabel;
        private Label label6;
        private DbcLabel AddressDbcLabel;
        private Label label7;
        private Panel panel1;
        private Panel panel2;
        private Label label8;
        private Panel panel3;

        public RehabRegistryReferralForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect binds it. The FetchAttributes on the
        /// post and LPU boxes load the worker's FIO and the LPU name with the chosen object. The
        /// OnEdited handlers below copy those values into DoctorTextBox and MoTextBox.
        /// </summary>
        protected override void CustomInitControls()
        {
            ReferralDateVCLibDateBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaReferralDate);
            Connect(ReferralDateVCLibDateBox);
            MkbLinkBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaMkb);
            MkbLinkBox.FetchAttributes = (new PathsCollection(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE));
            Connect(MkbLinkBox);
            MoTextBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaMO);
            Connect(MoTextBox);
            DoctorTextBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaMoDoctor);
            Connect(DoctorTextBox);
            DiagnosisTextBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaDiagnosis);
            Connect(DiagnosisTextBox);
            FreeDiagnosisTextBox.SetDataPath(REHAB_REGISTRY_REFERRAL.siaFreeDiagnosis);
            Connect(FreeDiagnosisTextBox);
            PostVcLibLinkBox.SetDataPath(REHAB_REGISTRY_REFERRAL.sipPost);
            PostVcLibLinkBox.FetchAttributes = (new PathsCollection(new Path(POST.sipWorker, WORKER.siaFIO)));
            Connect(PostVcLibLinkBox);
            LPUvcLibLinkBox.SetDataPath(REHAB_REGISTRY_REFERRAL.sipLpuMain);
            LPUvcLibLinkBox.FetchAttributes = (new PathsCollection(LPU_MAIN.siaName));
            Connect(LPUvcLibLinkBox);
            // The documents list and the status label are bound through the referral's course, so
            // they show the course's documents and status, not attributes of the referral itself.
            // AddDocLink and DeleteDocLink serve as the list's add and delete buttons.
            DocumentsListView2.SetDataPath(new Path(REHAB_REGISTRY_REFERRAL.sipRehabRegistryCourse, REHAB_REGISTRY_COURSE.sicRehabRegistryDocuments));
            DocumentsListView2.SetAddButton(AddDocLink);
            DocumentsListView2.SetDelButton(DeleteDocLink);
            Connect(DocumentsListView2);
            StatusLabel.SetDataPath(new Path(REHAB_REGISTRY_REFERRAL.sipRehabRegistryCourse, REHAB_REGISTRY_COURSE.sichCourseStatus));
            Connect(StatusLabel);
        }

        /// <summary>
        /// Adds the referral date and the path to the course's linked hospitalization referral to
        /// the base set, so both load with the object. HospitalReferralButton_Click reads each of
        /// them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(new Path(REHAB_REGISTRY_REFERRAL.siaReferralDate));
            result.Add(new Path(REHAB_REGISTRY_REFERRAL.sipRehabRegistryCourse, REHAB_REGISTRY_COURSE.silHospitalReferralRehabLink, HOSPITAL_REFERRAL_REHAB_LINK.sipHospitalizationReferral));
            return result;
        }

        /// <summary>
        /// Typed view of the bound data object; every handler reads and writes the referral through
        /// it.
        /// </summary>
        private REHAB_REGISTRY_REFERRAL RehabRegistryReferral
        {
            get { return (REHAB_REGISTRY_REFERRAL)DataObjectAtPath; }
        }

        /// <summary>
        /// Locks the form before the base refresh runs. Outside the "rehab" context, an existing
        /// referral becomes read-only when its course status is 1 or higher, or when its post
        /// differs from the current post. For example, status 0 with the same post stays editable,
        /// but status 0 with another post does not. New referrals and the "rehab" context are not
        /// locked here.
        /// </summary>
        public override void RefreshData()
        {
            if ((Context != "rehab") && (!RehabRegistryReferral.IsNew))
            {
                if ((RehabRegistryReferral.RehabRegistryCourse.CourseStatus.Value >= 1) || 
                    (RehabRegistryReferral.Post != LocalConfiguration.CurrentPost))
                    {
                        ForceReadOnly = true;
                        AddDocLink.Enabled = false;
                        DeleteDocLink.Enabled = false;
                        HospitalReferralButton.Enabled = false;
                    }
            }

            base.RefreshData();
        }

        /// <summary>
        /// Copies the chosen LPU's name into the MO attribute, or null when the LPU is cleared. The
        /// box bound to that attribute is then redrawn.
        /// </summary>
        private void LPUvcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            RehabRegistryReferral.MO.Value = RehabRegistryReferral.LpuMain?.Name.Value;
            MoTextBox.RefreshData();
        }

        /// <summary>
        /// Same pattern for the doctor: the selected post's worker FIO, or null when the post is
        /// cleared.
        /// </summary>
        private void PostVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            RehabRegistryReferral.MoDoctor.Value = RehabRegistryReferral.Post?.Worker.FIO.Value;
            DoctorTextBox.RefreshData();
        }

        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkb = (MKB)MkbLinkBox.SelectedObject;
            if (mkb != null)
            {
                // The description is filled unless the doctor module is loaded and has prefilling
                // disabled. The free description is filled whenever an MKB entry is selected.
                // Clearing the code leaves both texts unchanged.
                if (!DoctorClientModule.IsLoaded() || DoctorClientModule.IsLoaded() && !DoctorClientModule.DisablePrefillingDiagnosisDescription)
                {
                    RehabRegistryReferral.Diagnosis.Value = mkb.Name.Value;
                    DiagnosisTextBox.RefreshData();
                }
                RehabRegistryReferral.FreeDiagnosis.Value = mkb.Name.Value;
                FreeDiagnosisTextBox.RefreshData();
            }
        }

        private void HospitalReferralButton_Click(object sender, EventArgs e)
        {
            // Unsaved changes must be stored before a hospitalization referral is opened. Pressing
            // Cancel, or a failed DoSave, leaves the handler with nothing changed.
            if ((RehabRegistryReferral.IsModified()) || (IsDirty))
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранение. Сохранить и продолжить?", "Сохранение",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                    DialogResult.Cancel || !DoSave())
                {
                    return;
                }
            }
            var reg = RehabRegistryReferral;

            var hr = reg.RehabRegistryCourse.HospitalReferralRehabLink?.HospitalizationReferral;
            // Null means the course has no link yet, or the link has no referral, so a new
            // referral is built.
            if (hr == null)
            {
                // Создание направления
                hr = HOSPITALIZATION_REFERRAL.GetInstance(true, RehabRegistryReferral.Apartment);

                // The link is created in the new referral's apartment and wired in both
                // directions, course to link and link to course. The next click then finds this
                // referral instead of creating another.
                var link = HOSPITAL_REFERRAL_REHAB_LINK.GetInstance(true, hr.Apartment);
                link.HospitalizationReferral = hr;
                link.RehabRegistryCourse = reg.RehabRegistryCourse;
                reg.RehabRegistryCourse.HospitalReferralRehabLink = link;

                hr.AmbulanceEvent = reg.AmbulanceEvent;
                hr.AmbulanceCard = reg.AmbulanceEvent?.AmbulanceCard;

                // Заполнение данных по умолчанию
                hr.Post = reg.Post;
                hr.ReferralDate.Value = reg.ReferralDate.Value;
                // PostingDate keeps only the date part of the referral date, so a referral made at
                // 12:30 gets that day at midnight.
                hr.PostingDate.Value = reg.ReferralDate.Value.Date;
                hr.MkbCode.Value = reg.Mkb.Value;
                hr.Diagnosis.Value = reg.Diagnosis.Value;

                // Результаты маршрутизации
                var q = new Query("AKUZ.REHAB_REGISTRY_MOK_RESULT");
                // One routing result for this course is taken, ordered on its result date. Its
                // branch and LPU become the new referral's branch and LPU.
                q.Top = 1;
                q.ReturnAttributes = new PathsCollection
                {
                    new Path(REHAB_REGISTRY_MOK_RESULT.sipBranch),
                    new Path(REHAB_REGISTRY_MOK_RESULT.sipLpuMain)
                };
                q.Condition = new Criterion(new Path(REHAB_REGISTRY_MOK_RESULT.sipRehabRegistryCourse), new BaseObjectOperand(reg.RehabRegistryCourse));
                q.AddLexemToOrderBy(new Path(REHAB_REGISTRY_MOK_RESULT.siaResultDate), true);

                var mokRes = q.Run()[0] as REHAB_REGISTRY_MOK_RESULT;
                hr.Branch = mokRes.Branch;
                hr.Lpu = mokRes.LpuMain;

                // The new referral is added to the ambulance event's records only when the
                // referral has an event.
                reg.AmbulanceEvent?.AmbulanceRecords.Add(hr);
            }

            hr = OpenFormProcess.Run(hr, true, null, this, null) as HOSPITALIZATION_REFERRAL;
            // A non-null result from the opened form triggers a merge, marks the form dirty and
            // refreshes it, so the link and status are shown.
            if (hr != null)
            {
                RehabRegistryReferral.MergeFrom(reg, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Status 1 enables the button. Any status below 1 relabels it as not confirmed and
            // keeps it disabled. A status above 1 leaves the designer's disabled state, so status
            // 2 shows the plain caption but cannot be pressed.
            if (RehabRegistryReferral.RehabRegistryCourse.CourseStatus.Value == 1)
            {
                HospitalReferralButton.Enabled = true;
            }
            else if (RehabRegistryReferral.RehabRegistryCourse.CourseStatus.Value <= 1)
            {
                HospitalReferralButton.Text = "Направление в стационар (не подтверждено)";
                HospitalReferralButton.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and its components, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed 662 by 593 size, the patient group box at the top, and the
        /// documents panel with its header strip. It also wires the OnEdited and Click handlers
        /// used above, and the hospital referral button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ReferralDateLabel = new System.Windows.Forms.Label();
            this.ReferralDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DoctorTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.FreeDiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.label = new System.Windows.Forms.Label();
            this.MoTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LPUvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AddressDbcLabel = new PriteTra.UI.DbcLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.StatusLabel = new PriteTra.UI.DbcLabel();
            this.SexDbcLabel = new PriteTra.UI.DbcLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.BirthdbcLabel = new PriteTra.UI.DbcLabel();
            this.FIOdbcLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.FreeDiagnosoLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AddDocLink = new System.Windows.Forms.LinkLabel();
            this.DocumentsListView2 = new PriteTra.UI.DbcListView2();
            this.DeleteDocLink = new System.Windows.Forms.LinkLabel();
            this.HospitalReferralButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReferralDateLabel
            // 
            this.ReferralDateLabel.AutoSize = true;
            this.ReferralDateLabel.Location = new System.Drawing.Point(12, 523);
            this.ReferralDateLabel.Name = "ReferralDateLabel";
            this.ReferralDateLabel.Size = new System.Drawing.Size(110, 15);
            this.ReferralDateLabel.TabIndex = 0;
            this.ReferralDateLabel.Text = "Дата направления:";
            // 
            // ReferralDateVCLibDateBox
            // 
            this.ReferralDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReferralDateVCLibDateBox.Location = new System.Drawing.Point(176, 520);
            this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
            this.ReferralDateVCLibDateBox.Size = new System.Drawing.Size(134, 20);
            this.ReferralDateVCLibDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 496);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Врач";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 414);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Медицинская организация";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Код МКБ";
            // 
            // DoctorTextBox
            // 
            this.DoctorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DoctorTextBox.Location = new System.Drawing.Point(176, 491);
            this.DoctorTextBox.Name = "DoctorTextBox";
            this.DoctorTextBox.Size = new System.Drawing.Size(479, 23);
            this.DoctorTextBox.TabIndex = 7;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(171, 191);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(488, 55);
            this.DiagnosisTextBox.TabIndex = 9;
            // 
            // FreeDiagnosisTextBox
            // 
            this.FreeDiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FreeDiagnosisTextBox.Location = new System.Drawing.Point(171, 135);
            this.FreeDiagnosisTextBox.Multiline = true;
            this.FreeDiagnosisTextBox.Name = "FreeDiagnosisTextBox";
            this.FreeDiagnosisTextBox.Size = new System.Drawing.Size(486, 44);
            this.FreeDiagnosisTextBox.TabIndex = 10;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(171, 105);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(139, 20);
            this.MkbLinkBox.TabIndex = 12;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(11, 442);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(164, 15);
            this.label.TabIndex = 13;
            this.label.Text = "Наименование организации";
            // 
            // MoTextBox
            // 
            this.MoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MoTextBox.Location = new System.Drawing.Point(176, 435);
            this.MoTextBox.Name = "MoTextBox";
            this.MoTextBox.Size = new System.Drawing.Size(479, 23);
            this.MoTextBox.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 470);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Сотрудник";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(176, 463);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(479, 20);
            this.PostVcLibLinkBox.TabIndex = 11;
            this.PostVcLibLinkBox.OnEdited += new System.EventHandler(this.PostVcLibLinkBox_OnEdited);
            // 
            // LPUvcLibLinkBox
            // 
            this.LPUvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LPUvcLibLinkBox.EnteredText = "";
            this.LPUvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LPUvcLibLinkBox.Location = new System.Drawing.Point(176, 409);
            this.LPUvcLibLinkBox.Name = "LPUvcLibLinkBox";
            this.LPUvcLibLinkBox.Size = new System.Drawing.Size(479, 20);
            this.LPUvcLibLinkBox.TabIndex = 16;
            this.LPUvcLibLinkBox.OnEdited += new System.EventHandler(this.LPUvcLibLinkBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AddressDbcLabel);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.StatusLabel);
            this.groupBox2.Controls.Add(this.SexDbcLabel);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.BirthdbcLabel);
            this.groupBox2.Controls.Add(this.FIOdbcLabel);
            this.groupBox2.Controls.Add(this.SexLabel);
            this.groupBox2.Controls.Add(this.BirthDateLabel);
            this.groupBox2.Controls.Add(this.FIOLabel);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(653, 99);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Пациент";
            // 
            // AddressDbcLabel
            // 
            this.AddressDbcLabel.AutoSize = true;
            this.AddressDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.AddressDbcLabel.Location = new System.Drawing.Point(94, 74);
            this.AddressDbcLabel.Name = "AddressDbcLabel";
            this.AddressDbcLabel.Size = new System.Drawing.Size(66, 13);
            this.AddressDbcLabel.TabIndex = 25;
            this.AddressDbcLabel.Text = "dbcLabel4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 15);
            this.label7.TabIndex = 24;
            this.label7.Text = "Адрес:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StatusLabel.Location = new System.Drawing.Point(94, 48);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(66, 13);
            this.StatusLabel.TabIndex = 23;
            this.StatusLabel.Text = "dbcLabel1";
            // 
            // SexDbcLabel
            // 
            this.SexDbcLabel.AutoSize = true;
            this.SexDbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.SexDbcLabel.Location = new System.Drawing.Point(528, 48);
            this.SexDbcLabel.Name = "SexDbcLabel";
            this.SexDbcLabel.Size = new System.Drawing.Size(66, 13);
            this.SexDbcLabel.TabIndex = 12;
            this.SexDbcLabel.Text = "dbcLabel3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "Статус:";
            // 
            // BirthdbcLabel
            // 
            this.BirthdbcLabel.AutoSize = true;
            this.BirthdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BirthdbcLabel.Location = new System.Drawing.Point(528, 18);
            this.BirthdbcLabel.Name = "BirthdbcLabel";
            this.BirthdbcLabel.Size = new System.Drawing.Size(66, 13);
            this.BirthdbcLabel.TabIndex = 11;
            this.BirthdbcLabel.Text = "dbcLabel2";
            // 
            // FIOdbcLabel
            // 
            this.FIOdbcLabel.AutoSize = true;
            this.FIOdbcLabel.BackColor = System.Drawing.SystemColors.Control;
            this.FIOdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOdbcLabel.Location = new System.Drawing.Point(94, 18);
            this.FIOdbcLabel.Name = "FIOdbcLabel";
            this.FIOdbcLabel.Size = new System.Drawing.Size(66, 13);
            this.FIOdbcLabel.TabIndex = 10;
            this.FIOdbcLabel.Text = "dbcLabel1";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(421, 48);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(33, 15);
            this.SexLabel.TabIndex = 9;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(421, 16);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(93, 15);
            this.BirthDateLabel.TabIndex = 8;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(11, 22);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 15);
            this.FIOLabel.TabIndex = 7;
            this.FIOLabel.Text = "ФИО:";
            // 
            // FreeDiagnosoLabel
            // 
            this.FreeDiagnosoLabel.AutoSize = true;
            this.FreeDiagnosoLabel.Location = new System.Drawing.Point(14, 135);
            this.FreeDiagnosoLabel.Name = "FreeDiagnosoLabel";
            this.FreeDiagnosoLabel.Size = new System.Drawing.Size(62, 15);
            this.FreeDiagnosoLabel.TabIndex = 18;
            this.FreeDiagnosoLabel.Text = "Описание";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 15);
            this.label4.TabIndex = 19;
            this.label4.Text = "Описание";
            // 
            // AddDocLink
            // 
            this.AddDocLink.AutoSize = true;
            this.AddDocLink.Location = new System.Drawing.Point(511, 4);
            this.AddDocLink.Name = "AddDocLink";
            this.AddDocLink.Size = new System.Drawing.Size(59, 15);
            this.AddDocLink.TabIndex = 11;
            this.AddDocLink.TabStop = true;
            this.AddDocLink.Text = "Добавить";
            // 
            // DocumentsListView2
            // 
            this.DocumentsListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocumentsListView2.CanOpenObjects = true;
            this.DocumentsListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentsListView2.ForceReadOnly = false;
            this.DocumentsListView2.FullRowSelect = true;
            this.DocumentsListView2.GridLines = true;
            this.DocumentsListView2.HideSelection = false;
            this.DocumentsListView2.Location = new System.Drawing.Point(0, 0);
            this.DocumentsListView2.Name = "DocumentsListView2";
            this.DocumentsListView2.OwnerDraw = true;
            this.DocumentsListView2.SelectedObject = null;
            this.DocumentsListView2.ShowItemToolTips = true;
            this.DocumentsListView2.Size = new System.Drawing.Size(650, 125);
            this.DocumentsListView2.StyleType = null;
            this.DocumentsListView2.TabIndex = 0;
            this.DocumentsListView2.UseCompatibleStateImageBehavior = false;
            this.DocumentsListView2.View = System.Windows.Forms.View.Details;
            // 
            // DeleteDocLink
            // 
            this.DeleteDocLink.AutoSize = true;
            this.DeleteDocLink.Location = new System.Drawing.Point(593, 4);
            this.DeleteDocLink.Name = "DeleteDocLink";
            this.DeleteDocLink.Size = new System.Drawing.Size(51, 15);
            this.DeleteDocLink.TabIndex = 10;
            this.DeleteDocLink.TabStop = true;
            this.DeleteDocLink.Text = "Удалить";
            // 
            // HospitalReferralButton
            // 
            this.HospitalReferralButton.Enabled = false;
            this.HospitalReferralButton.Location = new System.Drawing.Point(7, 545);
            this.HospitalReferralButton.Name = "HospitalReferralButton";
            this.HospitalReferralButton.Size = new System.Drawing.Size(648, 45);
            this.HospitalReferralButton.TabIndex = 21;
            this.HospitalReferralButton.Text = "Направление в стационар";
            this.HospitalReferralButton.UseVisualStyleBackColor = true;
            this.HospitalReferralButton.Click += new System.EventHandler(this.HospitalReferralButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(7, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 151);
            this.panel1.TabIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DocumentsListView2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(650, 125);
            this.panel3.TabIndex = 23;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.AddDocLink);
            this.panel2.Controls.Add(this.DeleteDocLink);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(650, 26);
            this.panel2.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "Документы";
            // 
            // RehabRegistryReferralForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.HospitalReferralButton);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FreeDiagnosoLabel);
            this.Controls.Add(this.FreeDiagnosisTextBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.LPUvcLibLinkBox);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DoctorTextBox);
            this.Controls.Add(this.MoTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ReferralDateLabel);
            this.Controls.Add(this.ReferralDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximumSize = new System.Drawing.Size(662, 593);
            this.MinimumSize = new System.Drawing.Size(662, 593);
            this.Name = "RehabRegistryReferralForm";
            this.Size = new System.Drawing.Size(660, 591);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
