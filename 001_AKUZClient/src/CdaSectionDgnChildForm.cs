/*
 * A data form that shows the collection at CDA_SECTION_DGN_CHILD.sicCdaDgnChilds in a list view.
 * The constructor builds and lays out the controls through InitializeComponent. The
 * CustomInitControls override then binds the list to that path and connects it to the form.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using System.Security.Principal;

namespace AKUZ.Client
{
	public class CdaSectionDgnChildForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaDgnChildsDbcListView2;
		private System.Windows.Forms.Label CdaDgnChildsLabel;

		protected override void CustomInitControls()
		{
			// The collection member is wrapped in a Path before binding, whereas single-value
			// members elsewhere are passed to SetDataPath as they stand.
			CdaDgnChildsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_SECTION_DGN_CHILD.sicCdaDgnChilds));
			this.Connect(CdaDgnChildsDbcListView2);
		}

		/// <summary>
		/// A direct cast, so a bound object of another type throws InvalidCastException, and a null
		/// object gives null.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DGN_CHILD CdaSectionDgnChild { get { return (AKUZ.Entities.CDA_SECTION_DGN_CHILD)this.DataObjectAtPath; } }

		public CdaSectionDgnChildForm()
		{
			InitializeComponent();
		}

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


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaDgnChildsLabel = new System.Windows.Forms.Label();
			this.CdaDgnChildsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDgnChildsLabel
			// 
			this.CdaDgnChildsLabel.AutoSize = true;
			this.CdaDgnChildsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDgnChildsLabel.Location = new System.Drawing.Point(215, 7);
			this.CdaDgnChildsLabel.Name = "CdaDgnChildsLabel";
			this.CdaDgnChildsLabel.Size = new System.Drawing.Size(59, 13);
			this.CdaDgnChildsLabel.TabIndex = 4;
			this.CdaDgnChildsLabel.Text = "Диагнозы";
			// 
			// CdaDgnChildsDbcListView2
			// 
			this.CdaDgnChildsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.CdaDgnChildsDbcListView2.CanOpenObjects = true;
			this.CdaDgnChildsDbcListView2.ForceReadOnly = false;
			this.CdaDgnChildsDbcListView2.FullRowSelect = true;
			this.CdaDgnChildsDbcListView2.GridLines = true;
			this.CdaDgnChildsDbcListView2.HideSelection = false;
			this.CdaDgnChildsDbcListView2.Location = new System.Drawing.Point(3, 27);
			this.CdaDgnChildsDbcListView2.Name = "CdaDgnChildsDbcListView2";
			this.CdaDgnChildsDbcListView2.SelectedObject = null;
			this.CdaDgnChildsDbcListView2.ShowItemToolTips = true;
			this.CdaDgnChildsDbcListView2.Size = new System.Drawing.Size(484, 180);
			this.CdaDgnChildsDbcListView2.StyleType = null;
			this.CdaDgnChildsDbcListView2.TabIndex = 5;
			this.CdaDgnChildsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDgnChildsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionDgnChildForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnChildsLabel);
			this.Controls.Add(this.CdaDgnChildsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(490, 210);
			this.Name = "CdaSectionDgnChildForm";
			this.Size = new System.Drawing.Size(490, 210);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
