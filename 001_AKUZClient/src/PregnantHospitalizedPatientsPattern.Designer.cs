using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Reporting.Parameters;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common.Interfaces;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    partial class PregnantHospitalizedPatientsPattern
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new SearchControl();
            this.scallableListView1 = new ScallableListView();
            this.PatientsInDispScallableListView = new ScallableListView();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.customFiltersControl1 = new CustomFiltersControl();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = Color.Transparent;
            this.searchControl1.Dock = DockStyle.Top;
            this.searchControl1.Location = new Point(0, 40);
            this.searchControl1.MaximumSize = new Size(2000, 27);
            this.searchControl1.MinimumSize = new Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new Size(1030, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = BorderStyle.FixedSingle;
            this.scallableListView1.Dock = DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = View.Details;
            // 
            // PatientsInDispScallableListView
            // 
            this.PatientsInDispScallableListView.BorderStyle = BorderStyle.FixedSingle;
            this.PatientsInDispScallableListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader9,
            this.columnHeader5,
            this.columnHeader8,
            this.columnHeader7,
            this.columnHeader11});
            this.PatientsInDispScallableListView.Dock = DockStyle.Fill;
            this.PatientsInDispScallableListView.EditorMode = false;
            this.PatientsInDispScallableListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.PatientsInDispScallableListView.FullRowSelect = true;
            this.PatientsInDispScallableListView.GridLines = true;
            this.PatientsInDispScallableListView.GroupItemByColor = false;
            this.PatientsInDispScallableListView.HideSelection = false;
            this.PatientsInDispScallableListView.Location = new Point(0, 67);
            this.PatientsInDispScallableListView.MultiSelect = false;
            this.PatientsInDispScallableListView.Name = "PatientsInDispScallableListView";
            this.PatientsInDispScallableListView.OwnerDraw = true;
            this.PatientsInDispScallableListView.ShowItemToolTips = true;
            this.PatientsInDispScallableListView.Size = new Size(1030, 420);
            this.PatientsInDispScallableListView.TabIndex = 3;
            this.PatientsInDispScallableListView.UseCompatibleStateImageBehavior = false;
            this.PatientsInDispScallableListView.View = View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Индикаторы риска";
            this.columnHeader4.Width = 51;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Срок в неделях";
            this.columnHeader6.Width = 78;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 144;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "МКБ";
            this.columnHeader9.Width = 101;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата постановки";
            this.columnHeader5.Width = 118;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата последнего осмотра";
            this.columnHeader8.Width = 89;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Акушерские риски";
            this.columnHeader7.Width = 131;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "MO";
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.Dock = DockStyle.Top;
            this.customFiltersControl1.Location = new Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new Size(1030, 40);
            this.customFiltersControl1.TabIndex = 11;
            // 
            // PregnantHospitalizedPatientsPattern
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.PatientsInDispScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.Name = "PregnantHospitalizedPatientsPattern";
            this.Size = new Size(1030, 487);
            this.ResumeLayout(false);

        }

        #endregion

        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView PatientsInDispScallableListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader11;
        private CustomFiltersControl customFiltersControl1;
    }
}
