namespace AKUZ.Client
{
    partial class CdaOnkoSumChemotherapyForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.EhrRusC43013Label = new System.Windows.Forms.Label();
            this.CdaOnkoChemotherapyCyclesLabel = new System.Windows.Forms.Label();
            this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoChemotherapyCyclesVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            System.Windows.Forms.ColumnHeader columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC43013Label
            // 
            this.EhrRusC43013Label.AutoSize = true;
            this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43013Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusC43013Label.Name = "EhrRusC43013Label";
            this.EhrRusC43013Label.Size = new System.Drawing.Size(247, 13);
            this.EhrRusC43013Label.TabIndex = 0;
            this.EhrRusC43013Label.Text = "Методы лечения онкологических заболеваний:";
            // 
            // CdaOnkoChemotherapyCyclesLabel
            // 
            this.CdaOnkoChemotherapyCyclesLabel.AutoSize = true;
            this.CdaOnkoChemotherapyCyclesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoChemotherapyCyclesLabel.Location = new System.Drawing.Point(3, 29);
            this.CdaOnkoChemotherapyCyclesLabel.Name = "CdaOnkoChemotherapyCyclesLabel";
            this.CdaOnkoChemotherapyCyclesLabel.Size = new System.Drawing.Size(168, 13);
            this.CdaOnkoChemotherapyCyclesLabel.TabIndex = 6;
            this.CdaOnkoChemotherapyCyclesLabel.Text = "Описание цикла химиотерапии:";
            // 
            // EhrRusC43013VCLibLinkBox
            // 
            this.EhrRusC43013VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43013VCLibLinkBox.EnteredText = "";
            this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(263, 3);
            this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
            this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(313, 20);
            this.EhrRusC43013VCLibLinkBox.TabIndex = 0;
            // 
            // CdaOnkoChemotherapyCyclesVcLibListView
            // 
            this.CdaOnkoChemotherapyCyclesVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoChemotherapyCyclesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.CdaOnkoChemotherapyCyclesVcLibListView.FullRowSelect = true;
            this.CdaOnkoChemotherapyCyclesVcLibListView.GridLines = true;
            this.CdaOnkoChemotherapyCyclesVcLibListView.HideSelection = false;
            this.CdaOnkoChemotherapyCyclesVcLibListView.Location = new System.Drawing.Point(263, 29);
            this.CdaOnkoChemotherapyCyclesVcLibListView.MultiSelect = false;
            this.CdaOnkoChemotherapyCyclesVcLibListView.Name = "CdaOnkoChemotherapyCyclesVcLibListView";
            this.CdaOnkoChemotherapyCyclesVcLibListView.SelectedObject = null;
            this.CdaOnkoChemotherapyCyclesVcLibListView.Size = new System.Drawing.Size(313, 120);
            this.CdaOnkoChemotherapyCyclesVcLibListView.StyleType = null;
            this.CdaOnkoChemotherapyCyclesVcLibListView.TabIndex = 1;
            this.CdaOnkoChemotherapyCyclesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoChemotherapyCyclesVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoChemotherapyCyclesVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Вид химиотерапии";
            columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Схемы противоопухолевой лекарственной терапии";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата начала";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата окончания";
            this.columnHeader4.Width = 100;
            // 
            // CdaOnkoSumChemotherapyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoChemotherapyCyclesVcLibListView);
            this.Controls.Add(this.EhrRusC43013Label);
            this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoChemotherapyCyclesLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(579, 152);
            this.Name = "CdaOnkoSumChemotherapyForm";
            this.Size = new System.Drawing.Size(579, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusC43013VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC43013Label;
        private System.Windows.Forms.Label CdaOnkoChemotherapyCyclesLabel;
        private PriteTra.UI.VCLibListView CdaOnkoChemotherapyCyclesVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        #region Properties
        private AKUZ.Entities.CDA_ONKO_SUM_CHEMOTHERAPY CdaOnkoSumChemotherapy { get { return (AKUZ.Entities.CDA_ONKO_SUM_CHEMOTHERAPY)DataObjectAtPath; } }
        #endregion


    }
}
