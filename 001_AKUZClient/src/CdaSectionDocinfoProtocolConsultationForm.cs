/*
 * Provides an edit panel for a consultation-protocol CDA section object, which the base form
 * exposes through DataObjectAtPath. InitializeComponent builds the fixed layout and wires the
 * list's OnAdd handler. The CustomInitControls override then binds two link boxes and the list
 * view to paths of the section object and connects each one to the form. Adding a manipulation
 * opens a modal picker of EHR_RUS_5P7QT9V2NB records and appends a child that references the
 * chosen record.
 */
namespace AKUZ.Client
{
	using System.Windows.Forms;
	using PriteTra.Common.UI;
	using EHR = global::EHR.Entities;

	/// <summary>
	/// Форма JSON объекта CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION
	/// </summary>
	public class CdaSectionDocinfoProtocolConsultationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
		private System.Windows.Forms.Label TypeOfConsultationLabel;
		private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
		private System.Windows.Forms.Label CdaProtocolChildManipulationsLabel;
		private PriteTra.UI.VCLibLinkBox typeOfAppealLinkBox;
		private PriteTra.UI.VCLibListView CdaProtocolChildManipulationsVCLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		private AKUZ.Entities.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation
		{
			// The hard cast throws InvalidCastException if the object at the form's path is of
			// another type.
			get { return (Entities.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)base.DataObjectAtPath; }
		}
		#region Constructors
		/// <summary>
		/// Конструктор формы JSON объекта CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION
		/// </summary>
		public CdaSectionDocinfoProtocolConsultationForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}
		#endregion Constructors

		#region CustomInitControls
		/// <summary>
		/// Заполнение полей формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each link box loads only the id and name of its linked record.
			PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
			paths.Add(EHR.EHR_RUS_C42007.siaIdEHR);
			paths.Add(EHR.EHR_RUS_C42007.siaNameEHR);
			this.typeOfAppealLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sipEhrRusC42007);
			this.typeOfAppealLinkBox.FetchAttributes = paths;
			this.Connect(this.typeOfAppealLinkBox);
			paths = new PriteTra.Expression.PathsCollection();
			paths.Add(EHR.EHR_RUS_T2IA7UQPSP.siaIdEHR);
			paths.Add(EHR.EHR_RUS_T2IA7UQPSP.siaNameEHR);
			this.EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sipEhrRusT2IA7UQPSP);
			this.EhrRusT2IA7UQPSPVCLibLinkBox.FetchAttributes = paths;
			this.Connect(this.EhrRusT2IA7UQPSPVCLibLinkBox);
			// The list is bound to the child collection. Each column reads through the child's
			// link to its EHR_RUS_5P7QT9V2NB record: code first, then name, matching the order of
			// the two column headers.
			this.CdaProtocolChildManipulationsVCLibListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION.sicCdaProtocolChildManipulations));
			PriteTra.Expression.PathsList attributes = new PriteTra.Expression.PathsList();
			attributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CDA_PROTOCOL_CHILD_MANIPULATION.sipEhrRus5p7qt9v2nb, EHR.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
			attributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.CDA_PROTOCOL_CHILD_MANIPULATION.sipEhrRus5p7qt9v2nb, EHR.EHR_RUS_5P7QT9V2NB.siaNameEHR));
			this.CdaProtocolChildManipulationsVCLibListView.Attributes = attributes;
			this.Connect(this.CdaProtocolChildManipulationsVCLibListView);
		}
		#endregion CustomInitControls

		private void CdaProtocolChildManipulationsVCLibListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Common.UI.StandardListFormParameters args = new PriteTra.Common.UI.StandardListFormParameters();
			args.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
			args.ShowFilterBar = false;
			args.SaveListState = false;
			PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
			paths.Add(EHR.EHR_RUS_5P7QT9V2NB.siaNameEHR);
			paths.Add(EHR.EHR_RUS_5P7QT9V2NB.siaIdEHR);
			paths.Add(EHR.EHR_RUS_5P7QT9V2NB.siaCodeEHR);
			args.FetchAttributes = paths;
			// The picker shows name, id and code with no filter bar and without saving list state.
			// A null result means the user made no choice.
			EHR.EHR_RUS_5P7QT9V2NB selectObj = (EHR.EHR_RUS_5P7QT9V2NB)(object)PriteTra.Processes.UI.OpenListProcess.OpenListModal(args);
			if (selectObj != null)
			{
				(this.CdaSectionDocinfoProtocolConsultation.CdaProtocolChildManipulations.AddNewChild() as Entities.CDA_PROTOCOL_CHILD_MANIPULATION).EhrRus5p7qt9v2nb = selectObj;
				// The form is marked dirty before the refresh, so the new child counts as an
				// unsaved change and shows as a row.
				this.SetDirty();
				this.RefreshData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from the finalizer path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal minimum and maximum sizes fix the panel at 544x183.
		/// </summary>
		private void InitializeComponent()
		{
			this.TypeOfConsultationLabel = new System.Windows.Forms.Label();
			this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
			this.CdaProtocolChildManipulationsLabel = new System.Windows.Forms.Label();
			this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.typeOfAppealLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaProtocolChildManipulationsVCLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// TypeOfConsultationLabel
			// 
			this.TypeOfConsultationLabel.AutoSize = true;
			this.TypeOfConsultationLabel.BackColor = System.Drawing.Color.Transparent;
			this.TypeOfConsultationLabel.Location = new System.Drawing.Point(12, 9);
			this.TypeOfConsultationLabel.Name = "TypeOfConsultationLabel";
			this.TypeOfConsultationLabel.Size = new System.Drawing.Size(89, 13);
			this.TypeOfConsultationLabel.TabIndex = 4;
			this.TypeOfConsultationLabel.Text = "Вид обращения:";
			// 
			// EhrRusT2IA7UQPSPLabel
			// 
			this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
			this.EhrRusT2IA7UQPSPLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(12, 35);
			this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
			this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(142, 13);
			this.EhrRusT2IA7UQPSPLabel.TabIndex = 6;
			this.EhrRusT2IA7UQPSPLabel.Text = "Место оказ. мед. помощи:";
			// 
			// CdaProtocolChildManipulationsLabel
			// 
			this.CdaProtocolChildManipulationsLabel.AutoSize = true;
			this.CdaProtocolChildManipulationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaProtocolChildManipulationsLabel.Location = new System.Drawing.Point(12, 110);
			this.CdaProtocolChildManipulationsLabel.Name = "CdaProtocolChildManipulationsLabel";
			this.CdaProtocolChildManipulationsLabel.Size = new System.Drawing.Size(104, 13);
			this.CdaProtocolChildManipulationsLabel.TabIndex = 8;
			this.CdaProtocolChildManipulationsLabel.Text = "Доп. манипуляции:";
			// 
			// EhrRusT2IA7UQPSPVCLibLinkBox
			// 
			this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
			this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(160, 33);
			this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
			this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(381, 20);
			this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 7;
			// 
			// typeOfAppealLinkBox
			// 
			this.typeOfAppealLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.typeOfAppealLinkBox.EnteredText = "";
			this.typeOfAppealLinkBox.Location = new System.Drawing.Point(160, 6);
			this.typeOfAppealLinkBox.Name = "typeOfAppealLinkBox";
			this.typeOfAppealLinkBox.Size = new System.Drawing.Size(381, 20);
			this.typeOfAppealLinkBox.TabIndex = 10;
			// 
			// CdaProtocolChildManipulationsVCLibListView
			// 
			this.CdaProtocolChildManipulationsVCLibListView.CanOpenObjects = false;
			this.CdaProtocolChildManipulationsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.CdaProtocolChildManipulationsVCLibListView.FullRowSelect = true;
			this.CdaProtocolChildManipulationsVCLibListView.GridLines = true;
			this.CdaProtocolChildManipulationsVCLibListView.HideSelection = false;
			this.CdaProtocolChildManipulationsVCLibListView.Location = new System.Drawing.Point(160, 59);
			this.CdaProtocolChildManipulationsVCLibListView.MultiSelect = false;
			this.CdaProtocolChildManipulationsVCLibListView.Name = "CdaProtocolChildManipulationsVCLibListView";
			this.CdaProtocolChildManipulationsVCLibListView.SelectedObject = null;
			this.CdaProtocolChildManipulationsVCLibListView.Size = new System.Drawing.Size(381, 121);
			this.CdaProtocolChildManipulationsVCLibListView.StyleType = null;
			this.CdaProtocolChildManipulationsVCLibListView.TabIndex = 11;
			this.CdaProtocolChildManipulationsVCLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaProtocolChildManipulationsVCLibListView.View = System.Windows.Forms.View.Details;
			this.CdaProtocolChildManipulationsVCLibListView.ViewFilter = null;
			this.CdaProtocolChildManipulationsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaProtocolChildManipulationsVCLibListView_OnAdd);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Номенк. мед. услуги";
			this.columnHeader1.Width = 196;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование мед. услуги";
			this.columnHeader2.Width = 180;
			// 
			// CdaSectionDocinfoProtocolConsultationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaProtocolChildManipulationsVCLibListView);
			this.Controls.Add(this.typeOfAppealLinkBox);
			this.Controls.Add(this.TypeOfConsultationLabel);
			this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
			this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
			this.Controls.Add(this.CdaProtocolChildManipulationsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(544, 183);
			this.MinimumSize = new System.Drawing.Size(544, 183);
			this.Name = "CdaSectionDocinfoProtocolConsultationForm";
			this.Size = new System.Drawing.Size(544, 183);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
