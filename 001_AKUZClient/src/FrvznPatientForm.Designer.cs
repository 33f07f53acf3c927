using VCLib.Entities;
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Expression;
    using ObjectBrowser.Client;

    /// <summary>
    /// Форма просмотра/редактирования сведений о пациенте ФРВ
    /// </summary>
    public class FrvznPatientForm : AKUZDataForm
    {
        #region Вспомогательные методы и свойства

        /// <summary>
        /// Отображаемый объект в формате <see cref="FRVZN_PATIENT"/>
        /// </summary>
        FRVZN_PATIENT FrvznPatient { get { return (FRVZN_PATIENT)DataObjectAtPath; } }
		
        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public FrvznPatientForm()
        {
            InitializeComponent();
        }
		
		
		#region IInitControls Members

		/// <summary>
        /// Привязка элементов управления к данным.
        /// </summary>
        protected override void CustomInitControls()
		{
            SnilsDbcTextBox.SetDataPath(FRVZN_PATIENT.siaSnils);
            Connect(SnilsDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(FRVZN_PATIENT.siaFirstName);
            Connect(FirstNameDbcTextBox);
            LastNameDbcTextBox.SetDataPath(FRVZN_PATIENT.siaLastName);
            Connect(LastNameDbcTextBox);
            PatronymicDbcTextBox.SetDataPath(FRVZN_PATIENT.siaPatronymic);
            Connect(PatronymicDbcTextBox);
            BirthDateVCLibDateBox.SetDataPath(FRVZN_PATIENT.siaBirthDate);
            Connect(BirthDateVCLibDateBox);
            GenderDbcComboBoxTbl.SetDataPath(FRVZN_PATIENT.sichGender);
            Connect(GenderDbcComboBoxTbl);
            WorkPlaceDbcTextBox.SetDataPath(FRVZN_PATIENT.siaWorkPlace);
            Connect(WorkPlaceDbcTextBox);
            CitizenShipIdVCLibLinkBox.SetDataPath(FRVZN_PATIENT.sipCitizenShipId);
            Connect(CitizenShipIdVCLibLinkBox);
            BirthLastNameDbcTextBox.SetDataPath(FRVZN_PATIENT.siaBirthLastName);
            Connect(BirthLastNameDbcTextBox);
            BirthPlaceDbcTextBox.SetDataPath(FRVZN_PATIENT.siaBirthPlace);
            Connect(BirthPlaceDbcTextBox);
            FrvznPatientRelativesDbcListView2.SetDataPath(new Path(FRVZN_PATIENT.sicFrvznPatientRelatives));
            Connect(FrvznPatientRelativesDbcListView2);
            FrvznPatientDocumentsDbcListView2.SetDataPath(new Path(FRVZN_PATIENT.sicFrvznPatientDocuments));
            Connect(FrvznPatientDocumentsDbcListView2);
		}
		#endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznPatientForm));
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.GenderLabel = new System.Windows.Forms.Label();
            this.WorkPlaceLabel = new System.Windows.Forms.Label();
            this.CitizenShipIdLabel = new System.Windows.Forms.Label();
            this.BirthLastNameLabel = new System.Windows.Forms.Label();
            this.BirthPlaceLabel = new System.Windows.Forms.Label();
            this.SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CitizenShipIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrvznPatientRelativesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FrvznPatientDocumentsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(12, 10);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(48, 13);
            this.SnilsLabel.TabIndex = 0;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 60);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(12, 35);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(12, 85);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 6;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(12, 110);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 8;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(290, 113);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 10;
            this.GenderLabel.Text = "Пол:";
            // 
            // WorkPlaceLabel
            // 
            this.WorkPlaceLabel.AutoSize = true;
            this.WorkPlaceLabel.Location = new System.Drawing.Point(12, 212);
            this.WorkPlaceLabel.Name = "WorkPlaceLabel";
            this.WorkPlaceLabel.Size = new System.Drawing.Size(117, 13);
            this.WorkPlaceLabel.TabIndex = 12;
            this.WorkPlaceLabel.Text = "Место работы/учебы:";
            // 
            // CitizenShipIdLabel
            // 
            this.CitizenShipIdLabel.AutoSize = true;
            this.CitizenShipIdLabel.Location = new System.Drawing.Point(12, 185);
            this.CitizenShipIdLabel.Name = "CitizenShipIdLabel";
            this.CitizenShipIdLabel.Size = new System.Drawing.Size(77, 13);
            this.CitizenShipIdLabel.TabIndex = 14;
            this.CitizenShipIdLabel.Text = "Гражданство:";
            // 
            // BirthLastNameLabel
            // 
            this.BirthLastNameLabel.AutoSize = true;
            this.BirthLastNameLabel.Location = new System.Drawing.Point(12, 137);
            this.BirthLastNameLabel.Name = "BirthLastNameLabel";
            this.BirthLastNameLabel.Size = new System.Drawing.Size(133, 13);
            this.BirthLastNameLabel.TabIndex = 16;
            this.BirthLastNameLabel.Text = "Фамилия при рождении:";
            // 
            // BirthPlaceLabel
            // 
            this.BirthPlaceLabel.AutoSize = true;
            this.BirthPlaceLabel.Location = new System.Drawing.Point(12, 162);
            this.BirthPlaceLabel.Name = "BirthPlaceLabel";
            this.BirthPlaceLabel.Size = new System.Drawing.Size(95, 13);
            this.BirthPlaceLabel.TabIndex = 18;
            this.BirthPlaceLabel.Text = "Место рождения:";
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(151, 10);
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(319, 20);
            this.SnilsDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(151, 60);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(319, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(151, 35);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(319, 20);
            this.LastNameDbcTextBox.TabIndex = 5;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(151, 85);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(319, 20);
            this.PatronymicDbcTextBox.TabIndex = 7;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(151, 110);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 9;
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(326, 109);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(144, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 11;
            // 
            // WorkPlaceDbcTextBox
            // 
            this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(150, 209);
            this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
            this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.WorkPlaceDbcTextBox.TabIndex = 13;
            // 
            // CitizenShipIdVCLibLinkBox
            // 
            this.CitizenShipIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdVCLibLinkBox.Location = new System.Drawing.Point(150, 184);
            this.CitizenShipIdVCLibLinkBox.Name = "CitizenShipIdVCLibLinkBox";
            this.CitizenShipIdVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.CitizenShipIdVCLibLinkBox.TabIndex = 15;
            // 
            // BirthLastNameDbcTextBox
            // 
            this.BirthLastNameDbcTextBox.Location = new System.Drawing.Point(150, 134);
            this.BirthLastNameDbcTextBox.Name = "BirthLastNameDbcTextBox";
            this.BirthLastNameDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.BirthLastNameDbcTextBox.TabIndex = 17;
            // 
            // BirthPlaceDbcTextBox
            // 
            this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(150, 159);
            this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
            this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.BirthPlaceDbcTextBox.TabIndex = 19;
            // 
            // FrvznPatientRelativesDbcListView2
            // 
            this.FrvznPatientRelativesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrvznPatientRelativesDbcListView2.ForceReadOnly = false;
            this.FrvznPatientRelativesDbcListView2.FullRowSelect = true;
            this.FrvznPatientRelativesDbcListView2.GridLines = true;
            this.FrvznPatientRelativesDbcListView2.HideSelection = false;
            this.FrvznPatientRelativesDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrvznPatientRelativesDbcListView2.Name = "FrvznPatientRelativesDbcListView2";
            this.FrvznPatientRelativesDbcListView2.SelectedObject = null;
            this.FrvznPatientRelativesDbcListView2.ShowItemToolTips = true;
            this.FrvznPatientRelativesDbcListView2.Size = new System.Drawing.Size(441, 132);
            this.FrvznPatientRelativesDbcListView2.StyleType = null;
            this.FrvznPatientRelativesDbcListView2.TabIndex = 21;
            this.FrvznPatientRelativesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrvznPatientRelativesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(15, 248);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(455, 164);
            this.tabControl1.TabIndex = 22;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FrvznPatientDocumentsDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(447, 138);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Документы";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FrvznPatientRelativesDbcListView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(447, 138);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Родственники";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FrvznPatientDocumentsDbcListView2
            // 
            this.FrvznPatientDocumentsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrvznPatientDocumentsDbcListView2.ForceReadOnly = false;
            this.FrvznPatientDocumentsDbcListView2.FullRowSelect = true;
            this.FrvznPatientDocumentsDbcListView2.GridLines = true;
            this.FrvznPatientDocumentsDbcListView2.HideSelection = false;
            this.FrvznPatientDocumentsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrvznPatientDocumentsDbcListView2.Name = "FrvznPatientDocumentsDbcListView2";
            this.FrvznPatientDocumentsDbcListView2.SelectedObject = null;
            this.FrvznPatientDocumentsDbcListView2.ShowItemToolTips = true;
            this.FrvznPatientDocumentsDbcListView2.Size = new System.Drawing.Size(441, 132);
            this.FrvznPatientDocumentsDbcListView2.StyleType = null;
            this.FrvznPatientDocumentsDbcListView2.TabIndex = 22;
            this.FrvznPatientDocumentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrvznPatientDocumentsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrvznPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.SnilsLabel);
            this.Controls.Add(this.SnilsDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.PatronymicLabel);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.GenderLabel);
            this.Controls.Add(this.GenderDbcComboBoxTbl);
            this.Controls.Add(this.WorkPlaceLabel);
            this.Controls.Add(this.WorkPlaceDbcTextBox);
            this.Controls.Add(this.CitizenShipIdLabel);
            this.Controls.Add(this.CitizenShipIdVCLibLinkBox);
            this.Controls.Add(this.BirthLastNameLabel);
            this.Controls.Add(this.BirthLastNameDbcTextBox);
            this.Controls.Add(this.BirthPlaceLabel);
            this.Controls.Add(this.BirthPlaceDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(483, 423);
            this.MinimumSize = new System.Drawing.Size(483, 423);
            this.Name = "FrvznPatientForm";
            this.Size = new System.Drawing.Size(483, 423);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox SnilsDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox WorkPlaceDbcTextBox;
        private PriteTra.UI.VCLibLinkBox CitizenShipIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox BirthLastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox BirthPlaceDbcTextBox;
        private PriteTra.UI.DbcListView2 FrvznPatientRelativesDbcListView2;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label PatronymicLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label GenderLabel;
        private System.Windows.Forms.Label WorkPlaceLabel;
        private System.Windows.Forms.Label CitizenShipIdLabel;
        private System.Windows.Forms.Label BirthLastNameLabel;
        private System.Windows.Forms.Label BirthPlaceLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcListView2 FrvznPatientDocumentsDbcListView2;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
