// Added (no piece of PreferentialRecipesForm holds it): the designer half of the preferential recipes archive, written
// from the controls and handlers its shipped halves use; laid out after PatientArxiveForm's history tab (patient line,
// history tree under a folding filter panel, detail browser panel with the print button).
namespace AKUZ.Client
{
    /// <summary>The controls of the preferential recipes archive and their layout.</summary>
    public partial class PreferentialRecipesForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label PatientLabel;
        private System.Windows.Forms.SplitContainer RoutesplitContainer;
        private System.Windows.Forms.TreeView ResultsTreeView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox FilterpictureBox;
        private VCLib.WinForms.Controls.WinUICheckBox DiapazonEnableCheckBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker DBeginPicker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker DEndPicker;
        private VCLib.WinForms.Controls.WinUICheckBox BenefitsCheckBox;
        private System.Windows.Forms.Label label8;
        private VCLib.WinForms.Controls.WinUICheckBox DateCheckBox;
        private System.Windows.Forms.Label label9;
        private VCLib.WinForms.Controls.WinUICheckBox PreparatCheckBox;
        private System.Windows.Forms.Label label10;
        private VCLib.WinForms.Controls.WinUICheckBox MKBCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button addExtraFilters;
        private System.Windows.Forms.Button removeExtraFilters;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.Label label3;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label6 = new System.Windows.Forms.Label();
            PatientLabel = new System.Windows.Forms.Label();
            RoutesplitContainer = new System.Windows.Forms.SplitContainer();
            ResultsTreeView = new System.Windows.Forms.TreeView();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            FilterpictureBox = new System.Windows.Forms.PictureBox();
            DiapazonEnableCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            panel2 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            DBeginPicker = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            DEndPicker = new System.Windows.Forms.DateTimePicker();
            BenefitsCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            label8 = new System.Windows.Forms.Label();
            DateCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            label9 = new System.Windows.Forms.Label();
            PreparatCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            label10 = new System.Windows.Forms.Label();
            MKBCheckBox = new VCLib.WinForms.Controls.WinUICheckBox();
            label11 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            comboBox1 = new System.Windows.Forms.ComboBox();
            comboBox2 = new System.Windows.Forms.ComboBox();
            comboBox3 = new System.Windows.Forms.ComboBox();
            addExtraFilters = new System.Windows.Forms.Button();
            removeExtraFilters = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            Printbutton = new System.Windows.Forms.Button();
            Mainpanel = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            RoutesplitContainer.Panel1.SuspendLayout();
            RoutesplitContainer.Panel2.SuspendLayout();
            RoutesplitContainer.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FilterpictureBox).BeginInit();
            Mainpanel.SuspendLayout();
            SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            label6.ForeColor = System.Drawing.Color.Blue;
            label6.Location = new System.Drawing.Point(10, 9);
            label6.Name = "label6";
            label6.Text = "Пациент";
            // 
            // PatientLabel
            // 
            PatientLabel.AutoSize = true;
            PatientLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            PatientLabel.ForeColor = System.Drawing.Color.Blue;
            PatientLabel.Location = new System.Drawing.Point(67, 9);
            PatientLabel.Name = "PatientLabel";
            // 
            // RoutesplitContainer
            // 
            RoutesplitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RoutesplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            RoutesplitContainer.Location = new System.Drawing.Point(3, 30);
            RoutesplitContainer.Name = "RoutesplitContainer";
            RoutesplitContainer.Panel1.Controls.Add(ResultsTreeView);
            RoutesplitContainer.Panel1.Controls.Add(panel1);
            RoutesplitContainer.Panel1.Controls.Add(label2);
            RoutesplitContainer.Panel1MinSize = 50;
            RoutesplitContainer.Panel2.Controls.Add(Printbutton);
            RoutesplitContainer.Panel2.Controls.Add(Mainpanel);
            RoutesplitContainer.Panel2.Controls.Add(label3);
            RoutesplitContainer.Size = new System.Drawing.Size(998, 578);
            RoutesplitContainer.SplitterDistance = 315;
            RoutesplitContainer.TabIndex = 1;
            // 
            // ResultsTreeView
            // 
            ResultsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ResultsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            ResultsTreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            ResultsTreeView.FullRowSelect = true;
            ResultsTreeView.HideSelection = false;
            ResultsTreeView.Name = "ResultsTreeView";
            ResultsTreeView.ShowNodeToolTips = true;
            ResultsTreeView.TabIndex = 5;
            ResultsTreeView.Click += ResultsTreeView_Click;
            ResultsTreeView.DoubleClick += ResultsTreeView_DoubleClick;
            // 
            // panel1 (the filter panel: 25 px folded, 190 px unfolded, FilterpictureBox_Click)
            // 
            panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(315, 25);
            panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(FilterpictureBox, 2, 0);
            tableLayoutPanel1.Controls.Add(DiapazonEnableCheckBox, 0, 1);
            tableLayoutPanel1.Controls.Add(panel2, 1, 1);
            tableLayoutPanel1.Controls.Add(BenefitsCheckBox, 0, 2);
            tableLayoutPanel1.Controls.Add(label8, 1, 2);
            tableLayoutPanel1.Controls.Add(DateCheckBox, 0, 3);
            tableLayoutPanel1.Controls.Add(label9, 1, 3);
            tableLayoutPanel1.Controls.Add(PreparatCheckBox, 0, 4);
            tableLayoutPanel1.Controls.Add(label10, 1, 4);
            tableLayoutPanel1.Controls.Add(MKBCheckBox, 0, 5);
            tableLayoutPanel1.Controls.Add(label11, 1, 5);
            tableLayoutPanel1.Controls.Add(panel3, 0, 6);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            tableLayoutPanel1.SetColumnSpan(label1, 2);
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label1.Name = "label1";
            label1.Text = "Фильтр";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FilterpictureBox
            // 
            FilterpictureBox.BackgroundImage = AKUZ.Client.Properties.Resources.chevron_down;
            FilterpictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            FilterpictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            FilterpictureBox.Margin = new System.Windows.Forms.Padding(0);
            FilterpictureBox.Name = "FilterpictureBox";
            FilterpictureBox.Size = new System.Drawing.Size(25, 25);
            FilterpictureBox.TabStop = false;
            FilterpictureBox.Click += FilterpictureBox_Click;
            // 
            // DiapazonEnableCheckBox
            // 
            DiapazonEnableCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            DiapazonEnableCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DiapazonEnableCheckBox.Name = "DiapazonEnableCheckBox";
            DiapazonEnableCheckBox.TabIndex = 3;
            DiapazonEnableCheckBox.UseVisualStyleBackColor = true;
            DiapazonEnableCheckBox.CheckedChanged += DiapazonEnableCheckBox_CheckedChanged;
            // 
            // panel2 (the date range)
            // 
            tableLayoutPanel1.SetColumnSpan(panel2, 2);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(DBeginPicker);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(DEndPicker);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 7);
            label5.Name = "label5";
            label5.Text = "c";
            DBeginPicker.CustomFormat = "dd.MM.yyyy";
            DBeginPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DBeginPicker.Location = new System.Drawing.Point(24, 3);
            DBeginPicker.Name = "DBeginPicker";
            DBeginPicker.Size = new System.Drawing.Size(98, 23);
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(128, 7);
            label7.Name = "label7";
            label7.Text = "по";
            DEndPicker.CustomFormat = "dd.MM.yyyy";
            DEndPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DEndPicker.Location = new System.Drawing.Point(153, 3);
            DEndPicker.Name = "DEndPicker";
            DEndPicker.Size = new System.Drawing.Size(98, 23);
            // 
            // BenefitsCheckBox, DateCheckBox, PreparatCheckBox, MKBCheckBox: the first level of the tree (one at a time)
            // 
            SetGroupingCheckBox(BenefitsCheckBox, "BenefitsCheckBox", label8, "Группировка по льготе");
            BenefitsCheckBox.KeyDown += BenefitsCheckBox_KeyDown;
            BenefitsCheckBox.MouseDown += BenefitsCheckBox_MouseDown;
            BenefitsCheckBox.CheckStateChanged += BenefitsCheckBox_CheckStateChanged;
            SetGroupingCheckBox(DateCheckBox, "DateCheckBox", label9, "Группировка по году");
            DateCheckBox.Checked = true;
            DateCheckBox.KeyDown += DateCheckBox_KeyDown;
            DateCheckBox.MouseDown += DateCheckBox_MouseDown;
            DateCheckBox.CheckStateChanged += DateCheckBox_CheckStateChanged;
            SetGroupingCheckBox(PreparatCheckBox, "PreparatCheckBox", label10, "Группировка по препарату");
            PreparatCheckBox.KeyDown += PreparatCheckBox_KeyDown;
            PreparatCheckBox.MouseDown += PreparatCheckBox_MouseDown;
            PreparatCheckBox.CheckStateChanged += PreparatCheckBox_CheckStateChanged;
            SetGroupingCheckBox(MKBCheckBox, "MKBCheckBox", label11, "Группировка по диагнозу");
            MKBCheckBox.KeyDown += MKBCheckBox_KeyDown;
            MKBCheckBox.MouseDown += MKBCheckBox_MouseDown;
            MKBCheckBox.CheckStateChanged += MKBCheckBox_CheckStateChanged;
            // 
            // panel3 (the extra levels of the tree: comboBox1..3, then add / remove)
            // 
            tableLayoutPanel1.SetColumnSpan(panel3, 3);
            panel3.Controls.Add(comboBox1);
            panel3.Controls.Add(comboBox2);
            panel3.Controls.Add(comboBox3);
            panel3.Controls.Add(addExtraFilters);
            panel3.Controls.Add(removeExtraFilters);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            SetExtraFilterComboBox(comboBox1, "comboBox1", 3);
            SetExtraFilterComboBox(comboBox2, "comboBox2", 78);
            SetExtraFilterComboBox(comboBox3, "comboBox3", 153);
            addExtraFilters.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            addExtraFilters.Location = new System.Drawing.Point(230, 5);
            addExtraFilters.Name = "addExtraFilters";
            addExtraFilters.Size = new System.Drawing.Size(25, 23);
            addExtraFilters.Text = "+";
            addExtraFilters.UseVisualStyleBackColor = true;
            addExtraFilters.Click += addExtraFilters_Click;
            removeExtraFilters.Enabled = false;
            removeExtraFilters.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            removeExtraFilters.Location = new System.Drawing.Point(258, 5);
            removeExtraFilters.Name = "removeExtraFilters";
            removeExtraFilters.Size = new System.Drawing.Size(25, 23);
            removeExtraFilters.Text = "-";
            removeExtraFilters.UseVisualStyleBackColor = true;
            removeExtraFilters.Click += removeExtraFilters_Click;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Silver;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(315, 27);
            label2.Text = "Рецепты";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Printbutton
            // 
            Printbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Printbutton.BackgroundImage = AKUZ.Client.Properties.Resources.printNew;
            Printbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Printbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            Printbutton.Location = new System.Drawing.Point(648, 1);
            Printbutton.Name = "Printbutton";
            Printbutton.Size = new System.Drawing.Size(29, 25);
            Printbutton.UseVisualStyleBackColor = true;
            Printbutton.Click += Printbutton_Click;
            // 
            // Mainpanel (the browser of the chosen recipes is put in it)
            // 
            Mainpanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Mainpanel.Name = "Mainpanel";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Silver;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(679, 27);
            label3.Text = "Детально";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PreferentialRecipesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1004, 611);
            Controls.Add(RoutesplitContainer);
            Controls.Add(PatientLabel);
            Controls.Add(label6);
            Name = "PreferentialRecipesForm";
            Text = "Льготные рецепты";
            RoutesplitContainer.Panel1.ResumeLayout(false);
            RoutesplitContainer.Panel2.ResumeLayout(false);
            RoutesplitContainer.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FilterpictureBox).EndInit();
            Mainpanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>Places a first-level check box in column 0 and its caption in column 1.</summary>
        private void SetGroupingCheckBox(VCLib.WinForms.Controls.WinUICheckBox checkBox, string name, System.Windows.Forms.Label caption, string text)
        {
            checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            checkBox.Name = name;
            checkBox.UseVisualStyleBackColor = true;
            checkBox.CheckedChanged += GroupingCheckBox_CheckedChanged;
            tableLayoutPanel1.SetColumnSpan(caption, 2);
            caption.Dock = System.Windows.Forms.DockStyle.Fill;
            caption.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            caption.Name = "label" + name;
            caption.Text = text;
            caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        /// <summary>An extra-level box: its items in the order of ExtraFilterCodes, the first ("нет") chosen.</summary>
        private void SetExtraFilterComboBox(System.Windows.Forms.ComboBox comboBox, string name, int left)
        {
            comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox.Items.AddRange(new object[] { "нет", "Льгота", "Год", "Препарат", "МКБ" });
            comboBox.Location = new System.Drawing.Point(left, 6);
            comboBox.Name = name;
            comboBox.Size = new System.Drawing.Size(72, 21);
            comboBox.SelectedIndex = 0;
            comboBox.SelectedIndexChanged += ExtraFiltersComboBox_CheckedChanged;
        }
    }
}
