/*
 * Edits the identity document of a patient in a CDA MSE referral: a document type picked from a
 * reference list, series, number, issuing body name and code, and issue date. The constructor
 * builds a fixed 477 by 167 layout. The CustomInitControls override of the base data form then
 * binds each editor to one attribute of the object at the form's data path and connects it.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Common;
    using AKUZ.Entities;
    using EHR.Entities;
    
    using PriteTra;
    using PriteTra.Adapters;
    using PriteTra.Common;
    using PriteTra.Common.Data;
    using PriteTra.Common.Fields;
    using PriteTra.Diagnostics;
    using PriteTra.Diagnostics.Logging;
    using PriteTra.Exceptions;
    using PriteTra.ExceptionHandlers;
    using PriteTra.Expression;
    using PriteTra.Interactions;
    using PriteTra.Interfaces;
    using PriteTra.Progressing;
    using PriteTra.Providers.Interfaces;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Utilities;
    using PriteTra.WinForms.Common;
    
    
    /// <summary>
    /// Форма данных об удостоверении личности пациента в направлении на МСЭ в формате CDA
    /// </summary>
    public class CdaMseReferralPatientIdentityDocForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// InitializeComponent below does not assign this field, so it stays null there and Dispose
        /// checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CdaMseReferralPatientIdentityDocForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Casts DataObjectAtPath to the identity-document entity; if the form holds an object of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        private CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC CdaMseReferralPatientIdentityDoc
        {
            get
            {
                return (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)DataObjectAtPath;
            }
        }
        
        // \cond VCLibServerSide
        #region Code for developer
        protected override void CustomInitControls()
        {
            // Each editor gets its attribute path before Connect is called on it, and that order
            // is kept for every control below.
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.sipIdentityCardTypeId);
            // A negated child-exists filter on the type list hides entries that have child
            // entries, so only entries without children can be chosen as the document type.
            IdentityCardTypeIdVCLibLinkBox.HiddenFilter = new CriterionChildExists {EntityName = "EHR.EHR_RUS_NN5MEATU5T", Not = true, Path = new Path(EHR_RUS_NN5MEATU5T.sicChildren)};
            Connect(IdentityCardTypeIdVCLibLinkBox);
            SeriesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaSeries);
            Connect(SeriesDbcTextBox);
            NumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaNumber);
            Connect(NumberDbcTextBox);
            IssueOrgNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaIssueOrgName);
            Connect(IssueOrgNameDbcTextBox);
            IssueOrgCodeDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaIssueOrgCode);
            Connect(IssueOrgCodeDbcTextBox);
            // The date box edits in short date format, as set in InitializeComponent.
            IssueDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
        }
        #endregion Code for developer
        // \endcond

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may be null here because InitializeComponent never creates it; without
            // this check Dispose would throw NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        // \cond VCLibClientSide
        #region Designer created code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.IdentityCardTypeIdLabel = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueOrgCodeLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IdentityCardTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IdentityCardTypeIdLabel
            // 
            this.IdentityCardTypeIdLabel.AutoSize = true;
            this.IdentityCardTypeIdLabel.Location = new System.Drawing.Point(12, 10);
            this.IdentityCardTypeIdLabel.Name = "IdentityCardTypeIdLabel";
            this.IdentityCardTypeIdLabel.Size = new System.Drawing.Size(86, 13);
            this.IdentityCardTypeIdLabel.TabIndex = 0;
            this.IdentityCardTypeIdLabel.Text = "Тип документа:";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.Location = new System.Drawing.Point(12, 35);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.SeriesLabel.TabIndex = 2;
            this.SeriesLabel.Text = "Серия документа:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 60);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер документа:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(12, 85);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(117, 13);
            this.IssueOrgNameLabel.TabIndex = 6;
            this.IssueOrgNameLabel.Text = "Кем выдан документ:";
            // 
            // IssueOrgCodeLabel
            // 
            this.IssueOrgCodeLabel.AutoSize = true;
            this.IssueOrgCodeLabel.Location = new System.Drawing.Point(12, 110);
            this.IssueOrgCodeLabel.Name = "IssueOrgCodeLabel";
            this.IssueOrgCodeLabel.Size = new System.Drawing.Size(110, 13);
            this.IssueOrgCodeLabel.TabIndex = 8;
            this.IssueOrgCodeLabel.Text = "Код подразделения:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 135);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 10;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // IdentityCardTypeIdVCLibLinkBox
            // 
            this.IdentityCardTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IdentityCardTypeIdVCLibLinkBox.EnteredText = "";
            this.IdentityCardTypeIdVCLibLinkBox.Location = new System.Drawing.Point(148, 10);
            this.IdentityCardTypeIdVCLibLinkBox.Name = "IdentityCardTypeIdVCLibLinkBox";
            this.IdentityCardTypeIdVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.IdentityCardTypeIdVCLibLinkBox.TabIndex = 1;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(148, 35);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.SeriesDbcTextBox.TabIndex = 3;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(148, 60);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.NumberDbcTextBox.TabIndex = 5;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(148, 85);
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.IssueOrgNameDbcTextBox.TabIndex = 7;
            // 
            // IssueOrgCodeDbcTextBox
            // 
            this.IssueOrgCodeDbcTextBox.Location = new System.Drawing.Point(148, 110);
            this.IssueOrgCodeDbcTextBox.Name = "IssueOrgCodeDbcTextBox";
            this.IssueOrgCodeDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.IssueOrgCodeDbcTextBox.TabIndex = 9;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(148, 135);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 11;
            // 
            // CdaMseReferralPatientIdentityDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IdentityCardTypeIdLabel);
            this.Controls.Add(this.IdentityCardTypeIdVCLibLinkBox);
            this.Controls.Add(this.SeriesLabel);
            this.Controls.Add(this.SeriesDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.IssueOrgNameLabel);
            this.Controls.Add(this.IssueOrgNameDbcTextBox);
            this.Controls.Add(this.IssueOrgCodeLabel);
            this.Controls.Add(this.IssueOrgCodeDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(477, 167);
            this.MinimumSize = new System.Drawing.Size(477, 167);
            this.Name = "CdaMseReferralPatientIdentityDocForm";
            this.Size = new System.Drawing.Size(477, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        // \endcond

        private PriteTra.UI.VCLibLinkBox IdentityCardTypeIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.DbcTextBox IssueOrgCodeDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        /// <summary>
        /// The labels below are static captions and are never passed to SetDataPath or Connect.
        /// </summary>
        private System.Windows.Forms.Label IdentityCardTypeIdLabel;
        private System.Windows.Forms.Label SeriesLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label IssueOrgNameLabel;
        private System.Windows.Forms.Label IssueOrgCodeLabel;
        private System.Windows.Forms.Label IssueDateLabel;
    }
}
