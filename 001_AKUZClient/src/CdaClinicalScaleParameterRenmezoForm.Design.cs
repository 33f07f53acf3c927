/*
 * Editor form for one clinical scale parameter entity, showing two link boxes and a numeric score
 * box, each beside a label. The constructor lays the controls out at a fixed 620 by 85 size, and
 * CustomInitControls binds each control to its entity field.
 */
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
	public class CdaClinicalScaleParameterRenmezoForm : AKUZDataForm {
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Hard cast of the base form's bound object, so any other type there makes access throw
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO CdaClinicalScaleParameterRenmezo { get { return (AKUZ.Entities.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO)this.DataObjectAtPath; } }

		public CdaClinicalScaleParameterRenmezoForm() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Выполнить настройку связанных элементов управления на форме.
		/// </summary>
		protected override void CustomInitControls() {
			#region Controls init
			// Each control is given its entity field path and is then registered with the form
			// through Connect.
			MainEhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.sipMainEhrRusBl1q5ar6fu);
			this.Connect(MainEhrRusBl1q5ar6fuVCLibLinkBox);
			DescEhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.sipDescEhrRusBl1q5ar6fu);
			this.Connect(DescEhrRusBl1q5ar6fuVCLibLinkBox);
			ScoreAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.siaScore);
			this.Connect(ScoreAKUZNumBox);
			#endregion
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора
		/// </summary>
		private void InitializeComponent() {
			this.MainEhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.DescEhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
			this.ScoreLabel = new System.Windows.Forms.Label();
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ScoreAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MainEhrRusBl1q5ar6fuLabel
			// 
			this.MainEhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.MainEhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
			this.MainEhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 10);
			this.MainEhrRusBl1q5ar6fuLabel.Name = "MainEhrRusBl1q5ar6fuLabel";
			this.MainEhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(229, 13);
			this.MainEhrRusBl1q5ar6fuLabel.TabIndex = 0;
			this.MainEhrRusBl1q5ar6fuLabel.Text = "Параметр клинических шкал и опросников:";
			// 
			// DescEhrRusBl1q5ar6fuLabel
			// 
			this.DescEhrRusBl1q5ar6fuLabel.AutoSize = true;
			this.DescEhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescEhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(12, 35);
			this.DescEhrRusBl1q5ar6fuLabel.Name = "DescEhrRusBl1q5ar6fuLabel";
			this.DescEhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(295, 13);
			this.DescEhrRusBl1q5ar6fuLabel.TabIndex = 2;
			this.DescEhrRusBl1q5ar6fuLabel.Text = "Уточняющий параметр клинических шкал и опросников:";
			// 
			// ScoreLabel
			// 
			this.ScoreLabel.AutoSize = true;
			this.ScoreLabel.BackColor = System.Drawing.Color.Transparent;
			this.ScoreLabel.Location = new System.Drawing.Point(12, 60);
			this.ScoreLabel.Name = "ScoreLabel";
			this.ScoreLabel.Size = new System.Drawing.Size(92, 13);
			this.ScoreLabel.TabIndex = 4;
			this.ScoreLabel.Text = "Бальная оценка:";
			// 
			// MainEhrRusBl1q5ar6fuVCLibLinkBox
			// 
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(324, 10);
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.Name = "MainEhrRusBl1q5ar6fuVCLibLinkBox";
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(293, 20);
			this.MainEhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 0;
			// 
			// DescEhrRusBl1q5ar6fuVCLibLinkBox
			// 
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(324, 35);
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.Name = "DescEhrRusBl1q5ar6fuVCLibLinkBox";
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(293, 20);
			this.DescEhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 1;
			// 
			// ScoreAKUZNumBox
			// 
			this.ScoreAKUZNumBox.Editing = false;
			this.ScoreAKUZNumBox.Location = new System.Drawing.Point(324, 60);
			this.ScoreAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ScoreAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ScoreAKUZNumBox.Name = "ScoreAKUZNumBox";
			this.ScoreAKUZNumBox.Size = new System.Drawing.Size(86, 20);
			this.ScoreAKUZNumBox.TabIndex = 2;
			// 
			// CdaClinicalScaleParameterRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MainEhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.MainEhrRusBl1q5ar6fuVCLibLinkBox);
			this.Controls.Add(this.DescEhrRusBl1q5ar6fuLabel);
			this.Controls.Add(this.DescEhrRusBl1q5ar6fuVCLibLinkBox);
			this.Controls.Add(this.ScoreLabel);
			this.Controls.Add(this.ScoreAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(620, 85);
			this.MinimumSize = new System.Drawing.Size(620, 85);
			this.Name = "CdaClinicalScaleParameterRenmezoForm";
			this.Size = new System.Drawing.Size(620, 85);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private PriteTra.UI.VCLibLinkBox MainEhrRusBl1q5ar6fuVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DescEhrRusBl1q5ar6fuVCLibLinkBox;
		/// <summary>
		/// MinValue and MaxValue limit the score to 0..100, and the decimal array {100,0,0,0} holds
		/// 100 in its low word with scale 0.
		/// </summary>
		private PriteTra.UI.AKUZNumBox ScoreAKUZNumBox;
		private System.Windows.Forms.Label MainEhrRusBl1q5ar6fuLabel;
		private System.Windows.Forms.Label DescEhrRusBl1q5ar6fuLabel;
		private System.Windows.Forms.Label ScoreLabel;
	}
}
