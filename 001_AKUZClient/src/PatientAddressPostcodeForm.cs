/*
 * Edits the postal code of an address shown in a small fixed-size data form. The designer code
 * builds a label and a text box. CustomInitControls then binds the text box to the ZIP field of
 * whichever address type the form's data object is, and connects it. Only OK and Cancel are
 * enabled, and FetchMode is None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EHR.Entities;
using FIAS.Entities;
using AKUZ.Common;
using AKUZ.Entities;
using STOR.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using VCLib.WinForms.Controls;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Редактирование почтового индекса
    /// </summary>
    public class PatientAddressPostcodeForm : AKUZ.Client.AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.DbcTextBox ZIPCodeDbcTextBox;
        private System.Windows.Forms.Label ZIPCodeLabel;

        /// <summary>
        /// Adds no state of its own; it only returns the form's DataObjectAtPath.
        /// </summary>
        private PriteTra.Common.BaseObject Address
        {
            get { return DataObjectAtPath; }
        }

        public override string Caption
        {
            get { return "Изменение индекса"; }
        }

        #region Constructors

        public PatientAddressPostcodeForm()
        {
            InitializeComponent();
        }

        #endregion

        #region UI

        protected override void CustomInitControls()
        {
            // Any other data object, including null, gets the ORG_ADDRESS path.
            if (Address is PATIENT_ADDRESS)
                ZIPCodeDbcTextBox.SetDataPath(PATIENT_ADDRESS.siaZIPCode);
            else
                ZIPCodeDbcTextBox.SetDataPath(ORG_ADDRESS.siaZIPCode);
            // Runs after SetDataPath, so the box is connected with its binding already chosen.
            Connect(ZIPCodeDbcTextBox);
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it may still be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MinimumSize and MaximumSize both equal Size at 260×49, which keeps the form from being
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZIPCodeLabel = new System.Windows.Forms.Label();
            this.ZIPCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ZIPCodeLabel
            // 
            this.ZIPCodeLabel.AutoSize = true;
            this.ZIPCodeLabel.Location = new Point(26, 16);
            this.ZIPCodeLabel.Name = "ZIPCodeLabel";
            this.ZIPCodeLabel.Size = new Size(96, 13);
            this.ZIPCodeLabel.TabIndex = 6;
            this.ZIPCodeLabel.Text = "Почтовый индекс";
            // 
            // ZIPCodeDbcTextBox
            // 
            this.ZIPCodeDbcTextBox.Location = new Point(128, 13);
            this.ZIPCodeDbcTextBox.Name = "ZIPCodeDbcTextBox";
            this.ZIPCodeDbcTextBox.Size = new Size(93, 20);
            this.ZIPCodeDbcTextBox.TabIndex = 7;
            // 
            // PatientAddressPostcodeForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.ZIPCodeLabel);
            this.Controls.Add(this.ZIPCodeDbcTextBox);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.Ok | BaseDataForm.UserExtensionProperty.Cancel;
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new Size(260, 49);
            this.MinimumSize = new Size(260, 49);
            this.Name = "PatientAddressPostcodeForm";
            this.Size = new Size(260, 49);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
