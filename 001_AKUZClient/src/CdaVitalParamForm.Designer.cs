namespace AKUZ.Client
{
    partial class CdaVitalParamForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent( )
        {
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.RefIntervalFromLabel = new System.Windows.Forms.Label();
            this.RefIntervalToLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJIntervalLabel = new System.Windows.Forms.Label();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RefIntervalToDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.RefIntervalFromDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.ParamValueDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusHernvl27b8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NumberDbcNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRus672CB5S1Q8Label
            // 
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(16, 14);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(115, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 2;
            this.EhrRus672CB5S1Q8Label.Text = "Витальный параметр";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(238, 105);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(111, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения";
            // 
            // RefIntervalFromLabel
            // 
            this.RefIntervalFromLabel.AutoSize = true;
            this.RefIntervalFromLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalFromLabel.Location = new System.Drawing.Point(6, 26);
            this.RefIntervalFromLabel.Name = "RefIntervalFromLabel";
            this.RefIntervalFromLabel.Size = new System.Drawing.Size(20, 13);
            this.RefIntervalFromLabel.TabIndex = 8;
            this.RefIntervalFromLabel.Text = "От";
            // 
            // RefIntervalToLabel
            // 
            this.RefIntervalToLabel.AutoSize = true;
            this.RefIntervalToLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalToLabel.Location = new System.Drawing.Point(112, 26);
            this.RefIntervalToLabel.Name = "RefIntervalToLabel";
            this.RefIntervalToLabel.Size = new System.Drawing.Size(19, 13);
            this.RefIntervalToLabel.TabIndex = 10;
            this.RefIntervalToLabel.Text = "до";
            // 
            // EhrRusS0JLHGTLBJIntervalLabel
            // 
            this.EhrRusS0JLHGTLBJIntervalLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJIntervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJIntervalLabel.Location = new System.Drawing.Point(219, 26);
            this.EhrRusS0JLHGTLBJIntervalLabel.Name = "EhrRusS0JLHGTLBJIntervalLabel";
            this.EhrRusS0JLHGTLBJIntervalLabel.Size = new System.Drawing.Size(111, 13);
            this.EhrRusS0JLHGTLBJIntervalLabel.TabIndex = 12;
            this.EhrRusS0JLHGTLBJIntervalLabel.Text = "Единицы измерения";
            // 
            // EhrRus672CB5S1Q8VCLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(163, 13);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(324, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(356, 102);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(131, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusS0JLHGTLBJIntervalVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Location = new System.Drawing.Point(337, 23);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Name = "EhrRusS0JLHGTLBJIntervalVCLibLinkBox";
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.Size = new System.Drawing.Size(125, 20);
            this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.RefIntervalToDbcNumBox);
            this.groupBox1.Controls.Add(this.RefIntervalFromDbcNumBox);
            this.groupBox1.Controls.Add(this.RefIntervalFromLabel);
            this.groupBox1.Controls.Add(this.RefIntervalToLabel);
            this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJIntervalVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJIntervalLabel);
            this.groupBox1.Location = new System.Drawing.Point(19, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 57);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // RefIntervalToDbcNumBox
            // 
            this.RefIntervalToDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalToDbcNumBox.Location = new System.Drawing.Point(139, 23);
            this.RefIntervalToDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalToDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalToDbcNumBox.Name = "RefIntervalToDbcNumBox";
            this.RefIntervalToDbcNumBox.Size = new System.Drawing.Size(72, 20);
            this.RefIntervalToDbcNumBox.TabIndex = 1;
            // 
            // RefIntervalFromDbcNumBox
            // 
            this.RefIntervalFromDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RefIntervalFromDbcNumBox.Location = new System.Drawing.Point(32, 23);
            this.RefIntervalFromDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntervalFromDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntervalFromDbcNumBox.Name = "RefIntervalFromDbcNumBox";
            this.RefIntervalFromDbcNumBox.Size = new System.Drawing.Size(72, 20);
            this.RefIntervalFromDbcNumBox.TabIndex = 0;
            // 
            // ParamValueDbcNumBox
            // 
            this.ParamValueDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParamValueDbcNumBox.Location = new System.Drawing.Point(133, 102);
            this.ParamValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ParamValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ParamValueDbcNumBox.Name = "ParamValueDbcNumBox";
            this.ParamValueDbcNumBox.Size = new System.Drawing.Size(97, 20);
            this.ParamValueDbcNumBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Значение параметра";
            // 
            // EhrRusHernvl27b8VCLibLinkBox
            // 
            this.EhrRusHernvl27b8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHernvl27b8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHernvl27b8VCLibLinkBox.EnteredText = "";
            this.EhrRusHernvl27b8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusHernvl27b8VCLibLinkBox.Location = new System.Drawing.Point(356, 134);
            this.EhrRusHernvl27b8VCLibLinkBox.Name = "EhrRusHernvl27b8VCLibLinkBox";
            this.EhrRusHernvl27b8VCLibLinkBox.Size = new System.Drawing.Size(131, 20);
            this.EhrRusHernvl27b8VCLibLinkBox.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(238, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Латеральность";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Порядковый номер";
            // 
            // NumberDbcNumBox
            // 
            this.NumberDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberDbcNumBox.Location = new System.Drawing.Point(133, 134);
            this.NumberDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberDbcNumBox.Name = "NumberDbcNumBox";
            this.NumberDbcNumBox.Size = new System.Drawing.Size(97, 20);
            this.NumberDbcNumBox.TabIndex = 19;
            // 
            // CdaVitalParamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NumberDbcNumBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusHernvl27b8VCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ParamValueDbcNumBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRus672CB5S1Q8Label);
            this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(509, 167);
            this.MinimumSize = new System.Drawing.Size(509, 167);
            this.Name = "CdaVitalParamForm";
            this.Size = new System.Drawing.Size(509, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJIntervalVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus672CB5S1Q8Label;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label RefIntervalFromLabel;
        private System.Windows.Forms.Label RefIntervalToLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJIntervalLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcNumBox RefIntervalToDbcNumBox;
        private PriteTra.UI.DbcNumBox RefIntervalFromDbcNumBox;
        private PriteTra.UI.DbcNumBox ParamValueDbcNumBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumBox NumberDbcNumBox;

    }
}
