namespace AKUZ.Client
{
    partial class CdaSectionDocinfoRouteForm 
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
            this.RouteNumberLabel = new System.Windows.Forms.Label();
            this.MUAnswerNumberLabel = new System.Windows.Forms.Label();
            this.MUAnswerDateLabel = new System.Windows.Forms.Label();
            this.HospitalizationDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.RouteNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MUAnswerNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MUAnswerDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HospitalizationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RouteNumberLabel
            // 
            this.RouteNumberLabel.AutoSize = true;
            this.RouteNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.RouteNumberLabel.Location = new System.Drawing.Point(9, 4);
            this.RouteNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RouteNumberLabel.Name = "RouteNumberLabel";
            this.RouteNumberLabel.Size = new System.Drawing.Size(129, 15);
            this.RouteNumberLabel.TabIndex = 4;
            this.RouteNumberLabel.Text = "Номер направления:";
            // 
            // MUAnswerNumberLabel
            // 
            this.MUAnswerNumberLabel.AutoSize = true;
            this.MUAnswerNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.MUAnswerNumberLabel.Location = new System.Drawing.Point(9, 34);
            this.MUAnswerNumberLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MUAnswerNumberLabel.Name = "MUAnswerNumberLabel";
            this.MUAnswerNumberLabel.Size = new System.Drawing.Size(146, 19);
            this.MUAnswerNumberLabel.TabIndex = 6;
            this.MUAnswerNumberLabel.Text = "Номер ответа МО:";
            // 
            // MUAnswerDateLabel
            // 
            this.MUAnswerDateLabel.AutoSize = true;
            this.MUAnswerDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.MUAnswerDateLabel.Location = new System.Drawing.Point(9, 65);
            this.MUAnswerDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.MUAnswerDateLabel.Name = "MUAnswerDateLabel";
            this.MUAnswerDateLabel.Size = new System.Drawing.Size(135, 19);
            this.MUAnswerDateLabel.TabIndex = 8;
            this.MUAnswerDateLabel.Text = "Дата ответа МО:";
            // 
            // HospitalizationDateLabel
            // 
            this.HospitalizationDateLabel.AutoSize = true;
            this.HospitalizationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.HospitalizationDateLabel.Location = new System.Drawing.Point(9, 96);
            this.HospitalizationDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.HospitalizationDateLabel.Name = "HospitalizationDateLabel";
            this.HospitalizationDateLabel.Size = new System.Drawing.Size(213, 19);
            this.HospitalizationDateLabel.TabIndex = 10;
            this.HospitalizationDateLabel.Text = "Дата госпитализации в МО:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(9, 127);
            this.LpuMainLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(246, 15);
            this.LpuMainLabel.TabIndex = 12;
            this.LpuMainLabel.Text = "МО, оказывающая медицинскую помощь:";
            // 
            // RouteNumberDbcTextBox
            // 
            this.RouteNumberDbcTextBox.Location = new System.Drawing.Point(313, 4);
            this.RouteNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.RouteNumberDbcTextBox.Name = "RouteNumberDbcTextBox";
            this.RouteNumberDbcTextBox.Size = new System.Drawing.Size(297, 20);
            this.RouteNumberDbcTextBox.TabIndex = 5;
            // 
            // MUAnswerNumberDbcTextBox
            // 
            this.MUAnswerNumberDbcTextBox.Location = new System.Drawing.Point(313, 34);
            this.MUAnswerNumberDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MUAnswerNumberDbcTextBox.Name = "MUAnswerNumberDbcTextBox";
            this.MUAnswerNumberDbcTextBox.Size = new System.Drawing.Size(297, 20);
            this.MUAnswerNumberDbcTextBox.TabIndex = 7;
            // 
            // MUAnswerDateVCLibDateBox
            // 
            this.MUAnswerDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MUAnswerDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MUAnswerDateVCLibDateBox.Location = new System.Drawing.Point(313, 65);
            this.MUAnswerDateVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MUAnswerDateVCLibDateBox.Name = "MUAnswerDateVCLibDateBox";
            this.MUAnswerDateVCLibDateBox.Size = new System.Drawing.Size(159, 24);
            this.MUAnswerDateVCLibDateBox.TabIndex = 9;
            // 
            // HospitalizationDateVCLibDateBox
            // 
            this.HospitalizationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospitalizationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.HospitalizationDateVCLibDateBox.Location = new System.Drawing.Point(313, 96);
            this.HospitalizationDateVCLibDateBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HospitalizationDateVCLibDateBox.Name = "HospitalizationDateVCLibDateBox";
            this.HospitalizationDateVCLibDateBox.Size = new System.Drawing.Size(159, 24);
            this.HospitalizationDateVCLibDateBox.TabIndex = 11;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(313, 127);
            this.LpuMainVCLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(297, 24);
            this.LpuMainVCLibLinkBox.TabIndex = 13;
            // 
            // CdaSectionDocinfoRouteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.RouteNumberLabel);
            this.Controls.Add(this.RouteNumberDbcTextBox);
            this.Controls.Add(this.MUAnswerNumberLabel);
            this.Controls.Add(this.MUAnswerNumberDbcTextBox);
            this.Controls.Add(this.MUAnswerDateLabel);
            this.Controls.Add(this.MUAnswerDateVCLibDateBox);
            this.Controls.Add(this.HospitalizationDateLabel);
            this.Controls.Add(this.HospitalizationDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CdaSectionDocinfoRouteForm";
            this.Size = new System.Drawing.Size(492, 127);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox RouteNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox MUAnswerNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox MUAnswerDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox HospitalizationDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label RouteNumberLabel;
        private System.Windows.Forms.Label MUAnswerNumberLabel;
        private System.Windows.Forms.Label MUAnswerDateLabel;
        private System.Windows.Forms.Label HospitalizationDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
    }
}
