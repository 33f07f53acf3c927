/*
 * A data-bound editor for one CDA_INDICATION_NOSOLOGICAL_UNIT record, laid out on two tabs:
 * "Диагноз" for the diagnosis itself and "Уточнение" for free-text clarifications.
 * InitializeComponent creates and positions the controls. The CustomInitControls override then
 * ties each editor to a property path of the record and registers it with Connect. After that,
 * editing the MKB code link box copies the chosen code's name into the record's MKBDesc and
 * refreshes the description box, so the description follows the code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using TextBox = PriteTra.UI.DbcTextBox;

namespace AKUZ.Client
{
	/// <summary>
	/// Описание формы "Вид нозологической единицы".
	/// </summary>
	public class CdaIndicationNosologicalUnitForm : AKUZDataForm
	{
		/// <summary>
		/// Ссылочный объект представления "Вид нозологической единицы" (CDA_INDICATION_NOSOLOGICAL_UNIT).
		/// </summary>
		CDA_INDICATION_NOSOLOGICAL_UNIT CdaIndicationNosologicalUnit
		{
			// A direct cast, so if DataObjectAtPath holds an object of another type this throws
			// InvalidCastException instead of returning null.
			get { return (CDA_INDICATION_NOSOLOGICAL_UNIT)DataObjectAtPath; }
		}

		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label ClarificationNatureLabel;
        private PriteTra.UI.DbcTextBox SubstantiationDiagnosisDbcTextBox;
        private PriteTra.UI.DbcTextBox AdditionalInformationDbcTextBox;
        private PriteTra.UI.DbcTextBox InformationDiagnosisFirstTimeDbcTextBox;
        private PriteTra.UI.DbcTextBox ClarificationTypeInjuryDbcTextBox;
        private PriteTra.UI.DbcTextBox ClarificationExternalCauseDbcTextBox;
        private PriteTra.UI.DbcTextBox ClarificationNatureDbcTextBox;
        private System.Windows.Forms.Label SubstantiationDiagnosisLabel;
        private System.Windows.Forms.Label AdditionalInformationLabel;
        private System.Windows.Forms.Label InformationDiagnosisFirstTimeLabel;
        private System.Windows.Forms.Label ClarificationTypeInjuryLabel;
        private System.Windows.Forms.Label ClarificationExternalCauseLabel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        /// <summary>
        /// Edits the MKB code; it is the only control here with an event handler, which keeps
        /// MKBDesc in step with it.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label ClinicalDiagnosisDescriptionLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label DateOfDiagnosisLabel;
        private PriteTra.UI.VCLibDateBox DateOfDiagnosisVCLibDateBox;
        private TabControl tabControl1;

		#region Конструктор

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CdaIndicationNosologicalUnitForm()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary>
		/// Выполняется при создании формы.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its data path before it is passed to Connect. The two VCLibLinkBox
			// controls use sip-prefixed paths, while the text, date and MKB boxes use sia-prefixed
			// ones.
			EhrRusMk291qg5lnVCLibLinkBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln);
			Connect(EhrRusMk291qg5lnVCLibLinkBox);
			ClinicalDiagnosisDescriptionDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaClinicalDiagnosisDescription);
			Connect(ClinicalDiagnosisDescriptionDbcTextBox);
			DateOfDiagnosisVCLibDateBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaDateOfDiagnosis);
			Connect(DateOfDiagnosisVCLibDateBox);
			// This binding only stores the code; the description below it is filled by
			// mkbCodeLinkBox1_OnEdited, not by this path.
			mkbCodeLinkBox1.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaMKBCode);
			Connect(mkbCodeLinkBox1);
			MKBDescDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaMKBDesc);
			Connect(MKBDescDbcTextBox);
			EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.sipEhrRusApke6ar2v5);
			Connect(EhrRusApke6ar2v5VCLibLinkBox);
			ClarificationNatureDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaClarificationNature);
			Connect(ClarificationNatureDbcTextBox);
			ClarificationExternalCauseDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaClarificationExternalCause);
			Connect(ClarificationExternalCauseDbcTextBox);
			ClarificationTypeInjuryDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaClarificationTypeInjury);
			Connect(ClarificationTypeInjuryDbcTextBox);
			InformationDiagnosisFirstTimeDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaInformationDiagnosisFirstTime);
			Connect(InformationDiagnosisFirstTimeDbcTextBox);
			AdditionalInformationDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaAdditionalInformation);
			Connect(AdditionalInformationDbcTextBox);
			SubstantiationDiagnosisDbcTextBox.SetDataPath(CDA_INDICATION_NOSOLOGICAL_UNIT.siaSubstantiationDiagnosis);
			Connect(SubstantiationDiagnosisDbcTextBox);
		}

        /// <summary>
        /// Subscribed to mkbCodeLinkBox1.OnEdited in InitializeComponent, so it runs after the user
        /// changes the code.
        /// </summary>
        private void mkbCodeLinkBox1_OnEdited(object sender, EventArgs e)
        {
            // The as cast yields null when nothing is selected or the linked object is not an
            // EHR_RUS_MKB308; in that case the description is marked null rather than set to empty
            // text.
            EHR_RUS_MKB308 mkbCode = mkbCodeLinkBox1.DataObject as EHR_RUS_MKB308;
            if (mkbCode != null)
                CdaIndicationNosologicalUnit.MKBDesc.Value = mkbCode.NameEHR.Value;
            else
                CdaIndicationNosologicalUnit.MKBDesc.IsNull = true;
            // The value was written to the record directly, not through the text box, so without
            // this refresh the box would keep showing the old description.
            MKBDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Выполняет задачи, определяемые приложением, связанные с удалением или освобождением неуправляемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the designer container is released only on an explicit
            // dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on the form, both tabs and the tab control while controls are added.
        /// The errorProvider and presetProvider initialisation is bracketed by BeginInit and
        /// EndInit, and both are closed in reverse order at the end. The tab control fills the
        /// 409×423 form, and each page is 401×397.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ClarificationNatureLabel = new System.Windows.Forms.Label();
            this.SubstantiationDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AdditionalInformationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InformationDiagnosisFirstTimeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationTypeInjuryDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationExternalCauseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationNatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SubstantiationDiagnosisLabel = new System.Windows.Forms.Label();
            this.AdditionalInformationLabel = new System.Windows.Forms.Label();
            this.InformationDiagnosisFirstTimeLabel = new System.Windows.Forms.Label();
            this.ClarificationTypeInjuryLabel = new System.Windows.Forms.Label();
            this.ClarificationExternalCauseLabel = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.DateOfDiagnosisLabel = new System.Windows.Forms.Label();
            this.DateOfDiagnosisVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.ClarificationNatureLabel);
            this.tabPage2.Controls.Add(this.SubstantiationDiagnosisDbcTextBox);
            this.tabPage2.Controls.Add(this.AdditionalInformationDbcTextBox);
            this.tabPage2.Controls.Add(this.InformationDiagnosisFirstTimeDbcTextBox);
            this.tabPage2.Controls.Add(this.ClarificationTypeInjuryDbcTextBox);
            this.tabPage2.Controls.Add(this.ClarificationExternalCauseDbcTextBox);
            this.tabPage2.Controls.Add(this.ClarificationNatureDbcTextBox);
            this.tabPage2.Controls.Add(this.SubstantiationDiagnosisLabel);
            this.tabPage2.Controls.Add(this.AdditionalInformationLabel);
            this.tabPage2.Controls.Add(this.InformationDiagnosisFirstTimeLabel);
            this.tabPage2.Controls.Add(this.ClarificationTypeInjuryLabel);
            this.tabPage2.Controls.Add(this.ClarificationExternalCauseLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(401, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Уточнение";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ClarificationNatureLabel
            // 
            this.ClarificationNatureLabel.AutoSize = true;
            this.ClarificationNatureLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationNatureLabel.Location = new System.Drawing.Point(6, 13);
            this.ClarificationNatureLabel.Name = "ClarificationNatureLabel";
            this.ClarificationNatureLabel.Size = new System.Drawing.Size(188, 13);
            this.ClarificationNatureLabel.TabIndex = 14;
            this.ClarificationNatureLabel.Text = "Уточнение характера заболевания:";
            // 
            // SubstantiationDiagnosisDbcTextBox
            // 
            this.SubstantiationDiagnosisDbcTextBox.Location = new System.Drawing.Point(9, 340);
            this.SubstantiationDiagnosisDbcTextBox.Multiline = true;
            this.SubstantiationDiagnosisDbcTextBox.Name = "SubstantiationDiagnosisDbcTextBox";
            this.SubstantiationDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SubstantiationDiagnosisDbcTextBox.Size = new System.Drawing.Size(386, 30);
            this.SubstantiationDiagnosisDbcTextBox.TabIndex = 25;
            // 
            // AdditionalInformationDbcTextBox
            // 
            this.AdditionalInformationDbcTextBox.Location = new System.Drawing.Point(9, 281);
            this.AdditionalInformationDbcTextBox.Multiline = true;
            this.AdditionalInformationDbcTextBox.Name = "AdditionalInformationDbcTextBox";
            this.AdditionalInformationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.AdditionalInformationDbcTextBox.Size = new System.Drawing.Size(386, 30);
            this.AdditionalInformationDbcTextBox.TabIndex = 23;
            // 
            // InformationDiagnosisFirstTimeDbcTextBox
            // 
            this.InformationDiagnosisFirstTimeDbcTextBox.Location = new System.Drawing.Point(9, 221);
            this.InformationDiagnosisFirstTimeDbcTextBox.Multiline = true;
            this.InformationDiagnosisFirstTimeDbcTextBox.Name = "InformationDiagnosisFirstTimeDbcTextBox";
            this.InformationDiagnosisFirstTimeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.InformationDiagnosisFirstTimeDbcTextBox.Size = new System.Drawing.Size(386, 30);
            this.InformationDiagnosisFirstTimeDbcTextBox.TabIndex = 21;
            // 
            // ClarificationTypeInjuryDbcTextBox
            // 
            this.ClarificationTypeInjuryDbcTextBox.Location = new System.Drawing.Point(9, 160);
            this.ClarificationTypeInjuryDbcTextBox.Multiline = true;
            this.ClarificationTypeInjuryDbcTextBox.Name = "ClarificationTypeInjuryDbcTextBox";
            this.ClarificationTypeInjuryDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClarificationTypeInjuryDbcTextBox.Size = new System.Drawing.Size(386, 32);
            this.ClarificationTypeInjuryDbcTextBox.TabIndex = 19;
            // 
            // ClarificationExternalCauseDbcTextBox
            // 
            this.ClarificationExternalCauseDbcTextBox.Location = new System.Drawing.Point(9, 96);
            this.ClarificationExternalCauseDbcTextBox.Multiline = true;
            this.ClarificationExternalCauseDbcTextBox.Name = "ClarificationExternalCauseDbcTextBox";
            this.ClarificationExternalCauseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClarificationExternalCauseDbcTextBox.Size = new System.Drawing.Size(386, 32);
            this.ClarificationExternalCauseDbcTextBox.TabIndex = 17;
            // 
            // ClarificationNatureDbcTextBox
            // 
            this.ClarificationNatureDbcTextBox.Location = new System.Drawing.Point(9, 36);
            this.ClarificationNatureDbcTextBox.Multiline = true;
            this.ClarificationNatureDbcTextBox.Name = "ClarificationNatureDbcTextBox";
            this.ClarificationNatureDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClarificationNatureDbcTextBox.Size = new System.Drawing.Size(386, 32);
            this.ClarificationNatureDbcTextBox.TabIndex = 15;
            // 
            // SubstantiationDiagnosisLabel
            // 
            this.SubstantiationDiagnosisLabel.AutoSize = true;
            this.SubstantiationDiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.SubstantiationDiagnosisLabel.Location = new System.Drawing.Point(6, 320);
            this.SubstantiationDiagnosisLabel.Name = "SubstantiationDiagnosisLabel";
            this.SubstantiationDiagnosisLabel.Size = new System.Drawing.Size(128, 13);
            this.SubstantiationDiagnosisLabel.TabIndex = 24;
            this.SubstantiationDiagnosisLabel.Text = "Обоснование диагноза:";
            // 
            // AdditionalInformationLabel
            // 
            this.AdditionalInformationLabel.AutoSize = true;
            this.AdditionalInformationLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdditionalInformationLabel.Location = new System.Drawing.Point(6, 260);
            this.AdditionalInformationLabel.Name = "AdditionalInformationLabel";
            this.AdditionalInformationLabel.Size = new System.Drawing.Size(227, 13);
            this.AdditionalInformationLabel.TabIndex = 22;
            this.AdditionalInformationLabel.Text = "Дополнительные сведения о заболевании:";
            // 
            // InformationDiagnosisFirstTimeLabel
            // 
            this.InformationDiagnosisFirstTimeLabel.AutoSize = true;
            this.InformationDiagnosisFirstTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.InformationDiagnosisFirstTimeLabel.Location = new System.Drawing.Point(6, 200);
            this.InformationDiagnosisFirstTimeLabel.Name = "InformationDiagnosisFirstTimeLabel";
            this.InformationDiagnosisFirstTimeLabel.Size = new System.Drawing.Size(288, 13);
            this.InformationDiagnosisFirstTimeLabel.TabIndex = 20;
            this.InformationDiagnosisFirstTimeLabel.Text = "Сведения об установлении диагноза впервые в жизни:";
            // 
            // ClarificationTypeInjuryLabel
            // 
            this.ClarificationTypeInjuryLabel.AutoSize = true;
            this.ClarificationTypeInjuryLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationTypeInjuryLabel.Location = new System.Drawing.Point(6, 137);
            this.ClarificationTypeInjuryLabel.Name = "ClarificationTypeInjuryLabel";
            this.ClarificationTypeInjuryLabel.Size = new System.Drawing.Size(247, 13);
            this.ClarificationTypeInjuryLabel.TabIndex = 18;
            this.ClarificationTypeInjuryLabel.Text = "Уточнение вида травмы по способу получения:";
            // 
            // ClarificationExternalCauseLabel
            // 
            this.ClarificationExternalCauseLabel.AutoSize = true;
            this.ClarificationExternalCauseLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationExternalCauseLabel.Location = new System.Drawing.Point(6, 71);
            this.ClarificationExternalCauseLabel.Name = "ClarificationExternalCauseLabel";
            this.ClarificationExternalCauseLabel.Size = new System.Drawing.Size(157, 13);
            this.ClarificationExternalCauseLabel.TabIndex = 16;
            this.ClarificationExternalCauseLabel.Text = "Уточнение внешней причины:";
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.tabPage1.Controls.Add(this.mkbCodeLinkBox1);
            this.tabPage1.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.tabPage1.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.tabPage1.Controls.Add(this.MKBDescDbcTextBox);
            this.tabPage1.Controls.Add(this.ClinicalDiagnosisDescriptionDbcTextBox);
            this.tabPage1.Controls.Add(this.ClinicalDiagnosisDescriptionLabel);
            this.tabPage1.Controls.Add(this.MKBDescLabel);
            this.tabPage1.Controls.Add(this.MKBCodeLabel);
            this.tabPage1.Controls.Add(this.DateOfDiagnosisLabel);
            this.tabPage1.Controls.Add(this.DateOfDiagnosisVCLibDateBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(401, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Диагноз";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(6, 9);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 2;
            this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(200, 216);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(195, 20);
            this.mkbCodeLinkBox1.TabIndex = 26;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(9, 341);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(6, 314);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 12;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(9, 38);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 3;
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(9, 262);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(386, 44);
            this.MKBDescDbcTextBox.TabIndex = 11;
            // 
            // ClinicalDiagnosisDescriptionDbcTextBox
            // 
            this.ClinicalDiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(9, 103);
            this.ClinicalDiagnosisDescriptionDbcTextBox.Multiline = true;
            this.ClinicalDiagnosisDescriptionDbcTextBox.Name = "ClinicalDiagnosisDescriptionDbcTextBox";
            this.ClinicalDiagnosisDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClinicalDiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(386, 58);
            this.ClinicalDiagnosisDescriptionDbcTextBox.TabIndex = 5;
            // 
            // ClinicalDiagnosisDescriptionLabel
            // 
            this.ClinicalDiagnosisDescriptionLabel.AutoSize = true;
            this.ClinicalDiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalDiagnosisDescriptionLabel.Location = new System.Drawing.Point(6, 75);
            this.ClinicalDiagnosisDescriptionLabel.Name = "ClinicalDiagnosisDescriptionLabel";
            this.ClinicalDiagnosisDescriptionLabel.Size = new System.Drawing.Size(204, 13);
            this.ClinicalDiagnosisDescriptionLabel.TabIndex = 4;
            this.ClinicalDiagnosisDescriptionLabel.Text = "Клиническая формулировка диагноза:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(6, 241);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 10;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(6, 216);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 8;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // DateOfDiagnosisLabel
            // 
            this.DateOfDiagnosisLabel.AutoSize = true;
            this.DateOfDiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfDiagnosisLabel.Location = new System.Drawing.Point(6, 179);
            this.DateOfDiagnosisLabel.Name = "DateOfDiagnosisLabel";
            this.DateOfDiagnosisLabel.Size = new System.Drawing.Size(141, 13);
            this.DateOfDiagnosisLabel.TabIndex = 6;
            this.DateOfDiagnosisLabel.Text = "Дата установки диагноза:";
            // 
            // DateOfDiagnosisVCLibDateBox
            // 
            this.DateOfDiagnosisVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateOfDiagnosisVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfDiagnosisVCLibDateBox.Location = new System.Drawing.Point(200, 179);
            this.DateOfDiagnosisVCLibDateBox.Name = "DateOfDiagnosisVCLibDateBox";
            this.DateOfDiagnosisVCLibDateBox.Size = new System.Drawing.Size(195, 20);
            this.DateOfDiagnosisVCLibDateBox.TabIndex = 7;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(409, 423);
            this.tabControl1.TabIndex = 27;
            // 
            // CdaIndicationNosologicalUnitForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaIndicationNosologicalUnitForm";
            this.Size = new System.Drawing.Size(409, 423);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
