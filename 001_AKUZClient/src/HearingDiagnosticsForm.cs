/*
 * A WinForms editing panel that binds its controls to a DIAGNOSTICS_RESULTS record, which it also
 * reads through AMBULANCE_CARD_RECORD and MEDICAL_RECORD paths. CustomInitControls gives each
 * control its data path and connects it. It also sets up the service picker's preferred and hidden
 * filters and restricts divisions. RefreshData locks saved X-ray records before the base refresh.
 * Edit handlers copy an MKB name into the diagnosis, and store the entered date in a static that
 * XRayDiagnosticsClientModule shares.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Entities;
using PriteTra.Entities.Objects;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using VCLib.Entities;

using AKUZ.Entities;

// Форма диагностического выполнения услуги

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования диагностических данных
	/// </summary>
	public class HearingDiagnosticsForm : AKUZDataForm
	{
		private IContainer components;
		private VCLibDateBox VisitDateDTP;
		private Label label3;
		private Label label5;
		private PostLinkBox PostLinkBox;
		private Label label1;
		private DbcTextBox ServiceNameTextBox;
		private MedicalServiceLinkBox ServiceLinkBox;
		private GroupBox groupBox5;
		private Label label6;
		private DbcTextBox DiagnosisTextBox;
		private MKBCodeLinkBox MkbLinkBox;
		private Label label7;
		private Label label2;
		private VCLibLinkBox DivisionLinkBox;
		private DbcNumericUpDown QuantityNumBox;
		private Label label12;
		private DbcComboBoxTbl PaymentTypeComboBox;
		private Label label16;

		/// <summary>
		/// A direct cast: if the bound object is not a DIAGNOSTICS_RESULTS, every use throws
		/// InvalidCastException.
		/// </summary>
		private DIAGNOSTICS_RESULTS DiagnosticsResults { get { return (DIAGNOSTICS_RESULTS)DataObjectAtPath; } }

		/// <summary>
		/// Конструктор
		/// </summary>
		public HearingDiagnosticsForm()
		{
			InitializeComponent();
		}
		#region Методы

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Инициализация контролов даты, времени
			VisitDateDTP.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(VisitDateDTP);

			// Инициализация контрола для доктора
			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);

			// Инициализация контрола для услуг
			ServiceLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipResearch));
			// The custom "Researches" value is a ';'-separated code list, e.g. "A1;B2" gives codes
			// {"A1","B2"}; when it is null or empty, no preferred filter is set.
			string researches = DiagnosticsResults.Description.Custom["Researches"];
			if (!string.IsNullOrEmpty(researches))
			{
				string[] codes = researches.Split(';');
				if (codes.Length > 0)
				{
					// OR means a service qualifies if its code is in the list or its research
					// type's entity ID equals this record's DataIndex.
					Criteria filter = new Criteria(ConditionType.Or);
					filter.Add
					(new Criterion(new Path(MEDICAL_SERVICE.siaCode), new ConstOperand(codes), CriterionOperator.In));
					filter.Add
					(new Criterion
						(new Path(MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID),
						 new ConstOperand(DiagnosticsResults.DataIndex)));
					ServiceLinkBox.PreferredFilter = filter;
				}
			}
			
			Connect(ServiceLinkBox);

			// Связываем контрол для услуг с полем отображения названия услуги
			ServiceNameTextBox.SetDataPath(MEDICAL_SERVICE.siaName);
			// Connecting through the link box makes the read-only name box show the name of
			// whichever service is selected.
			ServiceLinkBox.Connect(ServiceNameTextBox);


			// Инициализация контрола выбора кода МКБ-10
			MkbLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaMkb));
			// The MKB name is fetched together with the code so that MkbLinkBox_OnEdited can read
			// mkb.Name.
			MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(MkbLinkBox);

			// Инициализация контрола ввода диагноза
			DiagnosisTextBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaDiagnosis));
			Connect(DiagnosisTextBox);

			// Инициализация контрола для отделений
			DivisionLinkBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipDivision));
			DivisionLinkBox.SetSearchPath(new[] { new Path(DIVISION.siaCode), new Path(DIVISION.siaName) });
			// Only divisions whose branch belongs to the configured main LpuMain are offered.
			DivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
				new BaseObjectOperand(LocalConfiguration.LpuMain));
			Connect(DivisionLinkBox);

			// Инициализация контрола вида оплаты
			PaymentTypeComboBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.sipPaymentType));
			Connect(PaymentTypeComboBox);

			// Инициализация контрола кратности
			QuantityNumBox.SetDataPath(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			Connect(QuantityNumBox);
		}

		/// <summary>
		/// Обновление представления данных
		/// </summary>
		public override void RefreshData()
		{
			// Saved X_RAY_DIAGNOSTICS records become read-only, while new records and other
			// subtypes stay editable; the flag is set before the base refresh runs.
			ForceReadOnly = !DiagnosticsResults.IsNew && DiagnosticsResults is X_RAY_DIAGNOSTICS;
			base.RefreshData();
		}
		#endregion

		#region События

		/// <summary>
		/// Событие, возникающее при изменении даты обращения
		/// </summary>
		/// <param name="sender">Источник события</param>
		/// <param name="e">Параметры события</param>
		private void VisitDateDTP_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// Запоминаем дату, которая была введена
				if (!((AMBULANCE_CARD_RECORD)DiagnosticsResults).PostingDate.IsNull)
				{
					// A null date leaves the previous CurrentInputDate unchanged, and any
					// exception goes to ExceptionHandler instead of escaping the event.
					XRayDiagnosticsClientModule.CurrentInputDate = ((AMBULANCE_CARD_RECORD)DiagnosticsResults).PostingDate.Value;
				}
			}
			catch (Exception exc)
			{
				ExceptionHandler.Catch(exc);
			}
		}

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				// The MKB name overwrites any typed diagnosis. The text box is refreshed by hand
				// because the value is written to the object, not through the control. A cleared
				// selection (null) leaves the diagnosis as it is.
				DiagnosticsResults.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}

		private void ServiceLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The filter is rebuilt on every selection, so it follows the current posting date, or
			// today when the date is null. Example: for date 10, a service running 1–5 fails the
			// end-date test, while one running 1–20 passes.
			DateTime curDate = LocalConfiguration.GetDateTime().Date;
			if (!((AMBULANCE_CARD_RECORD)DiagnosticsResults).PostingDate.IsNull)
			{
				curDate = ((AMBULANCE_CARD_RECORD)DiagnosticsResults).PostingDate.Value;
			}

			Criteria filter = new Criteria();
			filter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateBegin), new ConstOperand(curDate), CriterionOperator.LessOrEqual));
			// The end-date condition passes if DateEnd is on or after the date, or if it matches
			// the empty constant.
			Criteria subFilter = new Criteria(ConditionType.Or);
			subFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand(curDate), CriterionOperator.GreaterOrEqual));
			subFilter.Add(new Criterion(new Path(MEDICAL_SERVICE.siaDateEnd), new ConstOperand()));
			filter.Add(subFilter);
			ServiceLinkBox.HiddenFilter = filter;
		}

		#endregion

		#region Disposing

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Only designer-created components are disposed here; the base class handles the
				// rest.
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Designer layout: Quantity is limited to 1–99 with a default of 1, and equal minimum and
		/// maximum sizes fix the panel at 473×267.
		/// </summary>
		private void InitializeComponent()
		{
			this.VisitDateDTP = new VCLibDateBox();
			this.label3 = new Label();
			this.label5 = new Label();
			this.PostLinkBox = new PostLinkBox();
			this.label1 = new Label();
			this.ServiceNameTextBox = new DbcTextBox();
			this.ServiceLinkBox = new MedicalServiceLinkBox();
			this.groupBox5 = new GroupBox();
			this.label6 = new Label();
			this.DiagnosisTextBox = new DbcTextBox();
			this.MkbLinkBox = new MKBCodeLinkBox();
			this.label7 = new Label();
			this.label2 = new Label();
			this.DivisionLinkBox = new VCLibLinkBox();
			this.QuantityNumBox = new DbcNumericUpDown();
			this.label12 = new Label();
			this.PaymentTypeComboBox = new DbcComboBoxTbl();
			this.label16 = new Label();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox5.SuspendLayout();
			((ISupportInitialize)(this.QuantityNumBox)).BeginInit();
			this.SuspendLayout();
			// 
			// VisitDateDTP
			// 
			this.VisitDateDTP.EditTextInShortDateFromat = true;
			this.VisitDateDTP.Location = new Point(108, 33);
			this.VisitDateDTP.Name = "VisitDateDTP";
			this.VisitDateDTP.Size = new Size(148, 20);
			this.VisitDateDTP.TabIndex = 3;
			this.VisitDateDTP.OnEdited += new EventHandler(this.VisitDateDTP_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 36);
			this.label3.Name = "label3";
			this.label3.Size = new Size(96, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Дата проведения";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(7, 62);
			this.label5.Name = "label5";
			this.label5.Size = new Size(67, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Специалист";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new Point(108, 59);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new Size(362, 20);
			this.PostLinkBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(7, 88);
			this.label1.Name = "label1";
			this.label1.Size = new Size(62, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Код услуги";
			// 
			// ServiceNameTextBox
			// 
			this.ServiceNameTextBox.ForceReadOnly = true;
			this.ServiceNameTextBox.Location = new Point(108, 111);
			this.ServiceNameTextBox.Name = "ServiceNameTextBox";
			this.ServiceNameTextBox.Size = new Size(362, 20);
			this.ServiceNameTextBox.TabIndex = 12;
			// 
			// ServiceLinkBox
			// 
			this.ServiceLinkBox.EnteredText = "";
			this.ServiceLinkBox.Location = new Point(108, 85);
			this.ServiceLinkBox.Name = "ServiceLinkBox";
			this.ServiceLinkBox.Size = new Size(91, 20);
			this.ServiceLinkBox.TabIndex = 7;
			this.ServiceLinkBox.OnSelecting += new EventHandler(this.ServiceLinkBox_OnSelecting);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.DiagnosisTextBox);
			this.groupBox5.Controls.Add(this.MkbLinkBox);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Location = new Point(3, 132);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(467, 132);
			this.groupBox5.TabIndex = 13;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Диагноз";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new Point(6, 17);
			this.label6.Name = "label6";
			this.label6.Size = new Size(34, 15);
			this.label6.TabIndex = 0;
			this.label6.Text = "МКБ";
			this.label6.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DiagnosisTextBox.Font = new Font("Microsoft Sans Serif", 9F);
			this.DiagnosisTextBox.ForceEditable = true;
			this.DiagnosisTextBox.Location = new Point(64, 40);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new Size(394, 86);
			this.DiagnosisTextBox.TabIndex = 3;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.ForceEditable = true;
			this.MkbLinkBox.Location = new Point(64, 13);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new Size(137, 21);
			this.MkbLinkBox.TabIndex = 1;
			this.MkbLinkBox.OnEdited += new EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new Point(6, 40);
			this.label7.Name = "label7";
			this.label7.Size = new Size(55, 15);
			this.label7.TabIndex = 2;
			this.label7.Text = "Диагноз";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 9);
			this.label2.Name = "label2";
			this.label2.Size = new Size(74, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Направитель";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.Location = new Point(108, 6);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new Size(362, 20);
			this.DivisionLinkBox.TabIndex = 1;
			// 
			// QuantityNumBox
			// 
			this.QuantityNumBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.QuantityNumBox.Location = new Point(271, 85);
			this.QuantityNumBox.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.QuantityNumBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.QuantityNumBox.Name = "QuantityNumBox";
			this.QuantityNumBox.Size = new Size(42, 20);
			this.QuantityNumBox.TabIndex = 9;
			this.QuantityNumBox.TabStop = false;
			this.QuantityNumBox.TextAlign = HorizontalAlignment.Right;
			this.QuantityNumBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label12
			// 
			this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Location = new Point(205, 88);
			this.label12.Name = "label12";
			this.label12.Size = new Size(60, 13);
			this.label12.TabIndex = 8;
			this.label12.Text = "Кратность";
			// 
			// PaymentTypeComboBox
			// 
			this.PaymentTypeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.PaymentTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PaymentTypeComboBox.EnumAutoFillMode = true;
			this.PaymentTypeComboBox.FormattingEnabled = true;
			this.PaymentTypeComboBox.Location = new Point(391, 85);
			this.PaymentTypeComboBox.Name = "PaymentTypeComboBox";
			this.PaymentTypeComboBox.Size = new Size(79, 21);
			this.PaymentTypeComboBox.TabIndex = 11;
			this.PaymentTypeComboBox.TabStop = false;
			// 
			// label16
			// 
			this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label16.AutoSize = true;
			this.label16.BackColor = Color.Transparent;
			this.label16.Location = new Point(319, 88);
			this.label16.Name = "label16";
			this.label16.Size = new Size(66, 13);
			this.label16.TabIndex = 10;
			this.label16.Text = "Вид оплаты";
			// 
			// HearingDiagnosticsForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.PaymentTypeComboBox);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.QuantityNumBox);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.ServiceNameTextBox);
			this.Controls.Add(this.VisitDateDTP);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ServiceLinkBox);
			this.Controls.Add(this.PostLinkBox);
			this.FetchMode = default(FetchMode);
			this.FormSaveBehaviour = default(SaveBehaviour);
			this.MaximumSize = new Size(473, 267);
			this.MinimumSize = new Size(473, 267);
			this.Name = "HearingDiagnosticsForm";
			this.Size = new Size(473, 267);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((ISupportInitialize)(this.QuantityNumBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
