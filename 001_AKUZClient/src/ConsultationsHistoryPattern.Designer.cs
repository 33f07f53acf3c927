using System.Windows.Forms;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    partial class ConsultationsHistoryPattern
    {
        #region Fields private
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Components private
        private ScallableListView scallableListView1 = null;
        private PriteTra.UI.StandardListForm HistoryStandardList;
        private Panel panel1 = null;
        private WinUIButton Refreshbutton = null;
        private Label label2 = null;
        private Label label1 = null;
        private DateTimePicker dateTimePickerBegin = null;
        private DateTimePicker dateTimePickerEnd = null;
        #endregion

        #region Methods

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

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.HistoryStandardList = new PriteTra.UI.StandardListForm();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Refreshbutton = new VCLib.WinForms.Controls.WinUIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // HistoryStandardList
            // 
            this.HistoryStandardList.AutoRefreshAllowed = false;
            this.HistoryStandardList.AutoScroll = true;
            this.HistoryStandardList.AutoScrollMinSize = new System.Drawing.Size(0, 132);
            this.HistoryStandardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryStandardList.ForceReadOnly = false;
            this.HistoryStandardList.HideSelection = false;
            this.HistoryStandardList.InModalState = true;
            this.HistoryStandardList.Location = new System.Drawing.Point(0, 33);
            this.HistoryStandardList.MinimumSize = new System.Drawing.Size(552, 361);
            this.HistoryStandardList.Name = "HistoryStandardList";
            this.HistoryStandardList.ProcessIndicatorVisible = false;
            this.HistoryStandardList.Size = new System.Drawing.Size(986, 457);
            this.HistoryStandardList.TabIndex = 12;
            this.HistoryStandardList.ItemActivated += new System.EventHandler(this.ListView_DoubleClick);
            this.HistoryStandardList.SelectedItemChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Refreshbutton);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePickerBegin);
            this.panel1.Controls.Add(this.dateTimePickerEnd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 33);
            this.panel1.TabIndex = 13;
            // 
            // Refreshbutton
            // 
            this.Refreshbutton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.Refreshbutton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Refreshbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Refreshbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.Refreshbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Refreshbutton.Border = true;
            this.Refreshbutton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.Refreshbutton.BorderSize = 1F;
            this.Refreshbutton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Refreshbutton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.Refreshbutton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Refreshbutton.FocusedBorder = false;
            this.Refreshbutton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Refreshbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.Refreshbutton.Location = new System.Drawing.Point(427, 6);
            this.Refreshbutton.Name = "Refreshbutton";
            this.Refreshbutton.Radius = 4;
            this.Refreshbutton.Size = new System.Drawing.Size(22, 22);
            this.Refreshbutton.TabIndex = 24;
            this.Refreshbutton.UseVisualStyleBackColor = false;
            this.Refreshbutton.Click += new System.EventHandler(this.Refreshbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(260, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 19;
            this.label2.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 17;
            this.label1.Text = "Диапазон дат:";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(278, 7);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(144, 20);
            this.dateTimePickerEnd.TabIndex = 17;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Location = new System.Drawing.Point(107, 7);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(147, 20);
            this.dateTimePickerBegin.TabIndex = 18;
            this.dateTimePickerBegin.Value = new System.DateTime(2022, 12, 9, 0, 0, 0, 0);
            // 
            // ConsultationsHistoryPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.HistoryStandardList);
            this.Controls.Add(this.panel1);
            this.Name = "ConsultationsHistoryPattern";
            this.Size = new System.Drawing.Size(986, 490);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
