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
  public class RestrictionsOfReceptionMetodForm : AKUZDataForm
	{
    #region properties: Entity

    /// <summary>
    /// Gets RestrictionsOfReceptionMetod
    /// </summary>
    private AKUZ.Entities.RESTRICTIONS_OF_RECEPTION_METOD RestrictionsOfReceptionMetod
      => (AKUZ.Entities.RESTRICTIONS_OF_RECEPTION_METOD)DataObjectAtPath;

    #endregion

		/// <summary>
		/// RestrictionsOfReceptionMetodForm
		/// </summary>
		public RestrictionsOfReceptionMetodForm()
		{
      InitializeComponent();
    }

		#region init controls: Custom

		protected override void CustomInitControls()
		{
			EhrRusVls373VCLibLinkBox.SetDataPath(AKUZ.Entities.RESTRICTIONS_OF_RECEPTION_METOD.sipEhrRusVls373);
			Connect(EhrRusVls373VCLibLinkBox);

			ObjectLinkMedicalFactorssDbcListView2.SetDataPath(new Path(AKUZ.Entities.RESTRICTIONS_OF_RECEPTION_METOD.sicObjectLinkMedicalFactorss));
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
      this.EhrRusVls373Label = new System.Windows.Forms.Label();
      this.EhrRusVls373VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.FactorsGroupBox = new System.Windows.Forms.GroupBox();
      this.ObjectLinkMedicalFactorssDbcListView2 = new PriteTra.UI.DbcListView2();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.FactorsGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // EhrRusVls373Label
      // 
      this.EhrRusVls373Label.AutoSize = true;
      this.EhrRusVls373Label.Location = new System.Drawing.Point(6, 15);
      this.EhrRusVls373Label.Name = "EhrRusVls373Label";
      this.EhrRusVls373Label.Size = new System.Drawing.Size(192, 13);
      this.EhrRusVls373Label.TabIndex = 0;
      this.EhrRusVls373Label.Text = "Классификатор способов введения:";
      // 
      // EhrRusVls373VCLibLinkBox
      // 
      this.EhrRusVls373VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.EhrRusVls373VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.EhrRusVls373VCLibLinkBox.EnteredText = "";
      this.EhrRusVls373VCLibLinkBox.Location = new System.Drawing.Point(204, 12);
      this.EhrRusVls373VCLibLinkBox.Name = "EhrRusVls373VCLibLinkBox";
      this.EhrRusVls373VCLibLinkBox.Size = new System.Drawing.Size(417, 20);
      this.EhrRusVls373VCLibLinkBox.TabIndex = 1;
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
      this.FactorsGroupBox.TabIndex = 5;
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
      // RestrictionsOfReceptionMetodForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FactorsGroupBox);
      this.Controls.Add(this.EhrRusVls373Label);
      this.Controls.Add(this.EhrRusVls373VCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(624, 206);
      this.MinimumSize = new System.Drawing.Size(624, 206);
      this.Name = "RestrictionsOfReceptionMetodForm";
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

    private System.Windows.Forms.Label EhrRusVls373Label;
    private VCLibLinkBox EhrRusVls373VCLibLinkBox;
    private System.Windows.Forms.GroupBox FactorsGroupBox;
    private DbcListView2 ObjectLinkMedicalFactorssDbcListView2;
  }
}
