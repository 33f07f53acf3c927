/*
 * Edits a PRG_CONTINGENT record through four bound controls: two text boxes for the name and code,
 * and two right-aligned numeric boxes for the two periods. The constructor builds the controls and
 * their labels, and CustomInitControls then binds each control to its entity field. It does this
 * by setting a data path on the control and passing the control to Connect. The PrgContingent
 * property gives typed access to the object the form is bound to.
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
	/// Class provides input \ output of data object of type AKUZ.Entities.PRG_CONTINGENT.
	/// </summary>
	public class PrgContingentForm : AKUZDataForm
	{
        /// <summary>
        /// Created in InitializeComponent and bound to siaName in CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        /// <summary>
        /// The numeric boxes are bound to siaPeriod and siaPeriodMantoux respectively.
        /// </summary>
        private PriteTra.UI.AKUZNumBox PeriodAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PeriodMantouxAKUZNumBox;
        #region ===================  Properties  =======================
        /// <summary>
        /// Returns a reference to an instance of class <see cref="AKUZ.Entities.PRG_CONTINGENT"/>,
        /// with which the form is currently working.
        /// </summary>
        private AKUZ.Entities.PRG_CONTINGENT PrgContingent
        {
            get
            {
                // A plain cast: a null DataObjectAtPath yields null, while an object of another
                // type throws InvalidCastException.
                return (AKUZ.Entities.PRG_CONTINGENT)this.DataObjectAtPath;
            }
        }
        #endregion
        #region ===================  Form creation  ====================
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Constructor.
		/// </summary>
		public PrgContingentForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            // Each control gets its data path before it is passed to Connect; every field below
            // repeats this pair in the same order.
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.PRG_CONTINGENT.siaName);
            this.Connect(this.NameDbcTextBox);
            this.CodeDbcTextBox.SetDataPath(AKUZ.Entities.PRG_CONTINGENT.siaCode);
            this.Connect(this.CodeDbcTextBox);
            this.PeriodAKUZNumBox.SetDataPath(AKUZ.Entities.PRG_CONTINGENT.siaPeriod);
            this.Connect(this.PeriodAKUZNumBox);
            this.PeriodMantouxAKUZNumBox.SetDataPath(AKUZ.Entities.PRG_CONTINGENT.siaPeriodMantoux);
            this.Connect(this.PeriodMantouxAKUZNumBox);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true and a container
			// exists; base.Dispose runs in every case.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrgContingentForm));
            System.Windows.Forms.Label NameLabel;
            System.Windows.Forms.Label CodeLabel;
            System.Windows.Forms.Label PeriodLabel;
            System.Windows.Forms.Label PeriodMantouxLabel;
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PeriodMantouxAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            NameLabel = new System.Windows.Forms.Label();
            CodeLabel = new System.Windows.Forms.Label();
            PeriodLabel = new System.Windows.Forms.Label();
            PeriodMantouxLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new System.Drawing.Point(12, 10);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new System.Drawing.Size(124, 20);
            NameLabel.TabIndex = 0;
            NameLabel.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.ParentControl = null;
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // CodeLabel
            // 
            CodeLabel.AutoSize = true;
            CodeLabel.Location = new System.Drawing.Point(12, 35);
            CodeLabel.Name = "CodeLabel";
            CodeLabel.Size = new System.Drawing.Size(124, 20);
            CodeLabel.TabIndex = 2;
            CodeLabel.Text = "Код:";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.ParentControl = null;
            this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // PeriodLabel
            // 
            PeriodLabel.AutoSize = true;
            PeriodLabel.Location = new System.Drawing.Point(12, 60);
            PeriodLabel.Name = "PeriodLabel";
            PeriodLabel.Size = new System.Drawing.Size(124, 20);
            PeriodLabel.TabIndex = 4;
            PeriodLabel.Text = "Срок прохождения флюрографии:";
            // 
            // PeriodAKUZNumBox
            // 
            this.PeriodAKUZNumBox.Location = new System.Drawing.Point(240, 60);
            this.PeriodAKUZNumBox.Name = "PeriodAKUZNumBox";
            this.PeriodAKUZNumBox.ParentControl = null;
            this.PeriodAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PeriodAKUZNumBox.TabIndex = 5;
            this.PeriodAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PeriodMantouxLabel
            // 
            PeriodMantouxLabel.AutoSize = true;
            PeriodMantouxLabel.Location = new System.Drawing.Point(12, 85);
            PeriodMantouxLabel.Name = "PeriodMantouxLabel";
            PeriodMantouxLabel.Size = new System.Drawing.Size(124, 20);
            PeriodMantouxLabel.TabIndex = 6;
            PeriodMantouxLabel.Text = "Срок прохождения манту:";
            // 
            // PeriodMantouxAKUZNumBox
            // 
            this.PeriodMantouxAKUZNumBox.Location = new System.Drawing.Point(240, 85);
            this.PeriodMantouxAKUZNumBox.Name = "PeriodMantouxAKUZNumBox";
            this.PeriodMantouxAKUZNumBox.ParentControl = null;
            this.PeriodMantouxAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PeriodMantouxAKUZNumBox.TabIndex = 7;
            this.PeriodMantouxAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PrgContingentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(PeriodLabel);
            this.Controls.Add(this.PeriodAKUZNumBox);
            this.Controls.Add(PeriodMantouxLabel);
            this.Controls.Add(this.PeriodMantouxAKUZNumBox);
            this.Name = "PrgContingentForm";
            this.Size = new System.Drawing.Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
        #endregion
    }
}
