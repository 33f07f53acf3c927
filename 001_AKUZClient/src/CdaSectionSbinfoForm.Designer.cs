using PriteTra.UI;


namespace AKUZ.Client
{
	partial class CdaSectionSbinfoForm
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.WasBornLabel = new System.Windows.Forms.Label();
            this.WasDeadLabel = new System.Windows.Forms.Label();
            this.HasArrivedLabel = new System.Windows.Forms.Label();
            this.ChildsLastNameLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438Label = new System.Windows.Forms.Label();
            this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.MassLabel = new System.Windows.Forms.Label();
            this.LengthLabel = new System.Windows.Forms.Label();
            this.WasBornInChildBirthLabel = new System.Windows.Forms.Label();
            this.HasArrivedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildsLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MassDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LengthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WasBornInChildBirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WasBornDateBox = new PriteTra.UI.VCLibDateBox();
            this.WasDeadDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathTimeDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // WasBornLabel
            // 
            this.WasBornLabel.AutoSize = true;
            this.WasBornLabel.BackColor = System.Drawing.Color.Transparent;
            this.WasBornLabel.Location = new System.Drawing.Point(11, 13);
            this.WasBornLabel.Name = "WasBornLabel";
            this.WasBornLabel.Size = new System.Drawing.Size(98, 13);
            this.WasBornLabel.TabIndex = 4;
            this.WasBornLabel.Text = "Ребенок родился:";
            // 
            // WasDeadLabel
            // 
            this.WasDeadLabel.AutoSize = true;
            this.WasDeadLabel.BackColor = System.Drawing.Color.Transparent;
            this.WasDeadLabel.Location = new System.Drawing.Point(11, 39);
            this.WasDeadLabel.Name = "WasDeadLabel";
            this.WasDeadLabel.Size = new System.Drawing.Size(81, 13);
            this.WasDeadLabel.TabIndex = 6;
            this.WasDeadLabel.Text = "Ребенок умер:";
            // 
            // HasArrivedLabel
            // 
            this.HasArrivedLabel.AutoSize = true;
            this.HasArrivedLabel.BackColor = System.Drawing.Color.Transparent;
            this.HasArrivedLabel.Location = new System.Drawing.Point(11, 65);
            this.HasArrivedLabel.Name = "HasArrivedLabel";
            this.HasArrivedLabel.Size = new System.Drawing.Size(103, 13);
            this.HasArrivedLabel.TabIndex = 8;
            this.HasArrivedLabel.Text = "Смерть наступила:";
            // 
            // ChildsLastNameLabel
            // 
            this.ChildsLastNameLabel.AutoSize = true;
            this.ChildsLastNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildsLastNameLabel.Location = new System.Drawing.Point(11, 92);
            this.ChildsLastNameLabel.Name = "ChildsLastNameLabel";
            this.ChildsLastNameLabel.Size = new System.Drawing.Size(104, 13);
            this.ChildsLastNameLabel.TabIndex = 10;
            this.ChildsLastNameLabel.Text = "Фамилия ребенка:";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressLabel.Location = new System.Drawing.Point(11, 118);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(82, 13);
            this.AddressLabel.TabIndex = 12;
            this.AddressLabel.Text = "Место смерти:";
            // 
            // EhrRusPrk438Label
            // 
            this.EhrRusPrk438Label.AutoSize = true;
            this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk438Label.Location = new System.Drawing.Point(11, 144);
            this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            this.EhrRusPrk438Label.Size = new System.Drawing.Size(180, 13);
            this.EhrRusPrk438Label.TabIndex = 14;
            this.EhrRusPrk438Label.Text = "Признак жителя города или села:";
            // 
            // EhrRusL0T0ENKF8HLabel
            // 
            this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
            this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(11, 169);
            this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
            this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusL0T0ENKF8HLabel.TabIndex = 16;
            this.EhrRusL0T0ENKF8HLabel.Text = "Типы мест наступления смерти:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.BackColor = System.Drawing.Color.Transparent;
            this.SexLabel.Location = new System.Drawing.Point(11, 196);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(75, 13);
            this.SexLabel.TabIndex = 18;
            this.SexLabel.Text = "Пол ребенка:";
            // 
            // MassLabel
            // 
            this.MassLabel.AutoSize = true;
            this.MassLabel.BackColor = System.Drawing.Color.Transparent;
            this.MassLabel.Location = new System.Drawing.Point(11, 221);
            this.MassLabel.Name = "MassLabel";
            this.MassLabel.Size = new System.Drawing.Size(99, 13);
            this.MassLabel.TabIndex = 20;
            this.MassLabel.Text = "Масса в граммах:";
            // 
            // LengthLabel
            // 
            this.LengthLabel.AutoSize = true;
            this.LengthLabel.BackColor = System.Drawing.Color.Transparent;
            this.LengthLabel.Location = new System.Drawing.Point(11, 246);
            this.LengthLabel.Name = "LengthLabel";
            this.LengthLabel.Size = new System.Drawing.Size(146, 13);
            this.LengthLabel.TabIndex = 22;
            this.LengthLabel.Text = "Длина тела в сантиметрах:";
            // 
            // WasBornInChildBirthLabel
            // 
            this.WasBornInChildBirthLabel.AutoSize = true;
            this.WasBornInChildBirthLabel.BackColor = System.Drawing.Color.Transparent;
            this.WasBornInChildBirthLabel.Location = new System.Drawing.Point(11, 271);
            this.WasBornInChildBirthLabel.Name = "WasBornInChildBirthLabel";
            this.WasBornInChildBirthLabel.Size = new System.Drawing.Size(258, 13);
            this.WasBornInChildBirthLabel.TabIndex = 24;
            this.WasBornInChildBirthLabel.Text = "Которым по счёту ребёнок был рождён у матери:";
            // 
            // HasArrivedDbcComboBoxTbl
            // 
            this.HasArrivedDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HasArrivedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HasArrivedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HasArrivedDbcComboBoxTbl.FormattingEnabled = true;
            this.HasArrivedDbcComboBoxTbl.Location = new System.Drawing.Point(208, 62);
            this.HasArrivedDbcComboBoxTbl.Name = "HasArrivedDbcComboBoxTbl";
            this.HasArrivedDbcComboBoxTbl.Size = new System.Drawing.Size(248, 21);
            this.HasArrivedDbcComboBoxTbl.TabIndex = 9;
            // 
            // ChildsLastNameDbcTextBox
            // 
            this.ChildsLastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChildsLastNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildsLastNameDbcTextBox.Location = new System.Drawing.Point(208, 89);
            this.ChildsLastNameDbcTextBox.Name = "ChildsLastNameDbcTextBox";
            this.ChildsLastNameDbcTextBox.Size = new System.Drawing.Size(248, 20);
            this.ChildsLastNameDbcTextBox.TabIndex = 11;
            // 
            // AddressVCLibLinkBox
            // 
            this.AddressVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AddressVCLibLinkBox.EnteredText = "";
            this.AddressVCLibLinkBox.Location = new System.Drawing.Point(208, 115);
            this.AddressVCLibLinkBox.Name = "AddressVCLibLinkBox";
            this.AddressVCLibLinkBox.Size = new System.Drawing.Size(248, 20);
            this.AddressVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            this.EhrRusPrk438VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(208, 141);
            this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(248, 20);
            this.EhrRusPrk438VCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusL0T0ENKF8HVCLibLinkBox
            // 
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(208, 167);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(248, 20);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 17;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(208, 193);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(248, 21);
            this.SexDbcComboBoxTbl.TabIndex = 19;
            // 
            // MassDbcTextBox
            // 
            this.MassDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MassDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MassDbcTextBox.Location = new System.Drawing.Point(208, 218);
            this.MassDbcTextBox.Name = "MassDbcTextBox";
            this.MassDbcTextBox.Size = new System.Drawing.Size(248, 20);
            this.MassDbcTextBox.TabIndex = 21;
            // 
            // LengthDbcTextBox
            // 
            this.LengthDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LengthDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LengthDbcTextBox.Location = new System.Drawing.Point(208, 243);
            this.LengthDbcTextBox.Name = "LengthDbcTextBox";
            this.LengthDbcTextBox.Size = new System.Drawing.Size(248, 20);
            this.LengthDbcTextBox.TabIndex = 23;
            // 
            // WasBornInChildBirthDbcTextBox
            // 
            this.WasBornInChildBirthDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WasBornInChildBirthDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WasBornInChildBirthDbcTextBox.Location = new System.Drawing.Point(289, 268);
            this.WasBornInChildBirthDbcTextBox.Name = "WasBornInChildBirthDbcTextBox";
            this.WasBornInChildBirthDbcTextBox.Size = new System.Drawing.Size(166, 20);
            this.WasBornInChildBirthDbcTextBox.TabIndex = 25;
            // 
            // WasBornDateBox
            // 
            this.WasBornDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WasBornDateBox.Location = new System.Drawing.Point(208, 11);
            this.WasBornDateBox.Name = "WasBornDateBox";
            this.WasBornDateBox.Size = new System.Drawing.Size(108, 20);
            this.WasBornDateBox.TabIndex = 26;
            this.WasBornDateBox.OnEdited += new System.EventHandler(this.SetTime);
            // 
            // WasDeadDateBox
            // 
            this.WasDeadDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WasDeadDateBox.Location = new System.Drawing.Point(208, 37);
            this.WasDeadDateBox.Name = "WasDeadDateBox";
            this.WasDeadDateBox.Size = new System.Drawing.Size(108, 20);
            this.WasDeadDateBox.TabIndex = 27;
            this.WasDeadDateBox.OnEdited += new System.EventHandler(this.SetTime);
            // 
            // BirthTimeDateBox
            // 
            this.BirthTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthTimeDateBox.ButtonVisible = false;
            this.BirthTimeDateBox.DateTimeFormat = "HH:mm";
            this.BirthTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BirthTimeDateBox.Location = new System.Drawing.Point(322, 11);
            this.BirthTimeDateBox.Name = "BirthTimeDateBox";
            this.BirthTimeDateBox.Size = new System.Drawing.Size(53, 20);
            this.BirthTimeDateBox.TabIndex = 28;
            // 
            // DeathTimeDateBox
            // 
            this.DeathTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathTimeDateBox.ButtonVisible = false;
            this.DeathTimeDateBox.DateTimeFormat = "HH:mm";
            this.DeathTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DeathTimeDateBox.Location = new System.Drawing.Point(322, 37);
            this.DeathTimeDateBox.Name = "DeathTimeDateBox";
            this.DeathTimeDateBox.Size = new System.Drawing.Size(53, 20);
            this.DeathTimeDateBox.TabIndex = 29;
            // 
            // CdaSectionSbinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.Controls.Add(this.DeathTimeDateBox);
            this.Controls.Add(this.BirthTimeDateBox);
            this.Controls.Add(this.WasDeadDateBox);
            this.Controls.Add(this.WasBornDateBox);
            this.Controls.Add(this.WasBornLabel);
            this.Controls.Add(this.WasDeadLabel);
            this.Controls.Add(this.HasArrivedLabel);
            this.Controls.Add(this.HasArrivedDbcComboBoxTbl);
            this.Controls.Add(this.ChildsLastNameLabel);
            this.Controls.Add(this.ChildsLastNameDbcTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressVCLibLinkBox);
            this.Controls.Add(this.EhrRusPrk438Label);
            this.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
            this.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
            this.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.SexDbcComboBoxTbl);
            this.Controls.Add(this.MassLabel);
            this.Controls.Add(this.MassDbcTextBox);
            this.Controls.Add(this.LengthLabel);
            this.Controls.Add(this.LengthDbcTextBox);
            this.Controls.Add(this.WasBornInChildBirthLabel);
            this.Controls.Add(this.WasBornInChildBirthDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(459, 292);
            this.MinimumSize = new System.Drawing.Size(459, 292);
            this.Name = "CdaSectionSbinfoForm";
            this.Size = new System.Drawing.Size(459, 292);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcComboBoxTbl HasArrivedDbcComboBoxTbl;
        private DbcTextBox ChildsLastNameDbcTextBox;
        private VCLibLinkBox AddressVCLibLinkBox;
        private VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private DbcTextBox MassDbcTextBox;
        private DbcTextBox LengthDbcTextBox;
        private DbcTextBox WasBornInChildBirthDbcTextBox;
        private System.Windows.Forms.Label WasBornLabel;
        private System.Windows.Forms.Label WasDeadLabel;
        private System.Windows.Forms.Label HasArrivedLabel;
        private System.Windows.Forms.Label ChildsLastNameLabel;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label MassLabel;
        private System.Windows.Forms.Label LengthLabel;
        private System.Windows.Forms.Label WasBornInChildBirthLabel;
		private VCLibDateBox WasBornDateBox;
		private VCLibDateBox WasDeadDateBox;
		private VCLibDateBox BirthTimeDateBox;
		private VCLibDateBox DeathTimeDateBox;
	}
}
