namespace AKUZ.Client
{
    partial class PerinatalDeathFoundForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.movEventlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.editButton = new System.Windows.Forms.Button();
            this.OpenCardButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.movEventlistView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 286);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 180);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Обращения пациента";
            // 
            // movEventlistView
            // 
            this.movEventlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.movEventlistView.FullRowSelect = true;
            this.movEventlistView.GridLines = true;
            this.movEventlistView.Location = new System.Drawing.Point(6, 21);
            this.movEventlistView.Name = "movEventlistView";
            this.movEventlistView.Size = new System.Drawing.Size(607, 153);
            this.movEventlistView.TabIndex = 1;
            this.movEventlistView.UseCompatibleStateImageBehavior = false;
            this.movEventlistView.View = System.Windows.Forms.View.Details;
            this.movEventlistView.ItemActivate += new System.EventHandler(this.movEventlistView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "№ истории";
            this.columnHeader1.Width = 144;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата поступления";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата выписки";
            this.columnHeader3.Width = 109;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Свидетельство о смерти";
            this.columnHeader4.Width = 179;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 262);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезни";
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(540, 265);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(85, 23);
            this.editButton.TabIndex = 11;
            this.editButton.Text = "Исправить";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // OpenCardButton
            // 
            this.OpenCardButton.Location = new System.Drawing.Point(546, 46);
            this.OpenCardButton.Name = "OpenCardButton";
            this.OpenCardButton.Size = new System.Drawing.Size(85, 23);
            this.OpenCardButton.TabIndex = 12;
            this.OpenCardButton.Text = "Открыть АК";
            this.OpenCardButton.UseVisualStyleBackColor = true;
            this.OpenCardButton.Visible = false;
            this.OpenCardButton.Click += new System.EventHandler(this.OpenCardButton_Click);
            // 
            // PerinatalDeathFoundForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OpenCardButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(643, 473);
            this.MinimumSize = new System.Drawing.Size(643, 473);
            this.Name = "PerinatalDeathFoundForm";
            this.Size = new System.Drawing.Size(643, 473);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.editButton, 0);
            this.Controls.SetChildIndex(this.OpenCardButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private PriteTra.Controls.SimpleControls.SmartListView movEventlistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button OpenCardButton;
    }
}
