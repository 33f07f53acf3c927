namespace AKUZ.Client
{
    partial class DocumentPacketCreationForm
    {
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
            this.EmdrTemplateVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SetPathToPostButton = new System.Windows.Forms.Button();
            this.PathToPostDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SetPathToDivisionButton = new System.Windows.Forms.Button();
            this.PathToDivisionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConditionDbcTextBox = new PriteTra.UI.DbcFormatedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EmdrTemplateVcLibLinkBox
            // 
            this.EmdrTemplateVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EmdrTemplateVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmdrTemplateVcLibLinkBox.EnteredText = "";
            this.EmdrTemplateVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EmdrTemplateVcLibLinkBox.Location = new System.Drawing.Point(244, 3);
            this.EmdrTemplateVcLibLinkBox.Name = "EmdrTemplateVcLibLinkBox";
            this.EmdrTemplateVcLibLinkBox.Size = new System.Drawing.Size(462, 20);
            this.EmdrTemplateVcLibLinkBox.TabIndex = 0;
            this.EmdrTemplateVcLibLinkBox.OnEdited += new System.EventHandler(this.EmdrTemplateVcLibLinkBox_OnEdited);
            // 
            // IsActiveDbcCheckBox
            // 
            this.IsActiveDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IsActiveDbcCheckBox.AutoSize = true;
            this.IsActiveDbcCheckBox.Location = new System.Drawing.Point(712, 6);
            this.IsActiveDbcCheckBox.Name = "IsActiveDbcCheckBox";
            this.IsActiveDbcCheckBox.Size = new System.Drawing.Size(85, 17);
            this.IsActiveDbcCheckBox.TabIndex = 1;
            this.IsActiveDbcCheckBox.Text = "Активность";
            this.IsActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // SetPathToPostButton
            // 
            this.SetPathToPostButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPathToPostButton.Location = new System.Drawing.Point(722, 27);
            this.SetPathToPostButton.Name = "SetPathToPostButton";
            this.SetPathToPostButton.Size = new System.Drawing.Size(75, 23);
            this.SetPathToPostButton.TabIndex = 9;
            this.SetPathToPostButton.Text = "Установить";
            this.SetPathToPostButton.UseVisualStyleBackColor = true;
            this.SetPathToPostButton.Click += new System.EventHandler(this.SetPathToPostButton_Click);
            // 
            // PathToPostDbcTextBox
            // 
            this.PathToPostDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PathToPostDbcTextBox.Location = new System.Drawing.Point(244, 29);
            this.PathToPostDbcTextBox.Name = "PathToPostDbcTextBox";
            this.PathToPostDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.PathToPostDbcTextBox.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Шаблон документа";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Путь до должности от объекта превращения";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Путь до отделения от объекта превращения";
            // 
            // SetPathToDivisionButton
            // 
            this.SetPathToDivisionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPathToDivisionButton.Location = new System.Drawing.Point(722, 53);
            this.SetPathToDivisionButton.Name = "SetPathToDivisionButton";
            this.SetPathToDivisionButton.Size = new System.Drawing.Size(75, 23);
            this.SetPathToDivisionButton.TabIndex = 13;
            this.SetPathToDivisionButton.Text = "Установить";
            this.SetPathToDivisionButton.UseVisualStyleBackColor = true;
            this.SetPathToDivisionButton.Click += new System.EventHandler(this.SetPathToDivisionButton_Click);
            // 
            // PathToDivisionDbcTextBox
            // 
            this.PathToDivisionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PathToDivisionDbcTextBox.Location = new System.Drawing.Point(244, 55);
            this.PathToDivisionDbcTextBox.Name = "PathToDivisionDbcTextBox";
            this.PathToDivisionDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.PathToDivisionDbcTextBox.TabIndex = 12;
            // 
            // ConditionDbcTextBox
            // 
            this.ConditionDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConditionDbcTextBox.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.None;
            this.ConditionDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.ConditionDbcTextBox.Name = "ConditionDbcTextBox";
            this.ConditionDbcTextBox.Size = new System.Drawing.Size(785, 347);
            this.ConditionDbcTextBox.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ConditionDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(791, 366);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Лексема-условие для создания";
            // 
            // DocumentPacketCreationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SetPathToDivisionButton);
            this.Controls.Add(this.PathToDivisionDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SetPathToPostButton);
            this.Controls.Add(this.PathToPostDbcTextBox);
            this.Controls.Add(this.IsActiveDbcCheckBox);
            this.Controls.Add(this.EmdrTemplateVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "DocumentPacketCreationForm";
            this.Size = new System.Drawing.Size(800, 450);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EmdrTemplateVcLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsActiveDbcCheckBox;
        private System.Windows.Forms.Button SetPathToPostButton;
        private PriteTra.UI.DbcTextBox PathToPostDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SetPathToDivisionButton;
        private PriteTra.UI.DbcTextBox PathToDivisionDbcTextBox;
        private PriteTra.UI.DbcFormatedTextBox ConditionDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
