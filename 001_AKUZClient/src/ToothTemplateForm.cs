/*
 * Designer half of ToothTemplateForm. InitializeComponent builds a fixed 505x501 layout with a
 * name box, an active flag, a tooth directory link, and type, gum and condition combo boxes. It
 * adds group boxes for five surfaces and three roots, a services list, and post and users links.
 * It wires all ten combo boxes' OnEdited to one shared handler and the services list's OnAdd,
 * while data binding happens later in CustomInitControls.
 */
namespace AKUZ.Client
{
    partial class ToothTemplateForm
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
            // components is disposed only when disposing is true, while base.Dispose runs in every
            // case.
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
            this.DirectoryOfTeethLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.UsersLabel = new System.Windows.Forms.Label();
            this.DirectoryOfTeethVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ToothTemplateLinkMedicalServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Part1ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.Part2ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Part5ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.Part3ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Part4ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Root3ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label10 = new System.Windows.Forms.Label();
            this.Root2ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.Root1ComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.GeneralConditionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.StateOfGumComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TypeTtoothLabel = new System.Windows.Forms.Label();
            this.TypeTtoothDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ServiceGroupBox = new System.Windows.Forms.GroupBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ServiceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DirectoryOfTeethLabel
            // 
            this.DirectoryOfTeethLabel.AutoSize = true;
            this.DirectoryOfTeethLabel.Location = new System.Drawing.Point(3, 32);
            this.DirectoryOfTeethLabel.Name = "DirectoryOfTeethLabel";
            this.DirectoryOfTeethLabel.Size = new System.Drawing.Size(102, 13);
            this.DirectoryOfTeethLabel.TabIndex = 0;
            this.DirectoryOfTeethLabel.Text = "Справочник зубов:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(12, 454);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 24;
            this.PostLabel.Text = "Должность:";
            // 
            // UsersLabel
            // 
            this.UsersLabel.AutoSize = true;
            this.UsersLabel.Location = new System.Drawing.Point(12, 480);
            this.UsersLabel.Name = "UsersLabel";
            this.UsersLabel.Size = new System.Drawing.Size(131, 13);
            this.UsersLabel.TabIndex = 26;
            this.UsersLabel.Text = "Пользователи системы:";
            // 
            // DirectoryOfTeethVCLibLinkBox
            // 
            this.DirectoryOfTeethVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DirectoryOfTeethVCLibLinkBox.EnteredText = "";
            this.DirectoryOfTeethVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DirectoryOfTeethVCLibLinkBox.Location = new System.Drawing.Point(111, 29);
            this.DirectoryOfTeethVCLibLinkBox.Name = "DirectoryOfTeethVCLibLinkBox";
            this.DirectoryOfTeethVCLibLinkBox.Size = new System.Drawing.Size(391, 20);
            this.DirectoryOfTeethVCLibLinkBox.TabIndex = 0;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(149, 451);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.PostVCLibLinkBox.TabIndex = 8;
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UsersVCLibLinkBox.ForceReadOnly = true;
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(149, 477);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
            this.UsersVCLibLinkBox.TabIndex = 9;
            // 
            // ActiveDbcCheckBox
            // 
            this.ActiveDbcCheckBox.AutoSize = true;
            this.ActiveDbcCheckBox.Location = new System.Drawing.Point(426, 5);
            this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
            this.ActiveDbcCheckBox.Size = new System.Drawing.Size(76, 17);
            this.ActiveDbcCheckBox.TabIndex = 1;
            this.ActiveDbcCheckBox.Text = "Активный";
            this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ToothTemplateLinkMedicalServicesDbcListView2
            // 
            this.ToothTemplateLinkMedicalServicesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToothTemplateLinkMedicalServicesDbcListView2.ForceReadOnly = false;
            this.ToothTemplateLinkMedicalServicesDbcListView2.FullRowSelect = true;
            this.ToothTemplateLinkMedicalServicesDbcListView2.GridLines = true;
            this.ToothTemplateLinkMedicalServicesDbcListView2.HideSelection = false;
            this.ToothTemplateLinkMedicalServicesDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.ToothTemplateLinkMedicalServicesDbcListView2.Name = "ToothTemplateLinkMedicalServicesDbcListView2";
            this.ToothTemplateLinkMedicalServicesDbcListView2.SelectedObject = null;
            this.ToothTemplateLinkMedicalServicesDbcListView2.ShowItemToolTips = true;
            this.ToothTemplateLinkMedicalServicesDbcListView2.Size = new System.Drawing.Size(494, 97);
            this.ToothTemplateLinkMedicalServicesDbcListView2.StyleType = null;
            this.ToothTemplateLinkMedicalServicesDbcListView2.TabIndex = 0;
            this.ToothTemplateLinkMedicalServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ToothTemplateLinkMedicalServicesDbcListView2.View = System.Windows.Forms.View.Details;
            this.ToothTemplateLinkMedicalServicesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ToothTemplateLinkMedicalServicesDbcListView2_OnAdd);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Part1ComboBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.Part2ComboBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Part5ComboBox);
            this.groupBox2.Controls.Add(this.Part3ComboBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.Part4ComboBox);
            this.groupBox2.Location = new System.Drawing.Point(2, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 134);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Поверхности зуба";
            // 
            // Part1ComboBox
            // 
            this.Part1ComboBox.ChoiceAttributeMode = true;
            this.Part1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part1ComboBox.FormattingEnabled = true;
            this.Part1ComboBox.Location = new System.Drawing.Point(41, 37);
            this.Part1ComboBox.Name = "Part1ComboBox";
            this.Part1ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part1ComboBox.TabIndex = 0;
            this.Part1ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 60;
            this.label2.Text = "Небная(язычная):";
            // 
            // Part2ComboBox
            // 
            this.Part2ComboBox.ChoiceAttributeMode = true;
            this.Part2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part2ComboBox.FormattingEnabled = true;
            this.Part2ComboBox.Location = new System.Drawing.Point(333, 37);
            this.Part2ComboBox.Name = "Part2ComboBox";
            this.Part2ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part2ComboBox.TabIndex = 1;
            this.Part2ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(213, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 68;
            this.label6.Text = "Жевательная:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Медиальная:";
            // 
            // Part5ComboBox
            // 
            this.Part5ComboBox.ChoiceAttributeMode = true;
            this.Part5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part5ComboBox.FormattingEnabled = true;
            this.Part5ComboBox.Location = new System.Drawing.Point(188, 71);
            this.Part5ComboBox.Name = "Part5ComboBox";
            this.Part5ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part5ComboBox.TabIndex = 2;
            this.Part5ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // Part3ComboBox
            // 
            this.Part3ComboBox.ChoiceAttributeMode = true;
            this.Part3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part3ComboBox.FormattingEnabled = true;
            this.Part3ComboBox.Location = new System.Drawing.Point(41, 106);
            this.Part3ComboBox.Name = "Part3ComboBox";
            this.Part3ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part3ComboBox.TabIndex = 3;
            this.Part3ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(367, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "Дистальная:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Вестибулярная(щечная):";
            // 
            // Part4ComboBox
            // 
            this.Part4ComboBox.ChoiceAttributeMode = true;
            this.Part4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part4ComboBox.FormattingEnabled = true;
            this.Part4ComboBox.Location = new System.Drawing.Point(333, 106);
            this.Part4ComboBox.Name = "Part4ComboBox";
            this.Part4ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part4ComboBox.TabIndex = 4;
            this.Part4ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Root3ComboBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Root2ComboBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Root1ComboBox);
            this.groupBox1.Location = new System.Drawing.Point(2, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 61);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Корни";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(365, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 94;
            this.label11.Text = "Корень 3:";
            // 
            // Root3ComboBox
            // 
            this.Root3ComboBox.ChoiceAttributeMode = true;
            this.Root3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Root3ComboBox.FormattingEnabled = true;
            this.Root3ComboBox.Location = new System.Drawing.Point(332, 29);
            this.Root3ComboBox.Name = "Root3ComboBox";
            this.Root3ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Root3ComboBox.TabIndex = 2;
            this.Root3ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(222, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 92;
            this.label10.Text = "Корень 2:";
            // 
            // Root2ComboBox
            // 
            this.Root2ComboBox.ChoiceAttributeMode = true;
            this.Root2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Root2ComboBox.FormattingEnabled = true;
            this.Root2ComboBox.Location = new System.Drawing.Point(183, 30);
            this.Root2ComboBox.Name = "Root2ComboBox";
            this.Root2ComboBox.Size = new System.Drawing.Size(136, 21);
            this.Root2ComboBox.TabIndex = 1;
            this.Root2ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 90;
            this.label9.Text = "Корень 1:";
            // 
            // Root1ComboBox
            // 
            this.Root1ComboBox.ChoiceAttributeMode = true;
            this.Root1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Root1ComboBox.FormattingEnabled = true;
            this.Root1ComboBox.Location = new System.Drawing.Point(40, 30);
            this.Root1ComboBox.Name = "Root1ComboBox";
            this.Root1ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Root1ComboBox.TabIndex = 0;
            this.Root1ComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(246, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 108;
            this.label8.Text = "Общее состояние:";
            // 
            // GeneralConditionComboBox
            // 
            this.GeneralConditionComboBox.ChoiceAttributeMode = true;
            this.GeneralConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GeneralConditionComboBox.FormattingEnabled = true;
            this.GeneralConditionComboBox.Location = new System.Drawing.Point(353, 55);
            this.GeneralConditionComboBox.Name = "GeneralConditionComboBox";
            this.GeneralConditionComboBox.Size = new System.Drawing.Size(149, 21);
            this.GeneralConditionComboBox.TabIndex = 3;
            this.GeneralConditionComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 107;
            this.label7.Text = "Состояние десны:";
            // 
            // StateOfGumComboBox
            // 
            this.StateOfGumComboBox.ChoiceAttributeMode = true;
            this.StateOfGumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateOfGumComboBox.FormattingEnabled = true;
            this.StateOfGumComboBox.Location = new System.Drawing.Point(111, 85);
            this.StateOfGumComboBox.Name = "StateOfGumComboBox";
            this.StateOfGumComboBox.Size = new System.Drawing.Size(128, 21);
            this.StateOfGumComboBox.TabIndex = 4;
            this.StateOfGumComboBox.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // TypeTtoothLabel
            // 
            this.TypeTtoothLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TypeTtoothLabel.AutoSize = true;
            this.TypeTtoothLabel.Location = new System.Drawing.Point(2, 58);
            this.TypeTtoothLabel.Name = "TypeTtoothLabel";
            this.TypeTtoothLabel.Size = new System.Drawing.Size(55, 13);
            this.TypeTtoothLabel.TabIndex = 106;
            this.TypeTtoothLabel.Text = "Тип зуба:";
            // 
            // TypeTtoothDbcComboBoxTbl
            // 
            this.TypeTtoothDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeTtoothDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTtoothDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeTtoothDbcComboBoxTbl.Location = new System.Drawing.Point(111, 55);
            this.TypeTtoothDbcComboBoxTbl.Name = "TypeTtoothDbcComboBoxTbl";
            this.TypeTtoothDbcComboBoxTbl.Size = new System.Drawing.Size(128, 21);
            this.TypeTtoothDbcComboBoxTbl.TabIndex = 2;
            this.TypeTtoothDbcComboBoxTbl.OnEdited += new System.EventHandler(this.TypeToothDbcComboBoxTbl_OnEdited);
            // 
            // ServiceGroupBox
            // 
            this.ServiceGroupBox.Controls.Add(this.ToothTemplateLinkMedicalServicesDbcListView2);
            this.ServiceGroupBox.Location = new System.Drawing.Point(3, 329);
            this.ServiceGroupBox.Name = "ServiceGroupBox";
            this.ServiceGroupBox.Size = new System.Drawing.Size(500, 116);
            this.ServiceGroupBox.TabIndex = 7;
            this.ServiceGroupBox.TabStop = false;
            this.ServiceGroupBox.Text = "Услуги";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(111, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(309, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 110;
            this.label1.Text = "Наименование:";
            // 
            // ToothTemplateForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.ServiceGroupBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GeneralConditionComboBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DirectoryOfTeethLabel);
            this.Controls.Add(this.StateOfGumComboBox);
            this.Controls.Add(this.DirectoryOfTeethVCLibLinkBox);
            this.Controls.Add(this.TypeTtoothLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.TypeTtoothDbcComboBoxTbl);
            this.Controls.Add(this.UsersLabel);
            this.Controls.Add(this.UsersVCLibLinkBox);
            this.Controls.Add(this.ActiveDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(505, 501);
            this.MinimumSize = new System.Drawing.Size(505, 501);
            this.Name = "ToothTemplateForm";
            this.Size = new System.Drawing.Size(505, 501);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ServiceGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.VCLibLinkBox DirectoryOfTeethVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        /// <summary>
        /// ForceReadOnly is set to true on this box in InitializeComponent, though
        /// CustomInitControls still binds it to sipUsers.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox ActiveDbcCheckBox;
        private PriteTra.UI.DbcListView2 ToothTemplateLinkMedicalServicesDbcListView2;
        private System.Windows.Forms.Label DirectoryOfTeethLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label UsersLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Part1 to Part5, Root1 to Root3, GeneralConditionComboBox, StateOfGumComboBox and
        /// TypeTtoothDbcComboBoxTbl all share TypeToothDbcComboBoxTbl_OnEdited, so only the most
        /// recently edited of them keeps a value.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl Part1ComboBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl Part2ComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl Part5ComboBox;
        private PriteTra.UI.DbcComboBoxTbl Part3ComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl Part4ComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcComboBoxTbl Root3ComboBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcComboBoxTbl Root2ComboBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcComboBoxTbl Root1ComboBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcComboBoxTbl GeneralConditionComboBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcComboBoxTbl StateOfGumComboBox;
        private System.Windows.Forms.Label TypeTtoothLabel;
        private PriteTra.UI.DbcComboBoxTbl TypeTtoothDbcComboBoxTbl;
        private System.Windows.Forms.GroupBox ServiceGroupBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label label1;
    }
}
