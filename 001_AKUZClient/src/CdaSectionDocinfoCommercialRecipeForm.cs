/*
 * A data panel that edits a recipe's document-info section: a special-purpose flag, a recipe end
 * date, medical-commission protocol number, date and time, and two reference link boxes.
 * CustomInitControls binds each control to an entity attribute and connects it to the form. For
 * new records it also limits the choices in one link box, based on the recipe's base period.
 * GetRequiredAttributes asks for the recipe base to be fetched, because that filter reads it. The
 * date and time edit handlers keep the commission date and time controls in step through
 * CDAGreenBaseForm helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Processes.Data;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.IntegrationCommon;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoCommercialRecipeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        
        private PriteTra.UI.DbcCheckBox SpecialPurposeDbcCheckBox;
        private PriteTra.UI.VCLibDateBox DateEndOfRecipeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJp1ngctvc7VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEjeo5hivnkVCLibLinkBox;
        private System.Windows.Forms.Label DateEndOfRecipeLabel;
        private System.Windows.Forms.Label MedicalComissionsProtocolNumberLabel;
        private System.Windows.Forms.Label DateOfMedicalComissionLabel;
        private System.Windows.Forms.Label EhrRusJp1ngctvc7Label;
        private System.Windows.Forms.Label EhrRusEjeo5hivnkLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox MedicalComissionTimeBox;
        private PriteTra.UI.VCLibDateBox MedicalComissionDateBox;
        private PriteTra.UI.DbcTextBox MedicalComissionsProtocolNumberAKUZTextBoxBox;

        /// <summary>
        /// The section this form edits, cast from the base form's DataObjectAtPath.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE CdaSectionDocinfoRecipe
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE)this.DataObjectAtPath; }
        }

        #region Initialization

        public CdaSectionDocinfoCommercialRecipeForm()
        {
            InitializeComponent();
        }

         protected override void CustomInitControls()
        {
             // Each control gets its entity attribute path first and is then passed to Connect.
             this.SpecialPurposeDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.siaSpecialPurpose);
             this.Connect(this.SpecialPurposeDbcCheckBox);
            
             this.DateEndOfRecipeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.siaDateEndOfRecipe);
             this.Connect(this.DateEndOfRecipeVCLibDateBox);
            
             this.MedicalComissionsProtocolNumberAKUZTextBoxBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.siaMedicalComissionsProtocolNumber);
             this.Connect(this.MedicalComissionsProtocolNumberAKUZTextBoxBox);

            this.MedicalComissionDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.siaDateOfMedicalComission);
             this.Connect(this.MedicalComissionDateBox);
            
             this.MedicalComissionTimeBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.siaTimeOfMedicalComission);
             // The designer turns on short-date text editing for the commission date box; this
             // line turns it off when the form starts.
             MedicalComissionDateBox.EditTextInShortDateFromat = false;
             this.Connect(this.MedicalComissionTimeBox);

             this.EhrRusJp1ngctvc7VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.sipEhrRusJp1ngctvc7);
             // The link box loads only the id and name attributes of the referenced
             // EHR_RUS_JP1NGCTVC7 entries.
             this.EhrRusJp1ngctvc7VCLibLinkBox.FetchAttributes = new PathsCollection()
             {
                 new Path(EHR.Entities.EHR_RUS_JP1NGCTVC7.siaIdEHR),
                 new Path(EHR.Entities.EHR_RUS_JP1NGCTVC7.siaNameEHR)
             };

             this.Connect(this.EhrRusJp1ngctvc7VCLibLinkBox);

             // The filter stays null for records that already exist, so their link box has no
             // hidden filter and lists every entry.
             Criteria c = null;
             if (this.CdaSectionDocinfoRecipe.IsNew)
             {
                 // Criteria combined with Or, so an entry matching any one criterion is offered.
                 c = new Criteria(ConditionType.Or);
                 // This reads CdaRecipe.RecipeBase, which GetRequiredAttributes requests, and
                 // Period.Value, which must have a value. A period of 7 allows only the entry
                 // named exactly "до 1 года".
                 if (CdaSectionDocinfoRecipe.CdaRecipe.RecipeBase.Period.Value == 7)
                 {
                     c.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("до 1 года")));
                 }
                 else
                 {
                     // Any other period allows names containing 15, 30 or 90 (SQL-style Like with
                     // % wildcards), for example a name containing "30" passes.
                     c.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%15%"), CriterionOperator.Like));
                     c.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%30%"), CriterionOperator.Like));
                     c.Add(new Criterion(new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaNameEHR), new ConstOperand("%90%"), CriterionOperator.Like));
                 }
             }

            this.EhrRusEjeo5hivnkVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.sipEhrRusEjeo5hivnk);
            this.EhrRusEjeo5hivnkVCLibLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaIdEHR),
                new Path(EHR.Entities.EHR_RUS_EJEO5HIVNK.siaNameEHR)
            };
            // The hidden filter is set before Connect, so the box is limited from its first use.
            this.EhrRusEjeo5hivnkVCLibLinkBox.HiddenFilter = c;
            this.Connect(this.EhrRusEjeo5hivnkVCLibLinkBox);
        }

        /// <summary>
        /// Adds the sipCdaRecipe → sipRecipeBase path to the base class's required attributes, so
        /// the recipe base is loaded before CustomInitControls reads its Period.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(new Path(AKUZ.Entities.CDA_SECTION_DOCINFO_RECIPE.sipCdaRecipe, AKUZ.Entities.CDA_RECIPE.sipRecipeBase));
            return required;
        }
        #endregion Initialization

        #region Events

        private void MedicalComissionDateBox_OnEdited(object sender, EventArgs e)
        {
            // After the commission date changes, the entity's current date and time values and the
            // time box go to a shared helper so the time control is updated to match.
            CDAGreenBaseForm.SetTimeToControl(this.CdaSectionDocinfoRecipe.DateOfMedicalComission, this.CdaSectionDocinfoRecipe.TimeOfMedicalComission, this.MedicalComissionTimeBox);
        }

        private void MedicalComissionTimeBox_OnEdited(object sender, EventArgs e)
        {
            // After the time changes, the entity's current date and time values go to the shared
            // helper.
            CDAGreenBaseForm.UpdateTimeOnControl(this.CdaSectionDocinfoRecipe.DateOfMedicalComission, this.CdaSectionDocinfoRecipe.TimeOfMedicalComission);
        }

        #endregion Events

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateEndOfRecipeLabel = new System.Windows.Forms.Label();
            this.MedicalComissionsProtocolNumberLabel = new System.Windows.Forms.Label();
            this.DateOfMedicalComissionLabel = new System.Windows.Forms.Label();
            this.EhrRusJp1ngctvc7Label = new System.Windows.Forms.Label();
            this.EhrRusEjeo5hivnkLabel = new System.Windows.Forms.Label();
            this.SpecialPurposeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DateEndOfRecipeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusJp1ngctvc7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEjeo5hivnkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MedicalComissionTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalComissionDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalComissionsProtocolNumberAKUZTextBoxBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateEndOfRecipeLabel
            // 
            this.DateEndOfRecipeLabel.AutoSize = true;
            this.DateEndOfRecipeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndOfRecipeLabel.Location = new System.Drawing.Point(257, 11);
            this.DateEndOfRecipeLabel.Name = "DateEndOfRecipeLabel";
            this.DateEndOfRecipeLabel.Size = new System.Drawing.Size(136, 13);
            this.DateEndOfRecipeLabel.TabIndex = 8;
            this.DateEndOfRecipeLabel.Text = "Дата окончания рецепта:";
            // 
            // MedicalComissionsProtocolNumberLabel
            // 
            this.MedicalComissionsProtocolNumberLabel.AutoSize = true;
            this.MedicalComissionsProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalComissionsProtocolNumberLabel.Location = new System.Drawing.Point(12, 21);
            this.MedicalComissionsProtocolNumberLabel.Name = "MedicalComissionsProtocolNumberLabel";
            this.MedicalComissionsProtocolNumberLabel.Size = new System.Drawing.Size(245, 13);
            this.MedicalComissionsProtocolNumberLabel.TabIndex = 14;
            this.MedicalComissionsProtocolNumberLabel.Text = "Номер протокола проведения врач. комиссии:";
            // 
            // DateOfMedicalComissionLabel
            // 
            this.DateOfMedicalComissionLabel.AutoSize = true;
            this.DateOfMedicalComissionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfMedicalComissionLabel.Location = new System.Drawing.Point(12, 47);
            this.DateOfMedicalComissionLabel.Name = "DateOfMedicalComissionLabel";
            this.DateOfMedicalComissionLabel.Size = new System.Drawing.Size(225, 13);
            this.DateOfMedicalComissionLabel.TabIndex = 16;
            this.DateOfMedicalComissionLabel.Text = "Дата и время проведения врач. комиссии:";
            // 
            // EhrRusJp1ngctvc7Label
            // 
            this.EhrRusJp1ngctvc7Label.AutoSize = true;
            this.EhrRusJp1ngctvc7Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJp1ngctvc7Label.Location = new System.Drawing.Point(11, 36);
            this.EhrRusJp1ngctvc7Label.Name = "EhrRusJp1ngctvc7Label";
            this.EhrRusJp1ngctvc7Label.Size = new System.Drawing.Size(171, 13);
            this.EhrRusJp1ngctvc7Label.TabIndex = 20;
            this.EhrRusJp1ngctvc7Label.Text = "Приоритет исполнения рецепта:";
            // 
            // EhrRusEjeo5hivnkLabel
            // 
            this.EhrRusEjeo5hivnkLabel.AutoSize = true;
            this.EhrRusEjeo5hivnkLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEjeo5hivnkLabel.Location = new System.Drawing.Point(11, 10);
            this.EhrRusEjeo5hivnkLabel.Name = "EhrRusEjeo5hivnkLabel";
            this.EhrRusEjeo5hivnkLabel.Size = new System.Drawing.Size(129, 13);
            this.EhrRusEjeo5hivnkLabel.TabIndex = 22;
            this.EhrRusEjeo5hivnkLabel.Text = "Срок действия рецепта:";
            // 
            // SpecialPurposeDbcCheckBox
            // 
            this.SpecialPurposeDbcCheckBox.AutoSize = true;
            this.SpecialPurposeDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SpecialPurposeDbcCheckBox.Location = new System.Drawing.Point(301, 35);
            this.SpecialPurposeDbcCheckBox.Name = "SpecialPurposeDbcCheckBox";
            this.SpecialPurposeDbcCheckBox.Size = new System.Drawing.Size(211, 17);
            this.SpecialPurposeDbcCheckBox.TabIndex = 7;
            this.SpecialPurposeDbcCheckBox.Text = "Спец. назначение для лек. средства";
            this.SpecialPurposeDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DateEndOfRecipeVCLibDateBox
            // 
            this.DateEndOfRecipeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndOfRecipeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndOfRecipeVCLibDateBox.Location = new System.Drawing.Point(397, 7);
            this.DateEndOfRecipeVCLibDateBox.Name = "DateEndOfRecipeVCLibDateBox";
            this.DateEndOfRecipeVCLibDateBox.Size = new System.Drawing.Size(105, 20);
            this.DateEndOfRecipeVCLibDateBox.TabIndex = 9;
            // 
            // EhrRusJp1ngctvc7VCLibLinkBox
            // 
            this.EhrRusJp1ngctvc7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJp1ngctvc7VCLibLinkBox.EnteredText = "";
            this.EhrRusJp1ngctvc7VCLibLinkBox.Location = new System.Drawing.Point(189, 33);
            this.EhrRusJp1ngctvc7VCLibLinkBox.Name = "EhrRusJp1ngctvc7VCLibLinkBox";
            this.EhrRusJp1ngctvc7VCLibLinkBox.Size = new System.Drawing.Size(106, 20);
            this.EhrRusJp1ngctvc7VCLibLinkBox.TabIndex = 21;
            // 
            // EhrRusEjeo5hivnkVCLibLinkBox
            // 
            this.EhrRusEjeo5hivnkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEjeo5hivnkVCLibLinkBox.EnteredText = "";
            this.EhrRusEjeo5hivnkVCLibLinkBox.Location = new System.Drawing.Point(146, 7);
            this.EhrRusEjeo5hivnkVCLibLinkBox.Name = "EhrRusEjeo5hivnkVCLibLinkBox";
            this.EhrRusEjeo5hivnkVCLibLinkBox.Size = new System.Drawing.Size(105, 20);
            this.EhrRusEjeo5hivnkVCLibLinkBox.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.MedicalComissionsProtocolNumberAKUZTextBoxBox);
            this.groupBox1.Controls.Add(this.MedicalComissionTimeBox);
            this.groupBox1.Controls.Add(this.MedicalComissionDateBox);
            this.groupBox1.Controls.Add(this.MedicalComissionsProtocolNumberLabel);
            this.groupBox1.Controls.Add(this.DateOfMedicalComissionLabel);
            this.groupBox1.Location = new System.Drawing.Point(14, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 72);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Врачебная комиссия";
            // 
            // MedicalComissionTimeBox
            // 
            this.MedicalComissionTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalComissionTimeBox.ButtonVisible = false;
            this.MedicalComissionTimeBox.DateTimeFormat = "HH:mm";
            this.MedicalComissionTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.MedicalComissionTimeBox.Location = new System.Drawing.Point(415, 44);
            this.MedicalComissionTimeBox.Name = "MedicalComissionTimeBox";
            this.MedicalComissionTimeBox.Size = new System.Drawing.Size(67, 20);
            this.MedicalComissionTimeBox.TabIndex = 18;
            this.MedicalComissionTimeBox.OnEdited += new System.EventHandler(this.MedicalComissionTimeBox_OnEdited);
            // 
            // MedicalComissionDateBox
            // 
            this.MedicalComissionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalComissionDateBox.EditTextInShortDateFromat = true;
            this.MedicalComissionDateBox.Location = new System.Drawing.Point(263, 44);
            this.MedicalComissionDateBox.Name = "MedicalComissionDateBox";
            this.MedicalComissionDateBox.Size = new System.Drawing.Size(146, 20);
            this.MedicalComissionDateBox.TabIndex = 17;
            this.MedicalComissionDateBox.OnEdited += new System.EventHandler(this.MedicalComissionDateBox_OnEdited);
            // 
            // MedicalComissionsProtocolNumberAKUZTextBoxBox
            // 
            this.MedicalComissionsProtocolNumberAKUZTextBoxBox.Location = new System.Drawing.Point(263, 18);
            this.MedicalComissionsProtocolNumberAKUZTextBoxBox.Name = "MedicalComissionsProtocolNumberAKUZTextBoxBox";
            this.MedicalComissionsProtocolNumberAKUZTextBoxBox.Size = new System.Drawing.Size(219, 20);
            this.MedicalComissionsProtocolNumberAKUZTextBoxBox.TabIndex = 19;
            // 
            // CdaSectionDocinfoCommercialRecipeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SpecialPurposeDbcCheckBox);
            this.Controls.Add(this.DateEndOfRecipeLabel);
            this.Controls.Add(this.DateEndOfRecipeVCLibDateBox);
            this.Controls.Add(this.EhrRusJp1ngctvc7Label);
            this.Controls.Add(this.EhrRusJp1ngctvc7VCLibLinkBox);
            this.Controls.Add(this.EhrRusEjeo5hivnkLabel);
            this.Controls.Add(this.EhrRusEjeo5hivnkVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(512, 137);
            this.MinimumSize = new System.Drawing.Size(512, 137);
            this.Name = "CdaSectionDocinfoCommercialRecipeForm";
            this.Size = new System.Drawing.Size(512, 137);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
