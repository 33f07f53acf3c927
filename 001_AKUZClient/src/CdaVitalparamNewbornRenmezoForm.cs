/*
 * Binds a WinForms panel to a CDA_VITALPARAM_NEWBORN_RENMEZO object and shows its
 * sicCdaVpInSectionAkeneos collection in one list view. The constructor builds the controls, and
 * CustomInitControls binds and connects the list.
 */
using PriteTra.Common.UI.Canvas;
using PriteTra.Controls.FormsControl.GraphicDataFieldControls;
using PriteTra.UI.Common;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.UI.Canvas.Controls;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Canvas.SprGenerCharts;
using PriteTra.Controls.TreeControl.RestoreColumnWidth;
using PriteTra.Controls.Chart3D;
using System.Drawing;
using PriteTra.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Panel listing a newborn's vital parameters as child objects of
    /// CDA_VITALPARAM_NEWBORN_RENMEZO.
    /// </summary>
    public class CdaVitalparamNewbornRenmezoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label CdaVpInSectionAkeneosLabel;
        private DbcListView2 CdaVpInSectionAkeneosVcLibListView;

        /// <summary>
        /// The explicit cast throws InvalidCastException for a bound object of another type and
        /// gives null when none is bound.
        /// </summary>
        private CDA_VITALPARAM_NEWBORN_RENMEZO CdaVitalparamNewbornRenmezo
        {
            get { return (CDA_VITALPARAM_NEWBORN_RENMEZO)DataObjectAtPath; }
        }

        public CdaVitalparamNewbornRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The child collection is wrapped in a Path and bound before Connect, in the same order as
        /// on the other data forms.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaVpInSectionAkeneosVcLibListView.SetDataPath(new Path(CDA_VITALPARAM_NEWBORN_RENMEZO.sicCdaVpInSectionAkeneos));
            Connect(CdaVpInSectionAkeneosVcLibListView);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when disposing explicitly, then hands over to the
            // base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVpInSectionAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaVpInSectionAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVpInSectionAkeneosLabel
            // 
            this.CdaVpInSectionAkeneosLabel.AutoSize = true;
            this.CdaVpInSectionAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVpInSectionAkeneosLabel.Location = new System.Drawing.Point(3, 44);
            this.CdaVpInSectionAkeneosLabel.Name = "CdaVpInSectionAkeneosLabel";
            this.CdaVpInSectionAkeneosLabel.Size = new System.Drawing.Size(123, 13);
            this.CdaVpInSectionAkeneosLabel.TabIndex = 4;
            this.CdaVpInSectionAkeneosLabel.Text = "Витальные параметры";
            // 
            // CdaVpInSectionAkeneosVcLibListView
            // 
            this.CdaVpInSectionAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVpInSectionAkeneosVcLibListView.CanOpenObjects = true;
            this.CdaVpInSectionAkeneosVcLibListView.ForceReadOnly = false;
            this.CdaVpInSectionAkeneosVcLibListView.FullRowSelect = true;
            this.CdaVpInSectionAkeneosVcLibListView.GridLines = true;
            this.CdaVpInSectionAkeneosVcLibListView.HideSelection = false;
            this.CdaVpInSectionAkeneosVcLibListView.Location = new System.Drawing.Point(132, 3);
            this.CdaVpInSectionAkeneosVcLibListView.Name = "CdaVpInSectionAkeneosVcLibListView";
            this.CdaVpInSectionAkeneosVcLibListView.SelectedObject = null;
            this.CdaVpInSectionAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaVpInSectionAkeneosVcLibListView.Size = new System.Drawing.Size(274, 97);
            this.CdaVpInSectionAkeneosVcLibListView.StyleType = null;
            this.CdaVpInSectionAkeneosVcLibListView.TabIndex = 5;
            this.CdaVpInSectionAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaVpInSectionAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaVitalparamNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVpInSectionAkeneosVcLibListView);
            this.Controls.Add(this.CdaVpInSectionAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(411, 104);
            this.Name = "CdaVitalparamNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(411, 104);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
