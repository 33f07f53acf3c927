/*
 * Edits one flag of a REQUIRED_DOCS_FOR_EXAMINATION record with a single check box.
 * InitializeComponent creates the check box, sets ForceEditable on it, and sets the form's
 * FetchMode and FormSaveBehaviour to None with a fixed minimum size. CustomInitControls then binds
 * the check box to the siaIsNeeded field through SetDataPath and Connect. The
 * RequiredDocsForExamination property casts the bound object to its entity type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.DataAccess;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Class provides input \ output of data object of type AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION.
    /// </summary>
    public class RequiredDocsForExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// The form's only data control; it is bound to siaIsNeeded.
        /// </summary>
        private PriteTra.UI.DbcCheckBox IsNeededCheckBox;
        #region ===================  Properties  =======================
        /// <summary>
        /// Returns a reference to an instance of class <see cref="AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION"/>,
        /// with which the form is currently working.
        /// </summary>
        private AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION RequiredDocsForExamination
        {
            get
            {
                // A null DataObjectAtPath yields null, while an object of another type throws
                // InvalidCastException.
                return (AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION)this.DataObjectAtPath;
            }
        }
        #endregion
        #region ===================  Form creation  ====================
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Constructor.
        /// </summary>
        public RequiredDocsForExaminationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The data path is set before the check box is handed to Connect.
            this.IsNeededCheckBox.SetDataPath(AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION.siaIsNeeded);
            this.Connect(this.IsNeededCheckBox);

        }
        #region ===================  Create control  ====================
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal continue when no container was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.IsNeededCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			this.IsNeededCheckBox.AutoSize = true;
			this.IsNeededCheckBox.ForceEditable = true;
			this.IsNeededCheckBox.Location = new System.Drawing.Point(28, 5);
			this.IsNeededCheckBox.Name = "IsNeededCheckBox";
			this.IsNeededCheckBox.Size = new System.Drawing.Size(89, 17);
			this.IsNeededCheckBox.TabIndex = 124;
			this.IsNeededCheckBox.Text = "Необходима";
			this.IsNeededCheckBox.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.IsNeededCheckBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(145, 25);
			this.Name = "RequiredDocsForExaminationForm";
			this.Size = new System.Drawing.Size(145, 25);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
