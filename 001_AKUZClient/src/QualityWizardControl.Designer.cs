namespace AKUZ.Client
{
	using System.Windows.Forms;
	using System;

	
	public class QualityWizardControl : UserControl
	{
		private System.ComponentModel.IContainer components;

		#region Methods (3) 

		// Public Methods (1) 

		public QualityWizardControl()
		{
			InitializeComponent();
		}

		// Private Methods (1) 

		private void questionLabel_TextChanged(object sender, EventArgs e)
		{
			Label label = (Label) sender;
			this.toolTip1.SetToolTip(label, label.Text);
		}
		// Protected Methods (1) 

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Methods 

		#region Component Designer generated code

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.questionLabel = new System.Windows.Forms.Label();
			this.EnumerableBox = new System.Windows.Forms.ComboBox();
			this.Balllabel = new System.Windows.Forms.Label();
			this.Lexembutton = new System.Windows.Forms.Button();
			this.ClearButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 5;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			tableLayoutPanel1.Controls.Add(this.questionLabel, 0, 0);
			tableLayoutPanel1.Controls.Add(this.EnumerableBox, 1, 0);
			tableLayoutPanel1.Controls.Add(this.Balllabel, 2, 0);
			tableLayoutPanel1.Controls.Add(this.Lexembutton, 3, 0);
			tableLayoutPanel1.Controls.Add(this.ClearButton, 4, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new System.Drawing.Size(743, 28);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// questionLabel
			// 
			this.questionLabel.AutoSize = true;
			this.questionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.questionLabel.Location = new System.Drawing.Point(3, 0);
			this.questionLabel.Name = "questionLabel";
			this.questionLabel.Size = new System.Drawing.Size(284, 28);
			this.questionLabel.TabIndex = 0;
			this.questionLabel.Text = "Вопрос";
			this.questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.questionLabel.TextChanged += new System.EventHandler(this.questionLabel_TextChanged);
			// 
			// EnumerableBox
			// 
			this.EnumerableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EnumerableBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EnumerableBox.FormattingEnabled = true;
			this.EnumerableBox.Location = new System.Drawing.Point(293, 4);
			this.EnumerableBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.EnumerableBox.Name = "EnumerableBox";
			this.EnumerableBox.Size = new System.Drawing.Size(242, 21);
			this.EnumerableBox.TabIndex = 1;
			// 
			// Balllabel
			// 
			this.Balllabel.AutoSize = true;
			this.Balllabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Balllabel.Location = new System.Drawing.Point(538, 0);
			this.Balllabel.Margin = new System.Windows.Forms.Padding(0);
			this.Balllabel.Name = "Balllabel";
			this.Balllabel.Size = new System.Drawing.Size(55, 28);
			this.Balllabel.TabIndex = 2;
			this.Balllabel.Text = "Балл";
			this.Balllabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lexembutton
			// 
			this.Lexembutton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lexembutton.Location = new System.Drawing.Point(593, 0);
			this.Lexembutton.Margin = new System.Windows.Forms.Padding(0);
			this.Lexembutton.Name = "Lexembutton";
			this.Lexembutton.Size = new System.Drawing.Size(75, 28);
			this.Lexembutton.TabIndex = 3;
			this.Lexembutton.Text = "Рассчитать";
			this.Lexembutton.UseVisualStyleBackColor = true;
			// 
			// ClearButton
			// 
			this.ClearButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClearButton.Location = new System.Drawing.Point(668, 0);
			this.ClearButton.Margin = new System.Windows.Forms.Padding(0);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(75, 28);
			this.ClearButton.TabIndex = 4;
			this.ClearButton.Text = "Очистить";
			this.ClearButton.UseVisualStyleBackColor = true;
			// 
			// QualityWizardControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(tableLayoutPanel1);
			this.Name = "QualityWizardControl";
			this.Size = new System.Drawing.Size(743, 28);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Gets or sets a system.Windows.Forms.Label.
		/// </summary>
		public System.Windows.Forms.Label questionLabel;
		/// <summary>
		/// Gets or sets a system.Windows.Forms.ComboBox.
		/// </summary>
		public System.Windows.Forms.ComboBox EnumerableBox;
		/// <summary>
		/// Gets or sets a system.Windows.Forms.TableLayoutPanel.
		/// </summary>
		public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Gets or sets a system.Windows.Forms.Label.
		/// </summary>
		public System.Windows.Forms.Label Balllabel;
		/// <summary>
		/// Gets or sets a system.Windows.Forms.Button.
		/// </summary>
		public System.Windows.Forms.Button Lexembutton;
		/// <summary>
		/// Gets or sets a system.Windows.Forms.Button.
		/// </summary>
		public System.Windows.Forms.Button ClearButton;
		private ToolTip toolTip1;
		#endregion Component Designer generated code
	}
}
