namespace AKUZ.Client
{
	partial class HtmlViewerForm
	{
		/// <summary>
		/// Контейнер компонентов формы
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освобождает используемые ресурсы
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Создание элементов формы
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.Backbutton = new System.Windows.Forms.Button();
			this.Forwardbutton = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(606, 307);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 31);
			this.button1.TabIndex = 9;
			this.button1.Text = "Закрыть";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.webBrowser1.Location = new System.Drawing.Point(5, 5);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(674, 298);
			this.webBrowser1.TabIndex = 10;
			// 
			// Backbutton
			// 
			this.Backbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Backbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources._1leftarrow;
			this.Backbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Backbutton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.Backbutton.FlatAppearance.BorderSize = 0;
			this.Backbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Backbutton.ForeColor = System.Drawing.Color.Transparent;
			this.Backbutton.Location = new System.Drawing.Point(4, 307);
			this.Backbutton.Name = "Backbutton";
			this.Backbutton.Size = new System.Drawing.Size(51, 31);
			this.Backbutton.TabIndex = 11;
			this.Backbutton.Text = ".";
			this.Backbutton.UseMnemonic = false;
			this.Backbutton.UseVisualStyleBackColor = true;
			this.Backbutton.Click += new System.EventHandler(this.Backbutton_Click);
			// 
			// Forwardbutton
			// 
			this.Forwardbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Forwardbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources._1rightarrow;
			this.Forwardbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Forwardbutton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
			this.Forwardbutton.FlatAppearance.BorderSize = 0;
			this.Forwardbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Forwardbutton.ForeColor = System.Drawing.Color.Transparent;
			this.Forwardbutton.Location = new System.Drawing.Point(61, 307);
			this.Forwardbutton.Name = "Forwardbutton";
			this.Forwardbutton.Size = new System.Drawing.Size(48, 31);
			this.Forwardbutton.TabIndex = 11;
			this.Forwardbutton.Text = ",";
			this.Forwardbutton.UseVisualStyleBackColor = true;
			this.Forwardbutton.Click += new System.EventHandler(this.Forwardbutton_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(692, 367);
			this.tabControl1.TabIndex = 12;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.webBrowser1);
			this.tabPage1.Controls.Add(this.Forwardbutton);
			this.tabPage1.Controls.Add(this.Backbutton);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(684, 341);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// HtmlViewerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.MinimumSize = new System.Drawing.Size(692, 367);
			this.Name = "HtmlViewerForm";
			this.Size = new System.Drawing.Size(692, 367);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Button Backbutton;
		private System.Windows.Forms.Button Forwardbutton;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
	}
}
