namespace AKUZ.Client
{
    partial class VimisSectionMedicalCardFormNew
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.VimisMedicalCardsLabel = new System.Windows.Forms.Label();
            this.VimisMedicalCardsDbcListView = new PriteTra.UI.DbcListView();
            this.NumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AmbulanceCardColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MedicalCardCreationDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EhrRusJsktctr6keColumnHeader = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisMedicalCardsLabel
            // 
            this.VimisMedicalCardsLabel.AutoSize = true;
            this.VimisMedicalCardsLabel.Location = new System.Drawing.Point(3, 4);
            this.VimisMedicalCardsLabel.Name = "VimisMedicalCardsLabel";
            this.VimisMedicalCardsLabel.Size = new System.Drawing.Size(113, 13);
            this.VimisMedicalCardsLabel.TabIndex = 4;
            this.VimisMedicalCardsLabel.Text = "Медицинские карты:";
            // 
            // VimisMedicalCardsDbcListView
            // 
            this.VimisMedicalCardsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisMedicalCardsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NumberColumnHeader,
            this.AmbulanceCardColumnHeader,
            this.MedicalCardCreationDateColumnHeader,
            this.EhrRusJsktctr6keColumnHeader});
            this.VimisMedicalCardsDbcListView.FullRowSelect = true;
            this.VimisMedicalCardsDbcListView.GridLines = true;
            this.VimisMedicalCardsDbcListView.HideSelection = false;
            this.VimisMedicalCardsDbcListView.Location = new System.Drawing.Point(6, 23);
            this.VimisMedicalCardsDbcListView.MultiSelect = false;
            this.VimisMedicalCardsDbcListView.Name = "VimisMedicalCardsDbcListView";
            this.VimisMedicalCardsDbcListView.SelectedObject = null;
            this.VimisMedicalCardsDbcListView.Size = new System.Drawing.Size(587, 317);
            this.VimisMedicalCardsDbcListView.StyleType = null;
            this.VimisMedicalCardsDbcListView.TabIndex = 6;
            this.VimisMedicalCardsDbcListView.UseCompatibleStateImageBehavior = false;
            this.VimisMedicalCardsDbcListView.View = System.Windows.Forms.View.Details;
            this.VimisMedicalCardsDbcListView.ViewFilter = null;
            // 
            // NumberColumnHeader
            // 
            this.NumberColumnHeader.Text = "Номер карты";
            this.NumberColumnHeader.Width = 85;
            // 
            // AmbulanceCardColumnHeader
            // 
            this.AmbulanceCardColumnHeader.Text = "Амбулаторная карта";
            this.AmbulanceCardColumnHeader.Width = 164;
            // 
            // MedicalCardCreationDateColumnHeader
            // 
            this.MedicalCardCreationDateColumnHeader.Text = "Дата создания мед.карты";
            this.MedicalCardCreationDateColumnHeader.Width = 155;
            // 
            // EhrRusJsktctr6keColumnHeader
            // 
            this.EhrRusJsktctr6keColumnHeader.Text = "Вид мед.документации";
            this.EhrRusJsktctr6keColumnHeader.Width = 158;
            // 
            // VimisSectionMedicalCardFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VimisMedicalCardsDbcListView);
            this.Controls.Add(this.VimisMedicalCardsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "VimisSectionMedicalCardFormNew";
            this.Size = new System.Drawing.Size(600, 346);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label VimisMedicalCardsLabel;
        private PriteTra.UI.DbcListView VimisMedicalCardsDbcListView;
        private System.Windows.Forms.ColumnHeader NumberColumnHeader;
        private System.Windows.Forms.ColumnHeader AmbulanceCardColumnHeader;
        private System.Windows.Forms.ColumnHeader MedicalCardCreationDateColumnHeader;
        private System.Windows.Forms.ColumnHeader EhrRusJsktctr6keColumnHeader;
    }
}
