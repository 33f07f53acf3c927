using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for AppointmentSelectorRemoteReferralForm.
	/// </summary>
	partial class AppointmentSelectorRemoteReferralForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.RemoteDirectionIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RemoteEntriesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.DeleteRemoteEntryLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoteEntryLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RouteRecordsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RemoteDirectionIDDbcTextBox
            // 
            this.RemoteDirectionIDDbcTextBox.ForceReadOnly = true;
            this.RemoteDirectionIDDbcTextBox.Location = new System.Drawing.Point(4, 12);
            this.RemoteDirectionIDDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RemoteDirectionIDDbcTextBox.Name = "RemoteDirectionIDDbcTextBox";
            this.RemoteDirectionIDDbcTextBox.Size = new System.Drawing.Size(392, 23);
            this.RemoteDirectionIDDbcTextBox.TabIndex = 0;
            // 
            // RemoteEntriesListView
            // 
            this.RemoteEntriesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoteEntriesListView.BackColor = System.Drawing.SystemColors.Window;
            this.RemoteEntriesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemoteEntriesListView.CanAddObjects = false;
            this.RemoteEntriesListView.CanDeleteObjects = false;
            this.RemoteEntriesListView.CanOpenObjects = false;
            this.RemoteEntriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader27,
            this.columnHeader28});
            this.RemoteEntriesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.RemoteEntriesListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RemoteEntriesListView.FullRowSelect = true;
            this.RemoteEntriesListView.GridLines = true;
            this.RemoteEntriesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RemoteEntriesListView.HideSelection = false;
            this.RemoteEntriesListView.Location = new System.Drawing.Point(4, 43);
            this.RemoteEntriesListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RemoteEntriesListView.MultiSelect = false;
            this.RemoteEntriesListView.Name = "RemoteEntriesListView";
            this.RemoteEntriesListView.SelectedObject = null;
            this.RemoteEntriesListView.ShowItemToolTips = true;
            this.RemoteEntriesListView.Size = new System.Drawing.Size(905, 142);
            this.RemoteEntriesListView.StyleType = null;
            this.RemoteEntriesListView.TabIndex = 3;
            this.RemoteEntriesListView.UseCompatibleStateImageBehavior = false;
            this.RemoteEntriesListView.View = System.Windows.Forms.View.Details;
            this.RemoteEntriesListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Время";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Номер талона";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Врач";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Специальность";
            this.columnHeader27.Width = 120;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Место приема";
            this.columnHeader28.Width = 190;
            // 
            // DeleteRemoteEntryLinkLabel
            // 
            this.DeleteRemoteEntryLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteRemoteEntryLinkLabel.AutoSize = true;
            this.DeleteRemoteEntryLinkLabel.Location = new System.Drawing.Point(841, 15);
            this.DeleteRemoteEntryLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DeleteRemoteEntryLinkLabel.Name = "DeleteRemoteEntryLinkLabel";
            this.DeleteRemoteEntryLinkLabel.Size = new System.Drawing.Size(51, 15);
            this.DeleteRemoteEntryLinkLabel.TabIndex = 2;
            this.DeleteRemoteEntryLinkLabel.TabStop = true;
            this.DeleteRemoteEntryLinkLabel.Text = "Удалить";
            this.DeleteRemoteEntryLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteRemoteEntryLinkLabel_LinkClicked);
            // 
            // RemoteEntryLinkLabel
            // 
            this.RemoteEntryLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoteEntryLinkLabel.AutoSize = true;
            this.RemoteEntryLinkLabel.Location = new System.Drawing.Point(755, 15);
            this.RemoteEntryLinkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RemoteEntryLinkLabel.Name = "RemoteEntryLinkLabel";
            this.RemoteEntryLinkLabel.Size = new System.Drawing.Size(57, 15);
            this.RemoteEntryLinkLabel.TabIndex = 1;
            this.RemoteEntryLinkLabel.TabStop = true;
            this.RemoteEntryLinkLabel.Text = "Записать";
            this.RemoteEntryLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoteEntryLinkLabel_LinkClicked);
            // 
            // RouteRecordsVcLibListView
            // 
            this.RouteRecordsVcLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.RouteRecordsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RouteRecordsVcLibListView.CanAddObjects = false;
            this.RouteRecordsVcLibListView.CanDeleteObjects = false;
            this.RouteRecordsVcLibListView.CanOpenObjects = false;
            this.RouteRecordsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.RouteRecordsVcLibListView.Dock = System.Windows.Forms.DockStyle.Top;
            this.RouteRecordsVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.RouteRecordsVcLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RouteRecordsVcLibListView.FullRowSelect = true;
            this.RouteRecordsVcLibListView.GridLines = true;
            this.RouteRecordsVcLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RouteRecordsVcLibListView.HideSelection = false;
            this.RouteRecordsVcLibListView.Location = new System.Drawing.Point(0, 0);
            this.RouteRecordsVcLibListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RouteRecordsVcLibListView.MultiSelect = false;
            this.RouteRecordsVcLibListView.Name = "RouteRecordsVcLibListView";
            this.RouteRecordsVcLibListView.SelectedObject = null;
            this.RouteRecordsVcLibListView.ShowItemToolTips = true;
            this.RouteRecordsVcLibListView.Size = new System.Drawing.Size(913, 187);
            this.RouteRecordsVcLibListView.StyleType = null;
            this.RouteRecordsVcLibListView.TabIndex = 2;
            this.RouteRecordsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.RouteRecordsVcLibListView.View = System.Windows.Forms.View.Details;
            this.RouteRecordsVcLibListView.ViewFilter = null;
            this.RouteRecordsVcLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordsVcLibListView_OnDel);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата записи";
            this.columnHeader5.Width = 94;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Услуга/Специальность";
            this.columnHeader6.Width = 345;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Диагноз";
            this.columnHeader7.Width = 217;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 187);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(913, 27);
            this.label1.TabIndex = 6;
            this.label1.Text = "Удаленное направление";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RemoteEntriesListView);
            this.panel1.Controls.Add(this.RemoteDirectionIDDbcTextBox);
            this.panel1.Controls.Add(this.DeleteRemoteEntryLinkLabel);
            this.panel1.Controls.Add(this.RemoteEntryLinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 214);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(913, 188);
            this.panel1.TabIndex = 7;
            // 
            // AppointmentSelectorRemoteReferralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RouteRecordsVcLibListView);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "AppointmentSelectorRemoteReferralForm";
            this.Size = new System.Drawing.Size(913, 402);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private PriteTra.UI.DbcTextBox RemoteDirectionIDDbcTextBox;
        private PriteTra.UI.VCLibListView RemoteEntriesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.LinkLabel DeleteRemoteEntryLinkLabel;
        private System.Windows.Forms.LinkLabel RemoteEntryLinkLabel;
        private PriteTra.UI.VCLibListView RouteRecordsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
	}
}
