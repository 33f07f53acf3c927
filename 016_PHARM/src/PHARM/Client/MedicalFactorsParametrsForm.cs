/*
 * Edits a MEDICAL_FACTORS_PARAMETRS entity through two text boxes, one for the name and one for
 * the measure units. The designer code builds a fixed layout of labels and boxes.
 * CustomInitControls then binds each box to its entity attribute, calling SetDataPath before
 * Connect for each.
 */
#region

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Service;

#endregion

namespace PHARM.Client
{
	/// <summary>
	/// Summary description for MedicalFactorsParametrsForm.
	/// </summary>
    public class MedicalFactorsParametrsForm : PHARMDataForm
	{
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox MeasureUnitsDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label MeasureUnitsLabel;

		private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Casts the base form's DataObjectAtPath to the entity type; an object of another type
        /// would make the cast throw InvalidCastException.
        /// </summary>
        private PHARM.Entities.MEDICAL_FACTORS_PARAMETRS MedicalFactorsParametrs
        {
            get
            {
                return (PHARM.Entities.MEDICAL_FACTORS_PARAMETRS)this.DataObjectAtPath;
            }
        }

		public MedicalFactorsParametrsForm()
		{

			InitializeComponent();

            
		}

        /// <summary>
        /// Вызывается при инициализации формы для связывания контролов с данными, доступными программе
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(PHARM.Entities.MEDICAL_FACTORS_PARAMETRS.siaName);
            Connect(NameDbcTextBox);

            MeasureUnitsDbcTextBox.SetDataPath(PHARM.Entities.MEDICAL_FACTORS_PARAMETRS.siaMeasureUnits);
            Connect(MeasureUnitsDbcTextBox);
        }


		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// MinimumSize and MaximumSize are both 414 by 55, which fixes the form's size; the boxes
		/// carry TabIndex 1 and 3, so tabbing goes from name to units.
		/// </summary>
		private void InitializeComponent()
		{
            this.NameLabel = new System.Windows.Forms.Label();
            this.MeasureUnitsLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MeasureUnitsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // MeasureUnitsLabel
            // 
            this.MeasureUnitsLabel.AutoSize = true;
            this.MeasureUnitsLabel.Location = new System.Drawing.Point(12, 35);
            this.MeasureUnitsLabel.Name = "MeasureUnitsLabel";
            this.MeasureUnitsLabel.Size = new System.Drawing.Size(114, 13);
            this.MeasureUnitsLabel.TabIndex = 2;
            this.MeasureUnitsLabel.Text = "Единицы измерения:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(132, 6);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(277, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // MeasureUnitsDbcTextBox
            // 
            this.MeasureUnitsDbcTextBox.Location = new System.Drawing.Point(132, 32);
            this.MeasureUnitsDbcTextBox.Name = "MeasureUnitsDbcTextBox";
            this.MeasureUnitsDbcTextBox.Size = new System.Drawing.Size(277, 20);
            this.MeasureUnitsDbcTextBox.TabIndex = 3;
            // 
            // MedicalFactorsParametrsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.MeasureUnitsLabel);
            this.Controls.Add(this.MeasureUnitsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(414, 55);
            this.MinimumSize = new System.Drawing.Size(414, 55);
            this.Name = "MedicalFactorsParametrsForm";
            this.Size = new System.Drawing.Size(414, 55);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
