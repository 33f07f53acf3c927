namespace AKUZ.Client
{
    partial class RecipeGeneralConsumedInfoForm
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
            this.ConsumedDateLabel = new System.Windows.Forms.Label();
            this.ApplicationDateLabel = new System.Windows.Forms.Label();
            this.ConsumedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ApplicationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ElementsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsumedDateLabel
            // 
            this.ConsumedDateLabel.AutoSize = true;
            this.ConsumedDateLabel.Location = new System.Drawing.Point(265, 11);
            this.ConsumedDateLabel.Name = "ConsumedDateLabel";
            this.ConsumedDateLabel.Size = new System.Drawing.Size(99, 13);
            this.ConsumedDateLabel.TabIndex = 90;
            this.ConsumedDateLabel.Text = "Дата реализации:";
            // 
            // ApplicationDateLabel
            // 
            this.ApplicationDateLabel.AutoSize = true;
            this.ApplicationDateLabel.Location = new System.Drawing.Point(11, 11);
            this.ApplicationDateLabel.Name = "ApplicationDateLabel";
            this.ApplicationDateLabel.Size = new System.Drawing.Size(96, 13);
            this.ApplicationDateLabel.TabIndex = 92;
            this.ApplicationDateLabel.Text = "Дата обращения:";
            // 
            // ConsumedDateVCLibDateBox
            // 
            this.ConsumedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConsumedDateVCLibDateBox.Location = new System.Drawing.Point(370, 10);
            this.ConsumedDateVCLibDateBox.Name = "ConsumedDateVCLibDateBox";
            this.ConsumedDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ConsumedDateVCLibDateBox.TabIndex = 91;
            // 
            // ApplicationDateVCLibDateBox
            // 
            this.ApplicationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ApplicationDateVCLibDateBox.Location = new System.Drawing.Point(116, 10);
            this.ApplicationDateVCLibDateBox.Name = "ApplicationDateVCLibDateBox";
            this.ApplicationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ApplicationDateVCLibDateBox.TabIndex = 93;
            // 
            // ElementsDbcListView2
            // 
            this.ElementsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElementsDbcListView2.ForceReadOnly = false;
            this.ElementsDbcListView2.FullRowSelect = true;
            this.ElementsDbcListView2.GridLines = true;
            this.ElementsDbcListView2.HideSelection = false;
            this.ElementsDbcListView2.ListContext = "ChildList";
            this.ElementsDbcListView2.Location = new System.Drawing.Point(14, 36);
            this.ElementsDbcListView2.Name = "ElementsDbcListView2";
            this.ElementsDbcListView2.SelectedObject = null;
            this.ElementsDbcListView2.Size = new System.Drawing.Size(499, 97);
            this.ElementsDbcListView2.StyleType = null;
            this.ElementsDbcListView2.TabIndex = 94;
            this.ElementsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ElementsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // RecipeGeneralConsumedInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ElementsDbcListView2);
            this.Controls.Add(this.ConsumedDateLabel);
            this.Controls.Add(this.ConsumedDateVCLibDateBox);
            this.Controls.Add(this.ApplicationDateLabel);
            this.Controls.Add(this.ApplicationDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.ForceReadOnly = true;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MinimumSize = new System.Drawing.Size(528, 140);
            this.Name = "RecipeGeneralConsumedInfoForm";
            this.Size = new System.Drawing.Size(528, 140);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label ConsumedDateLabel;
        private PriteTra.UI.VCLibDateBox ConsumedDateVCLibDateBox;
        private System.Windows.Forms.Label ApplicationDateLabel;
        private PriteTra.UI.VCLibDateBox ApplicationDateVCLibDateBox;
        private PriteTra.UI.DbcListView2 ElementsDbcListView2;
    }
}
