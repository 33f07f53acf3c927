using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class EmergencyCallEventForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmergencyCallEventForm));
            this.EventDateLabel = new System.Windows.Forms.Label();
            this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DelEmergencyAmbulanceButton = new System.Windows.Forms.Button();
            this.EmergencyAmbulanceButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventDateLabel
            // 
            this.EventDateLabel.AutoSize = true;
            this.EventDateLabel.Location = new System.Drawing.Point(3, 6);
            this.EventDateLabel.Name = "EventDateLabel";
            this.EventDateLabel.Size = new System.Drawing.Size(96, 13);
            this.EventDateLabel.TabIndex = 0;
            this.EventDateLabel.Text = "Дата обращения:";
            // 
            // EventDateVCLibDateBox
            // 
            this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateVCLibDateBox.Location = new System.Drawing.Point(188, 3);
            this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
            this.EventDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.EventDateVCLibDateBox.TabIndex = 1;
            // 
            // DelEmergencyAmbulanceButton
            // 
            this.DelEmergencyAmbulanceButton.Enabled = false;
            this.DelEmergencyAmbulanceButton.Image = ((System.Drawing.Image)(resources.GetObject("DelEmergencyAmbulanceButton.Image")));
            this.DelEmergencyAmbulanceButton.Location = new System.Drawing.Point(306, 29);
            this.DelEmergencyAmbulanceButton.Name = "DelEmergencyAmbulanceButton";
            this.DelEmergencyAmbulanceButton.Size = new System.Drawing.Size(25, 25);
            this.DelEmergencyAmbulanceButton.TabIndex = 3;
            this.DelEmergencyAmbulanceButton.UseVisualStyleBackColor = true;
            this.DelEmergencyAmbulanceButton.Click += new System.EventHandler(this.DelEmergencyAmbulanceButton_Click);
            // 
            // EmergencyAmbulanceButton
            // 
            this.EmergencyAmbulanceButton.BackColor = System.Drawing.Color.Transparent;
            this.EmergencyAmbulanceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.EmergencyAmbulanceButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmergencyAmbulanceButton.ForeColor = System.Drawing.Color.Black;
            this.EmergencyAmbulanceButton.GlowColor = System.Drawing.Color.Teal;
            this.EmergencyAmbulanceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmergencyAmbulanceButton.Location = new System.Drawing.Point(3, 29);
            this.EmergencyAmbulanceButton.Name = "EmergencyAmbulanceButton";
            this.EmergencyAmbulanceButton.Size = new System.Drawing.Size(297, 25);
            this.EmergencyAmbulanceButton.TabIndex = 2;
            this.EmergencyAmbulanceButton.Text = "Вызов скорой и неотложной медицинской помощи";
            this.EmergencyAmbulanceButton.Click += new System.EventHandler(this.EmergencyAmbulanceButton_Click);
            // 
            // EmergencyCallEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DelEmergencyAmbulanceButton);
            this.Controls.Add(this.EmergencyAmbulanceButton);
            this.Controls.Add(this.EventDateLabel);
            this.Controls.Add(this.EventDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(334, 57);
            this.MinimumSize = new System.Drawing.Size(334, 57);
            this.Name = "EmergencyCallEventForm";
            this.Size = new System.Drawing.Size(334, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibDateBox EventDateVCLibDateBox;
        private Label EventDateLabel;
        private Button DelEmergencyAmbulanceButton;
        private GlassButton EmergencyAmbulanceButton;

    }
}
