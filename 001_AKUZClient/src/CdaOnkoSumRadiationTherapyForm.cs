/*
 * Builds a resizable data form for a CDA_ONKO_SUM_RADIATION_THERAPY object, with a link box and a
 * list view bound to a collection path of that entity. InitializeComponent creates the controls
 * and three column headers. CustomInitControls binds the link box and tells the list view which
 * item paths fill its columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Design;
using PriteTra.Registry;

using VCLib.WinForms;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
namespace AKUZ.Client
{
    #region <КЛАСС ФОРМЫ CDA_ОНКО_СУММА ЛУЧЕВАЯ ТЕРАПИЯ>

    public class CdaOnkoSumRadiationTherapyForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's current data object. An object of any other type throws
        /// InvalidCastException, and null stays null.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SUM_RADIATION_THERAPY CdaOnkoSumRadiationTherapy { get { return (AKUZ.Entities.CDA_ONKO_SUM_RADIATION_THERAPY)DataObjectAtPath; } }
        
        public CdaOnkoSumRadiationTherapyForm()
        {
            this.InitializeComponent();
        }


        protected override void CustomInitControls()
        {
            this.EhrRusC43013VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_RADIATION_THERAPY.sipEhrRusC43013);
            this.Connect(this.EhrRusC43013VCLibLinkBox);
            
            // Attributes holds one path per column, in the same order as columnHeader1 to
            // columnHeader3. The first path goes through sipEhrRusTrd365 to siaNameEHR, so that
            // column shows an attribute of the linked object. The other two columns show the begin
            // and end date-times. A new column needs a header and a path in the matching position.
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.SetDataPath(new Path(CDA_ONKO_SUM_RADIATION_THERAPY.sicCdaOnkoRadiationTherapyMethods));
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Attributes = new PathsList
                (
                    new Path(AKUZ.Entities.CDA_ONKO_RADIATION_THERAPY_METHOD.sipEhrRusTrd365, EHR.Entities.EHR_RUS_TRD365.siaNameEHR),
                    new Path(AKUZ.Entities.CDA_ONKO_RADIATION_THERAPY_METHOD.siaTherapyBeginDateTime),
                    new Path(AKUZ.Entities.CDA_ONKO_RADIATION_THERAPY_METHOD.siaTherapyEndDateTime)
                );
            // Connect runs only after both the data path and Attributes are set.
            this.Connect(this.CdaOnkoRadiationTherapyMethodsVcLibListView);
        }



        /// <summary>
        /// Only MinimumSize is set, so the form can grow. The link box is anchored left and right,
        /// and the list view on all four sides, so both stretch with the form. The list shows a
        /// details view with single, full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusC43013Label = new System.Windows.Forms.Label();
            this.CdaOnkoRadiationTherapyMethodsLabel = new System.Windows.Forms.Label();
            this.EhrRusC43013VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoRadiationTherapyMethodsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC43013Label
            // 
            this.EhrRusC43013Label.AutoSize = true;
            this.EhrRusC43013Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43013Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusC43013Label.Name = "EhrRusC43013Label";
            this.EhrRusC43013Label.Size = new System.Drawing.Size(239, 13);
            this.EhrRusC43013Label.TabIndex = 0;
            this.EhrRusC43013Label.Text = "Метод лечения онкологических заболеваний:";
            // 
            // CdaOnkoRadiationTherapyMethodsLabel
            // 
            this.CdaOnkoRadiationTherapyMethodsLabel.AutoSize = true;
            this.CdaOnkoRadiationTherapyMethodsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoRadiationTherapyMethodsLabel.Location = new System.Drawing.Point(3, 32);
            this.CdaOnkoRadiationTherapyMethodsLabel.Name = "CdaOnkoRadiationTherapyMethodsLabel";
            this.CdaOnkoRadiationTherapyMethodsLabel.Size = new System.Drawing.Size(192, 13);
            this.CdaOnkoRadiationTherapyMethodsLabel.TabIndex = 6;
            this.CdaOnkoRadiationTherapyMethodsLabel.Text = "Описание лучевого метода лечения:";
            // 
            // EhrRusC43013VCLibLinkBox
            // 
            this.EhrRusC43013VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC43013VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43013VCLibLinkBox.EnteredText = "";
            this.EhrRusC43013VCLibLinkBox.Location = new System.Drawing.Point(256, 3);
            this.EhrRusC43013VCLibLinkBox.Name = "EhrRusC43013VCLibLinkBox";
            this.EhrRusC43013VCLibLinkBox.Size = new System.Drawing.Size(328, 20);
            this.EhrRusC43013VCLibLinkBox.TabIndex = 0;
            // 
            // CdaOnkoRadiationTherapyMethodsVcLibListView
            // 
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.FullRowSelect = true;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.GridLines = true;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.HideSelection = false;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Location = new System.Drawing.Point(256, 29);
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.MultiSelect = false;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Name = "CdaOnkoRadiationTherapyMethodsVcLibListView";
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.SelectedObject = null;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.Size = new System.Drawing.Size(328, 170);
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.StyleType = null;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.TabIndex = 1;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOnkoRadiationTherapyMethodsVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид лучевой терапии";
            this.columnHeader1.Width = 124;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата начала курса";
            this.columnHeader2.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата окончания курса";
            this.columnHeader3.Width = 80;
            // 
            // CdaOnkoSumRadiationTherapyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOnkoRadiationTherapyMethodsVcLibListView);
            this.Controls.Add(this.EhrRusC43013Label);
            this.Controls.Add(this.EhrRusC43013VCLibLinkBox);
            this.Controls.Add(this.CdaOnkoRadiationTherapyMethodsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(587, 202);
            this.Name = "CdaOnkoSumRadiationTherapyForm";
            this.Size = new System.Drawing.Size(587, 202);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, while the base call runs
            // either way.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        

        private IContainer components;

        private PriteTra.UI.VCLibLinkBox EhrRusC43013VCLibLinkBox;
        private PriteTra.UI.VCLibListView CdaOnkoRadiationTherapyMethodsVcLibListView;
        


        private Label EhrRusC43013Label;
        private Label CdaOnkoRadiationTherapyMethodsLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
    #endregion
}
