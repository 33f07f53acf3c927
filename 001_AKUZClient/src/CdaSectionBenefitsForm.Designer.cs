namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CdaSectionBenefitsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 CdaBenefitsDbcListView2;
        private System.Windows.Forms.Label CdaBenefitsLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaBenefitsLabel = new System.Windows.Forms.Label();
            this.CdaBenefitsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaBenefitsLabel
            // 
            this.CdaBenefitsLabel.AutoSize = true;
            this.CdaBenefitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBenefitsLabel.Location = new System.Drawing.Point(12, 15);
            this.CdaBenefitsLabel.Name = "CdaBenefitsLabel";
            this.CdaBenefitsLabel.Size = new System.Drawing.Size(45, 13);
            this.CdaBenefitsLabel.TabIndex = 4;
            this.CdaBenefitsLabel.Text = "Льготы";
            // 
            // CdaBenefitsDbcListView2
            // 
            this.CdaBenefitsDbcListView2.ForceReadOnly = false;
            this.CdaBenefitsDbcListView2.FullRowSelect = true;
            this.CdaBenefitsDbcListView2.GridLines = true;
            this.CdaBenefitsDbcListView2.HideSelection = false;
            this.CdaBenefitsDbcListView2.Location = new System.Drawing.Point(13, 36);
            this.CdaBenefitsDbcListView2.Name = "CdaBenefitsDbcListView2";
            this.CdaBenefitsDbcListView2.OwnerDraw = true;
            this.CdaBenefitsDbcListView2.SelectedObject = null;
            this.CdaBenefitsDbcListView2.ShowItemToolTips = true;
            this.CdaBenefitsDbcListView2.Size = new System.Drawing.Size(297, 178);
            this.CdaBenefitsDbcListView2.StyleType = null;
            this.CdaBenefitsDbcListView2.TabIndex = 5;
            this.CdaBenefitsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaBenefitsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaBenefitsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaBenefitsDbcListView2_OnAdd);
            // 
            // CdaSectionBenefitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaBenefitsLabel);
            this.Controls.Add(this.CdaBenefitsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(323, 227);
            this.MinimumSize = new System.Drawing.Size(323, 227);
            this.Name = "CdaSectionBenefitsForm";
            this.Size = new System.Drawing.Size(323, 227);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
