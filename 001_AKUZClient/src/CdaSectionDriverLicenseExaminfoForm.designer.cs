using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    partial class CdaSectionDriverLicenseExaminfoForm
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
            this.CdaSectionDriverLicenseExaminfoDetailsLabel = new System.Windows.Forms.Label();
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionDriverLicenseExaminfoDetailsLabel
            // 
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.AutoSize = true;
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.Location = new System.Drawing.Point(15, 8);
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.Name = "CdaSectionDriverLicenseExaminfoDetailsLabel";
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.Size = new System.Drawing.Size(166, 13);
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.TabIndex = 4;
            this.CdaSectionDriverLicenseExaminfoDetailsLabel.Text = "Осмотры врачей-специалистов";
            // 
            // CdaSectionDriverLicenseExaminfoDetailsDbcListView2
            // 
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.CanOpenObjects = true;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.ForceReadOnly = false;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.FullRowSelect = true;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.GridLines = true;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.HideSelection = false;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.Location = new System.Drawing.Point(18, 26);
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.Name = "CdaSectionDriverLicenseExaminfoDetailsDbcListView2";
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.SelectedObject = null;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.Size = new System.Drawing.Size(453, 169);
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.StyleType = null;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.TabIndex = 5;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDriverLicenseExaminfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionDriverLicenseExaminfoDetailsDbcListView2);
            this.Controls.Add(this.CdaSectionDriverLicenseExaminfoDetailsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 210);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionDriverLicenseExaminfoForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private System.Windows.Forms.Label CdaSectionDriverLicenseExaminfoDetailsLabel;
        private PriteTra.UI.DbcListView2 CdaSectionDriverLicenseExaminfoDetailsDbcListView2;
    }
}
