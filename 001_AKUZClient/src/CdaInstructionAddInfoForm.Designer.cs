using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaInstructionAddInfoForm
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
            this.InstructionLabel = new System.Windows.Forms.Label();
            this.InstructionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // InstructionLabel
            // 
            this.InstructionLabel.AutoSize = true;
            this.InstructionLabel.BackColor = System.Drawing.Color.Transparent;
            this.InstructionLabel.Location = new System.Drawing.Point(3, 0);
            this.InstructionLabel.Name = "InstructionLabel";
            this.InstructionLabel.Size = new System.Drawing.Size(100, 13);
            this.InstructionLabel.TabIndex = 2;
            this.InstructionLabel.Text = "Особые указания:";
            // 
            // InstructionDbcTextBox
            // 
            this.InstructionDbcTextBox.Location = new System.Drawing.Point(6, 16);
            this.InstructionDbcTextBox.Multiline = true;
            this.InstructionDbcTextBox.Name = "InstructionDbcTextBox";
            this.InstructionDbcTextBox.Size = new System.Drawing.Size(481, 66);
            this.InstructionDbcTextBox.TabIndex = 3;
            // 
            // CdaInstructionAddInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.InstructionLabel);
            this.Controls.Add(this.InstructionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 85);
            this.MinimumSize = new System.Drawing.Size(490, 85);
            this.Name = "CdaInstructionAddInfoForm";
            this.Size = new System.Drawing.Size(490, 85);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label InstructionLabel;
        private DbcTextBox InstructionDbcTextBox;

    }
}
