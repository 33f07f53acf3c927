/*
 * Shows a small data form for a CDA_CODING_APGAR_SCORE_ONE record with two bound editors: a text
 * box for the measurement time and a numeric box for the total score. InitializeComponent creates
 * and places both editors, and CustomInitControls binds each one to its field by data path and
 * passes it to Connect.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.Entity;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.WinForms;

#endregion

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для отображения оценки по шкале APGAR - первая
	/// </summary>
	public class CdaCodingApgarScoreOneForm : AKUZDataForm
	{
		#region Public Properties

		/// <summary>
		/// Оценка по шкале APGAR - первая
		/// </summary>
		private CDA_CODING_APGAR_SCORE_ONE CdaCodingApgarScoreOne { get { return (CDA_CODING_APGAR_SCORE_ONE)DataObjectAtPath; } }

		#endregion

		#region Fields
		private System.ComponentModel.IContainer components;

		private DbcTextBox TimeMeasureDbcTextBox;
		private AKUZNumBox ResultScoreAKUZNumBox;

		private System.Windows.Forms.Label TimeMeasureLabel;
		private System.Windows.Forms.Label ResultScoreLabel;
		#endregion	

		#region Designer generated code
		/// <summary>
		/// Designer supported constructor
		/// </summary>
        public CdaCodingApgarScoreOneForm()
		{
			InitializeComponent();
		}

		#region  Protected methods

		/// <summary>
		/// Настройка элементов формы
		/// </summary>
		override protected void CustomInitControls()
		{
            // The path is set before Connect for each editor, so every pair of calls belongs to
            // one control.
            TimeMeasureDbcTextBox.SetDataPath(CDA_CODING_APGAR_SCORE_ONE.siaTimeMeasure);
            Connect(TimeMeasureDbcTextBox);

            ResultScoreAKUZNumBox.SetDataPath(CDA_CODING_APGAR_SCORE_ONE.siaResultScore);
            Connect(ResultScoreAKUZNumBox);
		}
		#endregion


		#region  Dispose methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on explicit disposal and only when it is
			// not null; base.Dispose always follows.
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// The score box is limited to the range 0 to 100. new decimal(new int[] { 100, 0, 0, 0 })
		/// puts 100 in the low 32 bits with zero scale and sign, which gives 100m, and the all-zero
		/// array gives 0m.
		/// </summary>
		void InitializeComponent()
		{
            this.TimeMeasureLabel = new System.Windows.Forms.Label();
            this.ResultScoreLabel = new System.Windows.Forms.Label();
            
            this.TimeMeasureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultScoreAKUZNumBox = new PriteTra.UI.AKUZNumBox();

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();

            this.TimeMeasureLabel.AutoSize = true;
            this.TimeMeasureLabel.BackColor = System.Drawing.Color.Transparent;
			this.TimeMeasureLabel.Location = new System.Drawing.Point(12, 15);
            this.TimeMeasureLabel.Name = "TimeMeasureLabel";
            this.TimeMeasureLabel.Size = new System.Drawing.Size(139, 13);
            this.TimeMeasureLabel.TabIndex = 2;
            this.TimeMeasureLabel.Text = "Время измерения шкалы:";

            this.ResultScoreLabel.AutoSize = true;
            this.ResultScoreLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultScoreLabel.Location = new System.Drawing.Point(12, 60);
            this.ResultScoreLabel.Name = "ResultScoreLabel";
            this.ResultScoreLabel.Size = new System.Drawing.Size(208, 13);
            this.ResultScoreLabel.TabIndex = 4;
            this.ResultScoreLabel.Text = "Итоговое количество баллов по шкале:";
            
            this.TimeMeasureDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TimeMeasureDbcTextBox.Location = new System.Drawing.Point(240, 12);
            this.TimeMeasureDbcTextBox.Name = "TimeMeasureDbcTextBox";
            this.TimeMeasureDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TimeMeasureDbcTextBox.TabIndex = 0;

            this.ResultScoreAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultScoreAKUZNumBox.Editing = false;
            this.ResultScoreAKUZNumBox.Location = new System.Drawing.Point(240, 53);
            this.ResultScoreAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ResultScoreAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ResultScoreAKUZNumBox.Name = "ResultScoreAKUZNumBox";
            this.ResultScoreAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.ResultScoreAKUZNumBox.TabIndex = 1;
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			
            this.Controls.Add(this.TimeMeasureLabel);
            this.Controls.Add(this.TimeMeasureDbcTextBox);
            this.Controls.Add(this.ResultScoreLabel);
            this.Controls.Add(this.ResultScoreAKUZNumBox);

			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaCodingApgarScoreOneForm";
			this.Size = new System.Drawing.Size(490, 95);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		#endregion //Designer generated code
	}
}
