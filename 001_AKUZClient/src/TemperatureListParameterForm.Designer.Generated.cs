/*
 * Lays out the parameter editing form in two columns, with captions at x=10 and data-bound editors
 * at x=198. InitializeComponent creates the controls, hooks the value-type combo box and both
 * lexem buttons to handlers in the form's logic, and adds everything to the form. Binding to data
 * happens later, in CustomInitControls.
 */
namespace AKUZ.Client
{
	partial class TemperatureListParameterForm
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
			// The container field starts as null and is never assigned here, so the check keeps
			// disposal from dereferencing null.
			if (disposing && (components != null)) components.Dispose();
			// The base call runs in both modes, so the form's own resources and its child controls
			// are released.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.LexemLabel = new System.Windows.Forms.Label();
			this.ValueTypeLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ValueTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.LexemWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
			this.MinValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.MaxValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.DecimalPlacesDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.PossibleValuesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MinValueLabel = new System.Windows.Forms.Label();
			this.MaxValueLabel = new System.Windows.Forms.Label();
			this.DecimalPlacesLabel = new System.Windows.Forms.Label();
			this.PossibleValuesLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.CustomLexemWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
			this.CustomLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
			this.LexemBox = new PriteTra.UI.VCViewLexemBoxTT();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(10, 10);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(10, 76);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 2;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// LexemLabel
			// 
			this.LexemLabel.AutoSize = true;
			this.LexemLabel.Location = new System.Drawing.Point(10, 469);
			this.LexemLabel.Name = "LexemLabel";
			this.LexemLabel.Size = new System.Drawing.Size(122, 13);
			this.LexemLabel.TabIndex = 4;
			this.LexemLabel.Text = "Лексема доступности:";
			// 
			// ValueTypeLabel
			// 
			this.ValueTypeLabel.AutoSize = true;
			this.ValueTypeLabel.Location = new System.Drawing.Point(10, 41);
			this.ValueTypeLabel.Name = "ValueTypeLabel";
			this.ValueTypeLabel.Size = new System.Drawing.Size(79, 13);
			this.ValueTypeLabel.TabIndex = 6;
			this.ValueTypeLabel.Text = "Тип значения:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameDbcTextBox.Location = new System.Drawing.Point(198, 10);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(569, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(198, 76);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(569, 25);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
			// 
			// ValueTypeDbcComboBoxTbl
			// 
			this.ValueTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ValueTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ValueTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ValueTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.ValueTypeDbcComboBoxTbl.Location = new System.Drawing.Point(198, 41);
			this.ValueTypeDbcComboBoxTbl.Name = "ValueTypeDbcComboBoxTbl";
			this.ValueTypeDbcComboBoxTbl.Size = new System.Drawing.Size(569, 21);
			this.ValueTypeDbcComboBoxTbl.TabIndex = 7;
			this.ValueTypeDbcComboBoxTbl.SelectedIndexChanged += new System.EventHandler(this.ValueTypeDbcComboBoxTbl_SelectedIndexChanged);
			// 
			// LexemWinUIButton
			// 
			this.LexemWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.LexemWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.LexemWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LexemWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.LexemWinUIButton.Border = true;
			this.LexemWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.LexemWinUIButton.BorderSize = 1F;
			this.LexemWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.LexemWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.LexemWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.LexemWinUIButton.FocusedBorder = false;
			this.LexemWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.LexemWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.LexemWinUIButton.Location = new System.Drawing.Point(609, 441);
			this.LexemWinUIButton.Name = "LexemWinUIButton";
			this.LexemWinUIButton.Radius = 4;
			this.LexemWinUIButton.Size = new System.Drawing.Size(158, 25);
			this.LexemWinUIButton.TabIndex = 16;
			this.LexemWinUIButton.Text = "Изменить лексему";
			this.LexemWinUIButton.UseVisualStyleBackColor = false;
			this.LexemWinUIButton.Click += new System.EventHandler(this.LexemWinUIButton_Click);
			// 
			// MinValueDbcNumBox
			// 
			this.MinValueDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MinValueDbcNumBox.Location = new System.Drawing.Point(198, 107);
			this.MinValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MinValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MinValueDbcNumBox.Name = "MinValueDbcNumBox";
			this.MinValueDbcNumBox.Size = new System.Drawing.Size(192, 20);
			this.MinValueDbcNumBox.TabIndex = 17;
			// 
			// MaxValueDbcNumBox
			// 
			this.MaxValueDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MaxValueDbcNumBox.Location = new System.Drawing.Point(198, 138);
			this.MaxValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MaxValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MaxValueDbcNumBox.Name = "MaxValueDbcNumBox";
			this.MaxValueDbcNumBox.Size = new System.Drawing.Size(192, 20);
			this.MaxValueDbcNumBox.TabIndex = 18;
			// 
			// DecimalPlacesDbcNumBox
			// 
			this.DecimalPlacesDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DecimalPlacesDbcNumBox.Location = new System.Drawing.Point(198, 169);
			this.DecimalPlacesDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DecimalPlacesDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DecimalPlacesDbcNumBox.Name = "DecimalPlacesDbcNumBox";
			this.DecimalPlacesDbcNumBox.Size = new System.Drawing.Size(192, 20);
			this.DecimalPlacesDbcNumBox.TabIndex = 19;
			// 
			// PossibleValuesDbcTextBox
			// 
			this.PossibleValuesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PossibleValuesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PossibleValuesDbcTextBox.Location = new System.Drawing.Point(198, 200);
			this.PossibleValuesDbcTextBox.Multiline = true;
			this.PossibleValuesDbcTextBox.Name = "PossibleValuesDbcTextBox";
			this.PossibleValuesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.PossibleValuesDbcTextBox.Size = new System.Drawing.Size(569, 144);
			this.PossibleValuesDbcTextBox.TabIndex = 20;
			// 
			// MinValueLabel
			// 
			this.MinValueLabel.AutoSize = true;
			this.MinValueLabel.Location = new System.Drawing.Point(10, 109);
			this.MinValueLabel.Name = "MinValueLabel";
			this.MinValueLabel.Size = new System.Drawing.Size(131, 13);
			this.MinValueLabel.TabIndex = 21;
			this.MinValueLabel.Text = "Минимальное значение:";
			// 
			// MaxValueLabel
			// 
			this.MaxValueLabel.AutoSize = true;
			this.MaxValueLabel.Location = new System.Drawing.Point(10, 140);
			this.MaxValueLabel.Name = "MaxValueLabel";
			this.MaxValueLabel.Size = new System.Drawing.Size(137, 13);
			this.MaxValueLabel.TabIndex = 22;
			this.MaxValueLabel.Text = "Максимальное значение:";
			// 
			// DecimalPlacesLabel
			// 
			this.DecimalPlacesLabel.AutoSize = true;
			this.DecimalPlacesLabel.Location = new System.Drawing.Point(10, 171);
			this.DecimalPlacesLabel.Name = "DecimalPlacesLabel";
			this.DecimalPlacesLabel.Size = new System.Drawing.Size(83, 13);
			this.DecimalPlacesLabel.TabIndex = 23;
			this.DecimalPlacesLabel.Text = "Кол-во знаков:";
			// 
			// PossibleValuesLabel
			// 
			this.PossibleValuesLabel.AutoSize = true;
			this.PossibleValuesLabel.Location = new System.Drawing.Point(10, 202);
			this.PossibleValuesLabel.Name = "PossibleValuesLabel";
			this.PossibleValuesLabel.Size = new System.Drawing.Size(110, 13);
			this.PossibleValuesLabel.TabIndex = 24;
			this.PossibleValuesLabel.Text = "Варианты значений:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 381);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Лексема отображения:";
			// 
			// CustomLexemWinUIButton
			// 
			this.CustomLexemWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.CustomLexemWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.CustomLexemWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomLexemWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			this.CustomLexemWinUIButton.Border = true;
			this.CustomLexemWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
			this.CustomLexemWinUIButton.BorderSize = 1F;
			this.CustomLexemWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.CustomLexemWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
			this.CustomLexemWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.CustomLexemWinUIButton.FocusedBorder = false;
			this.CustomLexemWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.CustomLexemWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
			this.CustomLexemWinUIButton.Location = new System.Drawing.Point(609, 350);
			this.CustomLexemWinUIButton.Name = "CustomLexemWinUIButton";
			this.CustomLexemWinUIButton.Radius = 4;
			this.CustomLexemWinUIButton.Size = new System.Drawing.Size(158, 25);
			this.CustomLexemWinUIButton.TabIndex = 27;
			this.CustomLexemWinUIButton.Text = "Изменить лексему";
			this.CustomLexemWinUIButton.UseVisualStyleBackColor = false;
			this.CustomLexemWinUIButton.Click += new System.EventHandler(this.CustomLexemWinUIButton_Click);
			// 
			// CustomLexemBox
			// 
			this.CustomLexemBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomLexemBox.BackColor = System.Drawing.SystemColors.Window;
			this.CustomLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CustomLexemBox.Location = new System.Drawing.Point(198, 381);
			this.CustomLexemBox.MinimumSize = new System.Drawing.Size(523, 56);
			this.CustomLexemBox.Name = "CustomLexemBox";
			this.CustomLexemBox.Size = new System.Drawing.Size(569, 56);
			this.CustomLexemBox.TabIndex = 28;
			this.CustomLexemBox.ValueMode = true;
			// 
			// LexemBox
			// 
			this.LexemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LexemBox.BackColor = System.Drawing.SystemColors.Window;
			this.LexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LexemBox.Location = new System.Drawing.Point(198, 469);
			this.LexemBox.MinimumSize = new System.Drawing.Size(523, 77);
			this.LexemBox.Name = "LexemBox";
			this.LexemBox.Size = new System.Drawing.Size(569, 77);
			this.LexemBox.TabIndex = 29;
			this.LexemBox.ValueMode = true;
			// 
			// TemperatureListParameterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.LexemBox);
			this.Controls.Add(this.CustomLexemBox);
			this.Controls.Add(this.CustomLexemWinUIButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PossibleValuesLabel);
			this.Controls.Add(this.DecimalPlacesLabel);
			this.Controls.Add(this.MaxValueLabel);
			this.Controls.Add(this.MinValueLabel);
			this.Controls.Add(this.PossibleValuesDbcTextBox);
			this.Controls.Add(this.DecimalPlacesDbcNumBox);
			this.Controls.Add(this.MaxValueDbcNumBox);
			this.Controls.Add(this.MinValueDbcNumBox);
			this.Controls.Add(this.LexemWinUIButton);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.LexemLabel);
			this.Controls.Add(this.ValueTypeLabel);
			this.Controls.Add(this.ValueTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "TemperatureListParameterForm";
			this.Size = new System.Drawing.Size(781, 574);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// InitializeComponent assigns these fields; the handlers and CustomInitControls refer to
		/// them by name, so a rename must change all three places.
		/// </summary>
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private System.Windows.Forms.Label LexemLabel;
		private System.Windows.Forms.Label ValueTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl ValueTypeDbcComboBoxTbl;
		private VCLib.WinForms.Controls.WinUIButton LexemWinUIButton;
		private PriteTra.UI.DbcNumBox MinValueDbcNumBox;
		private PriteTra.UI.DbcNumBox MaxValueDbcNumBox;
		private PriteTra.UI.DbcNumBox DecimalPlacesDbcNumBox;
		private PriteTra.UI.DbcTextBox PossibleValuesDbcTextBox;
		private System.Windows.Forms.Label MinValueLabel;
		private System.Windows.Forms.Label MaxValueLabel;
		private System.Windows.Forms.Label DecimalPlacesLabel;
		private System.Windows.Forms.Label PossibleValuesLabel;
		private System.Windows.Forms.Label label1;
		private VCLib.WinForms.Controls.WinUIButton CustomLexemWinUIButton;
		private PriteTra.UI.VCViewLexemBoxTT CustomLexemBox;
		private PriteTra.UI.VCViewLexemBoxTT LexemBox;

	}
}
