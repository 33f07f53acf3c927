namespace AKUZ.Client
{
    partial class PatientAddressForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.LinkBox rajonLinkBox;
        private PriteTra.UI.LinkBox regionLinkBox;
        private PriteTra.UI.LinkBox countryLinkBox;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox FlatTextBox;
        private PriteTra.UI.DbcTextBox BlockTextBox;
        private PriteTra.UI.DbcTextBox HouseTextBox;
        private PriteTra.UI.AKUZStreetLinkBox StreetLinkBox;
        private PriteTra.UI.VCLibLinkBox CityLinkBox;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox PoliticalDistrictLinkBox;
        private PriteTra.UI.VCLibLinkBox DistrictLinkBox;
        private PriteTra.UI.DbcComboBoxTbl LocationComboBox;
        private System.Windows.Forms.Label label3;

        private PriteTra.UI.DbcTextBox FreeAddressTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button UpdateAddressButton;
        private System.Windows.Forms.ToolTip GARFIASToolTip;
        private System.Windows.Forms.Button ZIPCodeEditButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.rajonLinkBox = new PriteTra.UI.LinkBox();
            this.regionLinkBox = new PriteTra.UI.LinkBox();
            this.countryLinkBox = new PriteTra.UI.LinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.FlatTextBox = new PriteTra.UI.DbcTextBox();
            this.BlockTextBox = new PriteTra.UI.DbcTextBox();
            this.HouseTextBox = new PriteTra.UI.DbcTextBox();
            this.StreetLinkBox = new PriteTra.UI.AKUZStreetLinkBox();
            this.CityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PoliticalDistrictLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LocationComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.FreeAddressTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.UpdateAddressButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ZIPCodeEditButton = new System.Windows.Forms.Button();
            this.GARFIASToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rajonLinkBox
            // 
            this.rajonLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rajonLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rajonLinkBox.Location = new System.Drawing.Point(81, 45);
            this.rajonLinkBox.Name = "rajonLinkBox";
            this.rajonLinkBox.Size = new System.Drawing.Size(321, 20);
            this.rajonLinkBox.TabIndex = 5;
            this.rajonLinkBox.OnEdited += new System.EventHandler(this.RajonLinkBox_Edited);
            // 
            // regionLinkBox
            // 
            this.regionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.regionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionLinkBox.Location = new System.Drawing.Point(81, 24);
            this.regionLinkBox.Name = "regionLinkBox";
            this.regionLinkBox.Size = new System.Drawing.Size(321, 20);
            this.regionLinkBox.TabIndex = 3;
            this.regionLinkBox.OnEdited += new System.EventHandler(this.RegionLinkBox_Edited);
            // 
            // countryLinkBox
            // 
            this.countryLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.countryLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.countryLinkBox.Location = new System.Drawing.Point(81, 3);
            this.countryLinkBox.Name = "countryLinkBox";
            this.countryLinkBox.Size = new System.Drawing.Size(321, 20);
            this.countryLinkBox.TabIndex = 1;
            this.countryLinkBox.OnEdited += new System.EventHandler(this.CountryLinkBox_Edited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Кв.";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "Район";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(166, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Корп.";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 13);
            this.label32.TabIndex = 2;
            this.label32.Text = "Регион";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Номер дома";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Страна";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Улица";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 68);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Нас. пункт";
            // 
            // FlatTextBox
            // 
            this.FlatTextBox.Location = new System.Drawing.Point(293, 46);
            this.FlatTextBox.Name = "FlatTextBox";
            this.FlatTextBox.Size = new System.Drawing.Size(56, 20);
            this.FlatTextBox.TabIndex = 19;
            this.FlatTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // BlockTextBox
            // 
            this.BlockTextBox.Location = new System.Drawing.Point(207, 46);
            this.BlockTextBox.Name = "BlockTextBox";
            this.BlockTextBox.Size = new System.Drawing.Size(46, 20);
            this.BlockTextBox.TabIndex = 17;
            this.BlockTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // HouseTextBox
            // 
            this.HouseTextBox.Location = new System.Drawing.Point(95, 46);
            this.HouseTextBox.Name = "HouseTextBox";
            this.HouseTextBox.Size = new System.Drawing.Size(63, 20);
            this.HouseTextBox.TabIndex = 15;
            this.HouseTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // StreetLinkBox
            // 
            this.StreetLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StreetLinkBox.EnteredText = "";
            this.StreetLinkBox.Location = new System.Drawing.Point(95, 25);
            this.StreetLinkBox.Name = "StreetLinkBox";
            this.StreetLinkBox.Size = new System.Drawing.Size(192, 20);
            this.StreetLinkBox.TabIndex = 13;
            this.StreetLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // CityLinkBox
            // 
            this.CityLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CityLinkBox.EnteredText = "";
            this.CityLinkBox.Location = new System.Drawing.Point(81, 66);
            this.CityLinkBox.Name = "CityLinkBox";
            this.CityLinkBox.Size = new System.Drawing.Size(321, 20);
            this.CityLinkBox.TabIndex = 7;
            this.CityLinkBox.OnSelecting += new System.EventHandler(CityLinkBox_OnSelecting);
            // 
            // DistrictLinkBox
            // 
            this.DistrictLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DistrictLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DistrictLinkBox.EnteredText = "";
            this.DistrictLinkBox.Location = new System.Drawing.Point(95, 4);
            this.DistrictLinkBox.Name = "DistrictLinkBox";
            this.DistrictLinkBox.Size = new System.Drawing.Size(254, 20);
            this.DistrictLinkBox.TabIndex = 11;
            this.DistrictLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // PoliticalDistrictLinkBox
            // 
            this.PoliticalDistrictLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PoliticalDistrictLinkBox.EnteredText = "";
            this.PoliticalDistrictLinkBox.Location = new System.Drawing.Point(95, 69);
            this.PoliticalDistrictLinkBox.Name = "PoliticalDistrictLinkBox";
            this.PoliticalDistrictLinkBox.Size = new System.Drawing.Size(254, 20);
            this.PoliticalDistrictLinkBox.TabIndex = 21;
            this.PoliticalDistrictLinkBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Адм. район";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Район города";
            // 
            // LocationComboBox
            // 
            this.LocationComboBox.ChoiceAttributeMode = true;
            this.LocationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocationComboBox.FormattingEnabled = true;
            this.LocationComboBox.Location = new System.Drawing.Point(81, 90);
            this.LocationComboBox.Name = "LocationComboBox";
            this.LocationComboBox.Size = new System.Drawing.Size(69, 21);
            this.LocationComboBox.TabIndex = 9;
            this.LocationComboBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Местность";
            // 
            // FreeAddressTextBox
            // 
            this.FreeAddressTextBox.Location = new System.Drawing.Point(95, 92);
            this.FreeAddressTextBox.Name = "FreeAddressTextBox";
            this.FreeAddressTextBox.Size = new System.Drawing.Size(254, 20);
            this.FreeAddressTextBox.TabIndex = 23;
            this.FreeAddressTextBox.OnEdited += new System.EventHandler(this.otherControls_Edited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "В св. форме";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.UpdateAddressButton);
            this.panel1.Controls.Add(this.rajonLinkBox);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.CityLinkBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.countryLinkBox);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.LocationComboBox);
            this.panel1.Controls.Add(this.regionLinkBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(408, 117);
            this.panel1.TabIndex = 0;
            // 
            // UpdateAddressButton
            // 
            this.UpdateAddressButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateAddressButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.UpdateAddressButton.Location = new System.Drawing.Point(376, 88);
            this.UpdateAddressButton.Name = "UpdateAddressButton";
            this.UpdateAddressButton.Size = new System.Drawing.Size(26, 24);
            this.UpdateAddressButton.TabIndex = 44;
            this.UpdateAddressButton.UseVisualStyleBackColor = true;
            this.UpdateAddressButton.Click += new System.EventHandler(this.UpdateAddressButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.FreeAddressTextBox);
            this.panel2.Controls.Add(this.ZIPCodeEditButton);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.DistrictLinkBox);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.PoliticalDistrictLinkBox);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.StreetLinkBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.HouseTextBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.BlockTextBox);
            this.panel2.Controls.Add(this.FlatTextBox);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(408, 0);
            this.panel2.MinimumSize = new System.Drawing.Size(352, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 117);
            this.panel2.TabIndex = 1;
            // 
            // ZIPCodeEditButton
            // 
            this.ZIPCodeEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZIPCodeEditButton.Location = new System.Drawing.Point(293, 24);
            this.ZIPCodeEditButton.Name = "ZIPCodeEditButton";
            this.ZIPCodeEditButton.Size = new System.Drawing.Size(56, 20);
            this.ZIPCodeEditButton.TabIndex = 45;
            this.ZIPCodeEditButton.Text = "Индекс";
            this.ZIPCodeEditButton.UseVisualStyleBackColor = true;
            this.ZIPCodeEditButton.Click += new System.EventHandler(this.ZIPCodeEditButton_Click);
            // 
            // PatientAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(760, 117);
            this.Name = "PatientAddressForm";
            this.Size = new System.Drawing.Size(760, 117);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
