namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CdaSectionEluForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox JustificationOfDirectionDbcTextBox;
        private System.Windows.Forms.Label JustificationOfDirectionLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.JustificationOfDirectionLabel = new System.Windows.Forms.Label();
            this.JustificationOfDirectionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // JustificationOfDirectionLabel
            // 
            this.JustificationOfDirectionLabel.AutoSize = true;
            this.JustificationOfDirectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.JustificationOfDirectionLabel.Location = new System.Drawing.Point(14, 11);
            this.JustificationOfDirectionLabel.Name = "JustificationOfDirectionLabel";
            this.JustificationOfDirectionLabel.Size = new System.Drawing.Size(147, 13);
            this.JustificationOfDirectionLabel.TabIndex = 4;
            this.JustificationOfDirectionLabel.Text = "Обоснование направления:";
            // 
            // JustificationOfDirectionDbcTextBox
            // 
            this.JustificationOfDirectionDbcTextBox.Location = new System.Drawing.Point(14, 35);
            this.JustificationOfDirectionDbcTextBox.Multiline = true;
            this.JustificationOfDirectionDbcTextBox.Name = "JustificationOfDirectionDbcTextBox";
            this.JustificationOfDirectionDbcTextBox.Size = new System.Drawing.Size(507, 201);
            this.JustificationOfDirectionDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionEluForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.JustificationOfDirectionLabel);
            this.Controls.Add(this.JustificationOfDirectionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(535, 252);
            this.MinimumSize = new System.Drawing.Size(535, 252);
            this.Name = "CdaSectionEluForm";
            this.Size = new System.Drawing.Size(535, 252);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
