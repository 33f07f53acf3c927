/*
 * Edits one CDA_MSE_REFERRAL_GUARDIAN_CONTACT record in a fixed 355 by 61 sub-form.
 * CustomInitControls binds a combo box to the contact type and a text box to the contact value,
 * and connects both to the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Data;

namespace AKUZ.Client
{
    public class CdaMseReferralGuardianContactForm : AKUZDataForm
    {
        #region Поля
        private IContainer components;
        private PriteTra.UI.DbcTextBox ContactValueDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ContactTypeDbcComboBoxTbl;
        private Label ContactValueLabel;
        private Label ContactTypeLabel;
        #endregion
        #region Свойства
        /// <summary>
        /// Открытый контент
        /// </summary>
        private CDA_MSE_REFERRAL_GUARDIAN_CONTACT CdaMseReferralGuardianContact
        {
            // Casts the form's current data object: null stays null, and an object of another type
            // throws InvalidCastException.
            get { return (CDA_MSE_REFERRAL_GUARDIAN_CONTACT) DataObjectAtPath; }
        }
        #endregion
        #region Конструктор
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaMseReferralGuardianContactForm()
        {
            InitializeComponent();
        }
        #endregion
        protected override void CustomInitControls()
        {
            ContactValueDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_CONTACT.siaContactValue);
            Connect(ContactValueDbcTextBox);

            // The designer sets this combo to choice-attribute mode with a drop-down list style,
            // so the user picks a listed contact type rather than typing one.
            ContactTypeDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_CONTACT.sichContactType);
            Connect(ContactTypeDbcComboBoxTbl);
        }

        #region Методы
        /// <summary>
        /// Освобождение неуправляемых ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases contained components only on an explicit Dispose and only if the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Конструктор
        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
        private void InitializeComponent()
        {
            this.ContactValueLabel = new System.Windows.Forms.Label();
            this.ContactTypeLabel = new System.Windows.Forms.Label();
            this.ContactValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContactTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactValueLabel
            // 
            this.ContactValueLabel.AutoSize = true;
            this.ContactValueLabel.Location = new System.Drawing.Point(7, 37);
            this.ContactValueLabel.Name = "ContactValueLabel";
            this.ContactValueLabel.Size = new System.Drawing.Size(107, 13);
            this.ContactValueLabel.TabIndex = 2;
            this.ContactValueLabel.Text = "Значение контакта:";
            // 
            // ContactTypeLabel
            // 
            this.ContactTypeLabel.AutoSize = true;
            this.ContactTypeLabel.Location = new System.Drawing.Point(7, 10);
            this.ContactTypeLabel.Name = "ContactTypeLabel";
            this.ContactTypeLabel.Size = new System.Drawing.Size(78, 13);
            this.ContactTypeLabel.TabIndex = 4;
            this.ContactTypeLabel.Text = "Тип контакта:";
            // 
            // ContactValueDbcTextBox
            // 
            this.ContactValueDbcTextBox.Location = new System.Drawing.Point(120, 34);
            this.ContactValueDbcTextBox.Name = "ContactValueDbcTextBox";
            this.ContactValueDbcTextBox.Size = new System.Drawing.Size(229, 20);
            this.ContactValueDbcTextBox.TabIndex = 3;
            // 
            // ContactTypeDbcComboBoxTbl
            // 
            this.ContactTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ContactTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContactTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ContactTypeDbcComboBoxTbl.Location = new System.Drawing.Point(120, 7);
            this.ContactTypeDbcComboBoxTbl.Name = "ContactTypeDbcComboBoxTbl";
            this.ContactTypeDbcComboBoxTbl.Size = new System.Drawing.Size(229, 21);
            this.ContactTypeDbcComboBoxTbl.TabIndex = 5;
            // 
            // CdaMseReferralGuardianContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContactValueLabel);
            this.Controls.Add(this.ContactValueDbcTextBox);
            this.Controls.Add(this.ContactTypeLabel);
            this.Controls.Add(this.ContactTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(355, 61);
            this.MinimumSize = new System.Drawing.Size(355, 61);
            this.Name = "CdaMseReferralGuardianContactForm";
            this.Size = new System.Drawing.Size(355, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
