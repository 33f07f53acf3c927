namespace AKUZ.Client
{
    partial class CdaSectionAppointmentForm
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
            this.components = new System.ComponentModel.Container();
            this.CdaAppointmentMedicamentLinksLabel = new System.Windows.Forms.Label();
            this.CdaAppointmentServiceLinksLabel = new System.Windows.Forms.Label();
            this.CdaAppointmentMedicamentLinksDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.CdaAppointmentServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaAppointmentMedicamentLinksLabel
            // 
            this.CdaAppointmentMedicamentLinksLabel.AutoSize = true;
            this.CdaAppointmentMedicamentLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaAppointmentMedicamentLinksLabel.Location = new System.Drawing.Point(3, 0);
            this.CdaAppointmentMedicamentLinksLabel.Name = "CdaAppointmentMedicamentLinksLabel";
            this.CdaAppointmentMedicamentLinksLabel.Size = new System.Drawing.Size(137, 13);
            this.CdaAppointmentMedicamentLinksLabel.TabIndex = 0;
            this.CdaAppointmentMedicamentLinksLabel.Text = "Назначенные препараты:";
            // 
            // CdaAppointmentServiceLinksLabel
            // 
            this.CdaAppointmentServiceLinksLabel.AutoSize = true;
            this.CdaAppointmentServiceLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaAppointmentServiceLinksLabel.Location = new System.Drawing.Point(0, 139);
            this.CdaAppointmentServiceLinksLabel.Name = "CdaAppointmentServiceLinksLabel";
            this.CdaAppointmentServiceLinksLabel.Size = new System.Drawing.Size(174, 13);
            this.CdaAppointmentServiceLinksLabel.TabIndex = 2;
            this.CdaAppointmentServiceLinksLabel.Text = "Связь назначений с медуслугой:";
            // 
            // CdaAppointmentMedicamentLinksDbcListView2
            // 
            this.CdaAppointmentMedicamentLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaAppointmentMedicamentLinksDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3});
            this.CdaAppointmentMedicamentLinksDbcListView2.FullRowSelect = true;
            this.CdaAppointmentMedicamentLinksDbcListView2.GridLines = true;
            this.CdaAppointmentMedicamentLinksDbcListView2.HeaderImages = null;
            this.CdaAppointmentMedicamentLinksDbcListView2.HideSelection = false;
            this.CdaAppointmentMedicamentLinksDbcListView2.Location = new System.Drawing.Point(0, 16);
            this.CdaAppointmentMedicamentLinksDbcListView2.MultiSelect = false;
            this.CdaAppointmentMedicamentLinksDbcListView2.Name = "CdaAppointmentMedicamentLinksDbcListView2";
            this.CdaAppointmentMedicamentLinksDbcListView2.OwnerDraw = true;
            this.CdaAppointmentMedicamentLinksDbcListView2.SelectedObject = null;
            this.CdaAppointmentMedicamentLinksDbcListView2.ShowItemToolTips = true;
            this.CdaAppointmentMedicamentLinksDbcListView2.Size = new System.Drawing.Size(490, 120);
            this.CdaAppointmentMedicamentLinksDbcListView2.StyleType = null;
            this.CdaAppointmentMedicamentLinksDbcListView2.TabIndex = 1;
            this.CdaAppointmentMedicamentLinksDbcListView2.ViewFilter = null;
            this.CdaAppointmentMedicamentLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAppointmentMedicamentLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Лекарственный препарат";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала приема препарата";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата окончания приема препарата";
            this.columnHeader3.Width = 150;
            // 
            // CdaAppointmentServiceLinksDbcListView2
            // 
            this.CdaAppointmentServiceLinksDbcListView2.ForceReadOnly = false;
            this.CdaAppointmentServiceLinksDbcListView2.FullRowSelect = true;
            this.CdaAppointmentServiceLinksDbcListView2.GridLines = true;
            this.CdaAppointmentServiceLinksDbcListView2.HideSelection = false;
            this.CdaAppointmentServiceLinksDbcListView2.Location = new System.Drawing.Point(0, 155);
            this.CdaAppointmentServiceLinksDbcListView2.Name = "CdaAppointmentServiceLinksDbcListView2";
            this.CdaAppointmentServiceLinksDbcListView2.OwnerDraw = true;
            this.CdaAppointmentServiceLinksDbcListView2.SelectedObject = null;
            this.CdaAppointmentServiceLinksDbcListView2.ShowItemToolTips = true;
            this.CdaAppointmentServiceLinksDbcListView2.Size = new System.Drawing.Size(490, 123);
            this.CdaAppointmentServiceLinksDbcListView2.StyleType = null;
            this.CdaAppointmentServiceLinksDbcListView2.TabIndex = 4;
            this.CdaAppointmentServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAppointmentServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaAppointmentServiceLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAppointmentServiceLinksDbcListView2_OnAdd);
            // 
            // CdaSectionAppointmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaAppointmentServiceLinksDbcListView2);
            this.Controls.Add(this.CdaAppointmentMedicamentLinksDbcListView2);
            this.Controls.Add(this.CdaAppointmentMedicamentLinksLabel);
            this.Controls.Add(this.CdaAppointmentServiceLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 278);
            this.MinimumSize = new System.Drawing.Size(490, 278);
            this.Name = "CdaSectionAppointmentForm";
            this.Size = new System.Drawing.Size(490, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaAppointmentMedicamentLinksLabel;
        private System.Windows.Forms.Label CdaAppointmentServiceLinksLabel;
        protected PriteTra.UI.VCLibListView CdaAppointmentMedicamentLinksDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.DbcListView2 CdaAppointmentServiceLinksDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
