/*
 * A Windows Forms editor binds a regional benefits-direction record to its controls and switches
 * its layout by the chosen benefit view. CustomInitControls binds each control to an entity
 * attribute and connects it. When the benefit-view combo is edited, values that belong to the
 * panel about to be hidden are cleared, and then RefreshData runs again. RefreshData shows either
 * the document panel or the diagnosis panel; both sit at the same spot. The two link boxes rebuild
 * their hidden filters from the current record each time a picker opens.
 */
namespace AKUZ.Client
{
	public class RegionalBenefitsDirectionDataForm : AKUZDataForm
	{
		/// <summary>
		/// Disposed in Dispose when disposing is true and it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcComboBoxTbl BenefitViewsDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl ChangeTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox DopDbcTextBox;
		private System.Windows.Forms.Label BenefitViewsLabel;
		private System.Windows.Forms.Label ChangeTypeLabel;
		private System.Windows.Forms.Label DopLabel;
		private PriteTra.UI.DbcLabel PatientInfoLabel;
		private System.Windows.Forms.Label PatientBenefitsLabel;
		private System.Windows.Forms.Panel CategoryPanel;
		private PriteTra.UI.VCLibLinkBox BenefitsAKUZLinkBox;
		private System.Windows.Forms.Label BenefitsLabel;
		private System.Windows.Forms.Label CategoryDocumentLabel;
		private PriteTra.UI.VCLibDateBox DocumentDateBox;
		private PriteTra.UI.DbcTextBox CategoryDocumentTextBox;
		private System.Windows.Forms.Label DocumentDateLabel;
		private System.Windows.Forms.Panel DiagnosisPanel;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox DiagDateBox;
		private System.Windows.Forms.Label DateDiagLabel;
		private System.Windows.Forms.Label DivisionManagerLabel;
		private PriteTra.UI.PostLinkBox DivisionManagerPostLinkBox;
		private System.Windows.Forms.Label DoctorLabel;
		private PriteTra.UI.PostLinkBox DoctorPostLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox BenDrugGroupBox;
		private PriteTra.UI.VCLibListView BenDrugAkuzListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.LinkLabel DelBenDrugLinkLabel;
		private System.Windows.Forms.LinkLabel AddBenDrugLinkLabel;
		/// <summary>
		/// Casts the base form's bound object through object, so a non-null object of any other
		/// type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.REGIONAL_BENEFITS_DIRECTION_DATA PatientBenefitsDirectionData => (AKUZ.Entities.REGIONAL_BENEFITS_DIRECTION_DATA)(object)DataObjectAtPath;
		public RegionalBenefitsDirectionDataForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			// The patient label follows a three-step path: from the direction data to its
			// direction, then to that direction's patient, then to the patient's display name.
			PatientInfoLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
			{
				AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sipPatientBenefitsDirection,
				AKUZ.Entities.PATIENT_BENEFITS_DIRECTION.sipPatient,
				PriteTra.Common.BaseObject.SSDisplayName
			}));
			Connect(PatientInfoLabel);
			ChangeTypeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sichChangeType);
			Connect(ChangeTypeDbcComboBoxTbl);
			BenefitViewsDbcComboBoxTbl.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sichBenefitViews);
			Connect(BenefitViewsDbcComboBoxTbl);
			BenefitsAKUZLinkBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sipBenefits);
			BenefitsAKUZLinkBox.ListContext = "Filter UI";
			Connect(BenefitsAKUZLinkBox);
			CategoryDocumentTextBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.siaDocument);
			Connect(CategoryDocumentTextBox);
			DocumentDateBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.siaDocumentDate);
			Connect(DocumentDateBox);
			MkbLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.siaMkb));
			Connect(MkbLinkBox);
			DiagDateBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.siaDiagDate);
			Connect(DiagDateBox);
			DopDbcTextBox.SetDataPath(AKUZ.Entities.REGIONAL_BENEFITS_DIRECTION_DATA.siaDop);
			Connect(DopDbcTextBox);
			DivisionManagerPostLinkBox.SetDataPath(AKUZ.Entities.REGIONAL_BENEFITS_DIRECTION_DATA.sipDivisionManager);
			Connect(DivisionManagerPostLinkBox);
			DoctorPostLinkBox.SetDataPath(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sipDoctor);
			Connect(DoctorPostLinkBox);
			BenDrugAkuzListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.sicPatientBenefitsDirectionDrugss));
			// These three paths fill the three column headers in order: issue date, dispensing
			// date and the drug's name. Reordering one list without the other would put values
			// under the wrong headers.
			BenDrugAkuzListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path[]
			{
				new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDateIssue),
				new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDateDisp),
				new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
				{
					AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.sipEhrRusM00002,
					EHR.Entities.EHR_RUS_M00002.siaNameEHR
				})
			});
			// The add and delete link labels are attached before Connect is called on the list
			// view.
			BenDrugAkuzListView.SetAddButton(AddBenDrugLinkLabel);
			BenDrugAkuzListView.SetDelButton(DelBenDrugLinkLabel);
			Connect(BenDrugAkuzListView);
			BenDrugAkuzListView.DeleteWithoutConfirming = false;
			// Rows are ordered by issue date through a comparer; the false flag is passed to
			// OrderBy unchanged.
			BenDrugAkuzListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS.siaDateIssue, false));
		}
		private void BenefitViewsDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
		{
			// Changing the view resets Benefits because the benefit picker's filter depends on
			// BenefitViews.
			if(PatientBenefitsDirectionData != null && !PatientBenefitsDirectionData.BenefitViews.IsNull)
			{
				PatientBenefitsDirectionData.Benefits = null;
				switch(PatientBenefitsDirectionData.BenefitViews.Value)
				{
					// For view 2, RefreshData shows the diagnosis panel, so the document number
					// and date on the hidden category panel are cleared. For any other view, the
					// diagnosis code and date are cleared instead.
					case 2:
						PatientBenefitsDirectionData.Document.IsNull = true;
						PatientBenefitsDirectionData.DocumentDate.IsNull = true;
						break;
					default:
						PatientBenefitsDirectionData.DiagDate.IsNull = true;
						PatientBenefitsDirectionData.Mkb.IsNull = true;
						break;
				};
			}
			// Runs even when no view is set, so the panels always match the current value.
			RefreshData();
		}
		public override void RefreshData()
		{
			// Only a new record stays editable; an existing one is forced read-only.
			ForceReadOnly = !PatientBenefitsDirectionData.IsNew;
			switch(PatientBenefitsDirectionData.BenefitViews.Value)
			{
				case 2:
					DiagnosisPanel.Visible = true;
					CategoryPanel.Visible = false;
					BenDrugAkuzListView.ForceReadOnly = false;
					break;
				default:
					CategoryPanel.Visible = true;
					DiagnosisPanel.Visible = false;
					BenDrugAkuzListView.ForceReadOnly = false;
					break;
			}
			// Outside region 3, the drug group is hidden. The form shrinks from its designed
			// 473×356 to 473×231, the same as its MinimumSize, and MaximumSize is capped there so
			// it cannot grow back.
			if(AKUZ.Entities.LocalConfiguration.LpuSettings.Region != 3)
			{
				BenDrugGroupBox.Visible = false;
				this.Size = new System.Drawing.Size(473, 231);
				this.MaximumSize = new System.Drawing.Size(473, 231);
			}
			base.RefreshData();
			if(PatientBenefitsDirectionData != null)
			{
				// Walks from the end so that removing an item does not shift the indexes still to
				// be visited. For example, with four items it removes index 3 and then index 2,
				// which leaves only the first two choices.
				for(int i = this.BenefitViewsDbcComboBoxTbl.Items.Count - 1; i >= 0; --i)
				{
					PriteTra.UI.DbcComboBoxItem item = (PriteTra.UI.DbcComboBoxItem) this.BenefitViewsDbcComboBoxTbl.Items[i];
					if(i >= 2)
						this.BenefitViewsDbcComboBoxTbl.Items.RemoveAt(i);
				}
			}
		}
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base form's paths and adds the entity's own paths through FillPC,
			// then returns the same collection.
			PriteTra.Expression.PathsCollection resultCollection = base.GetRequiredAttributes(context);
			AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.FillPC(resultCollection);
			return resultCollection;
		}
		private void MkbLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// The diagnosis-code list is filtered by the benefit currently chosen. It is rebuilt
			// each time the picker opens, so a changed benefit is picked up.
			MkbLinkBox.HiddenFilter = AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.GetMkbCriteria(PatientBenefitsDirectionData.Benefits);
		}
		private void BenefitsAKUZLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// The benefit list is filtered by the current benefit-view value.
			BenefitsAKUZLinkBox.HiddenFilter = AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DATA.GetBenefitCriteria(PatientBenefitsDirectionData.BenefitViews.Value);
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && (this.components != null))
				this.components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Both panels are placed at (3,120) with size 465×53 and overlap, so RefreshData decides
		/// which one is visible. The OnEdited and OnSelecting handlers above are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.BenefitViewsLabel = new System.Windows.Forms.Label();
			this.ChangeTypeLabel = new System.Windows.Forms.Label();
			this.DopLabel = new System.Windows.Forms.Label();
			this.BenefitViewsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.ChangeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DopDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PatientInfoLabel = new PriteTra.UI.DbcLabel();
			this.PatientBenefitsLabel = new System.Windows.Forms.Label();
			this.CategoryPanel = new System.Windows.Forms.Panel();
			this.CategoryDocumentLabel = new System.Windows.Forms.Label();
			this.DocumentDateBox = new PriteTra.UI.VCLibDateBox();
			this.CategoryDocumentTextBox = new PriteTra.UI.DbcTextBox();
			this.DocumentDateLabel = new System.Windows.Forms.Label();
			this.BenefitsAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BenefitsLabel = new System.Windows.Forms.Label();
			this.DiagnosisPanel = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DiagDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateDiagLabel = new System.Windows.Forms.Label();
			this.DivisionManagerLabel = new System.Windows.Forms.Label();
			this.DivisionManagerPostLinkBox = new PriteTra.UI.PostLinkBox();
			this.DoctorLabel = new System.Windows.Forms.Label();
			this.DoctorPostLinkBox = new PriteTra.UI.PostLinkBox();
			this.BenDrugGroupBox = new System.Windows.Forms.GroupBox();
			this.BenDrugAkuzListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DelBenDrugLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddBenDrugLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
			this.CategoryPanel.SuspendLayout();
			this.DiagnosisPanel.SuspendLayout();
			this.BenDrugGroupBox.SuspendLayout();
			this.SuspendLayout();
			this.BenefitViewsLabel.AutoSize = true;
			this.BenefitViewsLabel.Location = new System.Drawing.Point(9, 67);
			this.BenefitViewsLabel.Name = "BenefitViewsLabel";
			this.BenefitViewsLabel.Size = new System.Drawing.Size(68, 13);
			this.BenefitViewsLabel.TabIndex = 4;
			this.BenefitViewsLabel.Text = "Вид льготы:";
			this.ChangeTypeLabel.AutoSize = true;
			this.ChangeTypeLabel.Location = new System.Drawing.Point(9, 40);
			this.ChangeTypeLabel.Name = "ChangeTypeLabel";
			this.ChangeTypeLabel.Size = new System.Drawing.Size(88, 13);
			this.ChangeTypeLabel.TabIndex = 2;
			this.ChangeTypeLabel.Text = "Вид изменения:";
			this.DopLabel.AutoSize = true;
			this.DopLabel.Location = new System.Drawing.Point(6, 30);
			this.DopLabel.Name = "DopLabel";
			this.DopLabel.Size = new System.Drawing.Size(242, 13);
			this.DopLabel.TabIndex = 4;
			this.DopLabel.Text = "Признак связи с психическим заболеванием:";
			this.BenefitViewsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.BenefitViewsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BenefitViewsDbcComboBoxTbl.FormattingEnabled = true;
			this.BenefitViewsDbcComboBoxTbl.Location = new System.Drawing.Point(124, 67);
			this.BenefitViewsDbcComboBoxTbl.Name = "BenefitViewsDbcComboBoxTbl";
			this.BenefitViewsDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.BenefitViewsDbcComboBoxTbl.TabIndex = 5;
			this.BenefitViewsDbcComboBoxTbl.OnEdited += new System.EventHandler(this.BenefitViewsDbcComboBoxTbl_OnEdited);
			this.ChangeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ChangeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChangeTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.ChangeTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.ChangeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(124, 40);
			this.ChangeTypeDbcComboBoxTbl.Name = "ChangeTypeDbcComboBoxTbl";
			this.ChangeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.ChangeTypeDbcComboBoxTbl.TabIndex = 3;
			this.DopDbcTextBox.Location = new System.Drawing.Point(254, 26);
			this.DopDbcTextBox.Name = "DopDbcTextBox";
			this.DopDbcTextBox.Size = new System.Drawing.Size(21, 20);
			this.DopDbcTextBox.TabIndex = 5;
			this.PatientInfoLabel.AutoSize = true;
			this.PatientInfoLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.PatientInfoLabel.ForeColor = System.Drawing.Color.Green;
			this.PatientInfoLabel.Location = new System.Drawing.Point(124, 10);
			this.PatientInfoLabel.Name = "PatientInfoLabel";
			this.PatientInfoLabel.Size = new System.Drawing.Size(107, 17);
			this.PatientInfoLabel.TabIndex = 1;
			this.PatientInfoLabel.Text = "< не выбран >";
			this.PatientBenefitsLabel.AutoSize = true;
			this.PatientBenefitsLabel.Location = new System.Drawing.Point(9, 13);
			this.PatientBenefitsLabel.Name = "PatientBenefitsLabel";
			this.PatientBenefitsLabel.Size = new System.Drawing.Size(53, 13);
			this.PatientBenefitsLabel.TabIndex = 0;
			this.PatientBenefitsLabel.Text = "Пациент:";
			this.CategoryPanel.Controls.Add(this.CategoryDocumentLabel);
			this.CategoryPanel.Controls.Add(this.DocumentDateBox);
			this.CategoryPanel.Controls.Add(this.CategoryDocumentTextBox);
			this.CategoryPanel.Controls.Add(this.DocumentDateLabel);
			this.CategoryPanel.Location = new System.Drawing.Point(3, 120);
			this.CategoryPanel.Name = "CategoryPanel";
			this.CategoryPanel.Size = new System.Drawing.Size(465, 53);
			this.CategoryPanel.TabIndex = 6;
			this.CategoryDocumentLabel.AutoSize = true;
			this.CategoryDocumentLabel.Location = new System.Drawing.Point(6, 7);
			this.CategoryDocumentLabel.Name = "CategoryDocumentLabel";
			this.CategoryDocumentLabel.Size = new System.Drawing.Size(78, 13);
			this.CategoryDocumentLabel.TabIndex = 2;
			this.CategoryDocumentLabel.Text = "№ документа:";
			this.DocumentDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DocumentDateBox.EditTextInShortDateFromat = true;
			this.DocumentDateBox.Location = new System.Drawing.Point(343, 3);
			this.DocumentDateBox.Name = "DocumentDateBox";
			this.DocumentDateBox.Size = new System.Drawing.Size(115, 20);
			this.DocumentDateBox.TabIndex = 5;
			this.CategoryDocumentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
			this.CategoryDocumentTextBox.Location = new System.Drawing.Point(121, 3);
			this.CategoryDocumentTextBox.Name = "CategoryDocumentTextBox";
			this.CategoryDocumentTextBox.Size = new System.Drawing.Size(114, 21);
			this.CategoryDocumentTextBox.TabIndex = 3;
			this.DocumentDateLabel.AutoSize = true;
			this.DocumentDateLabel.Location = new System.Drawing.Point(261, 7);
			this.DocumentDateLabel.Name = "DocumentDateLabel";
			this.DocumentDateLabel.Size = new System.Drawing.Size(76, 13);
			this.DocumentDateLabel.TabIndex = 4;
			this.DocumentDateLabel.Text = "Дата выдачи:";
			this.BenefitsAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BenefitsAKUZLinkBox.EnteredText = "";
			this.BenefitsAKUZLinkBox.Location = new System.Drawing.Point(124, 94);
			this.BenefitsAKUZLinkBox.Name = "BenefitsAKUZLinkBox";
			this.BenefitsAKUZLinkBox.Size = new System.Drawing.Size(337, 20);
			this.BenefitsAKUZLinkBox.TabIndex = 7;
			this.BenefitsAKUZLinkBox.OnSelecting += new System.EventHandler(this.BenefitsAKUZLinkBox_OnSelecting);
			this.BenefitsLabel.AutoSize = true;
			this.BenefitsLabel.Location = new System.Drawing.Point(9, 98);
			this.BenefitsLabel.Name = "BenefitsLabel";
			this.BenefitsLabel.Size = new System.Drawing.Size(48, 13);
			this.BenefitsLabel.TabIndex = 6;
			this.BenefitsLabel.Text = "Льготы:";
			this.DiagnosisPanel.Controls.Add(this.label2);
			this.DiagnosisPanel.Controls.Add(this.MkbLinkBox);
			this.DiagnosisPanel.Controls.Add(this.label1);
			this.DiagnosisPanel.Controls.Add(this.DiagDateBox);
			this.DiagnosisPanel.Controls.Add(this.DateDiagLabel);
			this.DiagnosisPanel.Controls.Add(this.DopLabel);
			this.DiagnosisPanel.Controls.Add(this.DopDbcTextBox);
			this.DiagnosisPanel.Location = new System.Drawing.Point(3, 120);
			this.DiagnosisPanel.Name = "DiagnosisPanel";
			this.DiagnosisPanel.Size = new System.Drawing.Size(465, 53);
			this.DiagnosisPanel.TabIndex = 8;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(281, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "( «э» - с эпилепсией)";
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(120, 0);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(115, 20);
			this.MkbLinkBox.TabIndex = 1;
			this.MkbLinkBox.OnSelecting += new System.EventHandler(this.MkbLinkBox_OnSelecting);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "МКБ:";
			this.DiagDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagDateBox.EditTextInShortDateFromat = true;
			this.DiagDateBox.Location = new System.Drawing.Point(343, 0);
			this.DiagDateBox.Name = "DiagDateBox";
			this.DiagDateBox.Size = new System.Drawing.Size(115, 20);
			this.DiagDateBox.TabIndex = 3;
			this.DateDiagLabel.AutoSize = true;
			this.DateDiagLabel.Location = new System.Drawing.Point(251, 4);
			this.DateDiagLabel.Name = "DateDiagLabel";
			this.DateDiagLabel.Size = new System.Drawing.Size(86, 13);
			this.DateDiagLabel.TabIndex = 2;
			this.DateDiagLabel.Text = "Дата диагноза:";
			this.DivisionManagerLabel.AutoSize = true;
			this.DivisionManagerLabel.Location = new System.Drawing.Point(12, 209);
			this.DivisionManagerLabel.Name = "DivisionManagerLabel";
			this.DivisionManagerLabel.Size = new System.Drawing.Size(98, 13);
			this.DivisionManagerLabel.TabIndex = 11;
			this.DivisionManagerLabel.Text = "Зав. Отделением:";
			this.DivisionManagerPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionManagerPostLinkBox.EnteredText = "";
			this.DivisionManagerPostLinkBox.Location = new System.Drawing.Point(127, 205);
			this.DivisionManagerPostLinkBox.Name = "DivisionManagerPostLinkBox";
			this.DivisionManagerPostLinkBox.Size = new System.Drawing.Size(334, 20);
			this.DivisionManagerPostLinkBox.TabIndex = 12;
			this.DoctorLabel.AutoSize = true;
			this.DoctorLabel.Location = new System.Drawing.Point(12, 183);
			this.DoctorLabel.Name = "DoctorLabel";
			this.DoctorLabel.Size = new System.Drawing.Size(34, 13);
			this.DoctorLabel.TabIndex = 9;
			this.DoctorLabel.Text = "Врач:";
			this.DoctorPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DoctorPostLinkBox.EnteredText = "";
			this.DoctorPostLinkBox.Location = new System.Drawing.Point(127, 179);
			this.DoctorPostLinkBox.Name = "DoctorPostLinkBox";
			this.DoctorPostLinkBox.Size = new System.Drawing.Size(334, 20);
			this.DoctorPostLinkBox.TabIndex = 10;
			this.BenDrugGroupBox.Controls.Add(this.BenDrugAkuzListView);
			this.BenDrugGroupBox.Controls.Add(this.DelBenDrugLinkLabel);
			this.BenDrugGroupBox.Controls.Add(this.AddBenDrugLinkLabel);
			this.BenDrugGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BenDrugGroupBox.Location = new System.Drawing.Point(0, 234);
			this.BenDrugGroupBox.Name = "BenDrugGroupBox";
			this.BenDrugGroupBox.Size = new System.Drawing.Size(473, 122);
			this.BenDrugGroupBox.TabIndex = 14;
			this.BenDrugGroupBox.TabStop = false;
			this.BenDrugGroupBox.Text = "Сведения о лекарственных препаратах";
			this.BenDrugAkuzListView.BackColor = System.Drawing.Color.Ivory;
			this.BenDrugAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3
			});
			this.BenDrugAkuzListView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BenDrugAkuzListView.FocusColor = System.Drawing.Color.White;
			this.BenDrugAkuzListView.FullRowSelect = true;
			this.BenDrugAkuzListView.GridLines = true;
			this.BenDrugAkuzListView.HeaderImages = null;
			this.BenDrugAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.BenDrugAkuzListView.HideSelection = false;
			this.BenDrugAkuzListView.Location = new System.Drawing.Point(3, 31);
			this.BenDrugAkuzListView.MultiSelect = false;
			this.BenDrugAkuzListView.Name = "BenDrugAkuzListView";
			this.BenDrugAkuzListView.OwnerDraw = true;
			this.BenDrugAkuzListView.SelectedObject = null;
			this.BenDrugAkuzListView.ShowItemToolTips = true;
			this.BenDrugAkuzListView.Size = new System.Drawing.Size(467, 88);
			this.BenDrugAkuzListView.StyleType = null;
			this.BenDrugAkuzListView.TabIndex = 3;
			this.BenDrugAkuzListView.UseCompatibleStateImageBehavior = false;
			this.BenDrugAkuzListView.View = System.Windows.Forms.View.Details;
			this.BenDrugAkuzListView.ViewFilter = null;
			this.columnHeader1.Text = "Дата выписки";
			this.columnHeader1.Width = 90;
			this.columnHeader2.Text = "Дата отпуска";
			this.columnHeader2.Width = 90;
			this.columnHeader3.Text = "Лекарственное средство";
			this.columnHeader3.Width = 230;
			this.DelBenDrugLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelBenDrugLinkLabel.AutoSize = true;
			this.DelBenDrugLinkLabel.Location = new System.Drawing.Point(417, 12);
			this.DelBenDrugLinkLabel.Name = "DelBenDrugLinkLabel";
			this.DelBenDrugLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelBenDrugLinkLabel.TabIndex = 2;
			this.DelBenDrugLinkLabel.TabStop = true;
			this.DelBenDrugLinkLabel.Text = "Удалить";
			this.AddBenDrugLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddBenDrugLinkLabel.AutoSize = true;
			this.AddBenDrugLinkLabel.Location = new System.Drawing.Point(354, 12);
			this.AddBenDrugLinkLabel.Name = "AddBenDrugLinkLabel";
			this.AddBenDrugLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddBenDrugLinkLabel.TabIndex = 1;
			this.AddBenDrugLinkLabel.TabStop = true;
			this.AddBenDrugLinkLabel.Text = "Добавить";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.BenDrugGroupBox);
			this.Controls.Add(this.BenefitsAKUZLinkBox);
			this.Controls.Add(this.BenefitsLabel);
			this.Controls.Add(this.DivisionManagerLabel);
			this.Controls.Add(this.DivisionManagerPostLinkBox);
			this.Controls.Add(this.DoctorLabel);
			this.Controls.Add(this.DoctorPostLinkBox);
			this.Controls.Add(this.DiagnosisPanel);
			this.Controls.Add(this.CategoryPanel);
			this.Controls.Add(this.PatientInfoLabel);
			this.Controls.Add(this.PatientBenefitsLabel);
			this.Controls.Add(this.BenefitViewsLabel);
			this.Controls.Add(this.BenefitViewsDbcComboBoxTbl);
			this.Controls.Add(this.ChangeTypeLabel);
			this.Controls.Add(this.ChangeTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(473, 231);
			this.Name = "RegionalBenefitsDirectionDataForm";
			this.Size = new System.Drawing.Size(473, 356);
			((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
			this.CategoryPanel.ResumeLayout(false);
			this.CategoryPanel.PerformLayout();
			this.DiagnosisPanel.ResumeLayout(false);
			this.DiagnosisPanel.PerformLayout();
			this.BenDrugGroupBox.ResumeLayout(false);
			this.BenDrugGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
