/*
 * Edits a ke.CDA_SECTION_DGN_VRT_PROTOCOL object with two bound controls: a link box for the
 * sipEhrRusApke6ar2v5 value, captioned as how well the diagnosis is substantiated, and a list of
 * the sicCdaDgnVrtProtocols collection, captioned as diagnoses with their nosological unit.
 * InitializeComponent builds and places the controls, and CustomInitControls then binds them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Controls;
using PriteTra.Vcl;
using Ct = PriteTra.Common;
using kc = AKUZ.Common;
using kp = AKUZ.Client;
using ke = AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSecionDgnVrtProtocolForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private DbcListView2 CdaNosologicalUnitsDbcListView2;
        private Label EhrRusApke6ar2v5Label;
        private Label CdaNosologicalUnitsLabel;

        /// <summary>
        /// Throws InvalidCastException if DataObjectAtPath holds another type, while a null passes
        /// through as null.
        /// </summary>
        private ke.CDA_SECTION_DGN_VRT_PROTOCOL CdaSecionDgnVrtProtocol { get { return (ke.CDA_SECTION_DGN_VRT_PROTOCOL)DataObjectAtPath; } }
        public CdaSecionDgnVrtProtocolForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses control fields that exist only once InitializeComponent has run in the constructor.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(ke.CDA_SECTION_DGN_VRT_PROTOCOL.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            // The list view takes its collection member wrapped in a new Path, while the link box
            // takes its member as it is.
            CdaNosologicalUnitsDbcListView2.SetDataPath(new Path(ke.CDA_SECTION_DGN_VRT_PROTOCOL.sicCdaDgnVrtProtocols));
            Connect(CdaNosologicalUnitsDbcListView2);            
        }        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs.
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
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.CdaNosologicalUnitsLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaNosologicalUnitsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 8);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 2;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // CdaNosologicalUnitsLabel
            // 
            this.CdaNosologicalUnitsLabel.AutoSize = true;
            this.CdaNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaNosologicalUnitsLabel.Location = new System.Drawing.Point(12, 49);
            this.CdaNosologicalUnitsLabel.Name = "CdaNosologicalUnitsLabel";
            this.CdaNosologicalUnitsLabel.Size = new System.Drawing.Size(253, 13);
            this.CdaNosologicalUnitsLabel.TabIndex = 4;
            this.CdaNosologicalUnitsLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(15, 26);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 3;
            // 
            // CdaNosologicalUnitsDbcListView2
            // 
            this.CdaNosologicalUnitsDbcListView2.CanOpenObjects = true;
            this.CdaNosologicalUnitsDbcListView2.ForceReadOnly = false;
            this.CdaNosologicalUnitsDbcListView2.FullRowSelect = true;
            this.CdaNosologicalUnitsDbcListView2.GridLines = true;
            this.CdaNosologicalUnitsDbcListView2.HideSelection = false;
            this.CdaNosologicalUnitsDbcListView2.Location = new System.Drawing.Point(15, 68);
            this.CdaNosologicalUnitsDbcListView2.Name = "CdaNosologicalUnitsDbcListView2";
            this.CdaNosologicalUnitsDbcListView2.OwnerDraw = true;
            this.CdaNosologicalUnitsDbcListView2.SelectedObject = null;
            this.CdaNosologicalUnitsDbcListView2.ShowItemToolTips = true;
            this.CdaNosologicalUnitsDbcListView2.Size = new System.Drawing.Size(449, 119);
            this.CdaNosologicalUnitsDbcListView2.StyleType = null;
            this.CdaNosologicalUnitsDbcListView2.TabIndex = 5;
            this.CdaNosologicalUnitsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaNosologicalUnitsDbcListView2.View = System.Windows.Forms.View.Details;


            // 
            // CdaSecionDgnVrtProtocolForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.CdaNosologicalUnitsLabel);
            this.Controls.Add(this.CdaNosologicalUnitsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSecionDgnVrtProtocolForm";
            this.Size = new System.Drawing.Size(490, 204);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
