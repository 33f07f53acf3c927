namespace AKUZ.Client
{
    partial class CdaReslabOnkoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CdaReslabOnkoChildListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AddContextMenuStrip
            // 
            this.AddContextMenuStrip.Name = "AddContextMenuStrip";
            this.AddContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Информация об исследованных материалах:";
            // 
            // CdaReslabOnkoChildListView
            // 
            this.CdaReslabOnkoChildListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaReslabOnkoChildListView.CanOpenObjects = true;
            this.CdaReslabOnkoChildListView.ForceReadOnly = false;
            this.CdaReslabOnkoChildListView.FullRowSelect = true;
            this.CdaReslabOnkoChildListView.GridLines = true;
            this.CdaReslabOnkoChildListView.HideSelection = false;
            this.CdaReslabOnkoChildListView.Location = new System.Drawing.Point(3, 20);
            this.CdaReslabOnkoChildListView.Name = "CdaReslabOnkoChildListView";
            this.CdaReslabOnkoChildListView.OwnerDraw = true;
            this.CdaReslabOnkoChildListView.SelectedObject = null;
            this.CdaReslabOnkoChildListView.ShowItemToolTips = true;
            this.CdaReslabOnkoChildListView.Size = new System.Drawing.Size(400, 160);
            this.CdaReslabOnkoChildListView.StyleType = null;
            this.CdaReslabOnkoChildListView.TabIndex = 3;
            this.CdaReslabOnkoChildListView.UseCompatibleStateImageBehavior = false;
            this.CdaReslabOnkoChildListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaReslabOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaReslabOnkoChildListView);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(406, 183);
            this.MinimumSize = new System.Drawing.Size(406, 183);
            this.Name = "CdaReslabOnkoForm";
            this.Size = new System.Drawing.Size(406, 183);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcListView2 CdaReslabOnkoChildListView;
    }
}
