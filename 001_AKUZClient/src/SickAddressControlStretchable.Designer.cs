namespace AKUZ.Client
{
	partial class SickAddressControlStretchable
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FlatLabel = new System.Windows.Forms.Label();
			this.BlockLabel = new System.Windows.Forms.Label();
			this.HouseLabel = new System.Windows.Forms.Label();
			this.HouseTextBox = new System.Windows.Forms.TextBox();
			this.BlockTextBox = new System.Windows.Forms.TextBox();
			this.FlatTextBox = new System.Windows.Forms.TextBox();
			this.StreetLabel = new System.Windows.Forms.Label();
			this.HouseErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.StreetErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.SearchAddressComboBox = new PriteTra.UI.SearchComboBox(this.components);
			((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FlatLabel
			// 
			this.FlatLabel.AutoSize = true;
			this.FlatLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.FlatLabel.Location = new System.Drawing.Point(197, 33);
			this.FlatLabel.Name = "FlatLabel";
			this.FlatLabel.Size = new System.Drawing.Size(23, 13);
			this.FlatLabel.TabIndex = 7;
			this.FlatLabel.Text = "Кв.";
			// 
			// BlockLabel
			// 
			this.BlockLabel.AutoSize = true;
			this.BlockLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BlockLabel.Location = new System.Drawing.Point(101, 34);
			this.BlockLabel.Name = "BlockLabel";
			this.BlockLabel.Size = new System.Drawing.Size(35, 13);
			this.BlockLabel.TabIndex = 6;
			this.BlockLabel.Text = "Корп.";
			// 
			// HouseLabel
			// 
			this.HouseLabel.AutoSize = true;
			this.HouseLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.HouseLabel.Location = new System.Drawing.Point(3, 34);
			this.HouseLabel.Name = "HouseLabel";
			this.HouseLabel.Size = new System.Drawing.Size(30, 13);
			this.HouseLabel.TabIndex = 5;
			this.HouseLabel.Text = "Дом";
			// 
			// HouseTextBox
			// 
			this.HouseTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HouseTextBox.Location = new System.Drawing.Point(47, 30);
			this.HouseTextBox.Name = "HouseTextBox";
			this.HouseTextBox.Size = new System.Drawing.Size(47, 20);
			this.HouseTextBox.TabIndex = 1;
			this.HouseTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.HouseTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// BlockTextBox
			// 
			this.BlockTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BlockTextBox.Location = new System.Drawing.Point(142, 30);
			this.BlockTextBox.Name = "BlockTextBox";
			this.BlockTextBox.Size = new System.Drawing.Size(47, 20);
			this.BlockTextBox.TabIndex = 2;
			this.BlockTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.BlockTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// FlatTextBox
			// 
			this.FlatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FlatTextBox.Location = new System.Drawing.Point(230, 30);
			this.FlatTextBox.Name = "FlatTextBox";
			this.FlatTextBox.Size = new System.Drawing.Size(51, 20);
			this.FlatTextBox.TabIndex = 3;
			this.FlatTextBox.TextChanged += new System.EventHandler(this.AddressTextBox_TextChanged);
			this.FlatTextBox.Enter += new System.EventHandler(this.HouseTextBox_Enter);
			// 
			// StreetLabel
			// 
			this.StreetLabel.AutoSize = true;
			this.StreetLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.StreetLabel.Location = new System.Drawing.Point(3, 6);
			this.StreetLabel.Name = "StreetLabel";
			this.StreetLabel.Size = new System.Drawing.Size(38, 13);
			this.StreetLabel.TabIndex = 4;
			this.StreetLabel.Text = "Адрес";
			// 
			// HouseErrorProvider
			// 
			this.HouseErrorProvider.ContainerControl = this;
			// 
			// StreetErrorProvider
			// 
			this.StreetErrorProvider.ContainerControl = this;
			// 
			// SearchAddressComboBox
			// 
			this.SearchAddressComboBox.AllowResizeDropDown = true;
			this.SearchAddressComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SearchAddressComboBox.ControlSize = new System.Drawing.Size(150, 146);
			this.SearchAddressComboBox.DropSize = new System.Drawing.Size(121, 120);
			this.SearchAddressComboBox.FormattingEnabled = true;
			this.SearchAddressComboBox.Location = new System.Drawing.Point(47, 3);
			this.SearchAddressComboBox.Name = "SearchAddressComboBox";
			this.SearchAddressComboBox.Size = new System.Drawing.Size(261, 21);
			this.SearchAddressComboBox.TabIndex = 0;
			this.SearchAddressComboBox.SelectedItemChanged += new System.EventHandler(this.SearchAddressComboBox_SelectedItemChanged);
			this.SearchAddressComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchAddressComboBox_SelectedIndexChanged);
			// 
			// SickAddressControlStretchable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SearchAddressComboBox);
			this.Controls.Add(this.StreetLabel);
			this.Controls.Add(this.FlatTextBox);
			this.Controls.Add(this.BlockTextBox);
			this.Controls.Add(this.HouseTextBox);
			this.Controls.Add(this.FlatLabel);
			this.Controls.Add(this.BlockLabel);
			this.Controls.Add(this.HouseLabel);
			this.MinimumSize = new System.Drawing.Size(312, 55);
			this.Name = "SickAddressControlStretchable";
			this.Size = new System.Drawing.Size(312, 55);
			this.SizeChanged += new System.EventHandler(this.SickAddressControlStretchable_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.HouseErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StreetErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label FlatLabel;
		private System.Windows.Forms.Label BlockLabel;
		private System.Windows.Forms.Label HouseLabel;
		private System.Windows.Forms.TextBox HouseTextBox;
		private System.Windows.Forms.TextBox BlockTextBox;
		private System.Windows.Forms.TextBox FlatTextBox;
		private System.Windows.Forms.Label StreetLabel;
		private System.Windows.Forms.ErrorProvider HouseErrorProvider;
		private System.Windows.Forms.ErrorProvider StreetErrorProvider;
		private PriteTra.UI.SearchComboBox SearchAddressComboBox;
	}
}
