/*
 * Lays out and binds an editing panel for one VACCINATED_PREGNANCY_EXAM object: exam date, current
 * term, a free-text description and the medical organisation. CustomInitControls gives each
 * control its data path and connects it. The organisation link box also gets a hidden filter
 * before it is connected.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class VaccinatedPregnancyExamForm : AKUZDataForm
	{ 
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox ExamDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox PregnancyTermAKUZNumBox;
		private PriteTra.UI.DbcTextBox PregnancyFeaturesDbcTextBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private System.Windows.Forms.Label ExamDateLabel;
		private System.Windows.Forms.Label PregnancyTermLabel;
		private System.Windows.Forms.Label PregnancyFeaturesLabel;
		private System.Windows.Forms.Label LpuMainLabel;

		private VACCINATED_PREGNANCY_EXAM VaccinatedPregnancyExam { get { return (VACCINATED_PREGNANCY_EXAM)DataObjectAtPath; } }

		public VaccinatedPregnancyExamForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls() {
			ExamDateVCLibDateBox.SetDataPath( VACCINATED_PREGNANCY_EXAM.siaExamDate );
			Connect( ExamDateVCLibDateBox );
			PregnancyTermAKUZNumBox.SetDataPath( VACCINATED_PREGNANCY_EXAM.siaPregnancyTerm );
			Connect( PregnancyTermAKUZNumBox );
			PregnancyFeaturesDbcTextBox.SetDataPath( VACCINATED_PREGNANCY_EXAM.siaPregnancyFeatures );
			Connect( PregnancyFeaturesDbcTextBox );
			LpuMainVCLibLinkBox.SetDataPath( VACCINATED_PREGNANCY_EXAM.sipLpuMain );
			// Limits the organisations offered in the link box with a criterion on the
			// LPU_MAIN.sipEhrRusMdr308 link against the EHR.EHR_RUS_MDR308 operand. It is set
			// before Connect, like the data path.
			LpuMainVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion( LPU_MAIN.sipEhrRusMdr308, new PriteTra.Expression.BaseObjectOperand( "EHR.EHR_RUS_MDR308", null, null ), true );
			Connect( LpuMainVCLibLinkBox );
		}

		protected override void Dispose( bool disposing )
		{
			// InitializeComponent in this class never assigns components, so the null check lets
			// disposal reach the base dispose without failing.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.ExamDateLabel = new System.Windows.Forms.Label();
			this.PregnancyTermLabel = new System.Windows.Forms.Label();
			this.PregnancyFeaturesLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.ExamDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PregnancyTermAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PregnancyFeaturesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ExamDateLabel
			// 
			this.ExamDateLabel.AutoSize = true;
			this.ExamDateLabel.Location = new System.Drawing.Point(11, 4);
			this.ExamDateLabel.Name = "ExamDateLabel";
			this.ExamDateLabel.Size = new System.Drawing.Size(82, 13);
			this.ExamDateLabel.TabIndex = 2;
			this.ExamDateLabel.Text = "Дата осмотра:";
			// 
			// PregnancyTermLabel
			// 
			this.PregnancyTermLabel.AutoSize = true;
			this.PregnancyTermLabel.Location = new System.Drawing.Point(11, 29);
			this.PregnancyTermLabel.Name = "PregnancyTermLabel";
			this.PregnancyTermLabel.Size = new System.Drawing.Size(137, 13);
			this.PregnancyTermLabel.TabIndex = 4;
			this.PregnancyTermLabel.Text = "Срок текущий (в неделях:";
			// 
			// PregnancyFeaturesLabel
			// 
			this.PregnancyFeaturesLabel.AutoSize = true;
			this.PregnancyFeaturesLabel.Location = new System.Drawing.Point(11, 82);
			this.PregnancyFeaturesLabel.Name = "PregnancyFeaturesLabel";
			this.PregnancyFeaturesLabel.Size = new System.Drawing.Size(196, 13);
			this.PregnancyFeaturesLabel.TabIndex = 6;
			this.PregnancyFeaturesLabel.Text = "Особенности течения беременности:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(11, 56);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(306, 13);
			this.LpuMainLabel.TabIndex = 8;
			this.LpuMainLabel.Text = "Медицинская организация, в которой проводился осмотр:";
			// 
			// ExamDateVCLibDateBox
			// 
			this.ExamDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExamDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExamDateVCLibDateBox.Location = new System.Drawing.Point(331, 4);
			this.ExamDateVCLibDateBox.Name = "ExamDateVCLibDateBox";
			this.ExamDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ExamDateVCLibDateBox.TabIndex = 3;
			// 
			// PregnancyTermAKUZNumBox
			// 
            this.PregnancyTermAKUZNumBox.Editing = false;
			this.PregnancyTermAKUZNumBox.Location = new System.Drawing.Point(331, 29);
			this.PregnancyTermAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyTermAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyTermAKUZNumBox.Name = "PregnancyTermAKUZNumBox";
            this.PregnancyTermAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PregnancyTermAKUZNumBox.TabIndex = 5;
			// 
			// PregnancyFeaturesDbcTextBox
			// 
			this.PregnancyFeaturesDbcTextBox.Location = new System.Drawing.Point(14, 98);
			this.PregnancyFeaturesDbcTextBox.Multiline = true;
			this.PregnancyFeaturesDbcTextBox.Name = "PregnancyFeaturesDbcTextBox";
			this.PregnancyFeaturesDbcTextBox.Size = new System.Drawing.Size(541, 89);
			this.PregnancyFeaturesDbcTextBox.TabIndex = 7;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(331, 56);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 9;
			// 
			// VaccinatedPregnancyExamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ExamDateLabel);
			this.Controls.Add(this.ExamDateVCLibDateBox);
			this.Controls.Add(this.PregnancyTermLabel);
			this.Controls.Add(this.PregnancyTermAKUZNumBox);
			this.Controls.Add(this.PregnancyFeaturesLabel);
			this.Controls.Add(this.PregnancyFeaturesDbcTextBox);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(578, 190);
			this.MinimumSize = new System.Drawing.Size(578, 190);
			this.Name = "VaccinatedPregnancyExamForm";
			this.Size = new System.Drawing.Size(578, 190);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
