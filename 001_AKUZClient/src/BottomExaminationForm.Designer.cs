namespace AKUZ.Client
{
    partial class BottomExaminationForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extraParametersToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ScrollablePanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ExtraTempListBorderPanel = new System.Windows.Forms.Panel();
            this.ExtraTempListPanel = new System.Windows.Forms.Panel();
            this.topPanel = new System.Windows.Forms.Panel();
            this.MainTempListPanel = new System.Windows.Forms.Panel();
            this.OpenExtraParamsButton = new VCLib.WinForms.Controls.WinUIButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.ArterialHighPressureBox = new PriteTra.UI.DbcNumBox();
            this.HeartRetractionFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.SaturationNumBox = new PriteTra.UI.DbcNumBox();
            this.TemperatureNumBox = new PriteTra.UI.DbcNumBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ArterialLowPressureBox = new PriteTra.UI.DbcNumBox();
            this.label22 = new System.Windows.Forms.Label();
            this.BreathFrequenceBox = new PriteTra.UI.DbcNumBox();
            this.mainTopPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.LanletiaButton = new System.Windows.Forms.Button();
            this.Arxivbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ScrollablePanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.ExtraTempListBorderPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.MainTempListPanel.SuspendLayout();
            this.mainTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // extraParametersToolTip
            // 
            this.extraParametersToolTip.ToolTipTitle = "Дополнительные параметры";
            // 
            // ScrollablePanel
            // 
            this.ScrollablePanel.AutoScroll = true;
            this.ScrollablePanel.Controls.Add(this.MainPanel);
            this.ScrollablePanel.Controls.Add(this.topPanel);
            this.ScrollablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollablePanel.Location = new System.Drawing.Point(0, 0);
            this.ScrollablePanel.Name = "ScrollablePanel";
            this.ScrollablePanel.Size = new System.Drawing.Size(1152, 215);
            this.ScrollablePanel.TabIndex = 108;
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.AutoSize = true;
            this.MainPanel.BackColor = System.Drawing.SystemColors.Control;
            this.MainPanel.Controls.Add(this.ExtraTempListBorderPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 68);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1152, 147);
            this.MainPanel.TabIndex = 81;
            // 
            // ExtraTempListBorderPanel
            // 
            this.ExtraTempListBorderPanel.AutoScroll = true;
            this.ExtraTempListBorderPanel.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.ExtraTempListBorderPanel.Controls.Add(this.ExtraTempListPanel);
            this.ExtraTempListBorderPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExtraTempListBorderPanel.Location = new System.Drawing.Point(0, 0);
            this.ExtraTempListBorderPanel.Name = "ExtraTempListBorderPanel";
            this.ExtraTempListBorderPanel.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.ExtraTempListBorderPanel.Size = new System.Drawing.Size(786, 3);
            this.ExtraTempListBorderPanel.TabIndex = 107;
            this.ExtraTempListBorderPanel.Leave += new System.EventHandler(this.BottomExaminationForm_Leave);
            // 
            // ExtraTempListPanel
            // 
            this.ExtraTempListPanel.AutoScroll = true;
            this.ExtraTempListPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ExtraTempListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtraTempListPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExtraTempListPanel.Location = new System.Drawing.Point(0, 0);
            this.ExtraTempListPanel.Name = "ExtraTempListPanel";
            this.ExtraTempListPanel.Size = new System.Drawing.Size(785, 2);
            this.ExtraTempListPanel.TabIndex = 105;
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.SystemColors.Control;
            this.topPanel.Controls.Add(this.MainTempListPanel);
            this.topPanel.Controls.Add(this.mainTopPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1152, 68);
            this.topPanel.TabIndex = 5;
            // 
            // MainTempListPanel
            // 
            this.MainTempListPanel.BackColor = System.Drawing.SystemColors.Control;
            this.MainTempListPanel.Controls.Add(this.OpenExtraParamsButton);
            this.MainTempListPanel.Controls.Add(this.label18);
            this.MainTempListPanel.Controls.Add(this.label3);
            this.MainTempListPanel.Controls.Add(this.label23);
            this.MainTempListPanel.Controls.Add(this.label24);
            this.MainTempListPanel.Controls.Add(this.label5);
            this.MainTempListPanel.Controls.Add(this.label21);
            this.MainTempListPanel.Controls.Add(this.label4);
            this.MainTempListPanel.Controls.Add(this.label26);
            this.MainTempListPanel.Controls.Add(this.label25);
            this.MainTempListPanel.Controls.Add(this.ArterialHighPressureBox);
            this.MainTempListPanel.Controls.Add(this.HeartRetractionFrequenceBox);
            this.MainTempListPanel.Controls.Add(this.SaturationNumBox);
            this.MainTempListPanel.Controls.Add(this.TemperatureNumBox);
            this.MainTempListPanel.Controls.Add(this.label20);
            this.MainTempListPanel.Controls.Add(this.label2);
            this.MainTempListPanel.Controls.Add(this.ArterialLowPressureBox);
            this.MainTempListPanel.Controls.Add(this.label22);
            this.MainTempListPanel.Controls.Add(this.BreathFrequenceBox);
            this.MainTempListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTempListPanel.Location = new System.Drawing.Point(0, 36);
            this.MainTempListPanel.Name = "MainTempListPanel";
            this.MainTempListPanel.Size = new System.Drawing.Size(1152, 32);
            this.MainTempListPanel.TabIndex = 81;
            // 
            // OpenExtraParamsButton
            // 
            this.OpenExtraParamsButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.OpenExtraParamsButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.OpenExtraParamsButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.OpenExtraParamsButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.chevron_down;
            this.OpenExtraParamsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.OpenExtraParamsButton.Border = true;
            this.OpenExtraParamsButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.OpenExtraParamsButton.BorderSize = 1F;
            this.OpenExtraParamsButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.OpenExtraParamsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.OpenExtraParamsButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.OpenExtraParamsButton.FocusedBorder = false;
            this.OpenExtraParamsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenExtraParamsButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.OpenExtraParamsButton.Location = new System.Drawing.Point(763, 6);
            this.OpenExtraParamsButton.Name = "OpenExtraParamsButton";
            this.OpenExtraParamsButton.Radius = 4;
            this.OpenExtraParamsButton.Size = new System.Drawing.Size(22, 22);
            this.OpenExtraParamsButton.TabIndex = 0;
            this.OpenExtraParamsButton.UseVisualStyleBackColor = false;
            this.OpenExtraParamsButton.Click += new System.EventHandler(this.OpenExtraParamsButton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(8, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(141, 15);
            this.label18.TabIndex = 92;
            this.label18.Text = "Витальные параметры";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(677, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 15);
            this.label3.TabIndex = 97;
            this.label3.Text = "T";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(349, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 15);
            this.label23.TabIndex = 100;
            this.label23.Text = "ЧСС";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(231, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(12, 15);
            this.label24.TabIndex = 101;
            this.label24.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(730, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 15);
            this.label5.TabIndex = 96;
            this.label5.Text = "°C";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(530, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 15);
            this.label21.TabIndex = 93;
            this.label21.Text = " в мин.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(579, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 15);
            this.label4.TabIndex = 98;
            this.label4.Text = "SpO₂";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(161, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 15);
            this.label26.TabIndex = 103;
            this.label26.Text = "АД";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(292, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 15);
            this.label25.TabIndex = 102;
            this.label25.Text = "мм.рт.ст";
            // 
            // ArterialHighPressureBox
            // 
            this.ArterialHighPressureBox.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialHighPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialHighPressureBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArterialHighPressureBox.Location = new System.Drawing.Point(188, 5);
            this.ArterialHighPressureBox.MaxLength = 3;
            this.ArterialHighPressureBox.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            this.ArterialHighPressureBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ArterialHighPressureBox.Name = "ArterialHighPressureBox";
            this.ArterialHighPressureBox.Size = new System.Drawing.Size(40, 23);
            this.ArterialHighPressureBox.TabIndex = 86;
            this.ArterialHighPressureBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // HeartRetractionFrequenceBox
            // 
            this.HeartRetractionFrequenceBox.BackColor = System.Drawing.SystemColors.Info;
            this.HeartRetractionFrequenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeartRetractionFrequenceBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeartRetractionFrequenceBox.Location = new System.Drawing.Point(383, 5);
            this.HeartRetractionFrequenceBox.MaxLength = 3;
            this.HeartRetractionFrequenceBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.HeartRetractionFrequenceBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.HeartRetractionFrequenceBox.Name = "HeartRetractionFrequenceBox";
            this.HeartRetractionFrequenceBox.Size = new System.Drawing.Size(28, 23);
            this.HeartRetractionFrequenceBox.TabIndex = 88;
            this.HeartRetractionFrequenceBox.TextChanged += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // SaturationNumBox
            // 
            this.SaturationNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.SaturationNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SaturationNumBox.CheckRange = true;
            this.SaturationNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SaturationNumBox.Location = new System.Drawing.Point(615, 5);
            this.SaturationNumBox.MaxDecimal = 0;
            this.SaturationNumBox.MaxLength = 3;
            this.SaturationNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.SaturationNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SaturationNumBox.Name = "SaturationNumBox";
            this.SaturationNumBox.Size = new System.Drawing.Size(28, 23);
            this.SaturationNumBox.TabIndex = 90;
            this.SaturationNumBox.TextChanged += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // TemperatureNumBox
            // 
            this.TemperatureNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.TemperatureNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemperatureNumBox.CheckRange = true;
            this.TemperatureNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TemperatureNumBox.Location = new System.Drawing.Point(696, 5);
            this.TemperatureNumBox.MaxDecimal = 1;
            this.TemperatureNumBox.MaxValue = new decimal(new int[] { 43, 0, 0, 0 });
            this.TemperatureNumBox.MinValue = new decimal(new int[] { 35, 0, 0, 0 });
            this.TemperatureNumBox.Name = "TemperatureNumBox";
            this.TemperatureNumBox.Size = new System.Drawing.Size(28, 23);
            this.TemperatureNumBox.TabIndex = 91;
            this.TemperatureNumBox.TextChanged += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(464, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 15);
            this.label20.TabIndex = 95;
            this.label20.Text = "ЧДД";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(649, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 15);
            this.label2.TabIndex = 94;
            this.label2.Text = "%";
            // 
            // ArterialLowPressureBox
            // 
            this.ArterialLowPressureBox.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialLowPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialLowPressureBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArterialLowPressureBox.Location = new System.Drawing.Point(247, 5);
            this.ArterialLowPressureBox.MaxLength = 3;
            this.ArterialLowPressureBox.MaxValue = new decimal(new int[] { 300, 0, 0, 0 });
            this.ArterialLowPressureBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ArterialLowPressureBox.Name = "ArterialLowPressureBox";
            this.ArterialLowPressureBox.Size = new System.Drawing.Size(40, 23);
            this.ArterialLowPressureBox.TabIndex = 87;
            this.ArterialLowPressureBox.OnEdited += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(416, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 15);
            this.label22.TabIndex = 99;
            this.label22.Text = " в мин.";
            // 
            // BreathFrequenceBox
            // 
            this.BreathFrequenceBox.BackColor = System.Drawing.SystemColors.Info;
            this.BreathFrequenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BreathFrequenceBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BreathFrequenceBox.Location = new System.Drawing.Point(499, 5);
            this.BreathFrequenceBox.MaxLength = 3;
            this.BreathFrequenceBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.BreathFrequenceBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.BreathFrequenceBox.Name = "BreathFrequenceBox";
            this.BreathFrequenceBox.Size = new System.Drawing.Size(28, 23);
            this.BreathFrequenceBox.TabIndex = 89;
            this.BreathFrequenceBox.TextChanged += new System.EventHandler(this.TemperatureListNew_OnEdited);
            // 
            // mainTopPanel
            // 
            this.mainTopPanel.BackColor = System.Drawing.SystemColors.Control;
            this.mainTopPanel.Controls.Add(this.label1);
            this.mainTopPanel.Controls.Add(this.StatusComboBox);
            this.mainTopPanel.Controls.Add(this.LanletiaButton);
            this.mainTopPanel.Controls.Add(this.Arxivbutton);
            this.mainTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTopPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTopPanel.Name = "mainTopPanel";
            this.mainTopPanel.Size = new System.Drawing.Size(1152, 36);
            this.mainTopPanel.TabIndex = 105;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 79;
            this.label1.Text = "Состояние";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.Location = new System.Drawing.Point(76, 9);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(863, 21);
            this.StatusComboBox.TabIndex = 75;
            // 
            // LanletiaButton
            // 
            this.LanletiaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LanletiaButton.BackColor = System.Drawing.SystemColors.Control;
            this.LanletiaButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.LanletiaButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LanletiaButton.Image = global::AKUZ.Client.Properties.Resources.lanletia;
            this.LanletiaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LanletiaButton.Location = new System.Drawing.Point(1086, 6);
            this.LanletiaButton.Margin = new System.Windows.Forms.Padding(0);
            this.LanletiaButton.Name = "LanletiaButton";
            this.LanletiaButton.Size = new System.Drawing.Size(55, 25);
            this.LanletiaButton.TabIndex = 78;
            this.LanletiaButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LanletiaButton.UseVisualStyleBackColor = false;
            this.LanletiaButton.Click += new System.EventHandler(this.LanletiaButton_Click);
            // 
            // Arxivbutton
            // 
            this.Arxivbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arxivbutton.BackColor = System.Drawing.SystemColors.Control;
            this.Arxivbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Arxivbutton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Arxivbutton.Image = global::AKUZ.Client.Properties.Resources.bookmark_edit;
            this.Arxivbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Arxivbutton.Location = new System.Drawing.Point(942, 6);
            this.Arxivbutton.Margin = new System.Windows.Forms.Padding(0);
            this.Arxivbutton.Name = "Arxivbutton";
            this.Arxivbutton.Size = new System.Drawing.Size(144, 25);
            this.Arxivbutton.TabIndex = 76;
            this.Arxivbutton.Text = "Архив пациента";
            this.Arxivbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Arxivbutton.UseVisualStyleBackColor = false;
            this.Arxivbutton.Click += new System.EventHandler(this.Arxivbutton_Click);
            // 
            // BottomExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ScrollablePanel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "BottomExaminationForm";
            this.Size = new System.Drawing.Size(1152, 215);
            this.Leave += new System.EventHandler(this.BottomExaminationForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ScrollablePanel.ResumeLayout(false);
            this.ScrollablePanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ExtraTempListBorderPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.MainTempListPanel.ResumeLayout(false);
            this.MainTempListPanel.PerformLayout();
            this.mainTopPanel.ResumeLayout(false);
            this.mainTopPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip extraParametersToolTip;
        protected System.Windows.Forms.Panel MainPanel;
        protected System.Windows.Forms.Panel ExtraTempListBorderPanel;
        protected System.Windows.Forms.Panel ExtraTempListPanel;
        protected System.Windows.Forms.Panel topPanel;
        protected System.Windows.Forms.Panel MainTempListPanel;
        protected VCLib.WinForms.Controls.WinUIButton OpenExtraParamsButton;
        protected System.Windows.Forms.Label label18;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label23;
        protected System.Windows.Forms.Label label24;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label21;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Label label26;
        protected System.Windows.Forms.Label label25;
        protected PriteTra.UI.DbcNumBox ArterialHighPressureBox;
        protected PriteTra.UI.DbcNumBox HeartRetractionFrequenceBox;
        protected PriteTra.UI.DbcNumBox SaturationNumBox;
        protected PriteTra.UI.DbcNumBox TemperatureNumBox;
        protected System.Windows.Forms.Label label20;
        protected System.Windows.Forms.Label label2;
        protected PriteTra.UI.DbcNumBox ArterialLowPressureBox;
        protected System.Windows.Forms.Label label22;
        protected PriteTra.UI.DbcNumBox BreathFrequenceBox;
        protected System.Windows.Forms.Panel mainTopPanel;
        protected System.Windows.Forms.Label label1;
        protected PriteTra.UI.DbcComboBoxTbl StatusComboBox;
        protected System.Windows.Forms.Button LanletiaButton;
        protected System.Windows.Forms.Button Arxivbutton;
        public System.Windows.Forms.Panel ScrollablePanel;
    }
}
