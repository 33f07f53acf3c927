/*
 * Edits one CDA_IMM_VACCINE_V4 object in a fixed-size AKUZDataForm panel with a link box, a date
 * box and a multiline commentary box. InitializeComponent lays the controls out, with the
 * commentary box spanning the panel width below its label. CustomInitControls binds each editor to
 * a CDA_IMM_VACCINE_V4 field constant and registers it with Connect. Size is pinned at 484 by 169,
 * because minimum and maximum match the size.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;

#endregion

namespace AKUZ.Client {
	public class CdaImmVaccineV4Form : AKUZDataForm {
/// <summary>
		/// Область конструктора инициализации компонентов
		/// </summary>
		#region Конструктор инициализации компонентов

		/////////////// ************* please do not remove comment below *******************
    	// *#*RADStudioDesignerIgnore*#*
		/////////////// ************* end of comment ***************************************

		private PriteTra.UI.VCLibLinkBox EhrRusEjqdjjqaqjVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox VaccinationDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox CommentaryDbcTextBox;
		private System.Windows.Forms.Label EhrRusEjqdjjqaqjLabel;
		private System.Windows.Forms.Label VaccinationDateLabel;
		private System.Windows.Forms.Label CommentaryLabel;

		//
		// Required designer variable.
		//
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed resources are released when disposing is true; components is not
			// assigned by this designer code, so the null check prevents a null dereference.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRusEjqdjjqaqjLabel = new System.Windows.Forms.Label();
            this.VaccinationDateLabel = new System.Windows.Forms.Label();
            this.CommentaryLabel = new System.Windows.Forms.Label();
            this.EhrRusEjqdjjqaqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VaccinationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CommentaryDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusEjqdjjqaqjLabel
            // 
            this.EhrRusEjqdjjqaqjLabel.AutoSize = true;
            this.EhrRusEjqdjjqaqjLabel.Location = new System.Drawing.Point(13, 17);
            this.EhrRusEjqdjjqaqjLabel.Name = "EhrRusEjqdjjqaqjLabel";
            this.EhrRusEjqdjjqaqjLabel.Size = new System.Drawing.Size(177, 13);
            this.EhrRusEjqdjjqaqjLabel.TabIndex = 2;
            this.EhrRusEjqdjjqaqjLabel.Text = "Иммунобиологический препарат:";
            // 
            // VaccinationDateLabel
            // 
            this.VaccinationDateLabel.AutoSize = true;
            this.VaccinationDateLabel.Location = new System.Drawing.Point(13, 41);
            this.VaccinationDateLabel.Name = "VaccinationDateLabel";
            this.VaccinationDateLabel.Size = new System.Drawing.Size(99, 13);
            this.VaccinationDateLabel.TabIndex = 4;
            this.VaccinationDateLabel.Text = "Дата вакцинации:";
            // 
            // CommentaryLabel
            // 
            this.CommentaryLabel.AutoSize = true;
            this.CommentaryLabel.Location = new System.Drawing.Point(13, 66);
            this.CommentaryLabel.Name = "CommentaryLabel";
            this.CommentaryLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentaryLabel.TabIndex = 6;
            this.CommentaryLabel.Text = "Комментарий:";
            // 
            // EhrRusEjqdjjqaqjVCLibLinkBox
            // 
            this.EhrRusEjqdjjqaqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusEjqdjjqaqjVCLibLinkBox.EnteredText = "";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Location = new System.Drawing.Point(241, 13);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Name = "EhrRusEjqdjjqaqjVCLibLinkBox";
            this.EhrRusEjqdjjqaqjVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusEjqdjjqaqjVCLibLinkBox.TabIndex = 3;
            // 
            // VaccinationDateVCLibDateBox
            // 
            this.VaccinationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VaccinationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VaccinationDateVCLibDateBox.Location = new System.Drawing.Point(241, 37);
            this.VaccinationDateVCLibDateBox.Name = "VaccinationDateVCLibDateBox";
            this.VaccinationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VaccinationDateVCLibDateBox.TabIndex = 5;
            // 
            // CommentaryDbcTextBox
            // 
            this.CommentaryDbcTextBox.Location = new System.Drawing.Point(16, 82);
            this.CommentaryDbcTextBox.Multiline = true;
            this.CommentaryDbcTextBox.Name = "CommentaryDbcTextBox";
            this.CommentaryDbcTextBox.Size = new System.Drawing.Size(449, 77);
            this.CommentaryDbcTextBox.TabIndex = 7;
            // 
            // CdaImmVaccineV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusEjqdjjqaqjLabel);
            this.Controls.Add(this.EhrRusEjqdjjqaqjVCLibLinkBox);
            this.Controls.Add(this.VaccinationDateLabel);
            this.Controls.Add(this.VaccinationDateVCLibDateBox);
            this.Controls.Add(this.CommentaryLabel);
            this.Controls.Add(this.CommentaryDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 169);
            this.MinimumSize = new System.Drawing.Size(484, 169);
            this.Name = "CdaImmVaccineV4Form";
            this.Size = new System.Drawing.Size(484, 169);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		#region Constructors and Destructors
		public CdaImmVaccineV4Form()
{
{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		}
		#endregion Constructors and Destructors



		#region Properties
  
		/// <summary>
		/// Casts DataObjectAtPath to CDA_IMM_VACCINE_V4; any other object at that path makes the
		/// getter throw InvalidCastException.
		/// </summary>
		private CDA_IMM_VACCINE_V4 CdaImmVaccineV4 {
			get { return (CDA_IMM_VACCINE_V4) DataObjectAtPath; }
		}
		#endregion


		#region Methods

		protected  override void CustomInitControls()
		{
				// Binding pairs run per control: SetDataPath with the entity's field constant,
				// then Connect. The commentary text box follows the same pattern as the link and
				// date boxes.
				EhrRusEjqdjjqaqjVCLibLinkBox.SetDataPath(CDA_IMM_VACCINE_V4.sipEhrRusEjqdjjqaqj);
				Connect(EhrRusEjqdjjqaqjVCLibLinkBox );
				VaccinationDateVCLibDateBox.SetDataPath(CDA_IMM_VACCINE_V4.siaVaccinationDate);
				Connect(VaccinationDateVCLibDateBox );
				CommentaryDbcTextBox.SetDataPath(CDA_IMM_VACCINE_V4.siaCommentary);
				Connect(CommentaryDbcTextBox);
		}

		#endregion Methods

	}
}
