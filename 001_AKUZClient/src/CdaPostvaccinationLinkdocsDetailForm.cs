/*
 * Detail editor for one linked-document entry. CustomInitControls binds each of the eight input
 * controls to an attribute path of CDA_POSTVACCINATION_LINKDOCS_DETAIL and connects it to the
 * form. InitializeComponent lays the controls out beside their labels on a panel of fixed size.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;

using PriteTra.UI;

using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Client.CustomControls;

namespace AKUZ.Client
{
    public class CdaPostvaccinationLinkdocsDetailForm : AKUZDataForm
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each input control below has a matching label declared further down; all eight inputs
        /// are bound in CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DocCreationDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox DocIssueOrgDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueRemdIdDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocFormationDateLabel;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label DocIssueOrgLabel;
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private System.Windows.Forms.Label UniqueRemdIdLabel;

        #endregion

        #region Private Properties
		
        /// <summary>
        /// Casts the form's data object, so an object of any other type raises InvalidCastException
        /// here.
        /// </summary>
        private CDA_POSTVACCINATION_LINKDOCS_DETAIL CdaPostvaccinationLinkdocsDetail
		{
			get { return (CDA_POSTVACCINATION_LINKDOCS_DETAIL)this.DataObjectAtPath; }
		}		
		#endregion		

        #region Constructor
        public CdaPostvaccinationLinkdocsDetailForm()
        {
            InitializeComponent();
        }
        #endregion

		#region Protected Methods

        protected override void CustomInitControls()
        {			
            // Each control gets its data path before Connect. The two link boxes use sip-prefixed
            // paths, and the date and text boxes use sia-prefixed ones.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);

            DocCreationDateVCLibDateBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaDocCreationDate);
            this.Connect(DocCreationDateVCLibDateBox);

            DocSeriesDbcTextBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaDocSeries);
            this.Connect(DocSeriesDbcTextBox);

            DocNumberDbcTextBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaDocNumber);
            this.Connect(DocNumberDbcTextBox);

            DocIssueOrgDbcTextBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaDocIssueOrg);
            this.Connect(DocIssueOrgDbcTextBox);

            // This box is bound last even though it sits at the top of the form (y 14). Its
            // TabIndex of 11 also places it after the fields below it in tab order.
            EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.sipEhrRusVjqd8ittoj);
            this.Connect(EhrRusVjqd8ittojVCLibLinkBox);

            UniqueMisIdDbcTextBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaUniqueMisId);
            this.Connect(UniqueMisIdDbcTextBox);

            UniqueRemdIdDbcTextBox.SetDataPath(CDA_POSTVACCINATION_LINKDOCS_DETAIL.siaUniqueRemdId);
            this.Connect(UniqueRemdIdDbcTextBox);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; base disposal always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion		

        #region InitializeComponent
        /// <summary>
        /// Labels are paired with inputs by shared row position, not by name: DocFormationDateLabel
        /// labels DocCreationDateVCLibDateBox. Equal MinimumSize, MaximumSize and Size pin the
        /// panel at 569 by 204 pixels. AutoScaleMode None keeps that pixel layout from scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocFormationDateLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.DocIssueOrgLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(13, 43);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(83, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид документа";
            // 
            // DocFormationDateLabel
            // 
            this.DocFormationDateLabel.AutoSize = true;
            this.DocFormationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocFormationDateLabel.Location = new System.Drawing.Point(13, 69);
            this.DocFormationDateLabel.Name = "DocFormationDateLabel";
            this.DocFormationDateLabel.Size = new System.Drawing.Size(112, 13);
            this.DocFormationDateLabel.TabIndex = 2;
            this.DocFormationDateLabel.Text = "Дата формирования";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(13, 95);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(95, 13);
            this.DocSeriesLabel.TabIndex = 4;
            this.DocSeriesLabel.Text = "Серия документа";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(272, 95);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(98, 13);
            this.DocNumberLabel.TabIndex = 6;
            this.DocNumberLabel.Text = "Номер документа";
            // 
            // DocIssueOrgLabel
            // 
            this.DocIssueOrgLabel.AutoSize = true;
            this.DocIssueOrgLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocIssueOrgLabel.Location = new System.Drawing.Point(13, 121);
            this.DocIssueOrgLabel.Name = "DocIssueOrgLabel";
            this.DocIssueOrgLabel.Size = new System.Drawing.Size(114, 13);
            this.DocIssueOrgLabel.TabIndex = 8;
            this.DocIssueOrgLabel.Text = "Кем выдан документ";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(13, 17);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(101, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Форма документа";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(13, 147);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 12;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueRemdIdLabel.Location = new System.Drawing.Point(13, 173);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new System.Drawing.Size(253, 13);
            this.UniqueRemdIdLabel.TabIndex = 14;
            this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(146, 40);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(409, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // DocCreationDateVCLibDateBox
            // 
            this.DocCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocCreationDateVCLibDateBox.Location = new System.Drawing.Point(146, 66);
            this.DocCreationDateVCLibDateBox.Name = "DocCreationDateVCLibDateBox";
            this.DocCreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocCreationDateVCLibDateBox.TabIndex = 3;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(146, 92);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocSeriesDbcTextBox.TabIndex = 5;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(376, 92);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(179, 20);
            this.DocNumberDbcTextBox.TabIndex = 7;
            // 
            // DocIssueOrgDbcTextBox
            // 
            this.DocIssueOrgDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueOrgDbcTextBox.Location = new System.Drawing.Point(146, 118);
            this.DocIssueOrgDbcTextBox.Name = "DocIssueOrgDbcTextBox";
            this.DocIssueOrgDbcTextBox.Size = new System.Drawing.Size(409, 20);
            this.DocIssueOrgDbcTextBox.TabIndex = 9;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(145, 14);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(275, 144);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(280, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 13;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(275, 170);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(280, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 15;
            // 
            // CdaPostvaccinationLinkdocsDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocFormationDateLabel);
            this.Controls.Add(this.DocCreationDateVCLibDateBox);
            this.Controls.Add(this.DocSeriesLabel);
            this.Controls.Add(this.DocSeriesDbcTextBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.DocIssueOrgLabel);
            this.Controls.Add(this.DocIssueOrgDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(569, 204);
            this.MinimumSize = new System.Drawing.Size(569, 204);
            this.Name = "CdaPostvaccinationLinkdocsDetailForm";
            this.Size = new System.Drawing.Size(569, 204);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
