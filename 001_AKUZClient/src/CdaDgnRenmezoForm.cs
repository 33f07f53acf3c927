/*
 * A resizable data form for a CDA_DGN_RENMEZO object, with a link box bound to sipEhrRusApke6ar2v5
 * and a list view of the diagnoses in sicCdaDgnSpecifiedDegreeOfValidityAkeneos.
 * CustomInitControls binds both controls and sets the list's four attribute paths, one for each of
 * the four columns added in InitializeComponent. Adding a row goes through a clone: a new child is
 * added to the clone's collection and edited in a separate form. The clone is merged back over the
 * bound object only when that form returns an object.
 */
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class CdaDgnRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private VCLibLinkBox EhrRusApke6ar2v5VcLibLinkBox;
        private VCLibListView DgnsVcLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label2;
        private ColumnHeader columnHeader4;

        private CDA_DGN_RENMEZO CdaDgnRenmezo
        {
            get { return (CDA_DGN_RENMEZO)this.DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Data binding

            EhrRusApke6ar2v5VcLibLinkBox.SetDataPath(CDA_DGN_RENMEZO.sipEhrRusApke6ar2v5);
            this.Connect(EhrRusApke6ar2v5VcLibLinkBox);

            DgnsVcLibListView.SetDataPath(CDA_DGN_RENMEZO.sicCdaDgnSpecifiedDegreeOfValidityAkeneos);
            // One path per column, in order: the diagnosis date, the sipEhrRusMk291qg5ln link,
            // then MKB_CODE and NameEHR reached through the linked EHR_RUS_MKB308 entry. Keep this
            // order matching the Columns order in InitializeComponent: columnHeader1, 2, 4, 3.
            DgnsVcLibListView.Attributes = new PriteTra.Expression.PathsList(new Path[] { new Path(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.siaDiagnosisDate),
																					new Path(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMk291qg5ln),
                                                                                    new Path(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308, EHR_RUS_MKB308.siaMKB_CODE),
                                                                                    new Path(CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO.sipEhrRusMkb308, EHR_RUS_MKB308.siaNameEHR)
            });
            this.Connect(DgnsVcLibListView);
        }

        public CdaDgnRenmezoForm()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the list view's OnAdd event in InitializeComponent.
        /// </summary>
        private void DgnsVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child goes into a clone, so the bound object changes only through the merge
            // below.
            var CdaDgnRenmezoClone = (CDA_DGN_RENMEZO)this.CdaDgnRenmezo.Clone();
            // AddNewChild creates the entry inside the clone's collection, and Run opens it with
            // that collection's path; any result that is not a
            // CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO becomes null.
            CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO Delegate = OpenFormProcess.Run(CdaDgnRenmezoClone.CdaDgnSpecifiedDegreeOfValidityAkeneos.AddNewChild(), true, this.Context, this, new Path(CDA_DGN_RENMEZO.sicCdaDgnSpecifiedDegreeOfValidityAkeneos)) as CDA_DGN_SPECIFIED_DEGREE_OF_VALIDITY_RENMEZO;
            if (Delegate != null)
            {
                // Overwrite mode copies the clone, including the new entry, into the bound object
                // before the form is marked dirty and reloaded.
                this.CdaDgnRenmezo.MergeFrom(CdaDgnRenmezoClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base class is called
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DgnsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Степень обоснованности диагноза";
            // 
            // EhrRusApke6ar2v5VcLibLinkBox
            // 
            this.EhrRusApke6ar2v5VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusApke6ar2v5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VcLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VcLibLinkBox.Location = new System.Drawing.Point(210, 3);
            this.EhrRusApke6ar2v5VcLibLinkBox.Name = "EhrRusApke6ar2v5VcLibLinkBox";
            this.EhrRusApke6ar2v5VcLibLinkBox.Size = new System.Drawing.Size(332, 20);
            this.EhrRusApke6ar2v5VcLibLinkBox.TabIndex = 0;
            // 
            // DgnsVcLibListView
            // 
            this.DgnsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader3});
            this.DgnsVcLibListView.FullRowSelect = true;
            this.DgnsVcLibListView.GridLines = true;
            this.DgnsVcLibListView.HideSelection = false;
            this.DgnsVcLibListView.Location = new System.Drawing.Point(210, 29);
            this.DgnsVcLibListView.MultiSelect = false;
            this.DgnsVcLibListView.Name = "DgnsVcLibListView";
            this.DgnsVcLibListView.SelectedObject = null;
            this.DgnsVcLibListView.Size = new System.Drawing.Size(332, 140);
            this.DgnsVcLibListView.StyleType = null;
            this.DgnsVcLibListView.TabIndex = 1;
            this.DgnsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.DgnsVcLibListView.View = System.Windows.Forms.View.Details;
            this.DgnsVcLibListView.ViewFilter = null;
            this.DgnsVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DgnsVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата установления";
            this.columnHeader1.Width = 54;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Вид нозологической единицы диагноза";
            this.columnHeader2.Width = 85;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Код МКБ-10";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование по МКБ-10";
            this.columnHeader3.Width = 166;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Диагнозы указанной степени";
            // 
            // CdaDgnRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DgnsVcLibListView);
            this.Controls.Add(this.EhrRusApke6ar2v5VcLibLinkBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaDgnRenmezoForm";
            this.Size = new System.Drawing.Size(545, 174);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
