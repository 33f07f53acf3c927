namespace AKUZ.Client {
  using System.Windows.Forms;

  using PriteTra.UI;
  using PriteTra.UI.Common;
  using PriteTra.Expression;
  using PriteTra.Controls.ObjectList;

  public class FrmophoneForm : AKUZDataForm {
    private System.ComponentModel.IContainer components = null;

    private AKUZ.Entities.FRMO_phone Frmophone {
        get {
            return (AKUZ.Entities.FRMO_phone)this.DataObjectAtPath;
        }
    }
    
    public FrmophoneForm() 
		{
      InitializeComponent();
    }
		
		protected override void CustomInitControls() {
			#region phoneDbcTextBox
			this.phoneDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_phone.siaphone);
			this.Connect(phoneDbcTextBox);
			#endregion
			
			#region FrmoMoDepartVCLibLinkBox
			this.FrmoMoDepartVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_phone.sipFrmoMoDepart);
			this.Connect(FrmoMoDepartVCLibLinkBox);
			#endregion

		}
		
		#region Windows Form Designer generated code

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.phoneLabel = new System.Windows.Forms.Label();
      this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
      this.phoneDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // phoneLabel
      // 
      this.phoneLabel.AutoSize = true;
      this.phoneLabel.Location = new System.Drawing.Point(12, 11);
      this.phoneLabel.Name = "phoneLabel";
      this.phoneLabel.Size = new System.Drawing.Size(93, 13);
      this.phoneLabel.TabIndex = 0;
      this.phoneLabel.Text = "Номер телефона";
      // 
      // FrmoMoDepartLabel
      // 
      this.FrmoMoDepartLabel.AutoSize = true;
      this.FrmoMoDepartLabel.Location = new System.Drawing.Point(12, 36);
      this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
      this.FrmoMoDepartLabel.Size = new System.Drawing.Size(171, 13);
      this.FrmoMoDepartLabel.TabIndex = 2;
      this.FrmoMoDepartLabel.Text = "Структурное подразделение МО";
      // 
      // phoneDbcTextBox
      // 
      this.phoneDbcTextBox.Location = new System.Drawing.Point(184, 10);
      this.phoneDbcTextBox.Name = "phoneDbcTextBox";
      this.phoneDbcTextBox.Size = new System.Drawing.Size(222, 20);
      this.phoneDbcTextBox.TabIndex = 0;
      // 
      // FrmoMoDepartVCLibLinkBox
      // 
      this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
      this.FrmoMoDepartVCLibLinkBox.ForceReadOnly = true;
      this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(184, 35);
      this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
      this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(222, 20);
      this.FrmoMoDepartVCLibLinkBox.TabIndex = 1;
      // 
      // FrmophoneForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.phoneLabel);
      this.Controls.Add(this.phoneDbcTextBox);
      this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
      this.Controls.Add(this.FrmoMoDepartLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MinimumSize = new System.Drawing.Size(411, 64);
      this.Name = "FrmophoneForm";
      this.Size = new System.Drawing.Size(411, 64);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    } 
    #endregion

    private DbcTextBox phoneDbcTextBox;
    private VCLibLinkBox FrmoMoDepartVCLibLinkBox;
    private System.Windows.Forms.Label phoneLabel;
    private System.Windows.Forms.Label FrmoMoDepartLabel;
  }
}
