/*
 * Shows the two child collections of a CDA_SECTION_SUM_V4 object as two stacked detail list views
 * in a fixed-size panel. The constructor builds the controls, and the CustomInitControls override
 * gives each list the path of its collection and then registers it with the form through Connect.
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
	public class CdaSectionSumV4Form : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private DbcListView2 CdaSumMedicamentV4sDbcListView2;
		private System.Windows.Forms.GroupBox groupBox2;
		private DbcListView2 CdaSumNonMedicamentV4sDbcListView2;

	    private CDA_SECTION_SUM_V4 CdaSectionSumV4
		{
			get
			{
				// An explicit cast: a null object comes back as null, and an object of any other
				// type throws InvalidCastException.
				return (CDA_SECTION_SUM_V4) DataObjectAtPath;
			}
		}

		#region CustomInit
		/// <summary>
		/// Привязка элементов управления к объекту представления с дочерними объектами
		/// </summary>
		protected override void CustomInitControls()
		{
			CdaSumMedicamentV4sDbcListView2.SetDataPath(CDA_SECTION_SUM_V4.sicCdaSumMedicamentV4s);
			Connect(CdaSumMedicamentV4sDbcListView2);
			CdaSumNonMedicamentV4sDbcListView2.SetDataPath(CDA_SECTION_SUM_V4.sicCdaSumNonMedicamentV4s);
			Connect(CdaSumNonMedicamentV4sDbcListView2);
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is created in InitializeComponent, and the null check still lets
			// Dispose run if it never was.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		public CdaSectionSumV4Form()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Minimum, maximum and current size are all 406x387, so the panel cannot be resized. The
		/// group boxes are not docked but placed by hand: the first at y 0 with height 188, the
		/// second at y 194, so it ends at 382 inside the 387 height.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionSumV4Form));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CdaSumMedicamentV4sDbcListView2 = new DbcListView2();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CdaSumNonMedicamentV4sDbcListView2 = new DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.CdaSumMedicamentV4sDbcListView2);
			this.groupBox1.Location = new System.Drawing.Point(3, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(397, 188);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Назначенные препараты";
			// 
			// CdaSumMedicamentV4sDbcListView2
			// 
			this.CdaSumMedicamentV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSumMedicamentV4sDbcListView2.ForceReadOnly = false;
			this.CdaSumMedicamentV4sDbcListView2.FullRowSelect = true;
			this.CdaSumMedicamentV4sDbcListView2.GridLines = true;
			this.CdaSumMedicamentV4sDbcListView2.HideSelection = false;
			this.CdaSumMedicamentV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaSumMedicamentV4sDbcListView2.Name = "CdaSumMedicamentV4sDbcListView2";
			this.CdaSumMedicamentV4sDbcListView2.SelectedObject = null;
			this.CdaSumMedicamentV4sDbcListView2.ShowItemToolTips = true;
			this.CdaSumMedicamentV4sDbcListView2.Size = new System.Drawing.Size(391, 169);
			this.CdaSumMedicamentV4sDbcListView2.StyleType = null;
			this.CdaSumMedicamentV4sDbcListView2.TabIndex = 5;
			this.CdaSumMedicamentV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSumMedicamentV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox2
			// 
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.CdaSumNonMedicamentV4sDbcListView2);
			this.groupBox2.Location = new System.Drawing.Point(3, 194);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(397, 188);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Немедикаментозное лечение";
			// 
			// CdaSumNonMedicamentV4sDbcListView2
			// 
			this.CdaSumNonMedicamentV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSumNonMedicamentV4sDbcListView2.ForceReadOnly = false;
			this.CdaSumNonMedicamentV4sDbcListView2.FullRowSelect = true;
			this.CdaSumNonMedicamentV4sDbcListView2.GridLines = true;
			this.CdaSumNonMedicamentV4sDbcListView2.HideSelection = false;
			this.CdaSumNonMedicamentV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.CdaSumNonMedicamentV4sDbcListView2.Name = "CdaSumNonMedicamentV4sDbcListView2";
			this.CdaSumNonMedicamentV4sDbcListView2.SelectedObject = null;
			this.CdaSumNonMedicamentV4sDbcListView2.ShowItemToolTips = true;
			this.CdaSumNonMedicamentV4sDbcListView2.Size = new System.Drawing.Size(391, 169);
			this.CdaSumNonMedicamentV4sDbcListView2.StyleType = null;
			this.CdaSumNonMedicamentV4sDbcListView2.TabIndex = 5;
			this.CdaSumNonMedicamentV4sDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSumNonMedicamentV4sDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionSumV4Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FetchMode = default(FetchMode);
			this.MaximumSize = new System.Drawing.Size(406, 387);
			this.MinimumSize = new System.Drawing.Size(406, 387);
			this.Name = "CdaSectionSumV4Form";
			this.Size = new System.Drawing.Size(406, 387);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
