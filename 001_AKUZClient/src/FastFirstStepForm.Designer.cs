namespace AKUZ.Client
{
    partial class FastFirstStepForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
            this.EventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EventsViewCheckBox);
            this.groupBox1.Controls.Add(this.EventsListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 294);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 180);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Обращения пациента";
            // 
            // EventsViewCheckBox
            // 
            this.EventsViewCheckBox.AutoSize = true;
            this.EventsViewCheckBox.Location = new System.Drawing.Point(431, 9);
            this.EventsViewCheckBox.Name = "EventsViewCheckBox";
            this.EventsViewCheckBox.Size = new System.Drawing.Size(183, 20);
            this.EventsViewCheckBox.TabIndex = 0;
            this.EventsViewCheckBox.TabStop = false;
            this.EventsViewCheckBox.Text = "Отображать все случаи";
            this.EventsViewCheckBox.UseVisualStyleBackColor = true;
            this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // EventsListView
            // 
            this.EventsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventsListView.BackColor = System.Drawing.SystemColors.Window;
            this.EventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader1,
            this.columnHeader3});
            this.EventsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.EventsListView.FullRowSelect = true;
            this.EventsListView.GridLines = true;
            this.EventsListView.HideSelection = false;
            this.EventsListView.Location = new System.Drawing.Point(3, 35);
            this.EventsListView.MultiSelect = false;
            this.EventsListView.Name = "EventsListView";
            this.EventsListView.SelectedObject = null;
            this.EventsListView.ShowItemToolTips = true;
            this.EventsListView.Size = new System.Drawing.Size(610, 142);
            this.EventsListView.StyleType = null;
            this.EventsListView.TabIndex = 1;
            this.EventsListView.UseCompatibleStateImageBehavior = false;
            this.EventsListView.View = System.Windows.Forms.View.Details;
            this.EventsListView.ViewFilter = null;
            this.EventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnAdd);
            this.EventsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnOpen);
            this.EventsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EventsListView_OnDel);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата обращения";
            this.columnHeader2.Width = 119;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата госпитализации";
            this.columnHeader4.Width = 114;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Номер и.б.";
            this.columnHeader8.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата закрытия";
            this.columnHeader3.Width = 117;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Отделение";
            this.columnHeader1.Width = 174;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(299, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Ins - открыть новый случай стационарного обслуживания";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(556, 265);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Исправить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 262);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезни" +
    "";
            // 
            // FastFirstStepForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(643, 479);
            this.MinimumSize = new System.Drawing.Size(643, 479);
            this.Name = "FastFirstStepForm";
            this.Size = new System.Drawing.Size(643, 479);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView EventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.CheckBox EventsViewCheckBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
    }
}
