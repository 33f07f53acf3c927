#region Using Directives

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Drawing;

#endregion

namespace AKUZ.Client
{
  public class RestrictionsOfMedicationsFormForm : AKUZDataForm
	{
    #region properties: Entity

    /// <summary>
    /// Gets RestrictionsOfMedicationsForm
    /// </summary>
    private AKUZ.Entities.RESTRICTIONS_OF_MEDICATIONS_FORM RestrictionsOfMedicationsForm
      => (AKUZ.Entities.RESTRICTIONS_OF_MEDICATIONS_FORM)DataObjectAtPath;

    #endregion

		/// <summary>
		/// RestrictionsOfMedicationsFormForm
		/// </summary>
		public RestrictionsOfMedicationsFormForm()
		{
      InitializeComponent();
    }

		#region init controls: Custom

		protected override void CustomInitControls()
		{
			MedicationFormsVCLibLinkBox.SetDataPath(AKUZ.Entities.RESTRICTIONS_OF_MEDICATIONS_FORM.sipMedicationForms);
			Connect(MedicationFormsVCLibLinkBox);

			ObjectLinkMedicalFactorssDbcListView2.SetDataPath(new Path(AKUZ.Entities.RESTRICTIONS_OF_MEDICATIONS_FORM.sicObjectLinkMedicalFactorss));
			Connect(ObjectLinkMedicalFactorssDbcListView2);

		}

		#endregion

    #region Methods: Dispose

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"> 
    /// true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      this.MedicationFormsLabel = new System.Windows.Forms.Label();
      this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.FactorsGroupBox = new System.Windows.Forms.GroupBox();
      this.ObjectLinkMedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.FactorsGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // MedicationFormsLabel
      // 
      this.MedicationFormsLabel.AutoSize = true;
      this.MedicationFormsLabel.Location = new System.Drawing.Point(12, 15);
      this.MedicationFormsLabel.Name = "MedicationFormsLabel";
      this.MedicationFormsLabel.Size = new System.Drawing.Size(130, 13);
      this.MedicationFormsLabel.TabIndex = 2;
      this.MedicationFormsLabel.Text = "Лекарственные формы:";
      // 
      // MedicationFormsVCLibLinkBox
      // 
      this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.MedicationFormsVCLibLinkBox.EnteredText = "";
      this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(148, 12);
      this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
      this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(472, 20);
      this.MedicationFormsVCLibLinkBox.TabIndex = 1;
      // 
      // FactorsGroupBox
      // 
      this.FactorsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.FactorsGroupBox.Controls.Add(this.ObjectLinkMedicalFactorssDbcListView2);
      this.FactorsGroupBox.Location = new System.Drawing.Point(3, 38);
      this.FactorsGroupBox.Name = "FactorsGroupBox";
      this.FactorsGroupBox.Size = new System.Drawing.Size(618, 165);
      this.FactorsGroupBox.TabIndex = 6;
      this.FactorsGroupBox.TabStop = false;
      this.FactorsGroupBox.Text = "Факторы";
      // 
      // ObjectLinkMedicalFactorssDbcListView2
      // 
      this.ObjectLinkMedicalFactorssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.ObjectLinkMedicalFactorssDbcListView2.ForceReadOnly = false;
      this.ObjectLinkMedicalFactorssDbcListView2.FullRowSelect = true;
      this.ObjectLinkMedicalFactorssDbcListView2.GridLines = true;
      this.ObjectLinkMedicalFactorssDbcListView2.HideSelection = false;
      this.ObjectLinkMedicalFactorssDbcListView2.Location = new System.Drawing.Point(6, 19);
      this.ObjectLinkMedicalFactorssDbcListView2.Name = "ObjectLinkMedicalFactorssDbcListView2";
      this.ObjectLinkMedicalFactorssDbcListView2.SelectedObject = null;
      this.ObjectLinkMedicalFactorssDbcListView2.ShowItemToolTips = true;
      this.ObjectLinkMedicalFactorssDbcListView2.Size = new System.Drawing.Size(606, 140);
      this.ObjectLinkMedicalFactorssDbcListView2.StyleType = null;
      this.ObjectLinkMedicalFactorssDbcListView2.TabIndex = 1;
      this.ObjectLinkMedicalFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
      this.ObjectLinkMedicalFactorssDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // RestrictionsOfMedicationsFormForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FactorsGroupBox);
      this.Controls.Add(this.MedicationFormsLabel);
      this.Controls.Add(this.MedicationFormsVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(624, 206);
      this.MinimumSize = new System.Drawing.Size(624, 206);
      this.Name = "RestrictionsOfMedicationsFormForm";
      this.Size = new System.Drawing.Size(624, 206);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.FactorsGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Fields - Private

    private System.ComponentModel.IContainer components;

    #endregion

    private System.Windows.Forms.Label MedicationFormsLabel;
    private VCLibLinkBox MedicationFormsVCLibLinkBox;
    private System.Windows.Forms.GroupBox FactorsGroupBox;
    private DbcListView2 ObjectLinkMedicalFactorssDbcListView2;
  }
}
