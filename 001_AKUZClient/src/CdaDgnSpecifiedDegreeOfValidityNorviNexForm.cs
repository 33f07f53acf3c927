/*
 * Edits one diagnosis record (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO) through five bound
 * controls that CustomInitControls wires to its attributes. Editing the disease link box triggers
 * MkbVcLibLinkBox_OnEdited, which copies the linked record's name into the clinical description,
 * or clears the description when the link is empty. GetRequiredAttributes asks for that name to be
 * loaded with the record, so the handler can read it without a further lookup.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма КАС диагноза, соответствующему ОУ или установленной степени определенности.
	/// </summary>
	public class CdaDgnSpecifiedDegreeOfValidityNorviNexForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.VCLibDateBox DiagnosisTimeVCLibDateBox;
        private EHR.Client.MKB3CodeLinkBox MkbVcLibLinkBox;
		//При добавлении метода обработчика события в объект СОписокАтрибутовРказнчениеДоступа, не забыть переопределить метод GetRequiredAttributes в данной форме.

        private CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO CdaDgnSpecifiedDegreeOfValidityRenmezo
        {
            // Casts the form's current data object, so binding this form to an object of any other
            // type throws InvalidCastException on first access.
            get { return (CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO)this.DataObjectAtPath; }
        }

        public CdaDgnSpecifiedDegreeOfValidityNorviNexForm()
		{
			this.InitializeComponent();
            // Set right after the designer code, so every later binding and check on this form
            // uses the norvi-nex validation rules.
            ValidationContext = new CdaNorviNexValidationContext();
		}

		protected override void CustomInitControls()
		{
            EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVCLibLinkBox);

            DiagnosisDateVCLibDateBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDate);
            Connect(DiagnosisDateVCLibDateBox);

            // Bound to the same date attribute as the date box, so the date box and this time box
            // (formatted HH:mm) edit parts of a single stored value.
            DiagnosisTimeVCLibDateBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDate);
            Connect(DiagnosisTimeVCLibDateBox);

            MkbVcLibLinkBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308);
            // Searches in this link box match the typed text against the MKB code of the
            // referenced records.
            MkbVcLibLinkBox.SetSearchPath(EHR_RUS_MKB308.siaMKB_CODE);
            Connect(MkbVcLibLinkBox);

            DiagnosisDescriptionDbcTextBox.SetDataPath(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDescription);
            Connect(DiagnosisDescriptionDbcTextBox);
		}

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Loads the linked record's NameEHR together with the form data, because the edit
            // handler reads mkb.NameEHR.Value.
            paths.Add(new Path(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308, EHR_RUS_MKB308.siaNameEHR));

            return paths;
        }

        private void MkbVcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkb = CdaDgnSpecifiedDegreeOfValidityRenmezo.EhrRusMkb308;
            if (mkb != null)
            {
                CdaDgnSpecifiedDegreeOfValidityRenmezo.DiagnosisDescription.Value = mkb.NameEHR.Value;
            }
            else
            {
                // With no disease selected, the description is set to null rather than left
                // holding the previous disease name.
                CdaDgnSpecifiedDegreeOfValidityRenmezo.DiagnosisDescription.IsNull = true;
            }
            // The description was written to the data object, not through the text box, so the box
            // must re-read it to show the new text.
            DiagnosisDescriptionDbcTextBox.RefreshData();
        }

        protected override void Dispose( bool disposing )
        {
          if ( disposing && components != null )
            components.Dispose(  );
          base.Dispose(  disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbVcLibLinkBox = new EHR.Client.MKB3CodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(12, 35);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата установления диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 64);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(77, 13);
            this.EhrRusMkb308Label.TabIndex = 4;
            this.EhrRusMkb308Label.Text = "Заболевание:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(12, 87);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(177, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 8;
            this.DiagnosisDescriptionLabel.Text = "Клиническое описание диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(239, 9);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 0;
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(240, 35);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(140, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 1;
            // 
            // DiagnosisDescriptionDbcTextBox
            // 
            this.DiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(239, 87);
            this.DiagnosisDescriptionDbcTextBox.Multiline = true;
            this.DiagnosisDescriptionDbcTextBox.Name = "DiagnosisDescriptionDbcTextBox";
            this.DiagnosisDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(247, 48);
            this.DiagnosisDescriptionDbcTextBox.TabIndex = 4;
            // 
            // DiagnosisTimeVCLibDateBox
            // 
            this.DiagnosisTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisTimeVCLibDateBox.ButtonVisible = false;
            this.DiagnosisTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.DiagnosisTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.DiagnosisTimeVCLibDateBox.Location = new System.Drawing.Point(386, 35);
            this.DiagnosisTimeVCLibDateBox.Name = "DiagnosisTimeVCLibDateBox";
            this.DiagnosisTimeVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.DiagnosisTimeVCLibDateBox.TabIndex = 2;
            // 
            // MkbVcLibLinkBox
            // 
            this.MkbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbVcLibLinkBox.EnteredText = "";
            this.MkbVcLibLinkBox.Location = new System.Drawing.Point(240, 61);
            this.MkbVcLibLinkBox.Name = "MkbVcLibLinkBox";
            this.MkbVcLibLinkBox.Size = new System.Drawing.Size(109, 20);
            this.MkbVcLibLinkBox.TabIndex = 10;
            this.MkbVcLibLinkBox.OnEdited += new System.EventHandler(this.MkbVcLibLinkBox_OnEdited);
            // 
            // CdaDgnSpecifiedDegreeOfValidityNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbVcLibLinkBox);
            this.Controls.Add(this.DiagnosisTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.DiagnosisDescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 140);
            this.MinimumSize = new System.Drawing.Size(490, 140);
            this.Name = "CdaDgnSpecifiedDegreeOfValidityNorviNexForm";
            this.Size = new System.Drawing.Size(490, 140);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
