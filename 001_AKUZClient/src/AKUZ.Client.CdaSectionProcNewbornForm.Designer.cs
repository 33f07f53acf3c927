namespace AKUZ.Client
{
    partial class CdaSectionProcNewbornForm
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
			this.CdaLabResearchMatherinityAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaResearchsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaConsultationsDataGridView = new PriteTra.UI.DbcDataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaLabResearchMatherinityAkeneosDbcListView2
			// 
			this.CdaLabResearchMatherinityAkeneosDbcListView2.CanOpenObjects = true;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.ForceReadOnly = false;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.FullRowSelect = true;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.GridLines = true;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.HideSelection = false;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.Location = new System.Drawing.Point(184, 311);
			this.CdaLabResearchMatherinityAkeneosDbcListView2.Name = "CdaLabResearchMatherinityAkeneosDbcListView2";
			this.CdaLabResearchMatherinityAkeneosDbcListView2.SelectedObject = null;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.ShowItemToolTips = true;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.Size = new System.Drawing.Size(493, 122);
			this.CdaLabResearchMatherinityAkeneosDbcListView2.StyleType = null;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.TabIndex = 3;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaLabResearchMatherinityAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaResearchsDbcListView2
			// 
			this.CdaResearchsDbcListView2.CanOpenObjects = true;
			this.CdaResearchsDbcListView2.ForceReadOnly = false;
			this.CdaResearchsDbcListView2.FullRowSelect = true;
			this.CdaResearchsDbcListView2.GridLines = true;
			this.CdaResearchsDbcListView2.HideSelection = false;
			this.CdaResearchsDbcListView2.Location = new System.Drawing.Point(184, 173);
			this.CdaResearchsDbcListView2.Name = "CdaResearchsDbcListView2";
			this.CdaResearchsDbcListView2.SelectedObject = null;
			this.CdaResearchsDbcListView2.ShowItemToolTips = true;
			this.CdaResearchsDbcListView2.Size = new System.Drawing.Size(493, 132);
			this.CdaResearchsDbcListView2.StyleType = null;
			this.CdaResearchsDbcListView2.TabIndex = 5;
			this.CdaResearchsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaResearchsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(17, 311);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(157, 13);
			this.label1.TabIndex = 23;
			this.label1.Text = "Лабораторные исследования";
			// 
			// CdaConsultationsDataGridView
			// 
			this.CdaConsultationsDataGridView.Context = null;
			this.CdaConsultationsDataGridView.DataObject = null;
			this.CdaConsultationsDataGridView.ForceEditable = false;
			this.CdaConsultationsDataGridView.ForceReadOnly = false;
			this.CdaConsultationsDataGridView.Location = new System.Drawing.Point(184, 16);
			this.CdaConsultationsDataGridView.Name = "CdaConsultationsDataGridView";
			this.CdaConsultationsDataGridView.ParentControl = null;
			this.CdaConsultationsDataGridView.Size = new System.Drawing.Size(493, 151);
			this.CdaConsultationsDataGridView.StyleType = null;
			this.CdaConsultationsDataGridView.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(17, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Консультации";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(17, 178);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Исследования";
			// 
			// CdaSectionProcNewbornForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CdaConsultationsDataGridView);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CdaLabResearchMatherinityAkeneosDbcListView2);
			this.Controls.Add(this.CdaResearchsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(692, 447);
			this.MinimumSize = new System.Drawing.Size(692, 447);
			this.Name = "CdaSectionProcNewbornForm";
			this.Size = new System.Drawing.Size(692, 447);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaConsultationsDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaLabResearchMatherinityAkeneosDbcListView2;
        private PriteTra.UI.DbcListView2 CdaResearchsDbcListView2;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcDataGridView CdaConsultationsDataGridView;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
	}
}
