using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Common;
using PriteTra.Processes;
using PriteTra.Resources;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaHospLanamTransfusanamnForm
    {
        private System.ComponentModel.IContainer components = null;

        protected PriteTra.UI.VCLibListView HospLanamTransfusanamnBloodsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472CcCwVcLibLinkBox;
        protected PriteTra.UI.VCLibListView HospLanamTransfusanamnT223619B9QLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472EeVcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472KkVcLibLinkBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox ReactionDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusT223619B9QVcLibLinkBox;
        private System.Windows.Forms.Label label6;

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
            this.HospLanamTransfusanamnBloodsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusGrp472CcCwVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRusGrp472EeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.EhrRusGrp472KkVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.ReactionDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusT223619B9QVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HospLanamTransfusanamnBloodsDbcListView
            // 
            this.HospLanamTransfusanamnBloodsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamTransfusanamnBloodsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.HospLanamTransfusanamnBloodsDbcListView.FullRowSelect = true;
            this.HospLanamTransfusanamnBloodsDbcListView.GridLines = true;
            this.HospLanamTransfusanamnBloodsDbcListView.HideSelection = false;
            this.HospLanamTransfusanamnBloodsDbcListView.Location = new System.Drawing.Point(6, 232);
            this.HospLanamTransfusanamnBloodsDbcListView.MultiSelect = false;
            this.HospLanamTransfusanamnBloodsDbcListView.Name = "HospLanamTransfusanamnBloodsDbcListView";
            this.HospLanamTransfusanamnBloodsDbcListView.SelectedObject = null;
            this.HospLanamTransfusanamnBloodsDbcListView.Size = new System.Drawing.Size(533, 97);
            this.HospLanamTransfusanamnBloodsDbcListView.StyleType = null;
            this.HospLanamTransfusanamnBloodsDbcListView.TabIndex = 11;
            this.HospLanamTransfusanamnBloodsDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamTransfusanamnBloodsDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamTransfusanamnBloodsDbcListView.ViewFilter = null;
            this.HospLanamTransfusanamnBloodsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamTransfusanamnBloodsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = " Ранее проведенные переливания крови и ее компонентов:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Фенотип по антигенам C, c, Cw:";
            // 
            // EhrRusGrp472CcCwVcLibLinkBox
            // 
            this.EhrRusGrp472CcCwVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472CcCwVcLibLinkBox.EnteredText = "";
            this.EhrRusGrp472CcCwVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusGrp472CcCwVcLibLinkBox.Name = "EhrRusGrp472CcCwVcLibLinkBox";
            this.EhrRusGrp472CcCwVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusGrp472CcCwVcLibLinkBox.TabIndex = 1;
            // 
            // HospLanamTransfusanamnT223619B9QLinksVcLibListView
            // 
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.FullRowSelect = true;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.GridLines = true;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.HideSelection = false;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.Location = new System.Drawing.Point(6, 351);
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.MultiSelect = false;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.Name = "HospLanamTransfusanamnT223619B9QLinksVcLibListView";
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.SelectedObject = null;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.Size = new System.Drawing.Size(533, 97);
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.StyleType = null;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.TabIndex = 13;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.HospLanamTransfusanamnT223619B9QLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 500;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 332);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(394, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Ранее возникавшие осложнения при переливании крови и ее компонентов:";
            // 
            // EhrRusGrp472EeVcLibLinkBox
            // 
            this.EhrRusGrp472EeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472EeVcLibLinkBox.EnteredText = "";
            this.EhrRusGrp472EeVcLibLinkBox.Location = new System.Drawing.Point(3, 64);
            this.EhrRusGrp472EeVcLibLinkBox.Name = "EhrRusGrp472EeVcLibLinkBox";
            this.EhrRusGrp472EeVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusGrp472EeVcLibLinkBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Фенотип по антигенам E, e:";
            // 
            // EhrRusGrp472KkVcLibLinkBox
            // 
            this.EhrRusGrp472KkVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusGrp472KkVcLibLinkBox.EnteredText = "";
            this.EhrRusGrp472KkVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.EhrRusGrp472KkVcLibLinkBox.Name = "EhrRusGrp472KkVcLibLinkBox";
            this.EhrRusGrp472KkVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusGrp472KkVcLibLinkBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(217, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Келл-принадлежность по антигенам K, k:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 129);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(162, 13);
            this.DiagnosisDateLabel.TabIndex = 6;
            this.DiagnosisDateLabel.Text = "Дата возникновения реакции:";
            // 
            // ReactionDateBox
            // 
            this.ReactionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReactionDateBox.EditTextInShortDateFromat = true;
            this.ReactionDateBox.Location = new System.Drawing.Point(3, 148);
            this.ReactionDateBox.Name = "ReactionDateBox";
            this.ReactionDateBox.Size = new System.Drawing.Size(536, 20);
            this.ReactionDateBox.TabIndex = 7;
            // 
            // EhrRusT223619B9QVcLibLinkBox
            // 
            this.EhrRusT223619B9QVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusT223619B9QVcLibLinkBox.EnteredText = "";
            this.EhrRusT223619B9QVcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.EhrRusT223619B9QVcLibLinkBox.Name = "EhrRusT223619B9QVcLibLinkBox";
            this.EhrRusT223619B9QVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRusT223619B9QVcLibLinkBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(287, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Переносимость переливания крови и ее компонентов:";
            // 
            // CdaHospLanamTransfusanamnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ReactionDateBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusT223619B9QVcLibLinkBox);
            this.Controls.Add(this.EhrRusGrp472KkVcLibLinkBox);
            this.Controls.Add(this.EhrRusGrp472EeVcLibLinkBox);
            this.Controls.Add(this.EhrRusGrp472CcCwVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HospLanamTransfusanamnT223619B9QLinksVcLibListView);
            this.Controls.Add(this.HospLanamTransfusanamnBloodsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 453);
            this.MinimumSize = new System.Drawing.Size(542, 453);
            this.Name = "CdaHospLanamTransfusanamnForm";
            this.Size = new System.Drawing.Size(542, 453);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
