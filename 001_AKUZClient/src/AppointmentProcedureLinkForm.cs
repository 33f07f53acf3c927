/*
 * Edits an APPOINTMENT_DIR_LINK_PROCEDURE record through a link box for its Procedurer. A
 * read-only text box shows the NameFull of the MEDICAL_SERVICE picked there.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using EHR.Client.StatusConsoleModules;
using PriteTra.UI;
using PriteTra.UI.TreeView;
using PriteTra.UI.Common;
using PriteTra.UI.Extensions;
using AKUZ.Entities;
using PriteTra.Common.Attributes;
using PriteTra.Common;

namespace AKUZ.Client
{
	public class AppointmentProcedureLinkForm : AKUZDataForm
	{
        private VCLibLinkBox ProcedureLinkBox;
        private DbcTextBox FullNameTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The full-name box is connected to the link box, not to the form. Its MEDICAL_SERVICE
        /// path is therefore read from the selected procedure rather than from the form's own
        /// object.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.ProcedureLinkBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.APPOINTMENT_DIR_LINK_PROCEDURE.sipProcedurer));            
            this.Connect(this.ProcedureLinkBox);

            this.FullNameTextBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_SERVICE.siaNameFull));
            this.ProcedureLinkBox.Connect(this.FullNameTextBox);
        }


        public AppointmentProcedureLinkForm()
		{
			InitializeComponent();			
		}

        /// <summary>
        /// Disposes the components container only on explicit disposal, then calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentProcedureLinkForm));
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FullNameTextBox = new PriteTra.UI.DbcTextBox();
            this.ProcedureLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Наименование";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 13);
            this.label8.TabIndex = 96;
            this.label8.Text = "Полное наименование";
            // 
            // FullNameTextBox
            // 
            this.FullNameTextBox.ForceReadOnly = true;
            this.FullNameTextBox.Location = new System.Drawing.Point(132, 30);
            this.FullNameTextBox.Name = "FullNameTextBox";
            this.FullNameTextBox.ParentControl = null;
            this.FullNameTextBox.Size = new System.Drawing.Size(336, 20);
            this.FullNameTextBox.TabIndex = 1;
            // 
            // ProcedureLinkBox
            // 
            this.ProcedureLinkBox.EnteredText = "";
            this.ProcedureLinkBox.Location = new System.Drawing.Point(132, 4);
            this.ProcedureLinkBox.Name = "ProcedureLinkBox";
            this.ProcedureLinkBox.Size = new System.Drawing.Size(336, 20);
            this.ProcedureLinkBox.TabIndex = 0;
            // 
            // AppointmentProcedureLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProcedureLinkBox);
            this.Controls.Add(this.FullNameTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.MaximumSize = new System.Drawing.Size(471, 54);
            this.MinimumSize = new System.Drawing.Size(471, 54);
            this.Name = "AppointmentProcedureLinkForm";
            this.Size = new System.Drawing.Size(471, 54);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
