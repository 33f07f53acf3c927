/*
 * A data-bound tab panel for one stage record, holding a doctor text box, three link boxes, a date
 * box, a status drop-down and a multiline conclusion box. Each field sits in a label column at x=6
 * and a field column at x=160. InitializeComponent creates and places the controls, and
 * CustomInitControls then gives each one an attribute path and connects it. Binding therefore
 * needs the controls to be built first, which the constructor ensures.
 */
using PriteTra.UI;
using VMP.Entities;

namespace VMP.Client
{
	/// <summary>
	/// The VMP event's stage of the result of the care (VMP_EXECUTION_RESULT_STAGE), a tab of VmpEventForm: the
	/// doctor, the organisation, the profile and kind of care, the date of admission, the stage's status and the
	/// conclusion.
	/// </summary>
	public class VmpExecutionResultStageForm : VMPDataForm
	{
		public VmpExecutionResultStageForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The paths mix attributes shared by stages (VMP_EVENT_STAGE) with ones of
		/// VMP_EXECUTION_RESULT_STAGE (the date and the status). Each control receives its path
		/// before Connect is called on it.
		/// </summary>
		protected override void CustomInitControls()
		{
			PostFioDbcTextBox.SetDataPath(VMP_EVENT_STAGE.siaPostFio);
			Connect(PostFioDbcTextBox);
			EhrRusMdr308VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusMdr308);
			Connect(EhrRusMdr308VCLibLinkBox);
			EhrRusFmqd3f8d1mVCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusFmqd3f8d1m);
			Connect(EhrRusFmqd3f8d1mVCLibLinkBox);
			EhrRusOo4khhdi90VCLibLinkBox.SetDataPath(VMP_EVENT_STAGE.sipEhrRusOo4khhdi90);
			Connect(EhrRusOo4khhdi90VCLibLinkBox);
			HospitalizationDateVCLibDateBox.SetDataPath(VMP_EXECUTION_RESULT_STAGE.siaHospitalizationDate);
			Connect(HospitalizationDateVCLibDateBox);
			// The designer code sets this box to DropDownList with EnumAutoFillMode on, so the
			// user can only pick a listed value, not type one.
			StatusComboBoxTbl.SetDataPath(VMP_EXECUTION_RESULT_STAGE.sichCurrentStatus);
			Connect(StatusComboBoxTbl);
			ConclusionDbcTextBox.SetDataPath(VMP_EVENT_STAGE.siaConclusion);
			Connect(ConclusionDbcTextBox);
		}

		private void InitializeComponent()
		{
			this.PostFioLabel = new System.Windows.Forms.Label();
			this.PostFioDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusMdr308Label = new System.Windows.Forms.Label();
			this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFmqd3f8d1mLabel = new System.Windows.Forms.Label();
			this.EhrRusFmqd3f8d1mVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
			this.EhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.HospitalizationDateLabel = new System.Windows.Forms.Label();
			this.HospitalizationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.StatusComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SuspendLayout();
			// 
			// PostFioLabel
			// 
			this.PostFioLabel.AutoSize = true;
			this.PostFioLabel.Location = new System.Drawing.Point(6, 10);
			this.PostFioLabel.Name = "PostFioLabel";
			this.PostFioLabel.TabIndex = 0;
			this.PostFioLabel.Text = "Врач:";
			// 
			// PostFioDbcTextBox
			// 
			this.PostFioDbcTextBox.Location = new System.Drawing.Point(160, 7);
			this.PostFioDbcTextBox.Name = "PostFioDbcTextBox";
			this.PostFioDbcTextBox.Size = new System.Drawing.Size(596, 20);
			this.PostFioDbcTextBox.TabIndex = 1;
			// 
			// EhrRusMdr308Label
			// 
			this.EhrRusMdr308Label.AutoSize = true;
			this.EhrRusMdr308Label.Location = new System.Drawing.Point(6, 36);
			this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
			this.EhrRusMdr308Label.TabIndex = 2;
			this.EhrRusMdr308Label.Text = "МО:";
			// 
			// EhrRusMdr308VCLibLinkBox
			// 
			this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(160, 33);
			this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
			this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(596, 20);
			this.EhrRusMdr308VCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusFmqd3f8d1mLabel
			// 
			this.EhrRusFmqd3f8d1mLabel.AutoSize = true;
			this.EhrRusFmqd3f8d1mLabel.Location = new System.Drawing.Point(6, 62);
			this.EhrRusFmqd3f8d1mLabel.Name = "EhrRusFmqd3f8d1mLabel";
			this.EhrRusFmqd3f8d1mLabel.TabIndex = 4;
			this.EhrRusFmqd3f8d1mLabel.Text = "Профиль ВМП:";
			// 
			// EhrRusFmqd3f8d1mVCLibLinkBox
			// 
			this.EhrRusFmqd3f8d1mVCLibLinkBox.Location = new System.Drawing.Point(160, 59);
			this.EhrRusFmqd3f8d1mVCLibLinkBox.Name = "EhrRusFmqd3f8d1mVCLibLinkBox";
			this.EhrRusFmqd3f8d1mVCLibLinkBox.Size = new System.Drawing.Size(596, 20);
			this.EhrRusFmqd3f8d1mVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusOo4khhdi90Label
			// 
			this.EhrRusOo4khhdi90Label.AutoSize = true;
			this.EhrRusOo4khhdi90Label.Location = new System.Drawing.Point(6, 88);
			this.EhrRusOo4khhdi90Label.Name = "EhrRusOo4khhdi90Label";
			this.EhrRusOo4khhdi90Label.TabIndex = 6;
			this.EhrRusOo4khhdi90Label.Text = "Вид ВМП:";
			// 
			// EhrRusOo4khhdi90VCLibLinkBox
			// 
			this.EhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(160, 85);
			this.EhrRusOo4khhdi90VCLibLinkBox.Name = "EhrRusOo4khhdi90VCLibLinkBox";
			this.EhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(596, 20);
			this.EhrRusOo4khhdi90VCLibLinkBox.TabIndex = 7;
			// 
			// HospitalizationDateLabel
			// 
			this.HospitalizationDateLabel.AutoSize = true;
			this.HospitalizationDateLabel.Location = new System.Drawing.Point(6, 114);
			this.HospitalizationDateLabel.Name = "HospitalizationDateLabel";
			this.HospitalizationDateLabel.TabIndex = 8;
			this.HospitalizationDateLabel.Text = "Дата госпитализации:";
			// 
			// HospitalizationDateVCLibDateBox
			// 
			this.HospitalizationDateVCLibDateBox.Location = new System.Drawing.Point(160, 111);
			this.HospitalizationDateVCLibDateBox.Name = "HospitalizationDateVCLibDateBox";
			this.HospitalizationDateVCLibDateBox.Size = new System.Drawing.Size(596, 20);
			this.HospitalizationDateVCLibDateBox.TabIndex = 9;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(6, 140);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.TabIndex = 10;
			this.StatusLabel.Text = "Статус:";
			// 
			// StatusComboBoxTbl
			// 
			this.StatusComboBoxTbl.Location = new System.Drawing.Point(160, 137);
			this.StatusComboBoxTbl.Name = "StatusComboBoxTbl";
			this.StatusComboBoxTbl.Size = new System.Drawing.Size(596, 21);
			this.StatusComboBoxTbl.TabIndex = 11;
			this.StatusComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusComboBoxTbl.EnumAutoFillMode = true;
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new System.Drawing.Point(6, 167);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.TabIndex = 12;
			this.ConclusionLabel.Text = "Заключение:";
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(160, 164);
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(596, 60);
			this.ConclusionDbcTextBox.TabIndex = 13;
			this.ConclusionDbcTextBox.Multiline = true;
			// 
			// VmpExecutionResultStageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PostFioLabel);
			this.Controls.Add(this.PostFioDbcTextBox);
			this.Controls.Add(this.EhrRusMdr308Label);
			this.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
			this.Controls.Add(this.EhrRusFmqd3f8d1mLabel);
			this.Controls.Add(this.EhrRusFmqd3f8d1mVCLibLinkBox);
			this.Controls.Add(this.EhrRusOo4khhdi90Label);
			this.Controls.Add(this.EhrRusOo4khhdi90VCLibLinkBox);
			this.Controls.Add(this.HospitalizationDateLabel);
			this.Controls.Add(this.HospitalizationDateVCLibDateBox);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.StatusComboBoxTbl);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Name = "VmpExecutionResultStageForm";
			this.Size = new System.Drawing.Size(766, 234);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// These fields are assigned only in InitializeComponent, and CustomInitControls
		/// dereferences all the bound ones.
		/// </summary>
		private System.Windows.Forms.Label PostFioLabel;
		private PriteTra.UI.DbcTextBox PostFioDbcTextBox;
		private System.Windows.Forms.Label EhrRusMdr308Label;
		private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusFmqd3f8d1mLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusFmqd3f8d1mVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusOo4khhdi90Label;
		private PriteTra.UI.VCLibLinkBox EhrRusOo4khhdi90VCLibLinkBox;
		private System.Windows.Forms.Label HospitalizationDateLabel;
		private PriteTra.UI.VCLibDateBox HospitalizationDateVCLibDateBox;
		private System.Windows.Forms.Label StatusLabel;
		private PriteTra.UI.DbcComboBoxTbl StatusComboBoxTbl;
		private System.Windows.Forms.Label ConclusionLabel;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
	}
}
