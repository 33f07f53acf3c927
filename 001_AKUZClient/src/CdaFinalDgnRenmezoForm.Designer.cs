using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    partial class CdaFinalDgnRenmezoForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label CdaDgnSpecifiedDegreeOfValidityAkeneosLabel;
        private System.Windows.Forms.Label CdaFinalDgnConcomitantPathologyAkeneosLabel;
        private VCLibListView CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView;
        private VCLibListView CdaFinalDgnConcomitantPathologyAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	        this.EhrRusApke6ar2v5VCLibLinkBox = new VCLibLinkBox();
	        this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel = new System.Windows.Forms.Label();
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel = new System.Windows.Forms.Label();
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView = new VCLibListView();
	        this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
	        this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
	        this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
	        this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView = new VCLibListView();
	        this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
	        this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
	        this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	        this.SuspendLayout();
	        // 
	        // EhrRusApke6ar2v5VCLibLinkBox
	        // 
	        this.EhrRusApke6ar2v5VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right)));
	        this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	        this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
	        this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(194, 3);
	        this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
	        this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(293, 20);
	        this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 0;
	        // 
	        // EhrRusApke6ar2v5Label
	        // 
	        this.EhrRusApke6ar2v5Label.AutoSize = true;
	        this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
	        this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 3);
	        this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
	        this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(185, 13);
	        this.EhrRusApke6ar2v5Label.TabIndex = 0;
	        this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза";
	        // 
	        // CdaDgnSpecifiedDegreeOfValidityAkeneosLabel
	        // 
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.AutoSize = true;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.Location = new System.Drawing.Point(3, 29);
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.Name = "CdaDgnSpecifiedDegreeOfValidityAkeneosLabel";
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.Size = new System.Drawing.Size(159, 13);
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.TabIndex = 2;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel.Text = "Диагнозы указанной степени";
	        // 
	        // CdaFinalDgnConcomitantPathologyAkeneosLabel
	        // 
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.AutoSize = true;
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.Location = new System.Drawing.Point(3, 155);
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.Name = "CdaFinalDgnConcomitantPathologyAkeneosLabel";
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.Size = new System.Drawing.Size(142, 13);
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.TabIndex = 6;
	        this.CdaFinalDgnConcomitantPathologyAkeneosLabel.Text = "Сопутствующие патологии";
	        // 
	        // CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView
	        // 
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right)));
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
	        this.columnHeader1,
	        this.columnHeader2,
	        this.columnHeader3,
	        this.columnHeader4});
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.FullRowSelect = true;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.GridLines = true;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.HideSelection = false;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Location = new System.Drawing.Point(194, 29);
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.MultiSelect = false;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Name = "CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView";
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.SelectedObject = null;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.Size = new System.Drawing.Size(293, 120);
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.StyleType = null;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.TabIndex = 1;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
	        this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView.ViewFilter = null;
	        // 
	        // columnHeader1
	        // 
	        this.columnHeader1.Text = "Дата установления";
	        // 
	        // columnHeader2
	        // 
	        this.columnHeader2.Text = "Вид нозологической единицы";
	        // 
	        // columnHeader3
	        // 
	        this.columnHeader3.Text = "Код по МКБ";
	        // 
	        // columnHeader4
	        // 
	        this.columnHeader4.Text = "Наименование по МКБ";
	        // 
	        // CdaFinalDgnConcomitantPathologyAkeneosVcLibListView
	        // 
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	            | System.Windows.Forms.AnchorStyles.Right)));
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
	        this.columnHeader5,
	        this.columnHeader7,
	        this.columnHeader8});
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.FullRowSelect = true;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.GridLines = true;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.HideSelection = false;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Location = new System.Drawing.Point(194, 155);
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.MultiSelect = false;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Name = "CdaFinalDgnConcomitantPathologyAkeneosVcLibListView";
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.SelectedObject = null;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.Size = new System.Drawing.Size(293, 120);
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.StyleType = null;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.TabIndex = 2;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
	        this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView.ViewFilter = null;
	        // 
	        // columnHeader5
	        // 
	        this.columnHeader5.Text = "Дата установления";
	        this.columnHeader5.Width = 129;
	        // 
	        // columnHeader7
	        // 
	        this.columnHeader7.Text = "Код по МКБ";
	        // 
	        // columnHeader8
	        // 
	        this.columnHeader8.Text = "Наименование по МКБ";
	        this.columnHeader8.Width = 127;
	        // 
	        // CdaFinalDgnRenmezoForm
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	        this.Controls.Add(this.CdaFinalDgnConcomitantPathologyAkeneosVcLibListView);
	        this.Controls.Add(this.CdaDgnSpecifiedDegreeOfValidityAkeneosVcLibListView);
	        this.Controls.Add(this.EhrRusApke6ar2v5Label);
	        this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
	        this.Controls.Add(this.CdaDgnSpecifiedDegreeOfValidityAkeneosLabel);
	        this.Controls.Add(this.CdaFinalDgnConcomitantPathologyAkeneosLabel);
	        this.FetchMode = PriteTra.UI.FetchMode.Default;
	        this.MaximumSize = new System.Drawing.Size(2000, 279);
	        this.MinimumSize = new System.Drawing.Size(490, 279);
	        this.Name = "CdaFinalDgnRenmezoForm";
	        this.Size = new System.Drawing.Size(490, 279);
	        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	        this.ResumeLayout(false);
	        this.PerformLayout();

        }

        #endregion
    }
}
