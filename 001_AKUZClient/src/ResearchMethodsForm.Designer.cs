using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ResearchMethodsForm : AKUZDataForm
    {
        ///<summary> 
        ///Required designer variable.
        ///</summary>
        private IContainer components = null;

        /// <summary>
        /// Объект, представляющий текущий объект данных ResearchMethods.
        /// </summary>
        private RESEARCH_METHODS ResearchMethods
        {
            get { return (RESEARCH_METHODS) DataObjectAtPath; }
        }

        public ResearchMethodsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CodeDbcTextBox.SetDataPath(RESEARCH_METHODS.siaCode);
            Connect(CodeDbcTextBox);

            NameDbcTextBox.SetDataPath(RESEARCH_METHODS.siaName);
            Connect(NameDbcTextBox);

            SampleLinkBox.SetDataPath(RESEARCH_METHODS.sipSampleDiagnostics);
            Connect(SampleLinkBox);

            DescriptionDbcTextBox.SetDataPath(RESEARCH_METHODS.siaDescription);
            Connect(DescriptionDbcTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(RESEARCH_METHODS.sicResearchMethodsLinks));
            return result;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.sampleLabel = new System.Windows.Forms.Label();
            this.SampleLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 36);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(144, 13);
            this.CodeLabel.TabIndex = 5;
            this.CodeLabel.Text = "Код метода исследования:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(175, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Название метода исследования:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 88);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(175, 13);
            this.DescriptionLabel.TabIndex = 6;
            this.DescriptionLabel.Text = "Описание метода исследования:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(240, 33);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeDbcTextBox.TabIndex = 2;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(240, 85);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(224, 59);
            this.DescriptionDbcTextBox.TabIndex = 4;
            // 
            // sampleLabel
            // 
            this.sampleLabel.AutoSize = true;
            this.sampleLabel.Location = new System.Drawing.Point(12, 62);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(147, 13);
            this.sampleLabel.TabIndex = 7;
            this.sampleLabel.Text = "Образец для исследования";
            // 
            // SampleLinkBox
            // 
            this.SampleLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); ;
            this.SampleLinkBox.EnteredText = "";
            this.SampleLinkBox.Location = new System.Drawing.Point(240, 59);
            this.SampleLinkBox.Name = "SampleLinkBox";
            this.SampleLinkBox.Size = new System.Drawing.Size(224, 20);
            this.SampleLinkBox.TabIndex = 3;
            // 
            // ResearchMethodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SampleLinkBox);
            this.Controls.Add(this.sampleLabel);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(477, 155);
            this.MinimumSize = new System.Drawing.Size(477, 155);
            this.Name = "ResearchMethodsForm";
            this.Size = new System.Drawing.Size(477, 155);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcTextBox CodeDbcTextBox;
        private DbcTextBox NameDbcTextBox;
        private DbcTextBox DescriptionDbcTextBox;
        private Label CodeLabel;
        private Label NameLabel;
        private Label DescriptionLabel;
        private Label sampleLabel;
        private VCLibLinkBox SampleLinkBox;

    }
}
