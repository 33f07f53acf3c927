/*
 * Edits one CDA_SCORES_PREOP_EPICRIS entity with two link boxes, two text boxes for the result and
 * its interpretation, and a date box paired with a time box. CustomInitControls gives each control
 * an entity path and passes it to Connect, one control at a time. Both date boxes share
 * siaCalculationDateTime, so the shown date and clock time come from one stored value.
 */
using System.Windows.Forms;

using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// + cda_ScoresPreopEpicrisForm - профилактическое назначение - результат применения шкалы;
	/// </summary>
	public class CdaScoresPreopEpicrisForm : AKUZDataForm
	{
		#region ComponentHandlers
		#endregion
		#region Fields
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99sivcLibLinkBox;
		private PriteTra.UI.DbcTextBox ResultInterpretationDbcTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox CalculationDateVCLibDateBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox CalculationTimeDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox CalculationResultdbcTextBox;
		#endregion
		#region Properties
		/// <summary>
		/// Same cast rule as the other forms: a null object stays null, and any other type throws.
		/// </summary>
		AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS CdaScoresPreopEpicris
		{
			get { return (AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS) DataObjectAtPath; }
		}
		#endregion
		#region ClassInit
		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaScoresPreopEpicrisForm()
		{
			InitializeComponent();
		}
		#endregion
		#region FormInitMethods - инициализация формы
		protected override void CustomInitControls()
		{
			// This box and the next are bound to the same siaCalculationDateTime path. This one
			// shows the date, and CalculationTimeDateBox shows the same value in HH:mm format.
			CalculationDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.siaCalculationDateTime);
			Connect(CalculationDateVCLibDateBox);
			CalculationTimeDateBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.siaCalculationDateTime);
			Connect(CalculationTimeDateBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			// The interpretation is the multiline box near the top of the form. The result further
			// down is a single-line box beside EhrRusS0JLHGTLBJVCLibLinkBox.
			ResultInterpretationDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.siaResultInterpretation);
			Connect(ResultInterpretationDbcTextBox);
			EhrRusEhndeh99sivcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99sivcLibLinkBox);
			CalculationResultdbcTextBox.SetDataPath(AKUZ.Entities.CDA_SCORES_PREOP_EPICRIS.siaCalculationResult);
			Connect(CalculationResultdbcTextBox);
		}
		#endregion
		#region Prirvate and protected methods
		#region GeneratedEventHandlers
		#endregion

		#endregion
		#region Removed from prepared form

		#endregion

		#region Windows Form Designer generated code
		#region .dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null in this class, so on disposal only the base.Dispose call does
			// any work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region InitializeComponent
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CalculationTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.CalculationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResultInterpretationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99sivcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CalculationResultdbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(9, 130);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(160, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата и время расчета шкалы:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(347, 177);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(139, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
			// 
			// CalculationTimeDateBox
			// 
			this.CalculationTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalculationTimeDateBox.ButtonVisible = false;
			this.CalculationTimeDateBox.DateTimeFormat = "HH:mm";
			this.CalculationTimeDateBox.EditTextInShortDateFromat = true;
			this.CalculationTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.CalculationTimeDateBox.Location = new System.Drawing.Point(411, 147);
			this.CalculationTimeDateBox.Name = "CalculationTimeDateBox";
			this.CalculationTimeDateBox.Size = new System.Drawing.Size(75, 20);
			this.CalculationTimeDateBox.TabIndex = 2;
			// 
			// CalculationDateVCLibDateBox
			// 
			this.CalculationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CalculationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CalculationDateVCLibDateBox.Location = new System.Drawing.Point(12, 147);
			this.CalculationDateVCLibDateBox.Name = "CalculationDateVCLibDateBox";
			this.CalculationDateVCLibDateBox.Size = new System.Drawing.Size(392, 20);
			this.CalculationDateVCLibDateBox.TabIndex = 1;
			// 
			// ResultInterpretationDbcTextBox
			// 
			this.ResultInterpretationDbcTextBox.Location = new System.Drawing.Point(13, 67);
			this.ResultInterpretationDbcTextBox.Multiline = true;
			this.ResultInterpretationDbcTextBox.Name = "ResultInterpretationDbcTextBox";
			this.ResultInterpretationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResultInterpretationDbcTextBox.Size = new System.Drawing.Size(473, 60);
			this.ResultInterpretationDbcTextBox.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(11, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(148, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Интерпретация результата:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(10, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Название шкалы:";
			// 
			// EhrRusEhndeh99sivcLibLinkBox
			// 
			this.EhrRusEhndeh99sivcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEhndeh99sivcLibLinkBox.EnteredText = "";
			this.EhrRusEhndeh99sivcLibLinkBox.Location = new System.Drawing.Point(13, 24);
			this.EhrRusEhndeh99sivcLibLinkBox.Name = "EhrRusEhndeh99sivcLibLinkBox";
			this.EhrRusEhndeh99sivcLibLinkBox.Size = new System.Drawing.Size(473, 20);
			this.EhrRusEhndeh99sivcLibLinkBox.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(11, 180);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Результат расчета:";
			// 
			// CalculationResultdbcTextBox
			// 
			this.CalculationResultdbcTextBox.Location = new System.Drawing.Point(122, 177);
			this.CalculationResultdbcTextBox.Name = "CalculationResultdbcTextBox";
			this.CalculationResultdbcTextBox.Size = new System.Drawing.Size(219, 20);
			this.CalculationResultdbcTextBox.TabIndex = 9;
			// 
			// CdaScoresPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CalculationResultdbcTextBox);
			this.Controls.Add(this.ResultInterpretationDbcTextBox);
			this.Controls.Add(this.CalculationTimeDateBox);
			this.Controls.Add(this.CalculationDateVCLibDateBox);
			this.Controls.Add(this.EhrRusEhndeh99sivcLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1111, 1000);
			this.Name = "CdaScoresPreopEpicrisForm";
			this.Size = new System.Drawing.Size(498, 215);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
}
