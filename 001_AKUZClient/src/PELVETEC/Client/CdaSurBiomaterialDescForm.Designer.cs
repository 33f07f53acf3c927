using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using Recipe.Common.UI;

namespace AKUZ.Client
{
    public class CdaSurBiomaterialDescForm : PELVETECDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label5;
        private VCLibLinkBox EhrRusE9QTA1H4LJVcLibLinkBox;
        
        private AKUZ.Entities.CDA_SUR_BIOMATERIAL_DESC CdaSurBiomaterialDesc { get { return (CDA_SUR_BIOMATERIAL_DESC)DataObjectAtPath; } }
        private System.Windows.Forms.Label label22;
        protected VCLibListView CdaDgnMethodChildPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DbcTextBox MaterialDescriptionDbcTextBox;
        private System.Windows.Forms.Label label1;

        public CdaSurBiomaterialDescForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusE9QTA1H4LJVcLibLinkBox.SetDataPath(CDA_SUR_BIOMATERIAL_DESC.sipEhrRusE9QTA1H4LJ);
            Connect(EhrRusE9QTA1H4LJVcLibLinkBox);
            MaterialDescriptionDbcTextBox.SetDataPath(CDA_SUR_BIOMATERIAL_DESC.siaMaterialDescription);
            Connect(MaterialDescriptionDbcTextBox);

            CdaDgnMethodChildPathAutopsyvcLibListView.SetDataPath(CDA_SUR_BIOMATERIAL_DESC.sicCdaSurAnatomicLocs);
            CdaDgnMethodChildPathAutopsyvcLibListView.Attributes = new PathsList { new Path(new ILexem[] { CDA_SUR_ANATOMIC_LOC.sipEhrRusDgu0h3gbk1, EHR_RUS_DGU0H3GBK1.siaNameEHR }) };
            CdaDgnMethodChildPathAutopsyvcLibListView.ParentPath = new Path(CDA_SUR_ANATOMIC_LOC.sipEhrRusDgu0h3gbk1);
            Connect(CdaDgnMethodChildPathAutopsyvcLibListView);
        }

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
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusE9QTA1H4LJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.CdaDgnMethodChildPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.MaterialDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(541, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Способ получения биопсийного материала для прижизненного патолого-анатомического " +
                "исследования:";
            // 
            // EhrRusE9QTA1H4LJVcLibLinkBox
            // 
            this.EhrRusE9QTA1H4LJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusE9QTA1H4LJVcLibLinkBox.EnteredText = "";
            this.EhrRusE9QTA1H4LJVcLibLinkBox.Location = new System.Drawing.Point(11, 23);
            this.EhrRusE9QTA1H4LJVcLibLinkBox.Name = "EhrRusE9QTA1H4LJVcLibLinkBox";
            this.EhrRusE9QTA1H4LJVcLibLinkBox.Size = new System.Drawing.Size(528, 20);
            this.EhrRusE9QTA1H4LJVcLibLinkBox.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(8, 150);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(158, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Анатомическая локализация:";
            // 
            // CdaDgnMethodChildPathAutopsyvcLibListView
            // 
            this.CdaDgnMethodChildPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.CdaDgnMethodChildPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.GridLines = true;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.HideSelection = false;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.Location = new System.Drawing.Point(11, 168);
            this.CdaDgnMethodChildPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.Name = "CdaDgnMethodChildPathAutopsyvcLibListView";
            this.CdaDgnMethodChildPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.Size = new System.Drawing.Size(528, 89);
            this.CdaDgnMethodChildPathAutopsyvcLibListView.StyleType = null;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.TabIndex = 5;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnMethodChildPathAutopsyvcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 500;
            // 
            // MaterialDescriptionDbcTextBox
            // 
            this.MaterialDescriptionDbcTextBox.Location = new System.Drawing.Point(11, 65);
            this.MaterialDescriptionDbcTextBox.Multiline = true;
            this.MaterialDescriptionDbcTextBox.Name = "MaterialDescriptionDbcTextBox";
            this.MaterialDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MaterialDescriptionDbcTextBox.Size = new System.Drawing.Size(528, 80);
            this.MaterialDescriptionDbcTextBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Текстовое описание биоматериала: дополнительные сведения";
            // 
            // CdaSurBiomaterialDescForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MaterialDescriptionDbcTextBox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.CdaDgnMethodChildPathAutopsyvcLibListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusE9QTA1H4LJVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(553, 267);
            this.MinimumSize = new System.Drawing.Size(553, 267);
            this.Name = "CdaSurBiomaterialDescForm";
            this.Size = new System.Drawing.Size(553, 267);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
