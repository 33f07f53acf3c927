using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaOnkoSectionInformationForm
    {
        private IContainer components;

		private VCLibLinkBox EhrRusC42001VCLibLinkBox;
		private VCLibLinkBox EhrRusMas7stea9tVCLibLinkBox;
		private VCLibLinkBox EhrRusIgo9v4b7olVCLibLinkBox;
		private DbcListView2 CdaOnkoInformationUsedEquipmentsDbcListView2;
		private System.Windows.Forms.Label EhrRusC42001Label;
		private System.Windows.Forms.Label EhrRusMas7stea9tLabel;
		private System.Windows.Forms.Label EhrRusIgo9v4b7olLabel;
		private System.Windows.Forms.Label CdaOnkoInformationUsedEquipmentsLabel;

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.components = new System.ComponentModel.Container();
			this.EhrRusC42001Label = new System.Windows.Forms.Label();
			this.EhrRusMas7stea9tLabel = new System.Windows.Forms.Label();
			this.EhrRusIgo9v4b7olLabel = new System.Windows.Forms.Label();
			this.CdaOnkoInformationUsedEquipmentsLabel = new System.Windows.Forms.Label();
			this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusMas7stea9tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusIgo9v4b7olVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaOnkoInformationUsedEquipmentsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusC42001Label
			// 
			this.EhrRusC42001Label.AutoSize = true;
			this.EhrRusC42001Label.Location = new System.Drawing.Point(3, 6);
			this.EhrRusC42001Label.Name = "EhrRusC42001Label";
			this.EhrRusC42001Label.Size = new System.Drawing.Size(217, 13);
			this.EhrRusC42001Label.TabIndex = 4;
			this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи";
			// 
			// EhrRusMas7stea9tLabel
			// 
			this.EhrRusMas7stea9tLabel.AutoSize = true;
			this.EhrRusMas7stea9tLabel.Location = new System.Drawing.Point(3, 31);
			this.EhrRusMas7stea9tLabel.Name = "EhrRusMas7stea9tLabel";
			this.EhrRusMas7stea9tLabel.Size = new System.Drawing.Size(133, 13);
			this.EhrRusMas7stea9tLabel.TabIndex = 6;
			this.EhrRusMas7stea9tLabel.Text = "BI-RADS классификация";
			// 
			// EhrRusIgo9v4b7olLabel
			// 
			this.EhrRusIgo9v4b7olLabel.AutoSize = true;
			this.EhrRusIgo9v4b7olLabel.Location = new System.Drawing.Point(3, 56);
			this.EhrRusIgo9v4b7olLabel.Name = "EhrRusIgo9v4b7olLabel";
			this.EhrRusIgo9v4b7olLabel.Size = new System.Drawing.Size(202, 13);
			this.EhrRusIgo9v4b7olLabel.TabIndex = 8;
			this.EhrRusIgo9v4b7olLabel.Text = "Критерии ответа опухолей на терапию";
			// 
			// CdaOnkoInformationUsedEquipmentsLabel
			// 
			this.CdaOnkoInformationUsedEquipmentsLabel.AutoSize = true;
			this.CdaOnkoInformationUsedEquipmentsLabel.Location = new System.Drawing.Point(3, 82);
			this.CdaOnkoInformationUsedEquipmentsLabel.Name = "CdaOnkoInformationUsedEquipmentsLabel";
			this.CdaOnkoInformationUsedEquipmentsLabel.Size = new System.Drawing.Size(170, 13);
			this.CdaOnkoInformationUsedEquipmentsLabel.TabIndex = 10;
			this.CdaOnkoInformationUsedEquipmentsLabel.Text = "Использованное оборудование:";
			// 
			// EhrRusC42001VCLibLinkBox
			// 
			this.EhrRusC42001VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42001VCLibLinkBox.EnteredText = "";
			this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(226, 3);
			this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
			this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusC42001VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusMas7stea9tVCLibLinkBox
			// 
			this.EhrRusMas7stea9tVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusMas7stea9tVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMas7stea9tVCLibLinkBox.EnteredText = "";
			this.EhrRusMas7stea9tVCLibLinkBox.Location = new System.Drawing.Point(226, 28);
			this.EhrRusMas7stea9tVCLibLinkBox.Name = "EhrRusMas7stea9tVCLibLinkBox";
			this.EhrRusMas7stea9tVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusMas7stea9tVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusIgo9v4b7olVCLibLinkBox
			// 
			this.EhrRusIgo9v4b7olVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusIgo9v4b7olVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusIgo9v4b7olVCLibLinkBox.EnteredText = "";
			this.EhrRusIgo9v4b7olVCLibLinkBox.Location = new System.Drawing.Point(226, 53);
			this.EhrRusIgo9v4b7olVCLibLinkBox.Name = "EhrRusIgo9v4b7olVCLibLinkBox";
			this.EhrRusIgo9v4b7olVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
			this.EhrRusIgo9v4b7olVCLibLinkBox.TabIndex = 9;
			// 
			// CdaOnkoInformationUsedEquipmentsDbcListView2
			// 
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.ForceReadOnly = false;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.FullRowSelect = true;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.GridLines = true;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.HideSelection = false;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.Location = new System.Drawing.Point(3, 98);
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.Name = "CdaOnkoInformationUsedEquipmentsDbcListView2";
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.SelectedObject = null;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.ShowItemToolTips = true;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.Size = new System.Drawing.Size(484, 90);
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.StyleType = null;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.TabIndex = 11;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoInformationUsedEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOnkoSectionInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
			this.Controls.Add(this.CdaOnkoInformationUsedEquipmentsDbcListView2);
			this.Controls.Add(this.EhrRusC42001Label);
			this.Controls.Add(this.EhrRusMas7stea9tLabel);
			this.Controls.Add(this.EhrRusMas7stea9tVCLibLinkBox);
			this.Controls.Add(this.EhrRusIgo9v4b7olLabel);
			this.Controls.Add(this.EhrRusIgo9v4b7olVCLibLinkBox);
			this.Controls.Add(this.CdaOnkoInformationUsedEquipmentsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(490, 191);
			this.Name = "CdaOnkoSectionInformationForm";
			this.Size = new System.Drawing.Size(490, 191);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
	}
}
