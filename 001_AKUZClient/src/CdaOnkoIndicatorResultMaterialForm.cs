/*
 * Editing panel for one CDA_ONKO_INDICATOR_RESULT_MATERIAL record. The constructor builds five
 * labelled editors through InitializeComponent, and CustomInitControls then binds each editor to
 * one field path of that entity and passes it to Connect. Binding uses the control fields that
 * InitializeComponent creates, so it can only work after the constructor has run. Equal minimum
 * and maximum sizes pin the panel at 490×101, and FetchMode is set to None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client.ResourcesUtils;

namespace AKUZ.Client
{
    public class CdaOnkoIndicatorResultMaterialForm : AKUZDataForm
    {
        private IContainer components = null;
        private PriteTra.UI.DbcTextBox MaterialIDDbcTextBox;
        private PriteTra.UI.VCLibLinkBox ResearchMaterialVCLibLinkBox;
        /// <summary>
        /// Numeric editor for the quantity field, limited in InitializeComponent to the range 0 to
        /// 100 with no decimal scale.
        /// </summary>
        private PriteTra.UI.AKUZNumBox QuantityAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ResearchMaterialDescriptionDbcTextBox;
        private Label MaterialIDLabel;
        private Label ResearchMaterialLabel;
        private Label QuantityLabel;
        private Label EhrRusS0JLHGTLBJLabel;
        private Label ResearchMaterialDescriptionLabel;

        /// <summary>
        /// Typed view of the object the form is bound to; the cast throws InvalidCastException if
        /// that object is of another entity type.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL CdaOnkoIndicatorResultMaterial
        {
            get { return (AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL)this.DataObjectAtPath; }
        }

        public CdaOnkoIndicatorResultMaterialForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each editor gets its field path and is then passed to Connect; a new field needs
            // both calls, placed after InitializeComponent has created the control.
            this.MaterialIDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL.siaMaterialID);
            this.Connect(this.MaterialIDDbcTextBox);
            this.ResearchMaterialVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL.sipResearchMaterial);
            this.Connect(this.ResearchMaterialVCLibLinkBox);
            this.QuantityAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL.siaQuantity);
            this.Connect(this.QuantityAKUZNumBox);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL.sipEhrRusS0JLHGTLBJ);
            this.Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.ResearchMaterialDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT_MATERIAL.siaResearchMaterialDescription);
            this.Connect(this.ResearchMaterialDescriptionDbcTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, where managed objects
            // such as the container must not be touched; base.Dispose runs in both cases.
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
            MaterialIDLabel = new Label();
            ResearchMaterialLabel = new Label();
            QuantityLabel = new Label();
            EhrRusS0JLHGTLBJLabel = new Label();
            ResearchMaterialDescriptionLabel = new Label();
            MaterialIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ResearchMaterialVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            QuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ResearchMaterialDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.MaterialIDLabel.AutoSize = true;
			this.MaterialIDLabel.Location = new System.Drawing.Point(3, 6);
			this.MaterialIDLabel.Name = "MaterialIDLabel";
			this.MaterialIDLabel.Size = new System.Drawing.Size(220, 13);
			this.MaterialIDLabel.TabIndex = 0;
			this.MaterialIDLabel.Text = "Идентификатор материала исследования";
			this.ResearchMaterialLabel.AutoSize = true;
			this.ResearchMaterialLabel.Location = new System.Drawing.Point(3, 31);
			this.ResearchMaterialLabel.Name = "ResearchMaterialLabel";
			this.ResearchMaterialLabel.Size = new System.Drawing.Size(132, 13);
			this.ResearchMaterialLabel.TabIndex = 2;
			this.ResearchMaterialLabel.Text = "Материал исследования";
			this.QuantityLabel.AutoSize = true;
			this.QuantityLabel.Location = new System.Drawing.Point(3, 56);
			this.QuantityLabel.Name = "QuantityLabel";
			this.QuantityLabel.Size = new System.Drawing.Size(124, 13);
			this.QuantityLabel.TabIndex = 4;
			this.QuantityLabel.Text = "Количество материала";
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(260, 56);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
			this.ResearchMaterialDescriptionLabel.AutoSize = true;
			this.ResearchMaterialDescriptionLabel.Location = new System.Drawing.Point(3, 81);
			this.ResearchMaterialDescriptionLabel.Name = "ResearchMaterialDescriptionLabel";
			this.ResearchMaterialDescriptionLabel.Size = new System.Drawing.Size(190, 13);
			this.ResearchMaterialDescriptionLabel.TabIndex = 8;
			this.ResearchMaterialDescriptionLabel.Text = "Описание материала исследования";
			this.MaterialIDDbcTextBox.Location = new System.Drawing.Point(263, 3);
			this.MaterialIDDbcTextBox.Name = "MaterialIDDbcTextBox";
			this.MaterialIDDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.MaterialIDDbcTextBox.TabIndex = 1;
			this.ResearchMaterialVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResearchMaterialVCLibLinkBox.EnteredText = "";
			this.ResearchMaterialVCLibLinkBox.Location = new System.Drawing.Point(263, 28);
			this.ResearchMaterialVCLibLinkBox.Name = "ResearchMaterialVCLibLinkBox";
			this.ResearchMaterialVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.ResearchMaterialVCLibLinkBox.TabIndex = 3;
			this.QuantityAKUZNumBox.Editing = false;
			this.QuantityAKUZNumBox.Location = new System.Drawing.Point(133, 53);
			this.QuantityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.QuantityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.QuantityAKUZNumBox.Name = "QuantityAKUZNumBox";
			this.QuantityAKUZNumBox.Size = new System.Drawing.Size(121, 20);
			this.QuantityAKUZNumBox.TabIndex = 5;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(377, 53);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(110, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			this.ResearchMaterialDescriptionDbcTextBox.Location = new System.Drawing.Point(263, 78);
			this.ResearchMaterialDescriptionDbcTextBox.Name = "ResearchMaterialDescriptionDbcTextBox";
			this.ResearchMaterialDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.ResearchMaterialDescriptionDbcTextBox.TabIndex = 9;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.MaterialIDLabel);
			base.Controls.Add(this.MaterialIDDbcTextBox);
			base.Controls.Add(this.ResearchMaterialLabel);
			base.Controls.Add(this.ResearchMaterialVCLibLinkBox);
			base.Controls.Add(this.QuantityLabel);
			base.Controls.Add(this.QuantityAKUZNumBox);
			base.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			base.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			base.Controls.Add(this.ResearchMaterialDescriptionLabel);
			base.Controls.Add(this.ResearchMaterialDescriptionDbcTextBox);
			base.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(490, 101);
			this.MinimumSize = new System.Drawing.Size(490, 101);
			base.Name = "CdaOnkoIndicatorResultMaterialForm";
			base.Size = new System.Drawing.Size(490, 101);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

        #endregion
	}
}
