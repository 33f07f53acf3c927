/*
 * Edits one pregnancy problem: a record date, an MKB code link, a diagnosis and a description,
 * plus trimester and week boxes. The trimester, week and date boxes are bound through
 * PREGNANT_RECORD paths and the rest through PROBLEMS_OF_PREGNANCY paths. Choosing an MKB code
 * copies its Name into the diagnosis. Editing the date makes the trimester and week boxes reread
 * their values. Those two boxes are ForceReadOnly, so the user cannot type into them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using Newtonsoft.Json;

namespace AKUZ.Client
{
    public class ProblemsOfPregnancyForm : AKUZDataForm
	{
		#region Поля

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label TrimesterLabel;
        private System.Windows.Forms.Label DescLabel;
        private DbcTextBox DescDbcTextBox;
        private System.Windows.Forms.Label label6;
        private MKBCodeLinkBox MkbLinkBox;
        private DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label7;
        private AKUZNumBox TrimestrNumBox;
        private AKUZNumBox WeekNumBox;
        private System.Windows.Forms.Label label1;
        private VCLibDateBox PostingDateVCLibDateBox;
        private System.Windows.Forms.Label DisabilitySetDateLabel;

		#endregion

		#region Методы доступа

		private PROBLEMS_OF_PREGNANCY ProblemsOfPregnancy
		{
			get { return (PROBLEMS_OF_PREGNANCY)this.DataObjectAtPath; }
		}

		#endregion

		#region Методы

		public ProblemsOfPregnancyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.TrimestrNumBox.SetDataPath(PREGNANT_RECORD.siaTrimestr); 
            this.Connect(this.TrimestrNumBox);

            this.WeekNumBox.SetDataPath(PREGNANT_RECORD.siaGestationalAge); 
            this.Connect(this.WeekNumBox);

            this.DescDbcTextBox.SetDataPath(PROBLEMS_OF_PREGNANCY.siaDescr);
            this.Connect(this.DescDbcTextBox);

            this.MkbLinkBox.SetDataPath(PROBLEMS_OF_PREGNANCY.siaMkb);
            // MKB.Name is fetched together with the linked object because MkbLinkBox_OnEdited
            // reads selectedMkb.Name.Value.
            this.MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            this.Connect(this.MkbLinkBox);

            this.DiagnosisTextBox.SetDataPath(PROBLEMS_OF_PREGNANCY.siaDiagnosis);
            this.Connect(this.DiagnosisTextBox);

            this.PostingDateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            this.Connect(this.PostingDateVCLibDateBox);          
        }

        /// <summary>
        /// Overwrites any typed diagnosis with the chosen code's name. The value is written to the
        /// data object directly rather than through the box, so DiagnosisTextBox needs RefreshData
        /// to show it. A null selection leaves the diagnosis unchanged.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            MKB selectedMkb = (MKB)this.MkbLinkBox.SelectedObject;
            if (selectedMkb != null)
            {
                this.ProblemsOfPregnancy.Diagnosis.Value = selectedMkb.Name.Value;
                this.DiagnosisTextBox.RefreshData();
            }
        }
        /// <summary>
        /// Trimester and week are display-only, so a date edit only makes both boxes reread their
        /// bound attributes. Nothing here writes to them.
        /// </summary>
        private void PostingDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            this.TrimestrNumBox.RefreshData();
            this.WeekNumBox.RefreshData();
        }

		protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Equal minimum and maximum sizes fix the panel at 540×170. Tab order starts at the date
		/// box, whose TabIndex is 0.
		/// </summary>
		private void InitializeComponent()
        {
            this.TrimesterLabel = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TrimestrNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeekNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DisabilitySetDateLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TrimesterLabel
            // 
            this.TrimesterLabel.AutoSize = true;
            this.TrimesterLabel.Location = new System.Drawing.Point(247, 6);
            this.TrimesterLabel.Name = "TrimesterLabel";
            this.TrimesterLabel.Size = new System.Drawing.Size(60, 13);
            this.TrimesterLabel.TabIndex = 2;
            this.TrimesterLabel.Text = "Триместр:";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(6, 114);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(60, 13);
            this.DescLabel.TabIndex = 4;
            this.DescLabel.Text = "Описание:";
            // 
            // DescDbcTextBox
            // 
            this.DescDbcTextBox.Location = new System.Drawing.Point(121, 111);
            this.DescDbcTextBox.Multiline = true;
            this.DescDbcTextBox.Name = "DescDbcTextBox";
            this.DescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescDbcTextBox.Size = new System.Drawing.Size(416, 55);
            this.DescDbcTextBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(6, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.TabIndex = 5;
            this.label6.Text = "МКБ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(121, 29);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(121, 55);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(416, 50);
            this.DiagnosisTextBox.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 15);
            this.label7.TabIndex = 7;
            this.label7.Text = "Диагноз";
            // 
            // TrimestrNumBox
            // 
            this.TrimestrNumBox.Editing = false;
            this.TrimestrNumBox.ForceReadOnly = true;
            this.TrimestrNumBox.Location = new System.Drawing.Point(313, 3);
            this.TrimestrNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TrimestrNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TrimestrNumBox.Name = "TrimestrNumBox";
            this.TrimestrNumBox.Size = new System.Drawing.Size(58, 20);
            this.TrimestrNumBox.TabIndex = 1;
            // 
            // WeekNumBox
            // 
            this.WeekNumBox.Editing = false;
            this.WeekNumBox.ForceReadOnly = true;
            this.WeekNumBox.Location = new System.Drawing.Point(431, 3);
            this.WeekNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeekNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeekNumBox.Name = "WeekNumBox";
            this.WeekNumBox.Size = new System.Drawing.Size(104, 20);
            this.WeekNumBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(377, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Неделя:";
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(121, 3);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PostingDateVCLibDateBox.TabIndex = 0;
            this.PostingDateVCLibDateBox.OnEdited += new System.EventHandler(this.PostingDateVCLibDateBox_OnEdited);
            // 
            // DisabilitySetDateLabel
            // 
            this.DisabilitySetDateLabel.AutoSize = true;
            this.DisabilitySetDateLabel.Location = new System.Drawing.Point(6, 6);
            this.DisabilitySetDateLabel.Name = "DisabilitySetDateLabel";
            this.DisabilitySetDateLabel.Size = new System.Drawing.Size(109, 13);
            this.DisabilitySetDateLabel.TabIndex = 13;
            this.DisabilitySetDateLabel.Text = "Дата установления:";
            // 
            // ProblemsOfPregnancyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostingDateVCLibDateBox);
            this.Controls.Add(this.DisabilitySetDateLabel);
            this.Controls.Add(this.WeekNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TrimestrNumBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TrimesterLabel);
            this.Controls.Add(this.DescLabel);
            this.Controls.Add(this.DescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(540, 170);
            this.MinimumSize = new System.Drawing.Size(540, 170);
            this.Name = "ProblemsOfPregnancyForm";
            this.Size = new System.Drawing.Size(540, 170);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}
