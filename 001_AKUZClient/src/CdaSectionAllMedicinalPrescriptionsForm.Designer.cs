namespace AKUZ.Client
{
    partial class CdaSectionAllMedicinalPrescriptionsForm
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
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.CdaAllAllergicReactionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IsAllergicReactionsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 45);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(194, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 1;
            this.VimisInnerDiagnosissLabel.Text = "Аллергические реакции в анамнезе:";
            // 
            // CdaAllAllergicReactionsDbcListView2
            // 
            this.CdaAllAllergicReactionsDbcListView2.ForceReadOnly = false;
            this.CdaAllAllergicReactionsDbcListView2.FullRowSelect = true;
            this.CdaAllAllergicReactionsDbcListView2.GridLines = true;
            this.CdaAllAllergicReactionsDbcListView2.HideSelection = false;
            this.CdaAllAllergicReactionsDbcListView2.Location = new System.Drawing.Point(6, 64);
            this.CdaAllAllergicReactionsDbcListView2.Name = "CdaAllAllergicReactionsDbcListView2";
            this.CdaAllAllergicReactionsDbcListView2.OwnerDraw = true;
            this.CdaAllAllergicReactionsDbcListView2.SelectedObject = null;
            this.CdaAllAllergicReactionsDbcListView2.ShowItemToolTips = true;
            this.CdaAllAllergicReactionsDbcListView2.Size = new System.Drawing.Size(525, 200);
            this.CdaAllAllergicReactionsDbcListView2.StyleType = null;
            this.CdaAllAllergicReactionsDbcListView2.TabIndex = 2;
            this.CdaAllAllergicReactionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAllAllergicReactionsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaAllAllergicReactionsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VimisInnerDiagnosissDbcListView2_MouseDoubleClick);
            // 
            // IsAllergicReactionsExistsDbcCheckBox
            // 
            this.IsAllergicReactionsExistsDbcCheckBox.AutoSize = true;
            this.IsAllergicReactionsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsAllergicReactionsExistsDbcCheckBox.Location = new System.Drawing.Point(6, 18);
            this.IsAllergicReactionsExistsDbcCheckBox.Name = "IsAllergicReactionsExistsDbcCheckBox";
            this.IsAllergicReactionsExistsDbcCheckBox.Size = new System.Drawing.Size(257, 17);
            this.IsAllergicReactionsExistsDbcCheckBox.TabIndex = 0;
            this.IsAllergicReactionsExistsDbcCheckBox.Text = "Наличие аллергических реакций в анамнезе:";
            this.IsAllergicReactionsExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaSectionAllMedicinalPrescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.IsAllergicReactionsExistsDbcCheckBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.Controls.Add(this.CdaAllAllergicReactionsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 278);
            this.MinimumSize = new System.Drawing.Size(542, 278);
            this.Name = "CdaSectionAllMedicinalPrescriptionsForm";
            this.Size = new System.Drawing.Size(542, 278);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaAllAllergicReactionsDbcListView2;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        private PriteTra.UI.DbcCheckBox IsAllergicReactionsExistsDbcCheckBox;
    }
}
