namespace AKUZ.Client
{
    partial class CdaVasopressorDrugForm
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
            this.DozeDateTimeLabel = new System.Windows.Forms.Label();
            this.DozeLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJDozeLabel = new System.Windows.Forms.Label();
            this.IntroductionSpeedLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJSpeedLabel = new System.Windows.Forms.Label();
            this.EhrRusDvl105Label = new System.Windows.Forms.Label();
            this.DozeDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DozeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IntroductionSpeedAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ScoreTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DozeDateTimeLabel
            // 
            this.DozeDateTimeLabel.AutoSize = true;
            this.DozeDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DozeDateTimeLabel.Location = new System.Drawing.Point(12, 10);
            this.DozeDateTimeLabel.Name = "DozeDateTimeLabel";
            this.DozeDateTimeLabel.Size = new System.Drawing.Size(238, 13);
            this.DozeDateTimeLabel.TabIndex = 0;
            this.DozeDateTimeLabel.Text = "Дата и время определения суммарной дозы:";
            // 
            // DozeLabel
            // 
            this.DozeLabel.AutoSize = true;
            this.DozeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DozeLabel.Location = new System.Drawing.Point(12, 38);
            this.DozeLabel.Name = "DozeLabel";
            this.DozeLabel.Size = new System.Drawing.Size(95, 13);
            this.DozeLabel.TabIndex = 2;
            this.DozeLabel.Text = "Суммарная доза:";
            // 
            // EhrRusS0JLHGTLBJDozeLabel
            // 
            this.EhrRusS0JLHGTLBJDozeLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJDozeLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJDozeLabel.Location = new System.Drawing.Point(389, 38);
            this.EhrRusS0JLHGTLBJDozeLabel.Name = "EhrRusS0JLHGTLBJDozeLabel";
            this.EhrRusS0JLHGTLBJDozeLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJDozeLabel.TabIndex = 4;
            this.EhrRusS0JLHGTLBJDozeLabel.Text = "Единицы измерения:";
            // 
            // IntroductionSpeedLabel
            // 
            this.IntroductionSpeedLabel.AutoSize = true;
            this.IntroductionSpeedLabel.BackColor = System.Drawing.Color.Transparent;
            this.IntroductionSpeedLabel.Location = new System.Drawing.Point(12, 61);
            this.IntroductionSpeedLabel.Name = "IntroductionSpeedLabel";
            this.IntroductionSpeedLabel.Size = new System.Drawing.Size(109, 13);
            this.IntroductionSpeedLabel.TabIndex = 6;
            this.IntroductionSpeedLabel.Text = "Скорость введения:";
            // 
            // EhrRusS0JLHGTLBJSpeedLabel
            // 
            this.EhrRusS0JLHGTLBJSpeedLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJSpeedLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJSpeedLabel.Location = new System.Drawing.Point(389, 64);
            this.EhrRusS0JLHGTLBJSpeedLabel.Name = "EhrRusS0JLHGTLBJSpeedLabel";
            this.EhrRusS0JLHGTLBJSpeedLabel.Size = new System.Drawing.Size(114, 13);
            this.EhrRusS0JLHGTLBJSpeedLabel.TabIndex = 8;
            this.EhrRusS0JLHGTLBJSpeedLabel.Text = "Единицы измерения:";
            // 
            // EhrRusDvl105Label
            // 
            this.EhrRusDvl105Label.AutoSize = true;
            this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDvl105Label.Location = new System.Drawing.Point(12, 87);
            this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
            this.EhrRusDvl105Label.Size = new System.Drawing.Size(278, 13);
            this.EhrRusDvl105Label.TabIndex = 10;
            this.EhrRusDvl105Label.Text = "Действующие вещества лекарственных препаратов:";
            // 
            // DozeDateTimeVCLibDateBox
            // 
            this.DozeDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DozeDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DozeDateTimeVCLibDateBox.Location = new System.Drawing.Point(296, 10);
            this.DozeDateTimeVCLibDateBox.Name = "DozeDateTimeVCLibDateBox";
            this.DozeDateTimeVCLibDateBox.Size = new System.Drawing.Size(115, 20);
            this.DozeDateTimeVCLibDateBox.TabIndex = 0;
            // 
            // DozeAKUZNumBox
            // 
            this.DozeAKUZNumBox.Editing = false;
            this.DozeAKUZNumBox.Location = new System.Drawing.Point(296, 35);
            this.DozeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DozeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DozeAKUZNumBox.Name = "DozeAKUZNumBox";
            this.DozeAKUZNumBox.Size = new System.Drawing.Size(87, 20);
            this.DozeAKUZNumBox.TabIndex = 2;
            // 
            // EhrRusS0JLHGTLBJDozeVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.Location = new System.Drawing.Point(509, 35);
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.Name = "EhrRusS0JLHGTLBJDozeVCLibLinkBox";
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.Size = new System.Drawing.Size(87, 20);
            this.EhrRusS0JLHGTLBJDozeVCLibLinkBox.TabIndex = 3;
            // 
            // IntroductionSpeedAKUZNumBox
            // 
            this.IntroductionSpeedAKUZNumBox.Editing = false;
            this.IntroductionSpeedAKUZNumBox.Location = new System.Drawing.Point(296, 61);
            this.IntroductionSpeedAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IntroductionSpeedAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IntroductionSpeedAKUZNumBox.Name = "IntroductionSpeedAKUZNumBox";
            this.IntroductionSpeedAKUZNumBox.Size = new System.Drawing.Size(87, 20);
            this.IntroductionSpeedAKUZNumBox.TabIndex = 4;
            // 
            // EhrRusS0JLHGTLBJSpeedVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.Location = new System.Drawing.Point(509, 61);
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.Name = "EhrRusS0JLHGTLBJSpeedVCLibLinkBox";
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.Size = new System.Drawing.Size(87, 20);
            this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusDvl105VCLibLinkBox
            // 
            this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
            this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(296, 87);
            this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
            this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(300, 20);
            this.EhrRusDvl105VCLibLinkBox.TabIndex = 6;
            // 
            // ScoreTimeVcLibDateBox
            // 
            this.ScoreTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ScoreTimeVcLibDateBox.ButtonVisible = false;
            this.ScoreTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ScoreTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ScoreTimeVcLibDateBox.Location = new System.Drawing.Point(417, 10);
            this.ScoreTimeVcLibDateBox.Name = "ScoreTimeVcLibDateBox";
            this.ScoreTimeVcLibDateBox.Size = new System.Drawing.Size(82, 20);
            this.ScoreTimeVcLibDateBox.TabIndex = 1;
            // 
            // CdaVasopressorDrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ScoreTimeVcLibDateBox);
            this.Controls.Add(this.DozeDateTimeLabel);
            this.Controls.Add(this.DozeDateTimeVCLibDateBox);
            this.Controls.Add(this.DozeLabel);
            this.Controls.Add(this.DozeAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJDozeLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJDozeVCLibLinkBox);
            this.Controls.Add(this.IntroductionSpeedLabel);
            this.Controls.Add(this.IntroductionSpeedAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJSpeedLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJSpeedVCLibLinkBox);
            this.Controls.Add(this.EhrRusDvl105Label);
            this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(601, 113);
            this.MinimumSize = new System.Drawing.Size(601, 113);
            this.Name = "CdaVasopressorDrugForm";
            this.Size = new System.Drawing.Size(601, 113);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DozeDateTimeVCLibDateBox;
        private System.Windows.Forms.Label DozeDateTimeLabel;
        private System.Windows.Forms.Label DozeLabel;
        private PriteTra.UI.AKUZNumBox DozeAKUZNumBox;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJDozeLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDozeVCLibLinkBox;
        private System.Windows.Forms.Label IntroductionSpeedLabel;
        private PriteTra.UI.AKUZNumBox IntroductionSpeedAKUZNumBox;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJSpeedLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJSpeedVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusDvl105Label;
        private PriteTra.UI.VCLibLinkBox EhrRusDvl105VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ScoreTimeVcLibDateBox;
    }
}
