namespace AKUZ.Client
{
    partial class PrgEventForm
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DirectionButton = new System.Windows.Forms.Button();
            this.DirectorDORDERELComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label5 = new System.Windows.Forms.Label();
            this.DirectionDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventPerposeComboBox
            // 
            this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EventPerposeComboBox.EnumAutoFillMode = true;
            this.EventPerposeComboBox.Location = new System.Drawing.Point(114, 83);
            this.EventPerposeComboBox.Name = "EventPerposeComboBox";
            this.EventPerposeComboBox.Size = new System.Drawing.Size(311, 21);
            this.EventPerposeComboBox.TabIndex = 4;
            this.EventPerposeComboBox.OnEdited += new System.EventHandler(this.EventPerposeComboBox_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Цель обращения";
            // 
            // EventDateDTP
            // 
            this.EventDateDTP.EditTextInShortDateFromat = true;
            this.EventDateDTP.Location = new System.Drawing.Point(114, 113);
            this.EventDateDTP.Name = "EventDateDTP";
            this.EventDateDTP.Size = new System.Drawing.Size(143, 20);
            this.EventDateDTP.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Дата обращения";
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.ForceReadOnly = true;
            this.LpuLinkBox.Location = new System.Drawing.Point(114, 56);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(311, 20);
            this.LpuLinkBox.TabIndex = 3;
            this.LpuLinkBox.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "Направившая МО";
            // 
            // DirectionButton
            // 
            this.DirectionButton.Location = new System.Drawing.Point(257, 28);
            this.DirectionButton.Name = "DirectionButton";
            this.DirectionButton.Size = new System.Drawing.Size(168, 23);
            this.DirectionButton.TabIndex = 2;
            this.DirectionButton.TabStop = false;
            this.DirectionButton.Text = "Направление";
            this.DirectionButton.UseVisualStyleBackColor = true;
            this.DirectionButton.Click += new System.EventHandler(this.DirectionButton_Click);
            // 
            // DirectorDORDERELComboBox
            // 
            this.DirectorDORDERELComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectorDORDERELComboBox.Location = new System.Drawing.Point(114, 3);
            this.DirectorDORDERELComboBox.Name = "DirectorDORDERELComboBox";
            this.DirectorDORDERELComboBox.Size = new System.Drawing.Size(311, 21);
            this.DirectorDORDERELComboBox.TabIndex = 0;
            this.DirectorDORDERELComboBox.SelectedIndexChanged += new System.EventHandler(this.DirectorDORDERELComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = "Кем направлен";
            // 
            // DirectionDateDTP
            // 
            this.DirectionDateDTP.EditTextInShortDateFromat = true;
            this.DirectionDateDTP.Location = new System.Drawing.Point(114, 30);
            this.DirectionDateDTP.Name = "DirectionDateDTP";
            this.DirectionDateDTP.Size = new System.Drawing.Size(137, 20);
            this.DirectionDateDTP.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 98;
            this.label3.Text = "Дата направления";
            // 
            // PrgEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LpuLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DirectionButton);
            this.Controls.Add(this.DirectorDORDERELComboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DirectionDateDTP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EventPerposeComboBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EventDateDTP);
            this.Controls.Add(this.label4);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(441, 139);
            this.MinimumSize = new System.Drawing.Size(441, 139);
            this.Name = "PrgEventForm";
            this.Size = new System.Drawing.Size(441, 139);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox EventDateDTP;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox LpuLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button DirectionButton;
        private PriteTra.UI.DbcComboBoxTbl DirectorDORDERELComboBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox DirectionDateDTP;
        private System.Windows.Forms.Label label3;



    }
}
