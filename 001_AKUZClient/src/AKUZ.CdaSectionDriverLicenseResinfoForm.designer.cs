using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    partial class CdaSectionDriverLicenseResinfoForm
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
            this.components = new System.ComponentModel.Container();
            this.CdaDriverLicenseResinfoIndicationsLinksLabel = new System.Windows.Forms.Label();
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel = new System.Windows.Forms.Label();
            this.CdaDriverLicenseResinfoConclusionLinksLabel = new System.Windows.Forms.Label();
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDriverLicenseResinfoIndicationsLinksLabel
            // 
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.AutoSize = true;
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.Location = new System.Drawing.Point(10, 8);
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.Name = "CdaDriverLicenseResinfoIndicationsLinksLabel";
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.Size = new System.Drawing.Size(223, 13);
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.TabIndex = 4;
            this.CdaDriverLicenseResinfoIndicationsLinksLabel.Text = "Медицинские показания к управлению ТС";
            // 
            // CdaDriverLicenseResinfoRestrictionsLinksLabel
            // 
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.AutoSize = true;
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.Location = new System.Drawing.Point(10, 150);
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.Name = "CdaDriverLicenseResinfoRestrictionsLinksLabel";
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.Size = new System.Drawing.Size(233, 13);
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.TabIndex = 6;
            this.CdaDriverLicenseResinfoRestrictionsLinksLabel.Text = "Медицинские ограничения к управлению ТС";
            // 
            // CdaDriverLicenseResinfoConclusionLinksLabel
            // 
            this.CdaDriverLicenseResinfoConclusionLinksLabel.AutoSize = true;
            this.CdaDriverLicenseResinfoConclusionLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDriverLicenseResinfoConclusionLinksLabel.Location = new System.Drawing.Point(10, 292);
            this.CdaDriverLicenseResinfoConclusionLinksLabel.Name = "CdaDriverLicenseResinfoConclusionLinksLabel";
            this.CdaDriverLicenseResinfoConclusionLinksLabel.Size = new System.Drawing.Size(367, 13);
            this.CdaDriverLicenseResinfoConclusionLinksLabel.TabIndex = 8;
            this.CdaDriverLicenseResinfoConclusionLinksLabel.Text = "Медицинское заключение о наличии противопоказаний и ограничений";
            // 
            // CdaDriverLicenseResinfoIndicationsLinksDbcListView2
            // 
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.ForceReadOnly = false;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.FullRowSelect = true;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.GridLines = true;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.HideSelection = false;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.Location = new System.Drawing.Point(13, 26);
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.Name = "CdaDriverLicenseResinfoIndicationsLinksDbcListView2";
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.SelectedObject = null;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.ShowItemToolTips = true;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.StyleType = null;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.TabIndex = 5;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2_OnAdd);
            // 
            // CdaDriverLicenseResinfoRestrictionsLinksDbcListView2
            // 
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.ForceReadOnly = false;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.FullRowSelect = true;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.GridLines = true;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.HideSelection = false;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.Location = new System.Drawing.Point(13, 168);
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.Name = "CdaDriverLicenseResinfoRestrictionsLinksDbcListView2";
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.SelectedObject = null;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.ShowItemToolTips = true;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.StyleType = null;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.TabIndex = 7;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2_OnAdd);
            // 
            // CdaDriverLicenseResinfoConclusionLinksDbcListView2
            // 
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.ForceReadOnly = false;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.FullRowSelect = true;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.GridLines = true;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.HideSelection = false;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.Location = new System.Drawing.Point(13, 310);
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.Name = "CdaDriverLicenseResinfoConclusionLinksDbcListView2";
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.SelectedObject = null;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.ShowItemToolTips = true;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.StyleType = null;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.TabIndex = 9;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDriverLicenseResinfoConclusionLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDriverLicenseResinfoConclusionLinksDbcListView2_OnAdd);
            // 
            // CdaSectionDriverLicenseResinfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDriverLicenseResinfoIndicationsLinksLabel);
            this.Controls.Add(this.CdaDriverLicenseResinfoIndicationsLinksDbcListView2);
            this.Controls.Add(this.CdaDriverLicenseResinfoRestrictionsLinksLabel);
            this.Controls.Add(this.CdaDriverLicenseResinfoRestrictionsLinksDbcListView2);
            this.Controls.Add(this.CdaDriverLicenseResinfoConclusionLinksLabel);
            this.Controls.Add(this.CdaDriverLicenseResinfoConclusionLinksDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(475, 444);
            this.MinimumSize = new System.Drawing.Size(475, 444);
            this.Name = "CdaSectionDriverLicenseResinfoForm";
            this.Size = new System.Drawing.Size(475, 444);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaDriverLicenseResinfoIndicationsLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaDriverLicenseResinfoRestrictionsLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaDriverLicenseResinfoConclusionLinksDbcListView2;
        private System.Windows.Forms.Label CdaDriverLicenseResinfoIndicationsLinksLabel;
        private System.Windows.Forms.Label CdaDriverLicenseResinfoRestrictionsLinksLabel;
        private System.Windows.Forms.Label CdaDriverLicenseResinfoConclusionLinksLabel;
    }
}
