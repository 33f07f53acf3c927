namespace AKUZ.Client {
    public partial class CdaSectionDocinfoTravellingForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.EhrRusD7NUFL5QDBLabel = new System.Windows.Forms.Label();
            this.BusinessTripDurationLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRusD7NUFL5QDBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BusinessTripDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusD7NUFL5QDBLabel
            // 
            this.EhrRusD7NUFL5QDBLabel.AutoSize = true;
            this.EhrRusD7NUFL5QDBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusD7NUFL5QDBLabel.Location = new System.Drawing.Point(7, 3);
            this.EhrRusD7NUFL5QDBLabel.Name = "EhrRusD7NUFL5QDBLabel";
            this.EhrRusD7NUFL5QDBLabel.Size = new System.Drawing.Size(77, 13);
            this.EhrRusD7NUFL5QDBLabel.TabIndex = 4;
            this.EhrRusD7NUFL5QDBLabel.Text = "Страны мира:";
            // 
            // BusinessTripDurationLabel
            // 
            this.BusinessTripDurationLabel.AutoSize = true;
            this.BusinessTripDurationLabel.BackColor = System.Drawing.Color.Transparent;
            this.BusinessTripDurationLabel.Location = new System.Drawing.Point(7, 28);
            this.BusinessTripDurationLabel.Name = "BusinessTripDurationLabel";
            this.BusinessTripDurationLabel.Size = new System.Drawing.Size(112, 13);
            this.BusinessTripDurationLabel.TabIndex = 6;
            this.BusinessTripDurationLabel.Text = "Срок командировки:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(7, 53);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(72, 13);
            this.EhrRus876TV2P893Label.TabIndex = 8;
            this.EhrRus876TV2P893Label.Text = "Заключение:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(7, 78);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(112, 13);
            this.CommentLabel.TabIndex = 10;
            this.CommentLabel.Text = "Комментарий врача:";
            // 
            // EhrRusD7NUFL5QDBVCLibLinkBox
            // 
            this.EhrRusD7NUFL5QDBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD7NUFL5QDBVCLibLinkBox.EnteredText = "";
            this.EhrRusD7NUFL5QDBVCLibLinkBox.Location = new System.Drawing.Point(148, 3);
            this.EhrRusD7NUFL5QDBVCLibLinkBox.Name = "EhrRusD7NUFL5QDBVCLibLinkBox";
            this.EhrRusD7NUFL5QDBVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.EhrRusD7NUFL5QDBVCLibLinkBox.TabIndex = 0;
            // 
            // BusinessTripDurationDbcTextBox
            // 
            this.BusinessTripDurationDbcTextBox.Location = new System.Drawing.Point(148, 28);
            this.BusinessTripDurationDbcTextBox.Name = "BusinessTripDurationDbcTextBox";
            this.BusinessTripDurationDbcTextBox.Size = new System.Drawing.Size(339, 20);
            this.BusinessTripDurationDbcTextBox.TabIndex = 1;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(148, 53);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 2;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(148, 78);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(339, 44);
            this.CommentDbcTextBox.TabIndex = 3;
            // 
            // CdaSectionDocinfoTravellingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusD7NUFL5QDBLabel);
            this.Controls.Add(this.EhrRusD7NUFL5QDBVCLibLinkBox);
            this.Controls.Add(this.BusinessTripDurationLabel);
            this.Controls.Add(this.BusinessTripDurationDbcTextBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 124);
            this.MinimumSize = new System.Drawing.Size(490, 124);
            this.Name = "CdaSectionDocinfoTravellingForm";
            this.Size = new System.Drawing.Size(490, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusD7NUFL5QDBVCLibLinkBox;
        private PriteTra.UI.DbcTextBox BusinessTripDurationDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label EhrRusD7NUFL5QDBLabel;
        private System.Windows.Forms.Label BusinessTripDurationLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label CommentLabel;
    }
}
