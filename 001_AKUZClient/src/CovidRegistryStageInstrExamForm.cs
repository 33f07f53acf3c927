/*
 * Binds an exam record's date, exam_mo, type and result to four editor controls and makes the
 * result depend on the type. The result box stays read-only while no type is set. Each time its
 * list opens, the list is filtered by the chosen type's IdEHR. Changing the type clears the result
 * and recomputes the lock, and every data reload recomputes it as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CovidRegistryStageInstrExamForm : AKUZDataForm
	{
		private IContainer components;
		private VCLibDateBox exam_dateVCLibDateBox;
		private VCLibLinkBox exam_moVCLibLinkBox;
		private VCLibLinkBox exam_typeVCLibLinkBox;
		private VCLibLinkBox exam_resultVCLibLinkBox;
		private Label exam_dateLabel;
		private Label exam_moLabel;
		private Label exam_typeLabel;
		private Label exam_resultLabel;

		private AKUZ.Entities.COVID_REGISTRY_STAGE_INSTR_EXAM CovidRegistryStageInstrExam { get { return (AKUZ.Entities.COVID_REGISTRY_STAGE_INSTR_EXAM)DataObjectAtPath; } }

		public CovidRegistryStageInstrExamForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			exam_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_STAGE_INSTR_EXAM.siaexam_date);
			Connect(exam_dateVCLibDateBox);

			exam_moVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE_INSTR_EXAM.sipexam_mo);
			exam_moVCLibLinkBox.DisplayLexem = new Path(EHR_RUS_MDR308.sianameShort);
			// Offers only entries that have a matching COVID_REGISTRY_MO_DICT row: same EhrRusID,
			// and PlaceOfUse ANDed with choice 4 equals choice 4, so that bit must be set.
			exam_moVCLibLinkBox.PreferredFilter =
				new CriterionExists()
				{
					EntityName = "AKUZ.COVID_REGISTRY_MO_DICT",
					Condition = new Criteria
					(
						new Criterion(new Path(COVID_REGISTRY_MO_DICT.sipEhrRusMdr308, EHR_RUS_MDR308.siaEhrRusID), new Path(EHR_RUS_MDR308.siaEhrRusID) { OwnerQueryLevel = 1 }),
						new Criterion(new MathOperator() { Sign = "&", Operand1 = new Path(COVID_REGISTRY_MO_DICT.sichPlaceOfUse), Operand2 = new ChoiceOperand(4, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse") }, new ChoiceOperand(4, "AKUZ.COVID_REGISTRY_MO_DICT", "PlaceOfUse"))
					)
				};
			Connect(exam_moVCLibLinkBox);

			exam_typeVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE_INSTR_EXAM.sipexam_type);
			exam_typeVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_BPD4R559MF.siatype_code, new ConstOperand(2));
			// IdEHR is loaded with each chosen type because the result filter reads it.
			exam_typeVCLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_BPD4R559MF.siaIdEHR);
			Connect(exam_typeVCLibLinkBox);

			exam_resultVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE_INSTR_EXAM.sipexam_result);
			Connect(exam_resultVCLibLinkBox);
		}

		public override void RefreshData()
		{
			base.RefreshData();
			// The lock state is recomputed on every data load. Between loads, changes to the type
			// keep it current.
			RefreshControls();
		}

		private void exam_resultVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Rebuilt at each opening so it follows the current type. It dereferences exam_type,
			// which is set whenever RefreshControls has left this box editable.
			exam_resultVCLibLinkBox.HiddenFilter = CovidRegistryClientModule.GetExamResultFilter(CovidRegistryStageInstrExam.exam_type.IdEHR.Value);
		}

		private void exam_typeVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A result picked under the previous type's filter may not fit the new type, so it is
			// dropped.
			CovidRegistryStageInstrExam.exam_result = null;
			RefreshControls();
		}

		private void RefreshControls()
		{
			// Recomputed after each type edit and each reload.
			exam_resultVCLibLinkBox.ForceReadOnly = (CovidRegistryStageInstrExam.exam_type == null);
			exam_resultVCLibLinkBox.RefreshData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.exam_dateLabel = new Label();
			this.exam_moLabel = new Label();
			this.exam_typeLabel = new Label();
			this.exam_resultLabel = new Label();
			this.exam_dateVCLibDateBox = new VCLibDateBox();
			this.exam_moVCLibLinkBox = new VCLibLinkBox();
			this.exam_typeVCLibLinkBox = new VCLibLinkBox();
			this.exam_resultVCLibLinkBox = new VCLibLinkBox();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// exam_dateLabel
			// 
			this.exam_dateLabel.AutoSize = true;
			this.exam_dateLabel.Location = new Point(6, 9);
			this.exam_dateLabel.Name = "exam_dateLabel";
			this.exam_dateLabel.Size = new Size(111, 13);
			this.exam_dateLabel.TabIndex = 4;
			this.exam_dateLabel.Text = "Дата исследования:";
			// 
			// exam_moLabel
			// 
			this.exam_moLabel.AutoSize = true;
			this.exam_moLabel.Location = new Point(5, 61);
			this.exam_moLabel.Name = "exam_moLabel";
			this.exam_moLabel.Size = new Size(176, 13);
			this.exam_moLabel.TabIndex = 6;
			this.exam_moLabel.Text = "МО, проводившая исследование:";
			// 
			// exam_typeLabel
			// 
			this.exam_typeLabel.AutoSize = true;
			this.exam_typeLabel.Location = new Point(6, 35);
			this.exam_typeLabel.Name = "exam_typeLabel";
			this.exam_typeLabel.Size = new Size(175, 13);
			this.exam_typeLabel.TabIndex = 8;
			this.exam_typeLabel.Text = "Диагностическое исследование:";
			// 
			// exam_resultLabel
			// 
			this.exam_resultLabel.AutoSize = true;
			this.exam_resultLabel.Location = new Point(6, 87);
			this.exam_resultLabel.Name = "exam_resultLabel";
			this.exam_resultLabel.Size = new Size(62, 13);
			this.exam_resultLabel.TabIndex = 10;
			this.exam_resultLabel.Text = "Результат:";
			// 
			// exam_dateVCLibDateBox
			// 
			this.exam_dateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			this.exam_dateVCLibDateBox.EditTextInShortDateFromat = true;
			this.exam_dateVCLibDateBox.Location = new Point(187, 7);
			this.exam_dateVCLibDateBox.Name = "exam_dateVCLibDateBox";
			this.exam_dateVCLibDateBox.Size = new Size(120, 20);
			this.exam_dateVCLibDateBox.TabIndex = 0;
			// 
			// exam_moVCLibLinkBox
			// 
			this.exam_moVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.exam_moVCLibLinkBox.EnteredText = "";
			this.exam_moVCLibLinkBox.Location = new Point(187, 59);
			this.exam_moVCLibLinkBox.Name = "exam_moVCLibLinkBox";
			this.exam_moVCLibLinkBox.Size = new Size(377, 20);
			this.exam_moVCLibLinkBox.TabIndex = 2;
			// 
			// exam_typeVCLibLinkBox
			// 
			this.exam_typeVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.exam_typeVCLibLinkBox.EnteredText = "";
			this.exam_typeVCLibLinkBox.Location = new Point(187, 33);
			this.exam_typeVCLibLinkBox.Name = "exam_typeVCLibLinkBox";
			this.exam_typeVCLibLinkBox.Size = new Size(377, 20);
			this.exam_typeVCLibLinkBox.TabIndex = 1;
			this.exam_typeVCLibLinkBox.OnEdited += new EventHandler(this.exam_typeVCLibLinkBox_OnEdited);
			// 
			// exam_resultVCLibLinkBox
			// 
			this.exam_resultVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.exam_resultVCLibLinkBox.EnteredText = "";
			this.exam_resultVCLibLinkBox.ForceReadOnly = true;
			this.exam_resultVCLibLinkBox.Location = new Point(187, 85);
			this.exam_resultVCLibLinkBox.Name = "exam_resultVCLibLinkBox";
			this.exam_resultVCLibLinkBox.Size = new Size(377, 20);
			this.exam_resultVCLibLinkBox.TabIndex = 3;
			this.exam_resultVCLibLinkBox.OnSelecting += new EventHandler(this.exam_resultVCLibLinkBox_OnSelecting);
			// 
			// CovidRegistryStageInstrExamForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.exam_dateLabel);
			this.Controls.Add(this.exam_dateVCLibDateBox);
			this.Controls.Add(this.exam_moLabel);
			this.Controls.Add(this.exam_moVCLibLinkBox);
			this.Controls.Add(this.exam_typeLabel);
			this.Controls.Add(this.exam_typeVCLibLinkBox);
			this.Controls.Add(this.exam_resultLabel);
			this.Controls.Add(this.exam_resultVCLibLinkBox);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new Size(572, 112);
			this.MinimumSize = new Size(572, 112);
			this.Name = "CovidRegistryStageInstrExamForm";
			this.Size = new Size(572, 112);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
