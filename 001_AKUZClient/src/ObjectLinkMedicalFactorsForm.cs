/*
 * Edits one OBJECT_LINK_MEDICAL_FACTORS record through five controls: a link box that picks a
 * template factor, a link-type combo box, an absolute-factor check box, a read-only filter editor
 * that shows the picked factor's lexem, and a multiline comment box. The constructor builds the
 * layout. CustomInitControls binds each control to an attribute path and connects it to the form.
 * GetRequiredAttributes asks for the owner-to-disease-template chains, the same chains that the
 * OnSelecting handler walks to limit the link box to factors of the record's own template.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra;
using AKUZ.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ObjectLinkMedicalFactorsForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox MedicalFactorsVCLibLinkBox;
        private DbcComboBoxTbl LinkTypeDbcComboBoxTbl;
        private Label MedicalFactorsLabel;
        private Label LinkTypeLabel;
        private DbcCheckBox AbsoluteDbcCheckBox;
        private VCLib.Client.dbcFilterEditor FilterEditor;
        private TabControl TabControl;
        private TabPage LexemTabPage;
        private TabPage CommentTabPage;
        private DbcTextBox DescrDbcTextBox;

        public ObjectLinkMedicalFactorsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The link box writes the chosen TREATMENT_DISEASE_TEMPLATE_FACTOR into the record,
            // and the filter editor below reads through that same reference.
            MedicalFactorsVCLibLinkBox.SetDataPath(AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor);
            Connect(MedicalFactorsVCLibLinkBox);

            LinkTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sichLinkType);
            Connect(LinkTypeDbcComboBoxTbl);

            // The path goes two steps, from the record to its factor and then to the factor's
            // lexem. The editor therefore shows whatever expression the currently selected factor
            // carries.
            FilterEditor.SetDataPath(new Path(AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor, AKUZ.Entities.TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem));
            FilterEditor.EntName = "PHARM.MEDICAL_FACTORS";
            Connect(FilterEditor);

            AbsoluteDbcCheckBox.SetDataPath(AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.siaAbsolute);
            Connect(AbsoluteDbcCheckBox);

            DescrDbcTextBox.SetDataPath(AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.siaComment);
            Connect(DescrDbcTextBox);
        }

        /// <summary>
        /// Casts whatever object the form is bound to; a bound object of another type throws
        /// InvalidCastException on first access.
        /// </summary>
        private OBJECT_LINK_MEDICAL_FACTORS ObjectLinkMedicalFactors
        {
            get { return (OBJECT_LINK_MEDICAL_FACTORS)DataObjectAtPath; }
        }

        /// <summary>
        /// Extends the base set with one path per possible owner of the record, each ending at that
        /// owner's disease template.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // The three restriction owners take three steps rather than two, because a restriction
            // reaches the template only through its medicament link.
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipRestrictionsOfDoses,
                AKUZ.Entities.RESTRICTIONS_OF_DOSES.sipTreatmentTemplateLinkMedicament,
                AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipRestrictionsOfMedicationsForm,
                AKUZ.Entities.RESTRICTIONS_OF_MEDICATIONS_FORM.sipTreatmentTemplateLinkMedicament,
                AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipRestrictionsOfReceptionMetod,
                AKUZ.Entities.RESTRICTIONS_OF_RECEPTION_METOD.sipTreatmentTemplateLinkMedicament,
                AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentTemplateLinkMedicament,
                AKUZ.Entities.TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentTemplateMedicamentCombination,
                AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.sipTreatmentDiseaseTemplate));
            requiredAttributes.Add(new Path(
                AKUZ.Entities.OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentTemplateMedicamentGroup,
                AKUZ.Entities.TREATMENT_TEMPLATE_MEDICAMENT_GROUP.sipTreatmentDiseaseTemplate));

            return requiredAttributes;
        }

        /// <summary>
        /// Checks the owners in a fixed order and takes the first one that is set. For example, a
        /// record with both a medicament combination and a medicament group set takes the
        /// combination's template. If no owner is set, templateDisease stays null and is passed as
        /// the filter operand as it is.
        /// </summary>
        private void MedicalFactorsVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            TREATMENT_DISEASE_TEMPLATE templateDisease = null;
            if (ObjectLinkMedicalFactors.TreatmentTemplateLinkMedicament != null)
            {
                templateDisease = ObjectLinkMedicalFactors.TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate;
            }
            else if (ObjectLinkMedicalFactors.TreatmentTemplateMedicamentCombination != null)
            {
                templateDisease = ObjectLinkMedicalFactors.TreatmentTemplateMedicamentCombination.TreatmentDiseaseTemplate;
            }
            else if (ObjectLinkMedicalFactors.TreatmentTemplateMedicamentGroup != null)
            {
                templateDisease = ObjectLinkMedicalFactors.TreatmentTemplateMedicamentGroup.TreatmentDiseaseTemplate;
            }
            else if (ObjectLinkMedicalFactors.RestrictionsOfDoses != null)
            {
                templateDisease = ObjectLinkMedicalFactors.RestrictionsOfDoses.TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate;
            }
            else if (ObjectLinkMedicalFactors.RestrictionsOfMedicationsForm != null)
            {
                templateDisease = ObjectLinkMedicalFactors.RestrictionsOfMedicationsForm.TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate;
            }
            else if (ObjectLinkMedicalFactors.RestrictionsOfReceptionMetod != null)
            {
                templateDisease = ObjectLinkMedicalFactors.RestrictionsOfReceptionMetod.TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate;
            }
            // The filter is rebuilt and replaced on every selection, so a changed owner takes
            // effect the next time the list opens.
            MedicalFactorsVCLibLinkBox.HiddenFilter =
                new Criterion(new Path(TREATMENT_DISEASE_TEMPLATE_FACTOR.sipTreatmentDiseaseTemplate), new BaseObjectOperand(templateDisease));
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the property setup,
        /// so layout runs once at the end and not after each change. errorProvider comes from the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            MedicalFactorsLabel = new Label();
            LinkTypeLabel = new Label();
            MedicalFactorsVCLibLinkBox = new VCLibLinkBox();
            LinkTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            AbsoluteDbcCheckBox = new DbcCheckBox();
            FilterEditor = new VCLib.Client.dbcFilterEditor();
            TabControl = new TabControl();
            LexemTabPage = new TabPage();
            CommentTabPage = new TabPage();
            DescrDbcTextBox = new DbcTextBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            TabControl.SuspendLayout();
            LexemTabPage.SuspendLayout();
            CommentTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // MedicalFactorsLabel
            // 
            MedicalFactorsLabel.AutoSize = true;
            MedicalFactorsLabel.Location = new Point(12, 13);
            MedicalFactorsLabel.Name = "MedicalFactorsLabel";
            MedicalFactorsLabel.Size = new Size(127, 13);
            MedicalFactorsLabel.TabIndex = 0;
            MedicalFactorsLabel.Text = "Медицинские факторы:";
            // 
            // LinkTypeLabel
            // 
            LinkTypeLabel.AutoSize = true;
            LinkTypeLabel.Location = new Point(12, 35);
            LinkTypeLabel.Name = "LinkTypeLabel";
            LinkTypeLabel.Size = new Size(29, 13);
            LinkTypeLabel.TabIndex = 2;
            LinkTypeLabel.Text = "Тип:";
            // 
            // MedicalFactorsVCLibLinkBox
            // 
            MedicalFactorsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MedicalFactorsVCLibLinkBox.EnteredText = "";
            MedicalFactorsVCLibLinkBox.Location = new Point(145, 10);
            MedicalFactorsVCLibLinkBox.Name = "MedicalFactorsVCLibLinkBox";
            MedicalFactorsVCLibLinkBox.Size = new Size(342, 20);
            MedicalFactorsVCLibLinkBox.TabIndex = 1;
            MedicalFactorsVCLibLinkBox.OnSelecting += new EventHandler(MedicalFactorsVCLibLinkBox_OnSelecting);
            // 
            // LinkTypeDbcComboBoxTbl
            // 
            LinkTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            LinkTypeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            LinkTypeDbcComboBoxTbl.FormattingEnabled = true;
            LinkTypeDbcComboBoxTbl.Location = new Point(145, 35);
            LinkTypeDbcComboBoxTbl.Name = "LinkTypeDbcComboBoxTbl";
            LinkTypeDbcComboBoxTbl.Size = new Size(166, 21);
            LinkTypeDbcComboBoxTbl.TabIndex = 2;
            // 
            // AbsoluteDbcCheckBox
            // 
            AbsoluteDbcCheckBox.AutoSize = true;
            AbsoluteDbcCheckBox.Location = new Point(357, 37);
            AbsoluteDbcCheckBox.Name = "AbsoluteDbcCheckBox";
            AbsoluteDbcCheckBox.Size = new Size(130, 17);
            AbsoluteDbcCheckBox.TabIndex = 3;
            AbsoluteDbcCheckBox.Text = "Абсолютный фактор";
            AbsoluteDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // FilterEditor
            // 
            FilterEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FilterEditor.EntName = null;
            FilterEditor.ForceReadOnly = true;
            FilterEditor.HideAttributesTree = false;
            FilterEditor.Location = new Point(6, 6);
            FilterEditor.Name = "FilterEditor";
            FilterEditor.ShowCalculated = true;
            FilterEditor.Size = new Size(464, 340);
            FilterEditor.TabIndex = 5;
            FilterEditor.ValueMode = true;
            // 
            // TabControl
            // 
            TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl.Controls.Add(LexemTabPage);
            TabControl.Controls.Add(CommentTabPage);
            TabControl.Location = new Point(3, 62);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new Size(484, 378);
            TabControl.TabIndex = 6;
            // 
            // LexemTabPage
            // 
            LexemTabPage.Controls.Add(FilterEditor);
            LexemTabPage.Location = new Point(4, 22);
            LexemTabPage.Name = "LexemTabPage";
            LexemTabPage.Padding = new Padding(3);
            LexemTabPage.Size = new Size(476, 352);
            LexemTabPage.TabIndex = 0;
            LexemTabPage.Text = "Лексема";
            LexemTabPage.UseVisualStyleBackColor = true;
            // 
            // CommentTabPage
            // 
            CommentTabPage.Controls.Add(DescrDbcTextBox);
            CommentTabPage.Location = new Point(4, 22);
            CommentTabPage.Name = "CommentTabPage";
            CommentTabPage.Padding = new Padding(3);
            CommentTabPage.Size = new Size(476, 352);
            CommentTabPage.TabIndex = 1;
            CommentTabPage.Text = "Комментарий";
            CommentTabPage.UseVisualStyleBackColor = true;
            // 
            // DescrDbcTextBox
            // 
            DescrDbcTextBox.Dock = DockStyle.Fill;
            DescrDbcTextBox.Location = new Point(3, 3);
            DescrDbcTextBox.Multiline = true;
            DescrDbcTextBox.Name = "DescrDbcTextBox";
            DescrDbcTextBox.Size = new Size(470, 346);
            DescrDbcTextBox.TabIndex = 3;
            // 
            // ObjectLinkMedicalFactorsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(TabControl);
            Controls.Add(AbsoluteDbcCheckBox);
            Controls.Add(MedicalFactorsLabel);
            Controls.Add(MedicalFactorsVCLibLinkBox);
            Controls.Add(LinkTypeLabel);
            Controls.Add(LinkTypeDbcComboBoxTbl);
            FetchMode = default(FetchMode);
            MinimumSize = new Size(490, 443);
            Name = "ObjectLinkMedicalFactorsForm";
            Size = new Size(490, 443);
            ((ISupportInitialize)errorProvider).EndInit();
            TabControl.ResumeLayout(false);
            LexemTabPage.ResumeLayout(false);
            CommentTabPage.ResumeLayout(false);
            CommentTabPage.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
