namespace AKUZ.Client
{
	public class FrbtTubDispVisitForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibDateBox InDateVCLibDateBox;

		private PriteTra.UI.VCLibDateBox DateFactVCLibDateBox;

		private PriteTra.UI.VCLibLinkBox TubClinicFormIdVCLibLinkBox;

		private PriteTra.UI.DbcTextBox NoteDbcTextBox;

		private PriteTra.UI.VCLibLinkBox TudLocationIdVCLibLinkBox;

		private System.Windows.Forms.Label InDateLabel;

		private System.Windows.Forms.Label DateFactLabel;

		private System.Windows.Forms.Label MkbCodeLabel;

		private System.Windows.Forms.Label TubClinicFormIdLabel;

		private System.Windows.Forms.Label NoteLabel;

		private System.Windows.Forms.Label TudLocationIdLabel;

		private System.Windows.Forms.Label DispRecomsLabel;

		private System.Windows.Forms.Label IllnessComplsLabel;

		private PriteTra.UI.VCLibLinkBox DispGroupIdVCLibLinkBox;

		private System.Windows.Forms.Label DispGroupIdLabel;

		private System.Windows.Forms.Label TubPhasesLabel;

		private EHR.Client.MKB3CodeLinkBox MkbCodeMKBLinkBox;

		private PriteTra.UI.DbcTextBox MkbCodeDbcTextBox;

		private PriteTra.UI.DbcListView TubPhasesDbcListView;

		private System.Windows.Forms.ColumnHeader TubPhaseIdColumnHeader;

		private PriteTra.UI.VCLibDateBox DatePlanVCLibDateBox;

		private System.Windows.Forms.Label DatePlanLabel;

		private System.Windows.Forms.Panel DeseaseMkbPanel;

		private PriteTra.UI.DbcListView IllnessComplsDbcListView;

		private System.Windows.Forms.ColumnHeader columnHeader1;

		private PriteTra.UI.DbcListView DispRecomsDbcListView;

		private System.Windows.Forms.ColumnHeader columnHeader2;

		/// <summary>
		/// Получает объект дата-сет формы.
		/// </summary>
		private AKUZ.Entities.FRBT_TUB_DISP_VISIT FrbtTubDispVisit
		{
			get { return (AKUZ.Entities.FRBT_TUB_DISP_VISIT) DataObjectAtPath; }
		}

		public FrbtTubDispVisitForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация полей объекта.
		/// </summary>
		protected override void CustomInitControls()
		{
			InDateVCLibDateBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sipFrbtTubDispRecord, AKUZ.Entities.FRBT_TUB_DISP_RECORD.siaInDate));

			#region ConnectionsBlock

			this.Connect(InDateVCLibDateBox);
			DateFactVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.siaDateFact);
			this.Connect(DateFactVCLibDateBox);
			MkbCodeMKBLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sipMkbCodeAsMkb308);

			// Код заполнения FetchAttributes элемента MkbCodeMKBLinkBox
			var MkbCodeMKBLinkBoxFetchAttributes = new PriteTra.Expression.PathsCollection();
			MkbCodeMKBLinkBoxFetchAttributes.Add(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE);
			MkbCodeMKBLinkBox.FetchAttributes = MkbCodeMKBLinkBoxFetchAttributes;
			this.Connect(MkbCodeMKBLinkBox);
			MkbCodeDbcTextBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.siaMkbCode);
			this.Connect(MkbCodeDbcTextBox);
			TubClinicFormIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sipTubClinicFormId);
			this.Connect(TubClinicFormIdVCLibLinkBox);
			NoteDbcTextBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.siaNote);
			this.Connect(NoteDbcTextBox);
			TudLocationIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sipTubLocationId);
			this.Connect(TudLocationIdVCLibLinkBox);
			DispRecomsDbcListView.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sicFrbtTubDispVisitRecoms);

			// Код заполнения вложенных атрибутов элемента DispRecomsDbcListView
			var DispRecomsDbcListViewAttributes = new PriteTra.Expression.LexemList();
			DispRecomsDbcListViewAttributes.Add(AKUZ.Entities.FRBT_TUB_DISP_VISIT_RECOM.sipDispRecommendId);
			DispRecomsDbcListView.Attributes = DispRecomsDbcListViewAttributes;
			this.Connect(DispRecomsDbcListView);
			IllnessComplsDbcListView.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sicFrbtTubDispVisitCompls);

			// Код заполнения вложенных атрибутов элемента IllnessComplsDbcListView
			DispRecomsDbcListViewAttributes = new PriteTra.Expression.LexemList();
			DispRecomsDbcListViewAttributes.Add(AKUZ.Entities.FRBT_TUB_DISP_VISIT_COMPL.sipIllnessComplId);
			IllnessComplsDbcListView.Attributes = DispRecomsDbcListViewAttributes;
			this.Connect(IllnessComplsDbcListView);
			DispGroupIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sipDispGroupId);
			this.Connect(DispGroupIdVCLibLinkBox);
			TubPhasesDbcListView.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.sicFrbtTubDispVisitPhases);

			// Код заполнения вложенных атрибутов элемента TubPhasesDbcListView
			DispRecomsDbcListViewAttributes = new PriteTra.Expression.LexemList();
			DispRecomsDbcListViewAttributes.Add(AKUZ.Entities.FRBT_TUB_DISP_VISIT_PHASE.sipTubPhaseId);
			TubPhasesDbcListView.Attributes = DispRecomsDbcListViewAttributes;
			this.Connect(TubPhasesDbcListView);
			DatePlanVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_VISIT.siaDatePlan);
			this.Connect(DatePlanVCLibDateBox);

			#endregion ConnectionsBlock
		}

		private void TubPhasesDbcListView_OnAdd(
			object sender,
			PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Expression.LexemList Exceptions = new PriteTra.Expression.LexemList();
			foreach (PriteTra.Common.BaseObject Item in FrbtTubDispVisit.FrbtTubDispVisitPhases)
			{
				AKUZ.Entities.FRBT_TUB_DISP_VISIT_PHASE ItemTyped = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_PHASE) Item;
				Exceptions.Add(new PriteTra.Expression.ConstOperand(ItemTyped.TubPhaseId.EhrRusID.Value));
			}
			PriteTra.Common.UI.StandardListFormParameters FormParams = new PriteTra.Common.UI.StandardListFormParameters();
			FormParams.Entity = "EHR.EHR_RUS_Q1P472UA83";
			FormParams.SaveListState = false;
			if (Exceptions.Count > 0)
				FormParams.HiddenFilterLexem = new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_Q1P472UA83.siaEhrRusID),
					Exceptions
					, PriteTra.Expression.CriterionOperator.NotIn, true
				);
			FormParams.FetchAttributes = new PriteTra.Expression.PathsCollection();
			FormParams.FetchAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
			PriteTra.Common.QueryResult Recoms = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(FormParams);
			if (Recoms.Count > 0)
			{
				foreach (PriteTra.Common.BaseObject Item in Recoms)
				{
					EHR.Entities.EHR_RUS_Q1P472UA83 ItemTyped = (EHR.Entities.EHR_RUS_Q1P472UA83) Item;
					AKUZ.Entities.FRBT_TUB_DISP_VISIT_PHASE NewRecomItem = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_PHASE) FrbtTubDispVisit.FrbtTubDispVisitPhases.AddNewChild();
					NewRecomItem.TubPhaseId = ItemTyped;
				}
				TubPhasesDbcListView.RefreshData();
				SetDirty();
			}
		}

		private void DeseaseMkbPanel_Click(object sender, System.EventArgs e)
		{
			if (!FrbtTubDispVisit.MkbCode.IsNull)
			{
				FrbtTubDispVisit.MkbCodeAsMkb308 = EHR.Entities.EHR_RUS_MKB308.GetObjectByMKBCode(FrbtTubDispVisit.MkbCode.Value);
				MkbCodeMKBLinkBox.RefreshData();
			}
		}

		private void MkbCodeMKBLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			if (null != FrbtTubDispVisit.MkbCodeAsMkb308)
			{
				FrbtTubDispVisit.MkbCode.Value = FrbtTubDispVisit.MkbCodeAsMkb308.MKB_CODE.Value;
				MkbCodeDbcTextBox.RefreshData();
			}
		}

		private void IllnessComplsDbcListView_OnAdd(
			object sender,
			PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Expression.LexemList Exceptions = new PriteTra.Expression.LexemList();
			foreach (PriteTra.Common.BaseObject Item in FrbtTubDispVisit.FrbtTubDispVisitCompls)
			{
				AKUZ.Entities.FRBT_TUB_DISP_VISIT_COMPL ItemTyped = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_COMPL) Item;
				Exceptions.Add(new PriteTra.Expression.ConstOperand(ItemTyped.IllnessComplId.EhrRusID.Value));
			}
			PriteTra.Common.UI.StandardListFormParameters FormParams = new PriteTra.Common.UI.StandardListFormParameters();
			FormParams.Entity = "EHR.EHR_RUS_SD3PDETJTA";
			FormParams.SaveListState = false;
			if (Exceptions.Count > 0)
				FormParams.HiddenFilterLexem = new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_SD3PDETJTA.siaEhrRusID),
					Exceptions
					, PriteTra.Expression.CriterionOperator.NotIn, true
				);
			FormParams.FetchAttributes = new PriteTra.Expression.PathsCollection();
			FormParams.FetchAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
			PriteTra.Common.QueryResult Recoms = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(FormParams);
			if (Recoms.Count > 0)
			{
				foreach (PriteTra.Common.BaseObject Item in Recoms)
				{
					EHR.Entities.EHR_RUS_SD3PDETJTA ItemTyped = (EHR.Entities.EHR_RUS_SD3PDETJTA) Item;
					AKUZ.Entities.FRBT_TUB_DISP_VISIT_COMPL CheckItem = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_COMPL) FrbtTubDispVisit.FrbtTubDispVisitCompls.AddNewChild();
					CheckItem.IllnessComplId = ItemTyped;
				}
				IllnessComplsDbcListView.RefreshData();
				SetDirty();
			}
		}

		private void DispRecomsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Expression.LexemList Exceptions = new PriteTra.Expression.LexemList();
			foreach (PriteTra.Common.BaseObject Item in FrbtTubDispVisit.FrbtTubDispVisitRecoms)
			{
				AKUZ.Entities.FRBT_TUB_DISP_VISIT_RECOM ItemTyped = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_RECOM) Item;
				Exceptions.Add(new PriteTra.Expression.ConstOperand(ItemTyped.DispRecommendId.EhrRusID.Value));
			}
			PriteTra.Common.UI.StandardListFormParameters FormParams = new PriteTra.Common.UI.StandardListFormParameters();
			FormParams.Entity = "EHR.EHR_RUS_S5BMRQSUAI";
			FormParams.SaveListState = false;
			FormParams.MultiSelect = true;
			FormParams.ShowFilterBar = true;
			if (Exceptions.Count > 0)
				FormParams.HiddenFilterLexem = new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_S5BMRQSUAI.siaEhrRusID),
					Exceptions
					, PriteTra.Expression.CriterionOperator.NotIn, true
				);
			FormParams.FetchAttributes = new PriteTra.Expression.PathsCollection();
			FormParams.FetchAttributes.Add(PriteTra.Common.BaseObject.SSDisplayName);
			object Ret = PriteTra.Processes.UI.OpenListProcess.Run(FormParams, true);
			if (null != Ret)
			{
				PriteTra.Common.QueryResult Recoms = (PriteTra.Common.QueryResult) Ret;
				foreach (PriteTra.Common.BaseObject Item in Recoms)
				{
					EHR.Entities.EHR_RUS_S5BMRQSUAI ItemTyped = (EHR.Entities.EHR_RUS_S5BMRQSUAI) Item;
					AKUZ.Entities.FRBT_TUB_DISP_VISIT_RECOM CheckItem = (AKUZ.Entities.FRBT_TUB_DISP_VISIT_RECOM) FrbtTubDispVisit.FrbtTubDispVisitRecoms.AddNewChild();
					CheckItem.DispRecommendId = ItemTyped;
				}
				DispRecomsDbcListView.RefreshData();
				SetDirty();
			}
		}

		/// <summary>
		/// Освобождает все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtTubDispVisitForm));
			this.InDateLabel = new System.Windows.Forms.Label();
			this.DateFactLabel = new System.Windows.Forms.Label();
			this.MkbCodeLabel = new System.Windows.Forms.Label();
			this.TubClinicFormIdLabel = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.TudLocationIdLabel = new System.Windows.Forms.Label();
			this.DispRecomsLabel = new System.Windows.Forms.Label();
			this.IllnessComplsLabel = new System.Windows.Forms.Label();
			this.InDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateFactVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TubClinicFormIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TudLocationIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DispGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DispGroupIdLabel = new System.Windows.Forms.Label();
			this.TubPhasesLabel = new System.Windows.Forms.Label();
			this.MkbCodeMKBLinkBox = new EHR.Client.MKB3CodeLinkBox();
			this.MkbCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TubPhasesDbcListView = new PriteTra.UI.DbcListView();
			this.TubPhaseIdColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DatePlanVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DatePlanLabel = new System.Windows.Forms.Label();
			this.DeseaseMkbPanel = new System.Windows.Forms.Panel();
			this.IllnessComplsDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.DispRecomsDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InDateLabel
			// 
			this.InDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.InDateLabel.AutoSize = true;
			this.InDateLabel.Location = new System.Drawing.Point(12, 505);
			this.InDateLabel.Name = "InDateLabel";
			this.InDateLabel.Size = new System.Drawing.Size(126, 13);
			this.InDateLabel.TabIndex = 2;
			this.InDateLabel.Text = "Дата создания записи:";
			// 
			// DateFactLabel
			// 
			this.DateFactLabel.AutoSize = true;
			this.DateFactLabel.Location = new System.Drawing.Point(12, 82);
			this.DateFactLabel.Name = "DateFactLabel";
			this.DateFactLabel.Size = new System.Drawing.Size(132, 13);
			this.DateFactLabel.TabIndex = 4;
			this.DateFactLabel.Text = "Фактическая дата явки:";
			// 
			// MkbCodeLabel
			// 
			this.MkbCodeLabel.AutoSize = true;
			this.MkbCodeLabel.Location = new System.Drawing.Point(12, 12);
			this.MkbCodeLabel.Name = "MkbCodeLabel";
			this.MkbCodeLabel.Size = new System.Drawing.Size(54, 13);
			this.MkbCodeLabel.TabIndex = 6;
			this.MkbCodeLabel.Text = "Диагноз:";
			// 
			// TubClinicFormIdLabel
			// 
			this.TubClinicFormIdLabel.AutoSize = true;
			this.TubClinicFormIdLabel.Location = new System.Drawing.Point(12, 105);
			this.TubClinicFormIdLabel.Name = "TubClinicFormIdLabel";
			this.TubClinicFormIdLabel.Size = new System.Drawing.Size(113, 13);
			this.TubClinicFormIdLabel.TabIndex = 8;
			this.TubClinicFormIdLabel.Text = "Клиническая форма:";
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point(12, 441);
			this.NoteLabel.Name = "NoteLabel";
			this.NoteLabel.Size = new System.Drawing.Size(73, 13);
			this.NoteLabel.TabIndex = 10;
			this.NoteLabel.Text = "Примечание:";
			// 
			// TudLocationIdLabel
			// 
			this.TudLocationIdLabel.AutoSize = true;
			this.TudLocationIdLabel.Location = new System.Drawing.Point(12, 129);
			this.TudLocationIdLabel.Name = "TudLocationIdLabel";
			this.TudLocationIdLabel.Size = new System.Drawing.Size(78, 13);
			this.TudLocationIdLabel.TabIndex = 12;
			this.TudLocationIdLabel.Text = "Локализация:";
			// 
			// DispRecomsLabel
			// 
			this.DispRecomsLabel.AutoSize = true;
			this.DispRecomsLabel.Location = new System.Drawing.Point(12, 341);
			this.DispRecomsLabel.Name = "DispRecomsLabel";
			this.DispRecomsLabel.Size = new System.Drawing.Size(85, 13);
			this.DispRecomsLabel.TabIndex = 14;
			this.DispRecomsLabel.Text = "Рекомендации:";
			// 
			// IllnessComplsLabel
			// 
			this.IllnessComplsLabel.AutoSize = true;
			this.IllnessComplsLabel.Location = new System.Drawing.Point(12, 249);
			this.IllnessComplsLabel.Name = "IllnessComplsLabel";
			this.IllnessComplsLabel.Size = new System.Drawing.Size(113, 13);
			this.IllnessComplsLabel.TabIndex = 16;
			this.IllnessComplsLabel.Text = "Осложения болезни:";
			// 
			// InDateVCLibDateBox
			// 
			this.InDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.InDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.InDateVCLibDateBox.Location = new System.Drawing.Point(157, 502);
			this.InDateVCLibDateBox.Name = "InDateVCLibDateBox";
			this.InDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.InDateVCLibDateBox.TabIndex = 10;
			// 
			// DateFactVCLibDateBox
			// 
			this.DateFactVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateFactVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateFactVCLibDateBox.Location = new System.Drawing.Point(157, 79);
			this.DateFactVCLibDateBox.Name = "DateFactVCLibDateBox";
			this.DateFactVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateFactVCLibDateBox.TabIndex = 3;
			// 
			// TubClinicFormIdVCLibLinkBox
			// 
			this.TubClinicFormIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TubClinicFormIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TubClinicFormIdVCLibLinkBox.EnteredText = "";
			this.TubClinicFormIdVCLibLinkBox.Location = new System.Drawing.Point(157, 102);
			this.TubClinicFormIdVCLibLinkBox.Name = "TubClinicFormIdVCLibLinkBox";
			this.TubClinicFormIdVCLibLinkBox.Size = new System.Drawing.Size(351, 20);
			this.TubClinicFormIdVCLibLinkBox.TabIndex = 4;
			// 
			// NoteDbcTextBox
			// 
			this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.NoteDbcTextBox.Location = new System.Drawing.Point(157, 437);
			this.NoteDbcTextBox.Multiline = true;
			this.NoteDbcTextBox.Name = "NoteDbcTextBox";
			this.NoteDbcTextBox.Size = new System.Drawing.Size(351, 61);
			this.NoteDbcTextBox.TabIndex = 9;
			// 
			// TudLocationIdVCLibLinkBox
			// 
			this.TudLocationIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TudLocationIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TudLocationIdVCLibLinkBox.EnteredText = "";
			this.TudLocationIdVCLibLinkBox.Location = new System.Drawing.Point(157, 126);
			this.TudLocationIdVCLibLinkBox.Name = "TudLocationIdVCLibLinkBox";
			this.TudLocationIdVCLibLinkBox.Size = new System.Drawing.Size(351, 20);
			this.TudLocationIdVCLibLinkBox.TabIndex = 5;
			// 
			// DispGroupIdVCLibLinkBox
			// 
			this.DispGroupIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DispGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispGroupIdVCLibLinkBox.EnteredText = "";
			this.DispGroupIdVCLibLinkBox.Location = new System.Drawing.Point(157, 33);
			this.DispGroupIdVCLibLinkBox.Name = "DispGroupIdVCLibLinkBox";
			this.DispGroupIdVCLibLinkBox.Size = new System.Drawing.Size(351, 20);
			this.DispGroupIdVCLibLinkBox.TabIndex = 2;
			// 
			// DispGroupIdLabel
			// 
			this.DispGroupIdLabel.AutoSize = true;
			this.DispGroupIdLabel.Location = new System.Drawing.Point(12, 36);
			this.DispGroupIdLabel.Name = "DispGroupIdLabel";
			this.DispGroupIdLabel.Size = new System.Drawing.Size(140, 13);
			this.DispGroupIdLabel.TabIndex = 8;
			this.DispGroupIdLabel.Text = "Группа дисп. наблюдения:";
			// 
			// TubPhasesLabel
			// 
			this.TubPhasesLabel.AutoSize = true;
			this.TubPhasesLabel.Location = new System.Drawing.Point(12, 149);
			this.TubPhasesLabel.Name = "TubPhasesLabel";
			this.TubPhasesLabel.Size = new System.Drawing.Size(41, 13);
			this.TubPhasesLabel.TabIndex = 14;
			this.TubPhasesLabel.Text = "Фазы:";
			// 
			// MkbCodeMKBLinkBox
			// 
			this.MkbCodeMKBLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MkbCodeMKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeMKBLinkBox.EnteredText = "";
			this.MkbCodeMKBLinkBox.Location = new System.Drawing.Point(252, 9);
			this.MkbCodeMKBLinkBox.Name = "MkbCodeMKBLinkBox";
			this.MkbCodeMKBLinkBox.Size = new System.Drawing.Size(256, 20);
			this.MkbCodeMKBLinkBox.TabIndex = 0;
			this.MkbCodeMKBLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMKBLinkBox_OnEdited);
			// 
			// MkbCodeDbcTextBox
			// 
			this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(157, 9);
			this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
			this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(67, 20);
			this.MkbCodeDbcTextBox.TabIndex = 1;
			// 
			// TubPhasesDbcListView
			// 
			this.TubPhasesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TubPhasesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.TubPhaseIdColumnHeader});
			this.TubPhasesDbcListView.HideSelection = false;
			this.TubPhasesDbcListView.Location = new System.Drawing.Point(157, 149);
			this.TubPhasesDbcListView.MultiSelect = false;
			this.TubPhasesDbcListView.Name = "TubPhasesDbcListView";
			this.TubPhasesDbcListView.SelectedObject = null;
			this.TubPhasesDbcListView.Size = new System.Drawing.Size(351, 92);
			this.TubPhasesDbcListView.StyleType = null;
			this.TubPhasesDbcListView.TabIndex = 18;
			this.TubPhasesDbcListView.UseCompatibleStateImageBehavior = false;
			this.TubPhasesDbcListView.View = System.Windows.Forms.View.Details;
			this.TubPhasesDbcListView.ViewFilter = null;
			this.TubPhasesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TubPhasesDbcListView_OnAdd);
			// 
			// TubPhaseIdColumnHeader
			// 
			this.TubPhaseIdColumnHeader.Text = "Фаза";
			this.TubPhaseIdColumnHeader.Width = 322;
			// 
			// DatePlanVCLibDateBox
			// 
			this.DatePlanVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatePlanVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePlanVCLibDateBox.Location = new System.Drawing.Point(157, 56);
			this.DatePlanVCLibDateBox.Name = "DatePlanVCLibDateBox";
			this.DatePlanVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DatePlanVCLibDateBox.TabIndex = 3;
			// 
			// DatePlanLabel
			// 
			this.DatePlanLabel.AutoSize = true;
			this.DatePlanLabel.Location = new System.Drawing.Point(12, 59);
			this.DatePlanLabel.Name = "DatePlanLabel";
			this.DatePlanLabel.Size = new System.Drawing.Size(113, 13);
			this.DatePlanLabel.TabIndex = 4;
			this.DatePlanLabel.Text = "Плановая дата явки:";
			// 
			// DeseaseMkbPanel
			// 
			this.DeseaseMkbPanel.BackgroundImage = ((System.Drawing.Image)(AKUZ.Client.Properties.Resources.find_16));
			this.DeseaseMkbPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DeseaseMkbPanel.Location = new System.Drawing.Point(228, 9);
			this.DeseaseMkbPanel.Name = "DeseaseMkbPanel";
			this.DeseaseMkbPanel.Size = new System.Drawing.Size(20, 20);
			this.DeseaseMkbPanel.TabIndex = 115;
			this.DeseaseMkbPanel.Click += new System.EventHandler(this.DeseaseMkbPanel_Click);
			// 
			// IllnessComplsDbcListView
			// 
			this.IllnessComplsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.IllnessComplsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.columnHeader1});
			this.IllnessComplsDbcListView.HideSelection = false;
			this.IllnessComplsDbcListView.Location = new System.Drawing.Point(157, 245);
			this.IllnessComplsDbcListView.MultiSelect = false;
			this.IllnessComplsDbcListView.Name = "IllnessComplsDbcListView";
			this.IllnessComplsDbcListView.SelectedObject = null;
			this.IllnessComplsDbcListView.Size = new System.Drawing.Size(351, 92);
			this.IllnessComplsDbcListView.StyleType = null;
			this.IllnessComplsDbcListView.TabIndex = 18;
			this.IllnessComplsDbcListView.UseCompatibleStateImageBehavior = false;
			this.IllnessComplsDbcListView.View = System.Windows.Forms.View.Details;
			this.IllnessComplsDbcListView.ViewFilter = null;
			this.IllnessComplsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.IllnessComplsDbcListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Осложнение болезни";
			this.columnHeader1.Width = 319;
			// 
			// DispRecomsDbcListView
			// 
			this.DispRecomsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DispRecomsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.columnHeader2});
			this.DispRecomsDbcListView.HideSelection = false;
			this.DispRecomsDbcListView.Location = new System.Drawing.Point(157, 341);
			this.DispRecomsDbcListView.MultiSelect = false;
			this.DispRecomsDbcListView.Name = "DispRecomsDbcListView";
			this.DispRecomsDbcListView.SelectedObject = null;
			this.DispRecomsDbcListView.Size = new System.Drawing.Size(351, 92);
			this.DispRecomsDbcListView.StyleType = null;
			this.DispRecomsDbcListView.TabIndex = 18;
			this.DispRecomsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DispRecomsDbcListView.View = System.Windows.Forms.View.Details;
			this.DispRecomsDbcListView.ViewFilter = null;
			this.DispRecomsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispRecomsDbcListView_OnAdd);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Рекомендация";
			this.columnHeader2.Width = 319;
			// 
			// FrbtTubDispVisitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DeseaseMkbPanel);
			this.Controls.Add(this.DispRecomsDbcListView);
			this.Controls.Add(this.IllnessComplsDbcListView);
			this.Controls.Add(this.TubPhasesDbcListView);
			this.Controls.Add(this.MkbCodeDbcTextBox);
			this.Controls.Add(this.MkbCodeMKBLinkBox);
			this.Controls.Add(this.InDateLabel);
			this.Controls.Add(this.InDateVCLibDateBox);
			this.Controls.Add(this.DatePlanLabel);
			this.Controls.Add(this.DatePlanVCLibDateBox);
			this.Controls.Add(this.DateFactLabel);
			this.Controls.Add(this.DateFactVCLibDateBox);
			this.Controls.Add(this.MkbCodeLabel);
			this.Controls.Add(this.DispGroupIdLabel);
			this.Controls.Add(this.TubClinicFormIdLabel);
			this.Controls.Add(this.DispGroupIdVCLibLinkBox);
			this.Controls.Add(this.TubClinicFormIdVCLibLinkBox);
			this.Controls.Add(this.NoteLabel);
			this.Controls.Add(this.NoteDbcTextBox);
			this.Controls.Add(this.TudLocationIdLabel);
			this.Controls.Add(this.TudLocationIdVCLibLinkBox);
			this.Controls.Add(this.TubPhasesLabel);
			this.Controls.Add(this.DispRecomsLabel);
			this.Controls.Add(this.IllnessComplsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(517, 528);
			this.Name = "FrbtTubDispVisitForm";
			this.Size = new System.Drawing.Size(517, 528);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
