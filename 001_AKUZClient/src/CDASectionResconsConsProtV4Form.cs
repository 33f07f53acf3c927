/*
 * Provides an editor for one consultation-protocol section object, bound through the form's
 * DataObjectAtPath. CustomInitControls gives each editor a data path and passes it to Connect.
 * When the MKB code is edited, a handler copies the selected entry's name into the read-only
 * pathology description, or clears it when the code is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
	/// Описание элемента.
	/// </summary>
    public class CdaSectionResconsConsProtV4Form : AKUZDataForm
    {
        private IContainer components;
        private DbcTextBox IdentifiedPathologiesDescDbcTextBox;
        private VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private Label IdentifiedPathologiesCodeLabel;
        private Label IdentifiedPathologiesDescLabel;
        private Label EhrRusUfv619e3suLabel;
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        private Label EhrRusC42010Label;
        private VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private Label ObjectivelyLabel;
        private DbcTextBox ObjectivelyDbcTextBox;
        private Label ConclusionLabel;
        private DbcTextBox ConclusionDbcTextBox;
        private Label DiagnosisLabel;
        private DbcTextBox DiagnosisDbcTextBox;
        private DbcCheckBox DiagnosisChangedDbcCheckBox;
        private Label RegimeAndRecommendationsLabel;
        private DbcTextBox RegimeAndRecommendationsDbcTextBox;

        /// <summary>
        /// An explicit cast, so a bound object of another type throws InvalidCastException, and a
        /// null object gives null.
        /// </summary>
        private CDA_SECTION_RESCONS_CONS_PROT_V4 CdaSectionResconsConsProtV4
        {
            get
            {
                return (CDA_SECTION_RESCONS_CONS_PROT_V4)DataObjectAtPath;
            }
        }
        
        /// <summary>
		/// Конструктор для создания и редактирования.
		/// </summary>
        public CdaSectionResconsConsProtV4Form()
        {
            InitializeComponent();
        }

        /// <summary>
		/// Настройка значений элементов формы.
		/// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first, and then Connect registers it with the form.
            EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);

            ObjectivelyDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaObjectively);
            Connect(ObjectivelyDbcTextBox);

            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaConclusion);
            Connect(ConclusionDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            DiagnosisChangedDbcCheckBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaDiagnosisChanged);
            Connect(DiagnosisChangedDbcCheckBox);

            RegimeAndRecommendationsDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaRegimeAndRecommendations);
            Connect(RegimeAndRecommendationsDbcTextBox);

            mkbCodeLinkBox1.SetDataPath(CDA_SECTION_RESCONS_CONS_PROT_V4.siaIdentifiedPathologiesCode);
            Connect(mkbCodeLinkBox1);

            IdentifiedPathologiesDescDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_PROT_V4.siaIdentifiedPathologiesDesc);
            Connect(IdentifiedPathologiesDescDbcTextBox);

            EhrRusUfv619e3suVCLibLinkBox.SetDataPath(CDA_SECTION_RESCONS_CONS_PROT_V4.sipEhrRusUfv619e3su);
            Connect(EhrRusUfv619e3suVCLibLinkBox);
        }

       private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
       {
            // An empty code sets the description to null, so text from an earlier code does not
            // stay behind.
            if(CdaSectionResconsConsProtV4.IdentifiedPathologiesCode.IsEmpty)
            {
                CdaSectionResconsConsProtV4.IdentifiedPathologiesDesc.IsNull = true;
            }
            else
            {
                // The link box's DataObject is the chosen MKB entry, and its NameEHR becomes the
                // description.
                EHR_RUS_MKB308 mkbDocEntry = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
                CdaSectionResconsConsProtV4.IdentifiedPathologiesDesc.Value = mkbDocEntry.NameEHR.Value;
            }
            // The value was written to the object, not typed into the box, so the read-only box
            // must reload it to show the change.
            IdentifiedPathologiesDescDbcTextBox.RefreshData();
       }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x=5 and editors at x=233, with tab order 0–8 running from top to bottom.
        /// The form's height is fixed at 379, and its width can range from 557 to 2000. Only the
        /// MKB code box gets an event handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.IdentifiedPathologiesCodeLabel = new Label();
            this.IdentifiedPathologiesDescLabel = new Label();
            this.EhrRusUfv619e3suLabel = new Label();
            this.IdentifiedPathologiesDescDbcTextBox = new DbcTextBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new VCLibLinkBox();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            this.EhrRusC42010Label = new Label();
            this.EhrRusC42010VCLibLinkBox = new VCLibLinkBox();
            this.ObjectivelyLabel = new Label();
            this.ObjectivelyDbcTextBox = new DbcTextBox();
            this.ConclusionLabel = new Label();
            this.ConclusionDbcTextBox = new DbcTextBox();
            this.DiagnosisLabel = new Label();
            this.DiagnosisDbcTextBox = new DbcTextBox();
            this.DiagnosisChangedDbcCheckBox = new DbcCheckBox();
            this.RegimeAndRecommendationsLabel = new Label();
            this.RegimeAndRecommendationsDbcTextBox = new DbcTextBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IdentifiedPathologiesCodeLabel
            // 
            this.IdentifiedPathologiesCodeLabel.AutoSize = true;
            this.IdentifiedPathologiesCodeLabel.BackColor = Color.Transparent;
            this.IdentifiedPathologiesCodeLabel.Location = new Point(5, 276);
            this.IdentifiedPathologiesCodeLabel.Name = "IdentifiedPathologiesCodeLabel";
            this.IdentifiedPathologiesCodeLabel.Size = new Size(180, 13);
            this.IdentifiedPathologiesCodeLabel.TabIndex = 16;
            this.IdentifiedPathologiesCodeLabel.Text = "Выявленные патологии, код МКБ:";
            // 
            // IdentifiedPathologiesDescLabel
            // 
            this.IdentifiedPathologiesDescLabel.AutoSize = true;
            this.IdentifiedPathologiesDescLabel.BackColor = Color.Transparent;
            this.IdentifiedPathologiesDescLabel.Location = new Point(5, 302);
            this.IdentifiedPathologiesDescLabel.Name = "IdentifiedPathologiesDescLabel";
            this.IdentifiedPathologiesDescLabel.Size = new Size(210, 13);
            this.IdentifiedPathologiesDescLabel.TabIndex = 18;
            this.IdentifiedPathologiesDescLabel.Text = "Выявленные патологии, описание МКБ:";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new Point(5, 356);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new Size(135, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 20;
            this.EhrRusUfv619e3suLabel.Text = "Результат консультации:";
            // 
            // IdentifiedPathologiesDescDbcTextBox
            // 
            this.IdentifiedPathologiesDescDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.IdentifiedPathologiesDescDbcTextBox.ForceReadOnly = true;
            this.IdentifiedPathologiesDescDbcTextBox.Location = new Point(233, 302);
            this.IdentifiedPathologiesDescDbcTextBox.Multiline = true;
            this.IdentifiedPathologiesDescDbcTextBox.Name = "IdentifiedPathologiesDescDbcTextBox";
            this.IdentifiedPathologiesDescDbcTextBox.ScrollBars = ScrollBars.Both;
            this.IdentifiedPathologiesDescDbcTextBox.Size = new Size(321, 48);
            this.IdentifiedPathologiesDescDbcTextBox.TabIndex = 7;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new Point(233, 356);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new Size(321, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 8;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new Point(233, 276);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new Size(101, 20);
            this.mkbCodeLinkBox1.TabIndex = 6;
            this.mkbCodeLinkBox1.OnEdited += new EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.BackColor = Color.Transparent;
            this.EhrRusC42010Label.Location = new Point(5, 3);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new Size(203, 13);
            this.EhrRusC42010Label.TabIndex = 34;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new Point(233, 3);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new Size(321, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
            // 
            // ObjectivelyLabel
            // 
            this.ObjectivelyLabel.AutoSize = true;
            this.ObjectivelyLabel.BackColor = Color.Transparent;
            this.ObjectivelyLabel.Location = new Point(5, 31);
            this.ObjectivelyLabel.Name = "ObjectivelyLabel";
            this.ObjectivelyLabel.Size = new Size(72, 13);
            this.ObjectivelyLabel.TabIndex = 36;
            this.ObjectivelyLabel.Text = "Объективно:";
            // 
            // ObjectivelyDbcTextBox
            // 
            this.ObjectivelyDbcTextBox.Location = new Point(233, 28);
            this.ObjectivelyDbcTextBox.Multiline = true;
            this.ObjectivelyDbcTextBox.Name = "ObjectivelyDbcTextBox";
            this.ObjectivelyDbcTextBox.ScrollBars = ScrollBars.Both;
            this.ObjectivelyDbcTextBox.Size = new Size(321, 50);
            this.ObjectivelyDbcTextBox.TabIndex = 1;
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = Color.Transparent;
            this.ConclusionLabel.Location = new Point(5, 87);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new Size(72, 13);
            this.ConclusionLabel.TabIndex = 38;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new Point(233, 84);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new Size(321, 50);
            this.ConclusionDbcTextBox.TabIndex = 2;
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = Color.Transparent;
            this.DiagnosisLabel.Location = new Point(5, 143);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new Size(54, 13);
            this.DiagnosisLabel.TabIndex = 40;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new Point(233, 140);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.ScrollBars = ScrollBars.Both;
            this.DiagnosisDbcTextBox.Size = new Size(321, 50);
            this.DiagnosisDbcTextBox.TabIndex = 3;
            // 
            // DiagnosisChangedDbcCheckBox
            // 
            this.DiagnosisChangedDbcCheckBox.AutoSize = true;
            this.DiagnosisChangedDbcCheckBox.BackColor = Color.Transparent;
            this.DiagnosisChangedDbcCheckBox.Location = new Point(8, 196);
            this.DiagnosisChangedDbcCheckBox.Name = "DiagnosisChangedDbcCheckBox";
            this.DiagnosisChangedDbcCheckBox.Size = new Size(532, 17);
            this.DiagnosisChangedDbcCheckBox.TabIndex = 4;
            this.DiagnosisChangedDbcCheckBox.Text = "Изменение диагноза по сравнению с диагнозом в предыдущей консультации, если такая имеется";
            this.DiagnosisChangedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // RegimeAndRecommendationsLabel
            // 
            this.RegimeAndRecommendationsLabel.AutoSize = true;
            this.RegimeAndRecommendationsLabel.BackColor = Color.Transparent;
            this.RegimeAndRecommendationsLabel.Location = new Point(5, 223);
            this.RegimeAndRecommendationsLabel.Name = "RegimeAndRecommendationsLabel";
            this.RegimeAndRecommendationsLabel.Size = new Size(139, 13);
            this.RegimeAndRecommendationsLabel.TabIndex = 43;
            this.RegimeAndRecommendationsLabel.Text = "Режим и рекомендации:";
            // 
            // RegimeAndRecommendationsDbcTextBox
            // 
            this.RegimeAndRecommendationsDbcTextBox.Location = new Point(233, 220);
            this.RegimeAndRecommendationsDbcTextBox.Multiline = true;
            this.RegimeAndRecommendationsDbcTextBox.Name = "RegimeAndRecommendationsDbcTextBox";
            this.RegimeAndRecommendationsDbcTextBox.ScrollBars = ScrollBars.Both;
            this.RegimeAndRecommendationsDbcTextBox.Size = new Size(321, 50);
            this.RegimeAndRecommendationsDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionResconsConsProtV4Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.Controls.Add(this.ObjectivelyLabel);
            this.Controls.Add(this.ObjectivelyDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.DiagnosisChangedDbcCheckBox);
            this.Controls.Add(this.RegimeAndRecommendationsLabel);
            this.Controls.Add(this.RegimeAndRecommendationsDbcTextBox);
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.IdentifiedPathologiesCodeLabel);
            this.Controls.Add(this.IdentifiedPathologiesDescLabel);
            this.Controls.Add(this.IdentifiedPathologiesDescDbcTextBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MaximumSize = new Size(2000, 379);
            this.MinimumSize = new Size(557, 379);
            this.Name = "CdaSectionResconsConsProtV4Form";
            this.Size = new Size(557, 379);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
