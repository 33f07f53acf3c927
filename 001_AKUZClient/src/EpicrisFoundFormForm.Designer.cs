namespace AKUZ.Client
{
  partial class EpicrisFoundFormForm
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
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.movEventlistView = new PriteTra.Controls.SimpleControls.SmartListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.EventsViewCheckBox = new System.Windows.Forms.CheckBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.movEventlistView);
      this.groupBox1.Controls.Add(this.EventsViewCheckBox);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.groupBox1.Location = new System.Drawing.Point(12, 288);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(619, 180);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Обращения пациента";
      // 
      // movEventlistView
      // 
      this.movEventlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
      this.movEventlistView.FullRowSelect = true;
      this.movEventlistView.GridLines = true;
      this.movEventlistView.Location = new System.Drawing.Point(6, 37);
      this.movEventlistView.Name = "movEventlistView";
      this.movEventlistView.Size = new System.Drawing.Size(607, 137);
      this.movEventlistView.TabIndex = 1;
      this.movEventlistView.UseCompatibleStateImageBehavior = false;
      this.movEventlistView.View = System.Windows.Forms.View.Details;
      this.movEventlistView.ItemActivate += new System.EventHandler(this.movEventlistView_ItemActivate);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "№ истории";
      this.columnHeader1.Width = 115;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Дата поступления";
      this.columnHeader2.Width = 176;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "Дата выписки";
      this.columnHeader3.Width = 158;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Наличие эпикриза";
      this.columnHeader4.Width = 139;
      // 
      // EventsViewCheckBox
      // 
      this.EventsViewCheckBox.AutoSize = true;
      this.EventsViewCheckBox.Location = new System.Drawing.Point(390, 12);
      this.EventsViewCheckBox.Name = "EventsViewCheckBox";
      this.EventsViewCheckBox.Size = new System.Drawing.Size(224, 20);
      this.EventsViewCheckBox.TabIndex = 0;
      this.EventsViewCheckBox.TabStop = false;
      this.EventsViewCheckBox.Text = "Отображать закрытые случаи";
      this.EventsViewCheckBox.UseVisualStyleBackColor = true;
      this.EventsViewCheckBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // button1
      // 
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Location = new System.Drawing.Point(556, 259);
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
      // EpicrisFoundFormForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label9);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.groupBox1);
      this.FetchMode = PriteTra.UI.FetchMode.None;
      this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
      this.MaximumSize = new System.Drawing.Size(643, 473);
      this.MinimumSize = new System.Drawing.Size(643, 473);
      this.Name = "EpicrisFoundFormForm";
      this.Size = new System.Drawing.Size(643, 473);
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
    private System.Windows.Forms.CheckBox EventsViewCheckBox;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private PriteTra.Controls.SimpleControls.SmartListView movEventlistView;
  }
}
