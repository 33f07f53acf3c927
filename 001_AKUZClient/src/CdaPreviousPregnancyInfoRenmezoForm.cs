/*
 * A WinForms data form that edits one previous-pregnancy record. The record has a linked outcome
 * value, an end-year number and a list of pathology child records. InitializeComponent, called
 * from the constructor, creates and lays out the controls and wires the list's OnAdd event.
 * CustomInitControls then binds each of those controls to an attribute path of the bound object.
 * When the user adds to the list, a filtered picker opens and one child is created for each record
 * picked, then the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.Factories;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaPreviousPregnancyInfoRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox PreviousPregnancyEndYearAKUZNumBox;
        private System.Windows.Forms.Label EhrRusHvp675Label;
        private System.Windows.Forms.Label PreviousPregnancyEndYearLabel;
        private System.Windows.Forms.Label CdaPreviousPregnancyPathologyAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaPreviousPregnancyPathologyAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        /// <summary>
        /// This property casts the form's bound object and assumes it is always a
        /// CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.
        /// </summary>
        AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO CdaPreviousPregnancyInfoRenmezo
        {
            // A null DataObjectAtPath passes through as null, and any other type makes the cast
            // throw.
            get { return (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO)this.DataObjectAtPath; }
        }
        
        public CdaPreviousPregnancyInfoRenmezoForm()
        {
            InitializeComponent();
        }       

        protected override void CustomInitControls()
        {
            // Each control is given its attribute path on the bound record and then registered
            // with the form through Connect.
            EhrRusHvp675VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.sipEhrRusHvp675);
            this.Connect(EhrRusHvp675VCLibLinkBox);
            PreviousPregnancyEndYearAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.siaPreviousPregnancyEndYear);
            this.Connect(PreviousPregnancyEndYearAKUZNumBox);
            CdaPreviousPregnancyPathologyAkeneosVcLibListView.SetDataPath(AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.sicCdaPreviousPregnancyPathologyAkeneos);
            // Each path gives one column, in the same order as columnHeader1 (code) and
            // columnHeader2 (name). Each path runs from the child through its EhrRusMkb308 link to
            // a field of the referenced record.
            CdaPreviousPregnancyPathologyAkeneosVcLibListView.Attributes = new PathsList(new Path[]
            {
                new Path(AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE),
                new Path(AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO.sipEhrRusMkb308, EHR.Entities.EHR_RUS_MKB308.siaNameEHR)
            });
            this.Connect(CdaPreviousPregnancyPathologyAkeneosVcLibListView);
        }
        private void CdaPreviousPregnancyPathologyAkeneosVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // This reference book id is used below to limit the picker to one book.
            object refBookID = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO", "EhrRusMkb308");
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_MKB308";
            parameters.AutoSelectNewObject = true;
            parameters.MultiSelect = true;
            parameters.Caption = "Выберите заболевание";
            parameters.FetchAttributes = new PathsCollection
            {
                EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE,
                EHR.Entities.EHR_RUS_MKB308.siaNameEHR
            };
            // The hidden filter keeps only records whose EhrRusRefBooks link equals refBookID.
            parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(refBookID));

            // The result may be a QueryResult, a single EHR_RUS_MKB308, or neither (for example
            // null). Only the first two shapes add rows; anything else leaves the record
            // unchanged.
            object selected = OpenListProcess.Run(parameters, true);
            QueryResult queryResult = selected as QueryResult;
            if (queryResult != null)
            {
                // An empty QueryResult adds nothing and does not mark the form dirty.
                if ((queryResult != null) && (queryResult.Count > 0))
                {
                    // One new child is made per selected record, so picking three diseases adds
                    // three rows. Diseases already in the list are not checked, so the same one
                    // can be added twice.
                    foreach (EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308 in queryResult)
                    {
                        AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO obj = (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)this.CdaPreviousPregnancyInfoRenmezo.CdaPreviousPregnancyPathologyAkeneos.AddNewChild();
                        obj.EhrRusMkb308 = EhrRusMkb308;
                    }
                    // The form is marked dirty and refreshed once after the loop, not once per
                    // child.
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            else
            {
                EHR.Entities.EHR_RUS_MKB308 ehrRusMkb308 = selected as EHR.Entities.EHR_RUS_MKB308;
                if (ehrRusMkb308 != null)
                {
                    AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO obj = (AKUZ.Entities.CDA_PREVIOUS_PREGNANCY_PATHOLOGY_RENMEZO)this.CdaPreviousPregnancyInfoRenmezo.CdaPreviousPregnancyPathologyAkeneos.AddNewChild();
                    obj.EhrRusMkb308 = ehrRusMkb308;
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path (disposing true), while base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit on the left and editors at x=376, anchored to stretch right. The number box
        /// accepts 0 to 100 with no decimals, and the list's OnAdd event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.PreviousPregnancyEndYearLabel = new System.Windows.Forms.Label();
            this.CdaPreviousPregnancyPathologyAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PreviousPregnancyEndYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // EhrRusHvp675Label
            //
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(3, 5);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(184, 13);
            this.EhrRusHvp675Label.TabIndex = 0;
            this.EhrRusHvp675Label.Text = "Исход предыдущей беременности:";
            //
            // PreviousPregnancyEndYearLabel
            //
            this.PreviousPregnancyEndYearLabel.AutoSize = true;
            this.PreviousPregnancyEndYearLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreviousPregnancyEndYearLabel.Location = new System.Drawing.Point(3, 31);
            this.PreviousPregnancyEndYearLabel.Name = "PreviousPregnancyEndYearLabel";
            this.PreviousPregnancyEndYearLabel.Size = new System.Drawing.Size(348, 13);
            this.PreviousPregnancyEndYearLabel.TabIndex = 2;
            this.PreviousPregnancyEndYearLabel.Text = "Год, в котором отмечалось окончание предыдущей беременности:";
            //
            // CdaPreviousPregnancyPathologyAkeneosLabel
            //
            this.CdaPreviousPregnancyPathologyAkeneosLabel.AutoSize = true;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Location = new System.Drawing.Point(3, 54);
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Name = "CdaPreviousPregnancyPathologyAkeneosLabel";
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Size = new System.Drawing.Size(295, 13);
            this.CdaPreviousPregnancyPathologyAkeneosLabel.TabIndex = 6;
            this.CdaPreviousPregnancyPathologyAkeneosLabel.Text = "Акушерская патология при предыдущих беременностях:";
            //
            // EhrRusHvp675VCLibLinkBox
            //
            this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(376, 5);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 0;
            //
            // PreviousPregnancyEndYearAKUZNumBox
            //
            this.PreviousPregnancyEndYearAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PreviousPregnancyEndYearAKUZNumBox.Editing = false;
            this.PreviousPregnancyEndYearAKUZNumBox.Location = new System.Drawing.Point(376, 30);
            this.PreviousPregnancyEndYearAKUZNumBox.MaxDecimal = 0;
            this.PreviousPregnancyEndYearAKUZNumBox.MaxValue = new decimal(new int[] {
                        100,
                        0,
                        0,
                        0});
            this.PreviousPregnancyEndYearAKUZNumBox.MinValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.PreviousPregnancyEndYearAKUZNumBox.Name = "PreviousPregnancyEndYearAKUZNumBox";
            this.PreviousPregnancyEndYearAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PreviousPregnancyEndYearAKUZNumBox.TabIndex = 1;
            //
            // CdaPreviousPregnancyPathologyAkeneosVcLibListView
            //
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.FullRowSelect = true;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.GridLines = true;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.HideSelection = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Location = new System.Drawing.Point(376, 56);
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.MultiSelect = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Name = "CdaPreviousPregnancyPathologyAkeneosVcLibListView";
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.SelectedObject = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.Size = new System.Drawing.Size(224, 97);
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.StyleType = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.TabIndex = 2;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.ViewFilter = null;
            this.CdaPreviousPregnancyPathologyAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPreviousPregnancyPathologyAkeneosVcLibListView_OnAdd);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Код МКБ";
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 122;
            //
            // CdaPreviousPregnancyInfoRenmezoForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaPreviousPregnancyPathologyAkeneosVcLibListView);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.PreviousPregnancyEndYearLabel);
            this.Controls.Add(this.PreviousPregnancyEndYearAKUZNumBox);
            this.Controls.Add(this.CdaPreviousPregnancyPathologyAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(586, 156);
            this.Name = "CdaPreviousPregnancyInfoRenmezoForm";
            this.Size = new System.Drawing.Size(603, 156);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
