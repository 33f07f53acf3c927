/*
 * Shows the diagnoses section of a poisoning notification as a list. The list view is bound to the
 * section's collection of diagnosis entries and displays only each entry's description attribute.
 * CustomInitControls sets the list's data path and attributes, and then connects the list to the
 * base data form.
 */
using System.Collections.Generic;
using PriteTra.UI;
using VCLib;
using PriteTra.UI.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Ex;
using PriteTra.Expression;


namespace AKUZ.Client
{
    public class CdaSectionDgnPoisoningForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label CdaConcomitantDiseasessLabel;
        protected PriteTra.UI.VCLibListView CdaSectionDgnPoisoningsListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        /// <summary>
        /// Casts the bound object, so binding this form to a different type throws on first access.
        /// </summary>
        private CDA_SECTION_DGN_POISONING CdaSectionDgnPoisoning
        {
            get { return (CDA_SECTION_DGN_POISONING)DataObjectAtPath; }
        }

        public CdaSectionDgnPoisoningForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The path is relative to the bound section object and selects its diagnosis
            // collection.
            CdaSectionDgnPoisoningsListView.SetDataPath(new Path(CDA_SECTION_DGN_POISONING.sicCdaDgnPoisonings));
            // The single attribute fills the one "Описание" column defined in InitializeComponent.
            CdaSectionDgnPoisoningsListView.Attributes = new PathsList { CDA_DGN_POISONING.siaMkbDesc };
            //обязательно надо связать с базовым классом
            this.Connect(this.CdaSectionDgnPoisoningsListView);
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose.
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
            this.CdaConcomitantDiseasessLabel = new System.Windows.Forms.Label();
            this.CdaSectionDgnPoisoningsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConcomitantDiseasessLabel
            // 
            this.CdaConcomitantDiseasessLabel.AutoSize = true;
            this.CdaConcomitantDiseasessLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConcomitantDiseasessLabel.Location = new System.Drawing.Point(11, 5);
            this.CdaConcomitantDiseasessLabel.Name = "CdaConcomitantDiseasessLabel";
            this.CdaConcomitantDiseasessLabel.Size = new System.Drawing.Size(54, 13);
            this.CdaConcomitantDiseasessLabel.TabIndex = 16;
            this.CdaConcomitantDiseasessLabel.Text = "Диагноз:";
            // 
            // CdaSectionDgnPoisoningsListView
            // 
            this.CdaSectionDgnPoisoningsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSectionDgnPoisoningsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaSectionDgnPoisoningsListView.FullRowSelect = true;
            this.CdaSectionDgnPoisoningsListView.GridLines = true;
            this.CdaSectionDgnPoisoningsListView.HideSelection = false;
            this.CdaSectionDgnPoisoningsListView.Location = new System.Drawing.Point(11, 20);
            this.CdaSectionDgnPoisoningsListView.MultiSelect = false;
            this.CdaSectionDgnPoisoningsListView.Name = "CdaSectionDgnPoisoningsListView";
            this.CdaSectionDgnPoisoningsListView.SelectedObject = null;
            this.CdaSectionDgnPoisoningsListView.Size = new System.Drawing.Size(374, 118);
            this.CdaSectionDgnPoisoningsListView.StyleType = null;
            this.CdaSectionDgnPoisoningsListView.TabIndex = 19;
            this.CdaSectionDgnPoisoningsListView.UseCompatibleStateImageBehavior = false;
            this.CdaSectionDgnPoisoningsListView.View = System.Windows.Forms.View.Details;
            this.CdaSectionDgnPoisoningsListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание";
            this.columnHeader6.Width = 370;
            // 
            // CdaSectionDgnPoisoningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionDgnPoisoningsListView);
            this.Controls.Add(this.CdaConcomitantDiseasessLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 444);
            this.Name = "CdaSectionDgnPoisoningForm";
            this.Size = new System.Drawing.Size(397, 155);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
