namespace AKUZ.Client
{
    partial class QualityControlEventForm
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
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.OutcomeslistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sexlabel = new PriteTra.UI.DbcLabel();
            this.HosptalCardNumberlabel = new PriteTra.UI.DbcLabel();
            this.AmbCardNumberlabel = new PriteTra.UI.DbcLabel();
            this.DataRodlabel = new PriteTra.UI.DbcLabel();
            this.FIOlabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.QualityControlllistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.NewFormStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewOutcomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutcomeMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewEventExtractMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Editpanel = new System.Windows.Forms.Panel();
            this.Browserpanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.RearButton = new System.Windows.Forms.ToolStripButton();
            this.NewBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.OutcomeMenuStrip.SuspendLayout();
            this.FormMenuStrip.SuspendLayout();
            this.Editpanel.SuspendLayout();
            this.Browserpanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.OutcomeslistView);
            this.groupBox4.Location = new System.Drawing.Point(3, 95);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(565, 183);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Исходы обращений за медицинской помощью";
            // 
            // OutcomeslistView
            // 
            this.OutcomeslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.OutcomeslistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutcomeslistView.FullRowSelect = true;
            this.OutcomeslistView.GridLines = true;
            this.OutcomeslistView.HideSelection = false;
            this.OutcomeslistView.Location = new System.Drawing.Point(3, 16);
            this.OutcomeslistView.Name = "OutcomeslistView";
            this.OutcomeslistView.Size = new System.Drawing.Size(559, 164);
            this.OutcomeslistView.TabIndex = 0;
            this.OutcomeslistView.UseCompatibleStateImageBehavior = false;
            this.OutcomeslistView.View = System.Windows.Forms.View.Details;
            this.OutcomeslistView.SelectedIndexChanged += new System.EventHandler(this.OutcomeslistView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала наблюдения";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата окончания";
            this.columnHeader2.Width = 135;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Отделение";
            this.columnHeader3.Width = 161;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 156;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sexlabel);
            this.groupBox1.Controls.Add(this.HosptalCardNumberlabel);
            this.groupBox1.Controls.Add(this.AmbCardNumberlabel);
            this.groupBox1.Controls.Add(this.DataRodlabel);
            this.groupBox1.Controls.Add(this.FIOlabel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(565, 86);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о пациенте";
            // 
            // sexlabel
            // 
            this.sexlabel.AutoSize = true;
            this.sexlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sexlabel.Location = new System.Drawing.Point(279, 39);
            this.sexlabel.Name = "sexlabel";
            this.sexlabel.Size = new System.Drawing.Size(56, 15);
            this.sexlabel.TabIndex = 1;
            this.sexlabel.Text = "женский";
            // 
            // HosptalCardNumberlabel
            // 
            this.HosptalCardNumberlabel.AutoSize = true;
            this.HosptalCardNumberlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HosptalCardNumberlabel.Location = new System.Drawing.Point(352, 65);
            this.HosptalCardNumberlabel.Name = "HosptalCardNumberlabel";
            this.HosptalCardNumberlabel.Size = new System.Drawing.Size(56, 15);
            this.HosptalCardNumberlabel.TabIndex = 1;
            this.HosptalCardNumberlabel.Text = "0000000";
            // 
            // AmbCardNumberlabel
            // 
            this.AmbCardNumberlabel.AutoSize = true;
            this.AmbCardNumberlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AmbCardNumberlabel.Location = new System.Drawing.Point(125, 65);
            this.AmbCardNumberlabel.Name = "AmbCardNumberlabel";
            this.AmbCardNumberlabel.Size = new System.Drawing.Size(49, 15);
            this.AmbCardNumberlabel.TabIndex = 1;
            this.AmbCardNumberlabel.Text = "000000";
            // 
            // DataRodlabel
            // 
            this.DataRodlabel.AutoSize = true;
            this.DataRodlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DataRodlabel.Location = new System.Drawing.Point(125, 39);
            this.DataRodlabel.Name = "DataRodlabel";
            this.DataRodlabel.Size = new System.Drawing.Size(69, 15);
            this.DataRodlabel.TabIndex = 1;
            this.DataRodlabel.Text = "00.00.0000";
            // 
            // FIOlabel
            // 
            this.FIOlabel.AutoSize = true;
            this.FIOlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOlabel.Location = new System.Drawing.Point(63, 15);
            this.FIOlabel.Name = "FIOlabel";
            this.FIOlabel.Size = new System.Drawing.Size(36, 15);
            this.FIOlabel.TabIndex = 1;
            this.FIOlabel.Text = "ФИО";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "История болезни";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Амбулаторная карта";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Дата рождения";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Пол";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пациент";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.QualityControlllistView);
            this.groupBox2.Location = new System.Drawing.Point(3, 281);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(565, 183);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Анкеты оценки качества лечения";
            // 
            // QualityControlllistView
            // 
            this.QualityControlllistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader7,
            this.columnHeader8});
            this.QualityControlllistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QualityControlllistView.FullRowSelect = true;
            this.QualityControlllistView.GridLines = true;
            this.QualityControlllistView.HideSelection = false;
            this.QualityControlllistView.Location = new System.Drawing.Point(3, 16);
            this.QualityControlllistView.Name = "QualityControlllistView";
            this.QualityControlllistView.Size = new System.Drawing.Size(559, 164);
            this.QualityControlllistView.TabIndex = 0;
            this.QualityControlllistView.UseCompatibleStateImageBehavior = false;
            this.QualityControlllistView.View = System.Windows.Forms.View.Details;
            this.QualityControlllistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.QualityControlllistView_MouseDoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата составления";
            this.columnHeader5.Width = 112;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 170;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "В/О";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Общий балл";
            this.columnHeader7.Width = 93;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Эксперт";
            this.columnHeader8.Width = 248;
            // 
            // NewFormStripMenuItem
            // 
            this.NewFormStripMenuItem.Name = "NewFormStripMenuItem";
            this.NewFormStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.NewFormStripMenuItem.Text = "Оценить случай оказания МП";
            // 
            // ViewOutcomeToolStripMenuItem
            // 
            this.ViewOutcomeToolStripMenuItem.Name = "ViewOutcomeToolStripMenuItem";
            this.ViewOutcomeToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.ViewOutcomeToolStripMenuItem.Text = "Посмотреть сведения об исходе случая";
            // 
            // OutcomeMenuStrip
            // 
            this.OutcomeMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewFormStripMenuItem,
            this.ViewOutcomeToolStripMenuItem,
            this.ViewEventExtractMenuItem});
            this.OutcomeMenuStrip.Name = "FormMenuStrip";
            this.OutcomeMenuStrip.Size = new System.Drawing.Size(294, 70);
            this.OutcomeMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OutcomeMenuStrip_ItemClicked);
            // 
            // ViewEventExtractMenuItem
            // 
            this.ViewEventExtractMenuItem.Name = "ViewEventExtractMenuItem";
            this.ViewEventExtractMenuItem.Size = new System.Drawing.Size(293, 22);
            this.ViewEventExtractMenuItem.Text = "Посмотреть выписку из случая СПО";
            // 
            // FormMenuStrip
            // 
            this.FormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFormToolStripMenuItem});
            this.FormMenuStrip.Name = "FormMenuStrip";
            this.FormMenuStrip.Size = new System.Drawing.Size(161, 26);
            this.FormMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.FormMenuStrip_ItemClicked);
            // 
            // DeleteFormToolStripMenuItem
            // 
            this.DeleteFormToolStripMenuItem.Name = "DeleteFormToolStripMenuItem";
            this.DeleteFormToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.DeleteFormToolStripMenuItem.Text = "Удалить оценку";
            // 
            // Editpanel
            // 
            this.Editpanel.Controls.Add(this.groupBox1);
            this.Editpanel.Controls.Add(this.groupBox4);
            this.Editpanel.Controls.Add(this.groupBox2);
            this.Editpanel.Location = new System.Drawing.Point(3, 3);
            this.Editpanel.Name = "Editpanel";
            this.Editpanel.Size = new System.Drawing.Size(571, 467);
            this.Editpanel.TabIndex = 3;
            // 
            // Browserpanel
            // 
            this.Browserpanel.Controls.Add(this.toolStrip1);
            this.Browserpanel.Controls.Add(this.NewBrowser);
            this.Browserpanel.Enabled = false;
            this.Browserpanel.Location = new System.Drawing.Point(3, 3);
            this.Browserpanel.Name = "Browserpanel";
            this.Browserpanel.Size = new System.Drawing.Size(571, 467);
            this.Browserpanel.TabIndex = 4;
            this.Browserpanel.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RearButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(571, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // RearButton
            // 
            this.RearButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RearButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RearButton.Name = "RearButton";
            this.RearButton.Size = new System.Drawing.Size(43, 22);
            this.RearButton.Text = "Назад";
            // 
            // NewBrowser
            // 
            this.NewBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewBrowser.Location = new System.Drawing.Point(0, 0);
            this.NewBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.NewBrowser.Name = "NewBrowser";
            this.NewBrowser.Size = new System.Drawing.Size(571, 467);
            this.NewBrowser.TabIndex = 0;
            // 
            // QualityControlEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Editpanel);
            this.Controls.Add(this.Browserpanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(578, 474);
            this.MinimumSize = new System.Drawing.Size(578, 474);
            this.Name = "QualityControlEventForm";
            this.Size = new System.Drawing.Size(578, 474);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.OutcomeMenuStrip.ResumeLayout(false);
            this.FormMenuStrip.ResumeLayout(false);
            this.Editpanel.ResumeLayout(false);
            this.Browserpanel.ResumeLayout(false);
            this.Browserpanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.Controls.SimpleControls.SmartListView OutcomeslistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel sexlabel;
        private PriteTra.UI.DbcLabel HosptalCardNumberlabel;
        private PriteTra.UI.DbcLabel AmbCardNumberlabel;
        private PriteTra.UI.DbcLabel DataRodlabel;
        private PriteTra.UI.DbcLabel FIOlabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.Controls.SimpleControls.SmartListView QualityControlllistView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ToolStripMenuItem NewFormStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewOutcomeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip OutcomeMenuStrip;
        private System.Windows.Forms.ContextMenuStrip FormMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DeleteFormToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ToolStripMenuItem ViewEventExtractMenuItem;
        private System.Windows.Forms.Panel Editpanel;
        private System.Windows.Forms.Panel Browserpanel;
        private System.Windows.Forms.WebBrowser NewBrowser;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton RearButton;
    }
}
