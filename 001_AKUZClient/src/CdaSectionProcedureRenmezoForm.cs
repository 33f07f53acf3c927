/*
 * Shows the procedure list of a section object in a designer-built list view. The constructor
 * builds the controls through InitializeComponent. CustomInitControls then binds the view to the
 * section's sicCdaProcedureAkeneos collection, passes the form's Context on, chooses the displayed
 * attributes and registers the view with Connect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Expressions;
using EHR.Entities;
using AKUZ.Entities;
using PriteTra.Controls.ObjectList;
using VCLib.Entities.Interfaces;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Описание класса <c>CdaSectionProcedureRenmezoForm</c>.
    /// </summary>
    public class CdaSectionProcedureRenmezoForm : AKUZDataForm
    {
        private IContainer components;
        private Label CdaProcedureAkeneosLabel;
        private VCLibListView CdaProcedureAkeneosVcLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        private CDA_SECTION_PROCEDURE_RENMEZO CdaSectionProcedureRenmezo { get { return (CDA_SECTION_PROCEDURE_RENMEZO)DataObjectAtPath; } }

        public CdaSectionProcedureRenmezoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaProcedureAkeneosVcLibListView.SetDataPath(new Path(CDA_SECTION_PROCEDURE_RENMEZO.sicCdaProcedureAkeneos));
            CdaProcedureAkeneosVcLibListView.FormContext = Context;
            // The two attribute paths follow the order of the two designer columns: first the name
            // reached through sipEhrRus5p7qt9v2nb and then siaNameEHR, then the operation date.
            CdaProcedureAkeneosVcLibListView.Attributes = new PathsList(
              new Path(CDA_PROCEDURE_RENMEZO.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR),
              new Path(CDA_PROCEDURE_RENMEZO.siaOperationDate)
            );
            // Connect comes last, after the path, context and attributes are in place.
            Connect(CdaProcedureAkeneosVcLibListView);
        }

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
            this.CdaProcedureAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaProcedureAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaProcedureAkeneosLabel
            // 
            this.CdaProcedureAkeneosLabel.AutoSize = true;
            this.CdaProcedureAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProcedureAkeneosLabel.Location = new System.Drawing.Point(3, 67);
            this.CdaProcedureAkeneosLabel.Name = "CdaProcedureAkeneosLabel";
            this.CdaProcedureAkeneosLabel.Size = new System.Drawing.Size(137, 13);
            this.CdaProcedureAkeneosLabel.TabIndex = 4;
            this.CdaProcedureAkeneosLabel.Text = "Медицинские процедуры:";
            // 
            // CdaProcedureAkeneosVcLibListView
            // 
            this.CdaProcedureAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.CdaProcedureAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaProcedureAkeneosVcLibListView.FullRowSelect = true;
            this.CdaProcedureAkeneosVcLibListView.GridLines = true;
            this.CdaProcedureAkeneosVcLibListView.HideSelection = false;
            this.CdaProcedureAkeneosVcLibListView.Location = new System.Drawing.Point(155, 3);
            this.CdaProcedureAkeneosVcLibListView.MultiSelect = false;
            this.CdaProcedureAkeneosVcLibListView.Name = "CdaProcedureAkeneosVcLibListView";
            this.CdaProcedureAkeneosVcLibListView.SelectedObject = null;
            this.CdaProcedureAkeneosVcLibListView.Size = new System.Drawing.Size(332, 150);
            this.CdaProcedureAkeneosVcLibListView.StyleType = null;
            this.CdaProcedureAkeneosVcLibListView.TabIndex = 0;
            this.CdaProcedureAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaProcedureAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaProcedureAkeneosVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование процедуры";
            this.columnHeader1.Width = 168;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата и время проведения";
            this.columnHeader2.Width = 153;
            // 
            // CdaSectionProcedureRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaProcedureAkeneosVcLibListView);
            this.Controls.Add(this.CdaProcedureAkeneosLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 157);
            this.Name = "CdaSectionProcedureRenmezoForm";
            this.Size = new System.Drawing.Size(490, 157);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
