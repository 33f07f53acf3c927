/*
 * Builds an editing panel for an ENTRY_CHANNEL_TIME object, with begin and end time boxes shown as
 * HH:mm, a name text box, and a two-column list of its entry channel directors with add and delete
 * links. The constructor lays out the controls through InitializeComponent. The CustomInitControls
 * override then gives each control a data path on the object and passes it to Connect.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Context;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class EntryChannelTimeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label BeginTimeLabel;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private System.Windows.Forms.Label EndTimeLabel;
        private PriteTra.UI.VCLibDateBox EndTimeVCLibDateBox;
        private System.Windows.Forms.GroupBox DirectorsGroupBox;
        private PriteTra.UI.VCLibListView EntryChannelDirectorsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.LinkLabel DelEntryChannelTimeLinkLabel;
        private System.Windows.Forms.LinkLabel AddEntryChannelTimeLinkLabel;

        /// <summary>
        /// Casts the base form's current object, so a value of any other non-null type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        private ENTRY_CHANNEL_TIME EntryChannelTime
        {
            get { return (ENTRY_CHANNEL_TIME)this.DataObjectAtPath; }
        }

        public EntryChannelTimeForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Every control gets its path before it is passed to Connect, and the list view is
        /// configured the same way.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.BeginTimeVCLibDateBox.SetDataPath(ENTRY_CHANNEL_TIME.siaBeginTime);
            this.Connect(this.BeginTimeVCLibDateBox);

            this.EndTimeVCLibDateBox.SetDataPath(ENTRY_CHANNEL_TIME.siaEndTime);
            this.Connect(this.EndTimeVCLibDateBox);

            this.NameDbcTextBox.SetDataPath(ENTRY_CHANNEL_TIME.siaName);
            this.Connect(this.NameDbcTextBox);

            this.EntryChannelDirectorsVcLibListView.SetDataPath(new Path(ENTRY_CHANNEL_TIME.sicEntryChannelDirectors));
            // These paths are read from each director item, not from the time object. They are
            // listed in the same order as the two column headers added in InitializeComponent.
            this.EntryChannelDirectorsVcLibListView.Attributes =
                new PathsList(
                    new Path(ENTRY_CHANNEL_DIRECTOR.sichDirectorType),
                    new Path(ENTRY_CHANNEL_DIRECTOR.siaDirector));                
            this.Connect(this.EntryChannelDirectorsVcLibListView);
            // The designer-created link labels become the list view's add and delete triggers.
            this.EntryChannelDirectorsVcLibListView.SetAddButton((Control)this.AddEntryChannelTimeLinkLabel);
            this.EntryChannelDirectorsVcLibListView.SetDelButton((Control)this.DelEntryChannelTimeLinkLabel);
            this.EntryChannelDirectorsVcLibListView.FormContext = "registry";            
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Designer components are released only on an explicit Dispose, not from the
            // finalizer. The base form always runs its own cleanup afterwards.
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
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndTimeLabel = new System.Windows.Forms.Label();
            this.EndTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectorsGroupBox = new System.Windows.Forms.GroupBox();
            this.EntryChannelDirectorsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DelEntryChannelTimeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddEntryChannelTimeLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.DirectorsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(11, 69);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Наименование";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(163, 65);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 5;
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(11, 13);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(44, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Начало";
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(163, 13);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(68, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 1;
            // 
            // EndTimeLabel
            // 
            this.EndTimeLabel.AutoSize = true;
            this.EndTimeLabel.Location = new System.Drawing.Point(11, 41);
            this.EndTimeLabel.Name = "EndTimeLabel";
            this.EndTimeLabel.Size = new System.Drawing.Size(62, 13);
            this.EndTimeLabel.TabIndex = 2;
            this.EndTimeLabel.Text = "Окончание";
            // 
            // EndTimeVCLibDateBox
            // 
            this.EndTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndTimeVCLibDateBox.ButtonVisible = false;
            this.EndTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.EndTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EndTimeVCLibDateBox.Location = new System.Drawing.Point(163, 39);
            this.EndTimeVCLibDateBox.Name = "EndTimeVCLibDateBox";
            this.EndTimeVCLibDateBox.Size = new System.Drawing.Size(68, 20);
            this.EndTimeVCLibDateBox.TabIndex = 3;
            // 
            // DirectorsGroupBox
            // 
            this.DirectorsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DirectorsGroupBox.Controls.Add(this.EntryChannelDirectorsVcLibListView);
            this.DirectorsGroupBox.Controls.Add(this.DelEntryChannelTimeLinkLabel);
            this.DirectorsGroupBox.Controls.Add(this.AddEntryChannelTimeLinkLabel);
            this.DirectorsGroupBox.Location = new System.Drawing.Point(14, 101);
            this.DirectorsGroupBox.Name = "DirectorsGroupBox";
            this.DirectorsGroupBox.Size = new System.Drawing.Size(373, 160);
            this.DirectorsGroupBox.TabIndex = 6;
            this.DirectorsGroupBox.TabStop = false;
            this.DirectorsGroupBox.Text = "Направители канала записи";
            // 
            // EntryChannelDirectorsVcLibListView
            // 
            this.EntryChannelDirectorsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryChannelDirectorsVcLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.EntryChannelDirectorsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader24});
            this.EntryChannelDirectorsVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.EntryChannelDirectorsVcLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EntryChannelDirectorsVcLibListView.FullRowSelect = true;
            this.EntryChannelDirectorsVcLibListView.GridLines = true;
            this.EntryChannelDirectorsVcLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.EntryChannelDirectorsVcLibListView.HideSelection = false;
            this.EntryChannelDirectorsVcLibListView.Location = new System.Drawing.Point(6, 31);
            this.EntryChannelDirectorsVcLibListView.MultiSelect = false;
            this.EntryChannelDirectorsVcLibListView.Name = "EntryChannelDirectorsVcLibListView";
            this.EntryChannelDirectorsVcLibListView.SelectedObject = null;
            this.EntryChannelDirectorsVcLibListView.ShowItemToolTips = true;
            this.EntryChannelDirectorsVcLibListView.Size = new System.Drawing.Size(361, 123);
            this.EntryChannelDirectorsVcLibListView.StyleType = null;
            this.EntryChannelDirectorsVcLibListView.TabIndex = 8;
            this.EntryChannelDirectorsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.EntryChannelDirectorsVcLibListView.View = System.Windows.Forms.View.Details;
            this.EntryChannelDirectorsVcLibListView.ViewFilter = null;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Тип направителя";
            this.columnHeader23.Width = 110;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Направитель";
            this.columnHeader24.Width = 220;
            // 
            // DelEntryChannelTimeLinkLabel
            // 
            this.DelEntryChannelTimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelEntryChannelTimeLinkLabel.AutoSize = true;
            this.DelEntryChannelTimeLinkLabel.Location = new System.Drawing.Point(316, 15);
            this.DelEntryChannelTimeLinkLabel.Name = "DelEntryChannelTimeLinkLabel";
            this.DelEntryChannelTimeLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelEntryChannelTimeLinkLabel.TabIndex = 7;
            this.DelEntryChannelTimeLinkLabel.TabStop = true;
            this.DelEntryChannelTimeLinkLabel.Text = "Удалить";
            // 
            // AddEntryChannelTimeLinkLabel
            // 
            this.AddEntryChannelTimeLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEntryChannelTimeLinkLabel.AutoSize = true;
            this.AddEntryChannelTimeLinkLabel.Location = new System.Drawing.Point(253, 15);
            this.AddEntryChannelTimeLinkLabel.Name = "AddEntryChannelTimeLinkLabel";
            this.AddEntryChannelTimeLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddEntryChannelTimeLinkLabel.TabIndex = 6;
            this.AddEntryChannelTimeLinkLabel.TabStop = true;
            this.AddEntryChannelTimeLinkLabel.Text = "Добавить";
            // 
            // EntryChannelTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DirectorsGroupBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.EndTimeLabel);
            this.Controls.Add(this.EndTimeVCLibDateBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(398, 271);
            this.Name = "EntryChannelTimeForm";
            this.Size = new System.Drawing.Size(398, 271);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.DirectorsGroupBox.ResumeLayout(false);
            this.DirectorsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
