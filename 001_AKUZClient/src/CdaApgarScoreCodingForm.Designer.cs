using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class CdaApgarScoreCodingForm
    {
        #region Designer

        private IContainer components = null;

        private Label TimeMeasureLabel;
        private Label TotalScoreLabel;
        private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
        private PriteTra.UI.VCLibDateBox TimeMeasureVcLibDateBox;
        private PriteTra.UI.DbcNumBox TotalScoreDbcNumBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.TimeMeasureLabel = new System.Windows.Forms.Label();
            this.TotalScoreLabel = new System.Windows.Forms.Label();
            this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TimeMeasureVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TotalScoreDbcNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeMeasureLabel
            // 
            this.TimeMeasureLabel.AutoSize = true;
            this.TimeMeasureLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimeMeasureLabel.Location = new System.Drawing.Point(12, 16);
            this.TimeMeasureLabel.Name = "TimeMeasureLabel";
            this.TimeMeasureLabel.Size = new System.Drawing.Size(136, 13);
            this.TimeMeasureLabel.TabIndex = 2;
            this.TimeMeasureLabel.Text = "Время измерения шкалы";
            // 
            // TotalScoreLabel
            // 
            this.TotalScoreLabel.AutoSize = true;
            this.TotalScoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.TotalScoreLabel.Location = new System.Drawing.Point(12, 42);
            this.TotalScoreLabel.Name = "TotalScoreLabel";
            this.TotalScoreLabel.Size = new System.Drawing.Size(205, 13);
            this.TotalScoreLabel.TabIndex = 4;
            this.TotalScoreLabel.Text = "Итоговое количество баллов по шкале";
            // 
            // DateMeasureVCLibDateBox
            // 
            this.DateMeasureVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(158, 13);
            this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
            this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateMeasureVCLibDateBox.TabIndex = 6;
            this.DateMeasureVCLibDateBox.OnEdited += new System.EventHandler(this.DateMeasureVCLibDateBox_OnEdited);
            // 
            // TimeMeasureVcLibDateBox
            // 
            this.TimeMeasureVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeMeasureVcLibDateBox.ButtonVisible = false;
            this.TimeMeasureVcLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeMeasureVcLibDateBox.EditTextInShortDateFromat = true;
            this.TimeMeasureVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeMeasureVcLibDateBox.Location = new System.Drawing.Point(286, 13);
            this.TimeMeasureVcLibDateBox.Name = "TimeMeasureVcLibDateBox";
            this.TimeMeasureVcLibDateBox.Size = new System.Drawing.Size(65, 20);
            this.TimeMeasureVcLibDateBox.TabIndex = 74;
            this.TimeMeasureVcLibDateBox.OnEdited += new System.EventHandler(this.TimeMeasureVcLibDateBox_OnEdited);
            // 
            // TotalScoreDbcNumBox
            // 
            this.TotalScoreDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalScoreDbcNumBox.Location = new System.Drawing.Point(224, 39);
            this.TotalScoreDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TotalScoreDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalScoreDbcNumBox.Name = "TotalScoreDbcNumBox";
            this.TotalScoreDbcNumBox.Size = new System.Drawing.Size(127, 20);
            this.TotalScoreDbcNumBox.TabIndex = 75;
            // 
            // CdaApgarScoreCodingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TotalScoreDbcNumBox);
            this.Controls.Add(this.TimeMeasureVcLibDateBox);
            this.Controls.Add(this.DateMeasureVCLibDateBox);
            this.Controls.Add(this.TimeMeasureLabel);
            this.Controls.Add(this.TotalScoreLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(366, 70);
            this.MinimumSize = new System.Drawing.Size(366, 70);
            this.Name = "CdaApgarScoreCodingForm";
            this.Size = new System.Drawing.Size(366, 70);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
