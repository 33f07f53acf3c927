namespace AKUZ.Client
{
    partial class DispanserisationStatusFormNew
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

        private void InitializeComponent()
        {
            this.Dispwb = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.UndoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AddtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RecieveDataButton = new System.Windows.Forms.ToolStripButton();
            this.InfoStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.wbZakDiag = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DBrowser = new System.Windows.Forms.WebBrowser();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.DMBrowser = new System.Windows.Forms.WebBrowser();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ProfBrowser = new System.Windows.Forms.WebBrowser();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Upbutton = new System.Windows.Forms.Button();
            this.Downbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dispwb
            // 
            this.Dispwb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dispwb.Location = new System.Drawing.Point(3, 3);
            this.Dispwb.MinimumSize = new System.Drawing.Size(20, 20);
            this.Dispwb.Name = "Dispwb";
            this.Dispwb.Size = new System.Drawing.Size(805, 287);
            this.Dispwb.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UndoButton,
            this.toolStripSeparator1,
            this.ReloadButton,
            this.toolStripSeparator2,
            this.AddtoolStripButton,
            this.RecieveDataButton,
            this.InfoStripLabel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(822, 39);
            this.toolStrip1.TabIndex = 69;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // UndoButton
            // 
            this.UndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoButton.Image = global::AKUZ.Client.Properties.Resources._1leftarrow;
            this.UndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new System.Drawing.Size(36, 36);
            this.UndoButton.Text = "toolStripButton1";
            this.UndoButton.ToolTipText = "Назад";
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // ReloadButton
            // 
            this.ReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReloadButton.Image = global::AKUZ.Client.Properties.Resources.reload;
            this.ReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(36, 36);
            this.ReloadButton.Text = "toolStripButton3";
            this.ReloadButton.ToolTipText = "Обновить";
            this.ReloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // AddtoolStripButton
            // 
            this.AddtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddtoolStripButton.Enabled = false;
            this.AddtoolStripButton.Image = global::AKUZ.Client.Properties.Resources.new_add;
            this.AddtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddtoolStripButton.Name = "AddtoolStripButton";
            this.AddtoolStripButton.Size = new System.Drawing.Size(36, 36);
            this.AddtoolStripButton.Text = "Добавить диагноз из анамнеза";
            this.AddtoolStripButton.Click += new System.EventHandler(this.AddtoolStripButton_Click);
            // 
            // RecieveDataButton
            // 
            this.RecieveDataButton.CheckOnClick = true;
            this.RecieveDataButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RecieveDataButton.Image = global::AKUZ.Client.Properties.Resources.disableNet;
            this.RecieveDataButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RecieveDataButton.Name = "RecieveDataButton";
            this.RecieveDataButton.Size = new System.Drawing.Size(36, 36);
            this.RecieveDataButton.Text = "toolStripButton1";
            this.RecieveDataButton.ToolTipText = "Получить данные с сервера";
            this.RecieveDataButton.Click += new System.EventHandler(this.RecieveDataButton_Click);
            // 
            // InfoStripLabel
            // 
            this.InfoStripLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InfoStripLabel.Name = "InfoStripLabel";
            this.InfoStripLabel.Size = new System.Drawing.Size(184, 36);
            this.InfoStripLabel.Text = "Представлены данные по ЛПУ";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.errorProvider.SetIconAlignment(this.tabControl1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tabControl1.Location = new System.Drawing.Point(0, 42);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(819, 319);
            this.tabControl1.TabIndex = 70;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Dispwb);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(811, 293);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Состояние диспансерного наблюдения";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.wbZakDiag);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(811, 293);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Лист заключительных диагнозов";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // wbZakDiag
            // 
            this.wbZakDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbZakDiag.Location = new System.Drawing.Point(3, 3);
            this.wbZakDiag.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbZakDiag.Name = "wbZakDiag";
            this.wbZakDiag.Size = new System.Drawing.Size(805, 287);
            this.wbZakDiag.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DBrowser);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(811, 293);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Карты ДН";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DBrowser
            // 
            this.DBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBrowser.Location = new System.Drawing.Point(3, 3);
            this.DBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.DBrowser.Name = "DBrowser";
            this.DBrowser.Size = new System.Drawing.Size(805, 287);
            this.DBrowser.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.DMBrowser);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(811, 293);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "Программы ДМ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // DMBrowser
            // 
            this.DMBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DMBrowser.Location = new System.Drawing.Point(3, 3);
            this.DMBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.DMBrowser.Name = "DMBrowser";
            this.DMBrowser.Size = new System.Drawing.Size(805, 287);
            this.DMBrowser.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ProfBrowser);
            this.tabPage5.Controls.Add(this.webBrowser1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(811, 293);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "Сведения о проф.мероприятиях";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ProfBrowser
            // 
            this.ProfBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfBrowser.Location = new System.Drawing.Point(3, 3);
            this.ProfBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ProfBrowser.Name = "ProfBrowser";
            this.ProfBrowser.Size = new System.Drawing.Size(805, 287);
            this.ProfBrowser.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(805, 287);
            this.webBrowser1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Upbutton);
            this.panel1.Controls.Add(this.Downbutton);
            this.panel1.Location = new System.Drawing.Point(471, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(249, 28);
            this.panel1.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(94, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "2018";
            // 
            // Upbutton
            // 
            this.Upbutton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Upbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Upbutton.Location = new System.Drawing.Point(174, 0);
            this.Upbutton.Name = "Upbutton";
            this.Upbutton.Size = new System.Drawing.Size(75, 28);
            this.Upbutton.TabIndex = 1;
            this.Upbutton.Text = ">";
            this.Upbutton.UseVisualStyleBackColor = true;
            this.Upbutton.Click += new System.EventHandler(this.Upbutton_Click);
            // 
            // Downbutton
            // 
            this.Downbutton.Dock = System.Windows.Forms.DockStyle.Left;
            this.Downbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Downbutton.Location = new System.Drawing.Point(0, 0);
            this.Downbutton.Name = "Downbutton";
            this.Downbutton.Size = new System.Drawing.Size(75, 28);
            this.Downbutton.TabIndex = 0;
            this.Downbutton.Text = "<";
            this.Downbutton.UseVisualStyleBackColor = true;
            this.Downbutton.Click += new System.EventHandler(this.Downbutton_Click);
            // 
            // DispanserisationStatusFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(558, 361);
            this.Name = "DispanserisationStatusFormNew";
            this.Size = new System.Drawing.Size(822, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.WebBrowser Dispwb;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton UndoButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ReloadButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.WebBrowser wbZakDiag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Upbutton;
        private System.Windows.Forms.Button Downbutton;
        private System.Windows.Forms.ToolStripButton AddtoolStripButton;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.WebBrowser DBrowser;
        private System.Windows.Forms.ToolStripButton RecieveDataButton;
        private System.Windows.Forms.ToolStripLabel InfoStripLabel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.WebBrowser DMBrowser;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.WebBrowser ProfBrowser;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
