/*
 * Edits a LABORATORY_INDICATOR_GROUP record in a fixed 542 by 268 panel. It holds a multiline text
 * box for siaArbitraryGroupResearch and a list of the group's sicLaboratoryIndicators.
 * InitializeComponent builds the controls, and CustomInitControls binds each one to its path and
 * registers it with Connect.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.UI.Common;
using VCLib.SDProcessing.Controls;
using VCLib.Entities.Common;
using VCLib.Client.Common;
using AKUZ.Entities;
using VCLib.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public class LaboratoryIndicatorGroupForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView LaboratoryIndicatorsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.DbcTextBox ArbitraryGroupResearchDbcTextBox;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Casts DataObjectAtPath to LABORATORY_INDICATOR_GROUP. A null object stays null, and an
        /// object of any other type throws InvalidCastException.
        /// </summary>
        private LABORATORY_INDICATOR_GROUP CdaAssistreptechPrevious => (LABORATORY_INDICATOR_GROUP) DataObjectAtPath;

        public LaboratoryIndicatorGroupForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ArbitraryGroupResearchDbcTextBox.SetDataPath(LABORATORY_INDICATOR_GROUP.siaArbitraryGroupResearch);
            Connect(ArbitraryGroupResearchDbcTextBox);
            LaboratoryIndicatorsVcLibListView.SetDataPath(LABORATORY_INDICATOR_GROUP.sicLaboratoryIndicators);
            // Each row is one LABORATORY_INDICATOR. The first path follows sipEhrRusNbpeonsbp4 to
            // its siaNameEHR, and the second reads siaExecutionDateTime directly. This is the same
            // order as the name and execution-time column headers added in InitializeComponent.
            LaboratoryIndicatorsVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { LABORATORY_INDICATOR.sipEhrRusNbpeonsbp4, EHR.Entities.EHR_RUS_NBPEONSBP4.siaNameEHR }), LABORATORY_INDICATOR.siaExecutionDateTime };
            Connect(LaboratoryIndicatorsVcLibListView);
        }
        
        /// <summary>
        /// Disposes components only on explicit disposal and only when the container exists, then
        /// always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        }
        
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.LaboratoryIndicatorsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ArbitraryGroupResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Лабораторные показатели:";
            // 
            // LaboratoryIndicatorsVcLibListView
            // 
            this.LaboratoryIndicatorsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaboratoryIndicatorsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1});
            this.LaboratoryIndicatorsVcLibListView.FullRowSelect = true;
            this.LaboratoryIndicatorsVcLibListView.GridLines = true;
            this.LaboratoryIndicatorsVcLibListView.HeaderImages = null;
            this.LaboratoryIndicatorsVcLibListView.HideSelection = false;
            this.LaboratoryIndicatorsVcLibListView.Location = new System.Drawing.Point(3, 98);
            this.LaboratoryIndicatorsVcLibListView.MultiSelect = false;
            this.LaboratoryIndicatorsVcLibListView.Name = "LaboratoryIndicatorsVcLibListView";
            this.LaboratoryIndicatorsVcLibListView.OwnerDraw = true;
            this.LaboratoryIndicatorsVcLibListView.SelectedObject = null;
            this.LaboratoryIndicatorsVcLibListView.ShowItemToolTips = true;
            this.LaboratoryIndicatorsVcLibListView.Size = new System.Drawing.Size(536, 157);
            this.LaboratoryIndicatorsVcLibListView.StyleType = null;
            this.LaboratoryIndicatorsVcLibListView.TabIndex = 10;
            this.LaboratoryIndicatorsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LaboratoryIndicatorsVcLibListView.View = System.Windows.Forms.View.Details;
            this.LaboratoryIndicatorsVcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 400;
            // 
            // ArbitraryGroupResearchDbcTextBox
            // 
            this.ArbitraryGroupResearchDbcTextBox.Location = new System.Drawing.Point(3, 24);
            this.ArbitraryGroupResearchDbcTextBox.Multiline = true;
            this.ArbitraryGroupResearchDbcTextBox.Name = "ArbitraryGroupResearchDbcTextBox";
            this.ArbitraryGroupResearchDbcTextBox.Size = new System.Drawing.Size(536, 52);
            this.ArbitraryGroupResearchDbcTextBox.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(277, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Указание произвольной группировки исследований:";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время выполнения";
            this.columnHeader1.Width = 120;
            // 
            // LaboratoryIndicatorGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ArbitraryGroupResearchDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LaboratoryIndicatorsVcLibListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 268);
            this.MinimumSize = new System.Drawing.Size(542, 268);
            this.Name = "LaboratoryIndicatorGroupForm";
            this.Size = new System.Drawing.Size(542, 268);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
