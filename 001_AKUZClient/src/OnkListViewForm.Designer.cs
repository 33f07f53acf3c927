namespace AKUZ.Client
{
    partial class OnkListViewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkListViewForm));
            this.OnkSurgicalOperationsLabel = new System.Windows.Forms.Label();
            this.OnkConditionTreatsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.HormonStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChemoStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RadioStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.AddContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // OnkSurgicalOperationsLabel
            // 
            this.OnkSurgicalOperationsLabel.AutoSize = true;
            this.OnkSurgicalOperationsLabel.Location = new System.Drawing.Point(3, 0);
            this.OnkSurgicalOperationsLabel.Name = "OnkSurgicalOperationsLabel";
            this.OnkSurgicalOperationsLabel.Size = new System.Drawing.Size(288, 13);
            this.OnkSurgicalOperationsLabel.TabIndex = 14;
            this.OnkSurgicalOperationsLabel.Text = "Врачебные направления в рамках подозрения на ЗНО:";
            // 
            // OnkConditionTreatsDbcListView2
            // 
            this.OnkConditionTreatsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OnkConditionTreatsDbcListView2.CanAddObjects = false;
            this.OnkConditionTreatsDbcListView2.CanDeleteObjects = false;
            this.OnkConditionTreatsDbcListView2.CanOpenObjects = true;
            this.OnkConditionTreatsDbcListView2.ForceReadOnly = true;
            this.OnkConditionTreatsDbcListView2.FullRowSelect = true;
            this.OnkConditionTreatsDbcListView2.GridLines = true;
            this.OnkConditionTreatsDbcListView2.HideSelection = false;
            this.OnkConditionTreatsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.OnkConditionTreatsDbcListView2.Name = "OnkConditionTreatsDbcListView2";
            this.OnkConditionTreatsDbcListView2.SelectedObject = null;
            this.OnkConditionTreatsDbcListView2.ShowItemToolTips = true;
            this.OnkConditionTreatsDbcListView2.Size = new System.Drawing.Size(516, 131);
            this.OnkConditionTreatsDbcListView2.StyleType = null;
            this.OnkConditionTreatsDbcListView2.TabIndex = 13;
            this.OnkConditionTreatsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.OnkConditionTreatsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HormonStripMenuItem,
            this.ChemoStripMenuItem,
            this.RadioStripMenuItem});
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size(214, 70);
            // 
            // HormonStripMenuItem
            // 
            this.HormonStripMenuItem.Name = "HormonStripMenuItem";
            this.HormonStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.HormonStripMenuItem.Text = "Гормоноиммунотерапия";
            // 
            // ChemoStripMenuItem
            // 
            this.ChemoStripMenuItem.Name = "ChemoStripMenuItem";
            this.ChemoStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.ChemoStripMenuItem.Text = "Химиотерапия";
            // 
            // RadioStripMenuItem
            // 
            this.RadioStripMenuItem.Name = "RadioStripMenuItem";
            this.RadioStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.RadioStripMenuItem.Text = "Лучевое лечение";
            // 
            // OnkListViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnkConditionTreatsDbcListView2);
            this.Controls.Add(this.OnkSurgicalOperationsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(522, 150);
            this.Name = "OnkListViewForm";
            this.Size = new System.Drawing.Size(522, 150);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.AddContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 OnkConditionTreatsDbcListView2;
        private System.Windows.Forms.Label OnkSurgicalOperationsLabel;
        private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem HormonStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChemoStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RadioStripMenuItem;

    }
}
