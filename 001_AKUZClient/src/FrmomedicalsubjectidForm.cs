/*
 * Binds three editors of an organisation-type record to its fields: the subject text, a link box
 * to the related FrmoMo object and the numeric id. Controls are built in InitializeComponent and
 * bound afterwards in CustomInitControls. Nothing here sets ForceReadOnly on them.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class FrmomedicalsubjectidForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox medicalSubjectDbcTextBox;
		private PriteTra.UI.VCLibLinkBox FrmoMoVCLibLinkBox;
		/// <summary>
		/// Right-aligned numeric editor for the id field. Its label, like the other two labels, is
		/// a local of InitializeComponent rather than a field.
		/// </summary>
		private PriteTra.UI.AKUZNumBox idAKUZNumBox;

		private AKUZ.Entities.FRMO_medicalSubjectId Frmomedicalsubjectid
		{
			get { return (AKUZ.Entities.FRMO_medicalSubjectId)DataObjectAtPath; }
		}

		public FrmomedicalsubjectidForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each SetDataPath comes before the matching Connect, the same order the other data forms
		/// use.
		/// </summary>
		protected override void CustomInitControls()
		{
			medicalSubjectDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_medicalSubjectId.siamedicalSubject);
			this.Connect(medicalSubjectDbcTextBox);
			FrmoMoVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_medicalSubjectId.sipFrmoMo);
			this.Connect(FrmoMoVCLibLinkBox);
			idAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_medicalSubjectId.siaid);
			this.Connect(idAKUZNumBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmomedicalsubjectidForm));
			System.Windows.Forms.Label medicalSubjectLabel = new System.Windows.Forms.Label();
			this.medicalSubjectDbcTextBox = new PriteTra.UI.DbcTextBox();
			System.Windows.Forms.Label FrmoMoLabel = new System.Windows.Forms.Label();
			this.FrmoMoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			System.Windows.Forms.Label idLabel = new System.Windows.Forms.Label();
			this.idAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// medicalSubjectLabel
			// 
			medicalSubjectLabel.AutoSize = true;
			medicalSubjectLabel.Location = new System.Drawing.Point(12, 10);
			medicalSubjectLabel.Name = "medicalSubjectLabel";
			medicalSubjectLabel.Size = new System.Drawing.Size(124, 20);
			medicalSubjectLabel.TabIndex = 0;
			medicalSubjectLabel.Text = "Тип организации:";
			// 
			// medicalSubjectDbcTextBox
			// 
			this.medicalSubjectDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.medicalSubjectDbcTextBox.Name = "medicalSubjectDbcTextBox";
			this.medicalSubjectDbcTextBox.ParentControl = null;
			this.medicalSubjectDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.medicalSubjectDbcTextBox.TabIndex = 1;
			// 
			// FrmoMoLabel
			// 
			FrmoMoLabel.AutoSize = true;
			FrmoMoLabel.Location = new System.Drawing.Point(12, 35);
			FrmoMoLabel.Name = "FrmoMoLabel";
			FrmoMoLabel.Size = new System.Drawing.Size(124, 20);
			FrmoMoLabel.TabIndex = 2;
			FrmoMoLabel.Text = "Организация:";
			// 
			// FrmoMoVCLibLinkBox
			// 
			this.FrmoMoVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
			this.FrmoMoVCLibLinkBox.Name = "FrmoMoVCLibLinkBox";
			this.FrmoMoVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FrmoMoVCLibLinkBox.TabIndex = 3;
			// 
			// idLabel
			// 
			idLabel.AutoSize = true;
			idLabel.Location = new System.Drawing.Point(12, 60);
			idLabel.Name = "idLabel";
			idLabel.Size = new System.Drawing.Size(124, 20);
			idLabel.TabIndex = 4;
			idLabel.Text = "Код типа организации :";
			// 
			// idAKUZNumBox
			// 
			this.idAKUZNumBox.Location = new System.Drawing.Point(240, 60);
			this.idAKUZNumBox.Name = "idAKUZNumBox";
			this.idAKUZNumBox.ParentControl = null;
			this.idAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.idAKUZNumBox.TabIndex = 5;
			this.idAKUZNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FrmomedicalsubjectidForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(medicalSubjectLabel);
			this.Controls.Add(this.medicalSubjectDbcTextBox);
			this.Controls.Add(FrmoMoLabel);
			this.Controls.Add(this.FrmoMoVCLibLinkBox);
			this.Controls.Add(idLabel);
			this.Controls.Add(this.idAKUZNumBox);
			this.Name = "FrmomedicalsubjectidForm";
			this.Size = new System.Drawing.Size(490, 110);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
