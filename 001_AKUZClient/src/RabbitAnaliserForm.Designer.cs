namespace AKUZ.Client
{
    partial class RabbitAnaliserForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// The Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EntitylinkBox = new PriteTra.UI.LinkBox();
            this.StartAnalisButton = new VCLib.WinForms.Controls.WinUIButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.MO1comboBox = new System.Windows.Forms.ComboBox();
            this.ErrorType1comboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.MO2comboBox = new System.Windows.Forms.ComboBox();
            this.ErrorType2comboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point( 4, 10 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 50, 15 );
            this.label5.TabIndex = 11;
            this.label5.Text = "Период";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add( this.progressBar );
            this.panel1.Controls.Add( this.EntitylinkBox );
            this.panel1.Controls.Add( this.StartAnalisButton );
            this.panel1.Controls.Add( this.dateTimePicker2 );
            this.panel1.Controls.Add( this.dateTimePicker1 );
            this.panel1.Controls.Add( this.label1 );
            this.panel1.Controls.Add( this.label4 );
            this.panel1.Controls.Add( this.label5 );
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point( 0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 754, 66 );
            this.panel1.TabIndex = 12;
            // 
            // EntitylinkBox
            // 
            this.EntitylinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntitylinkBox.Location = new System.Drawing.Point( 101, 36 );
            this.EntitylinkBox.Name = "EntitylinkBox";
            this.EntitylinkBox.Size = new System.Drawing.Size( 332, 20 );
            this.EntitylinkBox.TabIndex = 16;
            // 
            // StartAnalisButton
            // 
            this.StartAnalisButton.ActionBackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 229 ) ) ) ), ( ( int )( ( ( byte )( 229 ) ) ) ), ( ( int )( ( ( byte )( 229 ) ) ) ) );
            this.StartAnalisButton.ActionBorderColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 210 ) ) ) ), ( ( int )( ( ( byte )( 210 ) ) ) ), ( ( int )( ( ( byte )( 210 ) ) ) ) );
            this.StartAnalisButton.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.StartAnalisButton.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 253 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
            this.StartAnalisButton.Border = true;
            this.StartAnalisButton.BorderColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 210 ) ) ) ), ( ( int )( ( ( byte )( 210 ) ) ) ), ( ( int )( ( ( byte )( 210 ) ) ) ) );
            this.StartAnalisButton.BorderSize = 1F;
            this.StartAnalisButton.DisabledBackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 250 ) ) ) ), ( ( int )( ( ( byte )( 250 ) ) ) ), ( ( int )( ( ( byte )( 250 ) ) ) ) );
            this.StartAnalisButton.DisabledBorderColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 237 ) ) ) ), ( ( int )( ( ( byte )( 237 ) ) ) ), ( ( int )( ( ( byte )( 237 ) ) ) ) );
            this.StartAnalisButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 160 ) ) ) ), ( ( int )( ( ( byte )( 160 ) ) ) ), ( ( int )( ( ( byte )( 160 ) ) ) ) );
            this.StartAnalisButton.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.StartAnalisButton.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 27 ) ) ) ), ( ( int )( ( ( byte )( 27 ) ) ) ), ( ( int )( ( ( byte )( 27 ) ) ) ) );
            this.StartAnalisButton.Location = new System.Drawing.Point( 601, 4 );
            this.StartAnalisButton.Name = "StartAnalisButton";
            this.StartAnalisButton.Radius = 4;
            this.StartAnalisButton.Size = new System.Drawing.Size( 150, 25 );
            this.StartAnalisButton.TabIndex = 15;
            this.StartAnalisButton.Text = "Анализ";
            this.StartAnalisButton.UseVisualStyleBackColor = false;
            this.StartAnalisButton.Click += new System.EventHandler( this.StartAnalisButton_Click );
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd.MM.yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point( 271, 6 );
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size( 162, 23 );
            this.dateTimePicker2.TabIndex = 14;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd.MM.yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point( 101, 6 );
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size( 147, 23 );
            this.dateTimePicker1.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 253, 10 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 12, 15 );
            this.label1.TabIndex = 11;
            this.label1.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 4, 37 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 47, 15 );
            this.label4.TabIndex = 11;
            this.label4.Text = "Объект";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add( this.tabPage1 );
            this.tabControl1.Controls.Add( this.tabPage2 );
            this.tabControl1.Controls.Add( this.tabPage3 );
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point( 0, 66 );
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size( 754, 399 );
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add( this.zedGraphControl1 );
            this.tabPage1.Location = new System.Drawing.Point( 4, 24 );
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage1.Size = new System.Drawing.Size( 746, 371 );
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общие данные";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point( 3, 3 );
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size( 740, 365 );
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler( this.zedGraphControl1_PointValueEvent );
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add( this.zedGraphControl2 );
            this.tabPage2.Controls.Add( this.panel2 );
            this.tabPage2.Location = new System.Drawing.Point( 4, 24 );
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage2.Size = new System.Drawing.Size( 746, 371 );
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Разбор ошибок отправки";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl2.Location = new System.Drawing.Point( 3, 42 );
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0;
            this.zedGraphControl2.ScrollMaxX = 0;
            this.zedGraphControl2.ScrollMaxY = 0;
            this.zedGraphControl2.ScrollMaxY2 = 0;
            this.zedGraphControl2.ScrollMinX = 0;
            this.zedGraphControl2.ScrollMinY = 0;
            this.zedGraphControl2.ScrollMinY2 = 0;
            this.zedGraphControl2.Size = new System.Drawing.Size( 740, 326 );
            this.zedGraphControl2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add( this.MO1comboBox );
            this.panel2.Controls.Add( this.ErrorType1comboBox );
            this.panel2.Controls.Add( this.label3 );
            this.panel2.Controls.Add( this.label2 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point( 3, 3 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 740, 39 );
            this.panel2.TabIndex = 2;
            // 
            // MO1comboBox
            // 
            this.MO1comboBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.MO1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MO1comboBox.FormattingEnabled = true;
            this.MO1comboBox.Location = new System.Drawing.Point( 594, 7 );
            this.MO1comboBox.Name = "MO1comboBox";
            this.MO1comboBox.Size = new System.Drawing.Size( 143, 23 );
            this.MO1comboBox.TabIndex = 1;
            this.MO1comboBox.SelectedIndexChanged += new System.EventHandler( this.MOcomboBox_SelectedIndexChanged );
            // 
            // ErrorType1comboBox
            // 
            this.ErrorType1comboBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ErrorType1comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ErrorType1comboBox.FormattingEnabled = true;
            this.ErrorType1comboBox.Location = new System.Drawing.Point( 87, 7 );
            this.ErrorType1comboBox.Name = "ErrorType1comboBox";
            this.ErrorType1comboBox.Size = new System.Drawing.Size( 470, 23 );
            this.ErrorType1comboBox.TabIndex = 1;
            this.ErrorType1comboBox.SelectedIndexChanged += new System.EventHandler( this.ErrorTypecomboBox_SelectedIndexChanged );
            // 
            // label3
            // 
            this.label3.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 563, 11 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 27, 15 );
            this.label3.TabIndex = 0;
            this.label3.Text = "МО";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 6, 10 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 75, 15 );
            this.label2.TabIndex = 0;
            this.label2.Text = "Вид ошибки";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add( this.zedGraphControl3 );
            this.tabPage3.Controls.Add( this.panel3 );
            this.tabPage3.Location = new System.Drawing.Point( 4, 24 );
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage3.Size = new System.Drawing.Size( 746, 371 );
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Разбор ошибок получения";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl3.Location = new System.Drawing.Point( 3, 42 );
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.ScrollGrace = 0;
            this.zedGraphControl3.ScrollMaxX = 0;
            this.zedGraphControl3.ScrollMaxY = 0;
            this.zedGraphControl3.ScrollMaxY2 = 0;
            this.zedGraphControl3.ScrollMinX = 0;
            this.zedGraphControl3.ScrollMinY = 0;
            this.zedGraphControl3.ScrollMinY2 = 0;
            this.zedGraphControl3.Size = new System.Drawing.Size( 740, 326 );
            this.zedGraphControl3.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add( this.MO2comboBox );
            this.panel3.Controls.Add( this.ErrorType2comboBox );
            this.panel3.Controls.Add( this.label6 );
            this.panel3.Controls.Add( this.label7 );
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point( 3, 3 );
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size( 740, 39 );
            this.panel3.TabIndex = 3;
            // 
            // MO2comboBox
            // 
            this.MO2comboBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.MO2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MO2comboBox.FormattingEnabled = true;
            this.MO2comboBox.Location = new System.Drawing.Point( 594, 7 );
            this.MO2comboBox.Name = "MO2comboBox";
            this.MO2comboBox.Size = new System.Drawing.Size( 143, 23 );
            this.MO2comboBox.TabIndex = 1;
            this.MO2comboBox.SelectedIndexChanged += new System.EventHandler( this.MO2comboBox_SelectedIndexChanged );
            // 
            // ErrorType2comboBox
            // 
            this.ErrorType2comboBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) 
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ErrorType2comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ErrorType2comboBox.FormattingEnabled = true;
            this.ErrorType2comboBox.Location = new System.Drawing.Point( 87, 7 );
            this.ErrorType2comboBox.Name = "ErrorType2comboBox";
            this.ErrorType2comboBox.Size = new System.Drawing.Size( 470, 23 );
            this.ErrorType2comboBox.TabIndex = 1;
            this.ErrorType2comboBox.SelectedIndexChanged += new System.EventHandler( this.ErrorType2comboBox_SelectedIndexChanged );
            // 
            // label6
            // 
            this.label6.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point( 563, 11 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 27, 15 );
            this.label6.TabIndex = 0;
            this.label6.Text = "МО";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point( 6, 10 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 75, 15 );
            this.label7.TabIndex = 0;
            this.label7.Text = "Вид ошибки";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.progressBar.Location = new System.Drawing.Point( 439, 37 );
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size( 311, 20 );
            this.progressBar.TabIndex = 17;
            // 
            // RabbitAnaliserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.tabControl1 );
            this.Controls.Add( this.panel1 );
            this.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
            this.Name = "RabbitAnaliserForm";
            this.Size = new System.Drawing.Size( 754, 465 );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout( false );
            this.tabPage1.ResumeLayout( false );
            this.tabPage2.ResumeLayout( false );
            this.panel2.ResumeLayout( false );
            this.panel2.PerformLayout();
            this.tabPage3.ResumeLayout( false );
            this.panel3.ResumeLayout( false );
            this.panel3.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.WinUIButton StartAnalisButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox MO1comboBox;
        private System.Windows.Forms.ComboBox ErrorType1comboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.LinkBox EntitylinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage3;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox MO2comboBox;
        private System.Windows.Forms.ComboBox ErrorType2comboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
