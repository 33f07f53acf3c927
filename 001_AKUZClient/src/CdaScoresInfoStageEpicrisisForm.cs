/*
 * Shows and edits one scale record (a CDA_SCORES_INFO_STAGE_EPICRISIS object) on a data form.
 * InitializeComponent builds and places the controls. CustomInitControls then binds six of them to
 * the object's attributes: each gets an attribute path through SetDataPath and is then passed to
 * Connect. The two date boxes share one date-time attribute: one edits its date and the other its
 * time.
 */
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения о шкале.
	/// </summary>
	public class CdaScoresInfoStageEpicrisisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		/// <summary>
		/// Shares its attribute with DateScaleCalcVCLibDateBox, but InitializeComponent sets it to
		/// hours and minutes only ("HH:mm", InputFormat.Time) and hides its button.
		/// </summary>
		private VCLibDateBox TimeScaleCalcDateBox;
		private VCLibDateBox DateScaleCalcVCLibDateBox;
		private DbcTextBox InterprResultDbcTextBox;
		private Label label2;
		private Label label3;
		private VCLibLinkBox EhrRusEhndeh99sivcLibLinkBox;
		private Label label1;
		private DbcTextBox CalcResultdbcTextBox;

		#region Доступ к данным

		/// <summary>
		/// Сведения о шкале.
		/// </summary>
		private CDA_SCORES_INFO_STAGE_EPICRISIS CdaScoresInfoStageEpicrisis
		{
			// A direct cast, so if the object at the data path is of another type it throws
			// InvalidCastException instead of returning null.
			get { return (CDA_SCORES_INFO_STAGE_EPICRISIS)DataObjectAtPath; }
		}

		#endregion Доступ к данным

		#region Конструкторы

		/// <summary>
		/// Создает форму сведений о шкале.
		/// </summary>
		public CdaScoresInfoStageEpicrisisForm()
		{
			InitializeComponent();
		}

		#endregion Конструкторы

		#region Инициализация формы

		/// <summary>
		/// Выполняет инициализацию данных объекта CDA_SCORES_INFO_STAGE_EPICRISIS
		/// </summary>
		protected override void CustomInitControls()
		{
			// Both date boxes get the same path, siaDateTimeScaleCalc, so the date box and the
			// time box edit two parts of one value.
			DateScaleCalcVCLibDateBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.siaDateTimeScaleCalc);
			Connect(DateScaleCalcVCLibDateBox);
			TimeScaleCalcDateBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.siaDateTimeScaleCalc);
			Connect(TimeScaleCalcDateBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			InterprResultDbcTextBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.siaInterprResult);
			Connect(InterprResultDbcTextBox);
			EhrRusEhndeh99sivcLibLinkBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.sipEhrRusEhndeh99si);
			Connect(EhrRusEhndeh99sivcLibLinkBox);
			CalcResultdbcTextBox.SetDataPath(CDA_SCORES_INFO_STAGE_EPICRISIS.siaCalcResult);
			Connect(CalcResultdbcTextBox);
		}

		#endregion
		
		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing is true; the base class is called in
			// both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TimeScaleCalcDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateScaleCalcVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.InterprResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.EhrRusEhndeh99sivcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CalcResultdbcTextBox = new PriteTra.UI.DbcTextBox();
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
			// TimeScaleCalcDateBox
			// 
			this.TimeScaleCalcDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeScaleCalcDateBox.ButtonVisible = false;
			this.TimeScaleCalcDateBox.DateTimeFormat = "HH:mm";
			this.TimeScaleCalcDateBox.EditTextInShortDateFromat = true;
			this.TimeScaleCalcDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.
				Time;
			this.TimeScaleCalcDateBox.Location = new System.Drawing.Point(411, 147);
			this.TimeScaleCalcDateBox.Name = "TimeScaleCalcDateBox";
			this.TimeScaleCalcDateBox.Size = new System.Drawing.Size(75, 20);
			this.TimeScaleCalcDateBox.TabIndex = 2;
			// 
			// DateScaleCalcVCLibDateBox
			// 
			this.DateScaleCalcVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateScaleCalcVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateScaleCalcVCLibDateBox.Location = new System.Drawing.Point(12, 147);
			this.DateScaleCalcVCLibDateBox.Name = "DateScaleCalcVCLibDateBox";
			this.DateScaleCalcVCLibDateBox.Size = new System.Drawing.Size(392, 20);
			this.DateScaleCalcVCLibDateBox.TabIndex = 1;
			// 
			// InterprResultDbcTextBox
			// 
			this.InterprResultDbcTextBox.Location = new System.Drawing.Point(13, 67);
			this.InterprResultDbcTextBox.Multiline = true;
			this.InterprResultDbcTextBox.Name = "InterprResultDbcTextBox";
			this.InterprResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.InterprResultDbcTextBox.Size = new System.Drawing.Size(473, 60);
			this.InterprResultDbcTextBox.TabIndex = 6;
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
			// CalcResultdbcTextBox
			// 
			this.CalcResultdbcTextBox.Location = new System.Drawing.Point(122, 177);
			this.CalcResultdbcTextBox.Name = "CalcResultdbcTextBox";
			this.CalcResultdbcTextBox.Size = new System.Drawing.Size(219, 20);
			this.CalcResultdbcTextBox.TabIndex = 9;
			// 
			// CdaScoresInfoStageEpicrisisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CalcResultdbcTextBox);
			this.Controls.Add(this.InterprResultDbcTextBox);
			this.Controls.Add(this.TimeScaleCalcDateBox);
			this.Controls.Add(this.DateScaleCalcVCLibDateBox);
			this.Controls.Add(this.EhrRusEhndeh99sivcLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(1111, 1000);
			this.Name = "CdaScoresInfoStageEpicrisisForm";
			this.Size = new System.Drawing.Size(498, 215);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
