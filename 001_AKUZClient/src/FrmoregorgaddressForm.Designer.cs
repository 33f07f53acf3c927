namespace AKUZ.Client
{
    public partial class FrmoregorgaddressForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.houseguidLabel = new System.Windows.Forms.Label();
            this.GARguidLabel = new System.Windows.Forms.Label();
            this.FIASCityLabel = new System.Windows.Forms.Label();
            this.FIASStreetLabel = new System.Windows.Forms.Label();
            this.FIASHouseLabel = new System.Windows.Forms.Label();
            this.areaNameLabel = new System.Windows.Forms.Label();
            this.prefixAreaLabel = new System.Windows.Forms.Label();
            this.streetNameLabel = new System.Windows.Forms.Label();
            this.prefixStreetLabel = new System.Windows.Forms.Label();
            this.houseLabel = new System.Windows.Forms.Label();
            this.buildingLabel = new System.Windows.Forms.Label();
            this.structMoLabel = new System.Windows.Forms.Label();
            this.flatLabel = new System.Windows.Forms.Label();
            this.regionLabel = new System.Windows.Forms.Label();
            this.aoidAreaLabel = new System.Windows.Forms.Label();
            this.aoidStreetLabel = new System.Windows.Forms.Label();
            this.houseidLabel = new System.Windows.Forms.Label();
            this.houseguidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.GARguidDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIASCityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIASStreetVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIASHouseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.areaNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.prefixAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.streetNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.prefixStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.houseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.buildingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.structMoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.flatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.aoidAreaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.aoidStreetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.houseidDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // houseguidLabel
            // 
            this.houseguidLabel.AutoSize = true;
            this.houseguidLabel.Location = new System.Drawing.Point(12, 109);
            this.houseguidLabel.Name = "houseguidLabel";
            this.houseguidLabel.Size = new System.Drawing.Size(157, 13);
            this.houseguidLabel.TabIndex = 0;
            this.houseguidLabel.Text = "Идентификатор дома по ГАР:";
            // 
            // GARguidLabel
            // 
            this.GARguidLabel.AutoSize = true;
            this.GARguidLabel.Location = new System.Drawing.Point(12, 134);
            this.GARguidLabel.Name = "GARguidLabel";
            this.GARguidLabel.Size = new System.Drawing.Size(212, 13);
            this.GARguidLabel.TabIndex = 2;
            this.GARguidLabel.Text = "Идентификатор объекта адреса по ГАР:";
            // 
            // FIASCityLabel
            // 
            this.FIASCityLabel.AutoSize = true;
            this.FIASCityLabel.Location = new System.Drawing.Point(12, 7);
            this.FIASCityLabel.Name = "FIASCityLabel";
            this.FIASCityLabel.Size = new System.Drawing.Size(79, 13);
            this.FIASCityLabel.TabIndex = 4;
            this.FIASCityLabel.Text = "Город(ФИАС):";
            // 
            // FIASStreetLabel
            // 
            this.FIASStreetLabel.AutoSize = true;
            this.FIASStreetLabel.Location = new System.Drawing.Point(12, 32);
            this.FIASStreetLabel.Name = "FIASStreetLabel";
            this.FIASStreetLabel.Size = new System.Drawing.Size(81, 13);
            this.FIASStreetLabel.TabIndex = 6;
            this.FIASStreetLabel.Text = "Улица(ФИАС):";
            // 
            // FIASHouseLabel
            // 
            this.FIASHouseLabel.AutoSize = true;
            this.FIASHouseLabel.Location = new System.Drawing.Point(12, 57);
            this.FIASHouseLabel.Name = "FIASHouseLabel";
            this.FIASHouseLabel.Size = new System.Drawing.Size(72, 13);
            this.FIASHouseLabel.TabIndex = 8;
            this.FIASHouseLabel.Text = "Дом(ФИАС):";
            // 
            // areaNameLabel
            // 
            this.areaNameLabel.AutoSize = true;
            this.areaNameLabel.Location = new System.Drawing.Point(12, 161);
            this.areaNameLabel.Name = "areaNameLabel";
            this.areaNameLabel.Size = new System.Drawing.Size(191, 13);
            this.areaNameLabel.TabIndex = 10;
            this.areaNameLabel.Text = "Наименование населенного пункта:";
            // 
            // prefixAreaLabel
            // 
            this.prefixAreaLabel.AutoSize = true;
            this.prefixAreaLabel.Location = new System.Drawing.Point(12, 186);
            this.prefixAreaLabel.Name = "prefixAreaLabel";
            this.prefixAreaLabel.Size = new System.Drawing.Size(161, 13);
            this.prefixAreaLabel.TabIndex = 12;
            this.prefixAreaLabel.Text = "Префикс населенного пункта:";
            // 
            // streetNameLabel
            // 
            this.streetNameLabel.AutoSize = true;
            this.streetNameLabel.Location = new System.Drawing.Point(12, 211);
            this.streetNameLabel.Name = "streetNameLabel";
            this.streetNameLabel.Size = new System.Drawing.Size(120, 13);
            this.streetNameLabel.TabIndex = 14;
            this.streetNameLabel.Text = "Наименование улицы:";
            // 
            // prefixStreetLabel
            // 
            this.prefixStreetLabel.AutoSize = true;
            this.prefixStreetLabel.Location = new System.Drawing.Point(12, 236);
            this.prefixStreetLabel.Name = "prefixStreetLabel";
            this.prefixStreetLabel.Size = new System.Drawing.Size(90, 13);
            this.prefixStreetLabel.TabIndex = 16;
            this.prefixStreetLabel.Text = "Префикс улицы:";
            // 
            // houseLabel
            // 
            this.houseLabel.AutoSize = true;
            this.houseLabel.Location = new System.Drawing.Point(12, 261);
            this.houseLabel.Name = "houseLabel";
            this.houseLabel.Size = new System.Drawing.Size(73, 13);
            this.houseLabel.TabIndex = 18;
            this.houseLabel.Text = "Номер дома:";
            // 
            // buildingLabel
            // 
            this.buildingLabel.AutoSize = true;
            this.buildingLabel.Location = new System.Drawing.Point(12, 286);
            this.buildingLabel.Name = "buildingLabel";
            this.buildingLabel.Size = new System.Drawing.Size(88, 13);
            this.buildingLabel.TabIndex = 20;
            this.buildingLabel.Text = "Номер корпуса:";
            // 
            // structMoLabel
            // 
            this.structMoLabel.AutoSize = true;
            this.structMoLabel.Location = new System.Drawing.Point(12, 311);
            this.structMoLabel.Name = "structMoLabel";
            this.structMoLabel.Size = new System.Drawing.Size(94, 13);
            this.structMoLabel.TabIndex = 22;
            this.structMoLabel.Text = "Номер строения:";
            // 
            // flatLabel
            // 
            this.flatLabel.AutoSize = true;
            this.flatLabel.Location = new System.Drawing.Point(12, 336);
            this.flatLabel.Name = "flatLabel";
            this.flatLabel.Size = new System.Drawing.Size(96, 13);
            this.flatLabel.TabIndex = 24;
            this.flatLabel.Text = "Номер квартиры:";
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(12, 83);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(73, 13);
            this.regionLabel.TabIndex = 26;
            this.regionLabel.Text = "Код региона:";
            // 
            // aoidAreaLabel
            // 
            this.aoidAreaLabel.AutoSize = true;
            this.aoidAreaLabel.Location = new System.Drawing.Point(12, 362);
            this.aoidAreaLabel.Name = "aoidAreaLabel";
            this.aoidAreaLabel.Size = new System.Drawing.Size(246, 13);
            this.aoidAreaLabel.TabIndex = 28;
            this.aoidAreaLabel.Text = "Идентификатор населенного пункта по ФИАС:";
            // 
            // aoidStreetLabel
            // 
            this.aoidStreetLabel.AutoSize = true;
            this.aoidStreetLabel.Location = new System.Drawing.Point(12, 387);
            this.aoidStreetLabel.Name = "aoidStreetLabel";
            this.aoidStreetLabel.Size = new System.Drawing.Size(175, 13);
            this.aoidStreetLabel.TabIndex = 30;
            this.aoidStreetLabel.Text = "Идентификатор улицы по ФИАС:";
            // 
            // houseidLabel
            // 
            this.houseidLabel.AutoSize = true;
            this.houseidLabel.Location = new System.Drawing.Point(12, 412);
            this.houseidLabel.Name = "houseidLabel";
            this.houseidLabel.Size = new System.Drawing.Size(170, 13);
            this.houseidLabel.TabIndex = 32;
            this.houseidLabel.Text = "Идентификатор дома по ФИАС:";
            // 
            // houseguidDbcTextBox
            // 
            this.houseguidDbcTextBox.Location = new System.Drawing.Point(271, 109);
            this.houseguidDbcTextBox.Name = "houseguidDbcTextBox";
            this.houseguidDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.houseguidDbcTextBox.TabIndex = 1;
            // 
            // GARguidDbcTextBox
            // 
            this.GARguidDbcTextBox.Location = new System.Drawing.Point(271, 134);
            this.GARguidDbcTextBox.Name = "GARguidDbcTextBox";
            this.GARguidDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.GARguidDbcTextBox.TabIndex = 3;
            // 
            // FIASCityVCLibLinkBox
            // 
            this.FIASCityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASCityVCLibLinkBox.EnteredText = "";
            this.FIASCityVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASCityVCLibLinkBox.Location = new System.Drawing.Point(271, 7);
            this.FIASCityVCLibLinkBox.Name = "FIASCityVCLibLinkBox";
            this.FIASCityVCLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.FIASCityVCLibLinkBox.TabIndex = 5;
            // 
            // FIASStreetVCLibLinkBox
            // 
            this.FIASStreetVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASStreetVCLibLinkBox.EnteredText = "";
            this.FIASStreetVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASStreetVCLibLinkBox.Location = new System.Drawing.Point(271, 32);
            this.FIASStreetVCLibLinkBox.Name = "FIASStreetVCLibLinkBox";
            this.FIASStreetVCLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.FIASStreetVCLibLinkBox.TabIndex = 7;
            // 
            // FIASHouseVCLibLinkBox
            // 
            this.FIASHouseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASHouseVCLibLinkBox.EnteredText = "";
            this.FIASHouseVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIASHouseVCLibLinkBox.Location = new System.Drawing.Point(271, 57);
            this.FIASHouseVCLibLinkBox.Name = "FIASHouseVCLibLinkBox";
            this.FIASHouseVCLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.FIASHouseVCLibLinkBox.TabIndex = 9;
            // 
            // areaNameDbcTextBox
            // 
            this.areaNameDbcTextBox.Location = new System.Drawing.Point(271, 161);
            this.areaNameDbcTextBox.Name = "areaNameDbcTextBox";
            this.areaNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.areaNameDbcTextBox.TabIndex = 11;
            // 
            // prefixAreaDbcTextBox
            // 
            this.prefixAreaDbcTextBox.Location = new System.Drawing.Point(271, 186);
            this.prefixAreaDbcTextBox.Name = "prefixAreaDbcTextBox";
            this.prefixAreaDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.prefixAreaDbcTextBox.TabIndex = 13;
            // 
            // streetNameDbcTextBox
            // 
            this.streetNameDbcTextBox.Location = new System.Drawing.Point(271, 211);
            this.streetNameDbcTextBox.Name = "streetNameDbcTextBox";
            this.streetNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.streetNameDbcTextBox.TabIndex = 15;
            // 
            // prefixStreetDbcTextBox
            // 
            this.prefixStreetDbcTextBox.Location = new System.Drawing.Point(271, 236);
            this.prefixStreetDbcTextBox.Name = "prefixStreetDbcTextBox";
            this.prefixStreetDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.prefixStreetDbcTextBox.TabIndex = 17;
            // 
            // houseDbcTextBox
            // 
            this.houseDbcTextBox.Location = new System.Drawing.Point(271, 261);
            this.houseDbcTextBox.Name = "houseDbcTextBox";
            this.houseDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.houseDbcTextBox.TabIndex = 19;
            // 
            // buildingDbcTextBox
            // 
            this.buildingDbcTextBox.Location = new System.Drawing.Point(271, 286);
            this.buildingDbcTextBox.Name = "buildingDbcTextBox";
            this.buildingDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.buildingDbcTextBox.TabIndex = 21;
            // 
            // structMoDbcTextBox
            // 
            this.structMoDbcTextBox.Location = new System.Drawing.Point(271, 311);
            this.structMoDbcTextBox.Name = "structMoDbcTextBox";
            this.structMoDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.structMoDbcTextBox.TabIndex = 23;
            // 
            // flatDbcTextBox
            // 
            this.flatDbcTextBox.Location = new System.Drawing.Point(271, 336);
            this.flatDbcTextBox.Name = "flatDbcTextBox";
            this.flatDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.flatDbcTextBox.TabIndex = 25;
            // 
            // regionVCLibLinkBox
            // 
            this.regionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionVCLibLinkBox.EnteredText = "";
            this.regionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.regionVCLibLinkBox.Location = new System.Drawing.Point(271, 83);
            this.regionVCLibLinkBox.Name = "regionVCLibLinkBox";
            this.regionVCLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.regionVCLibLinkBox.TabIndex = 27;
            // 
            // aoidAreaDbcTextBox
            // 
            this.aoidAreaDbcTextBox.Location = new System.Drawing.Point(271, 362);
            this.aoidAreaDbcTextBox.Name = "aoidAreaDbcTextBox";
            this.aoidAreaDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.aoidAreaDbcTextBox.TabIndex = 29;
            // 
            // aoidStreetDbcTextBox
            // 
            this.aoidStreetDbcTextBox.Location = new System.Drawing.Point(271, 387);
            this.aoidStreetDbcTextBox.Name = "aoidStreetDbcTextBox";
            this.aoidStreetDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.aoidStreetDbcTextBox.TabIndex = 31;
            // 
            // houseidDbcTextBox
            // 
            this.houseidDbcTextBox.Location = new System.Drawing.Point(271, 412);
            this.houseidDbcTextBox.Name = "houseidDbcTextBox";
            this.houseidDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.houseidDbcTextBox.TabIndex = 33;
            // 
            // FrmoregorgaddressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.houseguidLabel);
            this.Controls.Add(this.houseguidDbcTextBox);
            this.Controls.Add(this.GARguidLabel);
            this.Controls.Add(this.GARguidDbcTextBox);
            this.Controls.Add(this.FIASCityLabel);
            this.Controls.Add(this.FIASCityVCLibLinkBox);
            this.Controls.Add(this.FIASStreetLabel);
            this.Controls.Add(this.FIASStreetVCLibLinkBox);
            this.Controls.Add(this.FIASHouseLabel);
            this.Controls.Add(this.FIASHouseVCLibLinkBox);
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
            this.Controls.Add(this.buildingLabel);
            this.Controls.Add(this.buildingDbcTextBox);
            this.Controls.Add(this.structMoLabel);
            this.Controls.Add(this.structMoDbcTextBox);
            this.Controls.Add(this.flatLabel);
            this.Controls.Add(this.flatDbcTextBox);
            this.Controls.Add(this.regionLabel);
            this.Controls.Add(this.regionVCLibLinkBox);
            this.Controls.Add(this.aoidAreaLabel);
            this.Controls.Add(this.aoidAreaDbcTextBox);
            this.Controls.Add(this.aoidStreetLabel);
            this.Controls.Add(this.aoidStreetDbcTextBox);
            this.Controls.Add(this.houseidLabel);
            this.Controls.Add(this.houseidDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(678, 447);
            this.Name = "FrmoregorgaddressForm";
            this.Size = new System.Drawing.Size(678, 447);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox houseguidDbcTextBox;
        private PriteTra.UI.DbcTextBox GARguidDbcTextBox;
        private PriteTra.UI.VCLibLinkBox FIASCityVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FIASStreetVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FIASHouseVCLibLinkBox;
        private PriteTra.UI.DbcTextBox areaNameDbcTextBox;
        private PriteTra.UI.DbcTextBox prefixAreaDbcTextBox;
        private PriteTra.UI.DbcTextBox streetNameDbcTextBox;
        private PriteTra.UI.DbcTextBox prefixStreetDbcTextBox;
        private PriteTra.UI.DbcTextBox houseDbcTextBox;
        private PriteTra.UI.DbcTextBox buildingDbcTextBox;
        private PriteTra.UI.DbcTextBox structMoDbcTextBox;
        private PriteTra.UI.DbcTextBox flatDbcTextBox;
        private PriteTra.UI.VCLibLinkBox regionVCLibLinkBox;
        private PriteTra.UI.DbcTextBox aoidAreaDbcTextBox;
        private PriteTra.UI.DbcTextBox aoidStreetDbcTextBox;
        private PriteTra.UI.DbcTextBox houseidDbcTextBox;
        private System.Windows.Forms.Label houseguidLabel;
        private System.Windows.Forms.Label GARguidLabel;
        private System.Windows.Forms.Label FIASCityLabel;
        private System.Windows.Forms.Label FIASStreetLabel;
        private System.Windows.Forms.Label FIASHouseLabel;
        private System.Windows.Forms.Label areaNameLabel;
        private System.Windows.Forms.Label prefixAreaLabel;
        private System.Windows.Forms.Label streetNameLabel;
        private System.Windows.Forms.Label prefixStreetLabel;
        private System.Windows.Forms.Label houseLabel;
        private System.Windows.Forms.Label buildingLabel;
        private System.Windows.Forms.Label structMoLabel;
        private System.Windows.Forms.Label flatLabel;
        private System.Windows.Forms.Label regionLabel;
        private System.Windows.Forms.Label aoidAreaLabel;
        private System.Windows.Forms.Label aoidStreetLabel;
        private System.Windows.Forms.Label houseidLabel;
    }
}
