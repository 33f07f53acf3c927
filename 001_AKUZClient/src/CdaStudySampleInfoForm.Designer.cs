using PriteTra.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaStudySampleInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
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
            this.SampleIdLabel = new System.Windows.Forms.Label();
            this.SampleIdExtLabel = new System.Windows.Forms.Label();
            this.SampleIdDbcTextBox = new DbcTextBox();
            this.SampleIdExtDbcTextBox = new DbcTextBox();
            this.SamplingTimeVCLibDateBox = new VCLibDateBox();
            this.PickUpDateTimeLabel = new System.Windows.Forms.Label();
            this.SamplingDateTimeVCLibDateBox = new VCLibDateBox();
            this.ReSamplingSignDbcCheckBox = new DbcCheckBox();
            this.NewbornDaysNumBox = new AKUZNumBox();
            this.label1 = new Label();
            this.PostVCLibLinkBox = new PostLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LpuMainLinkBox = new VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SendLpuMainLinkBox = new VCLibLinkBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //
            // SampleIdLabel
            //
            this.SampleIdLabel.AutoSize = true;
            this.SampleIdLabel.BackColor = Color.Transparent;
            this.SampleIdLabel.Location = new System.Drawing.Point(9, 50);
            this.SampleIdLabel.Name = "SampleIdLabel";
            this.SampleIdLabel.Size = new System.Drawing.Size(281, 13);
            this.SampleIdLabel.TabIndex = 3;
            this.SampleIdLabel.Text = "Уникальный идентификационный номер тест-бланка:";
            //
            // SampleIdExtLabel
            //
            this.SampleIdExtLabel.AutoSize = true;
            this.SampleIdExtLabel.BackColor = Color.Transparent;
            this.SampleIdExtLabel.Location = new System.Drawing.Point(311, 50);
            this.SampleIdExtLabel.Name = "SampleIdExtLabel";
            this.SampleIdExtLabel.Size = new System.Drawing.Size(73, 13);
            this.SampleIdExtLabel.TabIndex = 5;
            this.SampleIdExtLabel.Text = "Расширение:";
            //
            // SampleIdDbcTextBox
            //
            this.SampleIdDbcTextBox.Location = new System.Drawing.Point(12, 69);
            this.SampleIdDbcTextBox.Name = "SampleIdDbcTextBox";
            this.SampleIdDbcTextBox.Size = new System.Drawing.Size(296, 20);
            this.SampleIdDbcTextBox.TabIndex = 4;
            this.SampleIdDbcTextBox.Enabled = false;
            //
            // SampleIdExtDbcTextBox
            //
            this.SampleIdExtDbcTextBox.Location = new System.Drawing.Point(314, 69);
            this.SampleIdExtDbcTextBox.Name = "SampleIdExtDbcTextBox";
            this.SampleIdExtDbcTextBox.Size = new System.Drawing.Size(243, 20);
            this.SampleIdExtDbcTextBox.TabIndex = 6;
            //
            // SamplingTimeVCLibDateBox
            //
            this.SamplingTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SamplingTimeVCLibDateBox.ButtonVisible = false;
            this.SamplingTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.SamplingTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.SamplingTimeVCLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
            this.SamplingTimeVCLibDateBox.Location = new System.Drawing.Point(155, 27);
            this.SamplingTimeVCLibDateBox.Name = "SamplingTimeVCLibDateBox";
            this.SamplingTimeVCLibDateBox.Size = new System.Drawing.Size(114, 20);
            this.SamplingTimeVCLibDateBox.TabIndex = 2;
            //
            // PickUpDateTimeLabel
            //
            this.PickUpDateTimeLabel.AutoSize = true;
            this.PickUpDateTimeLabel.BackColor = Color.Transparent;
            this.PickUpDateTimeLabel.Location = new System.Drawing.Point(9, 7);
            this.PickUpDateTimeLabel.Name = "PickUpDateTimeLabel";
            this.PickUpDateTimeLabel.Size = new System.Drawing.Size(260, 13);
            this.PickUpDateTimeLabel.TabIndex = 0;
            this.PickUpDateTimeLabel.Text = "Дата и время взятие биологического материала:";
            //
            // SamplingDateTimeVCLibDateBox
            //
            this.SamplingDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SamplingDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.SamplingDateTimeVCLibDateBox.Location = new System.Drawing.Point(12, 27);
            this.SamplingDateTimeVCLibDateBox.Name = "SamplingDateTimeVCLibDateBox";
            this.SamplingDateTimeVCLibDateBox.Size = new System.Drawing.Size(137, 20);
            this.SamplingDateTimeVCLibDateBox.TabIndex = 1;
            this.SamplingDateTimeVCLibDateBox.OnEdited += new System.EventHandler(this.SamplingDateTimeVCLibDateBox_OnEdited);
            //
            // ReSamplingSignDbcCheckBox
            //
            this.ReSamplingSignDbcCheckBox.AutoSize = true;
            this.ReSamplingSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ReSamplingSignDbcCheckBox.Location = new System.Drawing.Point(12, 122);
            this.ReSamplingSignDbcCheckBox.Name = "ReSamplingSignDbcCheckBox";
            this.ReSamplingSignDbcCheckBox.Size = new System.Drawing.Size(149, 17);
            this.ReSamplingSignDbcCheckBox.TabIndex = 9;
            this.ReSamplingSignDbcCheckBox.Text = "Повторный забор крови";
            this.ReSamplingSignDbcCheckBox.UseVisualStyleBackColor = false;
            this.ReSamplingSignDbcCheckBox.OnEdited += new System.EventHandler(this.ReSamplingSignDbcCheckBox_OnEdited);
            //
            // NewbornDaysNumBox
            //
            this.NewbornDaysNumBox.Editing = false;
            this.NewbornDaysNumBox.Location = new System.Drawing.Point(496, 96);
            this.NewbornDaysNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NewbornDaysNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NewbornDaysNumBox.Name = "NewbornDaysNumBox";
            this.NewbornDaysNumBox.Size = new System.Drawing.Size(61, 20);
            this.NewbornDaysNumBox.TabIndex = 8;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(481, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Сутки жизни новорожденного недоношенного на момент взятие биологического материал" +
    "а:";
            //
            // PostVCLibLinkBox
            //
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(12, 170);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(545, 20);
            this.PostVCLibLinkBox.TabIndex = 11;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new System.Drawing.Point(9, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(304, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Сведения о человеке, осуществлявшем забор материала:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new System.Drawing.Point(9, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(350, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Организация, в которой проводился забор/подготовка материала:";
            //
            // LpuMainLinkBox
            //
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainLinkBox.Location = new System.Drawing.Point(12, 217);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(545, 20);
            this.LpuMainLinkBox.TabIndex = 13;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(240, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Наименование МО отправки образцов крови:";
            //
            // SendLpuMainLinkBox
            //
            this.SendLpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SendLpuMainLinkBox.EnteredText = "";
            this.SendLpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SendLpuMainLinkBox.Location = new System.Drawing.Point(12, 264);
            this.SendLpuMainLinkBox.Name = "SendLpuMainLinkBox";
            this.SendLpuMainLinkBox.Size = new System.Drawing.Size(545, 20);
            this.SendLpuMainLinkBox.TabIndex = 15;
            //
            // CdaStudySampleInfoForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SendLpuMainLinkBox);
            this.Controls.Add(this.LpuMainLinkBox);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.NewbornDaysNumBox);
            this.Controls.Add(this.ReSamplingSignDbcCheckBox);
            this.Controls.Add(this.SamplingTimeVCLibDateBox);
            this.Controls.Add(this.PickUpDateTimeLabel);
            this.Controls.Add(this.SamplingDateTimeVCLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SampleIdLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SampleIdDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SampleIdExtLabel);
            this.Controls.Add(this.SampleIdExtDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaStudySampleInfoForm";
            this.Size = new System.Drawing.Size(576, 301);
            this.MinimumSize = new System.Drawing.Size(576, 301);
            this.Tag = "0";
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DbcTextBox SampleIdDbcTextBox;
        private DbcTextBox SampleIdExtDbcTextBox;
        private Label SampleIdLabel;
        private Label SampleIdExtLabel;
        private VCLibDateBox SamplingTimeVCLibDateBox;
        private System.Windows.Forms.Label PickUpDateTimeLabel;
        private VCLibDateBox SamplingDateTimeVCLibDateBox;
        private DbcCheckBox ReSamplingSignDbcCheckBox;
        private AKUZNumBox NewbornDaysNumBox;
        private Label label1;
        private PostLinkBox PostVCLibLinkBox;
        private Label label2;
        private Label label3;
        private VCLibLinkBox LpuMainLinkBox;
        private Label label4;
        private VCLibLinkBox SendLpuMainLinkBox;
    }
}
