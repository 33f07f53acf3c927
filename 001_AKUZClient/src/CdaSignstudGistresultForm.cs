/*
 * Edits one CDA_SIGNSTUD_GISTRESULT record through data-bound controls. InitializeComponent builds
 * and places the controls. CustomInitControls then gives each control a data path and connects it
 * to the form. Two of the three list views open a selected link in its own form on double-click:
 * the link is edited on a copy, and the result is merged back into the original. Each date and its
 * time share one attribute, so the two boxes edit the same value.
 */
namespace AKUZ.Client
{
    using PriteTra.Expression;

    using System.Drawing;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Processes.UI;
    using PriteTra.Common;
    using EHR.Entities;

    /// <summary>
    /// Заключение по результатам прижизненного патолого-анатомического исследования
    /// </summary>
	public class CdaSignstudGistresultForm : AKUZDataForm
	{
    	private System.ComponentModel.IContainer components;

		/// <summary>
		/// Result
		/// </summary>
		private CDA_SIGNSTUD_GISTRESULT CdaSignstudGistresult
		{
            get 
            { 
                // The cast goes through object, so it compiles whatever the static type of
                // DataObjectAtPath is. If the bound object is of another type, it throws
                // InvalidCastException at run time.
                return (CDA_SIGNSTUD_GISTRESULT)(object)this.DataObjectAtPath; 
            }
		}

		public CdaSignstudGistresultForm()
		{
			// This creates every control that CustomInitControls later binds, so it must run
			// before binding.
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The date box and the time box below both bind to siaResearchDate. The time box shows
			// only "HH:mm" of that value, so changing either box changes the same stored
			// date-time.
			this.ResearchDateVcLibDateBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaResearchDate);
            this.Connect(this.ResearchDateVcLibDateBox);
            this.ResearchTimeVcLibDateBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaResearchDate);
            this.Connect(this.ResearchTimeVcLibDateBox);
			this.PostVcLibLinkBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.sipPost);
            this.Connect(this.PostVcLibLinkBox);
			this.MicroscopicDescriptionDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaMicroscopicDescription);
            this.Connect(this.MicroscopicDescriptionDbcTextBox);
			this.MorphologicalConclusionDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaMorphologicalConclusion);
            this.Connect(this.MorphologicalConclusionDbcTextBox);
            // This is the same date-and-time pairing as the research date, here on
            // siaMorphologicalConclusionDate.
            this.MorphologicalConclusionDateVcLibDateBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaMorphologicalConclusionDate);
            this.Connect(this.MorphologicalConclusionDateVcLibDateBox);
            this.MorphologicalConclusionTimeVcLibDateBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaMorphologicalConclusionDate);
            this.Connect(this.MorphologicalConclusionTimeVcLibDateBox);
            // Диагнозы
			this.CdaSignstudGistresultMkbLinksVcLibListView.SetDataPath(CDA_SIGNSTUD_GISTRESULT.sicCdaSignstudGistresultMkbLinks);
			// Attributes chooses what fills the single "Наименование" column. For each link, that
			// is its siaMkbDesc value.
			this.CdaSignstudGistresultMkbLinksVcLibListView.Attributes = new PathsList(CDA_SIGNSTUD_GISTRESULT_MKB_LINK.siaMkbDesc);
            this.Connect(this.CdaSignstudGistresultMkbLinksVcLibListView);
            // Выявленные патологии
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.SetDataPath(CDA_SIGNSTUD_GISTRESULT.sicCdaSignstudGistresult5ghj6na301Links);
			// This path takes two steps: from each link to its linked EHR_RUS_5GHJ6NA301 record,
			// then to that record's siaNameEHR, which is shown in the column.
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.Attributes = new PathsList(new Path(CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.sipEhrRus5ghj6na301, EHR_RUS_5GHJ6NA301.siaNameEHR));
			// Only this list view sets ParentPath, and only it has no double-click handler.
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.ParentPath = new Path(CDA_SIGNSTUD_GISTRESULT_5GHJ6NA301_LINK.sipEhrRus5ghj6na301);
            this.Connect(this.CdaSignstudGistresult5ghj6na301LinksVcLibListView);
			// The designer sets OnlyNumber on this box.
			this.ServicesCountDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaServicesCount);
            this.Connect(this.ServicesCountDbcTextBox);
            // Выполненные медицинские услуги
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.SetDataPath(CDA_SIGNSTUD_GISTRESULT.sicCdaSignstudGistresult5p7qt9v2nbLinks);
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.Attributes = new PathsList(new Path(CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR));
            this.Connect(this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView);
            // Ссылка на исходный документ
			this.DocumentRefDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaDocumentRef);
            this.Connect(this.DocumentRefDbcTextBox);
			// The reference and its extension are two separate attributes, each with its own text
			// box.
			this.DocumentRefExtensionDbcTextBox.SetDataPath(CDA_SIGNSTUD_GISTRESULT.siaDocumentRefExtension);
            this.Connect(this.DocumentRefExtensionDbcTextBox);
		}

		/// <summary>
		/// The user edits a clone of the selected link. If OpenFormProcess.Run returns null,
		/// nothing is merged and the original link stays unchanged.
		/// </summary>
		private void CdaSignstudGistresultMkbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			CDA_SIGNSTUD_GISTRESULT_MKB_LINK obj = this.CdaSignstudGistresultMkbLinksVcLibListView.SelectedObject as CDA_SIGNSTUD_GISTRESULT_MKB_LINK;
			CDA_SIGNSTUD_GISTRESULT_MKB_LINK result = ((BaseObject)obj).Clone() as CDA_SIGNSTUD_GISTRESULT_MKB_LINK;
			result = OpenFormProcess.Run(result, true, null, this, null) as CDA_SIGNSTUD_GISTRESULT_MKB_LINK;
			if (result != null)
			{
				((BaseObject)obj).MergeFrom(result, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// This follows the same clone, edit and merge sequence as the diagnosis list, for the
		/// services list.
		/// </summary>
		private void CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK obj = this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.SelectedObject as CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK;
			CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK result = ((BaseObject)obj).Clone() as CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK;
			result = OpenFormProcess.Run(result, true, null, this, null) as CDA_SIGNSTUD_GISTRESULT_5P7QT9V2NB_LINK;
			if (result != null)
			{
				((BaseObject)obj).MergeFrom(result, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose (disposing true)
			// and only when it exists. The base class is disposed in every case.
			if (disposing && this.components != null) 
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		///Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label5 = new System.Windows.Forms.Label();
			this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResearchDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.MicroscopicDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.MorphologicalConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.CdaSignstudGistresultMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label7 = new System.Windows.Forms.Label();
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DocumentRefExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DocumentRefDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MISIdLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MorphologicalConclusionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MorphologicalConclusionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(3, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(218, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Дата и время проведения исследования:";
			// 
			// ResearchTimeVcLibDateBox
			// 
			this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchTimeVcLibDateBox.ButtonVisible = false;
			this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ResearchTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(353, 28);
			this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
			this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.ResearchTimeVcLibDateBox.TabIndex = 2;
			// 
			// ResearchDateVcLibDateBox
			// 
			this.ResearchDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchDateVcLibDateBox.Location = new System.Drawing.Point(6, 28);
			this.ResearchDateVcLibDateBox.Name = "ResearchDateVcLibDateBox";
			this.ResearchDateVcLibDateBox.Size = new System.Drawing.Size(341, 20);
			this.ResearchDateVcLibDateBox.TabIndex = 1;
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(6, 70);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(410, 20);
			this.PostVcLibLinkBox.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(97, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Автор документа:";
			// 
			// MicroscopicDescriptionDbcTextBox
			// 
			this.MicroscopicDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 112);
			this.MicroscopicDescriptionDbcTextBox.Multiline = true;
			this.MicroscopicDescriptionDbcTextBox.Name = "MicroscopicDescriptionDbcTextBox";
			this.MicroscopicDescriptionDbcTextBox.Size = new System.Drawing.Size(410, 100);
			this.MicroscopicDescriptionDbcTextBox.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(159, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Микроскопическое описание:";
			// 
			// MorphologicalConclusionDbcTextBox
			// 
			this.MorphologicalConclusionDbcTextBox.Location = new System.Drawing.Point(6, 39);
			this.MorphologicalConclusionDbcTextBox.Multiline = true;
			this.MorphologicalConclusionDbcTextBox.Name = "MorphologicalConclusionDbcTextBox";
			this.MorphologicalConclusionDbcTextBox.Size = new System.Drawing.Size(423, 100);
			this.MorphologicalConclusionDbcTextBox.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(167, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Морфологическое заключение:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 184);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(212, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Диагноз по результатам исследования:";
			// 
			// CdaSignstudGistresultMkbLinksVcLibListView
			// 
			this.CdaSignstudGistresultMkbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSignstudGistresultMkbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			        this.columnHeader1});
			this.CdaSignstudGistresultMkbLinksVcLibListView.FullRowSelect = true;
			this.CdaSignstudGistresultMkbLinksVcLibListView.GridLines = true;
			this.CdaSignstudGistresultMkbLinksVcLibListView.HideSelection = false;
			this.CdaSignstudGistresultMkbLinksVcLibListView.Location = new System.Drawing.Point(6, 203);
			this.CdaSignstudGistresultMkbLinksVcLibListView.MultiSelect = false;
			this.CdaSignstudGistresultMkbLinksVcLibListView.Name = "CdaSignstudGistresultMkbLinksVcLibListView";
			this.CdaSignstudGistresultMkbLinksVcLibListView.SelectedObject = null;
			this.CdaSignstudGistresultMkbLinksVcLibListView.Size = new System.Drawing.Size(423, 115);
			this.CdaSignstudGistresultMkbLinksVcLibListView.StyleType = null;
			this.CdaSignstudGistresultMkbLinksVcLibListView.TabIndex = 6;
			this.CdaSignstudGistresultMkbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSignstudGistresultMkbLinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSignstudGistresultMkbLinksVcLibListView.ViewFilter = null;
			this.CdaSignstudGistresultMkbLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudGistresultMkbLinksVcLibListView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 350;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(3, 321);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(130, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Выявленные патологии:";
			// 
			// CdaSignstudGistresult5ghj6na301LinksVcLibListView
			// 
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			        this.columnHeader2});
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.FullRowSelect = true;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.GridLines = true;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.HideSelection = false;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.Location = new System.Drawing.Point(6, 340);
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.MultiSelect = false;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.Name = "CdaSignstudGistresult5ghj6na301LinksVcLibListView";
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.SelectedObject = null;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.Size = new System.Drawing.Size(423, 115);
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.StyleType = null;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.TabIndex = 8;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSignstudGistresult5ghj6na301LinksVcLibListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 350;
			// 
			// ServicesCountDbcTextBox
			// 
			this.ServicesCountDbcTextBox.Location = new System.Drawing.Point(6, 399);
			this.ServicesCountDbcTextBox.Name = "ServicesCountDbcTextBox";
			this.ServicesCountDbcTextBox.OnlyNumber = true;
			this.ServicesCountDbcTextBox.Size = new System.Drawing.Size(410, 20);
			this.ServicesCountDbcTextBox.TabIndex = 10;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(3, 380);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(241, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "Количество выполненных медицинских услуг:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(3, 215);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(115, 13);
			this.label9.TabIndex = 7;
			this.label9.Text = "Медицинские услуги:";
			// 
			// CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView
			// 
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			        this.columnHeader3});
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.FullRowSelect = true;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.GridLines = true;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.HideSelection = false;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.Location = new System.Drawing.Point(6, 234);
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.MultiSelect = false;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.Name = "CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView";
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.SelectedObject = null;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.Size = new System.Drawing.Size(410, 132);
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.StyleType = null;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.TabIndex = 8;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.ViewFilter = null;
			this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView_MouseDoubleClick);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 350;
			// 
			// DocumentRefExtensionDbcTextBox
			// 
			this.DocumentRefExtensionDbcTextBox.Location = new System.Drawing.Point(346, 444);
			this.DocumentRefExtensionDbcTextBox.Name = "DocumentRefExtensionDbcTextBox";
			this.DocumentRefExtensionDbcTextBox.Size = new System.Drawing.Size(70, 20);
			this.DocumentRefExtensionDbcTextBox.TabIndex = 14;
			// 
			// DocumentRefDbcTextBox
			// 
			this.DocumentRefDbcTextBox.Location = new System.Drawing.Point(6, 444);
			this.DocumentRefDbcTextBox.Name = "DocumentRefDbcTextBox";
			this.DocumentRefDbcTextBox.Size = new System.Drawing.Size(334, 20);
			this.DocumentRefDbcTextBox.TabIndex = 12;
			// 
			// MISIdLabel
			// 
			this.MISIdLabel.AutoSize = true;
			this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.MISIdLabel.Location = new System.Drawing.Point(3, 425);
			this.MISIdLabel.Name = "MISIdLabel";
			this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
			this.MISIdLabel.TabIndex = 11;
			this.MISIdLabel.Text = "Ссылка на исходный документ:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(343, 425);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Расширение:";
			// 
			// MorphologicalConclusionDateVcLibDateBox
			// 
			this.MorphologicalConclusionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MorphologicalConclusionDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.MorphologicalConclusionDateVcLibDateBox.Location = new System.Drawing.Point(6, 161);
			this.MorphologicalConclusionDateVcLibDateBox.Name = "MorphologicalConclusionDateVcLibDateBox";
			this.MorphologicalConclusionDateVcLibDateBox.Size = new System.Drawing.Size(341, 20);
			this.MorphologicalConclusionDateVcLibDateBox.TabIndex = 3;
			// 
			// MorphologicalConclusionTimeVcLibDateBox
			// 
			this.MorphologicalConclusionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MorphologicalConclusionTimeVcLibDateBox.ButtonVisible = false;
			this.MorphologicalConclusionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.MorphologicalConclusionTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.MorphologicalConclusionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.MorphologicalConclusionTimeVcLibDateBox.Location = new System.Drawing.Point(353, 161);
			this.MorphologicalConclusionTimeVcLibDateBox.Name = "MorphologicalConclusionTimeVcLibDateBox";
			this.MorphologicalConclusionTimeVcLibDateBox.Size = new System.Drawing.Size(76, 20);
			this.MorphologicalConclusionTimeVcLibDateBox.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(3, 142);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(244, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Дата и время морфологического заключения:";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.MorphologicalConclusionDateVcLibDateBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.MorphologicalConclusionTimeVcLibDateBox);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.MorphologicalConclusionDbcTextBox);
			this.groupBox1.Controls.Add(this.CdaSignstudGistresultMkbLinksVcLibListView);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.CdaSignstudGistresult5ghj6na301LinksVcLibListView);
			this.groupBox1.Location = new System.Drawing.Point(432, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(435, 465);
			this.groupBox1.TabIndex = 15;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Заключение по прижизненному патолого-анатомическом исследованию";
			// 
			// CdaSignstudGistresultForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.MicroscopicDescriptionDbcTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MISIdLabel);
			this.Controls.Add(this.DocumentRefDbcTextBox);
			this.Controls.Add(this.DocumentRefExtensionDbcTextBox);
			this.Controls.Add(this.ServicesCountDbcTextBox);
			this.Controls.Add(this.PostVcLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ResearchTimeVcLibDateBox);
			this.Controls.Add(this.ResearchDateVcLibDateBox);
			this.Controls.Add(this.CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView);
			this.Controls.Add(this.label9);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(870, 480);
			this.MinimumSize = new System.Drawing.Size(870, 480);
			this.Name = "CdaSignstudGistresultForm";
			this.Size = new System.Drawing.Size(870, 480);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// InitializeComponent creates all of these fields. The three list views are protected, and
		/// every other control is private.
		/// </summary>
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibDateBox ResearchTimeVcLibDateBox;
		private PriteTra.UI.VCLibDateBox ResearchDateVcLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox MicroscopicDescriptionDbcTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox MorphologicalConclusionDbcTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		protected PriteTra.UI.VCLibListView CdaSignstudGistresultMkbLinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label7;
		protected PriteTra.UI.VCLibListView CdaSignstudGistresult5ghj6na301LinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.DbcTextBox ServicesCountDbcTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		protected PriteTra.UI.VCLibListView CdaSignstudGistresult5p7qt9v2nbLinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.DbcTextBox DocumentRefExtensionDbcTextBox;
		private PriteTra.UI.DbcTextBox DocumentRefDbcTextBox;
		private System.Windows.Forms.Label MISIdLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox MorphologicalConclusionDateVcLibDateBox;
		private PriteTra.UI.VCLibDateBox MorphologicalConclusionTimeVcLibDateBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox groupBox1;

		#endregion
	}
}
