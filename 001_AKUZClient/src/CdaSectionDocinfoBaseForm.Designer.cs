namespace AKUZ.Client
{
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System.Windows.Forms;

    partial class CdaSectionDocinfoBaseForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DbcTextBox CommentDbcTextBox;
        private VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private System.Windows.Forms.Label MedConclusionSeriesLabel;
        private System.Windows.Forms.Label MedConclusionNumberLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        protected DbcTextBox MedConclusionSeriesDbcTextBox;
        protected DbcTextBox MedConclusionNumberDbcTextBox;
        protected System.Windows.Forms.Button RequestNumberButton;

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
            this.MedConclusionSeriesLabel = new System.Windows.Forms.Label();
            this.MedConclusionNumberLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.MedConclusionSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedConclusionNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RequestNumberButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedConclusionSeriesLabel
            // 
            this.MedConclusionSeriesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MedConclusionSeriesLabel.AutoSize = true;
            this.MedConclusionSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedConclusionSeriesLabel.Location = new System.Drawing.Point(3, 116);
            this.MedConclusionSeriesLabel.Name = "MedConclusionSeriesLabel";
            this.MedConclusionSeriesLabel.Size = new System.Drawing.Size(181, 13);
            this.MedConclusionSeriesLabel.TabIndex = 4;
            this.MedConclusionSeriesLabel.Text = "Серия медицинского заключения:";
            // 
            // MedConclusionNumberLabel
            // 
            this.MedConclusionNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MedConclusionNumberLabel.AutoSize = true;
            this.MedConclusionNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedConclusionNumberLabel.Location = new System.Drawing.Point(3, 141);
            this.MedConclusionNumberLabel.Name = "MedConclusionNumberLabel";
            this.MedConclusionNumberLabel.Size = new System.Drawing.Size(178, 13);
            this.MedConclusionNumberLabel.TabIndex = 6;
            this.MedConclusionNumberLabel.Text = "Номер медициского заключения:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(3, 34);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(104, 13);
            this.CommentLabel.TabIndex = 8;
            this.CommentLabel.Text = "Коментарий врача:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(3, 8);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
            this.EhrRus876TV2P893Label.TabIndex = 10;
            this.EhrRus876TV2P893Label.Text = "Заключение:";
            // 
            // MedConclusionSeriesDbcTextBox
            // 
            this.MedConclusionSeriesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedConclusionSeriesDbcTextBox.Location = new System.Drawing.Point(193, 113);
            this.MedConclusionSeriesDbcTextBox.Name = "MedConclusionSeriesDbcTextBox";
            this.MedConclusionSeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MedConclusionSeriesDbcTextBox.TabIndex = 0;
            // 
            // MedConclusionNumberDbcTextBox
            // 
            this.MedConclusionNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedConclusionNumberDbcTextBox.Location = new System.Drawing.Point(193, 138);
            this.MedConclusionNumberDbcTextBox.Name = "MedConclusionNumberDbcTextBox";
            this.MedConclusionNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MedConclusionNumberDbcTextBox.TabIndex = 1;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Location = new System.Drawing.Point(193, 31);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(224, 46);
            this.CommentDbcTextBox.TabIndex = 3;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(193, 5);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 2;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // RequestNumberButton
            // 
            this.RequestNumberButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestNumberButton.Location = new System.Drawing.Point(6, 84);
            this.RequestNumberButton.Name = "RequestNumberButton";
            this.RequestNumberButton.Size = new System.Drawing.Size(411, 23);
            this.RequestNumberButton.TabIndex = 11;
            this.RequestNumberButton.Text = "Запросить номер";
            this.RequestNumberButton.UseVisualStyleBackColor = true;
            this.RequestNumberButton.Click += new System.EventHandler(this.RequestNumberButton_Click);
            // 
            // CdaSectionDocinfoBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.RequestNumberButton);
            this.Controls.Add(this.MedConclusionSeriesLabel);
            this.Controls.Add(this.MedConclusionSeriesDbcTextBox);
            this.Controls.Add(this.MedConclusionNumberLabel);
            this.Controls.Add(this.MedConclusionNumberDbcTextBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(423, 164);
            this.Name = "CdaSectionDocinfoBaseForm";
            this.Size = new System.Drawing.Size(423, 164);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
