/*
 * Edits a services-rendered record: a number box holds the count of services, and a details-view
 * list shows the medical-service entries. CustomInitControls binds the box to the siaServicesCount
 * attribute and the list to the sicCdaMedicalServiceInfos collection, then connects each control
 * to the form.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Metamodel;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionServicesRenderedForm.
	/// </summary>
	public class CdaSectionServicesRenderedForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Typed view of DataObjectAtPath; the direct cast throws if the bound object is of another
		/// type.
		/// </summary>
		private CDA_SECTION_SERVICES_RENDERED CdaSectionServicesRendered
		{
			get { return (CDA_SECTION_SERVICES_RENDERED)this.DataObjectAtPath; }
		}

		#endregion Properties

		#region Constructor

		public CdaSectionServicesRenderedForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion Constructor

		protected override void CustomInitControls()
		{
			// Each control gets its data path and is connected before the next one is handled; the
			// two bindings do not depend on each other.
			this.ServicesCountAKUZNumBox.SetDataPath(CDA_SECTION_SERVICES_RENDERED.siaServicesCount);
			this.Connect(ServicesCountAKUZNumBox);

			this.CdaMedicalServiceInfosDbcListView2.SetDataPath(CDA_SECTION_SERVICES_RENDERED.sicCdaMedicalServiceInfos);
			this.Connect(CdaMedicalServiceInfosDbcListView2);
		}

		#region Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent limits this box to 0 through 100, built from the decimal bit arrays
		/// {0,0,0,0} and {100,0,0,0}, and sets Editing to false at start.
		/// </summary>
		private PriteTra.UI.AKUZNumBox ServicesCountAKUZNumBox;
		private PriteTra.UI.DbcListView2 CdaMedicalServiceInfosDbcListView2;
		private System.Windows.Forms.Label ServicesCountLabel;
		private System.Windows.Forms.Label CdaMedicalServiceInfosLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.ServicesCountLabel = new System.Windows.Forms.Label();
			this.CdaMedicalServiceInfosLabel = new System.Windows.Forms.Label();
			this.ServicesCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaMedicalServiceInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ServicesCountLabel
			// 
			this.ServicesCountLabel.AutoSize = true;
			this.ServicesCountLabel.BackColor = System.Drawing.Color.Transparent;
			this.ServicesCountLabel.Location = new System.Drawing.Point(12, 18);
			this.ServicesCountLabel.Name = "ServicesCountLabel";
			this.ServicesCountLabel.Size = new System.Drawing.Size(241, 13);
			this.ServicesCountLabel.TabIndex = 4;
			this.ServicesCountLabel.Text = "Количество выполненных медицинских услуг:";
			// 
			// CdaMedicalServiceInfosLabel
			// 
			this.CdaMedicalServiceInfosLabel.AutoSize = true;
			this.CdaMedicalServiceInfosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaMedicalServiceInfosLabel.Location = new System.Drawing.Point(12, 55);
			this.CdaMedicalServiceInfosLabel.Name = "CdaMedicalServiceInfosLabel";
			this.CdaMedicalServiceInfosLabel.Size = new System.Drawing.Size(246, 13);
			this.CdaMedicalServiceInfosLabel.TabIndex = 6;
			this.CdaMedicalServiceInfosLabel.Text = "Сведения о выполненной медицинской услуге:";
			// 
			// ServicesCountAKUZNumBox
			// 
			this.ServicesCountAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ServicesCountAKUZNumBox.Editing = false;
			this.ServicesCountAKUZNumBox.Location = new System.Drawing.Point(269, 18);
			this.ServicesCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ServicesCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ServicesCountAKUZNumBox.Name = "ServicesCountAKUZNumBox";
			this.ServicesCountAKUZNumBox.Size = new System.Drawing.Size(75, 20);
			this.ServicesCountAKUZNumBox.TabIndex = 5;
			// 
			// CdaMedicalServiceInfosDbcListView2
			// 
			this.CdaMedicalServiceInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaMedicalServiceInfosDbcListView2.CanOpenObjects = true;
			this.CdaMedicalServiceInfosDbcListView2.ForceReadOnly = false;
			this.CdaMedicalServiceInfosDbcListView2.FullRowSelect = true;
			this.CdaMedicalServiceInfosDbcListView2.GridLines = true;
			this.CdaMedicalServiceInfosDbcListView2.HideSelection = false;
			this.CdaMedicalServiceInfosDbcListView2.Location = new System.Drawing.Point(15, 85);
			this.CdaMedicalServiceInfosDbcListView2.Name = "CdaMedicalServiceInfosDbcListView2";
			this.CdaMedicalServiceInfosDbcListView2.SelectedObject = null;
			this.CdaMedicalServiceInfosDbcListView2.ShowItemToolTips = true;
			this.CdaMedicalServiceInfosDbcListView2.Size = new System.Drawing.Size(329, 79);
			this.CdaMedicalServiceInfosDbcListView2.StyleType = null;
			this.CdaMedicalServiceInfosDbcListView2.TabIndex = 7;
			this.CdaMedicalServiceInfosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMedicalServiceInfosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionServicesRenderedForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ServicesCountLabel);
			this.Controls.Add(this.ServicesCountAKUZNumBox);
			this.Controls.Add(this.CdaMedicalServiceInfosLabel);
			this.Controls.Add(this.CdaMedicalServiceInfosDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionServicesRenderedForm";
			this.Size = new System.Drawing.Size(356, 174);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
