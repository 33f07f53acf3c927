namespace AKUZ.Client {
  using System.Windows.Forms;

  using PriteTra.UI;
  using PriteTra.UI.Common;
  using PriteTra.Expression;
  using PriteTra.Controls.ObjectList;

  public class FrmonrpmulicappobjForm : AKUZDataForm {
    private System.ComponentModel.IContainer components = null;

    private AKUZ.Entities.FRMO_nrPmuLicAppobj Frmonrpmulicappobj {
        get {
            return (AKUZ.Entities.FRMO_nrPmuLicAppobj)this.DataObjectAtPath;
        }
    }
     
    public FrmonrpmulicappobjForm() {
      InitializeComponent();
    }	
		
		protected override void CustomInitControls() {
			#region statusAKUZNumBox
			this.statusAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicAppobj.siastatus);
			this.Connect(statusAKUZNumBox);
			#endregion
			
			#region FrmoNrPmuLicAppobjServicesDbcListView2
			this.FrmoNrPmuLicAppobjServicesDbcListView2.SetDataPath(
			new Path(AKUZ.Entities.FRMO_nrPmuLicAppobj.sicFrmoNrPmuLicAppobjServices));
			this.FrmoNrPmuLicAppobjServicesDbcListView2.FormContext="frmo";
			this.Connect(FrmoNrPmuLicAppobjServicesDbcListView2);
			#endregion
			
			#region FrmoAddressVCLibLinkBox
			this.FrmoAddressVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicAppobj.silFrmoAddress);
			this.FrmoAddressVCLibLinkBox.FormContext="frmo";
			this.Connect(FrmoAddressVCLibLinkBox);
			#endregion
			
			#region nrPmuLicAppobjVCLibLinkBox
			this.nrPmuLicAppobjVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicAppobj.sipnrPmuLicAppobj);
			this.Connect(nrPmuLicAppobjVCLibLinkBox);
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
      this.components = new System.ComponentModel.Container();
      this.statusLabel = new System.Windows.Forms.Label();
      this.FrmoNrPmuLicAppobjServicesLabel = new System.Windows.Forms.Label();
      this.FrmoAddressLabel = new System.Windows.Forms.Label();
      this.nrPmuLicAppobjLabel = new System.Windows.Forms.Label();
      this.statusAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.FrmoNrPmuLicAppobjServicesDbcListView2 = new PriteTra.UI.DbcListView2();
      this.FrmoAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.nrPmuLicAppobjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // statusLabel
      // 
      this.statusLabel.AutoSize = true;
      this.statusLabel.Location = new System.Drawing.Point(18, 16);
      this.statusLabel.Name = "statusLabel";
      this.statusLabel.Size = new System.Drawing.Size(44, 13);
      this.statusLabel.TabIndex = 0;
      this.statusLabel.Text = "Статус:";
      // 
      // FrmoNrPmuLicAppobjServicesLabel
      // 
      this.FrmoNrPmuLicAppobjServicesLabel.AutoSize = true;
      this.FrmoNrPmuLicAppobjServicesLabel.Location = new System.Drawing.Point(18, 97);
      this.FrmoNrPmuLicAppobjServicesLabel.Name = "FrmoNrPmuLicAppobjServicesLabel";
      this.FrmoNrPmuLicAppobjServicesLabel.Size = new System.Drawing.Size(150, 13);
      this.FrmoNrPmuLicAppobjServicesLabel.TabIndex = 6;
      this.FrmoNrPmuLicAppobjServicesLabel.Text = "Наименование работ/услуг:";
      // 
      // FrmoAddressLabel
      // 
      this.FrmoAddressLabel.AutoSize = true;
      this.FrmoAddressLabel.Location = new System.Drawing.Point(18, 42);
      this.FrmoAddressLabel.Name = "FrmoAddressLabel";
      this.FrmoAddressLabel.Size = new System.Drawing.Size(41, 13);
      this.FrmoAddressLabel.TabIndex = 2;
      this.FrmoAddressLabel.Text = "Адрес:";
      // 
      // nrPmuLicAppobjLabel
      // 
      this.nrPmuLicAppobjLabel.AutoSize = true;
      this.nrPmuLicAppobjLabel.Location = new System.Drawing.Point(18, 68);
      this.nrPmuLicAppobjLabel.Name = "nrPmuLicAppobjLabel";
      this.nrPmuLicAppobjLabel.Size = new System.Drawing.Size(181, 13);
      this.nrPmuLicAppobjLabel.TabIndex = 4;
      this.nrPmuLicAppobjLabel.Text = "Объекты приложения к лицензии:";
      // 
      // statusAKUZNumBox
      // 
      this.statusAKUZNumBox.Editing = false;
      this.statusAKUZNumBox.ForceReadOnly = true;
      this.statusAKUZNumBox.Location = new System.Drawing.Point(208, 10);
      this.statusAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.statusAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.statusAKUZNumBox.Name = "statusAKUZNumBox";
      this.statusAKUZNumBox.Size = new System.Drawing.Size(224, 20);
      this.statusAKUZNumBox.TabIndex = 1;
      // 
      // FrmoNrPmuLicAppobjServicesDbcListView2
      // 
      this.FrmoNrPmuLicAppobjServicesDbcListView2.CanAddObjects = false;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.CanDeleteObjects = false;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.CanOpenObjects = true;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.ForceReadOnly = false;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.FullRowSelect = true;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.GridLines = true;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.HideSelection = false;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.Location = new System.Drawing.Point(21, 116);
      this.FrmoNrPmuLicAppobjServicesDbcListView2.Name = "FrmoNrPmuLicAppobjServicesDbcListView2";
      this.FrmoNrPmuLicAppobjServicesDbcListView2.OwnerDraw = true;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.SelectedObject = null;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.ShowItemToolTips = true;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.Size = new System.Drawing.Size(553, 120);
      this.FrmoNrPmuLicAppobjServicesDbcListView2.StyleType = null;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.TabIndex = 7;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.FrmoNrPmuLicAppobjServicesDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // FrmoAddressVCLibLinkBox
      // 
      this.FrmoAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.FrmoAddressVCLibLinkBox.EnteredText = "";
      this.FrmoAddressVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FrmoAddressVCLibLinkBox.ForceReadOnly = true;
      this.FrmoAddressVCLibLinkBox.Location = new System.Drawing.Point(208, 39);
      this.FrmoAddressVCLibLinkBox.Name = "FrmoAddressVCLibLinkBox";
      this.FrmoAddressVCLibLinkBox.Size = new System.Drawing.Size(363, 20);
      this.FrmoAddressVCLibLinkBox.TabIndex = 3;
      // 
      // nrPmuLicAppobjVCLibLinkBox
      // 
      this.nrPmuLicAppobjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nrPmuLicAppobjVCLibLinkBox.EnteredText = "";
      this.nrPmuLicAppobjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.nrPmuLicAppobjVCLibLinkBox.ForceReadOnly = true;
      this.nrPmuLicAppobjVCLibLinkBox.Location = new System.Drawing.Point(208, 65);
      this.nrPmuLicAppobjVCLibLinkBox.Name = "nrPmuLicAppobjVCLibLinkBox";
      this.nrPmuLicAppobjVCLibLinkBox.Size = new System.Drawing.Size(363, 20);
      this.nrPmuLicAppobjVCLibLinkBox.TabIndex = 5;
      // 
      // FrmonrpmulicappobjForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.statusLabel);
      this.Controls.Add(this.statusAKUZNumBox);
      this.Controls.Add(this.FrmoNrPmuLicAppobjServicesLabel);
      this.Controls.Add(this.FrmoNrPmuLicAppobjServicesDbcListView2);
      this.Controls.Add(this.FrmoAddressLabel);
      this.Controls.Add(this.FrmoAddressVCLibLinkBox);
      this.Controls.Add(this.nrPmuLicAppobjLabel);
      this.Controls.Add(this.nrPmuLicAppobjVCLibLinkBox);
      this.FetchMode = PriteTra.UI.FetchMode.Full;
      this.MaximumSize = new System.Drawing.Size(595, 254);
      this.Name = "FrmonrpmulicappobjForm";
      this.Size = new System.Drawing.Size(595, 254);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    } 
    #endregion

    private AKUZNumBox statusAKUZNumBox;
    private DbcListView2 FrmoNrPmuLicAppobjServicesDbcListView2;
    private VCLibLinkBox FrmoAddressVCLibLinkBox;
    private VCLibLinkBox nrPmuLicAppobjVCLibLinkBox;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label FrmoNrPmuLicAppobjServicesLabel;
    private System.Windows.Forms.Label FrmoAddressLabel;
    private System.Windows.Forms.Label nrPmuLicAppobjLabel;
  }
}
