/*
 * Shows a section record's collection as a details-style list view under a caption. The only
 * runtime logic binds that list to the section's collection path when the controls are
 * initialised.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Field;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using VCLib.SDProcessing;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public class CdaSectionVrtOocytesInfoForm : AKUZDataForm
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaNosologicalUnitsDbcListView2;
        private System.Windows.Forms.Label CdaNosologicalUnitsLabel;

        #endregion

        #region Properties

        /// <summary>
        /// Casts the object at the form's data path, so an object of another type there throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_VRT_OOCYTES_INFO CdaSectionVrtOocytesInfo => (CDA_SECTION_VRT_OOCYTES_INFO)DataObjectAtPath;

        #endregion

        #region Constructors

        public CdaSectionVrtOocytesInfoForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            // Wraps the collection member in a Path and sets it on the list before Connect
            // registers the list with the form.
            CdaNosologicalUnitsDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_OOCYTES_INFO.sicCdaVrtOocytesInfos));
            Connect(CdaNosologicalUnitsDbcListView2);

        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Equal minimum and maximum sizes fix the form at 608×204, and
        /// CanOpenObjects lets the user open rows of the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaNosologicalUnitsLabel = new System.Windows.Forms.Label();
            this.CdaNosologicalUnitsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaNosologicalUnitsLabel
            // 
            this.CdaNosologicalUnitsLabel.AutoSize = true;
            this.CdaNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNosologicalUnitsLabel.Location = new System.Drawing.Point(12, 9);
            this.CdaNosologicalUnitsLabel.Name = "CdaNosologicalUnitsLabel";
            this.CdaNosologicalUnitsLabel.Size = new System.Drawing.Size(214, 13);
            this.CdaNosologicalUnitsLabel.TabIndex = 4;
            this.CdaNosologicalUnitsLabel.Text = "СЕКЦИЯ: ИНФОРМАЦИЯ ОБ ООЦИТАX";
            // 
            // CdaNosologicalUnitsDbcListView2
            // 
            this.CdaNosologicalUnitsDbcListView2.CanOpenObjects = true;
            this.CdaNosologicalUnitsDbcListView2.ForceReadOnly = false;
            this.CdaNosologicalUnitsDbcListView2.FullRowSelect = true;
            this.CdaNosologicalUnitsDbcListView2.GridLines = true;
            this.CdaNosologicalUnitsDbcListView2.HideSelection = false;
            this.CdaNosologicalUnitsDbcListView2.Location = new System.Drawing.Point(15, 27);
            this.CdaNosologicalUnitsDbcListView2.Name = "CdaNosologicalUnitsDbcListView2";
            this.CdaNosologicalUnitsDbcListView2.OwnerDraw = true;
            this.CdaNosologicalUnitsDbcListView2.SelectedObject = null;
            this.CdaNosologicalUnitsDbcListView2.ShowItemToolTips = true;
            this.CdaNosologicalUnitsDbcListView2.Size = new System.Drawing.Size(574, 163);
            this.CdaNosologicalUnitsDbcListView2.StyleType = null;
            this.CdaNosologicalUnitsDbcListView2.TabIndex = 5;
            this.CdaNosologicalUnitsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNosologicalUnitsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVrtOocytesInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaNosologicalUnitsLabel);
            this.Controls.Add(this.CdaNosologicalUnitsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(608, 204);
            this.MinimumSize = new System.Drawing.Size(608, 204);
            this.Name = "CdaSectionVrtOocytesInfoForm";
            this.Size = new System.Drawing.Size(608, 204);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
