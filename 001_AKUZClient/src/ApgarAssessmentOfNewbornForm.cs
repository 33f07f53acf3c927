/*
 * Edits one Apgar newborn assessment record. CustomInitControls binds six drop-down lists and a
 * numeric box to fields of the record. Five of the lists share one edit handler. Whenever
 * heartbeat, breathing, skin colour, muscle tone or reflexes changes, the handler rewrites the
 * record's Rating as the sum of those five fields and redraws the rating box, which the user can't
 * edit. The time-after-birth list is bound but triggers no recalculation.
 */
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace AKUZ.Client
{
	public class ApgarAssessmentOfNewbornForm : AKUZDataForm
	{
		private IContainer components;
		private DbcComboBoxTbl TimeAfterBirthDbcComboBoxTbl;
		private DbcComboBoxTbl HeartbeatDbcComboBoxTbl;
		private DbcComboBoxTbl BreathingDbcComboBoxTbl;
		private DbcComboBoxTbl ColorSkinDbcComboBoxTbl;
		private DbcComboBoxTbl MuscleToneDbcComboBoxTbl;
		private DbcComboBoxTbl ReflexesDbcComboBoxTbl;
		private AKUZNumBox RatingAKUZNumBox;
		private Label TimeAfterBirthLabel;
		private Label HeartbeatLabel;
		private Label BreathingLabel;
		private Label ColorSkinLabel;
		private Label MuscleToneLabel;
		private Label ReflexesLabel;
		private Label RatingLabel;
		/// <summary>
		/// Casts DataObjectAtPath to the assessment entity on each read, so the handler works on
		/// whatever record the form currently holds.
		/// </summary>
		private Entities.APGAR_ASSESSMENT_OF_NEWBORN ApgarAssessmentOfNewborn
		{
			get
			{
				return (Entities.APGAR_ASSESSMENT_OF_NEWBORN)(object)this.DataObjectAtPath;
			}
		}
		public ApgarAssessmentOfNewbornForm()
		{
			this.InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			// Each control gets its entity field path before it is passed to Connect.
			this.TimeAfterBirthDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichTimeAfterBirth);
			base.Connect(this.TimeAfterBirthDbcComboBoxTbl);
			this.HeartbeatDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichHeartbeat);
			base.Connect(this.HeartbeatDbcComboBoxTbl);
			this.BreathingDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichBreathing);
			base.Connect(this.BreathingDbcComboBoxTbl);
			this.ColorSkinDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichColorSkin);
			base.Connect(this.ColorSkinDbcComboBoxTbl);
			this.MuscleToneDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichMuscleTone);
			base.Connect(this.MuscleToneDbcComboBoxTbl);
			this.ReflexesDbcComboBoxTbl.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.sichReflexes);
			base.Connect(this.ReflexesDbcComboBoxTbl);
			this.RatingAKUZNumBox.SetDataPath(Entities.APGAR_ASSESSMENT_OF_NEWBORN.siaRating);
			base.Connect(this.RatingAKUZNumBox);
		}
		/// <summary>
		/// Shared by all five score lists. Rating is first reset to 0 so repeated edits don't pile
		/// up, and null scores add nothing. For example, with heartbeat 2, breathing 1 and the rest
		/// unset, the rating is 3.
		/// </summary>
		private void HeartbeatDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
		{
			this.ApgarAssessmentOfNewborn.Rating.Value = 0;
			if (!this.ApgarAssessmentOfNewborn.Heartbeat.IsNull)
			{
				this.ApgarAssessmentOfNewborn.Rating.Value += this.ApgarAssessmentOfNewborn.Heartbeat.Value;
			}
			if (!this.ApgarAssessmentOfNewborn.Breathing.IsNull)
			{
				this.ApgarAssessmentOfNewborn.Rating.Value += this.ApgarAssessmentOfNewborn.Breathing.Value;
			}
			if (!this.ApgarAssessmentOfNewborn.ColorSkin.IsNull)
			{
				this.ApgarAssessmentOfNewborn.Rating.Value += this.ApgarAssessmentOfNewborn.ColorSkin.Value;
			}
			if (!this.ApgarAssessmentOfNewborn.MuscleTone.IsNull)
			{
				this.ApgarAssessmentOfNewborn.Rating.Value += this.ApgarAssessmentOfNewborn.MuscleTone.Value;
			}
			if (!this.ApgarAssessmentOfNewborn.Reflexes.IsNull)
			{
				this.ApgarAssessmentOfNewborn.Rating.Value += this.ApgarAssessmentOfNewborn.Reflexes.Value;
			}
			// The rating was written to the entity, not through the box, so the box is refreshed
			// to show the new sum.
			this.RatingAKUZNumBox.RefreshData();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.TimeAfterBirthLabel = new Label();
			this.HeartbeatLabel = new Label();
			this.BreathingLabel = new Label();
			this.ColorSkinLabel = new Label();
			this.MuscleToneLabel = new Label();
			this.ReflexesLabel = new Label();
			this.RatingLabel = new Label();
			this.TimeAfterBirthDbcComboBoxTbl = new DbcComboBoxTbl();
			this.HeartbeatDbcComboBoxTbl = new DbcComboBoxTbl();
			this.BreathingDbcComboBoxTbl = new DbcComboBoxTbl();
			this.ColorSkinDbcComboBoxTbl = new DbcComboBoxTbl();
			this.MuscleToneDbcComboBoxTbl = new DbcComboBoxTbl();
			this.ReflexesDbcComboBoxTbl = new DbcComboBoxTbl();
			this.RatingAKUZNumBox = new AKUZNumBox();
			((ISupportInitialize)this.errorProvider).BeginInit();
			base.SuspendLayout();
			this.TimeAfterBirthLabel.Location = new Point(3, 3);
			this.TimeAfterBirthLabel.Name = "TimeAfterBirthLabel";
			this.TimeAfterBirthLabel.Size = new Size(79, 32);
			this.TimeAfterBirthLabel.TabIndex = 0;
			this.TimeAfterBirthLabel.Text = "Время после рождения:";
			this.TimeAfterBirthLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.HeartbeatLabel.AutoSize = true;
			this.HeartbeatLabel.Location = new Point(90, 13);
			this.HeartbeatLabel.Name = "HeartbeatLabel";
			this.HeartbeatLabel.Size = new Size(83, 13);
			this.HeartbeatLabel.TabIndex = 2;
			this.HeartbeatLabel.Text = "Сердцебиение:";
			this.HeartbeatLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.BreathingLabel.AutoSize = true;
			this.BreathingLabel.Location = new Point(191, 13);
			this.BreathingLabel.Name = "BreathingLabel";
			this.BreathingLabel.Size = new Size(56, 13);
			this.BreathingLabel.TabIndex = 4;
			this.BreathingLabel.Text = "Дыхание:";
			this.BreathingLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.ColorSkinLabel.AutoSize = true;
			this.ColorSkinLabel.Location = new Point(267, 13);
			this.ColorSkinLabel.Name = "ColorSkinLabel";
			this.ColorSkinLabel.Size = new Size(83, 13);
			this.ColorSkinLabel.TabIndex = 6;
			this.ColorSkinLabel.Text = "Окраска кожи:";
			this.ColorSkinLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.MuscleToneLabel.AutoSize = true;
			this.MuscleToneLabel.Location = new Point(357, 13);
			this.MuscleToneLabel.Name = "MuscleToneLabel";
			this.MuscleToneLabel.Size = new Size(73, 13);
			this.MuscleToneLabel.TabIndex = 8;
			this.MuscleToneLabel.Text = "Тонус мышц:";
			this.MuscleToneLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.ReflexesLabel.AutoSize = true;
			this.ReflexesLabel.Location = new Point(452, 13);
			this.ReflexesLabel.Name = "ReflexesLabel";
			this.ReflexesLabel.Size = new Size(63, 13);
			this.ReflexesLabel.TabIndex = 10;
			this.ReflexesLabel.Text = "Рефлексы:";
			this.ReflexesLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.RatingLabel.Location = new Point(534, 4);
			this.RatingLabel.Name = "RatingLabel";
			this.RatingLabel.Size = new Size(74, 32);
			this.RatingLabel.TabIndex = 12;
			this.RatingLabel.Text = "Оценка в баллах:";
			this.RatingLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.TimeAfterBirthDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TimeAfterBirthDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TimeAfterBirthDbcComboBoxTbl.FormattingEnabled = true;
			this.TimeAfterBirthDbcComboBoxTbl.Location = new Point(3, 38);
			this.TimeAfterBirthDbcComboBoxTbl.Name = "TimeAfterBirthDbcComboBoxTbl";
			this.TimeAfterBirthDbcComboBoxTbl.Size = new Size(82, 21);
			this.TimeAfterBirthDbcComboBoxTbl.TabIndex = 0;
			this.HeartbeatDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.HeartbeatDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.HeartbeatDbcComboBoxTbl.FormattingEnabled = true;
			this.HeartbeatDbcComboBoxTbl.Location = new Point(91, 38);
			this.HeartbeatDbcComboBoxTbl.Name = "HeartbeatDbcComboBoxTbl";
			this.HeartbeatDbcComboBoxTbl.Size = new Size(82, 21);
			this.HeartbeatDbcComboBoxTbl.TabIndex = 1;
			this.HeartbeatDbcComboBoxTbl.OnEdited += new EventHandler(this.HeartbeatDbcComboBoxTbl_OnEdited);
			this.BreathingDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BreathingDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.BreathingDbcComboBoxTbl.FormattingEnabled = true;
			this.BreathingDbcComboBoxTbl.Location = new Point(179, 38);
			this.BreathingDbcComboBoxTbl.Name = "BreathingDbcComboBoxTbl";
			this.BreathingDbcComboBoxTbl.Size = new Size(82, 21);
			this.BreathingDbcComboBoxTbl.TabIndex = 2;
			this.BreathingDbcComboBoxTbl.OnEdited += new EventHandler(this.HeartbeatDbcComboBoxTbl_OnEdited);
			this.ColorSkinDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ColorSkinDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ColorSkinDbcComboBoxTbl.FormattingEnabled = true;
			this.ColorSkinDbcComboBoxTbl.Location = new Point(267, 38);
			this.ColorSkinDbcComboBoxTbl.Name = "ColorSkinDbcComboBoxTbl";
			this.ColorSkinDbcComboBoxTbl.Size = new Size(82, 21);
			this.ColorSkinDbcComboBoxTbl.TabIndex = 3;
			this.ColorSkinDbcComboBoxTbl.OnEdited += new EventHandler(this.HeartbeatDbcComboBoxTbl_OnEdited);
			this.MuscleToneDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MuscleToneDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.MuscleToneDbcComboBoxTbl.FormattingEnabled = true;
			this.MuscleToneDbcComboBoxTbl.Location = new Point(355, 38);
			this.MuscleToneDbcComboBoxTbl.Name = "MuscleToneDbcComboBoxTbl";
			this.MuscleToneDbcComboBoxTbl.Size = new Size(82, 21);
			this.MuscleToneDbcComboBoxTbl.TabIndex = 4;
			this.MuscleToneDbcComboBoxTbl.OnEdited += new EventHandler(this.HeartbeatDbcComboBoxTbl_OnEdited);
			this.ReflexesDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ReflexesDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ReflexesDbcComboBoxTbl.FormattingEnabled = true;
			this.ReflexesDbcComboBoxTbl.Location = new Point(443, 38);
			this.ReflexesDbcComboBoxTbl.Name = "ReflexesDbcComboBoxTbl";
			this.ReflexesDbcComboBoxTbl.Size = new Size(82, 21);
			this.ReflexesDbcComboBoxTbl.TabIndex = 5;
			this.ReflexesDbcComboBoxTbl.OnEdited += new EventHandler(this.HeartbeatDbcComboBoxTbl_OnEdited);
			this.RatingAKUZNumBox.Editing = false;
			this.RatingAKUZNumBox.Enabled = false;
			this.RatingAKUZNumBox.ForceReadOnly = true;
			this.RatingAKUZNumBox.Location = new Point(531, 39);
			this.RatingAKUZNumBox.MaxValue = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.RatingAKUZNumBox.MinValue = default(decimal);
			this.RatingAKUZNumBox.Name = "RatingAKUZNumBox";
			this.RatingAKUZNumBox.Size = new Size(82, 20);
			this.RatingAKUZNumBox.TabIndex = 6;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.TimeAfterBirthLabel);
			base.Controls.Add(this.TimeAfterBirthDbcComboBoxTbl);
			base.Controls.Add(this.HeartbeatLabel);
			base.Controls.Add(this.HeartbeatDbcComboBoxTbl);
			base.Controls.Add(this.BreathingLabel);
			base.Controls.Add(this.BreathingDbcComboBoxTbl);
			base.Controls.Add(this.ColorSkinLabel);
			base.Controls.Add(this.ColorSkinDbcComboBoxTbl);
			base.Controls.Add(this.MuscleToneLabel);
			base.Controls.Add(this.MuscleToneDbcComboBoxTbl);
			base.Controls.Add(this.ReflexesLabel);
			base.Controls.Add(this.ReflexesDbcComboBoxTbl);
			base.Controls.Add(this.RatingLabel);
			base.Controls.Add(this.RatingAKUZNumBox);
			base.FetchMode = FetchMode.Default;
			base.FormSaveBehaviour = SaveBehaviour.Default;
			this.MaximumSize = new Size(618, 64);
			this.MinimumSize = new Size(618, 64);
			base.Name = "ApgarAssessmentOfNewbornForm";
			base.Size = new Size(618, 64);
			((ISupportInitialize)this.errorProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
