namespace AKUZ.Client
{
    partial class CdaSectionAutopsyresinfoAutopsyForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SopostZaklyuchKlinichDiagnPatoLabel = new System.Windows.Forms.Label();
            this.CdaDefektDogAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaDefektGosAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaPrichinSmAutopsyLabel = new System.Windows.Forms.Label();
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDefektDogAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDefektGosAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaPrichinSmAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SopostZaklyuchKlinichDiagnPatoLabel
            // 
            this.SopostZaklyuchKlinichDiagnPatoLabel.AutoSize = true;
            this.SopostZaklyuchKlinichDiagnPatoLabel.BackColor = System.Drawing.Color.Transparent;
            this.SopostZaklyuchKlinichDiagnPatoLabel.Location = new System.Drawing.Point(12, 10);
            this.SopostZaklyuchKlinichDiagnPatoLabel.Name = "SopostZaklyuchKlinichDiagnPatoLabel";
            this.SopostZaklyuchKlinichDiagnPatoLabel.Size = new System.Drawing.Size(497, 13);
            this.SopostZaklyuchKlinichDiagnPatoLabel.TabIndex = 0;
            this.SopostZaklyuchKlinichDiagnPatoLabel.Text = "Сопоставление заключительного клинического диагноза и патолого-анатомического диа" +
                "гноза:";
            // 
            // CdaDefektDogAutopsyLabel
            // 
            this.CdaDefektDogAutopsyLabel.AutoSize = true;
            this.CdaDefektDogAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDefektDogAutopsyLabel.Location = new System.Drawing.Point(12, 58);
            this.CdaDefektDogAutopsyLabel.Name = "CdaDefektDogAutopsyLabel";
            this.CdaDefektDogAutopsyLabel.Size = new System.Drawing.Size(180, 13);
            this.CdaDefektDogAutopsyLabel.TabIndex = 2;
            this.CdaDefektDogAutopsyLabel.Text = "Дефекты догоспитального этапа:";
            // 
            // CdaDefektGosAutopsyLabel
            // 
            this.CdaDefektGosAutopsyLabel.AutoSize = true;
            this.CdaDefektGosAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDefektGosAutopsyLabel.Location = new System.Drawing.Point(12, 202);
            this.CdaDefektGosAutopsyLabel.Name = "CdaDefektGosAutopsyLabel";
            this.CdaDefektGosAutopsyLabel.Size = new System.Drawing.Size(168, 13);
            this.CdaDefektGosAutopsyLabel.TabIndex = 4;
            this.CdaDefektGosAutopsyLabel.Text = "Дефекты госпитального этапа:";
            // 
            // CdaPrichinSmAutopsyLabel
            // 
            this.CdaPrichinSmAutopsyLabel.AutoSize = true;
            this.CdaPrichinSmAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPrichinSmAutopsyLabel.Location = new System.Drawing.Point(12, 346);
            this.CdaPrichinSmAutopsyLabel.Name = "CdaPrichinSmAutopsyLabel";
            this.CdaPrichinSmAutopsyLabel.Size = new System.Drawing.Size(93, 13);
            this.CdaPrichinSmAutopsyLabel.TabIndex = 6;
            this.CdaPrichinSmAutopsyLabel.Text = "Причина смерти:";
            // 
            // SopostZaklyuchKlinichDiagnPatoVCLibLinkBox
            // 
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.EnteredText = "";
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.Location = new System.Drawing.Point(15, 29);
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.Name = "SopostZaklyuchKlinichDiagnPatoVCLibLinkBox";
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.Size = new System.Drawing.Size(494, 20);
            this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox.TabIndex = 1;
            // 
            // CdaDefektDogAutopsyDbcListView2
            // 
            this.CdaDefektDogAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDefektDogAutopsyDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDefektDogAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaDefektDogAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaDefektDogAutopsyDbcListView2.FullRowSelect = true;
            this.CdaDefektDogAutopsyDbcListView2.GridLines = true;
            this.CdaDefektDogAutopsyDbcListView2.HideSelection = false;
            this.CdaDefektDogAutopsyDbcListView2.Location = new System.Drawing.Point(15, 77);
            this.CdaDefektDogAutopsyDbcListView2.Name = "CdaDefektDogAutopsyDbcListView2";
            this.CdaDefektDogAutopsyDbcListView2.SelectedObject = null;
            this.CdaDefektDogAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaDefektDogAutopsyDbcListView2.Size = new System.Drawing.Size(494, 120);
            this.CdaDefektDogAutopsyDbcListView2.StyleType = null;
            this.CdaDefektDogAutopsyDbcListView2.TabIndex = 3;
            this.CdaDefektDogAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDefektDogAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaDefektGosAutopsyDbcListView2
            // 
            this.CdaDefektGosAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDefektGosAutopsyDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDefektGosAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaDefektGosAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaDefektGosAutopsyDbcListView2.FullRowSelect = true;
            this.CdaDefektGosAutopsyDbcListView2.GridLines = true;
            this.CdaDefektGosAutopsyDbcListView2.HideSelection = false;
            this.CdaDefektGosAutopsyDbcListView2.Location = new System.Drawing.Point(15, 221);
            this.CdaDefektGosAutopsyDbcListView2.Name = "CdaDefektGosAutopsyDbcListView2";
            this.CdaDefektGosAutopsyDbcListView2.SelectedObject = null;
            this.CdaDefektGosAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaDefektGosAutopsyDbcListView2.Size = new System.Drawing.Size(494, 120);
            this.CdaDefektGosAutopsyDbcListView2.StyleType = null;
            this.CdaDefektGosAutopsyDbcListView2.TabIndex = 5;
            this.CdaDefektGosAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDefektGosAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaPrichinSmAutopsyDbcListView2
            // 
            this.CdaPrichinSmAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPrichinSmAutopsyDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaPrichinSmAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaPrichinSmAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaPrichinSmAutopsyDbcListView2.FullRowSelect = true;
            this.CdaPrichinSmAutopsyDbcListView2.GridLines = true;
            this.CdaPrichinSmAutopsyDbcListView2.HideSelection = false;
            this.CdaPrichinSmAutopsyDbcListView2.Location = new System.Drawing.Point(15, 365);
            this.CdaPrichinSmAutopsyDbcListView2.Name = "CdaPrichinSmAutopsyDbcListView2";
            this.CdaPrichinSmAutopsyDbcListView2.SelectedObject = null;
            this.CdaPrichinSmAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaPrichinSmAutopsyDbcListView2.Size = new System.Drawing.Size(494, 120);
            this.CdaPrichinSmAutopsyDbcListView2.StyleType = null;
            this.CdaPrichinSmAutopsyDbcListView2.TabIndex = 7;
            this.CdaPrichinSmAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPrichinSmAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionAutopsyresinfoAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SopostZaklyuchKlinichDiagnPatoLabel);
            this.Controls.Add(this.SopostZaklyuchKlinichDiagnPatoVCLibLinkBox);
            this.Controls.Add(this.CdaDefektDogAutopsyLabel);
            this.Controls.Add(this.CdaDefektDogAutopsyDbcListView2);
            this.Controls.Add(this.CdaDefektGosAutopsyLabel);
            this.Controls.Add(this.CdaDefektGosAutopsyDbcListView2);
            this.Controls.Add(this.CdaPrichinSmAutopsyLabel);
            this.Controls.Add(this.CdaPrichinSmAutopsyDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionAutopsyresinfoAutopsyForm";
            this.Size = new System.Drawing.Size(531, 502);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox SopostZaklyuchKlinichDiagnPatoVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaDefektDogAutopsyDbcListView2;
        private PriteTra.UI.DbcListView2 CdaDefektGosAutopsyDbcListView2;
        private PriteTra.UI.DbcListView2 CdaPrichinSmAutopsyDbcListView2;
        private System.Windows.Forms.Label SopostZaklyuchKlinichDiagnPatoLabel;
        private System.Windows.Forms.Label CdaDefektDogAutopsyLabel;
        private System.Windows.Forms.Label CdaDefektGosAutopsyLabel;
        private System.Windows.Forms.Label CdaPrichinSmAutopsyLabel;
    }
}
