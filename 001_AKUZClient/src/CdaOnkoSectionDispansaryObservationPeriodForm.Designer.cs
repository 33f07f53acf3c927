namespace AKUZ.Client
{
    partial class CdaOnkoSectionDispansaryObservationPeriodForm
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
            this.CdaOnkoDispansaryObservationPeriodsLabel = new System.Windows.Forms.Label();
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOnkoDispansaryObservationPeriodsLabel
            // 
            this.CdaOnkoDispansaryObservationPeriodsLabel.AutoSize = true;
            this.CdaOnkoDispansaryObservationPeriodsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoDispansaryObservationPeriodsLabel.Location = new System.Drawing.Point(7, 8);
            this.CdaOnkoDispansaryObservationPeriodsLabel.Name = "CdaOnkoDispansaryObservationPeriodsLabel";
            this.CdaOnkoDispansaryObservationPeriodsLabel.Size = new System.Drawing.Size(355, 13);
            this.CdaOnkoDispansaryObservationPeriodsLabel.TabIndex = 4;
            this.CdaOnkoDispansaryObservationPeriodsLabel.Text = "Данные о состоянии пациента на конец периода, периоды годовые:";
            // 
            // CdaOnkoDispansaryObservationPeriodsVcLibListView
            // 
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.Columns.AddRange(((System.Windows.Forms.ColumnHeader[])(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2})));
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.FullRowSelect = true;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.GridLines = true;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.HideSelection = false;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.Location = new System.Drawing.Point(3, 28);
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.MultiSelect = false;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.Name = "CdaOnkoDispansaryObservationPeriodsVcLibListView";
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.SelectedObject = null;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.Size = new System.Drawing.Size(484, 179);
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.StyleType = null;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.TabIndex = 6;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoDispansaryObservationPeriodsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Клиническая группа на конец периода";
            this.columnHeader1.Width = 237;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата конца периода";
            // 
            // CdaOnkoSectionDispansaryObservationPeriodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoDispansaryObservationPeriodsVcLibListView);
            this.Controls.Add(this.CdaOnkoDispansaryObservationPeriodsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaOnkoSectionDispansaryObservationPeriodForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label CdaOnkoDispansaryObservationPeriodsLabel;
        private PriteTra.UI.VCLibListView CdaOnkoDispansaryObservationPeriodsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

    }
}
