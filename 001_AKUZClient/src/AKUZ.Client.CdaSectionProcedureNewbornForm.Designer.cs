namespace AKUZ.Client
{
    partial class CdaSectionProcedureNewbornForm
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
            this.CdaProceduresLabel = new System.Windows.Forms.Label();
            this.CdaProceduresDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaProceduresLabel
            // 
            this.CdaProceduresLabel.AutoSize = true;
            this.CdaProceduresLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaProceduresLabel.Location = new System.Drawing.Point(9, 8);
            this.CdaProceduresLabel.Name = "CdaProceduresLabel";
            this.CdaProceduresLabel.Size = new System.Drawing.Size(155, 13);
            this.CdaProceduresLabel.TabIndex = 0;
            this.CdaProceduresLabel.Text = "Процедуры (новорожденный)";
            // 
            // CdaProceduresDbcListView2
            // 
            this.CdaProceduresDbcListView2.CanOpenObjects = true;
            this.CdaProceduresDbcListView2.ForceReadOnly = false;
            this.CdaProceduresDbcListView2.FullRowSelect = true;
            this.CdaProceduresDbcListView2.GridLines = true;
            this.CdaProceduresDbcListView2.HideSelection = false;
            this.CdaProceduresDbcListView2.Location = new System.Drawing.Point(8, 28);
            this.CdaProceduresDbcListView2.Name = "CdaProceduresDbcListView2";
            this.CdaProceduresDbcListView2.SelectedObject = null;
            this.CdaProceduresDbcListView2.ShowItemToolTips = true;
            this.CdaProceduresDbcListView2.Size = new System.Drawing.Size(450, 114);
            this.CdaProceduresDbcListView2.StyleType = null;
            this.CdaProceduresDbcListView2.TabIndex = 1;
            this.CdaProceduresDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaProceduresDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionProcedureNewbornForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaProceduresLabel);
            this.Controls.Add(this.CdaProceduresDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(467, 155);
            this.MinimumSize = new System.Drawing.Size(467, 155);
            this.Name = "CdaSectionProcedureNewbornForm";
            this.Size = new System.Drawing.Size(467, 155);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaProceduresDbcListView2;
        private System.Windows.Forms.Label CdaProceduresLabel;
    }
}
