using PriteTra.UI;
namespace AKUZ.Client
{
    partial class StateOfToothForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ActualDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ActualDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OdontolithDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TypeTtoothLabel = new System.Windows.Forms.Label();
            this.TypeTtoothDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.PartGroupBox = new System.Windows.Forms.GroupBox();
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DescriptionBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.GeneralConditionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.StateOfGumComboBox = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.PartGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ActualDateLabel
            // 
            this.ActualDateLabel.AutoSize = true;
            this.ActualDateLabel.Location = new System.Drawing.Point(3, 6);
            this.ActualDateLabel.Name = "ActualDateLabel";
            this.ActualDateLabel.Size = new System.Drawing.Size(108, 13);
            this.ActualDateLabel.TabIndex = 2;
            this.ActualDateLabel.Text = "Дата актуальности:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(4, 330);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 6;
            this.PostLabel.Text = "Должность:";
            // 
            // ActualDateVCLibDateBox
            // 
            this.ActualDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ActualDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ActualDateVCLibDateBox.ForceReadOnly = true;
            this.ActualDateVCLibDateBox.Location = new System.Drawing.Point(117, 3);
            this.ActualDateVCLibDateBox.Name = "ActualDateVCLibDateBox";
            this.ActualDateVCLibDateBox.Size = new System.Drawing.Size(132, 20);
            this.ActualDateVCLibDateBox.TabIndex = 0;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(78, 327);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.PostVCLibLinkBox.TabIndex = 7;
            // 
            // OdontolithDbcCheckBox
            // 
            this.OdontolithDbcCheckBox.AutoSize = true;
            this.OdontolithDbcCheckBox.Location = new System.Drawing.Point(399, 33);
            this.OdontolithDbcCheckBox.Name = "OdontolithDbcCheckBox";
            this.OdontolithDbcCheckBox.Size = new System.Drawing.Size(106, 17);
            this.OdontolithDbcCheckBox.TabIndex = 5;
            this.OdontolithDbcCheckBox.Text = " Зубной камень";
            this.OdontolithDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // TypeTtoothLabel
            // 
            this.TypeTtoothLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.TypeTtoothLabel.AutoSize = true;
            this.TypeTtoothLabel.Location = new System.Drawing.Point(3, 32);
            this.TypeTtoothLabel.Name = "TypeTtoothLabel";
            this.TypeTtoothLabel.Size = new System.Drawing.Size(55, 13);
            this.TypeTtoothLabel.TabIndex = 55;
            this.TypeTtoothLabel.Text = "Тип зуба:";
            // 
            // TypeTtoothDbcComboBoxTbl
            // 
            this.TypeTtoothDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.TypeTtoothDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeTtoothDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTtoothDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeTtoothDbcComboBoxTbl.Location = new System.Drawing.Point(117, 29);
            this.TypeTtoothDbcComboBoxTbl.Name = "TypeTtoothDbcComboBoxTbl";
            this.TypeTtoothDbcComboBoxTbl.Size = new System.Drawing.Size(132, 21);
            this.TypeTtoothDbcComboBoxTbl.TabIndex = 2;
            this.TypeTtoothDbcComboBoxTbl.OnEdited += new System.EventHandler(this.TypeTtoothDbcComboBoxTbl_OnEdited);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 83);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(501, 238);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.PartGroupBox);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(493, 212);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Части зуба";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // PartGroupBox
            // 
            this.PartGroupBox.Controls.Add(this.Part1ComboBox);
            this.PartGroupBox.Controls.Add(this.label2);
            this.PartGroupBox.Controls.Add(this.Part2ComboBox);
            this.PartGroupBox.Controls.Add(this.label6);
            this.PartGroupBox.Controls.Add(this.label3);
            this.PartGroupBox.Controls.Add(this.Part5ComboBox);
            this.PartGroupBox.Controls.Add(this.Part3ComboBox);
            this.PartGroupBox.Controls.Add(this.label5);
            this.PartGroupBox.Controls.Add(this.label4);
            this.PartGroupBox.Controls.Add(this.Part4ComboBox);
            this.PartGroupBox.Location = new System.Drawing.Point(6, 6);
            this.PartGroupBox.Name = "PartGroupBox";
            this.PartGroupBox.Size = new System.Drawing.Size(481, 134);
            this.PartGroupBox.TabIndex = 97;
            this.PartGroupBox.TabStop = false;
            this.PartGroupBox.Text = "Поверхности зуба";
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
            this.Part5ComboBox.TabIndex = 4;
            // 
            // Part3ComboBox
            // 
            this.Part3ComboBox.ChoiceAttributeMode = true;
            this.Part3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Part3ComboBox.FormattingEnabled = true;
            this.Part3ComboBox.Location = new System.Drawing.Point(41, 106);
            this.Part3ComboBox.Name = "Part3ComboBox";
            this.Part3ComboBox.Size = new System.Drawing.Size(132, 21);
            this.Part3ComboBox.TabIndex = 2;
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
            this.Part4ComboBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Root3ComboBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.Root2ComboBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Root1ComboBox);
            this.groupBox1.Location = new System.Drawing.Point(7, 146);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 61);
            this.groupBox1.TabIndex = 4;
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
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DescriptionBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(493, 212);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Описание";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescriptionBox.Location = new System.Drawing.Point(3, 3);
            this.DescriptionBox.Multiline = true;
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DescriptionBox.Size = new System.Drawing.Size(487, 206);
            this.DescriptionBox.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(266, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 13);
            this.label8.TabIndex = 101;
            this.label8.Text = "Общее состояние:";
            // 
            // GeneralConditionComboBox
            // 
            this.GeneralConditionComboBox.ChoiceAttributeMode = true;
            this.GeneralConditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GeneralConditionComboBox.FormattingEnabled = true;
            this.GeneralConditionComboBox.Location = new System.Drawing.Point(373, 6);
            this.GeneralConditionComboBox.Name = "GeneralConditionComboBox";
            this.GeneralConditionComboBox.Size = new System.Drawing.Size(132, 21);
            this.GeneralConditionComboBox.TabIndex = 3;
            this.GeneralConditionComboBox.OnEdited += new System.EventHandler(this.GeneralConditionComboBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "Состояние десны:";
            // 
            // StateOfGumComboBox
            // 
            this.StateOfGumComboBox.ChoiceAttributeMode = true;
            this.StateOfGumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateOfGumComboBox.FormattingEnabled = true;
            this.StateOfGumComboBox.Location = new System.Drawing.Point(117, 56);
            this.StateOfGumComboBox.Name = "StateOfGumComboBox";
            this.StateOfGumComboBox.Size = new System.Drawing.Size(132, 21);
            this.StateOfGumComboBox.TabIndex = 4;
            // 
            // StateOfToothForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GeneralConditionComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.StateOfGumComboBox);
            this.Controls.Add(this.TypeTtoothLabel);
            this.Controls.Add(this.OdontolithDbcCheckBox);
            this.Controls.Add(this.TypeTtoothDbcComboBoxTbl);
            this.Controls.Add(this.ActualDateLabel);
            this.Controls.Add(this.ActualDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(508, 351);
            this.MinimumSize = new System.Drawing.Size(508, 351);
            this.Name = "StateOfToothForm";
            this.Size = new System.Drawing.Size(508, 351);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.PartGroupBox.ResumeLayout(false);
            this.PartGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox ActualDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label ActualDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.DbcCheckBox OdontolithDbcCheckBox;
        private System.Windows.Forms.Label TypeTtoothLabel;
        private PriteTra.UI.DbcComboBoxTbl TypeTtoothDbcComboBoxTbl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcComboBoxTbl Part5ComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcComboBoxTbl Part4ComboBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl Part3ComboBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl Part2ComboBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl Part1ComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcComboBoxTbl Root3ComboBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcComboBoxTbl Root2ComboBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcComboBoxTbl Root1ComboBox;
        private System.Windows.Forms.GroupBox PartGroupBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcComboBoxTbl GeneralConditionComboBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcComboBoxTbl StateOfGumComboBox;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox DescriptionBox;



    }
}
