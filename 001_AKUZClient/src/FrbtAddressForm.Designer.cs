namespace AKUZ.Client
{
  partial class FrbtAddressForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.aoidAreaLabel = new System.Windows.Forms.Label();
      this.aoidStreetLabel = new System.Windows.Forms.Label();
      this.houseidLabel = new System.Windows.Forms.Label();
      this.regionLabel = new System.Windows.Forms.Label();
      this.areaNameLabel = new System.Windows.Forms.Label();
      this.prefixAreaLabel = new System.Windows.Forms.Label();
      this.streetNameLabel = new System.Windows.Forms.Label();
      this.prefixStreetLabel = new System.Windows.Forms.Label();
      this.houseLabel = new System.Windows.Forms.Label();
      this.aoidAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.aoidStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.houseidDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.areaNameDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.prefixAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.streetNameDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.prefixStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.houseDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.FIASCityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.FIASStreetVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.FIASHouseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.regionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.regionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // aoidAreaLabel
      // 
      this.aoidAreaLabel.AutoSize = true;
      this.aoidAreaLabel.Location = new System.Drawing.Point(12, 35);
      this.aoidAreaLabel.Name = "aoidAreaLabel";
      this.aoidAreaLabel.Size = new System.Drawing.Size(138, 13);
      this.aoidAreaLabel.TabIndex = 0;
      this.aoidAreaLabel.Text = "Населенный пункт ФИАС";
      // 
      // aoidStreetLabel
      // 
      this.aoidStreetLabel.AutoSize = true;
      this.aoidStreetLabel.Location = new System.Drawing.Point(12, 60);
      this.aoidStreetLabel.Name = "aoidStreetLabel";
      this.aoidStreetLabel.Size = new System.Drawing.Size(75, 13);
      this.aoidStreetLabel.TabIndex = 2;
      this.aoidStreetLabel.Text = "Улица ФИАС";
      // 
      // houseidLabel
      // 
      this.houseidLabel.AutoSize = true;
      this.houseidLabel.Location = new System.Drawing.Point(12, 85);
      this.houseidLabel.Name = "houseidLabel";
      this.houseidLabel.Size = new System.Drawing.Size(66, 13);
      this.houseidLabel.TabIndex = 4;
      this.houseidLabel.Text = "Дом ФИАС";
      // 
      // regionLabel
      // 
      this.regionLabel.AutoSize = true;
      this.regionLabel.Location = new System.Drawing.Point(12, 11);
      this.regionLabel.Name = "regionLabel";
      this.regionLabel.Size = new System.Drawing.Size(70, 13);
      this.regionLabel.TabIndex = 6;
      this.regionLabel.Text = "Код региона";
      // 
      // areaNameLabel
      // 
      this.areaNameLabel.AutoSize = true;
      this.areaNameLabel.Location = new System.Drawing.Point(291, 112);
      this.areaNameLabel.Name = "areaNameLabel";
      this.areaNameLabel.Size = new System.Drawing.Size(83, 13);
      this.areaNameLabel.TabIndex = 8;
      this.areaNameLabel.Text = "Наименование";
      // 
      // prefixAreaLabel
      // 
      this.prefixAreaLabel.AutoSize = true;
      this.prefixAreaLabel.Location = new System.Drawing.Point(12, 112);
      this.prefixAreaLabel.Name = "prefixAreaLabel";
      this.prefixAreaLabel.Size = new System.Drawing.Size(114, 13);
      this.prefixAreaLabel.TabIndex = 10;
      this.prefixAreaLabel.Text = "Префикс нас. пункта";
      // 
      // streetNameLabel
      // 
      this.streetNameLabel.AutoSize = true;
      this.streetNameLabel.Location = new System.Drawing.Point(291, 138);
      this.streetNameLabel.Name = "streetNameLabel";
      this.streetNameLabel.Size = new System.Drawing.Size(83, 13);
      this.streetNameLabel.TabIndex = 12;
      this.streetNameLabel.Text = "Наименование";
      // 
      // prefixStreetLabel
      // 
      this.prefixStreetLabel.AutoSize = true;
      this.prefixStreetLabel.Location = new System.Drawing.Point(12, 138);
      this.prefixStreetLabel.Name = "prefixStreetLabel";
      this.prefixStreetLabel.Size = new System.Drawing.Size(87, 13);
      this.prefixStreetLabel.TabIndex = 14;
      this.prefixStreetLabel.Text = "Префикс улицы";
      // 
      // houseLabel
      // 
      this.houseLabel.Location = new System.Drawing.Point(202, 161);
      this.houseLabel.Name = "houseLabel";
      this.houseLabel.Size = new System.Drawing.Size(172, 31);
      this.houseLabel.TabIndex = 16;
      this.houseLabel.Text = "Номер дома, корпуса, строения в формате дX кX сX";
      // 
      // aoidAreaDbcTextBox
      // 
      this.aoidAreaDbcTextBox.ForceReadOnly = true;
      this.aoidAreaDbcTextBox.Location = new System.Drawing.Point(156, 35);
      this.aoidAreaDbcTextBox.Name = "aoidAreaDbcTextBox";
      this.aoidAreaDbcTextBox.Size = new System.Drawing.Size(218, 20);
      this.aoidAreaDbcTextBox.TabIndex = 2;
      // 
      // aoidStreetDbcTextBox
      // 
      this.aoidStreetDbcTextBox.ForceReadOnly = true;
      this.aoidStreetDbcTextBox.Location = new System.Drawing.Point(156, 60);
      this.aoidStreetDbcTextBox.Name = "aoidStreetDbcTextBox";
      this.aoidStreetDbcTextBox.Size = new System.Drawing.Size(218, 20);
      this.aoidStreetDbcTextBox.TabIndex = 4;
      // 
      // houseidDbcTextBox
      // 
      this.houseidDbcTextBox.ForceReadOnly = true;
      this.houseidDbcTextBox.Location = new System.Drawing.Point(156, 85);
      this.houseidDbcTextBox.Name = "houseidDbcTextBox";
      this.houseidDbcTextBox.Size = new System.Drawing.Size(218, 20);
      this.houseidDbcTextBox.TabIndex = 6;
      // 
      // areaNameDbcTextBox
      // 
      this.areaNameDbcTextBox.ForceReadOnly = true;
      this.areaNameDbcTextBox.Location = new System.Drawing.Point(380, 110);
      this.areaNameDbcTextBox.Name = "areaNameDbcTextBox";
      this.areaNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
      this.areaNameDbcTextBox.TabIndex = 9;
      // 
      // prefixAreaDbcTextBox
      // 
      this.prefixAreaDbcTextBox.ForceReadOnly = true;
      this.prefixAreaDbcTextBox.Location = new System.Drawing.Point(156, 110);
      this.prefixAreaDbcTextBox.Name = "prefixAreaDbcTextBox";
      this.prefixAreaDbcTextBox.Size = new System.Drawing.Size(102, 20);
      this.prefixAreaDbcTextBox.TabIndex = 8;
      // 
      // streetNameDbcTextBox
      // 
      this.streetNameDbcTextBox.ForceReadOnly = true;
      this.streetNameDbcTextBox.Location = new System.Drawing.Point(380, 136);
      this.streetNameDbcTextBox.Name = "streetNameDbcTextBox";
      this.streetNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
      this.streetNameDbcTextBox.TabIndex = 11;
      // 
      // prefixStreetDbcTextBox
      // 
      this.prefixStreetDbcTextBox.ForceReadOnly = true;
      this.prefixStreetDbcTextBox.Location = new System.Drawing.Point(156, 136);
      this.prefixStreetDbcTextBox.Name = "prefixStreetDbcTextBox";
      this.prefixStreetDbcTextBox.Size = new System.Drawing.Size(102, 20);
      this.prefixStreetDbcTextBox.TabIndex = 10;
      // 
      // houseDbcTextBox
      // 
      this.houseDbcTextBox.ForceReadOnly = true;
      this.houseDbcTextBox.Location = new System.Drawing.Point(380, 163);
      this.houseDbcTextBox.Name = "houseDbcTextBox";
      this.houseDbcTextBox.Size = new System.Drawing.Size(223, 20);
      this.houseDbcTextBox.TabIndex = 12;
      // 
      // FIASCityVCLibLinkBox
      // 
      this.FIASCityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FIASCityVCLibLinkBox.EnteredText = "";
      this.FIASCityVCLibLinkBox.Location = new System.Drawing.Point(380, 35);
      this.FIASCityVCLibLinkBox.Name = "FIASCityVCLibLinkBox";
      this.FIASCityVCLibLinkBox.Size = new System.Drawing.Size(223, 20);
      this.FIASCityVCLibLinkBox.TabIndex = 3;
      this.FIASCityVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASCityVCLibLinkBox_OnEdited);
      this.FIASCityVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASCityVCLibLinkBox_OnSelecting);
      // 
      // FIASStreetVcLibLinkBox
      // 
      this.FIASStreetVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FIASStreetVcLibLinkBox.EnteredText = "";
      this.FIASStreetVcLibLinkBox.Location = new System.Drawing.Point(380, 60);
      this.FIASStreetVcLibLinkBox.Name = "FIASStreetVcLibLinkBox";
      this.FIASStreetVcLibLinkBox.Size = new System.Drawing.Size(223, 20);
      this.FIASStreetVcLibLinkBox.TabIndex = 5;
      this.FIASStreetVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnEdited);
      this.FIASStreetVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASStreetVcLibLinkBox_OnSelecting);
      // 
      // FIASHouseVcLibLinkBox
      // 
      this.FIASHouseVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FIASHouseVcLibLinkBox.EnteredText = "";
      this.FIASHouseVcLibLinkBox.Location = new System.Drawing.Point(380, 85);
      this.FIASHouseVcLibLinkBox.Name = "FIASHouseVcLibLinkBox";
      this.FIASHouseVcLibLinkBox.Size = new System.Drawing.Size(223, 20);
      this.FIASHouseVcLibLinkBox.TabIndex = 7;
      this.FIASHouseVcLibLinkBox.OnEdited += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnEdited);
      this.FIASHouseVcLibLinkBox.OnSelecting += new System.EventHandler(this.FIASHouseVcLibLinkBox_OnSelecting);
      // 
      // regionIdAKUZNumBox
      // 
      this.regionIdAKUZNumBox.Editing = false;
      this.regionIdAKUZNumBox.ForceReadOnly = true;
      this.regionIdAKUZNumBox.Location = new System.Drawing.Point(156, 11);
      this.regionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.regionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.regionIdAKUZNumBox.Name = "regionIdAKUZNumBox";
      this.regionIdAKUZNumBox.Size = new System.Drawing.Size(50, 20);
      this.regionIdAKUZNumBox.TabIndex = 0;
      // 
      // regionvcLibLinkBox
      // 
      this.regionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.regionvcLibLinkBox.EnteredText = "";
      this.regionvcLibLinkBox.Location = new System.Drawing.Point(214, 11);
      this.regionvcLibLinkBox.Name = "regionvcLibLinkBox";
      this.regionvcLibLinkBox.Size = new System.Drawing.Size(389, 20);
      this.regionvcLibLinkBox.TabIndex = 1;
      this.regionvcLibLinkBox.OnEdited += new System.EventHandler(this.RegionVcLibLinkBox_OnEdited);
      // 
      // FrbtAddressForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.regionIdAKUZNumBox);
      this.Controls.Add(this.regionvcLibLinkBox);
      this.Controls.Add(this.FIASHouseVcLibLinkBox);
      this.Controls.Add(this.FIASStreetVcLibLinkBox);
      this.Controls.Add(this.FIASCityVCLibLinkBox);
      this.Controls.Add(this.aoidAreaLabel);
      this.Controls.Add(this.aoidAreaDbcTextBox);
      this.Controls.Add(this.aoidStreetLabel);
      this.Controls.Add(this.aoidStreetDbcTextBox);
      this.Controls.Add(this.houseidLabel);
      this.Controls.Add(this.houseidDbcTextBox);
      this.Controls.Add(this.regionLabel);
      this.Controls.Add(this.areaNameLabel);
      this.Controls.Add(this.areaNameDbcTextBox);
      this.Controls.Add(this.prefixAreaLabel);
      this.Controls.Add(this.prefixAreaDbcTextBox);
      this.Controls.Add(this.streetNameLabel);
      this.Controls.Add(this.streetNameDbcTextBox);
      this.Controls.Add(this.prefixStreetLabel);
      this.Controls.Add(this.prefixStreetDbcTextBox);
      this.Controls.Add(this.houseLabel);
      this.Controls.Add(this.houseDbcTextBox);
      this.FetchMode = default(PriteTra.UI.FetchMode);
      this.MaximumSize = new System.Drawing.Size(612, 197);
      this.MinimumSize = new System.Drawing.Size(612, 197);
      this.Name = "FrbtAddressForm";
      this.Size = new System.Drawing.Size(612, 197);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private PriteTra.UI.DbcTextBox aoidAreaDbcTextBox;
    private PriteTra.UI.DbcTextBox aoidStreetDbcTextBox;
    private PriteTra.UI.DbcTextBox houseidDbcTextBox;
    private PriteTra.UI.DbcTextBox areaNameDbcTextBox;
    private PriteTra.UI.DbcTextBox prefixAreaDbcTextBox;
    private PriteTra.UI.DbcTextBox streetNameDbcTextBox;
    private PriteTra.UI.DbcTextBox prefixStreetDbcTextBox;
    private PriteTra.UI.DbcTextBox houseDbcTextBox;
    private System.Windows.Forms.Label aoidAreaLabel;
    private System.Windows.Forms.Label aoidStreetLabel;
    private System.Windows.Forms.Label houseidLabel;
    private System.Windows.Forms.Label regionLabel;
    private System.Windows.Forms.Label areaNameLabel;
    private System.Windows.Forms.Label prefixAreaLabel;
    private System.Windows.Forms.Label streetNameLabel;
    private System.Windows.Forms.Label prefixStreetLabel;
    private System.Windows.Forms.Label houseLabel;
    private PriteTra.UI.VCLibLinkBox FIASCityVCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox FIASStreetVcLibLinkBox;
    private PriteTra.UI.VCLibLinkBox FIASHouseVcLibLinkBox;
    private PriteTra.UI.AKUZNumBox regionIdAKUZNumBox;
    private PriteTra.UI.VCLibLinkBox regionvcLibLinkBox;
  }
}
