namespace AKUZ.Client {
    partial class CdaPreviousIllnessesRenmezoForm {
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
            this.CdaPreviousPregnancyPathologyAkeneosLabel = new System.Windows.Forms.Label();
            this.InfertilityDurationLabel = new System.Windows.Forms.Label();
            this.PresencePreviousDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.InfertilityDurationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IllnessesVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaPreviousPregnancyPathologyAkeneosLabel
            // 
            this.CdaPreviousPregnancyPathologyAkeneosLabel.AutoSize = true;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Location = new System.Drawing.Point(3, 26);
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Name = "CdaPreviousPregnancyPathologyAkeneosLabel";
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaPreviousPregnancyPathologyAkeneosLabel.TabIndex = 4;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Text = "Заболевания:";
            // 
            // InfertilityDurationLabel
            // 
            this.InfertilityDurationLabel.AutoSize = true;
            this.InfertilityDurationLabel.BackColor = System.Drawing.Color.Transparent;
            this.InfertilityDurationLabel.Location = new System.Drawing.Point(0, 132);
            this.InfertilityDurationLabel.Name = "InfertilityDurationLabel";
            this.InfertilityDurationLabel.Size = new System.Drawing.Size(217, 13);
            this.InfertilityDurationLabel.TabIndex = 6;
            this.InfertilityDurationLabel.Text = "Длительность периода бесплодия (года):";
            // 
            // PresencePreviousDiseasesDbcCheckBox
            // 
            this.PresencePreviousDiseasesDbcCheckBox.AutoSize = true;
            this.PresencePreviousDiseasesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresencePreviousDiseasesDbcCheckBox.Location = new System.Drawing.Point(3, 3);
            this.PresencePreviousDiseasesDbcCheckBox.Name = "PresencePreviousDiseasesDbcCheckBox";
            this.PresencePreviousDiseasesDbcCheckBox.Size = new System.Drawing.Size(247, 17);
            this.PresencePreviousDiseasesDbcCheckBox.TabIndex = 0;
            this.PresencePreviousDiseasesDbcCheckBox.Text = "Наличие перенесенных ранее заболеваний";
            this.PresencePreviousDiseasesDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // InfertilityDurationAKUZNumBox
            // 
            this.InfertilityDurationAKUZNumBox.Editing = false;
            this.InfertilityDurationAKUZNumBox.Location = new System.Drawing.Point(257, 129);
            this.InfertilityDurationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InfertilityDurationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InfertilityDurationAKUZNumBox.Name = "InfertilityDurationAKUZNumBox";
            this.InfertilityDurationAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.InfertilityDurationAKUZNumBox.TabIndex = 2;
            // 
            // IllnessesVcLibListView
            // 
            this.IllnessesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.IllnessesVcLibListView.FullRowSelect = true;
            this.IllnessesVcLibListView.GridLines = true;
            this.IllnessesVcLibListView.HideSelection = false;
            this.IllnessesVcLibListView.Location = new System.Drawing.Point(257, 26);
            this.IllnessesVcLibListView.MultiSelect = false;
            this.IllnessesVcLibListView.Name = "IllnessesVcLibListView";
            this.IllnessesVcLibListView.SelectedObject = null;
            this.IllnessesVcLibListView.Size = new System.Drawing.Size(224, 97);
            this.IllnessesVcLibListView.StyleType = null;
            this.IllnessesVcLibListView.TabIndex = 1;
            this.IllnessesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.IllnessesVcLibListView.View = System.Windows.Forms.View.Details;
            this.IllnessesVcLibListView.ViewFilter = null;
            this.IllnessesVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.IllnessesVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код МКБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            // 
            // CdaPreviousIllnessesRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IllnessesVcLibListView);
            this.Controls.Add(this.PresencePreviousDiseasesDbcCheckBox);
            this.Controls.Add(this.CdaPreviousPregnancyPathologyAkeneosLabel);
            this.Controls.Add(this.InfertilityDurationLabel);
            this.Controls.Add(this.InfertilityDurationAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 152);
            this.MinimumSize = new System.Drawing.Size(484, 152);
            this.Name = "CdaPreviousIllnessesRenmezoForm";
            this.Size = new System.Drawing.Size(484, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcCheckBox PresencePreviousDiseasesDbcCheckBox;
        private PriteTra.UI.AKUZNumBox InfertilityDurationAKUZNumBox;
        private System.Windows.Forms.Label CdaPreviousPregnancyPathologyAkeneosLabel;
        private System.Windows.Forms.Label InfertilityDurationLabel;
        private PriteTra.UI.VCLibListView IllnessesVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
