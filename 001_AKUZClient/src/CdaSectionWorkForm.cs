/*
 * Edits a work section through one text box bound to its work-place attribute. CustomInitControls
 * sets the path and then connects the box. The form height is fixed at 67, and its width can range
 * from 455 to 1000.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Constraint;
using PriteTra.Constraint.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма секции <b>Место работы</b>
	/// </summary>
	public class CdaSectionWorkForm : AKUZDataForm
	{
		#region Auto Generated Code
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox WorkPlaceDbcTextBox;
        private System.Windows.Forms.Label WorkPlaceLabel;
        #endregion Auto Generated Code

        /// <summary>
        /// DataObject, к которому привязана данная форма
        /// </summary>
		private AKUZ.Entities.CDA_SECTION_WORK CdaSectionWork { get { return (AKUZ.Entities.CDA_SECTION_WORK)this.DataObjectAtPath; } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public CdaSectionWorkForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		#region Auto Generated Methods
        /// <summary>
        /// Инициализация компонентов формы
        /// </summary>
		protected override void CustomInitControls()
		{
            // The path is set before Connect, so the text box reads and writes the work-place
            // value once connected.
            WorkPlaceDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_WORK.siaWorkPlace);
			this.Connect(WorkPlaceDbcTextBox);
			
        }

        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only when disposing is true.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed in every case.
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionWorkForm));
            this.WorkPlaceLabel = new System.Windows.Forms.Label();
            this.WorkPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkPlaceLabel
            // 
            this.WorkPlaceLabel.AutoSize = true;
            this.WorkPlaceLabel.BackColor = System.Drawing.Color.Transparent;
            this.WorkPlaceLabel.Location = new System.Drawing.Point(15, 10);
            this.WorkPlaceLabel.Name = "WorkPlaceLabel";
            this.WorkPlaceLabel.Size = new System.Drawing.Size(82, 13);
            this.WorkPlaceLabel.TabIndex = 4;
            this.WorkPlaceLabel.Text = "Место работы:";
            // 
            // WorkPlaceDbcTextBox
            // 
            this.WorkPlaceDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkPlaceDbcTextBox.Location = new System.Drawing.Point(13, 33);
            this.WorkPlaceDbcTextBox.Name = "WorkPlaceDbcTextBox";
            this.WorkPlaceDbcTextBox.Size = new System.Drawing.Size(429, 20);
            this.WorkPlaceDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionWorkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.WorkPlaceLabel);
            this.Controls.Add(this.WorkPlaceDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 67);
            this.MinimumSize = new System.Drawing.Size(455, 67);
            this.Name = "CdaSectionWorkForm";
            this.Size = new System.Drawing.Size(455, 67);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}		
		#endregion
		#endregion Auto Generated Methods
	}
}
