namespace AKUZ.Client
{
    partial class AppointmentFormNew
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
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientLabel = new System.Windows.Forms.Label();
            this.IBLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.RoutesplitContainer = new System.Windows.Forms.SplitContainer();
            this.ResultsTreeView = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.Printbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.RoutesplitContainer.Panel1.SuspendLayout();
            this.RoutesplitContainer.Panel2.SuspendLayout();
            this.RoutesplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(10, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "ИБ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(10, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Пациент";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.ForeColor = System.Drawing.Color.Blue;
            this.PatientLabel.Location = new System.Drawing.Point(67, 9);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(0, 13);
            this.PatientLabel.TabIndex = 3;
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IBLabel.ForeColor = System.Drawing.Color.Blue;
            this.IBLabel.Location = new System.Drawing.Point(67, 37);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new System.Drawing.Size(196, 13);
            this.IBLabel.TabIndex = 3;
            this.IBLabel.Text = "Номер истории болезни не присвоен";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Aquamarine;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 26);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(883, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Диагностические назначения";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RoutesplitContainer
            // 
            this.RoutesplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutesplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.RoutesplitContainer.Location = new System.Drawing.Point(5, 95);
            this.RoutesplitContainer.Name = "RoutesplitContainer";
            // 
            // RoutesplitContainer.Panel1
            // 
            this.RoutesplitContainer.Panel1.Controls.Add(this.ResultsTreeView);
            this.RoutesplitContainer.Panel1.Controls.Add(this.label2);
            this.RoutesplitContainer.Panel1MinSize = 50;
            // 
            // RoutesplitContainer.Panel2
            // 
            this.RoutesplitContainer.Panel2.Controls.Add(this.Mainpanel);
            this.RoutesplitContainer.Panel2.Controls.Add(this.Printbutton);
            this.RoutesplitContainer.Panel2.Controls.Add(this.label3);
            this.RoutesplitContainer.Size = new System.Drawing.Size(883, 512);
            this.RoutesplitContainer.SplitterDistance = 315;
            this.RoutesplitContainer.TabIndex = 1;
            // 
            // ResultsTreeView
            // 
            this.ResultsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultsTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResultsTreeView.FullRowSelect = true;
            this.ResultsTreeView.Location = new System.Drawing.Point(0, 27);
            this.ResultsTreeView.Name = "ResultsTreeView";
            this.ResultsTreeView.Size = new System.Drawing.Size(315, 485);
            this.ResultsTreeView.TabIndex = 2;
            this.ResultsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ResultsTreeView_AfterSelect);
            this.ResultsTreeView.DoubleClick += new System.EventHandler(this.ResultsTreeView_DoubleClick);
            this.ResultsTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResultsTreeView_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(315, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "Список";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Mainpanel
            // 
            this.Mainpanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Mainpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mainpanel.Location = new System.Drawing.Point(0, 27);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(564, 485);
            this.Mainpanel.TabIndex = 2;
            // 
            // Printbutton
            // 
            this.Printbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Printbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.printToDayEx;
            this.Printbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Printbutton.Location = new System.Drawing.Point(534, 1);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(29, 25);
            this.Printbutton.TabIndex = 1;
            this.Printbutton.UseVisualStyleBackColor = true;
            this.Printbutton.Click += new System.EventHandler(this.Printbutton_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(564, 27);
            this.label3.TabIndex = 0;
            this.label3.Text = "Детально";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(812, 613);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AppointmentFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.RoutesplitContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.IBLabel);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.MinimumSize = new System.Drawing.Size(891, 640);
            this.Name = "AppointmentFormNew";
            this.Size = new System.Drawing.Size(891, 640);
            this.panel1.ResumeLayout(false);
            this.RoutesplitContainer.Panel1.ResumeLayout(false);
            this.RoutesplitContainer.Panel2.ResumeLayout(false);
            this.RoutesplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label PatientLabel;
        private System.Windows.Forms.Label IBLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer RoutesplitContainer;
        private System.Windows.Forms.TreeView ResultsTreeView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Mainpanel;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.Button button1;
    }
}
