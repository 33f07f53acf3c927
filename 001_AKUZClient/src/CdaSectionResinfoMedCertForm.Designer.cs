using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaSectionResinfoMedCertForm : AKUZDataForm
    {
        private global::PriteTra.UI.DbcCheckBox ProfessionalFitnessDbcCheckBox;

        private global::System.ComponentModel.IContainer components;

        private global::PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private global::System.Windows.Forms.Label NoteLabel;

        AKUZ.Entities.CDA_SECTION_RESINFO_MED_CERT CdaSectionResinfoMedCert
        {
            get { return (AKUZ.Entities.CDA_SECTION_RESINFO_MED_CERT)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionResinfoMedCertForm()
            : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Инициализация компонентов с данными.
        /// </summary>
        protected override void CustomInitControls()
		{
			this.ProfessionalFitnessDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_MED_CERT.siaProfessionalFitness);
			this.Connect(this.ProfessionalFitnessDbcCheckBox);
			this.NoteDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_RESINFO_MED_CERT.siaNote);
			this.Connect(this.NoteDbcTextBox);
		}

        /// <param name="disposing">true, если необходимо освободить управляемые ресурсы; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.NoteLabel = new global::System.Windows.Forms.Label();
            this.ProfessionalFitnessDbcCheckBox = new global::PriteTra.UI.DbcCheckBox();
            this.NoteDbcTextBox = new global::PriteTra.UI.DbcTextBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.NoteLabel.Location = new global::System.Drawing.Point(3, 28);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new global::System.Drawing.Size(73, 13);
            this.NoteLabel.TabIndex = 6;
            this.NoteLabel.Text = "Примечание:";
            // 
            // ProfessionalFitnessDbcCheckBox
            // 
            this.ProfessionalFitnessDbcCheckBox.AutoSize = true;
            this.ProfessionalFitnessDbcCheckBox.BackColor = global::System.Drawing.Color.Transparent;
            this.ProfessionalFitnessDbcCheckBox.Location = new global::System.Drawing.Point(3, 3);
            this.ProfessionalFitnessDbcCheckBox.Name = "ProfessionalFitnessDbcCheckBox";
            this.ProfessionalFitnessDbcCheckBox.Size = new global::System.Drawing.Size(152, 17);
            this.ProfessionalFitnessDbcCheckBox.TabIndex = 0;
            this.ProfessionalFitnessDbcCheckBox.Text = "Профессионально годен";
            this.ProfessionalFitnessDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new global::System.Drawing.Point(82, 25);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
            this.NoteDbcTextBox.Size = new global::System.Drawing.Size(405, 56);
            this.NoteDbcTextBox.TabIndex = 1;
            // 
            // CdaSectionResinfoMedCertForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ProfessionalFitnessDbcCheckBox);
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.FetchMode = global::PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new global::System.Drawing.Size(490, 85);
            this.MinimumSize = new global::System.Drawing.Size(490, 85);
            this.Name = "CdaSectionResinfoMedCertForm";
            this.Size = new global::System.Drawing.Size(490, 85);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

    }
}
