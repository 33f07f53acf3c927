namespace AKUZ.Client
{
    partial class CdaVitalparamMeasureV4Form
    {
    #region Windows Form Designer generated code
    /// <summary>
    /// Полная инициализация компонентов.
    /// </summary>
        private void InitializeComponent()
    {
    //Создаем обьекты
    this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
    this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
    this.MeasureValueLabel = new System.Windows.Forms.Label();
    this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
    this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
    this.MeasureValueDbcTextBox = new PriteTra.UI.DbcTextBox();
    ( (System.ComponentModel.ISupportInitialize)( this.errorProvider )).BeginInit();
    this.SuspendLayout();
    //
    // EhrRus672CB5S1Q8Label
    // 
    this.EhrRus672CB5S1Q8Label.AutoSize = true;
    this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(11, 20);
    this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
    this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(118, 13);
    this.EhrRus672CB5S1Q8Label.TabIndex = 2;
    this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр:";
    // 
    // EhrRusS0JLHGTLBJLabel
    // 
    this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
    this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(11, 45);
    this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
    this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
    this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
    this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
    // 
    // MeasureValueLabel
    // 
    this.MeasureValueLabel.AutoSize = true;
    this.MeasureValueLabel.Location = new System.Drawing.Point(11, 70);
    this.MeasureValueLabel.Name = "MeasureValueLabel";
    this.MeasureValueLabel.Size = new System.Drawing.Size(117, 13);
    this.MeasureValueLabel.TabIndex = 6;
    this.MeasureValueLabel.Text = "Значение измерения:";
    // 
    // EhrRus672CB5S1Q8VCLibLinkBox
    // 
    this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
    this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(239, 20);
    this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
    this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
    this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 3;
    // 
    // EhrRusS0JLHGTLBJVCLibLinkBox
    // 
    this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
    this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(239, 45);
    this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
    this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
    this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
    // 
    // MeasureValueDbcTextBox
    // 
    this.MeasureValueDbcTextBox.Location = new System.Drawing.Point(239, 70);
    this.MeasureValueDbcTextBox.Name = "MeasureValueDbcTextBox";
    this.MeasureValueDbcTextBox.Size = new System.Drawing.Size(224, 20);
    this.MeasureValueDbcTextBox.TabIndex = 7;
    //
    // CdaVitalparamMeasureV4Form
    //
    this.AutoScaleDimensions =
    new System.Drawing.SizeF( 6F, 13F );
    this.AutoScaleMode =
    System.Windows.Forms.AutoScaleMode.Font;
    this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
    this.Controls.Add( this.EhrRus672CB5S1Q8Label );
    this.Controls.Add( this.EhrRus672CB5S1Q8VCLibLinkBox );
    this.Controls.Add( this.EhrRusS0JLHGTLBJLabel );
    this.Controls.Add( this.EhrRusS0JLHGTLBJVCLibLinkBox );
    this.Controls.Add( this.MeasureValueLabel );
    this.Controls.Add( this.MeasureValueDbcTextBox);
    this.FetchMode =
    PriteTra.UI.FetchMode.Full;
    this.MaximumSize = new System.Drawing.Size(490, 105);
    this.MinimumSize = new System.Drawing.Size(490, 105);
    this.Name = "CdaVitalparamMeasureV4Form";
    this.Size = new System.Drawing.Size( 490, 105 );
    ( (System.ComponentModel.ISupportInitialize)( this.errorProvider )).EndInit();
    this.ResumeLayout( false );
    this.PerformLayout();
    }
    #endregion

    #region Fields
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
    private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
    private PriteTra.UI.DbcTextBox MeasureValueDbcTextBox;
    private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
    private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
    private System.Windows.Forms.Label MeasureValueLabel;
    #endregion

    #region Properties
    /// <summary>
    /// Типизированный доступ к DataObjectAtPath.
    /// </summary>
    private AKUZ.Entities.CDA_VITALPARAM_MEASURE_V4 CdaVitalparamMeasureV4
    {
    get { return (AKUZ.Entities.CDA_VITALPARAM_MEASURE_V4) this.DataObjectAtPath; }
    }
    #endregion
    }
}
