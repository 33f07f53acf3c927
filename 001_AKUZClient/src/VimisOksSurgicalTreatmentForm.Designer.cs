namespace AKUZ.Client
{
    partial class VimisOksSurgicalTreatmentForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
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
            this.ExecutionDateTimeLabel = new System.Windows.Forms.Label();
            this.DoctorDescriptionLabel = new System.Windows.Forms.Label();
            this.ExecutionDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            // 
            // ExecutionDateTimeLabel
            // 
            this.ExecutionDateTimeLabel.AutoSize = true;
            this.ExecutionDateTimeLabel.Location = new System.Drawing.Point( 5, 7 );
            this.ExecutionDateTimeLabel.Name = "ExecutionDateTimeLabel";
            this.ExecutionDateTimeLabel.Size = new System.Drawing.Size( 143, 13 );
            this.ExecutionDateTimeLabel.TabIndex = 0;
            this.ExecutionDateTimeLabel.Text = "Дата и время проведения:";

            // 
            // DoctorDescriptionLabel
            // 
            this.DoctorDescriptionLabel.AutoSize = true;
            this.DoctorDescriptionLabel.Location = new System.Drawing.Point( 5, 28 );
            this.DoctorDescriptionLabel.Name = "DoctorDescriptionLabel";
            this.DoctorDescriptionLabel.Size = new System.Drawing.Size( 317, 13 );
            this.DoctorDescriptionLabel.TabIndex = 2;
            this.DoctorDescriptionLabel.Text = "Врачебное описание выполненного хирургического лечения:";

            // 
            // ExecutionDateTimeVCLibDateBox
            // 
            this.ExecutionDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExecutionDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecutionDateTimeVCLibDateBox.Location = new System.Drawing.Point( 154, 5 );
            this.ExecutionDateTimeVCLibDateBox.Name = "ExecutionDateTimeVCLibDateBox";
            this.ExecutionDateTimeVCLibDateBox.Size = new System.Drawing.Size( 120, 20 );
            this.ExecutionDateTimeVCLibDateBox.TabIndex = 1;

            this.DoctorDescriptionDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DoctorDescriptionDbcTextBox.Location = new System.Drawing.Point(8, 44);
            this.DoctorDescriptionDbcTextBox.Multiline = true;
            this.DoctorDescriptionDbcTextBox.Name = "DoctorDescriptionDbcTextBox";
            this.DoctorDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DoctorDescriptionDbcTextBox.Size = new System.Drawing.Size(333, 178);
            this.DoctorDescriptionDbcTextBox.TabIndex = 3;
            // 
            // VimisOksSurgicalTreatmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.ExecutionDateTimeLabel);
            this.Controls.Add(this.ExecutionDateTimeVCLibDateBox);
            this.Controls.Add(this.DoctorDescriptionLabel);
            this.Controls.Add(this.DoctorDescriptionDbcTextBox);

            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size( 349, 230 );
            this.Name = "VimisOksSurgicalTreatmentForm";
            this.Size = new System.Drawing.Size( 349, 230 );

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox ExecutionDateTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox DoctorDescriptionDbcTextBox;
        private System.Windows.Forms.Label ExecutionDateTimeLabel;
        private System.Windows.Forms.Label DoctorDescriptionLabel;
    }
}
