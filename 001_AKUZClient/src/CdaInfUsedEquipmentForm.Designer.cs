using VCLib = global::VCLib;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Validator;
using PriteTra.Crypto;
using PriteTra.Crypto.SmartCard;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    partial class CdaInfUsedEquipmentForm
    {
        /// <summary>
        /// Variable required by the Designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">false if managed resources
        /// should not be disposed, otherwise true.</param>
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
            this.UsedAnalyzerLabel = new System.Windows.Forms.Label();
            this.UsedAnalyzerDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // UsedAnalyzerLabel
            // 
            this.UsedAnalyzerLabel.AutoSize = true;
            this.UsedAnalyzerLabel.BackColor = System.Drawing.Color.Transparent;
            this.UsedAnalyzerLabel.Location = new System.Drawing.Point(19, 19);
            this.UsedAnalyzerLabel.Name = "UsedAnalyzerLabel";
            this.UsedAnalyzerLabel.Size = new System.Drawing.Size(160, 13);
            this.UsedAnalyzerLabel.TabIndex = 2;
            this.UsedAnalyzerLabel.Text = "Использованный анализатор:";
            // 
            // UsedAnalyzerDbcTextBox
            // 
            this.UsedAnalyzerDbcTextBox.Location = new System.Drawing.Point(238, 16);
            this.UsedAnalyzerDbcTextBox.Name = "UsedAnalyzerDbcTextBox";
            this.UsedAnalyzerDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.UsedAnalyzerDbcTextBox.TabIndex = 0;
            // 
            // CdaInfUsedEquipmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.UsedAnalyzerLabel);
            this.Controls.Add(this.UsedAnalyzerDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaInfUsedEquipmentForm";
            this.Size = new System.Drawing.Size(490, 63);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DbcTextBox UsedAnalyzerDbcTextBox;
        private System.Windows.Forms.Label UsedAnalyzerLabel;
    }
}
