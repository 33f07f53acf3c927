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
  public class RestrictionsOfDosesForm : AKUZDataForm
	{
    #region properties: Entity

    /// <summary>
    /// Gets RestrictionsOfDoses
    /// </summary>
    private AKUZ.Entities.RESTRICTIONS_OF_DOSES RestrictionsOfDoses
      => (AKUZ.Entities.RESTRICTIONS_OF_DOSES)DataObjectAtPath;

    #endregion

		/// <summary>
		/// RestrictionsOfDosesForm
		/// </summary>
		public RestrictionsOfDosesForm()
		{
      InitializeComponent();
    }

		#region init controls: Custom

		protected override void CustomInitControls()
		{
			ObjectLinkMedicalFactorssDbcListView2.SetDataPath(new Path(AKUZ.Entities.RESTRICTIONS_OF_DOSES.sicObjectLinkMedicalFactorss));
			Connect(ObjectLinkMedicalFactorssDbcListView2);

			RegimenDbcTextBox.SetDataPath(AKUZ.Entities.RESTRICTIONS_OF_DOSES.siaRegimen);
			Connect(RegimenDbcTextBox);

      DoseAKUZNumBox.SetDataPath(new Path(AKUZ.Entities.RESTRICTIONS_OF_DOSES.siaDosa));
      Connect(DoseAKUZNumBox);

      DoseViewVCLibLinkBox.SetDataPath(new Path(AKUZ.Entities.RESTRICTIONS_OF_DOSES.sipDoseView));
      Connect(DoseViewVCLibLinkBox);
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
      this.ObjectLinkMedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
      this.FactorsGroupBox = new System.Windows.Forms.GroupBox();
      this.DoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.DoseViewVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      this.RegimenLabel = new System.Windows.Forms.Label();
      this.RegimenDbcTextBox = new PriteTra.UI.DbcTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.FactorsGroupBox.SuspendLayout();
      this.SuspendLayout();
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
      this.ObjectLinkMedicalFactorssDbcListView2.Size = new System.Drawing.Size(395, 112);
      this.ObjectLinkMedicalFactorssDbcListView2.StyleType = null;
      this.ObjectLinkMedicalFactorssDbcListView2.TabIndex = 1;
      this.ObjectLinkMedicalFactorssDbcListView2.UseCompatibleStateImageBehavior = false;
      this.ObjectLinkMedicalFactorssDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // FactorsGroupBox
      // 
      this.FactorsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.FactorsGroupBox.Controls.Add(this.ObjectLinkMedicalFactorssDbcListView2);
      this.FactorsGroupBox.Location = new System.Drawing.Point(3, 55);
      this.FactorsGroupBox.Name = "FactorsGroupBox";
      this.FactorsGroupBox.Size = new System.Drawing.Size(407, 137);
      this.FactorsGroupBox.TabIndex = 4;
      this.FactorsGroupBox.TabStop = false;
      this.FactorsGroupBox.Text = "Факторы";
      // 
      // DoseAKUZNumBox
      // 
      this.DoseAKUZNumBox.Editing = false;
      this.DoseAKUZNumBox.Location = new System.Drawing.Point(97, 3);
      this.DoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.DoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.DoseAKUZNumBox.Name = "DoseAKUZNumBox";
      this.DoseAKUZNumBox.Size = new System.Drawing.Size(70, 20);
      this.DoseAKUZNumBox.TabIndex = 106;
      // 
      // DoseViewVCLibLinkBox
      // 
      this.DoseViewVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DoseViewVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DoseViewVCLibLinkBox.EnteredText = "";
      this.DoseViewVCLibLinkBox.Location = new System.Drawing.Point(173, 3);
      this.DoseViewVCLibLinkBox.Name = "DoseViewVCLibLinkBox";
      this.DoseViewVCLibLinkBox.Size = new System.Drawing.Size(237, 20);
      this.DoseViewVCLibLinkBox.TabIndex = 107;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Location = new System.Drawing.Point(8, 6);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(64, 13);
      this.label2.TabIndex = 110;
      this.label2.Text = "Дозировка";
      // 
      // RegimenLabel
      // 
      this.RegimenLabel.AutoSize = true;
      this.RegimenLabel.Location = new System.Drawing.Point(8, 32);
      this.RegimenLabel.Name = "RegimenLabel";
      this.RegimenLabel.Size = new System.Drawing.Size(83, 13);
      this.RegimenLabel.TabIndex = 109;
      this.RegimenLabel.Text = "Схема приема:";
      // 
      // RegimenDbcTextBox
      // 
      this.RegimenDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.RegimenDbcTextBox.Location = new System.Drawing.Point(97, 29);
      this.RegimenDbcTextBox.Name = "RegimenDbcTextBox";
      this.RegimenDbcTextBox.Size = new System.Drawing.Size(313, 20);
      this.RegimenDbcTextBox.TabIndex = 108;
      // 
      // RestrictionsOfDosesForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.DoseAKUZNumBox);
      this.Controls.Add(this.DoseViewVCLibLinkBox);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.RegimenLabel);
      this.Controls.Add(this.RegimenDbcTextBox);
      this.Controls.Add(this.FactorsGroupBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MinimumSize = new System.Drawing.Size(413, 195);
      this.Name = "RestrictionsOfDosesForm";
      this.Size = new System.Drawing.Size(413, 195);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.FactorsGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Fields - Private

    private System.ComponentModel.IContainer components;

    #endregion

    private DbcListView2 ObjectLinkMedicalFactorssDbcListView2;
    private System.Windows.Forms.GroupBox FactorsGroupBox;
    private AKUZNumBox DoseAKUZNumBox;
    private VCLibLinkBox DoseViewVCLibLinkBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label RegimenLabel;
    private DbcTextBox RegimenDbcTextBox;
  }
}
