namespace AKUZ.Client {
    partial class WaitingListFindCardForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.WaitingListGroupBox = new System.Windows.Forms.GroupBox();
            this.ShowAllCheckBox = new System.Windows.Forms.CheckBox();
            this.WaitingListsListView = new PriteTra.UI.VCLibListView();
            this.DateFromHeader = new System.Windows.Forms.ColumnHeader();
            this.DateToHeader = new System.Windows.Forms.ColumnHeader();
            this.BranchHeader = new System.Windows.Forms.ColumnHeader();
            this.SpecialityHeader = new System.Windows.Forms.ColumnHeader();
            this.ResourceHeader = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.WaitingListGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(841, 261);
            this.groupBox1.Visible = false;
            // 
            // EventsListView
            // 
            this.EventsListView.Margin = new System.Windows.Forms.Padding(4);
            this.EventsListView.Size = new System.Drawing.Size(833, 215);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(4, 19);
            this.panel2.Size = new System.Drawing.Size(833, 21);
            // 
            // WaitingListGroupBox
            // 
            this.WaitingListGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WaitingListGroupBox.Controls.Add(this.ShowAllCheckBox);
            this.WaitingListGroupBox.Controls.Add(this.WaitingListsListView);
            this.WaitingListGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.WaitingListGroupBox.Location = new System.Drawing.Point(4, 346);
            this.WaitingListGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.WaitingListGroupBox.Name = "WaitingListGroupBox";
            this.WaitingListGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.WaitingListGroupBox.Size = new System.Drawing.Size(840, 253);
            this.WaitingListGroupBox.TabIndex = 5;
            this.WaitingListGroupBox.TabStop = false;
            this.WaitingListGroupBox.Text = "Лист ожидания";
            // 
            // ShowAllCheckBox
            // 
            this.ShowAllCheckBox.AutoSize = true;
            this.ShowAllCheckBox.Location = new System.Drawing.Point(215, 14);
            this.ShowAllCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.ShowAllCheckBox.Name = "ShowAllCheckBox";
            this.ShowAllCheckBox.Size = new System.Drawing.Size(132, 20);
            this.ShowAllCheckBox.TabIndex = 0;
            this.ShowAllCheckBox.TabStop = false;
            this.ShowAllCheckBox.Text = "Отображать все";
            this.ShowAllCheckBox.UseVisualStyleBackColor = true;
            this.ShowAllCheckBox.CheckedChanged += new System.EventHandler(this.ShowAllCheckBox_CheckedChanged);
            // 
            // WaitingListsListView
            // 
            this.WaitingListsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WaitingListsListView.BackColor = System.Drawing.SystemColors.Window;
            this.WaitingListsListView.CanDeleteObjects = false;
            this.WaitingListsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateFromHeader,
            this.DateToHeader,
            this.BranchHeader,
            this.SpecialityHeader,
            this.ResourceHeader});
            this.WaitingListsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.WaitingListsListView.FullRowSelect = true;
            this.WaitingListsListView.GridLines = true;
            this.WaitingListsListView.HeaderImages = null;
            this.WaitingListsListView.HideSelection = false;
            this.WaitingListsListView.Location = new System.Drawing.Point(4, 43);
            this.WaitingListsListView.Margin = new System.Windows.Forms.Padding(4);
            this.WaitingListsListView.MultiSelect = false;
            this.WaitingListsListView.Name = "WaitingListsListView";
            this.WaitingListsListView.OwnerDraw = true;
            this.WaitingListsListView.SelectedObject = null;
            this.WaitingListsListView.ShowItemToolTips = true;
            this.WaitingListsListView.Size = new System.Drawing.Size(824, 202);
            this.WaitingListsListView.StyleType = null;
            this.WaitingListsListView.TabIndex = 1;
            this.WaitingListsListView.UseCompatibleStateImageBehavior = false;
            this.WaitingListsListView.View = System.Windows.Forms.View.Details;
            this.WaitingListsListView.ViewFilter = null;
            this.WaitingListsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.WaitingListsListView_OnAdd);
            this.WaitingListsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.WaitingListsListView_OnOpen);
            // 
            // DateFromHeader
            // 
            this.DateFromHeader.Text = "Дата начала";
            this.DateFromHeader.Width = 128;
            // 
            // DateToHeader
            // 
            this.DateToHeader.Text = "Дата конца";
            this.DateToHeader.Width = 115;
            // 
            // BranchHeader
            // 
            this.BranchHeader.Text = "Филиал";
            this.BranchHeader.Width = 132;
            // 
            // SpecialityHeader
            // 
            this.SpecialityHeader.Text = "Специальность";
            this.SpecialityHeader.Width = 237;
            // 
            // ResourceHeader
            // 
            this.ResourceHeader.Text = "Ресурс";
            this.ResourceHeader.Width = 172;
            // 
            // WaitingListFindCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.WaitingListGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimumSize = new System.Drawing.Size(670, 500);
            this.Name = "WaitingListFindCardForm";
            this.Size = new System.Drawing.Size(847, 610);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.WaitingListGroupBox, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.WaitingListGroupBox.ResumeLayout(false);
            this.WaitingListGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.GroupBox WaitingListGroupBox;
        private System.Windows.Forms.CheckBox ShowAllCheckBox;
        protected PriteTra.UI.VCLibListView WaitingListsListView;
        private System.Windows.Forms.ColumnHeader DateFromHeader;
        private System.Windows.Forms.ColumnHeader DateToHeader;
        private System.Windows.Forms.ColumnHeader BranchHeader;
        private System.Windows.Forms.ColumnHeader SpecialityHeader;
        private System.Windows.Forms.ColumnHeader ResourceHeader;
    }
}
