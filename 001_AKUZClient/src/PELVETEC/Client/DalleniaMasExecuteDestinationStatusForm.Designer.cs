using System;
namespace AKUZ.Client
{
    partial class DalleniaMasExecuteDestinationStatusForm : PriteTra.UI.BaseForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Savebutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Postlabel = new System.Windows.Forms.Label();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.RemainsGroupBox = new System.Windows.Forms.GroupBox();
            this.RemainsIGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.DestsGroupBox = new System.Windows.Forms.GroupBox();
            this.DestsIGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.ScannerCheckBox = new System.Windows.Forms.CheckBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.MarkTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MarkCodeTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.RemainsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).BeginInit();
            this.DestsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestsIGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox1.Controls.Add(this.Savebutton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Postlabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 557);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(629, 43);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // Savebutton
            // 
            this.Savebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Savebutton.BackColor = System.Drawing.SystemColors.Control;
            this.Savebutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Savebutton.Location = new System.Drawing.Point(548, 11);
            this.Savebutton.Name = "Savebutton";
            this.Savebutton.Size = new System.Drawing.Size(75, 23);
            this.Savebutton.TabIndex = 19;
            this.Savebutton.Text = "Сохранить";
            this.Savebutton.UseVisualStyleBackColor = false;
            this.Savebutton.Click += new System.EventHandler(this.Savebutton_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Сотрудник";
            // 
            // Postlabel
            // 
            this.Postlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Postlabel.AutoSize = true;
            this.Postlabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Postlabel.Location = new System.Drawing.Point(109, 16);
            this.Postlabel.Name = "Postlabel";
            this.Postlabel.Size = new System.Drawing.Size(77, 13);
            this.Postlabel.TabIndex = 16;
            this.Postlabel.Text = "Петров А.А.";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Divisionlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Divisionlabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Divisionlabel.Location = new System.Drawing.Point(3, 1);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(623, 35);
            this.Divisionlabel.TabIndex = 7;
            this.Divisionlabel.Text = "Отделение Урологическое";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RemainsGroupBox
            // 
            this.RemainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemainsGroupBox.Controls.Add(this.RemainsIGrid);
            this.RemainsGroupBox.Location = new System.Drawing.Point(3, 307);
            this.RemainsGroupBox.Name = "RemainsGroupBox";
            this.RemainsGroupBox.Size = new System.Drawing.Size(623, 244);
            this.RemainsGroupBox.TabIndex = 22;
            this.RemainsGroupBox.TabStop = false;
            this.RemainsGroupBox.Text = "Медикаменты на складе";
            // 
            // RemainsIGrid
            // 
            this.RemainsIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemainsIGrid.IndicatorColumnIndex = -1;
            this.RemainsIGrid.Location = new System.Drawing.Point(3, 16);
            this.RemainsIGrid.Name = "RemainsIGrid";
            this.RemainsIGrid.ScaleValue = 10;
            this.RemainsIGrid.Size = new System.Drawing.Size(617, 225);
            this.RemainsIGrid.TabIndex = 0;
            // 
            // DestsGroupBox
            // 
            this.DestsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestsGroupBox.Controls.Add(this.DestsIGrid);
            this.DestsGroupBox.Location = new System.Drawing.Point(3, 39);
            this.DestsGroupBox.Name = "DestsGroupBox";
            this.DestsGroupBox.Size = new System.Drawing.Size(623, 236);
            this.DestsGroupBox.TabIndex = 23;
            this.DestsGroupBox.TabStop = false;
            this.DestsGroupBox.Text = "Назначения";
            // 
            // DestsIGrid
            // 
            this.DestsIGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestsIGrid.IndicatorColumnIndex = -1;
            this.DestsIGrid.Location = new System.Drawing.Point(3, 16);
            this.DestsIGrid.Name = "DestsIGrid";
            this.DestsIGrid.ScaleValue = 10;
            this.DestsIGrid.Size = new System.Drawing.Size(617, 217);
            this.DestsIGrid.TabIndex = 0;
            // 
            // ScannerCheckBox
            // 
            this.ScannerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScannerCheckBox.AutoSize = true;
            this.ScannerCheckBox.Checked = true;
            this.ScannerCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ScannerCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ScannerCheckBox.Location = new System.Drawing.Point(430, 283);
            this.ScannerCheckBox.Name = "ScannerCheckBox";
            this.ScannerCheckBox.Size = new System.Drawing.Size(65, 17);
            this.ScannerCheckBox.TabIndex = 138;
            this.ScannerCheckBox.TabStop = false;
            this.ScannerCheckBox.Text = "Сканер";
            this.ScannerCheckBox.UseVisualStyleBackColor = true;
            this.ScannerCheckBox.CheckedChanged += new System.EventHandler(this.ScannerCheckBox_CheckedChanged);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AddButton.Location = new System.Drawing.Point(349, 279);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 136;
            this.AddButton.Text = "Добавить";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // MarkTextBox
            // 
            this.MarkTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MarkTextBox.Location = new System.Drawing.Point(109, 281);
            this.MarkTextBox.Name = "MarkTextBox";
            this.MarkTextBox.Size = new System.Drawing.Size(234, 20);
            this.MarkTextBox.TabIndex = 135;
            this.MarkTextBox.TextChanged += new System.EventHandler(this.MarkTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label2.Location = new System.Drawing.Point(4, 284);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "Код маркировки:";
            // 
            // MarkCodeTimer
            // 
            this.MarkCodeTimer.Interval = 500;
            this.MarkCodeTimer.Tick += new System.EventHandler(this.MarkCodeTimer_Tick);
            // 
            // DalleniaMasExecuteDestinationStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ScannerCheckBox);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.MarkTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DestsGroupBox);
            this.Controls.Add(this.RemainsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Divisionlabel);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(449, 405);
            this.Name = "DalleniaMasExecuteDestinationStatusForm";
            this.Size = new System.Drawing.Size(629, 600);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.RemainsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RemainsIGrid)).EndInit();
            this.DestsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestsIGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Divisionlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Postlabel;
        private System.Windows.Forms.Button Savebutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox RemainsGroupBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid RemainsIGrid;
        private System.Windows.Forms.GroupBox DestsGroupBox;
        private VCLib.WinForms.Controls.NetGrid.iGrid DestsIGrid;
        private System.Windows.Forms.CheckBox ScannerCheckBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.TextBox MarkTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer MarkCodeTimer;




    }
}
