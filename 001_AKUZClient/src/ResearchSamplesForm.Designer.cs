using System;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ResearchSamplesForm : AKUZDataForm
    {
        ///<summary> 
        ///Required designer variable.
        ///</summary>
        private IContainer components = null;

        /// <summary>
        /// Объект, представляющий текущий объект данных ResearchSamples.
        /// </summary>
        private RESEARCH_SAMPLES ResearchSamples
        {
            get { return (RESEARCH_SAMPLES) DataObjectAtPath; }
        }

        public ResearchSamplesForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ResearchVCLibLinkBox.SetDataPath(RESEARCH_SAMPLES.sipResearch);
            Connect(ResearchVCLibLinkBox);

            SampleDiagnosticsVCLibLinkBox.SetDataPath(RESEARCH_SAMPLES.sipSampleDiagnostics);
            Connect(SampleDiagnosticsVCLibLinkBox);

            if (!String.IsNullOrEmpty(Context) && String.Compare(Context, "EnableResearch") == 0)
            {
                ResearchVCLibLinkBox.Enabled = false;
            }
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
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.SampleDiagnosticsLabel = new System.Windows.Forms.Label();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SampleDiagnosticsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(12, 10);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
            this.ResearchLabel.TabIndex = 0;
            this.ResearchLabel.Text = "Исследование:";
            // 
            // SampleDiagnosticsLabel
            // 
            this.SampleDiagnosticsLabel.AutoSize = true;
            this.SampleDiagnosticsLabel.Location = new System.Drawing.Point(12, 35);
            this.SampleDiagnosticsLabel.Name = "SampleDiagnosticsLabel";
            this.SampleDiagnosticsLabel.Size = new System.Drawing.Size(54, 13);
            this.SampleDiagnosticsLabel.TabIndex = 2;
            this.SampleDiagnosticsLabel.Text = "Образец:";
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(102, 10);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
            this.ResearchVCLibLinkBox.TabIndex = 1;
            // 
            // SampleDiagnosticsVCLibLinkBox
            // 
            this.SampleDiagnosticsVCLibLinkBox.EnteredText = "";
            this.SampleDiagnosticsVCLibLinkBox.Location = new System.Drawing.Point(102, 35);
            this.SampleDiagnosticsVCLibLinkBox.Name = "SampleDiagnosticsVCLibLinkBox";
            this.SampleDiagnosticsVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
            this.SampleDiagnosticsVCLibLinkBox.TabIndex = 3;
            // 
            // ResearchSamplesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.SampleDiagnosticsLabel);
            this.Controls.Add(this.SampleDiagnosticsVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(477, 65);
            this.MinimumSize = new System.Drawing.Size(477, 65);
            this.Name = "ResearchSamplesForm";
            this.Size = new System.Drawing.Size(477, 65);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox ResearchVCLibLinkBox;
        private VCLibLinkBox SampleDiagnosticsVCLibLinkBox;
        private Label ResearchLabel;
        private Label SampleDiagnosticsLabel;

    }
}
