using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaDetectedDiagnosisForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DbcTextBox DiagnosisDbcTextBox;
        private Label MkbCodeLabel;
        private MKBCodeLinkBox MkbCodeDbcTextBox;
        private GroupBox groupBox1;

        private AKUZ.Entities.CDA_DETECTED_DIAGNOSIS CdaDetectedDiagnosis
        {
            get { return (AKUZ.Entities.CDA_DETECTED_DIAGNOSIS)base.DataObjectAtPath; }
        }


        #region Component Designer generated code
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(3, 13);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 2;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(478, 93);
            this.DiagnosisDbcTextBox.TabIndex = 0;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeDbcTextBox.EnteredText = "";
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(85, 9);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(158, 20);
            this.MkbCodeDbcTextBox.TabIndex = 0;
            this.MkbCodeDbcTextBox.OnEdited += new System.EventHandler(this.MkbCodeDbcTextBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.DiagnosisDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(484, 112);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Диагноз";
            // 
            // CdaDetectedDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MkbCodeDbcTextBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaDetectedDiagnosisForm";
            this.Size = new System.Drawing.Size(490, 153);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion
    }
}
