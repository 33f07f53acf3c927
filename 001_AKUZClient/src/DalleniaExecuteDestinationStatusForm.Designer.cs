using PriteTra.UI;
namespace AKUZ.Client
{
    partial class DalleniaExecuteDestinationStatusForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PostTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RemainsGroupBox = new System.Windows.Forms.GroupBox();
            this.RemainsIGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.DestGroupBox = new System.Windows.Forms.GroupBox();
            this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.ExecutionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AddInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.ScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.MarkTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MarkCodeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.RemainsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).BeginInit();
            this.DestGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PostTextBox
            // 
            this.PostTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostTextBox.ForceReadOnly = true;
            this.PostTextBox.Location = new System.Drawing.Point(105, 527);
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new System.Drawing.Size(473, 20);
            this.PostTextBox.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 530);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Сотрудник";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Статус состояния";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Divisionlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Divisionlabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Divisionlabel.Location = new System.Drawing.Point(3, 2);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(575, 35);
            this.Divisionlabel.TabIndex = 7;
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 486);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Дополнительно";
            // 
            // RemainsGroupBox
            // 
            this.RemainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainsGroupBox.Controls.Add(this.RemainsIGrid);
            this.RemainsGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.RemainsGroupBox.Location = new System.Drawing.Point(3, 266);
            this.RemainsGroupBox.Name = "RemainsGroupBox";
            this.RemainsGroupBox.Size = new System.Drawing.Size(575, 211);
            this.RemainsGroupBox.TabIndex = 24;
            this.RemainsGroupBox.TabStop = false;
            this.RemainsGroupBox.Text = "Медикаменты на складе(F5)";
            // 
            // RemainsIGrid
            // 
            this.RemainsIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemainsIGrid.Header.Height = 21;
            this.RemainsIGrid.IndicatorColumnIndex = -1;
            this.RemainsIGrid.Location = new System.Drawing.Point(3, 18);
            this.RemainsIGrid.Name = "RemainsIGrid";
            this.RemainsIGrid.ScaleValue = 10;
            this.RemainsIGrid.Size = new System.Drawing.Size(569, 190);
            this.RemainsIGrid.TabIndex = 0;
            // 
            // DestGroupBox
            // 
            this.DestGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestGroupBox.Controls.Add(this.ElementsDataGrid);
            this.DestGroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.DestGroupBox.Location = new System.Drawing.Point(3, 70);
            this.DestGroupBox.Name = "DestGroupBox";
            this.DestGroupBox.Size = new System.Drawing.Size(575, 161);
            this.DestGroupBox.TabIndex = 25;
            this.DestGroupBox.TabStop = false;
            this.DestGroupBox.Text = "Назначение";
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.BackgroundColor = System.Drawing.Color.MintCream;
            this.ElementsDataGrid.CanAddObjects = false;
            this.ElementsDataGrid.CanDeleteObjects = false;
            this.ElementsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElementsDataGrid.Context = null;
            this.ElementsDataGrid.DataObject = null;
            this.ElementsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementsDataGrid.ForceEditable = false;
            this.ElementsDataGrid.ForceReadOnly = false;
            this.ElementsDataGrid.Location = new System.Drawing.Point(3, 18);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.ParentControl = null;
            this.ElementsDataGrid.Size = new System.Drawing.Size(569, 140);
            this.ElementsDataGrid.StyleType = null;
            this.ElementsDataGrid.TabIndex = 1;
            // 
            // ExecutionTypeDbcComboBoxTbl
            // 
            this.ExecutionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExecutionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExecutionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExecutionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(110, 43);
            this.ExecutionTypeDbcComboBoxTbl.Name = "ExecutionTypeDbcComboBoxTbl";
            this.ExecutionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(196, 21);
            this.ExecutionTypeDbcComboBoxTbl.TabIndex = 26;
            this.ExecutionTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ExecutionTypeDbcComboBoxTbl_OnEdited);
            // 
            // AddInfoTextBox
            // 
            this.AddInfoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddInfoTextBox.Location = new System.Drawing.Point(105, 483);
            this.AddInfoTextBox.Multiline = true;
            this.AddInfoTextBox.Name = "AddInfoTextBox";
            this.AddInfoTextBox.Size = new System.Drawing.Size(473, 38);
            this.AddInfoTextBox.TabIndex = 27;
            // 
            // ScannerCheckBox
            // 
            this.ScannerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScannerCheckBox.AutoSize = true;
            this.ScannerCheckBox.Checked = true;
            this.ScannerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ScannerCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ScannerCheckBox.Location = new System.Drawing.Point(382, 243);
            this.ScannerCheckBox.Name = "ScannerCheckBox";
            this.ScannerCheckBox.Size = new System.Drawing.Size(65, 17);
            this.ScannerCheckBox.TabIndex = 133;
            this.ScannerCheckBox.TabStop = false;
            this.ScannerCheckBox.Text = "Сканер";
            this.ScannerCheckBox.UseVisualStyleBackColor = true;
            this.ScannerCheckBox.CheckedChanged += new System.EventHandler(this.ScannerCheckBox_CheckedChanged);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddButton.Location = new System.Drawing.Point(301, 238);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 131;
            this.AddButton.Text = "Добавить";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkTextBox.Location = new System.Drawing.Point(112, 240);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new System.Drawing.Size(183, 20);
            this.MarkTextBox.TabIndex = 130;
            this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(7, 243);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 132;
            this.label2.Text = "Код маркировки:";
            // 
            // MarkCodeTimer
            // 
            this.MarkCodeTimer.Interval = 500;
            this.MarkCodeTimer.Tick += new System.EventHandler(this.MarkCodeTimer_Tick);
            // 
            // DalleniaExecuteDestinationStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.PostTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ScannerCheckBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.MarkTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AddInfoTextBox);
            this.Controls.Add(this.ExecutionTypeDbcComboBoxTbl);
            this.Controls.Add(this.DestGroupBox);
            this.Controls.Add(this.RemainsGroupBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Divisionlabel);
            this.DoubleBuffered = true;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(581, 300);
            this.Name = "DalleniaExecuteDestinationStatusForm";
            this.Size = new System.Drawing.Size(581, 550);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.RemainsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).EndInit();
            this.DestGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DbcTextBox PostTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Divisionlabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox RemainsGroupBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid RemainsIGrid;
        private System.Windows.Forms.GroupBox DestGroupBox;
        private DbcDataGridView ElementsDataGrid;
        private DbcComboBoxTbl ExecutionTypeDbcComboBoxTbl;
        private DbcTextBox AddInfoTextBox;
        private System.Windows.Forms.CheckBox ScannerCheckBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.TextBox MarkTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer MarkCodeTimer;
        #endregion

    }
}
