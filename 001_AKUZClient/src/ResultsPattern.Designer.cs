namespace AKUZ.Client
{
  partial class ResultsPattern
  {
    /// <summary>
    /// Контейнер компонентов формы.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освобождение используемых ресурсов.
    /// </summary>
    /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.CheckAllWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
      this.UncheckAllWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
      this.PrintWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
      this.OpenInWordWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
      this.webBrowser = new System.Windows.Forms.WebBrowser();
      this.LockDateWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
      this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.ResultsCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // CheckAllWinUIButton
      // 
      this.CheckAllWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
      this.CheckAllWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.CheckAllWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CheckAllWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
      this.CheckAllWinUIButton.Border = true;
      this.CheckAllWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.CheckAllWinUIButton.BorderSize = 1F;
      this.CheckAllWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.CheckAllWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.CheckAllWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.CheckAllWinUIButton.FocusedBorder = false;
      this.CheckAllWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.CheckAllWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
      this.CheckAllWinUIButton.Location = new System.Drawing.Point(712, 5);
      this.CheckAllWinUIButton.Name = "CheckAllWinUIButton";
      this.CheckAllWinUIButton.Radius = 4;
      this.CheckAllWinUIButton.Size = new System.Drawing.Size(150, 30);
      this.CheckAllWinUIButton.TabIndex = 0;
      this.CheckAllWinUIButton.Text = "Выделить все";
      this.CheckAllWinUIButton.UseVisualStyleBackColor = false;
      this.CheckAllWinUIButton.Click += new System.EventHandler(this.SelectAllbutton_Click);
      // 
      // UncheckAllWinUIButton
      // 
      this.UncheckAllWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
      this.UncheckAllWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.UncheckAllWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.UncheckAllWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
      this.UncheckAllWinUIButton.Border = true;
      this.UncheckAllWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.UncheckAllWinUIButton.BorderSize = 1F;
      this.UncheckAllWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.UncheckAllWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.UncheckAllWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.UncheckAllWinUIButton.FocusedBorder = false;
      this.UncheckAllWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.UncheckAllWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
      this.UncheckAllWinUIButton.Location = new System.Drawing.Point(868, 5);
      this.UncheckAllWinUIButton.Name = "UncheckAllWinUIButton";
      this.UncheckAllWinUIButton.Radius = 4;
      this.UncheckAllWinUIButton.Size = new System.Drawing.Size(150, 30);
      this.UncheckAllWinUIButton.TabIndex = 1;
      this.UncheckAllWinUIButton.Text = "Снять выделение";
      this.UncheckAllWinUIButton.UseVisualStyleBackColor = false;
      this.UncheckAllWinUIButton.Click += new System.EventHandler(this.UnselectAllButton_Click);
      // 
      // PrintWinUIButton
      // 
      this.PrintWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
      this.PrintWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.PrintWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PrintWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
      this.PrintWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.PrintWinUI;
      this.PrintWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.PrintWinUIButton.Border = true;
      this.PrintWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.PrintWinUIButton.BorderSize = 1F;
      this.PrintWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.PrintWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.PrintWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.PrintWinUIButton.FocusedBorder = false;
      this.PrintWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.PrintWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
      this.PrintWinUIButton.Location = new System.Drawing.Point(1024, 5);
      this.PrintWinUIButton.Name = "PrintWinUIButton";
      this.PrintWinUIButton.Radius = 4;
      this.PrintWinUIButton.Size = new System.Drawing.Size(30, 30);
      this.PrintWinUIButton.TabIndex = 2;
      this.PrintWinUIButton.UseVisualStyleBackColor = false;
      this.PrintWinUIButton.Click += new System.EventHandler(this.PrintWinUIButton_Click);
      // 
      // OpenInWordWinUIButton
      // 
      this.OpenInWordWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
      this.OpenInWordWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.OpenInWordWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.OpenInWordWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
      this.OpenInWordWinUIButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.word;
      this.OpenInWordWinUIButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.OpenInWordWinUIButton.Border = true;
      this.OpenInWordWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
      this.OpenInWordWinUIButton.BorderSize = 1F;
      this.OpenInWordWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      this.OpenInWordWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
      this.OpenInWordWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
      this.OpenInWordWinUIButton.FocusedBorder = false;
      this.OpenInWordWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.OpenInWordWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
      this.OpenInWordWinUIButton.Location = new System.Drawing.Point(1060, 5);
      this.OpenInWordWinUIButton.Name = "OpenInWordWinUIButton";
      this.OpenInWordWinUIButton.Radius = 4;
      this.OpenInWordWinUIButton.Size = new System.Drawing.Size(30, 30);
      this.OpenInWordWinUIButton.TabIndex = 5;
      this.OpenInWordWinUIButton.UseVisualStyleBackColor = false;
      this.OpenInWordWinUIButton.Click += new System.EventHandler(this.OpenInWordWinUIButton_Click);
      // 
      // webBrowser
      // 
      this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.webBrowser.Location = new System.Drawing.Point(3, 41);
      this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser.Name = "webBrowser";
      this.webBrowser.Size = new System.Drawing.Size(1089, 485);
      this.webBrowser.TabIndex = 6;
      // 
      // LockDateWinUICheckBox
      // 
      this.LockDateWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
      this.LockDateWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
      this.LockDateWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.LockDateWinUICheckBox.Checked = true;
      this.LockDateWinUICheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.LockDateWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.LockDateWinUICheckBox.Location = new System.Drawing.Point(908, 532);
      this.LockDateWinUICheckBox.Name = "LockDateWinUICheckBox";
      this.LockDateWinUICheckBox.Size = new System.Drawing.Size(180, 24);
      this.LockDateWinUICheckBox.TabIndex = 9;
      this.LockDateWinUICheckBox.Text = "Только за последний месяц";
      this.ToolTip1.SetToolTip(this.LockDateWinUICheckBox, "При отключении данного фильтра на длительно-лежащем пациенте, быстродействие программы не гарантируется.");
      this.LockDateWinUICheckBox.UseVisualStyleBackColor = true;
      this.LockDateWinUICheckBox.Click += new System.EventHandler(this.WinUICheckBox_Click);
      // 
      // ResultsCheckBox
      // 
      this.ResultsCheckBox.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
      this.ResultsCheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
      this.ResultsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ResultsCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ResultsCheckBox.Location = new System.Drawing.Point(755, 532);
      this.ResultsCheckBox.Name = "ResultsCheckBox";
      this.ResultsCheckBox.Size = new System.Drawing.Size(147, 24);
      this.ResultsCheckBox.TabIndex = 10;
      this.ResultsCheckBox.Text = "Только выполненные";
      this.ToolTip1.SetToolTip(this.ResultsCheckBox, "При отключении данного фильтра на длительно-лежащем пациенте, быстродействие программы не гарантируется.");
      this.ResultsCheckBox.UseVisualStyleBackColor = true;
      this.ResultsCheckBox.Click += new System.EventHandler(this.ResultsCheckBox_Click);
      // 
      // ResultsPattern
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.ResultsCheckBox);
      this.Controls.Add(this.LockDateWinUICheckBox);
      this.Controls.Add(this.webBrowser);
      this.Controls.Add(this.OpenInWordWinUIButton);
      this.Controls.Add(this.PrintWinUIButton);
      this.Controls.Add(this.UncheckAllWinUIButton);
      this.Controls.Add(this.CheckAllWinUIButton);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.Name = "ResultsPattern";
      this.Size = new System.Drawing.Size(1095, 563);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private VCLib.WinForms.Controls.WinUIButton CheckAllWinUIButton;
    private VCLib.WinForms.Controls.WinUIButton UncheckAllWinUIButton;
    private VCLib.WinForms.Controls.WinUIButton PrintWinUIButton;
    private VCLib.WinForms.Controls.WinUIButton OpenInWordWinUIButton;
    private System.Windows.Forms.WebBrowser webBrowser;
    private VCLib.WinForms.Controls.WinUICheckBox LockDateWinUICheckBox;
    private System.Windows.Forms.ToolTip ToolTip1;
    private VCLib.WinForms.Controls.WinUICheckBox ResultsCheckBox;
  }
}
