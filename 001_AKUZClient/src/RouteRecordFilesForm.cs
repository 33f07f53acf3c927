/*
 * Lists the files attached to a ROUTE_RECORD. The list view is bound through the record's
 * ROUTE_RECORD_FILES relation. Adding and deleting are turned off, and opening an item hands the
 * selected FILE to DoctorClientModule.OpenDocument.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Список файлов
	/// </summary>
	public class RouteRecordFilesForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcListView2 FilesListView;
		
		#region Свойства
		private ROUTE_RECORD RouteRecord
		{
			get { return (ROUTE_RECORD)DataObjectAtPath; }
		}
		#endregion

		public RouteRecordFilesForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// обходим связь ROUTE_RECORD.ROUTE_RECORD_FILES
			FilesListView.SetDataPath( new Path( AKUZ.Entities.ROUTE_RECORD.sicRouteRecordFiles ) );
			Connect(FilesListView);
			
		}
		
		/// <summary>
		/// Wired to the list's OnOpen event; the selected object is cast to FILE, so any other
		/// selected type throws.
		/// </summary>
		void FileListView_ItemActivate(object sender, EventArgs e)
		{
			DoctorClientModule.OpenDocument((FILE)FilesListView.SelectedObject);
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.FilesListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1
			//
			this.groupBox1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.FilesListView);
			this.groupBox1.Location = new System.Drawing.Point(0, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(491, 227);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Прикрепленные файлы";
			//
			// FilesListView
			//
			this.FilesListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.FilesListView.CanAddObjects = false;
			this.FilesListView.CanDeleteObjects = false;
			this.FilesListView.CanOpenObjects = true;
			this.FilesListView.ForceReadOnly = false;
			this.FilesListView.FullRowSelect = true;
			this.FilesListView.GridLines = true;
			this.FilesListView.HideSelection = false;
			this.FilesListView.ListContext = "ChildList";
			this.FilesListView.Location = new System.Drawing.Point(6, 19);
			this.FilesListView.MultiSelect = false;
			this.FilesListView.Name = "FilesListView";
			this.FilesListView.SelectedObject = null;
			this.FilesListView.ShowItemToolTips = true;
			this.FilesListView.Size = new System.Drawing.Size(479, 202);
			this.FilesListView.StyleType = null;
			this.FilesListView.TabIndex = 0;
			this.FilesListView.UseCompatibleStateImageBehavior = false;
			this.FilesListView.View = System.Windows.Forms.View.Details;
			this.FilesListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FileListView_ItemActivate);
			//
			// RouteRecordFilesForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(494, 230);
			this.Name = "RouteRecordFilesForm";
			this.Size = new System.Drawing.Size(494, 230);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
