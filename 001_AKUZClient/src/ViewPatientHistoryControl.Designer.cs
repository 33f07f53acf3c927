namespace AKUZ.Client {
	partial class ViewPatientHistoryControl {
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

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent() {
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ViewFiltercomboBox = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RecordsTreeView = new System.Windows.Forms.TreeView();
			this.Waitlabel = new System.Windows.Forms.Label();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.vcPage2 = new PriteTra.UI.VCPage();
            this.menuStrip1.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.vcPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewFiltercomboBox,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(431, 27);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ViewFiltercomboBox
            // 
            this.ViewFiltercomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ViewFiltercomboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ViewFiltercomboBox.Items.AddRange(new object[] {
            "История по посещениям специалистов",
            "История по диагнозам"});
            this.ViewFiltercomboBox.Name = "ViewFiltercomboBox";
            this.ViewFiltercomboBox.Size = new System.Drawing.Size(350, 23);
            this.ViewFiltercomboBox.SelectedIndexChanged += new System.EventHandler(this.ViewFiltercomboBox_SelectedIndexChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(73, 23);
            this.toolStripMenuItem1.Text = "Получить";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.GetHistoryButton_Click);
            // 
            // RecordsTreeView
            // 
            this.RecordsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordsTreeView.Location = new System.Drawing.Point(0, 0);
            this.RecordsTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.RecordsTreeView.Name = "RecordsTreeView";
            this.RecordsTreeView.Size = new System.Drawing.Size(425, 77);
            this.RecordsTreeView.TabIndex = 7;
            this.RecordsTreeView.DoubleClick += new System.EventHandler(this.RecordsTreeView_DoubleClick);
            // 
            // Waitlabel
            // 
            this.Waitlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Waitlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Waitlabel.Location = new System.Drawing.Point(0, 0);
            this.Waitlabel.Name = "Waitlabel";
            this.Waitlabel.Size = new System.Drawing.Size(425, 77);
            this.Waitlabel.TabIndex = 8;
            this.Waitlabel.Text = "Подождите!";
            this.Waitlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Controls.Add(this.vcPage2);
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vcPageControl1.Location = new System.Drawing.Point(3, 29);
            this.vcPageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage1,
            this.vcPage2});
            this.vcPageControl1.Size = new System.Drawing.Size(425, 77);
            this.vcPageControl1.TabIndex = 9;
            this.vcPageControl1.VCPage = this.vcPage1;
            // 
            // vcPage1
            // 
            this.vcPage1.Controls.Add(this.RecordsTreeView);
            this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage1.Location = new System.Drawing.Point(0, 0);
            this.vcPage1.Margin = new System.Windows.Forms.Padding(0);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new System.Drawing.Size(425, 77);
            this.vcPage1.TabIndex = 0;
            // 
            // vcPage2
            // 
            this.vcPage2.Controls.Add(this.Waitlabel);
            this.vcPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage2.Location = new System.Drawing.Point(0, 0);
            this.vcPage2.Margin = new System.Windows.Forms.Padding(0);
            this.vcPage2.Name = "vcPage2";
            this.vcPage2.Size = new System.Drawing.Size(425, 77);
            this.vcPage2.TabIndex = 1;
            // 
            // ViewPatientHistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.vcPageControl1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ViewPatientHistoryControl";
            this.Size = new System.Drawing.Size(431, 110);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.vcPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripComboBox ViewFiltercomboBox;
		private System.Windows.Forms.TreeView RecordsTreeView;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.Label Waitlabel;
		private PriteTra.UI.VCPageControl vcPageControl1;
		private PriteTra.UI.VCPage vcPage2;
		private PriteTra.UI.VCPage vcPage1;

	}
}
