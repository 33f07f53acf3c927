namespace AKUZ.Client
{
    partial class CdaDropoutVitalparamForm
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
			this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
			this.EhrRusGrp472Label = new System.Windows.Forms.Label();
			this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus672CB5S1Q8Label
			// 
			this.EhrRus672CB5S1Q8Label.AutoSize = true;
			this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point( 12, 9 );
			this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
			this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size( 87, 13 );
			this.EhrRus672CB5S1Q8Label.TabIndex = 2;
			this.EhrRus672CB5S1Q8Label.Text = "Код параметра:";
			// 
			// EhrRusGrp472Label
			// 
			this.EhrRusGrp472Label.AutoSize = true;
			this.EhrRusGrp472Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusGrp472Label.Location = new System.Drawing.Point( 12, 52 );
			this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
			this.EhrRusGrp472Label.Size = new System.Drawing.Size( 116, 13 );
			this.EhrRusGrp472Label.TabIndex = 4;
			this.EhrRusGrp472Label.Text = "Значение параметра:";
			// 
			// EhrRus672CB5S1Q8VCLibLinkBox
			// 
			this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)( 204 )) );
			this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point( 15, 27 );
			this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
			this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size( 449, 20 );
			this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusGrp472VCLibLinkBox
			// 
			this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
			this.EhrRusGrp472VCLibLinkBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)( 204 )) );
			this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point( 15, 70 );
			this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
			this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size( 449, 20 );
			this.EhrRusGrp472VCLibLinkBox.TabIndex = 5;
			// 
			// CdaDropoutVitalparamForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add( this.EhrRus672CB5S1Q8Label );
			this.Controls.Add( this.EhrRus672CB5S1Q8VCLibLinkBox );
			this.Controls.Add( this.EhrRusGrp472Label );
			this.Controls.Add( this.EhrRusGrp472VCLibLinkBox );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size( 490, 110 );
			this.Name = "CdaDropoutVitalparamForm";
			this.Size = new System.Drawing.Size( 490, 110 );
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
        private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
        private System.Windows.Forms.Label EhrRusGrp472Label;

    }
}
