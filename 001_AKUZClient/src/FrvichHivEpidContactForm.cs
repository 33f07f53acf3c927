/*
 * Provides a fixed-size data-bound panel with one labelled text box that edits the siaContact
 * field of the FRVICH_HIV_EPID_CONTACT record. The designer code builds the controls, and
 * CustomInitControls binds and connects the box.
 */
#region Using directives

using System.Windows.Forms;
using PriteTra.UI.Common;

using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

#endregion

namespace AKUZ.Client {
    public class FrvichHivEpidContactForm: AKUZDataForm {

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox ContactDbcTextBox;
        private System.Windows.Forms.Label ContactLabel;

        #region Properties

        /// <summary>
        /// The cast goes through object, so if DataObjectAtPath holds any other type, reading this
        /// property throws InvalidCastException.
        /// </summary>
        private FRVICH_HIV_EPID_CONTACT FrvichHivEpidContact {
            get { 
                return (FRVICH_HIV_EPID_CONTACT)(object)DataObjectAtPath; 
            }
        }

        #endregion

        #region Constructors

        public FrvichHivEpidContactForm() 
            : base() { 
            InitializeComponent();
        }

        #endregion

        #region BaseDataForm Members

        protected override void CustomInitControls() {

            // The data path is assigned before Connect registers the box with the form.
            ContactDbcTextBox.SetDataPath(FRVICH_HIV_EPID_CONTACT.siaContact);
            
            Connect(ContactDbcTextBox);
        }

        #endregion

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer container is released only on an explicit Dispose, not during
            // finalization.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivEpidContactForm));
            this.ContactLabel = new System.Windows.Forms.Label();
            this.ContactDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactLabel
            // 
            this.ContactLabel.AutoSize = true;
            this.ContactLabel.Location = new System.Drawing.Point(12, 10);
            this.ContactLabel.Name = "ContactLabel";
            this.ContactLabel.Size = new System.Drawing.Size(89, 13);
            this.ContactLabel.TabIndex = 0;
            this.ContactLabel.Text = "УНРЗ контакта:";
            // 
            // ContactDbcTextBox
            // 
            this.ContactDbcTextBox.Location = new System.Drawing.Point(107, 7);
            this.ContactDbcTextBox.Name = "ContactDbcTextBox";
            this.ContactDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ContactDbcTextBox.TabIndex = 1;
            // 
            // FrvichHivEpidContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContactLabel);
            this.Controls.Add(this.ContactDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(341, 34);
            this.MinimumSize = new System.Drawing.Size(341, 34);
            this.Name = "FrvichHivEpidContactForm";
            this.Size = new System.Drawing.Size(341, 34);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
