using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDiagnosisForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DbcTextBox DiagnosisDbcTextBox;
        private Label DiagnosisLabel;
        private Label MkbLabel;
        private MKBCodeLinkBox MkbLinkBox;
        private AKUZ.Entities.CDA_DIAGNOSIS CdaDiagnosis
        {
            get { return (AKUZ.Entities.CDA_DIAGNOSIS)base.DataObjectAtPath; }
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
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(6, 36);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(57, 13);
            this.DiagnosisLabel.TabIndex = 0;
            this.DiagnosisLabel.Text = "Описание";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(6, 10);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(51, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Диагноз";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(147, 32);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(273, 200);
            this.DiagnosisDbcTextBox.TabIndex = 1;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(147, 6);
            this.MkbLinkBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(96, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // CdaDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(423, 235);
            this.Name = "CdaDiagnosisForm";
            this.Size = new System.Drawing.Size(423, 235);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void MkbLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            AKUZ.Entities.MKB mkb = MkbLinkBox.DataObject as AKUZ.Entities.MKB;
            if (mkb != null)
            {
                CdaDiagnosis.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                CdaDiagnosis.Diagnosis.IsNull = true;
            }
            DiagnosisDbcTextBox.RefreshData();
        }

        #endregion

        #endregion
    }
}
