namespace AKUZ.Client
    {
    partial class OperationProtocolStageForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.OperationProtocolStageForm));
            this.EndTimeLabel = new System.Windows.Forms.Label();
            this.ClosePostLabel = new System.Windows.Forms.Label();
            this.ClosePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EndTimeVCLibDateBox = new PriteTra.UI.VCDateTimeBoxTT();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EndTimeLabel
            // 
            this.EndTimeLabel.AutoSize = true;
            this.EndTimeLabel.Location = new System.Drawing.Point(6, 12);
            this.EndTimeLabel.Name = "EndTimeLabel";
            this.EndTimeLabel.Size = new System.Drawing.Size(168, 13);
            this.EndTimeLabel.TabIndex = 2;
            this.EndTimeLabel.Text = "Дата и время окончания этапа:";
            // 
            // ClosePostLabel
            // 
            this.ClosePostLabel.AutoSize = true;
            this.ClosePostLabel.Location = new System.Drawing.Point(6, 39);
            this.ClosePostLabel.Name = "ClosePostLabel";
            this.ClosePostLabel.Size = new System.Drawing.Size(150, 13);
            this.ClosePostLabel.TabIndex = 6;
            this.ClosePostLabel.Text = "Сотрудник закрывший этап:";
            // 
            // ClosePostVCLibLinkBox
            // 
            this.ClosePostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ClosePostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClosePostVCLibLinkBox.EnteredText = "";
            this.ClosePostVCLibLinkBox.Location = new System.Drawing.Point(182, 36);
            this.ClosePostVCLibLinkBox.Name = "ClosePostVCLibLinkBox";
            this.ClosePostVCLibLinkBox.Size = new System.Drawing.Size(305, 20);
            this.ClosePostVCLibLinkBox.TabIndex = 1;
            // 
            // EndTimeVCLibDateBox
            // 
            this.EndTimeVCLibDateBox.Location = new System.Drawing.Point(182, 10);
            this.EndTimeVCLibDateBox.Name = "EndTimeVCLibDateBox";
            this.EndTimeVCLibDateBox.Size = new System.Drawing.Size(251, 20);
            this.EndTimeVCLibDateBox.TabIndex = 0;
            this.EndTimeVCLibDateBox.TimeRequiredField = true;
            this.EndTimeVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.EndTimeVCLibDateBox.ToolTipText = null;
            // 
            // OperationProtocolStageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EndTimeVCLibDateBox);
            this.Controls.Add(this.EndTimeLabel);
            this.Controls.Add(this.ClosePostLabel);
            this.Controls.Add(this.ClosePostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "OperationProtocolStageForm";
            this.Size = new System.Drawing.Size(490, 62);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private PriteTra.UI.VCLibLinkBox ClosePostVCLibLinkBox;
        private System.Windows.Forms.Label EndTimeLabel;
        private System.Windows.Forms.Label ClosePostLabel;
        private PriteTra.UI.VCDateTimeBoxTT EndTimeVCLibDateBox;
        }
    }
