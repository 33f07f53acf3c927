namespace AKUZ.Client
{
    partial class WorkScheduleViewForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkScheduleViewForm));
            this.workScheduleItemsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // workScheduleItemsListView
            // 
            this.workScheduleItemsListView.CanAddObjects = false;
            this.workScheduleItemsListView.CanDeleteObjects = false;
            this.workScheduleItemsListView.CanOpenObjects = false;
            this.workScheduleItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader1,
            this.columnHeader2});
            this.workScheduleItemsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workScheduleItemsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.workScheduleItemsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.workScheduleItemsListView.FullRowSelect = true;
            this.workScheduleItemsListView.GridLines = true;
            this.workScheduleItemsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.workScheduleItemsListView.HideSelection = false;
            this.workScheduleItemsListView.Location = new System.Drawing.Point(0, 0);
            this.workScheduleItemsListView.MultiSelect = false;
            this.workScheduleItemsListView.Name = "workScheduleItemsListView";
            this.workScheduleItemsListView.ParentControl = null;
            this.workScheduleItemsListView.SelectedObject = null;
            this.workScheduleItemsListView.Size = new System.Drawing.Size(627, 163);
            this.workScheduleItemsListView.StyleType = null;
            this.workScheduleItemsListView.TabIndex = 0;
            this.workScheduleItemsListView.UseCompatibleStateImageBehavior = false;
            this.workScheduleItemsListView.View = System.Windows.Forms.View.Details;
            this.workScheduleItemsListView.ViewFilter = null;
            this.workScheduleItemsListView.CanOpenObjects = true;
            this.workScheduleItemsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.workScheduleItemsListView_OnEdited);
            this.workScheduleItemsListView.SelectedIndexChanged += new System.EventHandler(this.workScheduleItemsListView_SelectedIndexChanged);
            this.workScheduleItemsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.workScheduleItemsListView_OnOpen);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "День";
            this.columnHeader11.Width = 50;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата";
            this.columnHeader12.Width = 90;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Часы приема";
            this.columnHeader13.Width = 98;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Талоны";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 70;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Выдано";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Каб.";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 44;
            // 
            // WorkScheduleViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.workScheduleItemsListView);
            this.Name = "WorkScheduleViewForm";
            this.Size = new System.Drawing.Size(627, 163);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        public PriteTra.UI.VCLibListView workScheduleItemsListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
