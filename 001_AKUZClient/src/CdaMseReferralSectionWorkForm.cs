/*
 * Edits one work section object through data-bound controls: text boxes for the workplace name and
 * work details, a list of current jobs with add and delete links, and an embedded organization
 * address sub-form. CustomInitControls binds each control to its attribute or path and registers
 * it with Connect. RefreshData reloads the bound data, then updates the address link by hand,
 * because that link is not a bound control. Clicking the link either creates or removes the
 * section's OrgAddress, then refreshes the sub-form and marks the form dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common.StyleUiSettings.Client.Controls;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaMseReferralSectionWorkForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the base form's DataObjectAtPath; if that object is of another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        private CDA_MSE_REFERRAL_SECTION_WORK CdaMseReferralSectionWork
        {
            get { return (CDA_MSE_REFERRAL_SECTION_WORK)DataObjectAtPath; }
        }

        #region Constructors

        public CdaMseReferralSectionWorkForm() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Base implementations

        protected override void CustomInitControls()
        {
            MainProfessionDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.siaMainProfession);
            Connect(MainProfessionDbcTextBox);

            QualificationDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.siaQualification);
            Connect(QualificationDbcTextBox);

            JobExperienceDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.siaJobExperience);
            Connect(JobExperienceDbcTextBox);

            WorkConditionsDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.siaWorkConditions);
            Connect(WorkConditionsDbcTextBox);

            CdaMseReferralWorkCurrentjobsDbcListView.SetDataPath(new Path(CDA_MSE_REFERRAL_SECTION_WORK.sicCdaMseReferralWorkCurrentjobs));

            // The three attributes are listed in the same order as the Profession, Speciality and
            // Post column headers built in InitializeComponent, so keep the two lists in step.
            LexemList CdaMseReferralWorkCurrentjobsLexems = new LexemList();
            CdaMseReferralWorkCurrentjobsLexems.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaProfession);
            CdaMseReferralWorkCurrentjobsLexems.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaSpeciality);
            CdaMseReferralWorkCurrentjobsLexems.Add(CDA_MSE_REFERRAL_WORK_CURRENTJOB.siaPost);
            CdaMseReferralWorkCurrentjobsDbcListView.Attributes = CdaMseReferralWorkCurrentjobsLexems;

            CdaMseReferralWorkCurrentjobsDbcListView.SetAddButton(AddLinkLabel);
            CdaMseReferralWorkCurrentjobsDbcListView.SetDelButton(DelLinkLabel);

            Connect(CdaMseReferralWorkCurrentjobsDbcListView);

            // The sub-form is bound to the address object, which can be null;
            // addressLinkLabel_LinkClicked creates it or clears it.
            AddressForm.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.sipOrgAddress);
            Connect(AddressForm);

            WorkNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_WORK.siaWorkName);
            Connect(WorkNameDbcTextBox);
        }

        public override void RefreshData()
        {
            // The base refresh runs first so that OrgAddress and ForceReadOnly are current before
            // the unbound link is updated.
            base.RefreshData();
            SetAddressLinkLabelText();
            SetEnabledOfNonDbcControls();
        }
        #endregion

        #region addressLinkLabel_LinkClicked
        private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // This toggles the address. If it is null, a new ORG_ADDRESS is built from
                // GetInstance(true, Apartment); if it exists, it is cleared to null.
                CdaMseReferralSectionWork.OrgAddress = CdaMseReferralSectionWork.OrgAddress == null ?
                    ORG_ADDRESS.GetInstance(true, CdaMseReferralSectionWork.Apartment) : null;

                SetAddressLinkLabelText();
                // The sub-form is refreshed so that it shows the new or removed address. SetDirty
                // is called because this change bypasses the bound controls.
                AddressForm.RefreshData();
                SetDirty();
            }
            catch (Exception ex)
            {
                // Any error goes to ExceptionHandler.Catch, so a failing click does not leave the
                // event handler.
                ExceptionHandler.Catch(ex);
            }
        }
        #endregion

        #region SetEnabledOfNonDbcControls
        private void SetEnabledOfNonDbcControls()
        {
            // While the form is read-only, the address cannot be added or removed.
            this.addressLinkLabel.Enabled = !ForceReadOnly;
        }
        #endregion

        #region SetAddressLinkLabelText
        private void SetAddressLinkLabelText()
        {
            // Shows "удалить" when an address exists and "добавить" when it does not, matching
            // what the next click will do.
            this.addressLinkLabel.Text = CdaMseReferralSectionWork.OrgAddress != null ? "удалить" : "добавить";
        }
        #endregion

        #region InitializeComponent

        private IContainer components = null;
        private DbcTextBox MainProfessionDbcTextBox;
        private DbcTextBox QualificationDbcTextBox;
        private DbcTextBox JobExperienceDbcTextBox;
        private DbcTextBox WorkConditionsDbcTextBox;
        private Label MainProfessionLabel;
        private Label QualificationLabel;
        private Label JobExperienceLabel;
        private Label WorkConditionsLabel;
        private Label CdaMseReferralWorkCurrentjobsLabel;
        private Label WorkNameLabel;
        private DbcTextBox WorkNameDbcTextBox;
        private LinkLabel AddLinkLabel;
        private LinkLabel DelLinkLabel;
        private DbcListView CdaMseReferralWorkCurrentjobsDbcListView;
        private ColumnHeader ProfessionColumnHeader;
        private ColumnHeader SpecialityColumnHeader;
        private ColumnHeader PostColumnHeader;
        private GroupBox groupBox2;
        private LinkLabel addressLinkLabel;
        private OrgAddressForm AddressForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is fixed at 682×429 by equal minimum and maximum sizes. addressLinkLabel sits
        /// at y 0 inside groupBox2, on the frame's title line.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainProfessionLabel = new System.Windows.Forms.Label();
            this.QualificationLabel = new System.Windows.Forms.Label();
            this.JobExperienceLabel = new System.Windows.Forms.Label();
            this.WorkConditionsLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralWorkCurrentjobsLabel = new System.Windows.Forms.Label();
            this.MainProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.QualificationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.JobExperienceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkConditionsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WorkNameLabel = new System.Windows.Forms.Label();
            this.WorkNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CdaMseReferralWorkCurrentjobsDbcListView = new PriteTra.UI.DbcListView();
            this.ProfessionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SpecialityColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new OrgAddressForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainProfessionLabel
            // 
            this.MainProfessionLabel.AutoSize = true;
            this.MainProfessionLabel.Location = new System.Drawing.Point(7, 31);
            this.MainProfessionLabel.Name = "MainProfessionLabel";
            this.MainProfessionLabel.Size = new System.Drawing.Size(119, 13);
            this.MainProfessionLabel.TabIndex = 4;
            this.MainProfessionLabel.Text = "Основная профессия:";
            // 
            // QualificationLabel
            // 
            this.QualificationLabel.AutoSize = true;
            this.QualificationLabel.Location = new System.Drawing.Point(7, 56);
            this.QualificationLabel.Name = "QualificationLabel";
            this.QualificationLabel.Size = new System.Drawing.Size(85, 13);
            this.QualificationLabel.TabIndex = 6;
            this.QualificationLabel.Text = "Квалификация:";
            // 
            // JobExperienceLabel
            // 
            this.JobExperienceLabel.AutoSize = true;
            this.JobExperienceLabel.Location = new System.Drawing.Point(7, 83);
            this.JobExperienceLabel.Name = "JobExperienceLabel";
            this.JobExperienceLabel.Size = new System.Drawing.Size(76, 13);
            this.JobExperienceLabel.TabIndex = 8;
            this.JobExperienceLabel.Text = "Стаж работы:";
            // 
            // WorkConditionsLabel
            // 
            this.WorkConditionsLabel.AutoSize = true;
            this.WorkConditionsLabel.Location = new System.Drawing.Point(7, 108);
            this.WorkConditionsLabel.Name = "WorkConditionsLabel";
            this.WorkConditionsLabel.Size = new System.Drawing.Size(221, 13);
            this.WorkConditionsLabel.TabIndex = 10;
            this.WorkConditionsLabel.Text = "Условия и характер выполняемого труда:";
            // 
            // CdaMseReferralWorkCurrentjobsLabel
            // 
            this.CdaMseReferralWorkCurrentjobsLabel.AutoSize = true;
            this.CdaMseReferralWorkCurrentjobsLabel.Location = new System.Drawing.Point(7, 282);
            this.CdaMseReferralWorkCurrentjobsLabel.Name = "CdaMseReferralWorkCurrentjobsLabel";
            this.CdaMseReferralWorkCurrentjobsLabel.Size = new System.Drawing.Size(286, 13);
            this.CdaMseReferralWorkCurrentjobsLabel.TabIndex = 12;
            this.CdaMseReferralWorkCurrentjobsLabel.Text = "Выполняемая работа на момент направления на МСЭ:";
            // 
            // MainProfessionDbcTextBox
            // 
            this.MainProfessionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainProfessionDbcTextBox.Location = new System.Drawing.Point(235, 31);
            this.MainProfessionDbcTextBox.Name = "MainProfessionDbcTextBox";
            this.MainProfessionDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.MainProfessionDbcTextBox.TabIndex = 1;
            // 
            // QualificationDbcTextBox
            // 
            this.QualificationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.QualificationDbcTextBox.Location = new System.Drawing.Point(235, 56);
            this.QualificationDbcTextBox.Name = "QualificationDbcTextBox";
            this.QualificationDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.QualificationDbcTextBox.TabIndex = 2;
            // 
            // JobExperienceDbcTextBox
            // 
            this.JobExperienceDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.JobExperienceDbcTextBox.Location = new System.Drawing.Point(235, 81);
            this.JobExperienceDbcTextBox.Name = "JobExperienceDbcTextBox";
            this.JobExperienceDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.JobExperienceDbcTextBox.TabIndex = 3;
            // 
            // WorkConditionsDbcTextBox
            // 
            this.WorkConditionsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkConditionsDbcTextBox.Location = new System.Drawing.Point(235, 106);
            this.WorkConditionsDbcTextBox.Name = "WorkConditionsDbcTextBox";
            this.WorkConditionsDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.WorkConditionsDbcTextBox.TabIndex = 4;
            // 
            // WorkNameLabel
            // 
            this.WorkNameLabel.AutoSize = true;
            this.WorkNameLabel.Location = new System.Drawing.Point(7, 6);
            this.WorkNameLabel.Name = "WorkNameLabel";
            this.WorkNameLabel.Size = new System.Drawing.Size(160, 13);
            this.WorkNameLabel.TabIndex = 16;
            this.WorkNameLabel.Text = "Наименование места работы:";
            // 
            // WorkNameDbcTextBox
            // 
            this.WorkNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkNameDbcTextBox.Location = new System.Drawing.Point(235, 6);
            this.WorkNameDbcTextBox.Name = "WorkNameDbcTextBox";
            this.WorkNameDbcTextBox.Size = new System.Drawing.Size(438, 20);
            this.WorkNameDbcTextBox.TabIndex = 0;
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(507, 283);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddLinkLabel.TabIndex = 31;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить (ins)";
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(593, 283);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelLinkLabel.TabIndex = 31;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить (del)";
            // 
            // CdaMseReferralWorkCurrentjobsDbcListView
            // 
            this.CdaMseReferralWorkCurrentjobsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProfessionColumnHeader,
            this.SpecialityColumnHeader,
            this.PostColumnHeader});
            this.CdaMseReferralWorkCurrentjobsDbcListView.FullRowSelect = true;
            this.CdaMseReferralWorkCurrentjobsDbcListView.GridLines = true;
            this.CdaMseReferralWorkCurrentjobsDbcListView.HideSelection = false;
            this.CdaMseReferralWorkCurrentjobsDbcListView.Location = new System.Drawing.Point(10, 300);
            this.CdaMseReferralWorkCurrentjobsDbcListView.MultiSelect = false;
            this.CdaMseReferralWorkCurrentjobsDbcListView.Name = "CdaMseReferralWorkCurrentjobsDbcListView";
            this.CdaMseReferralWorkCurrentjobsDbcListView.SelectedObject = null;
            this.CdaMseReferralWorkCurrentjobsDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralWorkCurrentjobsDbcListView.Size = new System.Drawing.Size(663, 122);
            this.CdaMseReferralWorkCurrentjobsDbcListView.StyleType = null;
            this.CdaMseReferralWorkCurrentjobsDbcListView.TabIndex = 32;
            this.CdaMseReferralWorkCurrentjobsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralWorkCurrentjobsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralWorkCurrentjobsDbcListView.ViewFilter = null;
            // 
            // ProfessionColumnHeader
            // 
            this.ProfessionColumnHeader.Text = "Профессия";
            this.ProfessionColumnHeader.Width = 163;
            // 
            // SpecialityColumnHeader
            // 
            this.SpecialityColumnHeader.Text = "Специальность";
            this.SpecialityColumnHeader.Width = 191;
            // 
            // PostColumnHeader
            // 
            this.PostColumnHeader.Text = "Должность";
            this.PostColumnHeader.Width = 195;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.addressLinkLabel);
            this.groupBox2.Controls.Add(this.AddressForm);
            this.groupBox2.Location = new System.Drawing.Point(8, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(665, 141);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Адрес организации\u3164\u3164\u3164\u3164\u3164";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addressLinkLabel.Location = new System.Drawing.Point(113, 0);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "добавить";
            this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 120);
            this.AddressForm.TabIndex = 1;
            this.AddressForm.UseFrontPercent = false;
            // 
            // CdaMseReferralSectionWorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CdaMseReferralWorkCurrentjobsDbcListView);
            this.Controls.Add(this.DelLinkLabel);
            this.Controls.Add(this.AddLinkLabel);
            this.Controls.Add(this.WorkNameLabel);
            this.Controls.Add(this.WorkNameDbcTextBox);
            this.Controls.Add(this.MainProfessionLabel);
            this.Controls.Add(this.MainProfessionDbcTextBox);
            this.Controls.Add(this.QualificationLabel);
            this.Controls.Add(this.QualificationDbcTextBox);
            this.Controls.Add(this.JobExperienceLabel);
            this.Controls.Add(this.JobExperienceDbcTextBox);
            this.Controls.Add(this.WorkConditionsLabel);
            this.Controls.Add(this.WorkConditionsDbcTextBox);
            this.Controls.Add(this.CdaMseReferralWorkCurrentjobsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(682, 429);
            this.MinimumSize = new System.Drawing.Size(682, 429);
            this.Name = "CdaMseReferralSectionWorkForm";
            this.Size = new System.Drawing.Size(682, 429);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
