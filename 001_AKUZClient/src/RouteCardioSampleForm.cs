/*
 * Edits one route-to-diagnostics sample record, which the form reads from DataObjectAtPath.
 * CustomInitControls binds four controls to the record's attributes. The first time the
 * sample-type box starts a selection, it builds a hidden filter: only sample types shared by the
 * route's own research and by each of its diagnostic researches can be picked. RefreshData locks
 * some fields on saved records and shows the first attached file of type 0, which OpenFileButton
 * opens. GetRequiredAttributes asks for the paths that the filter loops and the file lookups read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Client;

namespace AKUZ.Client
{
    public class RouteCardioSampleForm : AKUZDataForm
    {

        private System.ComponentModel.IContainer components;

        #region MemberDeclaration

        /// <summary>
        /// Casts the bound object on each access, so the form only works when DataObjectAtPath
        /// holds a ROUTE_TO_DIAGNOSTICS_SAMPLES; any other type throws InvalidCastException here.
        /// </summary>
        private AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples
        {
            get { return (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES)DataObjectAtPath; }
        }

        #endregion

        #region ConstructionDestruction
        public RouteCardioSampleForm()
        {
            InitializeComponent();
        }
        #endregion

        #region base

        protected override void CustomInitControls()
        {
			// Each control gets its attribute path before it is passed to Connect.
			SampleDiagnosticsVCLibLinkBox.SetDataPath((Step)AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipSampleDiagnostics);
            Connect(SampleDiagnosticsVCLibLinkBox);
			PostLinkBox.SetDataPath((Step)AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost);
            Connect(PostLinkBox);
			DateTimeSamplingDateBox.SetDataPath((Step)AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.siaDateTimeSampling);
            Connect(DateTimeSamplingDateBox);
			TestTubeNumberDbcTextBox.SetDataPath((Step)AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES.siaTestTubeNumber);
            Connect(TestTubeNumberDbcTextBox);
        }

        private void SampleDiagnosticsVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // The filter is built only while HiddenFilter is null, so it is computed once per
            // control. Later selections reuse it even if the route's researches change afterwards.
            if (SampleDiagnosticsVCLibLinkBox.HiddenFilter == null)
            {
                LexemList constans = new LexemList();

                // With no route, constans stays empty and the else branch below installs the
                // null-ID filter.
                if (RouteToDiagnosticsSamples.RouteToDiagnostics != null)
                {
                    // Starts from the route's own research. If that research is null, the list
                    // starts empty and every later intersection stays empty.
                    List<SAMPLE_DIAGNOSTICS> lsSampleDiagnostics = new List<SAMPLE_DIAGNOSTICS>();
                    if (RouteToDiagnosticsSamples.RouteToDiagnostics.Research != null)
                    {
                        foreach (BaseObject ro in RouteToDiagnosticsSamples.RouteToDiagnostics.Research.ResearchSampless)
                        {
                            RESEARCH_SAMPLES rs = (RESEARCH_SAMPLES)ro;
                            lsSampleDiagnostics.Add(rs.SampleDiagnostics);
                        }
                    }

                    if (RouteToDiagnosticsSamples.RouteToDiagnostics.DiagnosticResearchs != null)
                    {
                        // Narrows the list to sample types that this diagnostic research also
                        // uses. Example: the route research has A, B, C; a first diagnostic
                        // research with B, C, D leaves B, C; a second with only C leaves C.
                        foreach (DIAGNOSTIC_RESEARCHS dr in RouteToDiagnosticsSamples.RouteToDiagnostics.DiagnosticResearchs)
                        {
                            List<SAMPLE_DIAGNOSTICS> lsSd = new List<SAMPLE_DIAGNOSTICS>();
                            foreach (BaseObject ro in dr.Research.ResearchSampless)
                            {
                                RESEARCH_SAMPLES rs = (RESEARCH_SAMPLES)ro;
                                // Retained items follow this research's order. A sample type
                                // listed twice here is kept twice.
                                if(lsSampleDiagnostics.Contains(rs.SampleDiagnostics))
                                    lsSd.Add(rs.SampleDiagnostics);
                            }

                            // Replaces the working list with the intersection, so the next
                            // research is compared against the narrowed set.
                            lsSampleDiagnostics.Clear();
                            lsSampleDiagnostics.AddRange(lsSd);

                        }
                    }

                    foreach (SAMPLE_DIAGNOSTICS sd in lsSampleDiagnostics)
                    {
                        constans.Add(new ConstOperand(sd.PrimaryKey));
                    }
                }

                // Matches sample types whose ResearchSampless children include a RESEARCH_SAMPLES
                // whose sample-diagnostics ID is in the collected list.
                if (constans.Count > 0)
                {
                    Criteria criteria = new Criteria();

                    CriterionChildExists cnfExists = new CriterionChildExists();

                    cnfExists.Path =
                        new Path(AKUZ.Entities.SAMPLE_DIAGNOSTICS.sicResearchSampless);
                    cnfExists.EntityName =
                        "AKUZ.RESEARCH_SAMPLES";
                    cnfExists.Condition = new Criterion(
                            new Path(RESEARCH_SAMPLES.sipSampleDiagnostics, SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID),
                        constans, CriterionOperator.In);

                    criteria.Add(cnfExists);
                    SampleDiagnosticsVCLibLinkBox.HiddenFilter = criteria;
                }
                else
                {
                    // With no candidates, the filter compares the ID with a null constant instead
                    // of an empty In list.
                    SampleDiagnosticsVCLibLinkBox.HiddenFilter =
                        new Criterion(SAMPLE_DIAGNOSTICS.siaSampleDiagnosticsID,
                        new ConstOperand((ConstOperand)null));
                }

            }
        }


        public override void RefreshData()
        {
            // Saved records get post, sampling date and sample type locked. The test-tube box is
            // already read-only from the designer.
            if (!DataObject.IsNew)
            {
                PostLinkBox.ForceReadOnly = true;
                DateTimeSamplingDateBox.ForceReadOnly = true;
                SampleDiagnosticsVCLibLinkBox.ForceReadOnly = true;

            }

            string fileName = null;

            // Takes the first file with FileType 0. If there is none, fileName stays null and the
            // open button is hidden.
            foreach (ROUTE_TO_DIAGNOSTICS_FILE rtsF in RouteToDiagnosticsSamples.RouteToDiagnosticsFiles)
            {
                if (rtsF.FileType.Value == 0)
                {
                    fileName = rtsF.Name.Value;
                    break;
                }
            }

            FileNameLabel.Text = fileName;
            OpenFileButton.Visible = fileName != null;
            // The base refresh runs after the read-only flags and file label are set.
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rez = base.GetRequiredAttributes(context);
            // Code and Name are loaded for sample types reached through the route's research,
            // matching the first loop in the selecting handler.
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                ROUTE_TO_DIAGNOSTICS.sipResearch,
                RESEARCH.sicResearchSampless,
                RESEARCH_SAMPLES.sipSampleDiagnostics,
                SAMPLE_DIAGNOSTICS.siaCode));
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                ROUTE_TO_DIAGNOSTICS.sipResearch,
                RESEARCH.sicResearchSampless,
                RESEARCH_SAMPLES.sipSampleDiagnostics,
                SAMPLE_DIAGNOSTICS.siaName));

            // The same attributes are loaded through the diagnostic researches, matching the
            // intersection loop.
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                ROUTE_RECORD.sicDiagnosticResearchs,
                DIAGNOSTIC_RESEARCHS.sipResearch,
                RESEARCH.sicResearchSampless,
                RESEARCH_SAMPLES.sipSampleDiagnostics,
                SAMPLE_DIAGNOSTICS.siaCode));
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sipRouteToDiagnostics,
                ROUTE_RECORD.sicDiagnosticResearchs,
                DIAGNOSTIC_RESEARCHS.sipResearch,
                RESEARCH.sicResearchSampless,
                RESEARCH_SAMPLES.sipSampleDiagnostics,
                SAMPLE_DIAGNOSTICS.siaName));

            // File name and type are loaded for the lookup shared by RefreshData and
            // OpenFileButton_Click.
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, VCLib.Entities.FILE.siaName));
            rez.Add(new Path(ROUTE_TO_DIAGNOSTICS_SAMPLES.sicRouteToDiagnosticsFiles, ROUTE_TO_DIAGNOSTICS_FILE.sichFileType));
            return rez;
        }

        private void OpenFileButton_Click(object sender, EventArgs e)
        {
            foreach (ROUTE_TO_DIAGNOSTICS_FILE rtsF in RouteToDiagnosticsSamples.RouteToDiagnosticsFiles)
            {
                if (rtsF.FileType.Value == 0)
                {
                    // Uses the same first-type-0 search as RefreshData and opens that file's
                    // Content bytes under its stored name. Nothing happens if no such file exists.
                    ClientFile.OpenFileSimple(rtsF.Name.Value, (byte[])rtsF.Content.Value, null, false);
                    break;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on explicit disposal, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label SampleDiagnosticsLabel;
        private PriteTra.UI.VCLibLinkBox SampleDiagnosticsVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateTimeSamplingDateBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label DateTimeLabel;
        private System.Windows.Forms.Label Postlabel;
        private PriteTra.UI.DbcTextBox TestTubeNumberDbcTextBox;
        private System.Windows.Forms.Label TestTubeNumberLabel;
        private System.Windows.Forms.Button OpenFileButton;
        private System.Windows.Forms.Label FileNameLabel;
        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SampleDiagnosticsLabel = new System.Windows.Forms.Label();
            this.SampleDiagnosticsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateTimeSamplingDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.Postlabel = new System.Windows.Forms.Label();
            this.TestTubeNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TestTubeNumberLabel = new System.Windows.Forms.Label();
            this.OpenFileButton = new System.Windows.Forms.Button();
            this.FileNameLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SampleDiagnosticsLabel
            // 
            this.SampleDiagnosticsLabel.AutoSize = true;
            this.SampleDiagnosticsLabel.Location = new System.Drawing.Point(15, 84);
            this.SampleDiagnosticsLabel.Name = "SampleDiagnosticsLabel";
            this.SampleDiagnosticsLabel.Size = new System.Drawing.Size(29, 13);
            this.SampleDiagnosticsLabel.TabIndex = 0;
            this.SampleDiagnosticsLabel.Text = "Тип:";
            // 
            // SampleDiagnosticsVCLibLinkBox
            // 
            this.SampleDiagnosticsVCLibLinkBox.EnteredText = "";
            this.SampleDiagnosticsVCLibLinkBox.Location = new System.Drawing.Point(171, 81);
            this.SampleDiagnosticsVCLibLinkBox.Name = "SampleDiagnosticsVCLibLinkBox";
            this.SampleDiagnosticsVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.SampleDiagnosticsVCLibLinkBox.TabIndex = 3;
            this.SampleDiagnosticsVCLibLinkBox.OnSelecting += new System.EventHandler(this.SampleDiagnosticsVCLibLinkBox_OnSelecting);
            // 
            // DateTimeSamplingDateBox
            // 
            this.DateTimeSamplingDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.DateTimeSamplingDateBox.Location = new System.Drawing.Point(171, 55);
            this.DateTimeSamplingDateBox.Name = "DateTimeSamplingDateBox";
            this.DateTimeSamplingDateBox.Size = new System.Drawing.Size(199, 20);
            this.DateTimeSamplingDateBox.TabIndex = 2;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(171, 29);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(320, 20);
            this.PostLinkBox.TabIndex = 1;
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.AutoSize = true;
            this.DateTimeLabel.Location = new System.Drawing.Point(15, 58);
            this.DateTimeLabel.Name = "DateTimeLabel";
            this.DateTimeLabel.Size = new System.Drawing.Size(118, 13);
            this.DateTimeLabel.TabIndex = 18;
            this.DateTimeLabel.Text = "Дата и время снятия:";
            // 
            // Postlabel
            // 
            this.Postlabel.AutoSize = true;
            this.Postlabel.Location = new System.Drawing.Point(15, 32);
            this.Postlabel.Name = "Postlabel";
            this.Postlabel.Size = new System.Drawing.Size(63, 13);
            this.Postlabel.TabIndex = 19;
            this.Postlabel.Text = "Сотрудник:";
            // 
            // TestTubeNumberDbcTextBox
            // 
            this.TestTubeNumberDbcTextBox.ForceReadOnly = true;
            this.TestTubeNumberDbcTextBox.Location = new System.Drawing.Point(171, 3);
            this.TestTubeNumberDbcTextBox.Name = "TestTubeNumberDbcTextBox";
            this.TestTubeNumberDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.TestTubeNumberDbcTextBox.TabIndex = 0;
            // 
            // TestTubeNumberLabel
            // 
            this.TestTubeNumberLabel.AutoSize = true;
            this.TestTubeNumberLabel.Location = new System.Drawing.Point(15, 6);
            this.TestTubeNumberLabel.Name = "TestTubeNumberLabel";
            this.TestTubeNumberLabel.Size = new System.Drawing.Size(90, 13);
            this.TestTubeNumberLabel.TabIndex = 20;
            this.TestTubeNumberLabel.Text = "Идентификатор:";
            // 
            // OpenFileButton
            // 
            this.OpenFileButton.Location = new System.Drawing.Point(353, 107);
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.Size = new System.Drawing.Size(138, 23);
            this.OpenFileButton.TabIndex = 4;
            this.OpenFileButton.Text = "Открыть файл";
            this.OpenFileButton.UseVisualStyleBackColor = true;
            this.OpenFileButton.Click += new System.EventHandler(this.OpenFileButton_Click);
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.FileNameLabel.Location = new System.Drawing.Point(15, 110);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(332, 19);
            this.FileNameLabel.TabIndex = 24;
            this.FileNameLabel.Text = "label1";
            this.FileNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RouteCardioSampleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileNameLabel);
            this.Controls.Add(this.OpenFileButton);
            this.Controls.Add(this.TestTubeNumberDbcTextBox);
            this.Controls.Add(this.TestTubeNumberLabel);
            this.Controls.Add(this.Postlabel);
            this.Controls.Add(this.DateTimeLabel);
            this.Controls.Add(this.DateTimeSamplingDateBox);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.SampleDiagnosticsLabel);
            this.Controls.Add(this.SampleDiagnosticsVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(498, 133);
            this.MinimumSize = new System.Drawing.Size(498, 133);
            this.Name = "RouteCardioSampleForm";
            this.Size = new System.Drawing.Size(498, 133);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
