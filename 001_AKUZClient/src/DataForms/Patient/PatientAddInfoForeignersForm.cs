/*
 * A one-row data-form panel that edits the foreign-patient part of a PATIENT_ADD_INFO record:
 * arrival date, country, arrival purpose and marital status. InitializeComponent creates and
 * places the labels and four editors in a single horizontal strip. CustomInitControls then binds
 * each editor to its PATIENT_ADD_INFO attribute. ForceEditable is set to true in the layout code.
 */
namespace AKUZ.Client.DataForms.Patient
{
    using AKUZ.Entities;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PatientAddInfoForeignersForm : AKUZDataForm
    {
        private IContainer components;
        private Label label1;
        private VCLibDateBox ArrivalDateBox;
        private VCLibLinkBox CountryLinkBox;
        private Label TerLabel;
        private Label label2;
        private DbcComboBoxTbl MaritalStatusСomboBox;
        private Label label3;
        private DbcComboBoxTbl ArrivalPurposeComboBox;

        public PatientAddInfoForeignersForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each editor is given its PATIENT_ADD_INFO attribute path first and then passed to
        /// Connect, the same two steps for all four editors.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ArrivalDateBox.SetDataPath(PATIENT_ADD_INFO.siaArrivalDate);
            this.Connect(this.ArrivalDateBox);
            this.CountryLinkBox.SetDataPath(PATIENT_ADD_INFO.sipCountry);
            this.Connect(this.CountryLinkBox);
            this.MaritalStatusСomboBox.SetDataPath(PATIENT_ADD_INFO.sichMaritalStatus);
            this.Connect(this.MaritalStatusСomboBox);
            this.ArrivalPurposeComboBox.SetDataPath(PATIENT_ADD_INFO.sichArrivalPurpose);
            this.Connect(this.ArrivalPurposeComboBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(PatientAddInfoForeignersForm));
            this.label1 = new Label();
            this.ArrivalDateBox = new VCLibDateBox();
            this.CountryLinkBox = new VCLibLinkBox();
            this.TerLabel = new Label();
            this.label2 = new Label();
            this.MaritalStatusСomboBox = new DbcComboBoxTbl();
            this.label3 = new Label();
            this.ArrivalPurposeComboBox = new DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(2, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата прибытия";
            this.ArrivalDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.ArrivalDateBox.EditTextInShortDateFromat = true;
            this.ArrivalDateBox.Location = new Point(0x58, 1);
            this.ArrivalDateBox.Name = "ArrivalDateBox";
            this.ArrivalDateBox.Size = new Size(0x59, 20);
            this.ArrivalDateBox.TabIndex = 1;
            this.CountryLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.CountryLinkBox.EnteredText = "";
            this.CountryLinkBox.Location = new Point(0xe8, 0);
            this.CountryLinkBox.Name = "CountryLinkBox";
            this.CountryLinkBox.Size = new Size(0x69, 20);
            this.CountryLinkBox.TabIndex = 3;
            this.TerLabel.AutoSize = true;
            this.TerLabel.Location = new Point(0xb7, 4);
            this.TerLabel.Name = "TerLabel";
            this.TerLabel.Size = new Size(0x2b, 13);
            this.TerLabel.TabIndex = 2;
            this.TerLabel.Text = "Страна";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(530, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x75, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Семейное положение";
            this.MaritalStatusСomboBox.ChoiceAttributeMode = true;
            this.MaritalStatusСomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MaritalStatusСomboBox.FormattingEnabled = true;
            this.MaritalStatusСomboBox.Location = new Point(0x28d, 0);
            this.MaritalStatusСomboBox.Name = "MaritalStatusСomboBox";
            this.MaritalStatusСomboBox.Size = new Size(0x5c, 0x15);
            this.MaritalStatusСomboBox.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x157, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x55, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Цель прибытия";
            this.ArrivalPurposeComboBox.ChoiceAttributeMode = true;
            this.ArrivalPurposeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ArrivalPurposeComboBox.FormattingEnabled = true;
            this.ArrivalPurposeComboBox.Location = new Point(0x1b2, 0);
            this.ArrivalPurposeComboBox.Name = "ArrivalPurposeComboBox";
            this.ArrivalPurposeComboBox.Size = new Size(90, 0x15);
            this.ArrivalPurposeComboBox.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.ArrivalPurposeComboBox);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.MaritalStatusСomboBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.CountryLinkBox);
            base.Controls.Add(this.TerLabel);
            base.Controls.Add(this.ArrivalDateBox);
            base.Controls.Add(this.label1);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.ForceEditable = true;
            base.Name = "PatientAddInfoForeignersForm";
            base.Size = new Size(0x2ed, 0x15);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Casts the form's current data object to PATIENT_ADD_INFO; an object of another non-null
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        private PATIENT_ADD_INFO Address
        {
            get
            {
                return (PATIENT_ADD_INFO)base.DataObjectAtPath;
            }
        }
    }
}
