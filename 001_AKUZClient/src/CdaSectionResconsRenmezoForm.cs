/*
 * Shows the consultation results of a section object in a designer-built list view.
 * CustomInitControls binds the view to the sicCdaConsResultAkeneos collection and picks a type
 * column and a time column. It then hands the form's Context on and calls Connect last.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Описание класса <c>CdaSectionResconsRenmezoForm</c>.
    /// </summary>
    public class CdaSectionResconsRenmezoForm : AKUZDataForm
    {
        private IContainer components;
        private Label CdaConsResultAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaConsResultAkeneosVcLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        private CDA_SECTION_RESCONS_RENMEZO CdaSectionResconsRenmezo { get { return (CDA_SECTION_RESCONS_RENMEZO)DataObjectAtPath; } }

        public CdaSectionResconsRenmezoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaConsResultAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_RESCONS_RENMEZO.sicCdaConsResultAkeneos));
            // The attribute order follows the designer columns: the name reached through
            // sipEhrRusLs9r0q4vr4 and siaNameEHR goes under the consultation type header, then
            // siaCompleteConsultationTime under the time header.
            CdaConsResultAkeneosVcLibListView.Attributes = new PathsList(
                new Path(CDA_CONS_RESULT_RENMEZO.sipEhrRusLs9r0q4vr4, EHR_RUS_LS9R0Q4VR4.siaNameEHR),
                new Path(CDA_CONS_RESULT_RENMEZO.siaCompleteConsultationTime)
            );
            CdaConsResultAkeneosVcLibListView.FormContext = Context;
            Connect(CdaConsResultAkeneosVcLibListView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither column header is given a Width, so both open at the ListView default width.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaConsResultAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaConsResultAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConsResultAkeneosLabel
            // 
            this.CdaConsResultAkeneosLabel.AutoSize = true;
            this.CdaConsResultAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConsResultAkeneosLabel.Location = new System.Drawing.Point(3, 40);
            this.CdaConsResultAkeneosLabel.Name = "CdaConsResultAkeneosLabel";
            this.CdaConsResultAkeneosLabel.Size = new System.Drawing.Size(181, 13);
            this.CdaConsResultAkeneosLabel.TabIndex = 4;
            this.CdaConsResultAkeneosLabel.Text = "Консультация врача специалиста:";
            // 
            // CdaConsResultAkeneosVcLibListView
            // 
            this.CdaConsResultAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaConsResultAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaConsResultAkeneosVcLibListView.FullRowSelect = true;
            this.CdaConsResultAkeneosVcLibListView.GridLines = true;
            this.CdaConsResultAkeneosVcLibListView.HideSelection = false;
            this.CdaConsResultAkeneosVcLibListView.Location = new System.Drawing.Point(190, 3);
            this.CdaConsResultAkeneosVcLibListView.MultiSelect = false;
            this.CdaConsResultAkeneosVcLibListView.Name = "CdaConsResultAkeneosVcLibListView";
            this.CdaConsResultAkeneosVcLibListView.SelectedObject = null;
            this.CdaConsResultAkeneosVcLibListView.Size = new System.Drawing.Size(297, 97);
            this.CdaConsResultAkeneosVcLibListView.StyleType = null;
            this.CdaConsResultAkeneosVcLibListView.TabIndex = 0;
            this.CdaConsResultAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaConsResultAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaConsResultAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип консультации";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Время консультации";
            // 
            // CdaSectionResconsRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConsResultAkeneosVcLibListView);
            this.Controls.Add(this.CdaConsResultAkeneosLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 105);
            this.Name = "CdaSectionResconsRenmezoForm";
            this.Size = new System.Drawing.Size(490, 105);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
