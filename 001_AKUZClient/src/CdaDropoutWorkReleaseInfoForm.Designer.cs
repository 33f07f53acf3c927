namespace AKUZ.Client
{
    partial class CdaDropoutWorkReleaseInfoForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
			this.IncapacityBeginDateLabel = new System.Windows.Forms.Label();
			this.IncapacityEndDateLabel = new System.Windows.Forms.Label();
			this.IncapacityBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IncapacityEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// IncapacityBeginDateLabel
			// 
			this.IncapacityBeginDateLabel.AutoSize = true;
			this.IncapacityBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncapacityBeginDateLabel.Location = new System.Drawing.Point( 12, 11 );
			this.IncapacityBeginDateLabel.Name = "IncapacityBeginDateLabel";
			this.IncapacityBeginDateLabel.Size = new System.Drawing.Size( 227, 13 );
			this.IncapacityBeginDateLabel.TabIndex = 2;
			this.IncapacityBeginDateLabel.Text = "Дата начала периода нетрудоспособности:";
			// 
			// IncapacityEndDateLabel
			// 
			this.IncapacityEndDateLabel.AutoSize = true;
			this.IncapacityEndDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.IncapacityEndDateLabel.Location = new System.Drawing.Point( 12, 58 );
			this.IncapacityEndDateLabel.Name = "IncapacityEndDateLabel";
			this.IncapacityEndDateLabel.Size = new System.Drawing.Size( 326, 13 );
			this.IncapacityEndDateLabel.TabIndex = 4;
			this.IncapacityEndDateLabel.Text = "Дата окончания периода нетрудоспособности (включительно):";
			// 
			// IncapacityBeginDateVCLibDateBox
			// 
			this.IncapacityBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IncapacityBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IncapacityBeginDateVCLibDateBox.Location = new System.Drawing.Point( 15, 31 );
			this.IncapacityBeginDateVCLibDateBox.Name = "IncapacityBeginDateVCLibDateBox";
			this.IncapacityBeginDateVCLibDateBox.Size = new System.Drawing.Size( 134, 20 );
			this.IncapacityBeginDateVCLibDateBox.TabIndex = 3;
			// 
			// IncapacityEndDateVCLibDateBox
			// 
			this.IncapacityEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IncapacityEndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IncapacityEndDateVCLibDateBox.Location = new System.Drawing.Point( 15, 77 );
			this.IncapacityEndDateVCLibDateBox.Name = "IncapacityEndDateVCLibDateBox";
			this.IncapacityEndDateVCLibDateBox.Size = new System.Drawing.Size( 134, 20 );
			this.IncapacityEndDateVCLibDateBox.TabIndex = 5;
			// 
			// CdaDropoutWorkReleaseInfoForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add( this.IncapacityBeginDateLabel );
			this.Controls.Add( this.IncapacityBeginDateVCLibDateBox );
			this.Controls.Add( this.IncapacityEndDateLabel );
			this.Controls.Add( this.IncapacityEndDateVCLibDateBox );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size( 360, 110 );
			this.Name = "CdaDropoutWorkReleaseInfoForm";
			this.Size = new System.Drawing.Size( 360, 110 );
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibDateBox IncapacityBeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox IncapacityEndDateVCLibDateBox;
        private System.Windows.Forms.Label IncapacityBeginDateLabel;
        private System.Windows.Forms.Label IncapacityEndDateLabel;

    }
}
