/*
 * A WinForms data form for editing a sports examination patient record, whose entity is the object
 * at the form's data path. CustomInitControls gives each edit control the path of one entity
 * attribute and passes it to Connect. GetRequiredAttributes adds the additional-info link to the
 * requested attribute set, and RefreshData reads that link on its first call to decide whether to
 * set ForceReadOnly.
 */
using PriteTra.UI;
using PriteTra.Entities;
using System.Windows.Forms;
using PriteTra.UI.Common;
using VCLib.Client;
using PriteTra.UI.Resources;
using VCLib.Expressions;


namespace AKUZ.Client
{
    public class SportsExaminationPatientForm : AKUZDataForm
    {

        /// <summary>
        /// Casts the base data object. A null object stays null, and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.SPORTS_EXAMINATION_PATIENT SportsExaminationPatient
        {
            get { return (AKUZ.Entities.SPORTS_EXAMINATION_PATIENT)base.DataObjectAtPath; }
        }

       private System.ComponentModel.IContainer components;
       private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
       private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
       private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
       private PriteTra.UI.VCLibDateBox BithdateVCLibDateBox;
       private PriteTra.UI.DbcTextBox AddressDbcTextBox;
       private PriteTra.UI.DbcComboBoxTbl SportDegreeDbcComboBoxTbl;
       private PriteTra.UI.DbcTextBox StudyGroupDbcTextBox;
       private PriteTra.UI.DbcTextBox CoachFIODbcTextBox;
       private System.Windows.Forms.Label LastNameLabel;
       private System.Windows.Forms.Label FirstNameLabel;
       private System.Windows.Forms.Label FatherNameLabel;
       private System.Windows.Forms.Label BithdateLabel;
       private System.Windows.Forms.Label AddressLabel;
       private System.Windows.Forms.Label SportDegreeLabel;
       private System.Windows.Forms.Label StudyGroupLabel;
       private System.Windows.Forms.Label CoachFIOLabel;


        public SportsExaminationPatientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect is called for it. The combo box is bound
        /// to the sichSportDegree attribute, and the other controls to sia attributes.
        /// </summary>
        protected override void CustomInitControls()
        {
			LastNameDbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaLastName);
			Connect(LastNameDbcTextBox);
			FirstNameDbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaFirstName);
			Connect(FirstNameDbcTextBox);
			FatherNameDbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaFatherName);
			Connect(FatherNameDbcTextBox);
			BithdateVCLibDateBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaBirthday);
			Connect(BithdateVCLibDateBox);
			AddressDbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaAddress);
			Connect(AddressDbcTextBox);
			SportDegreeDbcComboBoxTbl.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.sichSportDegree);
			Connect(SportDegreeDbcComboBoxTbl);
			StudyGroupDbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaStudyGroup);
			Connect(StudyGroupDbcTextBox);
			CoachFIODbcTextBox.SetDataPath(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.siaCoachFIO);
			Connect(CoachFIODbcTextBox);
        }

        /// <summary>
        /// Определяет перечень необходимых атрибутов
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection itemsToInclude = base.GetRequiredAttributes(context);
            // Adds the attribute that RefreshData checks, alongside whatever the base class
            // already requests.
            itemsToInclude.Add(AKUZ.Entities.SPORTS_EXAMINATION_PATIENT.silSportsExaminationAddInfo);
            return itemsToInclude;
        }

        /// <summary>
        /// Makes sure the read-only decision is taken only once per form instance. If the
        /// additional info appears after the first refresh, the form stays editable.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // The entity must already be present here, because a null SportsExaminationPatient
                // would throw.
                if (SportsExaminationPatient.SportsExaminationAddInfo != null)
                {
                    this.ForceReadOnly = true;
                }
                firstRefresh = false;
            }

            // The base refresh runs after ForceReadOnly is set, so the first refresh already sees
            // it.
            base.RefreshData();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x=12 and inputs at x=146, with rows 25 pixels apart. Equal minimum and
        /// maximum sizes fix the form at 383 by 215.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsExaminationPatientForm));

            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BithdateLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.SportDegreeLabel = new System.Windows.Forms.Label();
            this.StudyGroupLabel = new System.Windows.Forms.Label();
            this.CoachFIOLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BithdateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SportDegreeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.StudyGroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CoachFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(12, 10);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 35);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(12, 60);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 4;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // BithdateLabel
            // 
            this.BithdateLabel.AutoSize = true;
            this.BithdateLabel.Location = new System.Drawing.Point(12, 85);
            this.BithdateLabel.Name = "BithdateLabel";
            this.BithdateLabel.Size = new System.Drawing.Size(89, 13);
            this.BithdateLabel.TabIndex = 6;
            this.BithdateLabel.Text = "Дата рождения:";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(12, 110);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressLabel.TabIndex = 8;
            this.AddressLabel.Text = "Адрес:";
            // 
            // SportDegreeLabel
            // 
            this.SportDegreeLabel.AutoSize = true;
            this.SportDegreeLabel.Location = new System.Drawing.Point(12, 135);
            this.SportDegreeLabel.Name = "SportDegreeLabel";
            this.SportDegreeLabel.Size = new System.Drawing.Size(111, 13);
            this.SportDegreeLabel.TabIndex = 10;
            this.SportDegreeLabel.Text = "Спортивный разряд:";
            // 
            // StudyGroupLabel
            // 
            this.StudyGroupLabel.AutoSize = true;
            this.StudyGroupLabel.Location = new System.Drawing.Point(12, 160);
            this.StudyGroupLabel.Name = "StudyGroupLabel";
            this.StudyGroupLabel.Size = new System.Drawing.Size(90, 13);
            this.StudyGroupLabel.TabIndex = 12;
            this.StudyGroupLabel.Text = "Учебная группа:";
            // 
            // CoachFIOLabel
            // 
            this.CoachFIOLabel.AutoSize = true;
            this.CoachFIOLabel.Location = new System.Drawing.Point(12, 185);
            this.CoachFIOLabel.Name = "CoachFIOLabel";
            this.CoachFIOLabel.Size = new System.Drawing.Size(81, 13);
            this.CoachFIOLabel.TabIndex = 14;
            this.CoachFIOLabel.Text = "ФИО тренера:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(146, 7);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(146, 32);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(146, 57);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FatherNameDbcTextBox.TabIndex = 5;
            // 
            // BithdateVCLibDateBox
            // 
            this.BithdateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BithdateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BithdateVCLibDateBox.Location = new System.Drawing.Point(146, 82);
            this.BithdateVCLibDateBox.Name = "BithdateVCLibDateBox";
            this.BithdateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BithdateVCLibDateBox.TabIndex = 7;
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Location = new System.Drawing.Point(146, 107);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.AddressDbcTextBox.TabIndex = 9;
            // 
            // SportDegreeDbcComboBoxTbl
            // 
            this.SportDegreeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportDegreeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportDegreeDbcComboBoxTbl.FormattingEnabled = true;
            this.SportDegreeDbcComboBoxTbl.Location = new System.Drawing.Point(146, 132);
            this.SportDegreeDbcComboBoxTbl.Name = "SportDegreeDbcComboBoxTbl";
            this.SportDegreeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.SportDegreeDbcComboBoxTbl.TabIndex = 11;
            // 
            // StudyGroupDbcTextBox
            // 
            this.StudyGroupDbcTextBox.Location = new System.Drawing.Point(146, 157);
            this.StudyGroupDbcTextBox.Name = "StudyGroupDbcTextBox";
            this.StudyGroupDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.StudyGroupDbcTextBox.TabIndex = 13;
            // 
            // CoachFIODbcTextBox
            // 
            this.CoachFIODbcTextBox.Location = new System.Drawing.Point(146, 182);
            this.CoachFIODbcTextBox.Name = "CoachFIODbcTextBox";
            this.CoachFIODbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CoachFIODbcTextBox.TabIndex = 15;
            // 
            // SportsExaminationPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.FatherNameLabel);
            this.Controls.Add(this.FatherNameDbcTextBox);
            this.Controls.Add(this.BithdateLabel);
            this.Controls.Add(this.BithdateVCLibDateBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressDbcTextBox);
            this.Controls.Add(this.SportDegreeLabel);
            this.Controls.Add(this.SportDegreeDbcComboBoxTbl);
            this.Controls.Add(this.StudyGroupLabel);
            this.Controls.Add(this.StudyGroupDbcTextBox);
            this.Controls.Add(this.CoachFIOLabel);
            this.Controls.Add(this.CoachFIODbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(383, 215);
            this.MinimumSize = new System.Drawing.Size(383, 215);
            this.Name = "SportsExaminationPatientForm";
            this.Size = new System.Drawing.Size(383, 215);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
