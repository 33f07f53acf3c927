using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using AKUZ.Client;
using AKUZ.Common;
using AKUZ.Entities;
using OBSC.Entities;
using VMP.Entities;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using PHARM.Entities;
using FIAS.Client;
using EHR.Client;
namespace AKUZ.Client
{
    public class CdaConsiliumDgnForm : AKUZ.Client.AKUZDataForm
    {
        private AKUZ.Entities.CDA_CONSILIUM_DGN CdaConsiliumDgn
        {
            get
            {
                return (AKUZ.Entities.CDA_CONSILIUM_DGN)DataObjectAtPath;
            }
        }

        public CdaConsiliumDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            /*1*/
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath((AKUZ.Entities.CDA_CONSILIUM_DGN.sipEhrRusApke6ar2v5));
            this.Connect(EhrRusApke6ar2v5VCLibLinkBox);
            /*2*/
            CdaDgnNosologicalUnitsDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_CONSILIUM_DGN.sicCdaDgnNosologicalUnits));
            CdaDgnNosologicalUnitsDbcListView.Attributes = new PriteTra.Expression.PathsList { new PriteTra.Expression.Path(AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.sipEhrRusMk291qg5ln, EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR), AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.siaMkbDesc, AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT.siaDiagnosisDate };
            this.Connect(CdaDgnNosologicalUnitsDbcListView);
        }

        #region EventCorrectors
        private void CdaDgnNosologicalUnitsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT dataObject = CdaDgnNosologicalUnitsDbcListView.SelectedObject as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
            AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT dataObjectClone = dataObject.Clone() as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
            dataObjectClone = OpenFormProcess.Run(dataObjectClone, true, null, this, null) as AKUZ.Entities.CDA_DGN_NOSOLOGICAL_UNIT;
            if (dataObjectClone != null)
            {
                dataObject.MergeFrom(dataObjectClone);
                SetDirty();
                RefreshData();
            }
        }
        #endregion EventCorrectors

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnNosologicalUnitsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 0);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 42);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(253, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 2;
            this.VimisInnerDiagnosissLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(6, 19);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
            // 
            // CdaDgnNosologicalUnitsDbcListView
            // 
            this.CdaDgnNosologicalUnitsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnNosologicalUnitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1,
            this.columnHeader2});
            this.CdaDgnNosologicalUnitsDbcListView.FullRowSelect = true;
            this.CdaDgnNosologicalUnitsDbcListView.GridLines = true;
            this.CdaDgnNosologicalUnitsDbcListView.HideSelection = false;
            this.CdaDgnNosologicalUnitsDbcListView.Location = new System.Drawing.Point(6, 61);
            this.CdaDgnNosologicalUnitsDbcListView.MultiSelect = false;
            this.CdaDgnNosologicalUnitsDbcListView.Name = "CdaDgnNosologicalUnitsDbcListView";
            this.CdaDgnNosologicalUnitsDbcListView.SelectedObject = null;
            this.CdaDgnNosologicalUnitsDbcListView.Size = new System.Drawing.Size(525, 153);
            this.CdaDgnNosologicalUnitsDbcListView.StyleType = null;
            this.CdaDgnNosologicalUnitsDbcListView.TabIndex = 3;
            this.CdaDgnNosologicalUnitsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnNosologicalUnitsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnNosologicalUnitsDbcListView.ViewFilter = null;
            this.CdaDgnNosologicalUnitsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnNosologicalUnitsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Виды нозологических единиц";
            this.columnHeader6.Width = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Описание МКБ";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата установления";
            this.columnHeader2.Width = 125;
            // 
            // CdaConsiliumDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnNosologicalUnitsDbcListView);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 225);
            this.MinimumSize = new System.Drawing.Size(542, 225);
            this.Name = "CdaConsiliumDgnForm";
            this.Size = new System.Drawing.Size(542, 225);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code
        #endregion Component Designer generated code

        private System.ComponentModel.IContainer components;
        private VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView CdaDgnNosologicalUnitsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
