namespace AKUZ.Client.DataForms.Partogram
{
    partial class PartogramForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartogramForm));
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.PartogramControl = new VCLib.WinForms.Controls.Partogram.PartogramViewControl();
            this.vcPage2 = new PriteTra.UI.VCPage();
            this.ListView = new PriteTra.UI.DbcListView2();
            this.ChangeViewButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AddDataWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.PrintButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DateInBox = new PriteTra.UI.VCLibDateBox();
            this.TimeInBox = new PriteTra.UI.VCLibDateBox();
            this.DateOutBox = new PriteTra.UI.VCLibDateBox();
            this.TimeOutBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.vcPageControl1.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.vcPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.AutoSize = true;
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Controls.Add(this.vcPage2);
            this.vcPageControl1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.vcPageControl1.Location = new System.Drawing.Point(10, 50);
            this.vcPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage1,
            this.vcPage2});
            this.vcPageControl1.Size = new System.Drawing.Size(1042, 690);
            this.vcPageControl1.TabIndex = 9;
            this.vcPageControl1.VCPage = this.vcPage1;
            // 
            // vcPage1
            // 
            this.vcPage1.Controls.Add(this.PartogramControl);
            this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage1.Location = new System.Drawing.Point(0, 0);
            this.vcPage1.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new System.Drawing.Size(1042, 690);
            this.vcPage1.TabIndex = 0;
            // 
            // PartogramControl
            // 
            this.PartogramControl.AutoScroll = true;
            this.PartogramControl.CervixList = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.DateTime, int>>)(resources.GetObject("PartogramControl.CervixList")));
            this.PartogramControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PartogramControl.FetalPulseList = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.DateTime, int>>)(resources.GetObject("PartogramControl.FetalPulseList")));
            this.PartogramControl.FIO = "";
            this.PartogramControl.FirstMeasureTime = new System.DateTime(((long)(0)));
            this.PartogramControl.FormBackColor = System.Drawing.Color.White;
            this.PartogramControl.HeadPassingList = ((System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<System.DateTime, int>>)(resources.GetObject("PartogramControl.HeadPassingList")));
            this.PartogramControl.LastHour = new System.DateTime(((long)(0)));
            this.PartogramControl.Location = new System.Drawing.Point(0, 0);
            this.PartogramControl.Margin = new System.Windows.Forms.Padding(10, 21, 10, 21);
            this.PartogramControl.Name = "PartogramControl";
            this.PartogramControl.Size = new System.Drawing.Size(1042, 690);
            this.PartogramControl.TabIndex = 9;
            this.PartogramControl.TableTextColor = System.Drawing.Color.DarkSlateGray;
            this.PartogramControl.TimeFrom = new System.DateTime(((long)(0)));
            this.PartogramControl.Title = "Партограмма";
            this.PartogramControl.TitleForeColor = System.Drawing.Color.DarkSlateGray;
            this.PartogramControl.WaterBreakingTime = "";
            // 
            // vcPage2
            // 
            this.vcPage2.Controls.Add(this.ListView);
            this.vcPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage2.Location = new System.Drawing.Point(0, 0);
            this.vcPage2.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.vcPage2.Name = "vcPage2";
            this.vcPage2.Size = new System.Drawing.Size(1180, 690);
            this.vcPage2.TabIndex = 1;
            // 
            // ListView
            // 
            this.ListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView.CanOpenObjects = true;
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListView.ForceReadOnly = false;
            this.ListView.FullRowSelect = true;
            this.ListView.GridLines = true;
            this.ListView.HeaderImages = null;
            this.ListView.HideSelection = false;
            this.ListView.Location = new System.Drawing.Point(0, 0);
            this.ListView.Margin = new System.Windows.Forms.Padding(9, 16, 9, 16);
            this.ListView.MultiSelect = false;
            this.ListView.Name = "ListView";
            this.ListView.SelectedObject = null;
            this.ListView.ShowItemToolTips = true;
            this.ListView.Size = new System.Drawing.Size(1180, 690);
            this.ListView.StyleType = null;
            this.ListView.TabIndex = 0;
            this.ListView.UseCompatibleStateImageBehavior = false;
            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ListView_OnAdd);
            this.ListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.ListView_OnOpen);
            // 
            // ChangeViewButton
            // 
            this.ChangeViewButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.ChangeViewButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ChangeViewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ChangeViewButton.Border = true;
            this.ChangeViewButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.ChangeViewButton.BorderSize = 1F;
            this.ChangeViewButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ChangeViewButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.ChangeViewButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.ChangeViewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeViewButton.FocusedBorder = false;
            this.ChangeViewButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChangeViewButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.ChangeViewButton.Location = new System.Drawing.Point(10, 10);
            this.ChangeViewButton.Name = "ChangeViewButton";
            this.ChangeViewButton.Radius = 4;
            this.ChangeViewButton.Size = new System.Drawing.Size(200, 30);
            this.ChangeViewButton.TabIndex = 12;
            this.ChangeViewButton.Text = "Переключить представление";
            this.ChangeViewButton.UseVisualStyleBackColor = true;
            this.ChangeViewButton.Click += new System.EventHandler(this.ChangeViewButton_Click);
            // 
            // AddDataWinUIButton
            // 
            this.AddDataWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.AddDataWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddDataWinUIButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDataWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddDataWinUIButton.Border = true;
            this.AddDataWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddDataWinUIButton.BorderSize = 1F;
            this.AddDataWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddDataWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddDataWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddDataWinUIButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddDataWinUIButton.FocusedBorder = false;
            this.AddDataWinUIButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddDataWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddDataWinUIButton.Location = new System.Drawing.Point(693, 9);
            this.AddDataWinUIButton.Name = "AddDataWinUIButton";
            this.AddDataWinUIButton.Radius = 4;
            this.AddDataWinUIButton.Size = new System.Drawing.Size(150, 30);
            this.AddDataWinUIButton.TabIndex = 13;
            this.AddDataWinUIButton.Text = "Добавить данные";
            this.AddDataWinUIButton.UseVisualStyleBackColor = true;
            this.AddDataWinUIButton.Click += new System.EventHandler(this.AddDataWinUIButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.PrintButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.PrintButton.Border = true;
            this.PrintButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PrintButton.BorderSize = 1F;
            this.PrintButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PrintButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PrintButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.FocusedBorder = false;
            this.PrintButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PrintButton.Location = new System.Drawing.Point(849, 10);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Radius = 4;
            this.PrintButton.Size = new System.Drawing.Size(150, 30);
            this.PrintButton.TabIndex = 14;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // DateInBox
            // 
            this.DateInBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateInBox.EditTextInShortDateFromat = true;
            this.DateInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateInBox.Location = new System.Drawing.Point(267, 16);
            this.DateInBox.Name = "DateInBox";
            this.DateInBox.Size = new System.Drawing.Size(110, 20);
            this.DateInBox.TabIndex = 15;
            // 
            // TimeInBox
            // 
            this.TimeInBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeInBox.ButtonVisible = false;
            this.TimeInBox.DateTimeFormat = "HH:mm";
            this.TimeInBox.EditTextInShortDateFromat = true;
            this.TimeInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeInBox.Location = new System.Drawing.Point(383, 16);
            this.TimeInBox.Name = "TimeInBox";
            this.TimeInBox.Size = new System.Drawing.Size(51, 20);
            this.TimeInBox.TabIndex = 16;
            // 
            // DateOutBox
            // 
            this.DateOutBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOutBox.EditTextInShortDateFromat = true;
            this.DateOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateOutBox.Location = new System.Drawing.Point(505, 16);
            this.DateOutBox.Name = "DateOutBox";
            this.DateOutBox.Size = new System.Drawing.Size(120, 20);
            this.DateOutBox.TabIndex = 17;
            // 
            // TimeOutBox
            // 
            this.TimeOutBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeOutBox.ButtonVisible = false;
            this.TimeOutBox.DateTimeFormat = "HH:mm";
            this.TimeOutBox.EditTextInShortDateFromat = true;
            this.TimeOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TimeOutBox.Location = new System.Drawing.Point(631, 16);
            this.TimeOutBox.Name = "TimeOutBox";
            this.TimeOutBox.Size = new System.Drawing.Size(45, 20);
            this.TimeOutBox.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Дата с";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(451, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Дата по";
            // 
            // PartogramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateOutBox);
            this.Controls.Add(this.TimeOutBox);
            this.Controls.Add(this.DateInBox);
            this.Controls.Add(this.TimeInBox);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.AddDataWinUIButton);
            this.Controls.Add(this.ChangeViewButton);
            this.Controls.Add(this.vcPageControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1062, 0);
            this.Name = "PartogramForm";
            this.Size = new System.Drawing.Size(1062, 750);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.vcPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage vcPage2;
        private PriteTra.UI.DbcListView2 ListView;
        private PriteTra.UI.VCPage vcPage1;
        private VCLib.WinForms.Controls.WinUIButton ChangeViewButton;
        private VCLib.WinForms.Controls.WinUIButton AddDataWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton PrintButton;
        private VCLib.WinForms.Controls.Partogram.PartogramViewControl PartogramControl;
        private PriteTra.UI.VCLibDateBox DateInBox;
        private PriteTra.UI.VCLibDateBox TimeInBox;
        private PriteTra.UI.VCLibDateBox DateOutBox;
        private PriteTra.UI.VCLibDateBox TimeOutBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

    }
}
