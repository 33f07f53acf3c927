/*
 * Edits the two free-text fields of the referral's "state at referral" section, each on its own
 * tab, by binding text boxes to the section object's attributes in CustomInitControls. The link
 * label on the state tab opens a modal list of earlier medical examinations of the same patient.
 * It copies the chosen examination's objective status into the state field and records the chosen
 * examination on the owning CdaMseReferralForm. The click handler casts Owner to
 * CdaMseReferralForm, so this form must be hosted by one.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.DataProviding;
using PriteTra.UI.UserInterface;
using VCLib.SDProcessing;

#endregion

namespace AKUZ.Client
{
	/// <summary>
	///    Форма "Направление на МСЭ" - "Состояние при направлении"
	/// </summary>
	public class CdaMseReferralSectionStatecurForm : AKUZDataForm
	{
		#region Fields

		/// <summary>
		/// 	Обязательное поле для поддержки конструктора - не используйте его.
		/// </summary>
		private IContainer components;

		private DbcTextBox				StateDbcTextBox;
		private TabControl				tabControl1;
		private TabPage					StateTabPage;
		private TabPage					ComplaintsHealthTabPage;
		private DbcTextBox				ComplaintsHealthDbcTextBox;
		private LinkLabel				FillAnamFromExistExaminationLinkLabel;
		#endregion
		

		#region Properties

		/// <summary>
		/// Casts the bound data object, so an object of another type at DataObjectAtPath throws
		/// InvalidCastException on first use.
		/// </summary>
		private CDA_MSE_REFERRAL_SECTION_STATECUR CdaMseReferralSectionStatecur
		{
			get { return (CDA_MSE_REFERRAL_SECTION_STATECUR) DataObjectAtPath; }
		}

		#endregion


		#region Constructors . . .

		/// <summary>
		///    Конструктор
		/// </summary>
		public CdaMseReferralSectionStatecurForm()
		{
			InitializeComponent();
		}

		#endregion


		#region Methods

		protected override void CustomInitControls()
		{
			// Each box gets its attribute path before Connect registers it with the form.
			StateDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_STATECUR.siaState);
			Connect(StateDbcTextBox);

			ComplaintsHealthDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_STATECUR.siaComplaintsHealth);
			Connect(ComplaintsHealthDbcTextBox);
		}

		public override string Caption
		{
			get { return "Состояние при направлении"; }
		}
		#endregion

		#region Event handlers

		private void FillAnamFromExistExaminationLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Fetches the chain section → referral (cast with StepAs) → card note → ambulance card
			// → patient, so the patient used in the filter below is loaded.
			PathsCollection FetchAttributes = new PathsCollection();
			FetchAttributes.Add(new Path(CDA_MSE_REFERRAL_SECTION_STATECUR.sipCdaMseReferral,
				new StepAs("AKUZ.CDA_MSE_REFERRAL"), CDA_MSE_REFERRAL.sipCardNote,
				AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			CdaMseReferralSectionStatecur.FetchAttributes = FetchAttributes;
			CdaMseReferralSectionStatecur.Fetch();

			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
			parameters.SaveListState = false;
			parameters.ShowFilterBar = true;
			parameters.Context = "CdaMseReferralContext";

			parameters.FetchAttributes = new PathsCollection { MEDICAL_EXAMINATION.siaObjectiveStatus };

			// The hidden filter joins three conditions: same patient, the Or group below, and the
			// date limit.
			Criteria Criteria = new Criteria
			{
				new Criterion(
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
					new BaseObjectOperand(CdaMseReferralSectionStatecur.CdaMseReferral.CardNote.AmbulanceCard.Patient))
			};

			// True when the card's LPU Preferences value ANDed with 262144 equals 262144, meaning
			// that bit is set.
			Criteria Cr = new Criteria(ConditionType.Or)
			{
				new Criterion(
					new MathOperator
					{
						Sign = "&",
						Operand1 = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings,
							LPU_SETTINGS.sichPreferences),
						Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
					}, new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"), true)
			};

			// Second Or branch: the card belongs to the LPU given by the CURRENT_LPU_MAIN
			// parameter.
			Cr.Add(new Criterion(
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaLpuID),
				new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
			Criteria.Add(Cr);

			// Keeps examinations dated on or after today minus three months: with today at 15 May,
			// the oldest allowed date is 15 Feb, and the time part is dropped by Date.
			ILexem ExamDateCriterion = new Criterion(MEDICAL_EXAMINATION.siaExaminationDate,
				new DateAdd(DatePartEnum.Month, new ConstOperand(-3), new ConstOperand(LocalConfiguration.GetDateTime().Date)),
				CriterionOperator.GreaterOrEqual);

			Criteria.Add(ExamDateCriterion);

			parameters.HiddenFilterLexem = Criteria;

			// A previously chosen examination is preselected in the list by its medical record ID.
			if (((CdaMseReferralForm)Owner).SelectingCommonExamination.HasValue)
				parameters.PreferedFilterLexem =
					new Criterion(MEDICAL_RECORD.siaMedicalRecordID,
						new ConstOperand(((CdaMseReferralForm) Owner).SelectingCommonExamination));

			// The `as` cast yields null when the list returns nothing or a non-examination, and
			// then nothing changes.
			MEDICAL_EXAMINATION Examination = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as MEDICAL_EXAMINATION;
			if (Examination != null)
			{
				// Confirmation is asked only when the state already has text, and Cancel leaves it
				// untouched.
				if (!(CdaMseReferralSectionStatecur.State.IsEmpty))
				{
					if (MessageBox.Show("Вы действительно хотите заменить уже существующие сведения о состоянии здоровья гражданина?",
						"Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
						return;
				}
				CdaMseReferralSectionStatecur.State.Value = Examination.ObjectiveStatus.Value;
				((CdaMseReferralForm) Owner).SelectingCommonExamination = Examination.MedicalRecordID.Value;
				// RefreshData shows the new value in the box, and SetDirty marks the form as
				// changed.
				StateDbcTextBox.RefreshData();
				SetDirty();
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// 	Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// 	Обязательный метод для поддержки конструктора - не изменяйте
		/// 	содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.StateDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.StateTabPage = new System.Windows.Forms.TabPage();
			this.ComplaintsHealthTabPage = new System.Windows.Forms.TabPage();
			this.ComplaintsHealthDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FillAnamFromExistExaminationLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.StateTabPage.SuspendLayout();
			this.ComplaintsHealthTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// StateDbcTextBox
			// 
			this.StateDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.StateDbcTextBox.Location = new System.Drawing.Point(3, 25);
			this.StateDbcTextBox.Multiline = true;
			this.StateDbcTextBox.Name = "StateDbcTextBox";
			this.StateDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.StateDbcTextBox.Size = new System.Drawing.Size(610, 342);
			this.StateDbcTextBox.TabIndex = 5;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.StateTabPage);
			this.tabControl1.Controls.Add(this.ComplaintsHealthTabPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(624, 396);
			this.tabControl1.TabIndex = 6;
			// 
			// StateTabPage
			// 
			this.StateTabPage.Controls.Add(this.FillAnamFromExistExaminationLinkLabel);
			this.StateTabPage.Controls.Add(this.StateDbcTextBox);
			this.StateTabPage.Location = new System.Drawing.Point(4, 22);
			this.StateTabPage.Name = "StateTabPage";
			this.StateTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.StateTabPage.Size = new System.Drawing.Size(616, 370);
			this.StateTabPage.TabIndex = 0;
			this.StateTabPage.Text = "Состояние здоровья гражданина при направлении на МСЭ";
			this.StateTabPage.UseVisualStyleBackColor = true;
			// 
			// ComplaintsHealthTabPage
			// 
			this.ComplaintsHealthTabPage.Controls.Add(this.ComplaintsHealthDbcTextBox);
			this.ComplaintsHealthTabPage.Location = new System.Drawing.Point(4, 22);
			this.ComplaintsHealthTabPage.Name = "ComplaintsHealthTabPage";
			this.ComplaintsHealthTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ComplaintsHealthTabPage.Size = new System.Drawing.Size(616, 370);
			this.ComplaintsHealthTabPage.TabIndex = 1;
			this.ComplaintsHealthTabPage.Text = "Жалобы гражданина на состояние своего здоровья";
			this.ComplaintsHealthTabPage.UseVisualStyleBackColor = true;
			// 
			// ComplaintsHealthDbcTextBox
			// 
			this.ComplaintsHealthDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ComplaintsHealthDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.ComplaintsHealthDbcTextBox.Multiline = true;
			this.ComplaintsHealthDbcTextBox.Name = "ComplaintsHealthDbcTextBox";
			this.ComplaintsHealthDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ComplaintsHealthDbcTextBox.Size = new System.Drawing.Size(610, 364);
			this.ComplaintsHealthDbcTextBox.TabIndex = 6;
			// 
			// FillAnamFromExistExaminationLinkLabel
			// 
			this.FillAnamFromExistExaminationLinkLabel.AutoSize = true;
			this.FillAnamFromExistExaminationLinkLabel.Location = new System.Drawing.Point(6, 6);
			this.FillAnamFromExistExaminationLinkLabel.Name = "FillAnamFromExistExaminationLinkLabel";
			this.FillAnamFromExistExaminationLinkLabel.Size = new System.Drawing.Size(207, 13);
			this.FillAnamFromExistExaminationLinkLabel.TabIndex = 6;
			this.FillAnamFromExistExaminationLinkLabel.TabStop = true;
			this.FillAnamFromExistExaminationLinkLabel.Text = "Заполнить из существующего осмотра";
			this.FillAnamFromExistExaminationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillAnamFromExistExaminationLinkLabel_LinkClicked);
			// 
			// CdaMseReferralSectionStatecurForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MinimumSize = new System.Drawing.Size(624, 396);
			this.Name = "CdaMseReferralSectionStatecurForm";
			this.Size = new System.Drawing.Size(624, 396);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.StateTabPage.ResumeLayout(false);
			this.StateTabPage.PerformLayout();
			this.ComplaintsHealthTabPage.ResumeLayout(false);
			this.ComplaintsHealthTabPage.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
