/*
 * Editing panel for a ROOM_ISSUE_PLACE record. It holds a name text box, a link box that picks the
 * room, and a storages list inside a group box that resizes with the form. CustomInitControls
 * binds the name and storages through attribute constants declared on ISSUE_PLACE and the room
 * through one declared on ROOM_ISSUE_PLACE, then passes each control to Connect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.ORM;
using PriteTra.UI;
using AKUZ.Entities;
using STOR.Entities;
using PriteTra.Common;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.Client;

namespace AKUZ.Client
{
	public class RoomIssuePlaceForm : AKUZDataForm
    {
        #region Controls' declarations
        private PriteTra.UI.VCLibLinkBox RoomVCLibLinkBox;
        private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label RoomLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.VCLibListView StoragesListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.ComponentModel.IContainer components;
		#endregion

        #region Properties
        /// <summary>
        /// Typed view of the current data object. The explicit cast throws InvalidCastException if
        /// the form holds an object of another entity type.
        /// </summary>
        private ROOM_ISSUE_PLACE RoomIssuePlace
        {
            get { return (ROOM_ISSUE_PLACE)DataObjectAtPath; }
        }
		#endregion

        #region Constructors and Destructor
        public RoomIssuePlaceForm()
        {
            InitializeComponent();
        }
		#endregion

        #region Form Initialization
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(ISSUE_PLACE.siaName);
            Connect(NameDbcTextBox);

            // The list view is given a Path object wrapping the collection constant, while the
            // other two controls take the constant directly. InitializeComponent sets
            // CanAddObjects and CanDeleteObjects to false for this list.
            StoragesListView.SetDataPath(new Path(ISSUE_PLACE.sicStorages));
            Connect(StoragesListView);

            RoomVCLibLinkBox.SetDataPath(ROOM_ISSUE_PLACE.sipRoom);
            Connect(RoomVCLibLinkBox);
        }
        #endregion

        #region Clean Up Any Resources Being Used
        /// <summary>
        /// components is never assigned in InitializeComponent, so it may be null and is checked
        /// first. base.Dispose is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.NameLabel = new System.Windows.Forms.Label();
            this.RoomLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RoomVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.StoragesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Text = "Название:";
            // 
            // RoomLabel
            // 
            this.RoomLabel.AutoSize = true;
            this.RoomLabel.Location = new System.Drawing.Point(3, 32);
            this.RoomLabel.Name = "RoomLabel";
            this.RoomLabel.Size = new System.Drawing.Size(52, 13);
            this.RoomLabel.TabIndex = 4;
            this.RoomLabel.Text = "Кабинет:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(83, 6);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(386, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // RoomVCLibLinkBox
            // 
            this.RoomVCLibLinkBox.EnteredText = "";
            this.RoomVCLibLinkBox.Location = new System.Drawing.Point(83, 32);
            this.RoomVCLibLinkBox.Name = "RoomVCLibLinkBox";
            this.RoomVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.RoomVCLibLinkBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.StoragesListView);
            this.groupBox1.Location = new System.Drawing.Point(6, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 235);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Склады";
            // 
            // StoragesListView
            // 
            this.StoragesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StoragesListView.BackColor = System.Drawing.SystemColors.Info;
            this.StoragesListView.CanAddObjects = false;
            this.StoragesListView.CanDeleteObjects = false;
            this.StoragesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7});
            this.StoragesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.StoragesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StoragesListView.FullRowSelect = true;
            this.StoragesListView.GridLines = true;
            this.StoragesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.StoragesListView.HideSelection = false;
            this.StoragesListView.Location = new System.Drawing.Point(5, 16);
            this.StoragesListView.MultiSelect = false;
            this.StoragesListView.Name = "StoragesListView";
            this.StoragesListView.SelectedObject = null;
            this.StoragesListView.ShowItemToolTips = true;
            this.StoragesListView.Size = new System.Drawing.Size(442, 213);
            this.StoragesListView.StyleType = null;
            this.StoragesListView.TabIndex = 1;
            this.StoragesListView.UseCompatibleStateImageBehavior = false;
            this.StoragesListView.View = System.Windows.Forms.View.Details;
            this.StoragesListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Номер";
            this.columnHeader6.Width = 68;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Название";
            this.columnHeader7.Width = 199;
            // 
            // RoomIssuePlaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.RoomLabel);
            this.Controls.Add(this.RoomVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(472, 278);
            this.Name = "RoomIssuePlaceForm";
            this.Size = new System.Drawing.Size(472, 305);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
      
    }
}
