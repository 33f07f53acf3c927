namespace AKUZ.Client
{
    partial class DistrictEventsPattern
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
            this.components = new System.ComponentModel.Container();
            this.DistrictEventsScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Refreshbutton = new VCLib.WinForms.Controls.WinUIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.OnlyNewWinUICheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            this.RefreshButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DistrictEventsScallableListView
            // 
            this.DistrictEventsScallableListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DistrictEventsScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistrictEventsScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader7,
            this.columnHeader8});
            this.DistrictEventsScallableListView.EditorMode = false;
            this.DistrictEventsScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DistrictEventsScallableListView.FullRowSelect = true;
            this.DistrictEventsScallableListView.GridLines = true;
            this.DistrictEventsScallableListView.GroupItemByColor = false;
            this.DistrictEventsScallableListView.HideSelection = false;
            this.DistrictEventsScallableListView.Location = new System.Drawing.Point(0, 70);
            this.DistrictEventsScallableListView.MultiSelect = false;
            this.DistrictEventsScallableListView.Name = "DistrictEventsScallableListView";
            this.DistrictEventsScallableListView.OwnerDraw = true;
            this.DistrictEventsScallableListView.ShowItemToolTips = true;
            this.DistrictEventsScallableListView.Size = new System.Drawing.Size(986, 383);
            this.DistrictEventsScallableListView.TabIndex = 2;
            this.DistrictEventsScallableListView.UseCompatibleStateImageBehavior = false;
            this.DistrictEventsScallableListView.View = System.Windows.Forms.View.Details;
            this.DistrictEventsScallableListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.DistrictEventsScallableListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Тип";
            this.columnHeader5.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата события";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "АК";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 134;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата рождения";
            this.columnHeader1.Width = 123;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Врач";
            this.columnHeader7.Width = 156;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Отметить прочитанным";
            this.columnHeader8.Width = 155;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchControl1.Location = new System.Drawing.Point(0, 40);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(986, 27);
            this.searchControl1.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Refreshbutton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePickerEnd);
            this.panel1.Controls.Add(this.dateTimePickerBegin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 40);
            this.panel1.TabIndex = 15;
            // 
            // Refreshbutton
            // 
            this.Refreshbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Refreshbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Refreshbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Refreshbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.Refreshbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Refreshbutton.Border = true;
            this.Refreshbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Refreshbutton.BorderSize = 1F;
            this.Refreshbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Refreshbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.Refreshbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Refreshbutton.FocusedBorder = false;
            this.Refreshbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Refreshbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.Refreshbutton.Location = new System.Drawing.Point(560, 7);
            this.Refreshbutton.Name = "Refreshbutton";
            this.Refreshbutton.Radius = 4;
            this.Refreshbutton.Size = new System.Drawing.Size(22, 22);
            this.Refreshbutton.TabIndex = 24;
            this.RefreshButtonToolTip.SetToolTip(this.Refreshbutton, "Обновить");
            this.Refreshbutton.UseVisualStyleBackColor = false;
            this.Refreshbutton.Click += new System.EventHandler(this.Refreshbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(397, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 19;
            this.label2.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "Диапазон дат для прочитанных событий:";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateTimePickerEnd.Location = new System.Drawing.Point(411, 7);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(144, 23);
            this.dateTimePickerEnd.TabIndex = 17;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateTimePickerBegin.Location = new System.Drawing.Point(249, 7);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(144, 23);
            this.dateTimePickerBegin.TabIndex = 18;
            this.dateTimePickerBegin.Value = new System.DateTime(2022, 12, 9, 0, 0, 0, 0);
            // 
            // OnlyNewWinUICheckBox
            // 
            this.OnlyNewWinUICheckBox.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OnlyNewWinUICheckBox.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OnlyNewWinUICheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlyNewWinUICheckBox.Checked = true;
            this.OnlyNewWinUICheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnlyNewWinUICheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OnlyNewWinUICheckBox.Location = new System.Drawing.Point(817, 459);
            this.OnlyNewWinUICheckBox.Name = "OnlyNewWinUICheckBox";
            this.OnlyNewWinUICheckBox.Size = new System.Drawing.Size(166, 24);
            this.OnlyNewWinUICheckBox.TabIndex = 14;
            this.OnlyNewWinUICheckBox.Text = "Только новые события";
            this.OnlyNewWinUICheckBox.UseVisualStyleBackColor = true;
            this.OnlyNewWinUICheckBox.CheckedChanged += new System.EventHandler(this.OnlyNewWinUICheckBox_CheckedChanged);
            // 
            // DistrictEventsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.OnlyNewWinUICheckBox);
            this.Controls.Add(this.DistrictEventsScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(986, 490);
            this.Name = "DistrictEventsPattern";
            this.Size = new System.Drawing.Size(986, 490);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.ScallableListView DistrictEventsScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private VCLib.WinForms.Controls.WinUICheckBox OnlyNewWinUICheckBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private VCLib.WinForms.Controls.WinUIButton Refreshbutton;
        private System.Windows.Forms.ToolTip RefreshButtonToolTip;
        private System.Windows.Forms.ColumnHeader columnHeader8;
    }
}
