/*
 * Edits a birth diagnosis record through a link box bound to one reference field and a
 * details-view list bound to the nosological units collection of CDA_DIAGNOSIS_BIRTH.
 * CustomInitControls gives each control its data path and registers it with Connect. The designer
 * code only lays out the labels and controls.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDiagnosisBirthForm : AKUZDataForm
    {
		private global::PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;

		private global::PriteTra.UI.DbcListView2 CdaNosologicalUnitsDbcListView2;
		private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
		private System.Windows.Forms.Label CdaNosologicalUnitsLabel;
		private System.ComponentModel.IContainer components;

        private CDA_DIAGNOSIS_BIRTH CdaDiagnosisBirth
        {
            get
            {
                return (CDA_DIAGNOSIS_BIRTH)this.DataObjectAtPath;
            }
        }

        public CdaDiagnosisBirthForm()
        {
            InitializeComponent();
        }

	    protected override void CustomInitControls()
	    {
	        EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(CDA_DIAGNOSIS_BIRTH.sipEhrRusApke6ar2v5);
	        this.Connect(EhrRusApke6ar2v5VCLibLinkBox);
	        // The collection identifier is wrapped in a new Path here, while the link box above
	        // takes its field identifier directly.
	        CdaNosologicalUnitsDbcListView2.SetDataPath(new Path(CDA_DIAGNOSIS_BIRTH.sicCdaNosologicalUnits));
	        this.Connect(CdaNosologicalUnitsDbcListView2);
	    }

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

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
			this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 23);
			this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
			this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
			this.EhrRusApke6ar2v5Label.TabIndex = 2;
			this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
			// 
			// CdaNosologicalUnitsLabel
			// 
			this.CdaNosologicalUnitsLabel.AutoSize = true;
			this.CdaNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaNosologicalUnitsLabel.Location = new System.Drawing.Point(12, 66);
			this.CdaNosologicalUnitsLabel.Name = "CdaNosologicalUnitsLabel";
			this.CdaNosologicalUnitsLabel.Size = new System.Drawing.Size(253, 13);
			this.CdaNosologicalUnitsLabel.TabIndex = 4;
			this.CdaNosologicalUnitsLabel.Text = "Диагноз с указанием нозологической единицы:";
			// 
			// EhrRusApke6ar2v5VCLibLinkBox
			// 
			this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(240, 23);
			this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
			this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 3;
			// 
			// CdaNosologicalUnitsDbcListView2
			// 
			this.CdaNosologicalUnitsDbcListView2.CanOpenObjects = true;
			this.CdaNosologicalUnitsDbcListView2.ForceReadOnly = false;
			this.CdaNosologicalUnitsDbcListView2.FullRowSelect = true;
			this.CdaNosologicalUnitsDbcListView2.GridLines = true;
			this.CdaNosologicalUnitsDbcListView2.HideSelection = false;
			this.CdaNosologicalUnitsDbcListView2.Location = new System.Drawing.Point(15, 91);
			this.CdaNosologicalUnitsDbcListView2.Name = "CdaNosologicalUnitsDbcListView2";
			this.CdaNosologicalUnitsDbcListView2.OwnerDraw = true;
			this.CdaNosologicalUnitsDbcListView2.SelectedObject = null;
			this.CdaNosologicalUnitsDbcListView2.ShowItemToolTips = true;
			this.CdaNosologicalUnitsDbcListView2.Size = new System.Drawing.Size(449, 93);
			this.CdaNosologicalUnitsDbcListView2.StyleType = null;
			this.CdaNosologicalUnitsDbcListView2.TabIndex = 5;
			this.CdaNosologicalUnitsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaNosologicalUnitsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaDiagnosisBirthForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusApke6ar2v5Label);
			this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
			this.Controls.Add(this.CdaNosologicalUnitsLabel);
			this.Controls.Add(this.CdaNosologicalUnitsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDiagnosisBirthForm";
			this.Size = new System.Drawing.Size(490, 204);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
