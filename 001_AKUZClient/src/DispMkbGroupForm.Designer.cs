namespace AKUZ.Client
{
    partial class DispMkbGroupForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ContextTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ExaminationTemplatesLabel = new System.Windows.Forms.Label();
            this.AddWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DeleteWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Название группы:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(126, 5);
            this.NameDbcTextBox.MaxLength = 55;
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(547, 21);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(8, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "Описание:";
            // 
            // ContextTextBox
            // 
            this.ContextTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContextTextBox.Location = new System.Drawing.Point(126, 32);
            this.ContextTextBox.Multiline = true;
            this.ContextTextBox.Name = "ContextTextBox";
            this.ContextTextBox.Size = new System.Drawing.Size(547, 76);
            this.ContextTextBox.TabIndex = 1;
            // 
            // MKBListView
            // 
            this.MKBListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.MKBListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MKBListView.FullRowSelect = true;
            this.MKBListView.GridLines = true;
            this.MKBListView.HeaderImages = null;
            this.MKBListView.HideSelection = false;
            this.MKBListView.Location = new System.Drawing.Point(126, 114);
            this.MKBListView.Name = "MKBListView";
            this.MKBListView.OwnerDraw = true;
            this.MKBListView.SelectedObject = null;
            this.MKBListView.ShowItemToolTips = true;
            this.MKBListView.Size = new System.Drawing.Size(547, 172);
            this.MKBListView.StyleType = null;
            this.MKBListView.TabIndex = 4;
            this.MKBListView.UseCompatibleStateImageBehavior = false;
            this.MKBListView.View = System.Windows.Forms.View.Details;
            this.MKBListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "МКБ";
            this.columnHeader1.Width = 203;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 320;
            // 
            // ExaminationTemplatesLabel
            // 
            this.ExaminationTemplatesLabel.AutoSize = true;
            this.ExaminationTemplatesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationTemplatesLabel.Location = new System.Drawing.Point(10, 114);
            this.ExaminationTemplatesLabel.Name = "ExaminationTemplatesLabel";
            this.ExaminationTemplatesLabel.Size = new System.Drawing.Size(110, 30);
            this.ExaminationTemplatesLabel.TabIndex = 4;
            this.ExaminationTemplatesLabel.Text = "Список \r\nдиагнозов группы:";
            // 
            // AddWinUIButton
            // 
            this.AddWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.AddWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.AddWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.AddWinUIButton.Border = true;
            this.AddWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.AddWinUIButton.BorderSize = 1F;
            this.AddWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.AddWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.AddWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.AddWinUIButton.FocusedBorder = false;
            this.AddWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.AddWinUIButton.Location = new System.Drawing.Point(487, 292);
            this.AddWinUIButton.Name = "AddWinUIButton";
            this.AddWinUIButton.Radius = 4;
            this.AddWinUIButton.Size = new System.Drawing.Size(90, 22);
            this.AddWinUIButton.TabIndex = 13;
            this.AddWinUIButton.Text = "Добавить";
            this.AddWinUIButton.UseVisualStyleBackColor = false;
            this.AddWinUIButton.Click += new System.EventHandler(this.AddMkbWinUIButton_Click);
            // 
            // DeleteWinUIButton
            // 
            this.DeleteWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.DeleteWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.DeleteWinUIButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.DeleteWinUIButton.Border = true;
            this.DeleteWinUIButton.BorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.DeleteWinUIButton.BorderSize = 1F;
            this.DeleteWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.DeleteWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.DeleteWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.DeleteWinUIButton.FocusedBorder = false;
            this.DeleteWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteWinUIButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.DeleteWinUIButton.Location = new System.Drawing.Point(583, 292);
            this.DeleteWinUIButton.Name = "DeleteWinUIButton";
            this.DeleteWinUIButton.Radius = 4;
            this.DeleteWinUIButton.Size = new System.Drawing.Size(90, 22);
            this.DeleteWinUIButton.TabIndex = 14;
            this.DeleteWinUIButton.Text = "Удалить";
            this.DeleteWinUIButton.UseVisualStyleBackColor = false;
            this.DeleteWinUIButton.Click += new System.EventHandler(this.DeleteMkbWinUIButton_Click);
            // 
            // DispMkbGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DeleteWinUIButton);
            this.Controls.Add(this.AddWinUIButton);
            this.Controls.Add(this.MKBListView);
            this.Controls.Add(this.ContextTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExaminationTemplatesLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(450, 330);
            this.Name = "DispMkbGroupForm";
            this.Size = new System.Drawing.Size(687, 330);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox ContextTextBox;
        private PriteTra.UI.VCLibListView MKBListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label ExaminationTemplatesLabel;
        private VCLib.WinForms.Controls.WinUIButton AddWinUIButton;
        private VCLib.WinForms.Controls.WinUIButton DeleteWinUIButton;
    }
}
