namespace AKUZ.Client
{
    partial class LpuWorkScheduleForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibListView workScheduleListView;
        private System.Windows.Forms.ColumnHeader zzz;
        private System.Windows.Forms.LinkLabel addWorkScheduleLinkLabel;
        private PriteTra.UI.VCLibListView divisionListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private PriteTra.UI.VCLibListView postsListView;
        private System.Windows.Forms.ColumnHeader FirstColumn;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ColumnHeader SecondColumn;
        private WorkScheduleViewForm workScheduleViewForm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label MomentLabel;
        private System.Windows.Forms.ToolStrip FormToolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox BranchStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox ModeComboBox;
        private System.Windows.Forms.ToolStripComboBox LpuMainStripComboBox;
        private System.Windows.Forms.SplitContainer splitContainer_Outer;
        private System.Windows.Forms.SplitContainer splitContainer_Inner;
        private System.Windows.Forms.ColumnHeader ThirdColumn;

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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.addWorkScheduleLinkLabel = new System.Windows.Forms.LinkLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.workScheduleViewForm = new AKUZ.Client.WorkScheduleViewForm();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MomentLabel = new System.Windows.Forms.Label();
            this.postsListView = new PriteTra.UI.VCLibListView();
            this.FirstColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SecondColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ThirdColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.divisionListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.workScheduleListView = new PriteTra.UI.VCLibListView();
            this.zzz = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FormToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.LpuMainStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.BranchStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ModeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.splitContainer_Outer = new System.Windows.Forms.SplitContainer();
            this.splitContainer_Inner = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.FormToolStrip.SuspendLayout();
            this.splitContainer_Outer.Panel1.SuspendLayout();
            this.splitContainer_Outer.Panel2.SuspendLayout();
            this.splitContainer_Outer.SuspendLayout();
            this.splitContainer_Inner.Panel1.SuspendLayout();
            this.splitContainer_Inner.Panel2.SuspendLayout();
            this.splitContainer_Inner.SuspendLayout();
            this.SuspendLayout();
            // 
            // addWorkScheduleLinkLabel
            // 
            this.addWorkScheduleLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addWorkScheduleLinkLabel.AutoSize = true;
            this.addWorkScheduleLinkLabel.Location = new System.Drawing.Point(433, 11);
            this.addWorkScheduleLinkLabel.Name = "addWorkScheduleLinkLabel";
            this.addWorkScheduleLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addWorkScheduleLinkLabel.TabIndex = 5;
            this.addWorkScheduleLinkLabel.TabStop = true;
            this.addWorkScheduleLinkLabel.Text = "Добавить";
            this.addWorkScheduleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addWorkScheduleLinkLabel_LinkClicked);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(173, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // workScheduleViewForm
            // 
            this.workScheduleViewForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.workScheduleViewForm.InitialRequiredAttributes = null;
            this.workScheduleViewForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.workScheduleViewForm.Location = new System.Drawing.Point(3, 29);
            this.workScheduleViewForm.Name = "workScheduleViewForm";
            this.workScheduleViewForm.ShowErrorsForm = true;
            this.workScheduleViewForm.Size = new System.Drawing.Size(487, 313);
            this.workScheduleViewForm.TabIndex = 6;
            this.workScheduleViewForm.MomentChanged += new AKUZ.Client.WorkScheduleViewForm.MomentChangedHandler(this.workScheduleViewForm_MomentChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Норматив:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "мин";
            // 
            // MomentLabel
            // 
            this.MomentLabel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.MomentLabel.Location = new System.Drawing.Point(260, 9);
            this.MomentLabel.Name = "MomentLabel";
            this.MomentLabel.Size = new System.Drawing.Size(28, 13);
            this.MomentLabel.TabIndex = 2;
            this.MomentLabel.Text = "20";
            // 
            // postsListView
            // 
            this.postsListView.CanAddObjects = false;
            this.postsListView.CanDeleteObjects = false;
            this.postsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FirstColumn,
            this.SecondColumn,
            this.ThirdColumn});
            this.postsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.postsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.postsListView.FullRowSelect = true;
            this.postsListView.GridLines = true;
            this.postsListView.HideSelection = false;
            this.postsListView.Location = new System.Drawing.Point(0, 0);
            this.postsListView.MultiSelect = false;
            this.postsListView.Name = "postsListView";
            this.postsListView.SelectedObject = null;
            this.postsListView.Size = new System.Drawing.Size(490, 163);
            this.postsListView.StyleType = null;
            this.postsListView.TabIndex = 0;
            this.postsListView.UseCompatibleStateImageBehavior = false;
            this.postsListView.View = System.Windows.Forms.View.Details;
            this.postsListView.ViewFilter = null;
            this.postsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.postsListView_OnOpen);
            this.postsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.listView_OnOpened);
            this.postsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.postsListView_KeyDown);
            // 
            // FirstColumn
            // 
            this.FirstColumn.Text = "Специалист";
            this.FirstColumn.Width = 220;
            // 
            // SecondColumn
            // 
            this.SecondColumn.Text = "Специальность";
            this.SecondColumn.Width = 230;
            // 
            // ThirdColumn
            // 
            this.ThirdColumn.Text = "";
            this.ThirdColumn.Width = 1;
            // 
            // divisionListView
            // 
            this.divisionListView.CanAddObjects = false;
            this.divisionListView.CanDeleteObjects = false;
            this.divisionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.divisionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divisionListView.FocusColor = System.Drawing.SystemColors.Info;
            this.divisionListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.divisionListView.FullRowSelect = true;
            this.divisionListView.GridLines = true;
            this.divisionListView.HideSelection = false;
            this.divisionListView.Location = new System.Drawing.Point(0, 0);
            this.divisionListView.MultiSelect = false;
            this.divisionListView.Name = "divisionListView";
            this.divisionListView.SelectedObject = null;
            this.divisionListView.Size = new System.Drawing.Size(282, 512);
            this.divisionListView.StyleType = null;
            this.divisionListView.TabIndex = 0;
            this.divisionListView.UseCompatibleStateImageBehavior = false;
            this.divisionListView.View = System.Windows.Forms.View.Details;
            this.divisionListView.ViewFilter = null;
            this.divisionListView.ItemActivate += new System.EventHandler(this.divisionListView_ItemActivate);
            this.divisionListView.SelectedIndexChanged += new System.EventHandler(this.divisionListView_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Отделение";
            this.columnHeader9.Width = 240;
            // 
            // workScheduleListView
            // 
            this.workScheduleListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.zzz});
            this.workScheduleListView.FocusColor = System.Drawing.SystemColors.Info;
            this.workScheduleListView.ForceReadOnly = true;
            this.workScheduleListView.FullRowSelect = true;
            this.workScheduleListView.GridLines = true;
            this.workScheduleListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.workScheduleListView.HideSelection = false;
            this.workScheduleListView.Location = new System.Drawing.Point(352, 2);
            this.workScheduleListView.MultiSelect = false;
            this.workScheduleListView.Name = "workScheduleListView";
            this.workScheduleListView.SelectedObject = null;
            this.workScheduleListView.Size = new System.Drawing.Size(34, 22);
            this.workScheduleListView.StyleType = null;
            this.workScheduleListView.TabIndex = 4;
            this.workScheduleListView.UseCompatibleStateImageBehavior = false;
            this.workScheduleListView.View = System.Windows.Forms.View.Details;
            this.workScheduleListView.ViewFilter = null;
            this.workScheduleListView.Visible = false;
            this.workScheduleListView.SelectedIndexChanged += new System.EventHandler(this.workScheduleListView_SelectedIndexChanged);
            // 
            // zzz
            // 
            this.zzz.Text = "Неделя";
            this.zzz.Width = 180;
            // 
            // FormToolStrip
            // 
            this.FormToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.FormToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.LpuMainStripComboBox,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.BranchStripComboBox,
            this.toolStripSeparator2,
            this.ModeComboBox});
            this.FormToolStrip.Location = new System.Drawing.Point(0, 0);
            this.FormToolStrip.Name = "FormToolStrip";
            this.FormToolStrip.Size = new System.Drawing.Size(776, 25);
            this.FormToolStrip.TabIndex = 14;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel1.Text = "МО";
            // 
            // LpuMainStripComboBox
            // 
            this.LpuMainStripComboBox.BackColor = System.Drawing.SystemColors.Info;
            this.LpuMainStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LpuMainStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LpuMainStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LpuMainStripComboBox.Name = "LpuMainStripComboBox";
            this.LpuMainStripComboBox.Size = new System.Drawing.Size(246, 25);
            this.LpuMainStripComboBox.Sorted = true;
            this.LpuMainStripComboBox.SelectedIndexChanged += new System.EventHandler(this.LpuMainStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel2.Text = "Подразделение";
            // 
            // BranchStripComboBox
            // 
            this.BranchStripComboBox.BackColor = System.Drawing.SystemColors.Info;
            this.BranchStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BranchStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BranchStripComboBox.Name = "BranchStripComboBox";
            this.BranchStripComboBox.Size = new System.Drawing.Size(200, 25);
            this.BranchStripComboBox.Sorted = true;
            this.BranchStripComboBox.SelectedIndexChanged += new System.EventHandler(this.BranchStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeComboBox.Name = "ModeComboBox";
            this.ModeComboBox.Size = new System.Drawing.Size(185, 25);
            this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModeComboBox_SelectedIndexChanged);
            // 
            // splitContainer_Outer
            // 
            this.splitContainer_Outer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Outer.Location = new System.Drawing.Point(0, 25);
            this.splitContainer_Outer.Name = "splitContainer_Outer";
            // 
            // splitContainer_Outer.Panel1
            // 
            this.splitContainer_Outer.Panel1.Controls.Add(this.divisionListView);
            this.splitContainer_Outer.Panel1MinSize = 100;
            // 
            // splitContainer_Outer.Panel2
            // 
            this.splitContainer_Outer.Panel2.Controls.Add(this.splitContainer_Inner);
            this.splitContainer_Outer.Panel2MinSize = 146;
            this.splitContainer_Outer.Size = new System.Drawing.Size(776, 512);
            this.splitContainer_Outer.SplitterDistance = 282;
            this.splitContainer_Outer.TabIndex = 15;
            this.splitContainer_Outer.TabStop = false;
            // 
            // splitContainer_Inner
            // 
            this.splitContainer_Inner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Inner.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Inner.Name = "splitContainer_Inner";
            this.splitContainer_Inner.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Inner.Panel1
            // 
            this.splitContainer_Inner.Panel1.Controls.Add(this.postsListView);
            this.splitContainer_Inner.Panel1MinSize = 100;
            // 
            // splitContainer_Inner.Panel2
            // 
            this.splitContainer_Inner.Panel2.Controls.Add(this.comboBox1);
            this.splitContainer_Inner.Panel2.Controls.Add(this.addWorkScheduleLinkLabel);
            this.splitContainer_Inner.Panel2.Controls.Add(this.workScheduleViewForm);
            this.splitContainer_Inner.Panel2.Controls.Add(this.MomentLabel);
            this.splitContainer_Inner.Panel2.Controls.Add(this.label1);
            this.splitContainer_Inner.Panel2.Controls.Add(this.workScheduleListView);
            this.splitContainer_Inner.Panel2.Controls.Add(this.label2);
            this.splitContainer_Inner.Panel2MinSize = 100;
            this.splitContainer_Inner.Size = new System.Drawing.Size(490, 512);
            this.splitContainer_Inner.SplitterDistance = 163;
            this.splitContainer_Inner.TabIndex = 11;
            this.splitContainer_Inner.TabStop = false;
            // 
            // LpuWorkScheduleForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_Outer);
            this.Controls.Add(this.FormToolStrip);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(776, 537);
            this.Name = "LpuWorkScheduleForm";
            this.Size = new System.Drawing.Size(776, 537);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.FormToolStrip.ResumeLayout(false);
            this.FormToolStrip.PerformLayout();
            this.splitContainer_Outer.Panel1.ResumeLayout(false);
            this.splitContainer_Outer.Panel2.ResumeLayout(false);
            this.splitContainer_Outer.ResumeLayout(false);
            this.splitContainer_Inner.Panel1.ResumeLayout(false);
            this.splitContainer_Inner.Panel2.ResumeLayout(false);
            this.splitContainer_Inner.Panel2.PerformLayout();
            this.splitContainer_Inner.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
