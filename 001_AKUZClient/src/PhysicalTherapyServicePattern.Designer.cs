using AKUZ.Client;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    partial class PhysicalTherapyServicePattern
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
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1475, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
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
            this.scallableListView1.Size = new System.Drawing.Size(1472, 445);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Услуга";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Расписание";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Записано на сегодня";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Прошло на текущее время";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Отменено";
            // 
            // PhysicalTherapyServicePattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "PhysicalTherapyServicePattern";
            this.Size = new System.Drawing.Size(1475, 472);
            this.ResumeLayout(false);

        }

        #endregion

        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;

    }
}
