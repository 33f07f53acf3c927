/*
 * Lists the operations collection of a CDA_SECTION_SUR_V4 object in one detail list view that
 * fills a group box. CustomInitControls wraps the collection constant in a Path, sets it as the
 * list's data path and then connects the list to the form, and the typed property casts the object
 * the form holds at its path.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Компонент представление формы "Протокол осмотра в стационаре"
	/// </summary>
	public class CdaSectionSurV4Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcListView2 CdaSurOperationV4sDbcListView2;
		private System.Windows.Forms.GroupBox groupBox1;

		private CDA_SECTION_SUR_V4 CdaSectionSurV4
		{
			get
			{
				return (CDA_SECTION_SUR_V4) DataObjectAtPath;
			}
		}


		#region CustomInit
		/// <summary>
		/// Привязка элементов управления к объекту представления с дочерними объектами
		/// </summary>
		protected override void CustomInitControls()
		{
			CdaSurOperationV4sDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_V4.sicCdaSurOperationV4s));
			Connect(CdaSurOperationV4sDbcListView2);
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		public CdaSectionSurV4Form()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Only MinimumSize is set, to 490x210, so the panel can grow past that size. The group box
		/// and the list both dock Fill, so they stretch with it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionSurV4Form));
			this.CdaSurOperationV4sDbcListView2 = new DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CdaSurOperationV4sDbcListView2
			// 
			this.CdaSurOperationV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurOperationV4sDbcListView2.ForceReadOnly = false;
			this.CdaSurOperationV4sDbcListView2.FullRowSelect = true;
			this.CdaSurOperationV4sDbcListView2.GridLines = true;
			this.CdaSurOperationV4sDbcListView2.HideSelection = false;
			this.CdaSurOperationV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaSurOperationV4sDbcListView2.Name = "CdaSurOperationV4sDbcListView2";
			this.CdaSurOperationV4sDbcListView2.SelectedObject = null;
			this.CdaSurOperationV4sDbcListView2.ShowItemToolTips = true;
			this.CdaSurOperationV4sDbcListView2.Size = new System.Drawing.Size(484, 191);
			this.CdaSurOperationV4sDbcListView2.StyleType = null;
			this.CdaSurOperationV4sDbcListView2.TabIndex = 5;
			this.CdaSurOperationV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSurOperationV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.CdaSurOperationV4sDbcListView2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(490, 210);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Операции";
			// 
			// CdaSectionSurV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBox1);
			this.FetchMode = default(FetchMode);
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionSurV4Form";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
