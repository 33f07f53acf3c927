namespace AKUZ.Client
{
    partial class CdaSectionRegimeNewbornForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.ModeAndDietLabel = new System.Windows.Forms.Label();
			this.WorkRecommendationLabel = new System.Windows.Forms.Label();
			this.OtherRecommendationsLabel = new System.Windows.Forms.Label();
			this.RecommendedTreatmentLabel = new System.Windows.Forms.Label();
			this.ModeAndDietDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.WorkRecommendationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OtherRecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RecommendedTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ModeAndDietLabel
			// 
			this.ModeAndDietLabel.AutoSize = true;
			this.ModeAndDietLabel.BackColor = System.Drawing.Color.Transparent;
			this.ModeAndDietLabel.Location = new System.Drawing.Point(18, 79);
			this.ModeAndDietLabel.Name = "ModeAndDietLabel";
			this.ModeAndDietLabel.Size = new System.Drawing.Size(83, 13);
			this.ModeAndDietLabel.TabIndex = 0;
			this.ModeAndDietLabel.Text = "Режим и диета";
			// 
			// WorkRecommendationLabel
			// 
			this.WorkRecommendationLabel.AutoSize = true;
			this.WorkRecommendationLabel.BackColor = System.Drawing.Color.Transparent;
			this.WorkRecommendationLabel.Location = new System.Drawing.Point(18, 145);
			this.WorkRecommendationLabel.Name = "WorkRecommendationLabel";
			this.WorkRecommendationLabel.Size = new System.Drawing.Size(134, 13);
			this.WorkRecommendationLabel.TabIndex = 2;
			this.WorkRecommendationLabel.Text = "Трудовые рекомендации";
			// 
			// OtherRecommendationsLabel
			// 
			this.OtherRecommendationsLabel.AutoSize = true;
			this.OtherRecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.OtherRecommendationsLabel.Location = new System.Drawing.Point(18, 211);
			this.OtherRecommendationsLabel.Name = "OtherRecommendationsLabel";
			this.OtherRecommendationsLabel.Size = new System.Drawing.Size(121, 13);
			this.OtherRecommendationsLabel.TabIndex = 4;
			this.OtherRecommendationsLabel.Text = "Прочие рекомендации";
			// 
			// RecommendedTreatmentLabel
			// 
			this.RecommendedTreatmentLabel.AutoSize = true;
			this.RecommendedTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.RecommendedTreatmentLabel.Location = new System.Drawing.Point(18, 13);
			this.RecommendedTreatmentLabel.Name = "RecommendedTreatmentLabel";
			this.RecommendedTreatmentLabel.Size = new System.Drawing.Size(144, 13);
			this.RecommendedTreatmentLabel.TabIndex = 8;
			this.RecommendedTreatmentLabel.Text = "Рекомендованное лечение";
			// 
			// ModeAndDietDbcTextBox
			// 
			this.ModeAndDietDbcTextBox.Location = new System.Drawing.Point(171, 79);
			this.ModeAndDietDbcTextBox.Multiline = true;
			this.ModeAndDietDbcTextBox.Name = "ModeAndDietDbcTextBox";
			this.ModeAndDietDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ModeAndDietDbcTextBox.Size = new System.Drawing.Size(388, 60);
			this.ModeAndDietDbcTextBox.TabIndex = 1;
			// 
			// WorkRecommendationDbcTextBox
			// 
			this.WorkRecommendationDbcTextBox.Location = new System.Drawing.Point(171, 145);
			this.WorkRecommendationDbcTextBox.Multiline = true;
			this.WorkRecommendationDbcTextBox.Name = "WorkRecommendationDbcTextBox";
			this.WorkRecommendationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.WorkRecommendationDbcTextBox.Size = new System.Drawing.Size(388, 60);
			this.WorkRecommendationDbcTextBox.TabIndex = 3;
			// 
			// OtherRecommendationsDbcTextBox
			// 
			this.OtherRecommendationsDbcTextBox.Location = new System.Drawing.Point(171, 211);
			this.OtherRecommendationsDbcTextBox.Multiline = true;
			this.OtherRecommendationsDbcTextBox.Name = "OtherRecommendationsDbcTextBox";
			this.OtherRecommendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.OtherRecommendationsDbcTextBox.Size = new System.Drawing.Size(388, 60);
			this.OtherRecommendationsDbcTextBox.TabIndex = 5;
			// 
			// RecommendedTreatmentDbcTextBox
			// 
			this.RecommendedTreatmentDbcTextBox.Location = new System.Drawing.Point(171, 13);
			this.RecommendedTreatmentDbcTextBox.Multiline = true;
			this.RecommendedTreatmentDbcTextBox.Name = "RecommendedTreatmentDbcTextBox";
			this.RecommendedTreatmentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.RecommendedTreatmentDbcTextBox.Size = new System.Drawing.Size(388, 60);
			this.RecommendedTreatmentDbcTextBox.TabIndex = 9;
			// 
			// CdaSectionRegimeNewbornForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ModeAndDietLabel);
			this.Controls.Add(this.ModeAndDietDbcTextBox);
			this.Controls.Add(this.WorkRecommendationLabel);
			this.Controls.Add(this.WorkRecommendationDbcTextBox);
			this.Controls.Add(this.OtherRecommendationsLabel);
			this.Controls.Add(this.OtherRecommendationsDbcTextBox);
			this.Controls.Add(this.RecommendedTreatmentLabel);
			this.Controls.Add(this.RecommendedTreatmentDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(581, 284);
			this.MinimumSize = new System.Drawing.Size(581, 284);
			this.Name = "CdaSectionRegimeNewbornForm";
			this.Size = new System.Drawing.Size(581, 284);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ModeAndDietDbcTextBox;
        private PriteTra.UI.DbcTextBox WorkRecommendationDbcTextBox;
        private PriteTra.UI.DbcTextBox OtherRecommendationsDbcTextBox;
        private PriteTra.UI.DbcTextBox RecommendedTreatmentDbcTextBox;
        private System.Windows.Forms.Label ModeAndDietLabel;
        private System.Windows.Forms.Label WorkRecommendationLabel;
        private System.Windows.Forms.Label OtherRecommendationsLabel;
        private System.Windows.Forms.Label RecommendedTreatmentLabel;
	}
}
