//-------------------------------------------------------------------------
//
//                    Generated PriteTra.Net 3.2 form class.
//    Generated file: 14.04.2015  20:32:14.
//
//-------------------------------------------------------------------------

using AKUZ.Client.Properties;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Класс формы CdaSectionAppointmentsForm (required by PriteTra.Net)
	/// base: AKUZDataForm
	/// </summary>
	public partial class CdaSectionAppointmentsForm : AKUZDataForm
	{
		//
		/// <summary>
		/// Миксин.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_APPOINTMENTS CdaSectionAppointments { get { return (AKUZ.Entities.CDA_SECTION_APPOINTMENTS)DataObjectAtPath; } } // CdaSectionAppointmentsMixin

		//
		// Конструкторы формы.
		/// <summary>
		/// Конструктор формы.
		/// </summary>
		public CdaSectionAppointmentsForm(): base()
		{
			// Creates the two group boxes and their four buttons and subscribes the click
			// handlers; the captions it sets are replaced on the first RefreshData.
			InitializeComponent();
		}

        /// <summary>
        /// Sets each sub-section's button text, image and delete button from whether that
        /// sub-section is null, then calls the base refresh, so the buttons always match the
        /// current data.
        /// </summary>
        public override void RefreshData()
        {
            // If prescribed drugs are present, the main button reads "Открыть результаты" (open
            // results) with the ok image, and the delete button is enabled.
            if (CdaSectionAppointments.CdaSectionPrescribedDrugs != null)
            {
                PrescribedDrugsButton.Text = "Открыть результаты";
                PrescribedDrugsButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                DeletePrescribedDrugsButton.Enabled = true;
            }
            else
            {
                // If prescribed drugs are absent, the button reads "Заполнить результаты" (fill in
                // results), and deletion is disabled because there is nothing to remove.
                PrescribedDrugsButton.Text = "Заполнить результаты";
                PrescribedDrugsButton.Image = global::AKUZ.Client.Properties.Resources.on_16;
                DeletePrescribedDrugsButton.Enabled = false;
            }
            // The non-drug treatment sub-section follows the same two states, independently of the
            // prescribed-drug sub-section.
            if (CdaSectionAppointments.CdaSectionNondrugTreatment != null)
            {
                NondrugTreatmentButton.Text = "Открыть результаты";
                NondrugTreatmentButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                DeleteNondrugTreatmentButton.Enabled = true;
            }
            else
            {
                NondrugTreatmentButton.Text = "Заполнить результаты";
                NondrugTreatmentButton.Image = global::AKUZ.Client.Properties.Resources.on_16;
                DeleteNondrugTreatmentButton.Enabled = false;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Creates or edits the prescribed-drug sub-section on a copy, so the bound object changes
        /// only if the opened form returns a result.
        /// </summary>
        private void PrescribedDrugsButton_Click(object sender, System.EventArgs e)
        {
            if (CdaSectionAppointments.CdaSectionPrescribedDrugs == null)
            {
                // Clones the whole appointments object so the new child can be attached without
                // touching the live one.
                AKUZ.Entities.CDA_SECTION_APPOINTMENTS appointmentsCopy = (AKUZ.Entities.CDA_SECTION_APPOINTMENTS)CdaSectionAppointments.Clone();
                // The new child is created in the clone's Apartment, from the type-name string and
                // the flag true.
                AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS newDrugs = (AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS)appointmentsCopy.Apartment.GetInstance("AKUZ.CDA_SECTION_PRESCRIBED_DRUGS", true);
                appointmentsCopy.CdaSectionPrescribedDrugs = newDrugs;
                // The value returned by Run is checked only for null; a null or an object of
                // another type makes the cast yield null, and the clone is then dropped.
                newDrugs = PriteTra.Processes.UI.OpenFormProcess.Run(newDrugs, true, (string)null, this, (PriteTra.Expression.Path)null) as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS;
                if (newDrugs != null)
                {
                    // Merges the clone, which holds the new child, into the live object with
                    // Overwrite; the returned newDrugs is not what gets merged.
                    CdaSectionAppointments.MergeFrom(appointmentsCopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // An existing sub-section is edited on its own clone, not on the live child.
                AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS drugsCopy = (AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS)CdaSectionAppointments.CdaSectionPrescribedDrugs.Clone();
                drugsCopy = PriteTra.Processes.UI.OpenFormProcess.Run(drugsCopy, true, (string)null, this, (PriteTra.Expression.Path)null) as AKUZ.Entities.CDA_SECTION_PRESCRIBED_DRUGS;
                if (drugsCopy != null)
                {
                    // Merges the edited copy into the existing child in place, so the child's
                    // reference on the parent stays the same.
                    CdaSectionAppointments.CdaSectionPrescribedDrugs.MergeFrom(drugsCopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Works like PrescribedDrugsButton_Click but on CdaSectionNondrugTreatment, with the same
        /// clone, open, check and merge steps.
        /// </summary>
        private void NondrugTreatmentButton_Click(object sender, System.EventArgs e)
        {
            if (CdaSectionAppointments.CdaSectionNondrugTreatment == null)
            {
                // Clones the parent, creates a CDA_SECTION_NONDRUG_TREATMENT in the clone's
                // Apartment, and merges only when Run returns a non-null result.
                AKUZ.Entities.CDA_SECTION_APPOINTMENTS appointmentsCopy = (AKUZ.Entities.CDA_SECTION_APPOINTMENTS)CdaSectionAppointments.Clone();
                AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT newTreatment = (AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT)appointmentsCopy.Apartment.GetInstance("AKUZ.CDA_SECTION_NONDRUG_TREATMENT", true);
                appointmentsCopy.CdaSectionNondrugTreatment = newTreatment;
                newTreatment = PriteTra.Processes.UI.OpenFormProcess.Run(newTreatment, true, (string)null, this, (PriteTra.Expression.Path)null) as AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT;
                if (newTreatment != null)
                {
                    CdaSectionAppointments.MergeFrom(appointmentsCopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // Edits a clone of the existing treatment and merges it back only on a non-null
                // result.
                AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT treatmentCopy = (AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT)CdaSectionAppointments.CdaSectionNondrugTreatment.Clone();
                treatmentCopy = PriteTra.Processes.UI.OpenFormProcess.Run(treatmentCopy, true, (string)null, this, (PriteTra.Expression.Path)null) as AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT;
                if (treatmentCopy != null)
                {
                    CdaSectionAppointments.CdaSectionNondrugTreatment.MergeFrom(treatmentCopy, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears the sub-section at once, with no confirmation; the button is enabled only when
        /// the sub-section is set.
        /// </summary>
        private void DeletePrescribedDrugsButton_Click(object sender, System.EventArgs e)
        {
            CdaSectionAppointments.CdaSectionPrescribedDrugs = null;
            // SetDirty comes before RefreshData, so the change is recorded before the buttons
            // switch back to the "fill in" state.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Mirrors DeletePrescribedDrugsButton_Click for the non-drug treatment sub-section.
        /// </summary>
        private void DeleteNondrugTreatmentButton_Click(object sender, System.EventArgs e)
        {
            CdaSectionAppointments.CdaSectionNondrugTreatment = null;
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Очищает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components here, so the field stays null and
                // this check skips the call.
                if(components != null)
                {
                  components.Dispose();
                }
            }
            // The base class is disposed whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeleteNondrugTreatmentButton = new PriteTra.UI.GlassButton();
            this.NondrugTreatmentButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeletePrescribedDrugsButton = new PriteTra.UI.GlassButton();
            this.PrescribedDrugsButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeleteNondrugTreatmentButton);
            this.groupBox2.Controls.Add(this.NondrugTreatmentButton);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(3, 91);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 82);
            this.groupBox2.TabIndex = 88;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Немедикаментозное лечение:";
            // 
            // DeleteNondrugTreatmentButton
            // 
            this.DeleteNondrugTreatmentButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeleteNondrugTreatmentButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteNondrugTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteNondrugTreatmentButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteNondrugTreatmentButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteNondrugTreatmentButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteNondrugTreatmentButton.Location = new System.Drawing.Point(335, 44);
            this.DeleteNondrugTreatmentButton.Name = "DeleteNondrugTreatmentButton";
            this.DeleteNondrugTreatmentButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteNondrugTreatmentButton.TabIndex = 34;
            this.DeleteNondrugTreatmentButton.Click += new System.EventHandler(this.DeleteNondrugTreatmentButton_Click);
            // 
            // NondrugTreatmentButton
            // 
            this.NondrugTreatmentButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NondrugTreatmentButton.BackColor = System.Drawing.Color.Transparent;
            this.NondrugTreatmentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.NondrugTreatmentButton.ForeColor = System.Drawing.Color.Black;
            this.NondrugTreatmentButton.GlowColor = System.Drawing.Color.Teal;
            this.NondrugTreatmentButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NondrugTreatmentButton.Location = new System.Drawing.Point(17, 44);
            this.NondrugTreatmentButton.Name = "NondrugTreatmentButton";
            this.NondrugTreatmentButton.Size = new System.Drawing.Size(312, 23);
            this.NondrugTreatmentButton.TabIndex = 33;
            this.NondrugTreatmentButton.Text = "Заполнить результаты";
            this.NondrugTreatmentButton.Click += new System.EventHandler(this.NondrugTreatmentButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DeletePrescribedDrugsButton);
            this.groupBox1.Controls.Add(this.PrescribedDrugsButton);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 82);
            this.groupBox1.TabIndex = 87;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Назначенные препараты:";
            // 
            // DeletePrescribedDrugsButton
            // 
            this.DeletePrescribedDrugsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeletePrescribedDrugsButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletePrescribedDrugsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeletePrescribedDrugsButton.ForeColor = System.Drawing.Color.Black;
            this.DeletePrescribedDrugsButton.GlowColor = System.Drawing.Color.Teal;
            this.DeletePrescribedDrugsButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePrescribedDrugsButton.Location = new System.Drawing.Point(335, 44);
            this.DeletePrescribedDrugsButton.Name = "DeletePrescribedDrugsButton";
            this.DeletePrescribedDrugsButton.Size = new System.Drawing.Size(30, 23);
            this.DeletePrescribedDrugsButton.TabIndex = 35;
            this.DeletePrescribedDrugsButton.Click += new System.EventHandler(this.DeletePrescribedDrugsButton_Click);
            // 
            // PrescribedDrugsButton
            // 
            this.PrescribedDrugsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PrescribedDrugsButton.BackColor = System.Drawing.Color.Transparent;
            this.PrescribedDrugsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrescribedDrugsButton.ForeColor = System.Drawing.Color.Black;
            this.PrescribedDrugsButton.GlowColor = System.Drawing.Color.Teal;
            this.PrescribedDrugsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PrescribedDrugsButton.Location = new System.Drawing.Point(17, 44);
            this.PrescribedDrugsButton.Name = "PrescribedDrugsButton";
            this.PrescribedDrugsButton.Size = new System.Drawing.Size(312, 23);
            this.PrescribedDrugsButton.TabIndex = 33;
            this.PrescribedDrugsButton.Text = "Заполнить результаты";
            this.PrescribedDrugsButton.Click += new System.EventHandler(this.PrescribedDrugsButton_Click);
            // 
            // CdaSectionAppointmentsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionAppointmentsForm";
            this.Size = new System.Drawing.Size(409, 177);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Обязательная переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// Components.
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Each group box holds a wide open/fill button and a narrow delete button to its right;
		/// the click handlers above read and change their states.
		/// </summary>
		private PriteTra.UI.GlassButton DeleteNondrugTreatmentButton;
		private PriteTra.UI.GlassButton NondrugTreatmentButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.GlassButton DeletePrescribedDrugsButton;
		private PriteTra.UI.GlassButton PrescribedDrugsButton;

		#endregion
}	// CdaSectionAppointmentsForm
}	// AKUZ.Client
