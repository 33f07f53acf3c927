using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms.Query;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
namespace AKUZ.Client
{
    partial class OutcomeCounsilsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CouncilsLabel = new System.Windows.Forms.Label();
            this.CouncilsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CouncilsLabel
            // 
            this.CouncilsLabel.AutoSize = true;
            this.CouncilsLabel.Location = new System.Drawing.Point(3, 0);
            this.CouncilsLabel.Name = "CouncilsLabel";
            this.CouncilsLabel.Size = new System.Drawing.Size(195, 13);
            this.CouncilsLabel.TabIndex = 0;
            this.CouncilsLabel.Text = "Сведения о проведении консилиума:";
            // 
            // CouncilsDbcListView2
            // 
            this.CouncilsDbcListView2.ForceReadOnly = false;
            this.CouncilsDbcListView2.FullRowSelect = true;
            this.CouncilsDbcListView2.GridLines = true;
            this.CouncilsDbcListView2.HideSelection = false;
            this.CouncilsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CouncilsDbcListView2.Name = "CouncilsDbcListView2";
            this.CouncilsDbcListView2.SelectedObject = null;
            this.CouncilsDbcListView2.ShowItemToolTips = true;
            this.CouncilsDbcListView2.Size = new System.Drawing.Size(484, 120);
            this.CouncilsDbcListView2.StyleType = null;
            this.CouncilsDbcListView2.TabIndex = 1;
            this.CouncilsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CouncilsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(367, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(120, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Загрузить из осмотра";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // OutcomeCounsilsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CouncilsDbcListView2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.CouncilsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 139);
            this.MinimumSize = new System.Drawing.Size(490, 139);
            this.Name = "OutcomeCounsilsForm";
            this.Size = new System.Drawing.Size(490, 139);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.DbcListView2 CouncilsDbcListView2;
        private Label CouncilsLabel;
        private LinkLabel linkLabel1;
    }
}
