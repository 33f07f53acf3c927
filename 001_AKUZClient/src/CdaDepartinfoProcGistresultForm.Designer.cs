namespace AKUZ.Client
{
    partial class CdaDepartinfoProcGistresultForm
    {
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcScoresPrscalesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcScoresPrscalesDbcListView
            // 
            this.ProcScoresPrscalesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcScoresPrscalesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.ProcScoresPrscalesDbcListView.FullRowSelect = true;
            this.ProcScoresPrscalesDbcListView.GridLines = true;
            this.ProcScoresPrscalesDbcListView.HideSelection = false;
            this.ProcScoresPrscalesDbcListView.Location = new System.Drawing.Point(6, 3);
            this.ProcScoresPrscalesDbcListView.MultiSelect = false;
            this.ProcScoresPrscalesDbcListView.Name = "ProcScoresPrscalesDbcListView";
            this.ProcScoresPrscalesDbcListView.SelectedObject = null;
            this.ProcScoresPrscalesDbcListView.Size = new System.Drawing.Size(533, 175);
            this.ProcScoresPrscalesDbcListView.StyleType = null;
            this.ProcScoresPrscalesDbcListView.TabIndex = 35;
            this.ProcScoresPrscalesDbcListView.UseCompatibleStateImageBehavior = false;
            this.ProcScoresPrscalesDbcListView.View = System.Windows.Forms.View.Details;
            this.ProcScoresPrscalesDbcListView.ViewFilter = null;
            this.ProcScoresPrscalesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcScoresPrscalesDbcListView_MouseDoubleClick_1);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Микроскопическое описание";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата проведения";
            this.columnHeader1.Width = 200;
            // 
            // CdaDepartinfoProcGistresultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ProcScoresPrscalesDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaDepartinfoProcGistresultForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected PriteTra.UI.VCLibListView ProcScoresPrscalesDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;


    }
}
