/*
 * Shows two lists from a procedure section, each under its own caption, and binds them to two
 * collections of the section record when the controls are initialised. The designer sets both
 * lists up the same way, so they differ only in position and data path.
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
    public class CdaSectionVrtProcForm : AKUZDataForm
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaVrtResinfoListView;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcListView2 CdaVrtOvarialFolliclesPunctionListView;

        #endregion

        #region Properties

        private CDA_SECTION_VRT_PROC CdaSectionVrtProc => (CDA_SECTION_VRT_PROC)DataObjectAtPath;

        #endregion

        #region Constructors

        public CdaSectionVrtProcForm()
        {
            InitializeComponent();
        }

        #endregion


        #region Methods

        protected override void CustomInitControls()
        {
            // Unlike the sibling forms, this passes the collection member straight to SetDataPath
            // without wrapping it in a new Path. Each list is bound before it is connected.
            CdaVrtResinfoListView.SetDataPath(CDA_SECTION_VRT_PROC.sicCdaVrtResinfos);
            Connect(CdaVrtResinfoListView);

            CdaVrtOvarialFolliclesPunctionListView.SetDataPath(CDA_SECTION_VRT_PROC.sicCdaVrtOvarialFolliclesPunctions);
            Connect(CdaVrtOvarialFolliclesPunctionListView);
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
        /// Designer layout. Equal minimum and maximum sizes fix the form at 533×331, and the second
        /// caption and list sit below the first pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVrtResinfoListView = new PriteTra.UI.DbcListView2();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CdaVrtOvarialFolliclesPunctionListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVrtResinfoListView
            // 
            this.CdaVrtResinfoListView.CanOpenObjects = true;
            this.CdaVrtResinfoListView.ForceReadOnly = false;
            this.CdaVrtResinfoListView.FullRowSelect = true;
            this.CdaVrtResinfoListView.GridLines = true;
            this.CdaVrtResinfoListView.HideSelection = false;
            this.CdaVrtResinfoListView.Location = new System.Drawing.Point(18, 32);
            this.CdaVrtResinfoListView.Name = "CdaVrtResinfoListView";
            this.CdaVrtResinfoListView.OwnerDraw = true;
            this.CdaVrtResinfoListView.SelectedObject = null;
            this.CdaVrtResinfoListView.ShowItemToolTips = true;
            this.CdaVrtResinfoListView.Size = new System.Drawing.Size(492, 119);
            this.CdaVrtResinfoListView.StyleType = null;
            this.CdaVrtResinfoListView.TabIndex = 6;
            this.CdaVrtResinfoListView.UseCompatibleStateImageBehavior = false;
            this.CdaVrtResinfoListView.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(15, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "СЕКЦИЯ: ИНСТРУМЕНТАЛЬНОЕ ИССЛЕДОВАНИЕ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(15, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "СЕКЦИЯ: ТРАНСВАГИНАЛЬНАЯ ПУНКЦИЯ ФОЛЛИКУЛОВ ЯИЧНИКОВ";
            // 
            // CdaVrtOvarialFolliclesPunctionListView
            // 
            this.CdaVrtOvarialFolliclesPunctionListView.CanOpenObjects = true;
            this.CdaVrtOvarialFolliclesPunctionListView.ForceReadOnly = false;
            this.CdaVrtOvarialFolliclesPunctionListView.FullRowSelect = true;
            this.CdaVrtOvarialFolliclesPunctionListView.GridLines = true;
            this.CdaVrtOvarialFolliclesPunctionListView.HideSelection = false;
            this.CdaVrtOvarialFolliclesPunctionListView.Location = new System.Drawing.Point(18, 188);
            this.CdaVrtOvarialFolliclesPunctionListView.Name = "CdaVrtOvarialFolliclesPunctionListView";
            this.CdaVrtOvarialFolliclesPunctionListView.OwnerDraw = true;
            this.CdaVrtOvarialFolliclesPunctionListView.SelectedObject = null;
            this.CdaVrtOvarialFolliclesPunctionListView.ShowItemToolTips = true;
            this.CdaVrtOvarialFolliclesPunctionListView.Size = new System.Drawing.Size(492, 119);
            this.CdaVrtOvarialFolliclesPunctionListView.StyleType = null;
            this.CdaVrtOvarialFolliclesPunctionListView.TabIndex = 6;
            this.CdaVrtOvarialFolliclesPunctionListView.UseCompatibleStateImageBehavior = false;
            this.CdaVrtOvarialFolliclesPunctionListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVrtProcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaVrtOvarialFolliclesPunctionListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CdaVrtResinfoListView);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(533, 331);
            this.MinimumSize = new System.Drawing.Size(533, 331);
            this.Name = "CdaSectionVrtProcForm";
            this.Size = new System.Drawing.Size(533, 331);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
