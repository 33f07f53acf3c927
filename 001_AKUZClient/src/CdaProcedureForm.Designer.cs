using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Resources;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.ExpressionBuilder;
using VCLib.Client.Expressions;
using VCLib.Client.Renderer;

namespace AKUZ.Client
{
    partial class CdaProcedureForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaProcedureExtensionsLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ProcedureDateLabel = new System.Windows.Forms.Label();
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.EhrRusEc7l1a1icmLabel = new System.Windows.Forms.Label();
            this.CdaProcedureExtensionsDbcListView2 = new PriteTra.UI.DbcDataGridView();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ProcedureDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEc7l1a1icmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VIMISCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaProcedure2m69i03gtdLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaProcedureExtensionsDbcListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaProcedureExtensionsLabel
            // 
            this.CdaProcedureExtensionsLabel.AutoSize = true;
            this.CdaProcedureExtensionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProcedureExtensionsLabel.Location = new System.Drawing.Point(0, 175);
            this.CdaProcedureExtensionsLabel.Name = "CdaProcedureExtensionsLabel";
            this.CdaProcedureExtensionsLabel.Size = new System.Drawing.Size(156, 13);
            this.CdaProcedureExtensionsLabel.TabIndex = 9;
            this.CdaProcedureExtensionsLabel.Text = "Имплантированы устройства";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(0, 133);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 7;
            this.PostLabel.Text = "Должность:";
            // 
            // ProcedureDateLabel
            // 
            this.ProcedureDateLabel.AutoSize = true;
            this.ProcedureDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcedureDateLabel.Location = new System.Drawing.Point(0, 7);
            this.ProcedureDateLabel.Name = "ProcedureDateLabel";
            this.ProcedureDateLabel.Size = new System.Drawing.Size(157, 13);
            this.ProcedureDateLabel.TabIndex = 0;
            this.ProcedureDateLabel.Text = "Дата проведения процедуры:";
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(0, 49);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(62, 13);
            this.MedicalServiceLabel.TabIndex = 3;
            this.MedicalServiceLabel.Text = "Процедура";
            // 
            // EhrRusEc7l1a1icmLabel
            // 
            this.EhrRusEc7l1a1icmLabel.AutoSize = true;
            this.EhrRusEc7l1a1icmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEc7l1a1icmLabel.Location = new System.Drawing.Point(0, 91);
            this.EhrRusEc7l1a1icmLabel.Name = "EhrRusEc7l1a1icmLabel";
            this.EhrRusEc7l1a1icmLabel.Size = new System.Drawing.Size(85, 13);
            this.EhrRusEc7l1a1icmLabel.TabIndex = 5;
            this.EhrRusEc7l1a1icmLabel.Text = "Вид анестезии:";
            // 
            // CdaProcedureExtensionsDbcListView2
            // 
            this.CdaProcedureExtensionsDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CdaProcedureExtensionsDbcListView2.Context = null;
            this.CdaProcedureExtensionsDbcListView2.DataObject = null;
            this.CdaProcedureExtensionsDbcListView2.ForceEditable = false;
            this.CdaProcedureExtensionsDbcListView2.ForceReadOnly = false;
            this.CdaProcedureExtensionsDbcListView2.Location = new System.Drawing.Point(3, 194);
            this.CdaProcedureExtensionsDbcListView2.Name = "CdaProcedureExtensionsDbcListView2";
            this.CdaProcedureExtensionsDbcListView2.ParentControl = null;
            this.CdaProcedureExtensionsDbcListView2.Size = new System.Drawing.Size(459, 77);
            this.CdaProcedureExtensionsDbcListView2.StyleType = null;
            this.CdaProcedureExtensionsDbcListView2.TabIndex = 10;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(3, 152);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(459, 20);
            this.PostVCLibLinkBox.TabIndex = 8;
            // 
            // ProcedureDateVCLibDateBox
            // 
            this.ProcedureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcedureDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProcedureDateVCLibDateBox.Location = new System.Drawing.Point(3, 26);
            this.ProcedureDateVCLibDateBox.Name = "ProcedureDateVCLibDateBox";
            this.ProcedureDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ProcedureDateVCLibDateBox.TabIndex = 1;
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(3, 68);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(459, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusEc7l1a1icmVCLibLinkBox
            // 
            this.EhrRusEc7l1a1icmVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EhrRusEc7l1a1icmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEc7l1a1icmVCLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Location = new System.Drawing.Point(3, 110);
            this.EhrRusEc7l1a1icmVCLibLinkBox.Name = "EhrRusEc7l1a1icmVCLibLinkBox";
            this.EhrRusEc7l1a1icmVCLibLinkBox.Size = new System.Drawing.Size(459, 20);
            this.EhrRusEc7l1a1icmVCLibLinkBox.TabIndex = 6;
            // 
            // VIMISCheckBox
            // 
            this.VIMISCheckBox.AutoSize = true;
            this.VIMISCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.VIMISCheckBox.Location = new System.Drawing.Point(166, 26);
            this.VIMISCheckBox.Name = "VIMISCheckBox";
            this.VIMISCheckBox.Size = new System.Drawing.Size(296, 17);
            this.VIMISCheckBox.TabIndex = 2;
            this.VIMISCheckBox.Text = "Полож. оценка эффективности процедуры/операции";
            this.VIMISCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaProcedure2m69i03gtdLinksVcLibListView
            // 
            this.CdaProcedure2m69i03gtdLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaProcedure2m69i03gtdLinksVcLibListView.FullRowSelect = true;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.GridLines = true;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.HeaderImages = null;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.HideSelection = false;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.Location = new System.Drawing.Point(3, 293);
            this.CdaProcedure2m69i03gtdLinksVcLibListView.MultiSelect = false;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.Name = "CdaProcedure2m69i03gtdLinksVcLibListView";
            this.CdaProcedure2m69i03gtdLinksVcLibListView.OwnerDraw = true;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.SelectedObject = null;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.ShowItemToolTips = true;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.Size = new System.Drawing.Size(459, 84);
            this.CdaProcedure2m69i03gtdLinksVcLibListView.StyleType = null;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.TabIndex = 12;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaProcedure2m69i03gtdLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 274);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(299, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Препарат, использованный при медицинской процедуре:";
            // 
            // CdaProcedureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.CdaProcedure2m69i03gtdLinksVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.VIMISCheckBox);
            this.Controls.Add(this.CdaProcedureExtensionsLabel);
            this.Controls.Add(this.CdaProcedureExtensionsDbcListView2);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.ProcedureDateLabel);
            this.Controls.Add(this.ProcedureDateVCLibDateBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.EhrRusEc7l1a1icmLabel);
            this.Controls.Add(this.EhrRusEc7l1a1icmVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(473, 391);
            this.MinimumSize = new System.Drawing.Size(473, 391);
            this.Name = "CdaProcedureForm";
            this.Size = new System.Drawing.Size(473, 391);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdaProcedureExtensionsDbcListView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DbcDataGridView CdaProcedureExtensionsDbcListView2;
        private VCLibLinkBox PostVCLibLinkBox;
        private VCLibDateBox ProcedureDateVCLibDateBox;
        private VCLibLinkBox MedicalServiceVCLibLinkBox;
        private VCLibLinkBox EhrRusEc7l1a1icmVCLibLinkBox;
        private Label CdaProcedureExtensionsLabel;
        private Label PostLabel;
        private Label ProcedureDateLabel;
        private Label MedicalServiceLabel;
        private Label EhrRusEc7l1a1icmLabel;
        private DbcCheckBox VIMISCheckBox;
        protected VCLibListView CdaProcedure2m69i03gtdLinksVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label9;

    }
}
