namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using PriteTra.Common;
    using PriteTra.Controls;
    using PriteTra.Controls.SimpleControls.Common;
    using PriteTra.UI;
    using VCLib.Entities;
    using VCLib.SDProcessing;
	using PriteTra.Controls.SimpleControls;

    public partial class PatientAddressSelectionForm : BaseForm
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
			this.AddressesListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // AddressesListView
            // 
			this.AddressesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ColumnHeader});
			this.AddressesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddressesListView.FullRowSelect = true;
			this.AddressesListView.HeaderImages = null;
			this.AddressesListView.HideSelection = false;
			this.AddressesListView.Location = new System.Drawing.Point(0, 0);
			this.AddressesListView.MultiSelect = false;
			this.AddressesListView.GridLines = true;
			this.AddressesListView.Name = "AddressesListView";
			this.AddressesListView.OwnerDraw = true;
			this.AddressesListView.ShowItemToolTips = true;
			this.AddressesListView.Size = new System.Drawing.Size(490, 314);
			this.AddressesListView.TabIndex = 0;
			this.AddressesListView.UseCompatibleStateImageBehavior = false;
			this.AddressesListView.View = System.Windows.Forms.View.Details;
			this.AddressesListView.DoubleClick += new System.EventHandler(this.AddressesListView_DoubleClick);
			// 
			// ColumnHeader
			// 
			this.ColumnHeader.Text = "Адрес"; 
			this.ColumnHeader.Width = 490;
            // 
            // Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.AddressesListView);
			this.MinimumSize = new System.Drawing.Size(490, 314);
			this.Name = "PatientAddressSelectionForm";
			this.Size = new System.Drawing.Size(490, 314);
            this.ResumeLayout(false);

        }

        #endregion

        private SmartListView AddressesListView;
        private ColumnHeader ColumnHeader;


    }
}
