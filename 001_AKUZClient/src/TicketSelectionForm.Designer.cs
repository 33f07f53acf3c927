namespace AKUZ.Client
{
    partial class TicketSelectionForm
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
            this.TicketsGroupBox = new System.Windows.Forms.GroupBox();
            this.TicketsTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.CabinetTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.DateDateBox = new PriteTra.UI.VCLibDateBox();
            this.CabinetLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.SpecialityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResourceLabel = new System.Windows.Forms.Label();
            this.ResourceLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.BranchLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuotaLabel = new System.Windows.Forms.Label();
            this.QuotaDataLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.TicketsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TicketsGroupBox
            // 
            this.TicketsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TicketsGroupBox.Controls.Add(this.TicketsTableLayout);
            this.TicketsGroupBox.Location = new System.Drawing.Point(3, 138);
            this.TicketsGroupBox.Name = "TicketsGroupBox";
            this.TicketsGroupBox.Size = new System.Drawing.Size(507, 253);
            this.TicketsGroupBox.TabIndex = 1;
            this.TicketsGroupBox.TabStop = false;
            this.TicketsGroupBox.Text = "Талоны";
            // 
            // TicketsTableLayout
            // 
            this.TicketsTableLayout.AutoScroll = true;
            this.TicketsTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TicketsTableLayout.ColumnCount = 1;
            this.TicketsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TicketsTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TicketsTableLayout.Location = new System.Drawing.Point(3, 16);
            this.TicketsTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.TicketsTableLayout.Name = "TicketsTableLayout";
            this.TicketsTableLayout.RowCount = 1;
            this.TicketsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TicketsTableLayout.Size = new System.Drawing.Size(501, 234);
            this.TicketsTableLayout.TabIndex = 1;
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(103, 33);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.ReadOnly = true;
            this.AddressTextBox.Size = new System.Drawing.Size(397, 20);
            this.AddressTextBox.TabIndex = 19;
            // 
            // CabinetTextBox
            // 
            this.CabinetTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CabinetTextBox.ForceReadOnly = true;
            this.CabinetTextBox.Location = new System.Drawing.Point(340, 110);
            this.CabinetTextBox.Name = "CabinetTextBox";
            this.CabinetTextBox.Size = new System.Drawing.Size(160, 22);
            this.CabinetTextBox.TabIndex = 31;
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(9, 37);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressLabel.TabIndex = 18;
            this.AddressLabel.Text = "Адрес:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(9, 114);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(75, 13);
            this.DateLabel.TabIndex = 24;
            this.DateLabel.Text = "Дата записи:";
            // 
            // DateDateBox
            // 
            this.DateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDateBox.EditTextInShortDateFromat = true;
            this.DateDateBox.ForceReadOnly = true;
            this.DateDateBox.Location = new System.Drawing.Point(103, 110);
            this.DateDateBox.Name = "DateDateBox";
            this.DateDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateDateBox.TabIndex = 25;
            // 
            // CabinetLabel
            // 
            this.CabinetLabel.AutoSize = true;
            this.CabinetLabel.Location = new System.Drawing.Point(252, 115);
            this.CabinetLabel.Name = "CabinetLabel";
            this.CabinetLabel.Size = new System.Drawing.Size(52, 13);
            this.CabinetLabel.TabIndex = 30;
            this.CabinetLabel.Text = "Кабинет:";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(9, 63);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
            this.SpecialityLabel.TabIndex = 20;
            this.SpecialityLabel.Text = "Специальность:";
            // 
            // SpecialityLinkBox
            // 
            this.SpecialityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityLinkBox.EnteredText = "";
            this.SpecialityLinkBox.ForceReadOnly = true;
            this.SpecialityLinkBox.Location = new System.Drawing.Point(103, 59);
            this.SpecialityLinkBox.Name = "SpecialityLinkBox";
            this.SpecialityLinkBox.Size = new System.Drawing.Size(397, 20);
            this.SpecialityLinkBox.TabIndex = 21;
            // 
            // ResourceLabel
            // 
            this.ResourceLabel.AutoSize = true;
            this.ResourceLabel.Location = new System.Drawing.Point(9, 88);
            this.ResourceLabel.Name = "ResourceLabel";
            this.ResourceLabel.Size = new System.Drawing.Size(46, 13);
            this.ResourceLabel.TabIndex = 22;
            this.ResourceLabel.Text = "Ресурс:";
            // 
            // ResourceLinkBox
            // 
            this.ResourceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResourceLinkBox.EnteredText = "";
            this.ResourceLinkBox.ForceReadOnly = true;
            this.ResourceLinkBox.Location = new System.Drawing.Point(103, 84);
            this.ResourceLinkBox.Name = "ResourceLinkBox";
            this.ResourceLinkBox.Size = new System.Drawing.Size(397, 20);
            this.ResourceLinkBox.TabIndex = 23;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Location = new System.Drawing.Point(9, 11);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(51, 13);
            this.BranchLabel.TabIndex = 16;
            this.BranchLabel.Text = "Филиал:";
            // 
            // BranchLinkBox
            // 
            this.BranchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchLinkBox.EnteredText = "";
            this.BranchLinkBox.ForceReadOnly = true;
            this.BranchLinkBox.Location = new System.Drawing.Point(103, 7);
            this.BranchLinkBox.Name = "BranchLinkBox";
            this.BranchLinkBox.Size = new System.Drawing.Size(397, 20);
            this.BranchLinkBox.TabIndex = 17;
            // 
            // QuotaLabel
            // 
            this.QuotaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.QuotaLabel.AutoSize = true;
            this.QuotaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.QuotaLabel.ForeColor = System.Drawing.Color.Green;
            this.QuotaLabel.Location = new System.Drawing.Point(9, 394);
            this.QuotaLabel.Name = "QuotaLabel";
            this.QuotaLabel.Size = new System.Drawing.Size(56, 16);
            this.QuotaLabel.TabIndex = 32;
            this.QuotaLabel.Text = "Квота:";
            // 
            // QuotaDataLabel
            // 
            this.QuotaDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.QuotaDataLabel.AutoSize = true;
            this.QuotaDataLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.QuotaDataLabel.ForeColor = System.Drawing.Color.Green;
            this.QuotaDataLabel.Location = new System.Drawing.Point(71, 394);
            this.QuotaDataLabel.Name = "QuotaDataLabel";
            this.QuotaDataLabel.Size = new System.Drawing.Size(38, 16);
            this.QuotaDataLabel.TabIndex = 33;
            this.QuotaDataLabel.Text = "0 (0)";
            // 
            // TicketSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.CabinetTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateDateBox);
            this.Controls.Add(this.CabinetLabel);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityLinkBox);
            this.Controls.Add(this.ResourceLabel);
            this.Controls.Add(this.ResourceLinkBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.BranchLinkBox);
            this.Controls.Add(this.TicketsGroupBox);
            this.Controls.Add(this.QuotaLabel);
            this.Controls.Add(this.QuotaDataLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(514, 418);
            this.Name = "TicketSelectionForm";
            this.Size = new System.Drawing.Size(514, 418);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.TicketsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox TicketsGroupBox;
        private System.Windows.Forms.TextBox AddressTextBox;
        private PriteTra.UI.DbcTextBox CabinetTextBox;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label DateLabel;
        private PriteTra.UI.VCLibDateBox DateDateBox;
        private System.Windows.Forms.Label CabinetLabel;
        private System.Windows.Forms.Label SpecialityLabel;
        private PriteTra.UI.VCLibLinkBox SpecialityLinkBox;
        private System.Windows.Forms.Label ResourceLabel;
        private PriteTra.UI.VCLibLinkBox ResourceLinkBox;
        private System.Windows.Forms.Label BranchLabel;
        private PriteTra.UI.VCLibLinkBox BranchLinkBox;
        private System.Windows.Forms.TableLayoutPanel TicketsTableLayout;
        private System.Windows.Forms.Label QuotaLabel;
        private System.Windows.Forms.Label QuotaDataLabel;
    }
}
