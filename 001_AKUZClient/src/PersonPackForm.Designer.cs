namespace AKUZ.Client
{
    partial class PersonPackForm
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
            components = new System.ComponentModel.Container();
            PersonInfosLabel = new System.Windows.Forms.Label();
            DateTimePackLabel = new System.Windows.Forms.Label();
            StatusLabel = new System.Windows.Forms.Label();
            LpuCodeLabel = new System.Windows.Forms.Label();
            DateTimePackVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            LpuCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            PersonInfosDbcListView2 = new PriteTra.UI.DbcListView2();
            LastName = new System.Windows.Forms.ColumnHeader();
            FirstName = new System.Windows.Forms.ColumnHeader();
            FatherName = new System.Windows.Forms.ColumnHeader();
            Birthday = new System.Windows.Forms.ColumnHeader();
            label1 = new System.Windows.Forms.Label();
            RegStateTextBox = new System.Windows.Forms.TextBox();
            Counter1label = new System.Windows.Forms.Label();
            Counter2laber = new System.Windows.Forms.Label();
            Counter3label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // PersonInfosLabel
            // 
            PersonInfosLabel.AutoSize = true;
            PersonInfosLabel.Location = new System.Drawing.Point(13, 116);
            PersonInfosLabel.Name = "PersonInfosLabel";
            PersonInfosLabel.Size = new System.Drawing.Size(135, 13);
            PersonInfosLabel.TabIndex = 8;
            PersonInfosLabel.Text = "Информация о пациенте:";
            // 
            // DateTimePackLabel
            // 
            DateTimePackLabel.AutoSize = true;
            DateTimePackLabel.Location = new System.Drawing.Point(13, 42);
            DateTimePackLabel.Name = "DateTimePackLabel";
            DateTimePackLabel.Size = new System.Drawing.Size(125, 13);
            DateTimePackLabel.TabIndex = 2;
            DateTimePackLabel.Text = "Дата создания пакета:";
            // 
            // StatusLabel
            // 
            StatusLabel.AutoSize = true;
            StatusLabel.Location = new System.Drawing.Point(13, 69);
            StatusLabel.Name = "StatusLabel";
            StatusLabel.Size = new System.Drawing.Size(138, 13);
            StatusLabel.TabIndex = 4;
            StatusLabel.Text = "Статус обработки пакета:";
            // 
            // LpuCodeLabel
            // 
            LpuCodeLabel.AutoSize = true;
            LpuCodeLabel.Location = new System.Drawing.Point(13, 95);
            LpuCodeLabel.Name = "LpuCodeLabel";
            LpuCodeLabel.Size = new System.Drawing.Size(56, 13);
            LpuCodeLabel.TabIndex = 6;
            LpuCodeLabel.Text = "Код МО:";
            // 
            // DateTimePackVCLibDateBox
            // 
            DateTimePackVCLibDateBox.EditTextInShortDateFromat = true;
            DateTimePackVCLibDateBox.ForceReadOnly = true;
            DateTimePackVCLibDateBox.Location = new System.Drawing.Point(190, 35);
            DateTimePackVCLibDateBox.Name = "DateTimePackVCLibDateBox";
            DateTimePackVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            DateTimePackVCLibDateBox.TabIndex = 3;
            // 
            // StatusDbcComboBoxTbl
            // 
            StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            StatusDbcComboBoxTbl.ForceReadOnly = true;
            StatusDbcComboBoxTbl.FormattingEnabled = true;
            StatusDbcComboBoxTbl.Location = new System.Drawing.Point(190, 61);
            StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            StatusDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
            StatusDbcComboBoxTbl.TabIndex = 5;
            // 
            // LpuCodeDbcTextBox
            // 
            LpuCodeDbcTextBox.ForceReadOnly = true;
            LpuCodeDbcTextBox.Location = new System.Drawing.Point(190, 88);
            LpuCodeDbcTextBox.Name = "LpuCodeDbcTextBox";
            LpuCodeDbcTextBox.Size = new System.Drawing.Size(143, 20);
            LpuCodeDbcTextBox.TabIndex = 7;
            // 
            // PersonInfosDbcListView2
            // 
            PersonInfosDbcListView2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right;
            PersonInfosDbcListView2.CanAddObjects = false;
            PersonInfosDbcListView2.CanDeleteObjects = false;
            PersonInfosDbcListView2.CanOpenObjects = true;
            PersonInfosDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            LastName,
            FirstName,
            FatherName,
            Birthday});
            PersonInfosDbcListView2.ForceReadOnly = false;
            PersonInfosDbcListView2.FullRowSelect = true;
            PersonInfosDbcListView2.GridLines = true;
            PersonInfosDbcListView2.HideSelection = false;
            PersonInfosDbcListView2.ListContext = "ChildList";
            PersonInfosDbcListView2.Location = new System.Drawing.Point(6, 132);
            PersonInfosDbcListView2.MinimumSize = new System.Drawing.Size(631, 465);
            PersonInfosDbcListView2.Name = "PersonInfosDbcListView2";
            PersonInfosDbcListView2.OwnerDraw = true;
            PersonInfosDbcListView2.SelectedObject = null;
            PersonInfosDbcListView2.Size = new System.Drawing.Size(791, 465);
            PersonInfosDbcListView2.StyleType = null;
            PersonInfosDbcListView2.TabIndex = 9;
            PersonInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            PersonInfosDbcListView2.View = System.Windows.Forms.View.Details;
            PersonInfosDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.PersonInfosDbcListView2_OnOpen);
            PersonInfosDbcListView2.Click += new System.EventHandler(this.PersonInfosDbcListView2_Click);
            // 
            // LastName
            // 
            LastName.Text = "Фамилия";
            LastName.Width = 176;
            // 
            // FirstName
            // 
            FirstName.Text = "Имя";
            FirstName.Width = 90;
            // 
            // FatherName
            // 
            FatherName.Text = "Отчество";
            FatherName.Width = 161;
            // 
            // Birthday
            // 
            Birthday.Text = "Дата рождения";
            Birthday.Width = 115;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(131, 13);
            label1.TabIndex = 0;
            label1.Text = "Состояние регистрации:";
            // 
            // RegStateTextBox
            // 
            RegStateTextBox.Location = new System.Drawing.Point(190, 6);
            RegStateTextBox.Name = "RegStateTextBox";
            RegStateTextBox.Size = new System.Drawing.Size(143, 20);
            RegStateTextBox.TabIndex = 1;
            // 
            // Counter1label
            // 
            Counter1label.AutoSize = true;
            Counter1label.Location = new System.Drawing.Point(339, 9);
            Counter1label.Name = "Counter1label";
            Counter1label.Size = new System.Drawing.Size(76, 13);
            Counter1label.TabIndex = 10;
            Counter1label.Text = "В обработке: ";
            // 
            // Counter2laber
            // 
            Counter2laber.AutoSize = true;
            Counter2laber.Location = new System.Drawing.Point(339, 35);
            Counter2laber.Name = "Counter2laber";
            Counter2laber.Size = new System.Drawing.Size(60, 13);
            Counter2laber.TabIndex = 11;
            Counter2laber.Text = "Принятых:";
            // 
            // Counter3label
            // 
            Counter3label.AutoSize = true;
            Counter3label.Location = new System.Drawing.Point(339, 61);
            Counter3label.Name = "Counter3label";
            Counter3label.Size = new System.Drawing.Size(40, 13);
            Counter3label.TabIndex = 12;
            Counter3label.Text = "Всего:";
            // 
            // PersonPackForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Counter3label);
            Controls.Add(Counter2laber);
            Controls.Add(Counter1label);
            Controls.Add(RegStateTextBox);
            Controls.Add(label1);
            Controls.Add(PersonInfosDbcListView2);
            Controls.Add(PersonInfosLabel);
            Controls.Add(DateTimePackLabel);
            Controls.Add(DateTimePackVCLibDateBox);
            Controls.Add(StatusLabel);
            Controls.Add(StatusDbcComboBoxTbl);
            Controls.Add(LpuCodeLabel);
            Controls.Add(LpuCodeDbcTextBox);
            FetchMode = PriteTra.UI.FetchMode.None;
            FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            MinimumSize = new System.Drawing.Size(640, 480);
            Name = "PersonPackForm";
            Size = new System.Drawing.Size(800, 600);
            Load += new System.EventHandler(PersonPackForm_Load);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateTimePackVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl StatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox LpuCodeDbcTextBox;
        private System.Windows.Forms.Label PersonInfosLabel;
        private System.Windows.Forms.Label DateTimePackLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label LpuCodeLabel;
        private PriteTra.UI.DbcListView2 PersonInfosDbcListView2;
        private System.Windows.Forms.ColumnHeader LastName;
        private System.Windows.Forms.ColumnHeader FirstName;
        private System.Windows.Forms.ColumnHeader FatherName;
        private System.Windows.Forms.ColumnHeader Birthday;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox RegStateTextBox;
        private System.Windows.Forms.Label Counter1label;
        private System.Windows.Forms.Label Counter2laber;
        private System.Windows.Forms.Label Counter3label;
    }
}
