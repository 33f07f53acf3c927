/*
 * A fixed-size data form that edits one CDA_SECTION_DOCINFO_CHILD object. It uses multiline text
 * boxes for its text attributes, a check box for siaIsNeedEscort, a link box for
 * sipEhrRusSdj7f10vv4, and a grid for the sicCdaPreventiveVaccinationss collection. The
 * constructor builds and lays out the controls through InitializeComponent. The CustomInitControls
 * override then gives each control its data path and connects it to the form, so a control added
 * to the designer code also needs a SetDataPath and Connect pair there.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using System.Security.Principal;

namespace AKUZ.Client
{
	public class CdaSectionDocinfoChildForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox TransferredChildhoodInfectiousDiseasesDbcTextBox;
		private PriteTra.UI.DbcTextBox TreatmentRegimeDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSdj7f10vv4VCLibLinkBox;
		private PriteTra.UI.DbcTextBox NeedinessAccessibleEnvironmentDbcTextBox;
		private PriteTra.UI.DbcCheckBox IsNeedEscortDbcCheckBox;
		private PriteTra.UI.DbcTextBox ContactLackInfectiousDiseasesPatientsDbcTextBox;
		private PriteTra.UI.DbcTextBox NoMedicalContraindicationsDbcTextBox;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private System.Windows.Forms.Label TransferredChildhoodInfectiousDiseasesLabel;
		private System.Windows.Forms.Label CdaPreventiveVaccinationssLabel;
		private System.Windows.Forms.Label TreatmentRegimeLabel;
		private System.Windows.Forms.Label EhrRusSdj7f10vv4Label;
		private System.Windows.Forms.Label NeedinessAccessibleEnvironmentLabel;
		private System.Windows.Forms.Label ContactLackInfectiousDiseasesPatientsLabel;
		private System.Windows.Forms.Label NoMedicalContraindicationsLabel;
		private System.Windows.Forms.Label CommentLabel;
		private PriteTra.UI.DbcDataGridView CdaPreventiveVaccinationssDbcDataGrid;

		protected override void CustomInitControls()
		{
			// Single-value sia members go to SetDataPath as they stand, while the collection on
			// the next step is wrapped in a Path.
			TransferredChildhoodInfectiousDiseasesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaTransferredChildhoodInfectiousDiseases);
			this.Connect(TransferredChildhoodInfectiousDiseasesDbcTextBox);
			CdaPreventiveVaccinationssDbcDataGrid.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.sicCdaPreventiveVaccinationss));
			// The grid gets one column that shows each vaccination's siaName, with the same path
			// as both of the first two constructor arguments. The column is 330 pixels wide inside
			// the 387-pixel grid.
			CdaPreventiveVaccinationssDbcDataGrid.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new PriteTra.Expression.Path(AKUZ.Entities.CDA_PREVENTIVE_VACCINATIONS.siaName), new PriteTra.Expression.Path(AKUZ.Entities.CDA_PREVENTIVE_VACCINATIONS.siaName), typeof(PriteTra.UI.DbcTextBox), null, null) { HeaderText = "Название", Width = 330 });
			this.Connect(CdaPreventiveVaccinationssDbcDataGrid);
			TreatmentRegimeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaTreatmentRegime);
			this.Connect(TreatmentRegimeDbcTextBox);
			// This sip member is the only one bound to a VCLibLinkBox rather than a text box or
			// check box.
			EhrRusSdj7f10vv4VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.sipEhrRusSdj7f10vv4);
			this.Connect(EhrRusSdj7f10vv4VCLibLinkBox);
			NeedinessAccessibleEnvironmentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaNeedinessAccessibleEnvironment);
			this.Connect(NeedinessAccessibleEnvironmentDbcTextBox);
			// Connect order here does not follow the layout: the check box sits at the bottom of
			// the form (y 431) and has tab index 8, the last one.
			IsNeedEscortDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaIsNeedEscort);
			this.Connect(IsNeedEscortDbcCheckBox);
			ContactLackInfectiousDiseasesPatientsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaContactLackInfectiousDiseasesPatients);
			this.Connect(ContactLackInfectiousDiseasesPatientsDbcTextBox);
			NoMedicalContraindicationsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaNoMedicalContraindications);
			this.Connect(NoMedicalContraindicationsDbcTextBox);
			CommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD.siaComment);
			this.Connect(CommentDbcTextBox);
		}

		/// <summary>
		/// A direct cast, so a bound object of another type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD CdaSectionDocinfoChild { get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_CHILD)this.DataObjectAtPath; } }

		public CdaSectionDocinfoChildForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent here never creates components, so the field stays null and the null
		/// check skips it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Labels sit at x 3–4 and inputs at x 608 with width 387, stacked top to bottom. Minimum
		/// and maximum size are both 1001×451, so the form cannot be resized. Only the grid anchors
		/// to the right edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.TransferredChildhoodInfectiousDiseasesLabel = new System.Windows.Forms.Label();
			this.CdaPreventiveVaccinationssLabel = new System.Windows.Forms.Label();
			this.TreatmentRegimeLabel = new System.Windows.Forms.Label();
			this.EhrRusSdj7f10vv4Label = new System.Windows.Forms.Label();
			this.NeedinessAccessibleEnvironmentLabel = new System.Windows.Forms.Label();
			this.ContactLackInfectiousDiseasesPatientsLabel = new System.Windows.Forms.Label();
			this.NoMedicalContraindicationsLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TreatmentRegimeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusSdj7f10vv4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeedinessAccessibleEnvironmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IsNeedEscortDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NoMedicalContraindicationsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaPreventiveVaccinationssDbcDataGrid = new PriteTra.UI.DbcDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaPreventiveVaccinationssDbcDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// TransferredChildhoodInfectiousDiseasesLabel
			// 
			this.TransferredChildhoodInfectiousDiseasesLabel.AutoSize = true;
			this.TransferredChildhoodInfectiousDiseasesLabel.BackColor = System.Drawing.Color.Transparent;
			this.TransferredChildhoodInfectiousDiseasesLabel.Location = new System.Drawing.Point(3, 6);
			this.TransferredChildhoodInfectiousDiseasesLabel.Name = "TransferredChildhoodInfectiousDiseasesLabel";
			this.TransferredChildhoodInfectiousDiseasesLabel.Size = new System.Drawing.Size(278, 13);
			this.TransferredChildhoodInfectiousDiseasesLabel.TabIndex = 4;
			this.TransferredChildhoodInfectiousDiseasesLabel.Text = "Перенесенные детские инфекционные заболевания:";
			// 
			// CdaPreventiveVaccinationssLabel
			// 
			this.CdaPreventiveVaccinationssLabel.AutoSize = true;
			this.CdaPreventiveVaccinationssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPreventiveVaccinationssLabel.Location = new System.Drawing.Point(3, 63);
			this.CdaPreventiveVaccinationssLabel.Name = "CdaPreventiveVaccinationssLabel";
			this.CdaPreventiveVaccinationssLabel.Size = new System.Drawing.Size(230, 13);
			this.CdaPreventiveVaccinationssLabel.TabIndex = 6;
			this.CdaPreventiveVaccinationssLabel.Text = "Проведенные профилактические прививки:";
			// 
			// TreatmentRegimeLabel
			// 
			this.TreatmentRegimeLabel.AutoSize = true;
			this.TreatmentRegimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.TreatmentRegimeLabel.Location = new System.Drawing.Point(4, 178);
			this.TreatmentRegimeLabel.Name = "TreatmentRegimeLabel";
			this.TreatmentRegimeLabel.Size = new System.Drawing.Size(249, 13);
			this.TreatmentRegimeLabel.TabIndex = 8;
			this.TreatmentRegimeLabel.Text = "Назначенный лечащим врачом режим лечения:";
			// 
			// EhrRusSdj7f10vv4Label
			// 
			this.EhrRusSdj7f10vv4Label.AutoSize = true;
			this.EhrRusSdj7f10vv4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSdj7f10vv4Label.Location = new System.Drawing.Point(3, 221);
			this.EhrRusSdj7f10vv4Label.Name = "EhrRusSdj7f10vv4Label";
			this.EhrRusSdj7f10vv4Label.Size = new System.Drawing.Size(299, 13);
			this.EhrRusSdj7f10vv4Label.TabIndex = 10;
			this.EhrRusSdj7f10vv4Label.Text = "Медицинская группа для занятий физической культурой:";
			// 
			// NeedinessAccessibleEnvironmentLabel
			// 
			this.NeedinessAccessibleEnvironmentLabel.AutoSize = true;
			this.NeedinessAccessibleEnvironmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.NeedinessAccessibleEnvironmentLabel.Location = new System.Drawing.Point(4, 250);
			this.NeedinessAccessibleEnvironmentLabel.Name = "NeedinessAccessibleEnvironmentLabel";
			this.NeedinessAccessibleEnvironmentLabel.Size = new System.Drawing.Size(228, 13);
			this.NeedinessAccessibleEnvironmentLabel.TabIndex = 12;
			this.NeedinessAccessibleEnvironmentLabel.Text = "Нуждаемость в условиях доступной среды:";
			// 
			// ContactLackInfectiousDiseasesPatientsLabel
			// 
			this.ContactLackInfectiousDiseasesPatientsLabel.AutoSize = true;
			this.ContactLackInfectiousDiseasesPatientsLabel.BackColor = System.Drawing.Color.Transparent;
			this.ContactLackInfectiousDiseasesPatientsLabel.Location = new System.Drawing.Point(4, 296);
			this.ContactLackInfectiousDiseasesPatientsLabel.Name = "ContactLackInfectiousDiseasesPatientsLabel";
			this.ContactLackInfectiousDiseasesPatientsLabel.Size = new System.Drawing.Size(351, 13);
			this.ContactLackInfectiousDiseasesPatientsLabel.TabIndex = 16;
			this.ContactLackInfectiousDiseasesPatientsLabel.Text = "Отсутствие контакта с больными инфекционными заболеваниями:";
			// 
			// NoMedicalContraindicationsLabel
			// 
			this.NoMedicalContraindicationsLabel.AutoSize = true;
			this.NoMedicalContraindicationsLabel.BackColor = System.Drawing.Color.Transparent;
			this.NoMedicalContraindicationsLabel.Location = new System.Drawing.Point(4, 342);
			this.NoMedicalContraindicationsLabel.Name = "NoMedicalContraindicationsLabel";
			this.NoMedicalContraindicationsLabel.Size = new System.Drawing.Size(568, 13);
			this.NoMedicalContraindicationsLabel.TabIndex = 18;
			this.NoMedicalContraindicationsLabel.Text = "Отсутствие медицинских противопоказаний для пребывания в организации отдыха детей и их оздоровлен" +
				"ия:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(4, 388);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 20;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// TransferredChildhoodInfectiousDiseasesDbcTextBox
			// 
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.Location = new System.Drawing.Point(608, 3);
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.Multiline = true;
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.Name = "TransferredChildhoodInfectiousDiseasesDbcTextBox";
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.TransferredChildhoodInfectiousDiseasesDbcTextBox.TabIndex = 0;
			// 
			// TreatmentRegimeDbcTextBox
			// 
			this.TreatmentRegimeDbcTextBox.Location = new System.Drawing.Point(608, 175);
			this.TreatmentRegimeDbcTextBox.Multiline = true;
			this.TreatmentRegimeDbcTextBox.Name = "TreatmentRegimeDbcTextBox";
			this.TreatmentRegimeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TreatmentRegimeDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.TreatmentRegimeDbcTextBox.TabIndex = 2;
			// 
			// EhrRusSdj7f10vv4VCLibLinkBox
			// 
			this.EhrRusSdj7f10vv4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSdj7f10vv4VCLibLinkBox.EnteredText = "";
			this.EhrRusSdj7f10vv4VCLibLinkBox.Location = new System.Drawing.Point(608, 221);
			this.EhrRusSdj7f10vv4VCLibLinkBox.Name = "EhrRusSdj7f10vv4VCLibLinkBox";
			this.EhrRusSdj7f10vv4VCLibLinkBox.Size = new System.Drawing.Size(387, 20);
			this.EhrRusSdj7f10vv4VCLibLinkBox.TabIndex = 3;
			// 
			// NeedinessAccessibleEnvironmentDbcTextBox
			// 
			this.NeedinessAccessibleEnvironmentDbcTextBox.Location = new System.Drawing.Point(608, 247);
			this.NeedinessAccessibleEnvironmentDbcTextBox.Multiline = true;
			this.NeedinessAccessibleEnvironmentDbcTextBox.Name = "NeedinessAccessibleEnvironmentDbcTextBox";
			this.NeedinessAccessibleEnvironmentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.NeedinessAccessibleEnvironmentDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.NeedinessAccessibleEnvironmentDbcTextBox.TabIndex = 4;
			// 
			// IsNeedEscortDbcCheckBox
			// 
			this.IsNeedEscortDbcCheckBox.AutoSize = true;
			this.IsNeedEscortDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.IsNeedEscortDbcCheckBox.Location = new System.Drawing.Point(608, 431);
			this.IsNeedEscortDbcCheckBox.Name = "IsNeedEscortDbcCheckBox";
			this.IsNeedEscortDbcCheckBox.Size = new System.Drawing.Size(239, 17);
			this.IsNeedEscortDbcCheckBox.TabIndex = 8;
			this.IsNeedEscortDbcCheckBox.Text = "Необходимость сопровождения пациента";
			this.IsNeedEscortDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// ContactLackInfectiousDiseasesPatientsDbcTextBox
			// 
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.Location = new System.Drawing.Point(608, 293);
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.Multiline = true;
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.Name = "ContactLackInfectiousDiseasesPatientsDbcTextBox";
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.ContactLackInfectiousDiseasesPatientsDbcTextBox.TabIndex = 5;
			// 
			// NoMedicalContraindicationsDbcTextBox
			// 
			this.NoMedicalContraindicationsDbcTextBox.Location = new System.Drawing.Point(608, 339);
			this.NoMedicalContraindicationsDbcTextBox.Multiline = true;
			this.NoMedicalContraindicationsDbcTextBox.Name = "NoMedicalContraindicationsDbcTextBox";
			this.NoMedicalContraindicationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.NoMedicalContraindicationsDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.NoMedicalContraindicationsDbcTextBox.TabIndex = 6;
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(608, 385);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.CommentDbcTextBox.TabIndex = 7;
			// 
			// CdaPreventiveVaccinationssDbcDataGrid
			// 
			this.CdaPreventiveVaccinationssDbcDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaPreventiveVaccinationssDbcDataGrid.Context = null;
			this.CdaPreventiveVaccinationssDbcDataGrid.DataObject = null;
			this.CdaPreventiveVaccinationssDbcDataGrid.ForceEditable = false;
			this.CdaPreventiveVaccinationssDbcDataGrid.ForceReadOnly = false;
			this.CdaPreventiveVaccinationssDbcDataGrid.Location = new System.Drawing.Point(608, 49);
			this.CdaPreventiveVaccinationssDbcDataGrid.MultiSelect = false;
			this.CdaPreventiveVaccinationssDbcDataGrid.Name = "CdaPreventiveVaccinationssDbcDataGrid";
			this.CdaPreventiveVaccinationssDbcDataGrid.ParentControl = null;
			this.CdaPreventiveVaccinationssDbcDataGrid.Size = new System.Drawing.Size(387, 120);
			this.CdaPreventiveVaccinationssDbcDataGrid.StyleType = null;
			this.CdaPreventiveVaccinationssDbcDataGrid.TabIndex = 1;
			// 
			// CdaSectionDocinfoChildForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPreventiveVaccinationssDbcDataGrid);
			this.Controls.Add(this.TransferredChildhoodInfectiousDiseasesLabel);
			this.Controls.Add(this.TransferredChildhoodInfectiousDiseasesDbcTextBox);
			this.Controls.Add(this.CdaPreventiveVaccinationssLabel);
			this.Controls.Add(this.TreatmentRegimeLabel);
			this.Controls.Add(this.TreatmentRegimeDbcTextBox);
			this.Controls.Add(this.EhrRusSdj7f10vv4Label);
			this.Controls.Add(this.EhrRusSdj7f10vv4VCLibLinkBox);
			this.Controls.Add(this.NeedinessAccessibleEnvironmentLabel);
			this.Controls.Add(this.NeedinessAccessibleEnvironmentDbcTextBox);
			this.Controls.Add(this.IsNeedEscortDbcCheckBox);
			this.Controls.Add(this.ContactLackInfectiousDiseasesPatientsLabel);
			this.Controls.Add(this.ContactLackInfectiousDiseasesPatientsDbcTextBox);
			this.Controls.Add(this.NoMedicalContraindicationsLabel);
			this.Controls.Add(this.NoMedicalContraindicationsDbcTextBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1001, 451);
			this.MinimumSize = new System.Drawing.Size(1001, 451);
			this.Name = "CdaSectionDocinfoChildForm";
			this.Size = new System.Drawing.Size(1001, 451);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaPreventiveVaccinationssDbcDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
