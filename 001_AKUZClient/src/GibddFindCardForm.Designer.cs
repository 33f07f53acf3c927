using PriteTra.UI;
using System.Collections.Generic;
using PriteTra.Data;
namespace AKUZ.Client
{
    partial class GibddFindCardForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SpravkaListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SpravkaListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 288);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 180);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Справки";
            // 
            // SpravkaListView
            // 
            this.SpravkaListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.SpravkaListView.BackColor = System.Drawing.SystemColors.Window;
            this.SpravkaListView.CanOpenObjects = false;
            this.SpravkaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader5});
            this.SpravkaListView.FocusColor = System.Drawing.SystemColors.Info;
            this.SpravkaListView.FullRowSelect = true;
            this.SpravkaListView.GridLines = true;
            this.SpravkaListView.HideSelection = false;
            this.SpravkaListView.Location = new System.Drawing.Point(6, 21);
            this.SpravkaListView.MultiSelect = false;
            this.SpravkaListView.Name = "SpravkaListView";
            this.SpravkaListView.SelectedObject = null;
            this.SpravkaListView.ShowItemToolTips = true;
            this.SpravkaListView.Size = new System.Drawing.Size(607, 153);
            this.SpravkaListView.StyleType = null;
            this.SpravkaListView.TabIndex = 2;
            this.SpravkaListView.TabStop = false;
            this.SpravkaListView.UseCompatibleStateImageBehavior = false;
            this.SpravkaListView.View = System.Windows.Forms.View.Details;
            this.SpravkaListView.ViewFilter = null;
            this.SpravkaListView.CanOpenObjects = true;
            this.SpravkaListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SpravkaListView_OnAdd);
            this.SpravkaListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.SpravkaListView_OnDel);
            this.SpravkaListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.SpravkaListView_OnOpen);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата выдачи";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "МО";
            this.columnHeader5.Width = 300;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 262);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(455, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "* - АК?????? -поиск по номеру амб.карты, ИБ?????? -поиск по номеру истории болезни";
            // 
            // GibddFindCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(643, 473);
            this.MinimumSize = new System.Drawing.Size(643, 473);
            this.Name = "GibddFindCardForm";
            this.Size = new System.Drawing.Size(643, 473);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        protected VCLibListView SpravkaListView;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label9;
    }
}
