/*
 * A WinForms edit panel for a CDA_LINKDOC_VIMIS object, reached through DataObjectAtPath.
 * CustomInitControls binds each control to an attribute path and registers it with Connect.
 * RefreshData turns the type-specific inputs on or off by the IdEHR of the selected EhrRusSlm365
 * entry, and it runs again whenever that link box is edited. Double-clicking a diagnosis row edits
 * a clone of that row in a separate form and merges the result back into the row.
 */
using System;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using STOR.Entities;
using STOR.Client;  
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Сведения об отчете о выдаче документа ВИМИС
	/// </summary>
	public class CdaLinkdocVimisForm : AKUZDataForm
	{
		private CDA_LINKDOC_VIMIS CdaLinkdocVimis 
		{ 
			// This is an explicit cast, so a bound object of another type throws
			// InvalidCastException, and a null DataObjectAtPath gives null.
			get {return (CDA_LINKDOC_VIMIS)DataObjectAtPath;} 
		}
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox DocDescriptionDbcTextBox;
		private System.Windows.Forms.Label AnamnezLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label MISIdLabel;
		private PriteTra.UI.DbcTextBox DocumentLinkDbcTextBox;
		private PriteTra.UI.DbcTextBox DocumentLinkExtensionDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VcLibLinkBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox DocIssueDateVcLibDateBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox PlannedHospitalizationDateVcLibDateBox;
		protected PriteTra.UI.VCLibListView CdaLinkdocVimisDgnsDbcListViewDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label Htz230LinksLabel;
        private System.Windows.Forms.Label label6;
        private VCLibLinkBox EhrRusSem6v1p9kjVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private VCLibDateBox DisabilityPeriodDateFromVcLibDateBox;
        private System.Windows.Forms.Label label8;
        private VCLibDateBox DisabilityPeriodDateToVcLibDateBox;
        private DbcTextBox WorkAssessmentDbcTextBox;
        private System.Windows.Forms.Label label9;


		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaLinkdocVimisForm()
		{
			// This creates every control that CustomInitControls later binds, so it has to run
			// first.
			InitializeComponent();
		}
		#region Методы
		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusSlm365VcLibLinkBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.sipEhrRusSlm365);
			// IdEHR is requested with the linked entry because RefreshData reads
			// EhrRusSlm365.IdEHR.Value to decide which inputs are enabled.
			EhrRusSlm365VcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_SLM365.siaIdEHR);
			Connect(EhrRusSlm365VcLibLinkBox);
            DocDescriptionDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaDocDescription);
			Connect(DocDescriptionDbcTextBox);
			DocIssueDateVcLibDateBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaDocIssueDate);
			Connect(DocIssueDateVcLibDateBox);
			DocNumberDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaDocNumber);
			Connect(DocNumberDbcTextBox);
			PlannedHospitalizationDateVcLibDateBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaPlannedHospitalizationDate);
			Connect(PlannedHospitalizationDateVcLibDateBox);
            DocumentLinkDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaDocumentLink);
			Connect(DocumentLinkDbcTextBox);
			DocumentLinkExtensionDbcTextBox.SetDataPath(CDA_CONSULTATION_LINKDOCS.siaDocumentLinkExtension);
			Connect(DocumentLinkExtensionDbcTextBox);
			EhrRusSem6v1p9kjVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_LINKDOC_VIMIS.sipEhrRusSem6v1p9kj);
			Connect(EhrRusSem6v1p9kjVcLibLinkBox);
			DisabilityPeriodDateFromVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_LINKDOC_VIMIS.siaDisabilityPeriodDateFrom);
			Connect(DisabilityPeriodDateFromVcLibDateBox);
			DisabilityPeriodDateToVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_LINKDOC_VIMIS.siaDisabilityPeriodDateTo);
			Connect(DisabilityPeriodDateToVcLibDateBox);
			WorkAssessmentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_LINKDOC_VIMIS.siaWorkAssessment);
			Connect(WorkAssessmentDbcTextBox);
			CdaLinkdocVimisDgnsDbcListViewDbcListView.SetDataPath(CDA_CONSULTATION_LINKDOCS.sicCdaConsultationLinkdocsDgns);
			// The path has two steps, from the diagnosis row through sipEhrRusMk291qg5ln to
			// NameEHR, and it fills the list's single column, columnHeader6.
			CdaLinkdocVimisDgnsDbcListViewDbcListView.Attributes = new PathsList {
				new Path(new ILexem[] { CDA_CONSULTATION_LINKDOCS_DGN.sipEhrRusMk291qg5ln, EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR }) };
			Connect(CdaLinkdocVimisDgnsDbcListViewDbcListView);
		}
		#endregion

        #region Обработчики событий контролов

        /// <summary>
        /// Обновление данных на форме
        /// </summary>
        public override void RefreshData()
        {
            // The base refresh runs first, so the enabled states below follow the object as it
            // stands after that call.
            base.RefreshData();

            // With no document type chosen, all five type-specific inputs are disabled. The
            // description, number, issue date, link and diagnosis list are never changed here.
            if (CdaLinkdocVimis.EhrRusSlm365 == null)
            {
                PlannedHospitalizationDateVcLibDateBox.Enabled = false;
                EhrRusSem6v1p9kjVcLibLinkBox.Enabled = false;
                DisabilityPeriodDateFromVcLibDateBox.Enabled = false;
                DisabilityPeriodDateToVcLibDateBox.Enabled = false;
                WorkAssessmentDbcTextBox.Enabled = false;
            }
            else
            {
                // Each value turns on its own group of inputs. For example, IdEHR.Value 213
                // enables the form link box and both disability dates and disables planned
                // hospitalization and work assessment. 241 enables only planned hospitalization,
                // 34 enables only work assessment, and any other value disables all five.
                PlannedHospitalizationDateVcLibDateBox.Enabled = (CdaLinkdocVimis.EhrRusSlm365.IdEHR.Value == 241);
                EhrRusSem6v1p9kjVcLibLinkBox.Enabled = (CdaLinkdocVimis.EhrRusSlm365.IdEHR.Value == 213);
                DisabilityPeriodDateFromVcLibDateBox.Enabled = (CdaLinkdocVimis.EhrRusSlm365.IdEHR.Value == 213);
                DisabilityPeriodDateToVcLibDateBox.Enabled = (CdaLinkdocVimis.EhrRusSlm365.IdEHR.Value == 213);
                WorkAssessmentDbcTextBox.Enabled = (CdaLinkdocVimis.EhrRusSlm365.IdEHR.Value == 34);
            }

           
        }

        /// <summary>
        /// Изменение состояния определенного диагноза в списке диагнозов документа
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void CdaLinkdocVimisDgnsDbcListViewDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CDA_CONSULTATION_LINKDOCS_DGN origObject = CdaLinkdocVimisDgnsDbcListViewDbcListView.SelectedObject as CDA_CONSULTATION_LINKDOCS_DGN;
            // Nothing happens when no row is selected or when the selection is not a
            // CDA_CONSULTATION_LINKDOCS_DGN.
            if (origObject == null) return;
            // The row itself is not edited but a clone of it, so if Run returns null the row keeps
            // its old values.
            CDA_CONSULTATION_LINKDOCS_DGN newObject = origObject.Clone() as CDA_CONSULTATION_LINKDOCS_DGN;
            newObject = OpenFormProcess.Run(newObject, true, null, this, null) as CDA_CONSULTATION_LINKDOCS_DGN;
            if (newObject != null)
            {
                // The edited values replace the row's, including values the row already had.
                origObject.MergeFrom(newObject, MergeOverwriteMode.Overwrite, null);
                // The merge changes the row in place, so the form is marked dirty and refreshed to
                // show the new values.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Изменение вида документа
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void EhrRusSlm365VcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A new document type can change IdEHR, so the enabled states are worked out again.
            RefreshData();
        }


        #endregion
        
        #region Component Designer generated code
		/// <summary>
		/// Освобождение используемых ресурсов.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, when disposing is true.
			// InitializeComponent never assigns components, so the null check keeps this from
			// throwing.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// The base class is disposed in every case, whatever the value of disposing.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Требуемый метод для поддержки конструктора -- не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.DocDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.DocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusSlm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DocIssueDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PlannedHospitalizationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.Htz230LinksLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRusSem6v1p9kjVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DisabilityPeriodDateFromVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DisabilityPeriodDateToVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.WorkAssessmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocDescriptionDbcTextBox
            // 
            this.DocDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.DocDescriptionDbcTextBox.Multiline = true;
            this.DocDescriptionDbcTextBox.Name = "DocDescriptionDbcTextBox";
            this.DocDescriptionDbcTextBox.Size = new System.Drawing.Size(443, 103);
            this.DocDescriptionDbcTextBox.TabIndex = 3;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(0, 45);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(117, 13);
            this.AnamnezLabel.TabIndex = 2;
            this.AnamnezLabel.Text = "Описание документа:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(340, 625);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 625);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(185, 13);
            this.MISIdLabel.TabIndex = 20;
            this.MISIdLabel.Text = "Ссылка на электронный документ:";
            // 
            // DocumentLinkDbcTextBox
            // 
            this.DocumentLinkDbcTextBox.Location = new System.Drawing.Point(3, 644);
            this.DocumentLinkDbcTextBox.Name = "DocumentLinkDbcTextBox";
            this.DocumentLinkDbcTextBox.Size = new System.Drawing.Size(334, 20);
            this.DocumentLinkDbcTextBox.TabIndex = 21;
            // 
            // DocumentLinkExtensionDbcTextBox
            // 
            this.DocumentLinkExtensionDbcTextBox.Location = new System.Drawing.Point(343, 644);
            this.DocumentLinkExtensionDbcTextBox.Name = "DocumentLinkExtensionDbcTextBox";
            this.DocumentLinkExtensionDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.DocumentLinkExtensionDbcTextBox.TabIndex = 23;
            // 
            // EhrRusSlm365VcLibLinkBox
            // 
            this.EhrRusSlm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VcLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusSlm365VcLibLinkBox.Name = "EhrRusSlm365VcLibLinkBox";
            this.EhrRusSlm365VcLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRusSlm365VcLibLinkBox.TabIndex = 1;
            this.EhrRusSlm365VcLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusSlm365VcLibLinkBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Вид документа:";
            // 
            // DocIssueDateVcLibDateBox
            // 
            this.DocIssueDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateVcLibDateBox.Location = new System.Drawing.Point(3, 189);
            this.DocIssueDateVcLibDateBox.Name = "DocIssueDateVcLibDateBox";
            this.DocIssueDateVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.DocIssueDateVcLibDateBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Дата выдачи документа:";
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(3, 231);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(443, 20);
            this.DocNumberDbcTextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Номер документа:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 254);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(191, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Дата планируемой госпитализации:";
            // 
            // PlannedHospitalizationDateVcLibDateBox
            // 
            this.PlannedHospitalizationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedHospitalizationDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedHospitalizationDateVcLibDateBox.Location = new System.Drawing.Point(3, 273);
            this.PlannedHospitalizationDateVcLibDateBox.Name = "PlannedHospitalizationDateVcLibDateBox";
            this.PlannedHospitalizationDateVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.PlannedHospitalizationDateVcLibDateBox.TabIndex = 9;
            // 
            // CdaLinkdocVimisDgnsDbcListViewDbcListView
            // 
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.FullRowSelect = true;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.GridLines = true;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.HeaderImages = null;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.HideSelection = false;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.Location = new System.Drawing.Point(3, 544);
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.MultiSelect = false;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.Name = "CdaLinkdocVimisDgnsDbcListViewDbcListView";
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.OwnerDraw = true;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.SelectedObject = null;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.ShowItemToolTips = true;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.Size = new System.Drawing.Size(443, 78);
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.StyleType = null;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.TabIndex = 19;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.ViewFilter = null;
            this.CdaLinkdocVimisDgnsDbcListViewDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaLinkdocVimisDgnsDbcListViewDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Вид нозологической единицы диагноза";
            this.columnHeader6.Width = 400;
            // 
            // Htz230LinksLabel
            // 
            this.Htz230LinksLabel.AutoSize = true;
            this.Htz230LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.Htz230LinksLabel.Location = new System.Drawing.Point(0, 525);
            this.Htz230LinksLabel.Name = "Htz230LinksLabel";
            this.Htz230LinksLabel.Size = new System.Drawing.Size(253, 13);
            this.Htz230LinksLabel.TabIndex = 18;
            this.Htz230LinksLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Форма документа:";
            // 
            // EhrRusSem6v1p9kjVcLibLinkBox
            // 
            this.EhrRusSem6v1p9kjVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSem6v1p9kjVcLibLinkBox.EnteredText = "";
            this.EhrRusSem6v1p9kjVcLibLinkBox.Location = new System.Drawing.Point(3, 315);
            this.EhrRusSem6v1p9kjVcLibLinkBox.Name = "EhrRusSem6v1p9kjVcLibLinkBox";
            this.EhrRusSem6v1p9kjVcLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRusSem6v1p9kjVcLibLinkBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 338);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(188, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Начало срока нетрудоспособности:";
            // 
            // DisabilityPeriodDateFromVcLibDateBox
            // 
            this.DisabilityPeriodDateFromVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisabilityPeriodDateFromVcLibDateBox.EditTextInShortDateFromat = true;
            this.DisabilityPeriodDateFromVcLibDateBox.Location = new System.Drawing.Point(3, 357);
            this.DisabilityPeriodDateFromVcLibDateBox.Name = "DisabilityPeriodDateFromVcLibDateBox";
            this.DisabilityPeriodDateFromVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.DisabilityPeriodDateFromVcLibDateBox.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 380);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(182, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Конец срока нетрудоспособности:";
            // 
            // DisabilityPeriodDateToVcLibDateBox
            // 
            this.DisabilityPeriodDateToVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisabilityPeriodDateToVcLibDateBox.EditTextInShortDateFromat = true;
            this.DisabilityPeriodDateToVcLibDateBox.Location = new System.Drawing.Point(3, 399);
            this.DisabilityPeriodDateToVcLibDateBox.Name = "DisabilityPeriodDateToVcLibDateBox";
            this.DisabilityPeriodDateToVcLibDateBox.Size = new System.Drawing.Size(443, 20);
            this.DisabilityPeriodDateToVcLibDateBox.TabIndex = 15;
            // 
            // WorkAssessmentDbcTextBox
            // 
            this.WorkAssessmentDbcTextBox.Location = new System.Drawing.Point(3, 441);
            this.WorkAssessmentDbcTextBox.Multiline = true;
            this.WorkAssessmentDbcTextBox.Name = "WorkAssessmentDbcTextBox";
            this.WorkAssessmentDbcTextBox.Size = new System.Drawing.Size(443, 81);
            this.WorkAssessmentDbcTextBox.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 422);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Оценка трудоспособности:";
            // 
            // CdaLinkdocVimisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaLinkdocVimisDgnsDbcListViewDbcListView);
            this.Controls.Add(this.Htz230LinksLabel);
            this.Controls.Add(this.DisabilityPeriodDateToVcLibDateBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DisabilityPeriodDateFromVcLibDateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PlannedHospitalizationDateVcLibDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DocIssueDateVcLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusSem6v1p9kjVcLibLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusSlm365VcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.DocumentLinkDbcTextBox);
            this.Controls.Add(this.DocumentLinkExtensionDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.WorkAssessmentDbcTextBox);
            this.Controls.Add(this.DocDescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 668);
            this.MinimumSize = new System.Drawing.Size(449, 668);
            this.Name = "CdaLinkdocVimisForm";
            this.Size = new System.Drawing.Size(449, 668);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
