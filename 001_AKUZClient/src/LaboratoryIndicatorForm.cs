/*
 * Edits one LABORATORY_INDICATOR record in a fixed 542 by 299 panel. The constructor builds the
 * controls through InitializeComponent. The CustomInitControls override then binds each control to
 * a property path of the record and registers it with Connect. The two date boxes are bound to the
 * same execution date-time path.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.UI.Common;
using VCLib.Entities.Common;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Client.Common;

namespace AKUZ.Client
{
    public class LaboratoryIndicatorForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ExecutionTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox ExecutionDateVcLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox ResearchMaterialRootDbcTextBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox ResearchMaterialExtensionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Casts the form's current data object to LABORATORY_INDICATOR. A null object stays null,
        /// and an object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.LABORATORY_INDICATOR LaboratoryIndicator => (AKUZ.Entities.LABORATORY_INDICATOR) DataObjectAtPath;

        public LaboratoryIndicatorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Both date boxes use siaExecutionDateTime, so they show one stored value: this box as
            // a date, and the next one as a time. InitializeComponent sets the next box to Time
            // input in HH:mm format.
            ExecutionDateVcLibDateBox.SetDataPath(LABORATORY_INDICATOR.siaExecutionDateTime);
            Connect(ExecutionDateVcLibDateBox);
            ExecutionTimeVcLibDateBox.SetDataPath(LABORATORY_INDICATOR.siaExecutionDateTime);
            Connect(ExecutionTimeVcLibDateBox);
            EhrRusGrp472VcLibLinkBox.SetDataPath(LABORATORY_INDICATOR.sipEhrRusGrp472);
            Connect(EhrRusGrp472VcLibLinkBox);
            ResearchMaterialRootDbcTextBox.SetDataPath(LABORATORY_INDICATOR.siaResearchMaterialRoot);
            Connect(ResearchMaterialRootDbcTextBox);
            ResearchMaterialExtensionDbcTextBox.SetDataPath(LABORATORY_INDICATOR.siaResearchMaterialExtension);
            Connect(ResearchMaterialExtensionDbcTextBox);
            EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(LABORATORY_INDICATOR.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4VcLibLinkBox);
            LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.SetDataPath(LABORATORY_INDICATOR.sicLaboratoryIndicatorTtn3rj4bcgLinks);
            // Each row of the list is a link object. The single attribute path follows
            // sipEhrRusTtn3rj4bcg from the link to that target's siaNameEHR, which gives each row
            // one value for the list's only column header.
            LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.Attributes = new PathsList { new Path(new ILexem[] { LABORATORY_INDICATOR_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg, EHR.Entities.EHR_RUS_TTN3RJ4BCG.siaNameEHR }) };
            LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.ParentPath = new Path(LABORATORY_INDICATOR_TTN3RJ4BCG_LINK.sipEhrRusTtn3rj4bcg);
            Connect(LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView);
        }
        
        /// <summary>
        /// Disposes components only on explicit disposal and only when the container exists. It
        /// then always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);            
        }
        
        /// <summary>
        /// Creates and places every control, with layout suspended until all of them are added. The
        /// inherited errorProvider and presetProvider stay between BeginInit and EndInit while the
        /// controls are set. Minimum, maximum and current size are all 542 by 299, so the panel
        /// cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.ExecutionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusGrp472VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ResearchMaterialRootDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ResearchMaterialExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Лабораторный показатель:";
            // 
            // LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView
            // 
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.FullRowSelect = true;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.GridLines = true;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.HeaderImages = null;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.HideSelection = false;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.Location = new System.Drawing.Point(3, 24);
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.MultiSelect = false;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.Name = "LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView";
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.OwnerDraw = true;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.SelectedObject = null;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.ShowItemToolTips = true;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.Size = new System.Drawing.Size(536, 93);
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.StyleType = null;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.TabIndex = 10;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 500;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(324, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Время выполнения лабораторного исследования показателя:";
            // 
            // ExecutionTimeVcLibDateBox
            // 
            this.ExecutionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecutionTimeVcLibDateBox.ButtonVisible = false;
            this.ExecutionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ExecutionTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ExecutionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ExecutionTimeVcLibDateBox.Location = new System.Drawing.Point(265, 139);
            this.ExecutionTimeVcLibDateBox.Name = "ExecutionTimeVcLibDateBox";
            this.ExecutionTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.ExecutionTimeVcLibDateBox.TabIndex = 19;
            // 
            // ExecutionDateVcLibDateBox
            // 
            this.ExecutionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExecutionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.ExecutionDateVcLibDateBox.Location = new System.Drawing.Point(3, 139);
            this.ExecutionDateVcLibDateBox.Name = "ExecutionDateVcLibDateBox";
            this.ExecutionDateVcLibDateBox.Size = new System.Drawing.Size(256, 20);
            this.ExecutionDateVcLibDateBox.TabIndex = 18;
            // 
            // EhrRusGrp472VcLibLinkBox
            // 
            this.EhrRusGrp472VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472VcLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VcLibLinkBox.Location = new System.Drawing.Point(3, 181);
            this.EhrRusGrp472VcLibLinkBox.Name = "EhrRusGrp472VcLibLinkBox";
            this.EhrRusGrp472VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusGrp472VcLibLinkBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 162);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Результат:";
            // 
            // ResearchMaterialRootDbcTextBox
            // 
            this.ResearchMaterialRootDbcTextBox.Location = new System.Drawing.Point(3, 223);
            this.ResearchMaterialRootDbcTextBox.Name = "ResearchMaterialRootDbcTextBox";
            this.ResearchMaterialRootDbcTextBox.Size = new System.Drawing.Size(361, 20);
            this.ResearchMaterialRootDbcTextBox.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(223, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Идентификатор материала исследования:";
            // 
            // ResearchMaterialExtensionDbcTextBox
            // 
            this.ResearchMaterialExtensionDbcTextBox.Location = new System.Drawing.Point(370, 223);
            this.ResearchMaterialExtensionDbcTextBox.Name = "ResearchMaterialExtensionDbcTextBox";
            this.ResearchMaterialExtensionDbcTextBox.Size = new System.Drawing.Size(169, 20);
            this.ResearchMaterialExtensionDbcTextBox.TabIndex = 14;
            // 
            // EhrRusNbpeonsbp4VcLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(3, 265);
            this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
            this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Материал исследования:";
            // 
            // LaboratoryIndicatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ExecutionTimeVcLibDateBox);
            this.Controls.Add(this.ExecutionDateVcLibDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ResearchMaterialExtensionDbcTextBox);
            this.Controls.Add(this.ResearchMaterialRootDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LaboratoryIndicatorTtn3rj4bcgLinksVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
            this.Controls.Add(this.EhrRusGrp472VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 299);
            this.MinimumSize = new System.Drawing.Size(542, 299);
            this.Name = "LaboratoryIndicatorForm";
            this.Size = new System.Drawing.Size(542, 299);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
