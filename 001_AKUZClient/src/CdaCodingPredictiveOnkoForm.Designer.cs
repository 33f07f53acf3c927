namespace AKUZ.Client
{
    partial class CdaCodingPredictiveOnkoForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSectionObjectiveAssessmentOnkoLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.ScaleDateLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
            this.CdaParamClinicalScalesLabel = new System.Windows.Forms.Label();
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ScaleDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaParamClinicalScalesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionObjectiveAssessmentOnkoLabel
            // 
            this.CdaSectionObjectiveAssessmentOnkoLabel.AutoSize = true;
            this.CdaSectionObjectiveAssessmentOnkoLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionObjectiveAssessmentOnkoLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSectionObjectiveAssessmentOnkoLabel.Name = "CdaSectionObjectiveAssessmentOnkoLabel";
            this.CdaSectionObjectiveAssessmentOnkoLabel.Size = new System.Drawing.Size(271, 13);
            this.CdaSectionObjectiveAssessmentOnkoLabel.TabIndex = 0;
            this.CdaSectionObjectiveAssessmentOnkoLabel.Text = "Объективизированная оценка состояния больного:";
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(12, 35);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(227, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 2;
            this.EhrRusEhndeh99siLabel.Text = "Перечень клинических шкал и опросников:";
            // 
            // ScaleDateLabel
            // 
            this.ScaleDateLabel.AutoSize = true;
            this.ScaleDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ScaleDateLabel.Location = new System.Drawing.Point(12, 60);
            this.ScaleDateLabel.Name = "ScaleDateLabel";
            this.ScaleDateLabel.Size = new System.Drawing.Size(250, 13);
            this.ScaleDateLabel.TabIndex = 4;
            this.ScaleDateLabel.Text = "Дата и время расчета прогностической шкалы:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 85);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
            // 
            // EhrRusBl1q5ar6fuLabel
            // 
            this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
            this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 110);
            this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
            this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(395, 13);
            this.EhrRusBl1q5ar6fuLabel.TabIndex = 8;
            this.EhrRusBl1q5ar6fuLabel.Text = "Интерпретация результатов оценки по клиническим шкалам и опросникам:";
            // 
            // CdaParamClinicalScalesLabel
            // 
            this.CdaParamClinicalScalesLabel.AutoSize = true;
            this.CdaParamClinicalScalesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaParamClinicalScalesLabel.Location = new System.Drawing.Point(12, 135);
            this.CdaParamClinicalScalesLabel.Name = "CdaParamClinicalScalesLabel";
            this.CdaParamClinicalScalesLabel.Size = new System.Drawing.Size(229, 13);
            this.CdaParamClinicalScalesLabel.TabIndex = 10;
            this.CdaParamClinicalScalesLabel.Text = "Параметр клинических шкал и опросников:";
            // 
            // CdaSectionObjectiveAssessmentOnkoVCLibLinkBox
            // 
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.EnteredText = "";
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.Location = new System.Drawing.Point(313, 6);
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.Name = "CdaSectionObjectiveAssessmentOnkoVCLibLinkBox";
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.Size = new System.Drawing.Size(304, 20);
            this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(313, 32);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(304, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 1;
            // 
            // ScaleDateVCLibDateBox
            // 
            this.ScaleDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ScaleDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ScaleDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ScaleDateVCLibDateBox.Location = new System.Drawing.Point(313, 58);
            this.ScaleDateVCLibDateBox.Name = "ScaleDateVCLibDateBox";
            this.ScaleDateVCLibDateBox.Size = new System.Drawing.Size(304, 20);
            this.ScaleDateVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(313, 84);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(304, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusBl1q5ar6fuVCLibLinkBox
            // 
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(426, 110);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(191, 20);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 4;
            // 
            // CdaParamClinicalScalesDbcListView2
            // 
            this.CdaParamClinicalScalesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaParamClinicalScalesDbcListView2.CanOpenObjects = true;
            this.CdaParamClinicalScalesDbcListView2.ForceReadOnly = false;
            this.CdaParamClinicalScalesDbcListView2.FullRowSelect = true;
            this.CdaParamClinicalScalesDbcListView2.GridLines = true;
            this.CdaParamClinicalScalesDbcListView2.HideSelection = false;
            this.CdaParamClinicalScalesDbcListView2.Location = new System.Drawing.Point(270, 136);
            this.CdaParamClinicalScalesDbcListView2.Name = "CdaParamClinicalScalesDbcListView2";
            this.CdaParamClinicalScalesDbcListView2.OwnerDraw = true;
            this.CdaParamClinicalScalesDbcListView2.SelectedObject = null;
            this.CdaParamClinicalScalesDbcListView2.ShowItemToolTips = true;
            this.CdaParamClinicalScalesDbcListView2.Size = new System.Drawing.Size(347, 114);
            this.CdaParamClinicalScalesDbcListView2.StyleType = null;
            this.CdaParamClinicalScalesDbcListView2.TabIndex = 5;
            this.CdaParamClinicalScalesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaParamClinicalScalesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaCodingPredictiveOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionObjectiveAssessmentOnkoLabel);
            this.Controls.Add(this.CdaSectionObjectiveAssessmentOnkoVCLibLinkBox);
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.Controls.Add(this.ScaleDateLabel);
            this.Controls.Add(this.ScaleDateVCLibDateBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
            this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
            this.Controls.Add(this.CdaParamClinicalScalesLabel);
            this.Controls.Add(this.CdaParamClinicalScalesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaCodingPredictiveOnkoForm";
            this.Size = new System.Drawing.Size(626, 261);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox CdaSectionObjectiveAssessmentOnkoVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ScaleDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaParamClinicalScalesDbcListView2;
        private System.Windows.Forms.Label CdaSectionObjectiveAssessmentOnkoLabel;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private System.Windows.Forms.Label ScaleDateLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
        private System.Windows.Forms.Label CdaParamClinicalScalesLabel;

    }
}
