namespace AKUZ.Client
{
    partial class CdaCodingIdentifiedPathForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaPathCodingSpecBookssLabel = new System.Windows.Forms.Label();
            this.CdaPathCodingSpecBookssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaPathCodingSpecBookssLabel
            // 
            this.CdaPathCodingSpecBookssLabel.AutoSize = true;
            this.CdaPathCodingSpecBookssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPathCodingSpecBookssLabel.Location = new System.Drawing.Point(3, 12);
            this.CdaPathCodingSpecBookssLabel.Name = "CdaPathCodingSpecBookssLabel";
            this.CdaPathCodingSpecBookssLabel.Size = new System.Drawing.Size(357, 13);
            this.CdaPathCodingSpecBookssLabel.TabIndex = 2;
            this.CdaPathCodingSpecBookssLabel.Text = "Кодирование патологии при отсутствии специфичных справочников:";
            // 
            // CdaPathCodingSpecBookssDbcListView2
            // 
            this.CdaPathCodingSpecBookssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPathCodingSpecBookssDbcListView2.CanOpenObjects = true;
            this.CdaPathCodingSpecBookssDbcListView2.ForceReadOnly = false;
            this.CdaPathCodingSpecBookssDbcListView2.FullRowSelect = true;
            this.CdaPathCodingSpecBookssDbcListView2.GridLines = true;
            this.CdaPathCodingSpecBookssDbcListView2.HideSelection = false;
            this.CdaPathCodingSpecBookssDbcListView2.Location = new System.Drawing.Point(8, 40);
            this.CdaPathCodingSpecBookssDbcListView2.Name = "CdaPathCodingSpecBookssDbcListView2";
            this.CdaPathCodingSpecBookssDbcListView2.OwnerDraw = true;
            this.CdaPathCodingSpecBookssDbcListView2.SelectedObject = null;
            this.CdaPathCodingSpecBookssDbcListView2.ShowItemToolTips = true;
            this.CdaPathCodingSpecBookssDbcListView2.Size = new System.Drawing.Size(354, 86);
            this.CdaPathCodingSpecBookssDbcListView2.StyleType = null;
            this.CdaPathCodingSpecBookssDbcListView2.TabIndex = 0;
            this.CdaPathCodingSpecBookssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPathCodingSpecBookssDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPathCodingSpecBookssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPathCodingSpecBookssDbcListView2_OnAdd);
            // 
            // CdaCodingIdentifiedPathForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaPathCodingSpecBookssLabel);
            this.Controls.Add(this.CdaPathCodingSpecBookssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaCodingIdentifiedPathForm";
            this.Size = new System.Drawing.Size(365, 148);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaPathCodingSpecBookssDbcListView2;
        private System.Windows.Forms.Label CdaPathCodingSpecBookssLabel;


    }
}
