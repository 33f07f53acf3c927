namespace AKUZ.Client
{
    partial class RouteToOperationForm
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
            this.components = new System.ComponentModel.Container();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.ConsultationTabPage = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.InformationTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.Otmenabutton = new System.Windows.Forms.Button();
            this.RemoveHoldbutton = new System.Windows.Forms.Button();
            this.Holdbutton = new System.Windows.Forms.Button();
            this.StructureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RouteTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.MedicalServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.AddServiceLibListView = new PriteTra.UI.DbcDataGridView();
            this.RsearchNameLabel = new PriteTra.UI.DbcLabel();
            this.FullOperationNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Indicatorpanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AnestesiologLinkBox = new PriteTra.UI.PostLinkBox();
            this.OperationResultButton = new System.Windows.Forms.Button();
            this.OperationDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeleteProtocolbutton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.SurgeonListView = new PriteTra.UI.VCLibListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.ConsultationTabPage.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddServiceLibListView)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(214, 302);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(268, 20);
            this.PostLinkBox.TabIndex = 8;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(98, 302);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(110, 20);
            this.RouteDateDateBox.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 305);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 139;
            this.label8.Text = "Дата / Врач";
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Location = new System.Drawing.Point(98, 61);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(384, 113);
            this.MkbTextBox.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 38);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(30, 13);
            this.label59.TabIndex = 136;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(98, 34);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 4;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 135;
            this.label17.Text = "Диагноз";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 182);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "Комментарии";
            // 
            // RefferalCommentTextBox
            // 
            this.RefferalCommentTextBox.Location = new System.Drawing.Point(98, 180);
            this.RefferalCommentTextBox.Multiline = true;
            this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            this.RefferalCommentTextBox.Size = new System.Drawing.Size(384, 117);
            this.RefferalCommentTextBox.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 13);
            this.label9.TabIndex = 118;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AgeLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PatientLabel);
            this.groupBox1.Controls.Add(this.SexLabel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(86, 47);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(80, 16);
            this.AgeLabel.TabIndex = 3;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(355, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Пол:";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(86, 22);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(80, 16);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // SexLabel
            // 
            this.SexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(395, 47);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(88, 16);
            this.SexLabel.TabIndex = 5;
            this.SexLabel.Text = "мужской";
            this.SexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "ФИО:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Возраст:";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.ConsultationTabPage);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Location = new System.Drawing.Point(4, 80);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(496, 565);
            this.MainTabControl.TabIndex = 0;
            // 
            // ConsultationTabPage
            // 
            this.ConsultationTabPage.Controls.Add(this.panel2);
            this.ConsultationTabPage.Controls.Add(this.StructureBedLinkBox);
            this.ConsultationTabPage.Controls.Add(this.DivisionLinkBox);
            this.ConsultationTabPage.Controls.Add(this.RouteTypeComboBox);
            this.ConsultationTabPage.Controls.Add(this.PostLinkBox);
            this.ConsultationTabPage.Controls.Add(this.RouteDateDateBox);
            this.ConsultationTabPage.Controls.Add(this.label9);
            this.ConsultationTabPage.Controls.Add(this.label8);
            this.ConsultationTabPage.Controls.Add(this.MkbTextBox);
            this.ConsultationTabPage.Controls.Add(this.label10);
            this.ConsultationTabPage.Controls.Add(this.label7);
            this.ConsultationTabPage.Controls.Add(this.label59);
            this.ConsultationTabPage.Controls.Add(this.RefferalCommentTextBox);
            this.ConsultationTabPage.Controls.Add(this.MkbLinkBox);
            this.ConsultationTabPage.Controls.Add(this.label6);
            this.ConsultationTabPage.Controls.Add(this.label4);
            this.ConsultationTabPage.Controls.Add(this.label17);
            this.ConsultationTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConsultationTabPage.Name = "ConsultationTabPage";
            this.ConsultationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConsultationTabPage.Size = new System.Drawing.Size(488, 539);
            this.ConsultationTabPage.TabIndex = 0;
            this.ConsultationTabPage.Text = "Направление";
            this.ConsultationTabPage.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.OldLace;
            this.panel2.Controls.Add(this.InformationTextBox);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.Otmenabutton);
            this.panel2.Controls.Add(this.RemoveHoldbutton);
            this.panel2.Controls.Add(this.Holdbutton);
            this.panel2.Location = new System.Drawing.Point(3, 379);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(479, 154);
            this.panel2.TabIndex = 141;
            // 
            // InformationTextBox
            // 
            this.InformationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InformationTextBox.ForceEditable = true;
            this.InformationTextBox.ForceReadOnly = true;
            this.InformationTextBox.Location = new System.Drawing.Point(4, 20);
            this.InformationTextBox.Multiline = true;
            this.InformationTextBox.Name = "InformationTextBox";
            this.InformationTextBox.Size = new System.Drawing.Size(469, 100);
            this.InformationTextBox.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(385, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(91, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Редактирование";
            this.linkLabel1.Click += new System.EventHandler(this.RoadMapbutton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(244, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Текущий статус оперативного вмешательства";
            // 
            // Otmenabutton
            // 
            this.Otmenabutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Otmenabutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Otmenabutton.Location = new System.Drawing.Point(4, 126);
            this.Otmenabutton.Name = "Otmenabutton";
            this.Otmenabutton.Size = new System.Drawing.Size(231, 25);
            this.Otmenabutton.TabIndex = 5;
            this.Otmenabutton.Text = "Отменить операцию насовсем";
            this.Otmenabutton.UseVisualStyleBackColor = true;
            this.Otmenabutton.Click += new System.EventHandler(this.Otmenabutton_Click);
            // 
            // RemoveHoldbutton
            // 
            this.RemoveHoldbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveHoldbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.RemoveHoldbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RemoveHoldbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemoveHoldbutton.Location = new System.Drawing.Point(440, 126);
            this.RemoveHoldbutton.Name = "RemoveHoldbutton";
            this.RemoveHoldbutton.Size = new System.Drawing.Size(35, 25);
            this.RemoveHoldbutton.TabIndex = 5;
            this.RemoveHoldbutton.UseVisualStyleBackColor = true;
            this.RemoveHoldbutton.Click += new System.EventHandler(this.RemoveHoldOperation_Click);
            // 
            // Holdbutton
            // 
            this.Holdbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Holdbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Holdbutton.Location = new System.Drawing.Point(241, 126);
            this.Holdbutton.Name = "Holdbutton";
            this.Holdbutton.Size = new System.Drawing.Size(193, 25);
            this.Holdbutton.TabIndex = 5;
            this.Holdbutton.Text = "Отложить операцию";
            this.Holdbutton.UseVisualStyleBackColor = true;
            this.Holdbutton.Click += new System.EventHandler(this.HoldOperation_Click);
            // 
            // StructureBedLinkBox
            // 
            this.StructureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedLinkBox.EnteredText = "";
            this.StructureBedLinkBox.Location = new System.Drawing.Point(98, 353);
            this.StructureBedLinkBox.Name = "StructureBedLinkBox";
            this.StructureBedLinkBox.Size = new System.Drawing.Size(384, 20);
            this.StructureBedLinkBox.TabIndex = 10;
            this.StructureBedLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(98, 327);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(384, 20);
            this.DivisionLinkBox.TabIndex = 9;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // RouteTypeComboBox
            // 
            this.RouteTypeComboBox.ChoiceAttributeMode = true;
            this.RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteTypeComboBox.FormattingEnabled = true;
            this.RouteTypeComboBox.Location = new System.Drawing.Point(98, 6);
            this.RouteTypeComboBox.Name = "RouteTypeComboBox";
            this.RouteTypeComboBox.Size = new System.Drawing.Size(384, 21);
            this.RouteTypeComboBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 357);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 136;
            this.label10.Text = "Профиль";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 331);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 136;
            this.label7.Text = "Отделение";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 135;
            this.label4.Text = "Тип";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.AnestesiologLinkBox);
            this.tabPage1.Controls.Add(this.OperationResultButton);
            this.tabPage1.Controls.Add(this.OperationDateBox);
            this.tabPage1.Controls.Add(this.DeleteProtocolbutton);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.SurgeonListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 539);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Сведения об операции";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(482, 326);
            this.tabControl1.TabIndex = 142;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.MedicalServiceLinkBox);
            this.tabPage3.Controls.Add(this.AddServiceLibListView);
            this.tabPage3.Controls.Add(this.RsearchNameLabel);
            this.tabPage3.Controls.Add(this.FullOperationNameTextBox);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(474, 300);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Сведения";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // MedicalServiceLinkBox
            // 
            this.MedicalServiceLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceLinkBox.EnteredText = "";
            this.MedicalServiceLinkBox.Location = new System.Drawing.Point(113, 6);
            this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            this.MedicalServiceLinkBox.Size = new System.Drawing.Size(354, 20);
            this.MedicalServiceLinkBox.TabIndex = 0;
            this.MedicalServiceLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceLinkBox_OnEdited);
            this.MedicalServiceLinkBox.OnSelecting += new System.EventHandler(this.MedicalServiceLinkBox_OnSelecting_1);
            // 
            // AddServiceLibListView
            // 
            this.AddServiceLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLibListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddServiceLibListView.Context = null;
            this.AddServiceLibListView.DataObject = null;
            this.AddServiceLibListView.ForceEditable = false;
            this.AddServiceLibListView.ForceReadOnly = false;
            this.AddServiceLibListView.Location = new System.Drawing.Point(6, 75);
            this.AddServiceLibListView.Name = "AddServiceLibListView";
            this.AddServiceLibListView.ParentControl = null;
            this.AddServiceLibListView.Size = new System.Drawing.Size(461, 122);
            this.AddServiceLibListView.StyleType = null;
            this.AddServiceLibListView.TabIndex = 140;
            this.AddServiceLibListView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.AddServiceLibListView_EditingControlShowing);
            // 
            // RsearchNameLabel
            // 
            this.RsearchNameLabel.Location = new System.Drawing.Point(109, 34);
            this.RsearchNameLabel.Name = "RsearchNameLabel";
            this.RsearchNameLabel.Size = new System.Drawing.Size(358, 23);
            this.RsearchNameLabel.TabIndex = 139;
            this.RsearchNameLabel.Text = "Наименование";
            // 
            // FullOperationNameTextBox
            // 
            this.FullOperationNameTextBox.Location = new System.Drawing.Point(6, 216);
            this.FullOperationNameTextBox.Multiline = true;
            this.FullOperationNameTextBox.Name = "FullOperationNameTextBox";
            this.FullOperationNameTextBox.Size = new System.Drawing.Size(461, 80);
            this.FullOperationNameTextBox.TabIndex = 138;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 200);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(305, 13);
            this.label12.TabIndex = 136;
            this.label12.Text = "Развернутое наименование оперативного вмешательства";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 136;
            this.label13.Text = "Услуга";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 136;
            this.label3.Text = "Базовая операция";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(146, 13);
            this.label14.TabIndex = 137;
            this.label14.Text = "Дополнительные операции";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(474, 300);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Индикаторы";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.OldLace;
            this.panel3.Controls.Add(this.Indicatorpanel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(468, 294);
            this.panel3.TabIndex = 141;
            // 
            // Indicatorpanel
            // 
            this.Indicatorpanel.BackColor = System.Drawing.SystemColors.Info;
            this.Indicatorpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Indicatorpanel.Location = new System.Drawing.Point(0, 0);
            this.Indicatorpanel.Name = "Indicatorpanel";
            this.Indicatorpanel.Size = new System.Drawing.Size(468, 294);
            this.Indicatorpanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::AKUZ.Client.Properties.Resources.chart;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(463, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(21, 21);
            this.panel1.TabIndex = 3;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // AnestesiologLinkBox
            // 
            this.AnestesiologLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnestesiologLinkBox.EnteredText = "";
            this.AnestesiologLinkBox.Location = new System.Drawing.Point(115, 486);
            this.AnestesiologLinkBox.Name = "AnestesiologLinkBox";
            this.AnestesiologLinkBox.Size = new System.Drawing.Size(370, 20);
            this.AnestesiologLinkBox.TabIndex = 140;
            // 
            // OperationResultButton
            // 
            this.OperationResultButton.BackColor = System.Drawing.Color.Aquamarine;
            this.OperationResultButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OperationResultButton.Location = new System.Drawing.Point(10, 513);
            this.OperationResultButton.Name = "OperationResultButton";
            this.OperationResultButton.Size = new System.Drawing.Size(352, 21);
            this.OperationResultButton.TabIndex = 4;
            this.OperationResultButton.Text = "Внести стат.данные об операции";
            this.OperationResultButton.UseVisualStyleBackColor = false;
            this.OperationResultButton.Click += new System.EventHandler(this.OperationResultButton_Click);
            // 
            // OperationDateBox
            // 
            this.OperationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationDateBox.Location = new System.Drawing.Point(298, 338);
            this.OperationDateBox.Name = "OperationDateBox";
            this.OperationDateBox.Size = new System.Drawing.Size(161, 21);
            this.OperationDateBox.TabIndex = 2;
            // 
            // DeleteProtocolbutton
            // 
            this.DeleteProtocolbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteProtocolbutton.Location = new System.Drawing.Point(365, 512);
            this.DeleteProtocolbutton.Name = "DeleteProtocolbutton";
            this.DeleteProtocolbutton.Size = new System.Drawing.Size(120, 22);
            this.DeleteProtocolbutton.TabIndex = 5;
            this.DeleteProtocolbutton.Text = "Удалить данные";
            this.DeleteProtocolbutton.UseVisualStyleBackColor = true;
            this.DeleteProtocolbutton.Click += new System.EventHandler(this.DeleteProtocolbutton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 490);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 139;
            this.label16.Text = "Анестезиолог";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 366);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 13);
            this.label15.TabIndex = 138;
            this.label15.Text = "Оперирующая бригада";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 341);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(175, 13);
            this.label11.TabIndex = 135;
            this.label11.Text = "Запланированная дата операции";
            // 
            // SurgeonListView
            // 
            this.SurgeonListView.CanAddObjects = false;
            this.SurgeonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11});
            this.SurgeonListView.ForceReadOnly = true;
            this.SurgeonListView.FullRowSelect = true;
            this.SurgeonListView.GridLines = true;
            this.SurgeonListView.HideSelection = false;
            this.SurgeonListView.Location = new System.Drawing.Point(10, 384);
            this.SurgeonListView.MultiSelect = false;
            this.SurgeonListView.Name = "SurgeonListView";
            this.SurgeonListView.SelectedObject = null;
            this.SurgeonListView.ShowItemToolTips = true;
            this.SurgeonListView.Size = new System.Drawing.Size(475, 95);
            this.SurgeonListView.StyleType = null;
            this.SurgeonListView.TabIndex = 2;
            this.SurgeonListView.UseCompatibleStateImageBehavior = false;
            this.SurgeonListView.View = System.Windows.Forms.View.Details;
            this.SurgeonListView.ViewFilter = null;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Роль";
            this.columnHeader10.Width = 99;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Работник";
            this.columnHeader11.Width = 231;
            // 
            // RouteToOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(502, 648);
            this.MinimumSize = new System.Drawing.Size(502, 648);
            this.Name = "RouteToOperationForm";
            this.Size = new System.Drawing.Size(502, 648);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.ConsultationTabPage.ResumeLayout(false);
            this.ConsultationTabPage.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddServiceLibListView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel PatientLabel;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private System.Windows.Forms.Label label59;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox RefferalCommentTextBox;        
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.VCLibDateBox RouteDateDateBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage ConsultationTabPage;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl RouteTypeComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.VCLibDateBox OperationDateBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel Indicatorpanel;
        private PriteTra.UI.VCLibListView SurgeonListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Button OperationResultButton;
        private System.Windows.Forms.Button DeleteProtocolbutton;
        private PriteTra.UI.VCLibLinkBox StructureBedLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button Otmenabutton;
        private System.Windows.Forms.Button RemoveHoldbutton;
        private System.Windows.Forms.Button Holdbutton;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel2;
        private PriteTra.UI.DbcTextBox InformationTextBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel3;
        private PriteTra.UI.PostLinkBox AnestesiologLinkBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcTextBox FullOperationNameTextBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcLabel RsearchNameLabel;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcDataGridView AddServiceLibListView;
        private PriteTra.UI.MedicalServiceLinkBox MedicalServiceLinkBox;
    }
}
