using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class PatientEditFieldReasonForm
	{
		private IContainer components;

		private Label label1;
		private DbcTextBox ReasonTextBox;
		private DbcDateBox DateBox;
		private Label label2;
		private Label label3;
		private DbcTextBox dbcTextBox;
		private Label label4;
		private Label label5;
		private DbcTextBox OldValueTextBox;
		private Panel NewValuePanel;
		private LinkLabel AttributeChangesHistoryLinkLabel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.ReasonTextBox = new DbcTextBox();
			this.DateBox = new DbcDateBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.dbcTextBox = new DbcTextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.OldValueTextBox = new DbcTextBox();
			this.NewValuePanel = new Panel();
			this.AttributeChangesHistoryLinkLabel = new LinkLabel();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 61);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Комментарий";
			// 
			// ReasonTextBox
			// 
			this.ReasonTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ReasonTextBox.Location = new Point(160, 62);
			this.ReasonTextBox.Multiline = true;
			this.ReasonTextBox.Name = "ReasonTextBox";
			this.ReasonTextBox.Size = new Size(328, 60);
			this.ReasonTextBox.TabIndex = 2;
			// 
			// DateBox
			// 
			this.DateBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.DateBox.ForceReadOnly = true;
			this.DateBox.Location = new Point(160, 129);
			this.DateBox.Name = "DateBox";
			this.DateBox.Size = new Size(143, 20);
			this.DateBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(9, 133);
			this.label2.Name = "label2";
			this.label2.Size = new Size(143, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Дата внесения изменений";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(9, 161);
			this.label3.Name = "label3";
			this.label3.Size = new Size(80, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Пользователь";
			// 
			// dbcTextBox
			// 
			this.dbcTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dbcTextBox.ForceReadOnly = true;
			this.dbcTextBox.Location = new Point(160, 156);
			this.dbcTextBox.Name = "dbcTextBox";
			this.dbcTextBox.Size = new Size(328, 20);
			this.dbcTextBox.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(9, 11);
			this.label4.Name = "label4";
			this.label4.Size = new Size(123, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Предыдущее значение";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(9, 37);
			this.label5.Name = "label5";
			this.label5.Size = new Size(89, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Новое значение";
			// 
			// OldValueTextBox
			// 
			this.OldValueTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.OldValueTextBox.ForceReadOnly = true;
			this.OldValueTextBox.Location = new Point(160, 7);
			this.OldValueTextBox.Name = "OldValueTextBox";
			this.OldValueTextBox.Size = new Size(328, 20);
			this.OldValueTextBox.TabIndex = 0;
			// 
			// NewValuePanel
			// 
			this.NewValuePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.NewValuePanel.BackColor = SystemColors.Info;
			this.NewValuePanel.Location = new Point(160, 34);
			this.NewValuePanel.Name = "NewValuePanel";
			this.NewValuePanel.Size = new Size(328, 22);
			this.NewValuePanel.TabIndex = 1;
			// 
			// AttributeChangesHistoryLinkLabel
			// 
			this.AttributeChangesHistoryLinkLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.AttributeChangesHistoryLinkLabel.AutoSize = true;
			this.AttributeChangesHistoryLinkLabel.Location = new Point(9, 186);
			this.AttributeChangesHistoryLinkLabel.Name = "AttributeChangesHistoryLinkLabel";
			this.AttributeChangesHistoryLinkLabel.Size = new Size(157, 13);
			this.AttributeChangesHistoryLinkLabel.TabIndex = 5;
			this.AttributeChangesHistoryLinkLabel.TabStop = true;
			this.AttributeChangesHistoryLinkLabel.Text = "История изменений атрибута";
			this.AttributeChangesHistoryLinkLabel.Click += new System.EventHandler(this.AttributeChangesHistoryLinkLabel_Click);
			// 
			// PatientEditFieldReasonForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.AttributeChangesHistoryLinkLabel);
			this.Controls.Add(this.NewValuePanel);
			this.Controls.Add(this.OldValueTextBox);
			this.Controls.Add(this.dbcTextBox);
			this.Controls.Add(this.DateBox);
			this.Controls.Add(this.ReasonTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.FetchMode = FetchMode.None;
			this.MinimumSize = new Size(494, 212);
			this.Name = "PatientEditFieldReasonForm";
			this.Size = new Size(494, 212);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
