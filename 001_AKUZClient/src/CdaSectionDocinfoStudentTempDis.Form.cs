/*
 * Shows and edits one student temporary disability section, which is the object at the form's
 * current data path. CustomInitControls binds each control to one attribute of that object.
 * RefreshData then decides which controls can be edited. The reference number can be generated
 * only when the linked ambulance card record has a posting date and no number exists yet.
 * GetRequiredAttributes asks for the posting date and the reference number so that both checks
 * have data to read, and GetNumberButton_Click builds the number from them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Design;
using PriteTra.Client;
using PriteTra.Client.Criteria;
using PriteTra.Print;
using PriteTra.Client.Print;

using PriteTra.Expression;

using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
	public class CdaSectionDocinfoStudentTempDisForm : AKUZDataForm
	{
		/// <summary>
		/// Получает CDA_SECTION_DOCINFO_STUDENTTEMPDIS, связанный с текущим путем. 
		/// </summary>
		private CDA_SECTION_DOCINFO_STUDENTTEMPDIS CdaSectionDocinfoStudentTempDis
		{
			// A cast, so it throws if the object at the path is of another type.
			get { return (CDA_SECTION_DOCINFO_STUDENTTEMPDIS) DataObjectAtPath; }
		}
		
		public CdaSectionDocinfoStudentTempDisForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// При инициализации формы
		/// </summary>
		protected override void CustomInitControls()
		{
			ReferenceNumberTextBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaReferenceNumber);
			Connect(ReferenceNumberTextBox);

			DisabilityBeginDateBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaDisabilityBeginDate);
			Connect(DisabilityBeginDateBox);

			// The time box is bound to the same attribute as the date box. With its HH:mm format
			// it edits the time part of that one value.
			DisabilityBeginTimeBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaDisabilityBeginDate);
			Connect(DisabilityBeginTimeBox);

			DisabilityEndDateBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaDisabilityEndDate);
			Connect(DisabilityEndDateBox);

			DisabilityEndTimeBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaDisabilityEndDate);
			Connect(DisabilityEndTimeBox);

			//Обучающийся
			EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.sipEhrRusH6K2RK7817);
			Connect(EhrRusH6K2RK7817VCLibLinkBox);

			//Тип учебного заведения
			EhrRus41LJ7SI8E3LinkBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.sipEhrRus41LJ7SI8E3);
			Connect(EhrRus41LJ7SI8E3LinkBox);

			//Причина нетрудоспособности
			EhrRusC43005LinkBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.sipEhrRusC43005);
			Connect(EhrRusC43005LinkBox);
	
			//Наименование учебного заведения
			InstitutionNamedbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaInstitutionName);
			Connect(InstitutionNamedbcTextBox);

			//Наличие контакта с инфекционно больными
			IsInfectiousPatientsContactExistsDbcCheckBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaIsInfectiousPatientsContactExists);
			Connect(IsInfectiousPatientsContactExistsDbcCheckBox);

			//ФИО инфекционно больного
			InfectiousPatientsFIOTextBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaInfectiousPatientsFIO);
			Connect(InfectiousPatientsFIOTextBox);

			//Заключение
			EhrRus876TV2P893LinkBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.sipEhrRus876TV2P893);
			// Offers only records whose name-form attribute equals 122.
			EhrRus876TV2P893LinkBox.HiddenFilter = (new Criterion((new Path(EHR_RUS_876TV2P893.siaNameForm)), new ConstOperand(122)));
			Connect(EhrRus876TV2P893LinkBox);

			//Комментарий
			CommentTextBox.SetDataPath(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaComment);
			Connect(CommentTextBox);
		}

		/// <summary>
		/// После обновления
		/// </summary>
		public override void RefreshData()
		{
			// The conditions are checked left to right, so the cast is reached only when the
			// disability link is set. Generation is allowed only for a posted card record whose
			// section has no number yet.
			if (CdaSectionDocinfoStudentTempDis.CdaStudentTemporaryDisability != null
					&& !((AMBULANCE_CARD_RECORD)CdaSectionDocinfoStudentTempDis.CdaStudentTemporaryDisability.CardNote).PostingDate.IsNull
					&& CdaSectionDocinfoStudentTempDis.ReferenceNumber.IsNull)
			{
				GetNumberButton.Enabled = true;
				ReferenceNumberTextBox.Enabled = true;
			}
			else
			{
				GetNumberButton.Enabled = false;
				ReferenceNumberTextBox.Enabled = false;
			}

			// The name field can be edited only while the contact box is checked. This matches the
			// Enabled = false set in InitializeComponent.
			if (IsInfectiousPatientsContactExistsDbcCheckBox.Checked)
			{
				InfectiousPatientsFIOTextBox.Enabled = true;	
			}
			else
			{
				InfectiousPatientsFIOTextBox.Enabled = false;
			}

			// The enabled states are set first, then the base refresh runs.
			base.RefreshData();
		}

		/// <summary>
		/// Переопределить список обязательных атрибутов
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the posting date and the reference number to the base paths, so the values read
			// by RefreshData and GetNumberButton_Click are fetched.
			PathsCollection reqAttrs = base.GetRequiredAttributes(context);

			reqAttrs.Add(new Path(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.sipCdaStudentTemporaryDisability, 
			  CDA_STUDENT_TEMPORARY_DISABILITY.sipCardNote, AMBULANCE_CARD_RECORD.siaPostingDate));
			reqAttrs.Add(new Path(CDA_SECTION_DOCINFO_STUDENTTEMPDIS.siaReferenceNumber));
			return reqAttrs;
		}

		private void IsInfectiousPatientsContactExistsDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			// Runs the enabled-state logic again so the name field follows the checkbox at once.
			RefreshData();
		}
		

		private void GetNumberButton_Click(object sender, EventArgs e)
		{
			// The prefix is the main facility code, an underscore and the year of posting; a code
			// of 77 gives "77_" plus that year. The button is enabled only when the posting date
			// is set.
			string prefix = LocalConfiguration.LpuMain.Code.Value + "_" + ((AMBULANCE_CARD_RECORD)CdaSectionDocinfoStudentTempDis.CdaStudentTemporaryDisability.CardNote).PostingDate.Value.Year;
			// The number is generated under the section's entity name with this prefix and stored
			// as a string.
			CdaSectionDocinfoStudentTempDis.ReferenceNumber.Value = GEN_NUMBERS.GenerateNumber
				("AKUZ.CDA_SECTION_DOCINFO_STUDENTTEMPDIS", prefix).ToString();
			// Marks the form as changed so the new number is saved.
			SetDirty();
			ReferenceNumberTextBox.RefreshData();
			// Gives the same disabled state that RefreshData would now compute, since the number
			// is no longer null.
			GetNumberButton.Enabled = false;
			ReferenceNumberTextBox.Enabled = false;
		}

		private System.ComponentModel.IContainer components;
		private VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
		private Label EhrRusH6K2RK7817Label;
		private VCLibLinkBox EhrRus41LJ7SI8E3LinkBox;
		private Label label6;
		private Label label7;
		private Label label12;
		private DbcTextBox ReferenceNumberTextBox;
		private Label label2;
		private DbcTextBox InstitutionNamedbcTextBox;
		private DbcCheckBox IsInfectiousPatientsContactExistsDbcCheckBox;
		private Label label3;
		private DbcTextBox InfectiousPatientsFIOTextBox;
		private Label label4;
		private Label label1;
		private DbcTextBox CommentTextBox;
		private VCLibDateBox DisabilityBeginTimeBox;
		private VCLibDateBox DisabilityBeginDateBox;
		private VCLibDateBox DisabilityEndDateBox;
		private VCLibDateBox DisabilityEndTimeBox;
		private Label label5;
		private Label label8;
		private Label label9;
		private VCLibLinkBox EhrRusC43005LinkBox;
		private VCLibLinkBox EhrRus876TV2P893LinkBox;
		private GlassButton GetNumberButton;

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components only on an explicit dispose, then the base class.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The form has a fixed 435×526 size, and the time boxes show HH:mm with
		/// no picker button.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusH6K2RK7817Label = new Label();
			this.EhrRusH6K2RK7817VCLibLinkBox = new VCLibLinkBox();
			this.EhrRus41LJ7SI8E3LinkBox = new VCLibLinkBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label12 = new Label();
			this.ReferenceNumberTextBox = new DbcTextBox();
			this.label2 = new Label();
			this.InstitutionNamedbcTextBox = new DbcTextBox();
			this.IsInfectiousPatientsContactExistsDbcCheckBox = new DbcCheckBox();
			this.label3 = new Label();
			this.InfectiousPatientsFIOTextBox = new DbcTextBox();
			this.label4 = new Label();
			this.label1 = new Label();
			this.CommentTextBox = new DbcTextBox();
			this.DisabilityBeginTimeBox = new VCLibDateBox();
			this.DisabilityBeginDateBox = new VCLibDateBox();
			this.DisabilityEndDateBox = new VCLibDateBox();
			this.DisabilityEndTimeBox = new VCLibDateBox();
			this.label5 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.EhrRusC43005LinkBox = new VCLibLinkBox();
			this.EhrRus876TV2P893LinkBox = new VCLibLinkBox();
			this.GetNumberButton = new GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusH6K2RK7817Label
			// 
			this.EhrRusH6K2RK7817Label.AutoSize = true;
			this.EhrRusH6K2RK7817Label.BackColor = Color.Transparent;
			this.EhrRusH6K2RK7817Label.Location = new Point(29, 96);
			this.EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
			this.EhrRusH6K2RK7817Label.Size = new Size(81, 13);
			this.EhrRusH6K2RK7817Label.TabIndex = 12;
			this.EhrRusH6K2RK7817Label.Text = "Обучающийся:";
			// 
			// EhrRusH6K2RK7817VCLibLinkBox
			// 
			this.EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
			this.EhrRusH6K2RK7817VCLibLinkBox.Location = new Point(31, 112);
			this.EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
			this.EhrRusH6K2RK7817VCLibLinkBox.Size = new Size(374, 20);
			this.EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRus41LJ7SI8E3LinkBox
			// 
			this.EhrRus41LJ7SI8E3LinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRus41LJ7SI8E3LinkBox.EnteredText = "";
			this.EhrRus41LJ7SI8E3LinkBox.Location = new Point(31, 151);
			this.EhrRus41LJ7SI8E3LinkBox.Name = "EhrRus41LJ7SI8E3LinkBox";
			this.EhrRus41LJ7SI8E3LinkBox.Size = new Size(374, 20);
			this.EhrRus41LJ7SI8E3LinkBox.TabIndex = 6;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(29, 135);
			this.label6.Name = "label6";
			this.label6.Size = new Size(134, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Тип учебного заведения:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(28, 174);
			this.label7.Name = "label7";
			this.label7.Size = new Size(161, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Причина нетрудоспособности:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Location = new Point(27, 12);
			this.label12.Name = "label12";
			this.label12.Size = new Size(89, 13);
			this.label12.TabIndex = 26;
			this.label12.Text = "Номер справки:";
			// 
			// ReferenceNumberTextBox
			// 
			this.ReferenceNumberTextBox.Location = new Point(30, 28);
			this.ReferenceNumberTextBox.Name = "ReferenceNumberTextBox";
			this.ReferenceNumberTextBox.Size = new Size(255, 20);
			this.ReferenceNumberTextBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(27, 213);
			this.label2.Name = "label2";
			this.label2.Size = new Size(165, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "Название учебного заведения:";
			// 
			// InstitutionNamedbcTextBox
			// 
			this.InstitutionNamedbcTextBox.Location = new Point(30, 229);
			this.InstitutionNamedbcTextBox.Multiline = true;
			this.InstitutionNamedbcTextBox.Name = "InstitutionNamedbcTextBox";
			this.InstitutionNamedbcTextBox.Size = new Size(373, 55);
			this.InstitutionNamedbcTextBox.TabIndex = 8;
			// 
			// IsInfectiousPatientsContactExistsDbcCheckBox
			// 
			this.IsInfectiousPatientsContactExistsDbcCheckBox.AutoSize = true;
			this.IsInfectiousPatientsContactExistsDbcCheckBox.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.IsInfectiousPatientsContactExistsDbcCheckBox.Location = new Point(30, 299);
			this.IsInfectiousPatientsContactExistsDbcCheckBox.Name = "IsInfectiousPatientsContactExistsDbcCheckBox";
			this.IsInfectiousPatientsContactExistsDbcCheckBox.Size = new Size(269, 17);
			this.IsInfectiousPatientsContactExistsDbcCheckBox.TabIndex = 9;
			this.IsInfectiousPatientsContactExistsDbcCheckBox.Text = "Наличие контакта с инфекционными больными";
			this.IsInfectiousPatientsContactExistsDbcCheckBox.UseVisualStyleBackColor = true;
			this.IsInfectiousPatientsContactExistsDbcCheckBox.OnEdited += new EventHandler(this.IsInfectiousPatientsContactExistsDbcCheckBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(27, 328);
			this.label3.Name = "label3";
			this.label3.Size = new Size(154, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "ФИО инфекционно больных:";
			// 
			// InfectiousPatientsFIOTextBox
			// 
			this.InfectiousPatientsFIOTextBox.Enabled = false;
			this.InfectiousPatientsFIOTextBox.Location = new Point(30, 344);
			this.InfectiousPatientsFIOTextBox.Multiline = true;
			this.InfectiousPatientsFIOTextBox.Name = "InfectiousPatientsFIOTextBox";
			this.InfectiousPatientsFIOTextBox.Size = new Size(373, 55);
			this.InfectiousPatientsFIOTextBox.TabIndex = 10;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(28, 402);
			this.label4.Name = "label4";
			this.label4.Size = new Size(72, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Заключение:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(27, 441);
			this.label1.Name = "label1";
			this.label1.Size = new Size(80, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Комментарий:";
			// 
			// CommentTextBox
			// 
			this.CommentTextBox.Location = new Point(30, 457);
			this.CommentTextBox.Multiline = true;
			this.CommentTextBox.Name = "CommentTextBox";
			this.CommentTextBox.Size = new Size(373, 55);
			this.CommentTextBox.TabIndex = 12;
			// 
			// DisabilityBeginTimeBox
			// 
			this.DisabilityBeginTimeBox.BorderStyle = BorderStyle.Fixed3D;
			this.DisabilityBeginTimeBox.ButtonVisible = false;
			this.DisabilityBeginTimeBox.DateTimeFormat = "HH:mm";
			this.DisabilityBeginTimeBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
			this.DisabilityBeginTimeBox.Location = new Point(157, 71);
			this.DisabilityBeginTimeBox.Name = "DisabilityBeginTimeBox";
			this.DisabilityBeginTimeBox.Size = new Size(42, 20);
			this.DisabilityBeginTimeBox.TabIndex = 2;
			// 
			// DisabilityBeginDateBox
			// 
			this.DisabilityBeginDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DisabilityBeginDateBox.EditTextInShortDateFromat = true;
			this.DisabilityBeginDateBox.Location = new Point(49, 71);
			this.DisabilityBeginDateBox.Name = "DisabilityBeginDateBox";
			this.DisabilityBeginDateBox.Size = new Size(102, 20);
			this.DisabilityBeginDateBox.TabIndex = 1;
			// 
			// DisabilityEndDateBox
			// 
			this.DisabilityEndDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DisabilityEndDateBox.EditTextInShortDateFromat = true;
			this.DisabilityEndDateBox.Location = new Point(253, 71);
			this.DisabilityEndDateBox.Name = "DisabilityEndDateBox";
			this.DisabilityEndDateBox.Size = new Size(102, 20);
			this.DisabilityEndDateBox.TabIndex = 3;
			// 
			// DisabilityEndTimeBox
			// 
			this.DisabilityEndTimeBox.BorderStyle = BorderStyle.Fixed3D;
			this.DisabilityEndTimeBox.ButtonVisible = false;
			this.DisabilityEndTimeBox.DateTimeFormat = "HH:mm";
			this.DisabilityEndTimeBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
			this.DisabilityEndTimeBox.Location = new Point(361, 71);
			this.DisabilityEndTimeBox.Name = "DisabilityEndTimeBox";
			this.DisabilityEndTimeBox.Size = new Size(42, 20);
			this.DisabilityEndTimeBox.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(25, 55);
			this.label5.Name = "label5";
			this.label5.Size = new Size(156, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Период нетрудоспособности:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.Location = new Point(29, 74);
			this.label8.Name = "label8";
			this.label8.Size = new Size(17, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "С:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Location = new Point(221, 74);
			this.label9.Name = "label9";
			this.label9.Size = new Size(26, 13);
			this.label9.TabIndex = 26;
			this.label9.Text = "ПО:";
			// 
			// EhrRusC43005LinkBox
			// 
			this.EhrRusC43005LinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRusC43005LinkBox.EnteredText = "";
			this.EhrRusC43005LinkBox.Location = new Point(29, 190);
			this.EhrRusC43005LinkBox.Name = "EhrRusC43005LinkBox";
			this.EhrRusC43005LinkBox.Size = new Size(374, 20);
			this.EhrRusC43005LinkBox.TabIndex = 7;
			// 
			// EhrRus876TV2P893LinkBox
			// 
			this.EhrRus876TV2P893LinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.EhrRus876TV2P893LinkBox.EnteredText = "";
			this.EhrRus876TV2P893LinkBox.Location = new Point(28, 418);
			this.EhrRus876TV2P893LinkBox.Name = "EhrRus876TV2P893LinkBox";
			this.EhrRus876TV2P893LinkBox.Size = new Size(374, 20);
			this.EhrRus876TV2P893LinkBox.TabIndex = 11;
			// 
			// GetNumberButton
			// 
			this.GetNumberButton.BackColor = Color.Transparent;
			this.GetNumberButton.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.GetNumberButton.ForeColor = Color.Black;
			this.GetNumberButton.GlowColor = Color.Teal;
			this.GetNumberButton.Location = new Point(291, 28);
			this.GetNumberButton.Name = "GetNumberButton";
			this.GetNumberButton.Size = new Size(111, 20);
			this.GetNumberButton.TabIndex = 27;
			this.GetNumberButton.Text = "Получить";
			this.GetNumberButton.Click += new EventHandler(this.GetNumberButton_Click);
			// 
			// CdaSectionDocinfoStudentTempDisForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.GetNumberButton);
			this.Controls.Add(this.DisabilityEndTimeBox);
			this.Controls.Add(this.DisabilityBeginTimeBox);
			this.Controls.Add(this.DisabilityEndDateBox);
			this.Controls.Add(this.DisabilityBeginDateBox);
			this.Controls.Add(this.IsInfectiousPatientsContactExistsDbcCheckBox);
			this.Controls.Add(this.ReferenceNumberTextBox);
			this.Controls.Add(this.CommentTextBox);
			this.Controls.Add(this.InfectiousPatientsFIOTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.InstitutionNamedbcTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.EhrRusH6K2RK7817Label);
			this.Controls.Add(this.EhrRus876TV2P893LinkBox);
			this.Controls.Add(this.EhrRusC43005LinkBox);
			this.Controls.Add(this.EhrRus41LJ7SI8E3LinkBox);
			this.Controls.Add(this.EhrRusH6K2RK7817VCLibLinkBox);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(435, 526);
			this.MinimumSize = new Size(435, 526);
			this.Name = "CdaSectionDocinfoStudentTempDisForm";
			this.Size = new Size(435, 526);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
