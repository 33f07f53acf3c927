/*
 * Edits one immunization medical manipulation record. The record is read from DataObjectAtPath.
 * CustomInitControls gives each input control a data path on the record and passes it to Connect.
 * A list shows the record's medical services by their linked name. Double-clicking a row edits a
 * clone of that service in a nested form, then merges the result into the original, marks the form
 * dirty and refreshes it. The constructor's InitializeComponent creates every control field, and
 * CustomInitControls dereferences those fields, so it relies on them existing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Client.DataBaseQuery;
using PriteTra.Collections;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Functions.Arithmetics;
using PriteTra.Expression.Functions.Comparison;
using PriteTra.Expression.Functions.Logical;
using PriteTra.Expression.Objects;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Controls;
using PriteTra.UI.Reporting;
using PriteTra.UI.Special;

using SELSARIA.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary/>
	public class CdaImmMedmanipulationForm : AKUZDataForm
	{
		#region Fields
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusUijcgbk4mdVcLibLinkBox;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox VaccinationTimeDateBox;
		private PriteTra.UI.VCLibDateBox VaccinationDateVCLibDateBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.DbcTextBox DoseDbcTextBox;
		private System.Windows.Forms.Label label7;
		protected PriteTra.UI.VCLibListView NondrugMedmanipulationMedservicesDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VcLibLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibLinkBox EhrRusEjqdjjqaqjVcLibLinkBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox DrugSeriaNumberDbcTextBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VcLibLinkBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.VCLibLinkBox EhrRus3nf34s40jiVcLibLinkBox;
		private System.Windows.Forms.Label label11;

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object at the path has another
		/// type, and returns null when that object is null.
		/// </summary>
		private CDA_IMM_MEDMANIPULATION CdaImmMedmanipulation { get { return (CDA_IMM_MEDMANIPULATION)this.DataObjectAtPath; } }


		#endregion

		#region Constructors
		/// <summary/>
		public CdaImmMedmanipulationForm() : base()
		{
			// Creates and lays out every control that CustomInitControls later binds, so this has
			// to run before any binding.
			InitializeComponent();
		}
		#endregion

		#region Template Methods
		/// <summary>
		/// Этот метод вызывается после инициализации визуальных компонентов
		/// и инициализации формы данными.
		/// Данный метод должен устанавливать значения элементов управления, инициализировать дополнительные элементы управления
		/// и вообще - производить любые КОСМЕТИЧЕСКИЕ изменения.
		/// Этот метод вызывается также после создания формы и ее элементов, но перед установкой данных на форму.
		/// </summary>
		protected override void CustomInitControls()
		{
			///Этап схемы иммунизации
			((DbcLinkBox2)this.EhrRusUijcgbk4mdVcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusUijcgbk4md);
			// Each link box is cast to DbcLinkBox2 to reach SetDataPath, and that cast throws if
			// the control instance is not one. Every control gets its path before it is passed to
			// Connect.
			this.Connect(this.EhrRusUijcgbk4mdVcLibLinkBox);

			///Комментарий
			this.CommentDbcTextBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaComment);
			this.Connect(this.CommentDbcTextBox);

			///Дата выполнения
			this.VaccinationDateVCLibDateBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaVaccinationDate);
			this.Connect(this.VaccinationDateVCLibDateBox);

			///Время выполнения
			this.VaccinationTimeDateBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaVaccinationDate);
			// Binds the same siaVaccinationDate attribute as the date box above. This box uses the
			// Time input mode and the HH:mm format, so the two controls edit one value, with this
			// one covering its time.
			this.Connect(this.VaccinationTimeDateBox);

			///Путь введения препарата
			((DbcLinkBox2)this.EhrRusD4U765T5THVcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusD4U765T5TH);
			this.Connect(this.EhrRusD4U765T5THVcLibLinkBox);

			///Место введения препарата
			((DbcLinkBox2)this.EhrRusDgu0h3gbk1VcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusDgu0h3gbk1);
			this.Connect(this.EhrRusDgu0h3gbk1VcLibLinkBox);

			///Доза
			this.DoseDbcTextBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaDose);
			this.Connect(this.DoseDbcTextBox);

			///Единица измерения
			((DbcLinkBox2)this.EhrRusS0JLHGTLBJVcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusS0JLHGTLBJ);
			this.Connect(this.EhrRusS0JLHGTLBJVcLibLinkBox);

			///Использованный препарат
			((DbcLinkBox2)this.EhrRusEjqdjjqaqjVcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusEjqdjjqaqj);
			this.Connect(this.EhrRusEjqdjjqaqjVcLibLinkBox);

			///Серия и номер препарата
			this.DrugSeriaNumberDbcTextBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaDrugSeriaNumber);
			this.Connect(this.DrugSeriaNumberDbcTextBox);

			///Сторона введения лекарственного препарата
			((DbcLinkBox2)this.EhrRusHernvl27b8VcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRusHernvl27b8);
			this.Connect(this.EhrRusHernvl27b8VcLibLinkBox);

			///Количество выполненных медицинских услуг
			this.MedServicesCountDbcTextBox.SetDataPath((Step)CDA_IMM_MEDMANIPULATION.siaMedServicesCount);
			// The designer sets OnlyNumber on this box, so the count attribute is entered as
			// digits.
			this.Connect(this.MedServicesCountDbcTextBox);

			///Реакции на ввод вакцины непосредственно после введения
			((DbcLinkBox2)this.EhrRus3nf34s40jiVcLibLinkBox).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sipEhrRus3nf34s40ji);
			this.Connect(this.EhrRus3nf34s40jiVcLibLinkBox);

			///Медицинские услуги
			((DbcListView)this.NondrugMedmanipulationMedservicesDbcListView).SetDataPath((Step)CDA_IMM_MEDMANIPULATION.sicNondrugMedmanipulationMedservices);
			((DbcListView)this.NondrugMedmanipulationMedservicesDbcListView).Attributes = new PathsList(new Path((Lexem)NONDRUG_MEDMANIPULATION_MEDSERVICE.sipEhrRus5p7qt9v2nb,(Lexem)EHR_RUS_5P7QT9V2NB.siaNameEHR) );
			// Attributes holds one path, from each service through its sipEhrRus5p7qt9v2nb link to
			// that object's siaNameEHR, and the rows show that name.
			this.Connect(this.NondrugMedmanipulationMedservicesDbcListView);

		}

		#endregion

		#region List handlers
		/// <summary>
		/// Данный метод вызывается при двойном щелчке по объекту в списке (NondrugMedmanipulationMedservices)
		/// </summary>
		private void NondrugMedmanipulationMedservices(object sender, MouseEventArgs e)
		{
			// The as-cast yields null when nothing is selected or the selection is another type,
			// and the handler then does nothing.
			NONDRUG_MEDMANIPULATION_MEDSERVICE oldDO = ((DbcListView)this.NondrugMedmanipulationMedservicesDbcListView).SelectedObject as NONDRUG_MEDMANIPULATION_MEDSERVICE;
			if (oldDO == null)
				return;

			///Запускаем процесс редактирования данных нового объекта.
			/// 1. Создаем копию, чтобы исходный объект в списке не искажался, если пользователь нажмет Cancel и Back (Restore Context).
			// Процесс копируется только потому, что пользователь может работать с данным объектом в рамках процесса открытия вложенного диалога.
			NONDRUG_MEDMANIPULATION_MEDSERVICE newDO = oldDO.Clone() as NONDRUG_MEDMANIPULATION_MEDSERVICE;
			/// 2. Редактируем копию.
			NONDRUG_MEDMANIPULATION_MEDSERVICE editedDO = OpenFormProcess.Run(newDO, true, null, this, null) as NONDRUG_MEDMANIPULATION_MEDSERVICE;

			// A null result leaves the original service unchanged, and the clone is dropped. Only
			// a returned object is merged back.
			if (editedDO != null)
			{
				///Объединяем данные, чтобы не потерять "скрытые" поля, которых нет на диалоге. Например, поля, которые не редактируются пользователем, но присутствуют в объекте заместителе.
				/// 1. Объединяем данные
				oldDO.MergeFrom(editedDO, MergeOverwriteMode.Overwrite);
				/// 2. Обеспечиваем передачу события о необходимости сохранения и обновления данных
				this.SetDirty();
				// SetDirty comes first so the merged change is flagged for saving, then
				// RefreshData redraws the controls and the list with the merged values.
				this.RefreshData();
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not from a finalizer path, and
			// only when the container exists.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			// Runs in every case, so the base form releases its own resources whether or not
			// components was set.
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusUijcgbk4mdVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.VaccinationTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.VaccinationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label9 = new System.Windows.Forms.Label();
			this.DoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.NondrugMedmanipulationMedservicesDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusD4U765T5THVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EhrRusDgu0h3gbk1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.EhrRusEjqdjjqaqjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.DrugSeriaNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.EhrRusHernvl27b8VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label8 = new System.Windows.Forms.Label();
			this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.EhrRus3nf34s40jiVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label11 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(0, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(142, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Этап схемы иммунизации:";
			// 
			// EhrRusUijcgbk4mdVcLibLinkBox
			// 
			this.EhrRusUijcgbk4mdVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusUijcgbk4mdVcLibLinkBox.EnteredText = "";
			this.EhrRusUijcgbk4mdVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.EhrRusUijcgbk4mdVcLibLinkBox.Name = "EhrRusUijcgbk4mdVcLibLinkBox";
			this.EhrRusUijcgbk4mdVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusUijcgbk4mdVcLibLinkBox.TabIndex = 1;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 155);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(99, 13);
			this.DiagnosisDateLabel.TabIndex = 4;
			this.DiagnosisDateLabel.Text = "Дата вакцинации:";
			// 
			// VaccinationTimeDateBox
			// 
			this.VaccinationTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VaccinationTimeDateBox.ButtonVisible = false;
			this.VaccinationTimeDateBox.DateTimeFormat = "HH:mm";
			this.VaccinationTimeDateBox.EditTextInShortDateFromat = true;
			this.VaccinationTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.VaccinationTimeDateBox.Location = new System.Drawing.Point(477, 174);
			this.VaccinationTimeDateBox.Name = "VaccinationTimeDateBox";
			this.VaccinationTimeDateBox.Size = new System.Drawing.Size(62, 20);
			this.VaccinationTimeDateBox.TabIndex = 6;
			// 
			// VaccinationDateVCLibDateBox
			// 
			this.VaccinationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VaccinationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VaccinationDateVCLibDateBox.Location = new System.Drawing.Point(3, 174);
			this.VaccinationDateVCLibDateBox.Name = "VaccinationDateVCLibDateBox";
			this.VaccinationDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.VaccinationDateVCLibDateBox.TabIndex = 5;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(0, 281);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(37, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "Доза:";
			// 
			// DoseDbcTextBox
			// 
			this.DoseDbcTextBox.Location = new System.Drawing.Point(3, 300);
			this.DoseDbcTextBox.Name = "DoseDbcTextBox";
			this.DoseDbcTextBox.Size = new System.Drawing.Size(368, 20);
			this.DoseDbcTextBox.TabIndex = 12;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(0, 533);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(115, 13);
			this.label7.TabIndex = 25;
			this.label7.Text = "Медицинские услуги:";
			// 
			// NondrugMedmanipulationMedservicesDbcListView
			// 
			this.NondrugMedmanipulationMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NondrugMedmanipulationMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
			this.NondrugMedmanipulationMedservicesDbcListView.FullRowSelect = true;
			this.NondrugMedmanipulationMedservicesDbcListView.GridLines = true;
            this.NondrugMedmanipulationMedservicesDbcListView.HeaderImages = null;
			this.NondrugMedmanipulationMedservicesDbcListView.HideSelection = false;
			this.NondrugMedmanipulationMedservicesDbcListView.Location = new System.Drawing.Point(3, 552);
			this.NondrugMedmanipulationMedservicesDbcListView.MultiSelect = false;
			this.NondrugMedmanipulationMedservicesDbcListView.Name = "NondrugMedmanipulationMedservicesDbcListView";
			this.NondrugMedmanipulationMedservicesDbcListView.OwnerDraw = true;
			this.NondrugMedmanipulationMedservicesDbcListView.SelectedObject = null;
			this.NondrugMedmanipulationMedservicesDbcListView.ShowItemToolTips = true;
			this.NondrugMedmanipulationMedservicesDbcListView.Size = new System.Drawing.Size(536, 94);
			this.NondrugMedmanipulationMedservicesDbcListView.StyleType = null;
			this.NondrugMedmanipulationMedservicesDbcListView.TabIndex = 26;
			this.NondrugMedmanipulationMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
			this.NondrugMedmanipulationMedservicesDbcListView.View = System.Windows.Forms.View.Details;
			this.NondrugMedmanipulationMedservicesDbcListView.ViewFilter = null;
			this.NondrugMedmanipulationMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NondrugMedmanipulationMedservices);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 300;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Время выполнения";
			this.columnHeader4.Width = 200;
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 45);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(80, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 2;
			this.DiagnosisDescriptionLabel.Text = "Комментарий:";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(3, 64);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(536, 88);
			this.CommentDbcTextBox.TabIndex = 3;
			// 
			// EhrRusD4U765T5THVcLibLinkBox
			// 
			this.EhrRusD4U765T5THVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD4U765T5THVcLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVcLibLinkBox.Location = new System.Drawing.Point(3, 216);
			this.EhrRusD4U765T5THVcLibLinkBox.Name = "EhrRusD4U765T5THVcLibLinkBox";
			this.EhrRusD4U765T5THVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusD4U765T5THVcLibLinkBox.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(0, 197);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(141, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Путь введения препарата:";
			// 
			// EhrRusDgu0h3gbk1VcLibLinkBox
			// 
			this.EhrRusDgu0h3gbk1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusDgu0h3gbk1VcLibLinkBox.EnteredText = "";
			this.EhrRusDgu0h3gbk1VcLibLinkBox.Location = new System.Drawing.Point(3, 258);
			this.EhrRusDgu0h3gbk1VcLibLinkBox.Name = "EhrRusDgu0h3gbk1VcLibLinkBox";
			this.EhrRusDgu0h3gbk1VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusDgu0h3gbk1VcLibLinkBox.TabIndex = 10;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 239);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(149, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Место введения препарата:";
			// 
			// EhrRusS0JLHGTLBJVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(377, 300);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(162, 20);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 14;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(374, 281);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "Единица измерения:";
			// 
			// EhrRusEjqdjjqaqjVcLibLinkBox
			// 
			this.EhrRusEjqdjjqaqjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusEjqdjjqaqjVcLibLinkBox.EnteredText = "";
			this.EhrRusEjqdjjqaqjVcLibLinkBox.Location = new System.Drawing.Point(3, 342);
			this.EhrRusEjqdjjqaqjVcLibLinkBox.Name = "EhrRusEjqdjjqaqjVcLibLinkBox";
			this.EhrRusEjqdjjqaqjVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusEjqdjjqaqjVcLibLinkBox.TabIndex = 16;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(0, 323);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(148, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Использованный препарат:";
			// 
			// DrugSeriaNumberDbcTextBox
			// 
			this.DrugSeriaNumberDbcTextBox.Location = new System.Drawing.Point(3, 384);
			this.DrugSeriaNumberDbcTextBox.Name = "DrugSeriaNumberDbcTextBox";
			this.DrugSeriaNumberDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.DrugSeriaNumberDbcTextBox.TabIndex = 18;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(0, 365);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(141, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "Серия и номер препарата:";
			// 
			// EhrRusHernvl27b8VcLibLinkBox
			// 
			this.EhrRusHernvl27b8VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusHernvl27b8VcLibLinkBox.EnteredText = "";
			this.EhrRusHernvl27b8VcLibLinkBox.Location = new System.Drawing.Point(3, 426);
			this.EhrRusHernvl27b8VcLibLinkBox.Name = "EhrRusHernvl27b8VcLibLinkBox";
			this.EhrRusHernvl27b8VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRusHernvl27b8VcLibLinkBox.TabIndex = 20;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(0, 407);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(244, 13);
			this.label8.TabIndex = 19;
			this.label8.Text = "Сторона введения лекарственного препарата:";
			// 
			// MedServicesCountDbcTextBox
			// 
			this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(3, 510);
			this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
			this.MedServicesCountDbcTextBox.OnlyNumber = true;
			this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
			this.MedServicesCountDbcTextBox.TabIndex = 24;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(0, 491);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(241, 13);
			this.label10.TabIndex = 23;
			this.label10.Text = "Количество выполненных медицинских услуг:";
			// 
			// EhrRus3nf34s40jiVcLibLinkBox
			// 
			this.EhrRus3nf34s40jiVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus3nf34s40jiVcLibLinkBox.EnteredText = "";
			this.EhrRus3nf34s40jiVcLibLinkBox.Location = new System.Drawing.Point(3, 468);
			this.EhrRus3nf34s40jiVcLibLinkBox.Name = "EhrRus3nf34s40jiVcLibLinkBox";
			this.EhrRus3nf34s40jiVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
			this.EhrRus3nf34s40jiVcLibLinkBox.TabIndex = 22;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(0, 449);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(318, 13);
			this.label11.TabIndex = 21;
			this.label11.Text = "Реакции на ввод вакцины непосредственно после введения:";
			// 
			// CdaImmMedmanipulationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 20);
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.MedServicesCountDbcTextBox);
			this.Controls.Add(this.DrugSeriaNumberDbcTextBox);
			this.Controls.Add(this.DoseDbcTextBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.NondrugMedmanipulationMedservicesDbcListView);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.VaccinationTimeDateBox);
			this.Controls.Add(this.VaccinationDateVCLibDateBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.Controls.Add(this.EhrRusEjqdjjqaqjVcLibLinkBox);
			this.Controls.Add(this.EhrRus3nf34s40jiVcLibLinkBox);
			this.Controls.Add(this.EhrRusHernvl27b8VcLibLinkBox);
			this.Controls.Add(this.EhrRusDgu0h3gbk1VcLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THVcLibLinkBox);
			this.Controls.Add(this.EhrRusUijcgbk4mdVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(560, 563);
			this.MinimumSize = new System.Drawing.Size(560, 563);
			this.Name = "CdaImmMedmanipulationForm";
			this.Size = new System.Drawing.Size(543, 563);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
