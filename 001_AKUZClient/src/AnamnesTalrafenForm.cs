/*
 * A WinForms data form that edits an ANAMNES_TALRAFEN record taken from the form's data path. It
 * has two free-text tabs, a doctor link box, a patient header and two list views of child records:
 * relatives' diseases and risk factors. CustomInitControls binds each control to an attribute or
 * collection path and connects it to the form. The add handlers create a child in the record's
 * Apartment, point it at the parent and open its editor. If the editor returns an object, they
 * append it to the parent's collection, mark the form dirty and refresh. Deletion is left to the
 * list views through SetDelButton.
 */
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Db;
using PriteTra.Server;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Processes;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class AnamnesTalrafenForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox PostLinkBox;
		private PatientInfoForm patientInfoForm1;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage GeneraltabPage;
		private PriteTra.UI.DbcTextBox AnamnesInputBox;
		private System.Windows.Forms.TabPage SocialtabPage;
		private PriteTra.UI.DbcTextBox SocialInputBox;
		private System.Windows.Forms.TabPage FamilyTabPage;
		private System.Windows.Forms.TabPage FactorRiskTabPage;
		private System.Windows.Forms.GroupBox grBoxFamily;
		private PriteTra.UI.VCLibListView listViewFamily;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel DeleteLinkLabelFamily;
		private System.Windows.Forms.LinkLabel AddLinkLabelFamily;
		private System.Windows.Forms.GroupBox grBoxRiskFactor;
		private PriteTra.UI.VCLibListView listViewRiscFactor;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.LinkLabel DeleteRiskFactorLinkLabel;
		private System.Windows.Forms.LinkLabel AddRiskFactorLinkLabel;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;

		public AnamnesTalrafenForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Yields null when the bound object is not an ANAMNES_TALRAFEN. Both add handlers read
		/// .Apartment from it without a check, so they need the form to be bound to such a record.
		/// </summary>
		private AKUZ.Entities.ANAMNES_TALRAFEN AnamnezTalrafen
		{
			get
			{
				return DataObjectAtPath as AKUZ.Entities.ANAMNES_TALRAFEN; 
			}
		}

        protected override void CustomInitControls()
        {
			// The header is bound through the ambulance-card reference path, while the text boxes
			// below bind directly to attributes of the record.
			patientInfoForm1.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			Connect(patientInfoForm1);
			// Общий
            AnamnesInputBox.SetDataPath(ANAMNES_TALRAFEN.siaAnamnesisTalrafen);
            Connect(AnamnesInputBox);
			// Социальный
            SocialInputBox.SetDataPath(ANAMNES_TALRAFEN.siaSocialStatus);
            Connect(SocialInputBox);
			//врач
			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);
			// Binds to the child collection, so rows are the collection's objects. CanOpenObjects
			// and SetDelButton hand opening and deleting rows to the list view itself.
			listViewFamily.SetDataPath( new Path( ANAMNES_TALRAFEN.sicAnamnesTalrafenDiseaseRelativess ) );
			listViewFamily.SetDelButton( DeleteLinkLabelFamily );
			listViewFamily.CanOpenObjects =true;
			// Three attributes, matching the three columns InitializeComponent adds to this list.
			listViewFamily.Attributes = new PathsList(			
				// Запишем список атрибутов которые должны отображаться
				new Path( ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaFamilyDiscr),
				new Path( ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaMkb), 
				new Path( ANAMNES_TALRAFEN_DISEASE_RELATIVES.siaDiagnosis )
				);
			
			Connect(listViewFamily);
			listViewRiscFactor.SetDataPath( new Path( ANAMNES_TALRAFEN.sicAnamnesTalrafenRiskfactors ) );
			listViewRiscFactor.SetDelButton( DeleteRiskFactorLinkLabel );
			listViewRiscFactor.CanOpenObjects =true;
			// The second entry is a two-step path: it follows the sipEhrRusStr336 reference and
			// reads siaNameEHR from the referenced object, not from the risk factor.
			listViewRiscFactor.Attributes = new PathsList(			
				// Запишем список атрибутов которые должны отображаться
				new Path( ANAMNES_TALRAFEN_RISKFACTOR.siaStartDate),
				new Path( new ILexem[]{ANAMNES_TALRAFEN_RISKFACTOR.sipEhrRusStr336, EHR_RUS_STR336.siaNameEHR})
				);
			
			Connect(listViewRiscFactor);

		
			// Runs once, after every control has been bound and connected.
			RepaintControls();
		}

		private void AddLinkLabelFamily_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			
			Apartment ns = AnamnezTalrafen.Apartment;
			ANAMNES_TALRAFEN_DISEASE_RELATIVES relative = ns.GetInstance("AKUZ.ANAMNES_TALRAFEN_DISEASE_RELATIVES", true) as ANAMNES_TALRAFEN_DISEASE_RELATIVES; 
			// The back-reference is set before the editor opens, and the Add below goes through
			// relative.AnamnesTalrafen, so this assignment decides which collection receives the row.
			relative.AnamnesTalrafen = AnamnezTalrafen;
			// A null result skips the add, so the new instance never joins the collection.
			relative = OpenFormProcess.Run(relative, true, null, this, listViewFamily.DataPath ) as ANAMNES_TALRAFEN_DISEASE_RELATIVES; 
			if (relative != null)
			{
				// SetDirty records the change for the form's save logic, and RefreshData redraws
				// the list so the new row appears.
				relative.AnamnesTalrafen.AnamnesTalrafenDiseaseRelativess.Add( relative);
				SetDirty();
				RefreshData();
			}
		}
		
		private void AddRiskFactorLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			
			Apartment ns = AnamnezTalrafen.Apartment;
			ANAMNES_TALRAFEN_RISKFACTOR relative = ns.GetInstance("AKUZ.ANAMNES_TALRAFEN_RISKFACTOR", true) as ANAMNES_TALRAFEN_RISKFACTOR; 
			relative.AnamnesTalrafen = AnamnezTalrafen;
			relative = OpenFormProcess.Run(relative, true, null, this, listViewRiscFactor.DataPath ) as ANAMNES_TALRAFEN_RISKFACTOR; 
			if (relative != null)
			{
				relative.AnamnesTalrafen.AnamnesTalrafenRiskfactors.Add( relative);
				SetDirty();
				RefreshData();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the base class handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.MainTabControl = new System.Windows.Forms.TabControl();
			this.GeneraltabPage = new System.Windows.Forms.TabPage();
			this.AnamnesInputBox = new PriteTra.UI.DbcTextBox();
			this.SocialtabPage = new System.Windows.Forms.TabPage();
			this.SocialInputBox = new PriteTra.UI.DbcTextBox();
			this.FamilyTabPage = new System.Windows.Forms.TabPage();
			this.grBoxFamily = new System.Windows.Forms.GroupBox();
			this.listViewFamily = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.DeleteLinkLabelFamily = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabelFamily = new System.Windows.Forms.LinkLabel();
			this.FactorRiskTabPage = new System.Windows.Forms.TabPage();
			this.grBoxRiskFactor = new System.Windows.Forms.GroupBox();
			this.listViewRiscFactor = new PriteTra.UI.VCLibListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.DeleteRiskFactorLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddRiskFactorLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.MainTabControl.SuspendLayout();
			this.GeneraltabPage.SuspendLayout();
			this.SocialtabPage.SuspendLayout();
			this.FamilyTabPage.SuspendLayout();
			this.grBoxFamily.SuspendLayout();
			this.FactorRiskTabPage.SuspendLayout();
			this.grBoxRiskFactor.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.MainTabControl);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Location = new System.Drawing.Point(5, 72);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(565, 190);
			this.groupBox3.TabIndex = 113;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Anamnes Talrafen";
			// 
			// MainTabControl
			// 
			this.MainTabControl.Controls.Add(this.GeneraltabPage);
			this.MainTabControl.Controls.Add(this.SocialtabPage);
			this.MainTabControl.Controls.Add(this.FamilyTabPage);
			this.MainTabControl.Controls.Add(this.FactorRiskTabPage);
			this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTabControl.Location = new System.Drawing.Point(3, 16);
			this.MainTabControl.Name = "MainTabControl";
			this.MainTabControl.SelectedIndex = 0;
			this.MainTabControl.Size = new System.Drawing.Size(559, 171);
			this.MainTabControl.TabIndex = 109;
			// 
			// GeneraltabPage
			// 
			this.GeneraltabPage.Controls.Add(this.AnamnesInputBox);
			this.GeneraltabPage.Location = new System.Drawing.Point(4, 22);
			this.GeneraltabPage.Name = "GeneraltabPage";
			this.GeneraltabPage.Padding = new System.Windows.Forms.Padding(3);
			this.GeneraltabPage.Size = new System.Drawing.Size(551, 145);
			this.GeneraltabPage.TabIndex = 0;
			this.GeneraltabPage.Text = "Общий";
			this.GeneraltabPage.UseVisualStyleBackColor = true;
			// 
			// AnamnesInputBox
			// 
			this.AnamnesInputBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnamnesInputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AnamnesInputBox.Location = new System.Drawing.Point(3, 3);
			this.AnamnesInputBox.Multiline = true;
			this.AnamnesInputBox.Name = "AnamnesInputBox";
			this.AnamnesInputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.AnamnesInputBox.Size = new System.Drawing.Size(545, 139);
			this.AnamnesInputBox.TabIndex = 102;
			// 
			// SocialtabPage
			// 
			this.SocialtabPage.Controls.Add(this.SocialInputBox);
			this.SocialtabPage.Location = new System.Drawing.Point(4, 22);
			this.SocialtabPage.Name = "SocialtabPage";
			this.SocialtabPage.Padding = new System.Windows.Forms.Padding(3);
			this.SocialtabPage.Size = new System.Drawing.Size(551, 145);
			this.SocialtabPage.TabIndex = 1;
			this.SocialtabPage.Text = "Социальный";
			this.SocialtabPage.UseVisualStyleBackColor = true;
			// 
			// SocialInputBox
			// 
			this.SocialInputBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SocialInputBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SocialInputBox.Location = new System.Drawing.Point(3, 3);
			this.SocialInputBox.Multiline = true;
			this.SocialInputBox.Name = "SocialInputBox";
			this.SocialInputBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SocialInputBox.Size = new System.Drawing.Size(545, 139);
			this.SocialInputBox.TabIndex = 103;
			// 
			// FamilyTabPage
			// 
			this.FamilyTabPage.Controls.Add(this.grBoxFamily);
			this.FamilyTabPage.Location = new System.Drawing.Point(4, 22);
			this.FamilyTabPage.Name = "FamilyTabPage";
			this.FamilyTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.FamilyTabPage.Size = new System.Drawing.Size(551, 145);
			this.FamilyTabPage.TabIndex = 2;
			this.FamilyTabPage.Text = "Семейный";
			this.FamilyTabPage.UseVisualStyleBackColor = true;
			// 
			// grBoxFamily
			// 
			this.grBoxFamily.Controls.Add(this.listViewFamily);
			this.grBoxFamily.Controls.Add(this.DeleteLinkLabelFamily);
			this.grBoxFamily.Controls.Add(this.AddLinkLabelFamily);
			this.grBoxFamily.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grBoxFamily.Location = new System.Drawing.Point(3, 3);
			this.grBoxFamily.Name = "grBoxFamily";
			this.grBoxFamily.Size = new System.Drawing.Size(545, 139);
			this.grBoxFamily.TabIndex = 39;
			this.grBoxFamily.TabStop = false;
			this.grBoxFamily.Text = "Заболевания родственников";
			// 
			// listViewFamily
			// 
			this.listViewFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewFamily.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
			this.listViewFamily.FocusColor = System.Drawing.Color.Azure;
			this.listViewFamily.FullRowSelect = true;
			this.listViewFamily.GridLines = true;
			this.listViewFamily.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewFamily.HideSelection = false;
			this.listViewFamily.Location = new System.Drawing.Point(4, 27);
			this.listViewFamily.MultiSelect = false;
			this.listViewFamily.Name = "listViewFamily";
			this.listViewFamily.SelectedObject = null;
			this.listViewFamily.ShowItemToolTips = true;
			this.listViewFamily.Size = new System.Drawing.Size(537, 106);
			this.listViewFamily.StyleType = null;
			this.listViewFamily.TabIndex = 16;
			this.listViewFamily.TabStop = false;
			this.listViewFamily.UseCompatibleStateImageBehavior = false;
			this.listViewFamily.View = System.Windows.Forms.View.Details;
			this.listViewFamily.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Связь";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Код заболевания";
			this.columnHeader2.Width = 104;
			// 
			// DeleteLinkLabelFamily
			// 
			this.DeleteLinkLabelFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteLinkLabelFamily.AutoSize = true;
			this.DeleteLinkLabelFamily.Location = new System.Drawing.Point(488, 7);
			this.DeleteLinkLabelFamily.Name = "DeleteLinkLabelFamily";
			this.DeleteLinkLabelFamily.Size = new System.Drawing.Size(50, 13);
			this.DeleteLinkLabelFamily.TabIndex = 15;
			this.DeleteLinkLabelFamily.TabStop = true;
			this.DeleteLinkLabelFamily.Text = "Удалить";
			// 
			// AddLinkLabelFamily
			// 
			this.AddLinkLabelFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabelFamily.AutoSize = true;
			this.AddLinkLabelFamily.Location = new System.Drawing.Point(425, 7);
			this.AddLinkLabelFamily.Name = "AddLinkLabelFamily";
			this.AddLinkLabelFamily.Size = new System.Drawing.Size(57, 13);
			this.AddLinkLabelFamily.TabIndex = 14;
			this.AddLinkLabelFamily.TabStop = true;
			this.AddLinkLabelFamily.Text = "Добавить";
			this.AddLinkLabelFamily.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabelFamily_LinkClicked);
			// 
			// FactorRiskTabPage
			// 
			this.FactorRiskTabPage.Controls.Add(this.grBoxRiskFactor);
			this.FactorRiskTabPage.Location = new System.Drawing.Point(4, 22);
			this.FactorRiskTabPage.Name = "FactorRiskTabPage";
			this.FactorRiskTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.FactorRiskTabPage.Size = new System.Drawing.Size(551, 145);
			this.FactorRiskTabPage.TabIndex = 3;
			this.FactorRiskTabPage.Text = "Факторы риска";
			this.FactorRiskTabPage.UseVisualStyleBackColor = true;
			// 
			// grBoxRiskFactor
			// 
			this.grBoxRiskFactor.Controls.Add(this.listViewRiscFactor);
			this.grBoxRiskFactor.Controls.Add(this.DeleteRiskFactorLinkLabel);
			this.grBoxRiskFactor.Controls.Add(this.AddRiskFactorLinkLabel);
			this.grBoxRiskFactor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grBoxRiskFactor.Location = new System.Drawing.Point(3, 3);
			this.grBoxRiskFactor.Name = "grBoxRiskFactor";
			this.grBoxRiskFactor.Size = new System.Drawing.Size(545, 139);
			this.grBoxRiskFactor.TabIndex = 40;
			this.grBoxRiskFactor.TabStop = false;
			// 
			// listViewRiscFactor
			// 
			this.listViewRiscFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewRiscFactor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader3});
			this.listViewRiscFactor.FocusColor = System.Drawing.Color.Azure;
			this.listViewRiscFactor.FullRowSelect = true;
			this.listViewRiscFactor.GridLines = true;
			this.listViewRiscFactor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewRiscFactor.HideSelection = false;
			this.listViewRiscFactor.Location = new System.Drawing.Point(4, 27);
			this.listViewRiscFactor.MultiSelect = false;
			this.listViewRiscFactor.Name = "listViewRiscFactor";
			this.listViewRiscFactor.SelectedObject = null;
			this.listViewRiscFactor.ShowItemToolTips = true;
			this.listViewRiscFactor.Size = new System.Drawing.Size(537, 106);
			this.listViewRiscFactor.StyleType = null;
			this.listViewRiscFactor.TabIndex = 16;
			this.listViewRiscFactor.TabStop = false;
			this.listViewRiscFactor.UseCompatibleStateImageBehavior = false;
			this.listViewRiscFactor.View = System.Windows.Forms.View.Details;
			this.listViewRiscFactor.ViewFilter = null;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Дата";
			this.columnHeader4.Width = 80;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 350;
			// 
			// DeleteRiskFactorLinkLabel
			// 
			this.DeleteRiskFactorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteRiskFactorLinkLabel.AutoSize = true;
			this.DeleteRiskFactorLinkLabel.Location = new System.Drawing.Point(488, 7);
			this.DeleteRiskFactorLinkLabel.Name = "DeleteRiskFactorLinkLabel";
			this.DeleteRiskFactorLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteRiskFactorLinkLabel.TabIndex = 15;
			this.DeleteRiskFactorLinkLabel.TabStop = true;
			this.DeleteRiskFactorLinkLabel.Text = "Удалить";
			// 
			// AddRiskFactorLinkLabel
			// 
			this.AddRiskFactorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.AddRiskFactorLinkLabel.AutoSize = true;
			this.AddRiskFactorLinkLabel.Location = new System.Drawing.Point(425, 7);
			this.AddRiskFactorLinkLabel.Name = "AddRiskFactorLinkLabel";
			this.AddRiskFactorLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddRiskFactorLinkLabel.TabIndex = 14;
			this.AddRiskFactorLinkLabel.TabStop = true;
			this.AddRiskFactorLinkLabel.Text = "Добавить";
			this.AddRiskFactorLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddRiskFactorLinkLabel_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(347, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(0, 13);
			this.label2.TabIndex = 108;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(14, 271);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 105;
			this.label3.Text = "Врач";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(66, 268);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(502, 20);
			this.PostLinkBox.TabIndex = 114;
			// 
			// patientInfoForm1
			// 
			this.patientInfoForm1.BackColor = System.Drawing.Color.Transparent;
			this.patientInfoForm1.InitialRequiredAttributes = null;
			this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.patientInfoForm1.Location = new System.Drawing.Point(6, 3);
			this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
			this.patientInfoForm1.Name = "patientInfoForm1";
			this.patientInfoForm1.ShowErrorsForm = true;
			this.patientInfoForm1.Size = new System.Drawing.Size(565, 68);
			this.patientInfoForm1.TabIndex = 115;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Наименование заболевания";
			this.columnHeader5.Width = 288;
			// 
			// AnamnesTalrafenForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.patientInfoForm1);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.label3);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(575, 294);
			this.Name = "AnamnesTalrafenForm";
			this.Size = new System.Drawing.Size(575, 294);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.MainTabControl.ResumeLayout(false);
			this.GeneraltabPage.ResumeLayout(false);
			this.GeneraltabPage.PerformLayout();
			this.SocialtabPage.ResumeLayout(false);
			this.SocialtabPage.PerformLayout();
			this.FamilyTabPage.ResumeLayout(false);
			this.grBoxFamily.ResumeLayout(false);
			this.grBoxFamily.PerformLayout();
			this.FactorRiskTabPage.ResumeLayout(false);
			this.grBoxRiskFactor.ResumeLayout(false);
			this.grBoxRiskFactor.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
