namespace AKUZ.Client
{
    partial class AmbReeChangeAccNo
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
            this.cmdCanc = new System.Windows.Forms.Button();
            this.cmdChng = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNewAccNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ItemsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCONT = new System.Windows.Forms.TextBox();
            this.txtAccNo = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbNewCont = new System.Windows.Forms.ComboBox();
            this.chkOnlyAcc = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCanc
            // 
            this.cmdCanc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCanc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCanc.Location = new System.Drawing.Point(441, 244);
            this.cmdCanc.Name = "cmdCanc";
            this.cmdCanc.Size = new System.Drawing.Size(118, 25);
            this.cmdCanc.TabIndex = 21;
            this.cmdCanc.Text = "Отмена";
            this.cmdCanc.UseVisualStyleBackColor = true;
            // 
            // cmdChng
            // 
            this.cmdChng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChng.Location = new System.Drawing.Point(303, 244);
            this.cmdChng.Name = "cmdChng";
            this.cmdChng.Size = new System.Drawing.Size(118, 25);
            this.cmdChng.TabIndex = 20;
            this.cmdChng.Text = "Сменить";
            this.cmdChng.UseVisualStyleBackColor = true;
            this.cmdChng.Click += new System.EventHandler(this.cmdChng_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(292, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Новый номер СМО";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Новый номер счета";
            // 
            // txtNewAccNo
            // 
            this.txtNewAccNo.Location = new System.Drawing.Point(141, 213);
            this.txtNewAccNo.MaxLength = 6;
            this.txtNewAccNo.Name = "txtNewAccNo";
            this.txtNewAccNo.Size = new System.Drawing.Size(124, 20);
            this.txtNewAccNo.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Номер СМО текущий";
            // 
            // ItemsListView
            // 
            this.ItemsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ItemsListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ItemsListView.FullRowSelect = true;
            this.ItemsListView.GridLines = true;
            this.ItemsListView.HideSelection = false;
            this.ItemsListView.Location = new System.Drawing.Point(12, 37);
            this.ItemsListView.Name = "ItemsListView";
            this.ItemsListView.Size = new System.Drawing.Size(548, 170);
            this.ItemsListView.TabIndex = 14;
            this.ItemsListView.UseCompatibleStateImageBehavior = false;
            this.ItemsListView.View = System.Windows.Forms.View.Details;
            this.ItemsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ItemsListView_ItemSelectionChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "№ счета";
            this.columnHeader4.Width = 54;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "№ СМО";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Страх. организация";
            this.columnHeader1.Width = 231;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Кол. элементов";
            this.columnHeader2.Width = 92;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сумма";
            this.columnHeader3.Width = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Номер счета текущий";
            // 
            // txtCONT
            // 
            this.txtCONT.Location = new System.Drawing.Point(409, 11);
            this.txtCONT.MaxLength = 5;
            this.txtCONT.Name = "txtCONT";
            this.txtCONT.ReadOnly = true;
            this.txtCONT.Size = new System.Drawing.Size(124, 20);
            this.txtCONT.TabIndex = 23;
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(141, 11);
            this.txtAccNo.MaxLength = 6;
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.ReadOnly = true;
            this.txtAccNo.Size = new System.Drawing.Size(124, 20);
            this.txtAccNo.TabIndex = 22;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmbNewCont
            // 
            this.cmbNewCont.FormattingEnabled = true;
            this.cmbNewCont.Location = new System.Drawing.Point(409, 212);
            this.cmbNewCont.Name = "cmbNewCont";
            this.cmbNewCont.Size = new System.Drawing.Size(151, 21);
            this.cmbNewCont.TabIndex = 24;
            // 
            // chkOnlyAcc
            // 
            this.chkOnlyAcc.AutoSize = true;
            this.chkOnlyAcc.Location = new System.Drawing.Point(20, 250);
            this.chkOnlyAcc.Name = "chkOnlyAcc";
            this.chkOnlyAcc.Size = new System.Drawing.Size(168, 17);
            this.chkOnlyAcc.TabIndex = 25;
            this.chkOnlyAcc.Text = "Менять только номер счета";
            this.chkOnlyAcc.UseVisualStyleBackColor = true;
            this.chkOnlyAcc.Visible = false;
            this.chkOnlyAcc.CheckedChanged += new System.EventHandler(this.chkOnlyAcc_CheckedChanged);
            // 
            // AmbReeChangeAccNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 281);
            this.Controls.Add(this.chkOnlyAcc);
            this.Controls.Add(this.cmbNewCont);
            this.Controls.Add(this.txtCONT);
            this.Controls.Add(this.txtAccNo);
            this.Controls.Add(this.cmdCanc);
            this.Controls.Add(this.cmdChng);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNewAccNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ItemsListView);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AmbReeChangeAccNo";
            this.Text = "Смена номера счёта";
            this.Shown += new System.EventHandler(this.AmbReeChangeAccNo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cmdCanc;
        private System.Windows.Forms.Button cmdChng;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNewAccNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.TextBox txtCONT;
        public System.Windows.Forms.TextBox txtAccNo;
        protected PriteTra.Controls.SimpleControls.SmartListView ItemsListView;
        private System.Windows.Forms.ComboBox cmbNewCont;
        public System.Windows.Forms.CheckBox chkOnlyAcc;
    }
}
