/*
 * Lays out four captioned rows: a linked drug selector and text boxes for duration, course
 * multiplicity and intake multiplicity. Every input is anchored Top, Left and Right, so it widens
 * with the form but keeps its height. MinimumSize and MaximumSize share a height of 113, which
 * pins the height, while the width can range from 623 to 2000 pixels.
 */
namespace AKUZ.Client
{
    public partial class CdaMseReferralRegimeDrugForm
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
            // The base call runs whether disposing is true or false, so the base class always gets
            // its own cleanup pass.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
            this.DurationLabel = new System.Windows.Forms.Label();
            this.CoursesMultiplicityLabel = new System.Windows.Forms.Label();
            this.TakingMultiplicityLabel = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DurationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CoursesMultiplicityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TakingMultiplicityDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus9a9g09e8klLabel
            // 
            this.EhrRus9a9g09e8klLabel.AutoSize = true;
            this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(7, 11);
            this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
            this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(129, 13);
            this.EhrRus9a9g09e8klLabel.TabIndex = 0;
            this.EhrRus9a9g09e8klLabel.Text = "Назначенный препарат:";
            // 
            // DurationLabel
            // 
            this.DurationLabel.AutoSize = true;
            this.DurationLabel.Location = new System.Drawing.Point(7, 36);
            this.DurationLabel.Name = "DurationLabel";
            this.DurationLabel.Size = new System.Drawing.Size(155, 13);
            this.DurationLabel.TabIndex = 2;
            this.DurationLabel.Text = "Продолжительность приёма:";
            // 
            // CoursesMultiplicityLabel
            // 
            this.CoursesMultiplicityLabel.AutoSize = true;
            this.CoursesMultiplicityLabel.Location = new System.Drawing.Point(7, 61);
            this.CoursesMultiplicityLabel.Name = "CoursesMultiplicityLabel";
            this.CoursesMultiplicityLabel.Size = new System.Drawing.Size(145, 13);
            this.CoursesMultiplicityLabel.TabIndex = 4;
            this.CoursesMultiplicityLabel.Text = "Кратность курсов лечения:";
            // 
            // TakingMultiplicityLabel
            // 
            this.TakingMultiplicityLabel.AutoSize = true;
            this.TakingMultiplicityLabel.Location = new System.Drawing.Point(7, 86);
            this.TakingMultiplicityLabel.Name = "TakingMultiplicityLabel";
            this.TakingMultiplicityLabel.Size = new System.Drawing.Size(107, 13);
            this.TakingMultiplicityLabel.TabIndex = 6;
            this.TakingMultiplicityLabel.Text = "Кратность  приёма:";
            // 
            // EhrRus9a9g09e8klVCLibLinkBox
            // 
            this.EhrRus9a9g09e8klVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(170, 9);
            this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
            this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 1;
            // 
            // DurationDbcTextBox
            // 
            this.DurationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.DurationDbcTextBox.Location = new System.Drawing.Point(170, 34);
            this.DurationDbcTextBox.Name = "DurationDbcTextBox";
            this.DurationDbcTextBox.Size = new System.Drawing.Size(444, 20);
            this.DurationDbcTextBox.TabIndex = 3;
            // 
            // CoursesMultiplicityDbcTextBox
            // 
            this.CoursesMultiplicityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.CoursesMultiplicityDbcTextBox.Location = new System.Drawing.Point(170, 59);
            this.CoursesMultiplicityDbcTextBox.Name = "CoursesMultiplicityDbcTextBox";
            this.CoursesMultiplicityDbcTextBox.Size = new System.Drawing.Size(444, 20);
            this.CoursesMultiplicityDbcTextBox.TabIndex = 5;
            // 
            // TakingMultiplicityDbcTextBox
            // 
            this.TakingMultiplicityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.TakingMultiplicityDbcTextBox.Location = new System.Drawing.Point(170, 84);
            this.TakingMultiplicityDbcTextBox.Name = "TakingMultiplicityDbcTextBox";
            this.TakingMultiplicityDbcTextBox.Size = new System.Drawing.Size(444, 20);
            this.TakingMultiplicityDbcTextBox.TabIndex = 7;
            // 
            // CdaMseReferralRegimeDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRus9a9g09e8klLabel);
            this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
            this.Controls.Add(this.DurationLabel);
            this.Controls.Add(this.DurationDbcTextBox);
            this.Controls.Add(this.CoursesMultiplicityLabel);
            this.Controls.Add(this.CoursesMultiplicityDbcTextBox);
            this.Controls.Add(this.TakingMultiplicityLabel);
            this.Controls.Add(this.TakingMultiplicityDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 113);
            this.MinimumSize = new System.Drawing.Size(623, 113);
            this.Name = "CdaMseReferralRegimeDrugForm";
            this.Size = new System.Drawing.Size(623, 113);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DurationDbcTextBox;
        private PriteTra.UI.DbcTextBox CoursesMultiplicityDbcTextBox;
        private PriteTra.UI.DbcTextBox TakingMultiplicityDbcTextBox;
        private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
        private System.Windows.Forms.Label DurationLabel;
        private System.Windows.Forms.Label CoursesMultiplicityLabel;
        private System.Windows.Forms.Label TakingMultiplicityLabel;
    }
}
