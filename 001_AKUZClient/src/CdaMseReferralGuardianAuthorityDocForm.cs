/*
 * Edits one CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC record in a fixed 400 by 142 sub-form holding
 * a document-type link box, text boxes for series, number and issuer, and an issue-date box.
 * CustomInitControls binds each control to its attribute path and connects it to the form.
 * GetRequiredAttributes adds the path to the parent guardian's type. Each time the link box opens,
 * the OnSelecting handler reads that type to limit the offered document types to those for natural
 * or legal persons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Data;
using PriteTra.UI;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaMseReferralGuardianAuthorityDocForm : AKUZDataForm
    {
        #region Поля
        private IContainer components;
        private PriteTra.UI.VCLibLinkBox IdentityCardTypeIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private Label IdentityCardTypeIdLabel;
        private Label SeriesLabel;
        private Label NumberLabel;
        private Label IssueOrgNameLabel;
        private Label IssueDateLabel;
        #endregion
        #region Свойства
        /// <summary>
        /// Открытый контент
        /// </summary>
        private CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC CdaMseReferralGuardianAuthorityDoc
        {
            // Explicit cast of the form's current data object: a null object gives null, and an
            // object of another type throws InvalidCastException.
            get { return (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)DataObjectAtPath; }
        }
        #endregion
        #region Конструктор
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaMseReferralGuardianAuthorityDocForm()
        {
            InitializeComponent();
        }
        #endregion

        protected override void CustomInitControls()
        {
            // Only the type id is bound here; which types can be picked is decided later by the
            // OnSelecting handler.
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.sipIdentityCardTypeId);
            Connect(IdentityCardTypeIdVCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.siaSeries);
            Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.siaNumber);
            Connect(NumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.siaIssueOrgName);
            Connect(IssueOrgNameDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Two-step path from this document to its guardian and then to the guardian's type,
            // the same chain the OnSelecting handler dereferences.
            result.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.sipCdaMseReferralGuardian, CDA_MSE_REFERRAL_GUARDIAN.sichGuardianType));

            return result;
        }

        /// <summary>
        /// Фильтрация удостоверяющих личность документов
        /// </summary>
        private void IdentityCardTypeIdVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // A guardian type of 0 selects the "Физическое лицо" filter and any other value
            // selects "Юридическое лицо", so type 1 gives the legal-person filter. The filter is
            // replaced on every opening, so it follows the current type. A null guardian reference
            // throws NullReferenceException here.
            if (CdaMseReferralGuardianAuthorityDoc.CdaMseReferralGuardian.GuardianType.Value == 0)
                IdentityCardTypeIdVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_4C7NGF83DD.siaATTRIBUTE_FACE, "Физическое лицо");
            else
                IdentityCardTypeIdVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_4C7NGF83DD.siaATTRIBUTE_FACE, "Юридическое лицо");
        }

        #region Методы
        /// <summary>
        /// Освобождение неуправляемых ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not from a finalizer,
            // and only if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Конструктор
        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
        private void InitializeComponent()
        {
            this.IdentityCardTypeIdLabel = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IdentityCardTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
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
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 110);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // IdentityCardTypeIdVCLibLinkBox
            // 
            this.IdentityCardTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IdentityCardTypeIdVCLibLinkBox.EnteredText = "";
            this.IdentityCardTypeIdVCLibLinkBox.Location = new System.Drawing.Point(160, 10);
            this.IdentityCardTypeIdVCLibLinkBox.Name = "IdentityCardTypeIdVCLibLinkBox";
            this.IdentityCardTypeIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.IdentityCardTypeIdVCLibLinkBox.TabIndex = 1;
            this.IdentityCardTypeIdVCLibLinkBox.OnSelecting += new System.EventHandler(this.IdentityCardTypeIdVCLibLinkBox_OnSelecting);
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(160, 35);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SeriesDbcTextBox.TabIndex = 3;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(160, 60);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 5;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(160, 85);
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IssueOrgNameDbcTextBox.TabIndex = 7;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(160, 110);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 9;
            // 
            // CdaMseReferralGuardianAuthorityDocForm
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
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(400, 142);
            this.MinimumSize = new System.Drawing.Size(400, 142);
            this.Name = "CdaMseReferralGuardianAuthorityDocForm";
            this.Size = new System.Drawing.Size(400, 142);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
