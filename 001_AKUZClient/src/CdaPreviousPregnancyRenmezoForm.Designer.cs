namespace AKUZ.Client {
    partial class CdaPreviousPregnancyRenmezoForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.PreviousPregnancyCountLabel = new System.Windows.Forms.Label();
            this.PreviousBirthsCountLabel = new System.Windows.Forms.Label();
            this.CdaPreviousPregnancyInfoAkeneosLabel = new System.Windows.Forms.Label();
            this.PreviousPregnancyCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PreviousBirthsCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviousPregnancyCountLabel
            // 
            this.PreviousPregnancyCountLabel.AutoSize = true;
            this.PreviousPregnancyCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreviousPregnancyCountLabel.Location = new System.Drawing.Point(3, 6);
            this.PreviousPregnancyCountLabel.Name = "PreviousPregnancyCountLabel";
            this.PreviousPregnancyCountLabel.Size = new System.Drawing.Size(217, 13);
            this.PreviousPregnancyCountLabel.TabIndex = 0;
            this.PreviousPregnancyCountLabel.Text = "Количество предыдущих беременностей:";
            // 
            // PreviousBirthsCountLabel
            // 
            this.PreviousBirthsCountLabel.AutoSize = true;
            this.PreviousBirthsCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreviousBirthsCountLabel.Location = new System.Drawing.Point(3, 31);
            this.PreviousBirthsCountLabel.Name = "PreviousBirthsCountLabel";
            this.PreviousBirthsCountLabel.Size = new System.Drawing.Size(168, 13);
            this.PreviousBirthsCountLabel.TabIndex = 2;
            this.PreviousBirthsCountLabel.Text = "Количество предыдущих родов:";
            // 
            // CdaPreviousPregnancyInfoAkeneosLabel
            // 
            this.CdaPreviousPregnancyInfoAkeneosLabel.AutoSize = true;
            this.CdaPreviousPregnancyInfoAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousPregnancyInfoAkeneosLabel.Location = new System.Drawing.Point(2, 54);
            this.CdaPreviousPregnancyInfoAkeneosLabel.Name = "CdaPreviousPregnancyInfoAkeneosLabel";
            this.CdaPreviousPregnancyInfoAkeneosLabel.Size = new System.Drawing.Size(228, 13);
            this.CdaPreviousPregnancyInfoAkeneosLabel.TabIndex = 4;
            this.CdaPreviousPregnancyInfoAkeneosLabel.Text = "Информация о предыдущей беременности:";
            // 
            // PreviousPregnancyCountAKUZNumBox
            // 
            this.PreviousPregnancyCountAKUZNumBox.Editing = false;
            this.PreviousPregnancyCountAKUZNumBox.Location = new System.Drawing.Point(236, 3);
            this.PreviousPregnancyCountAKUZNumBox.MaxDecimal = 0;
            this.PreviousPregnancyCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PreviousPregnancyCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PreviousPregnancyCountAKUZNumBox.Name = "PreviousPregnancyCountAKUZNumBox";
            this.PreviousPregnancyCountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PreviousPregnancyCountAKUZNumBox.TabIndex = 0;
            // 
            // PreviousBirthsCountAKUZNumBox
            // 
            this.PreviousBirthsCountAKUZNumBox.Editing = false;
            this.PreviousBirthsCountAKUZNumBox.Location = new System.Drawing.Point(236, 28);
            this.PreviousBirthsCountAKUZNumBox.MaxDecimal = 0;
            this.PreviousBirthsCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PreviousBirthsCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PreviousBirthsCountAKUZNumBox.Name = "PreviousBirthsCountAKUZNumBox";
            this.PreviousBirthsCountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PreviousBirthsCountAKUZNumBox.TabIndex = 1;
            // 
            // CdaPreviousPregnancyInfoAkeneosVcLibListView
            // 
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.FullRowSelect = true;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.GridLines = true;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.HideSelection = false;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.Location = new System.Drawing.Point(236, 54);
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.MultiSelect = false;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.Name = "CdaPreviousPregnancyInfoAkeneosVcLibListView";
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.SelectedObject = null;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.Size = new System.Drawing.Size(224, 122);
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.StyleType = null;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.TabIndex = 2;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPreviousPregnancyInfoAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Год окончания";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Исход";
            // 
            // CdaPreviousPregnancyRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaPreviousPregnancyInfoAkeneosVcLibListView);
            this.Controls.Add(this.PreviousPregnancyCountLabel);
            this.Controls.Add(this.PreviousPregnancyCountAKUZNumBox);
            this.Controls.Add(this.PreviousBirthsCountLabel);
            this.Controls.Add(this.PreviousBirthsCountAKUZNumBox);
            this.Controls.Add(this.CdaPreviousPregnancyInfoAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(466, 179);
            this.MinimumSize = new System.Drawing.Size(466, 179);
            this.Name = "CdaPreviousPregnancyRenmezoForm";
            this.Size = new System.Drawing.Size(466, 179);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox PreviousPregnancyCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PreviousBirthsCountAKUZNumBox;
        private System.Windows.Forms.Label PreviousPregnancyCountLabel;
        private System.Windows.Forms.Label PreviousBirthsCountLabel;
        private System.Windows.Forms.Label CdaPreviousPregnancyInfoAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaPreviousPregnancyInfoAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
