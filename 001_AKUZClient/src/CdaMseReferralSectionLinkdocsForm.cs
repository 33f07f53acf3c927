/*
 * Shows the referral's linked documents as a list bound to the sicCdaMseReferralLinkdocsDocs
 * collection of the CDA_MSE_REFERRAL_SECTION_LINKDOCS object at the form's data path.
 * CustomInitControls sets that path, registers the add and delete link labels with the list view,
 * then calls Connect. Apart from this binding and a fixed caption, the form has no logic of its
 * own.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaMseReferralSectionLinkdocsForm : AKUZDataForm
	{
		#region Declarations

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaMseReferralLinkdocsDocsDbcListView2;
		private Label CdaMseReferralLinkdocsDocsLabel;
		private LinkLabel AddLinkLabel;
		private LinkLabel DeleteLinkLabel;

		/// <summary>
		/// Typed cast of DataObjectAtPath; it throws if the object there is of another type.
		/// </summary>
		private CDA_MSE_REFERRAL_SECTION_LINKDOCS CdaMseReferralSectionDgn { get { return (CDA_MSE_REFERRAL_SECTION_LINKDOCS)DataObjectAtPath; } }

		#endregion

		#region Init

		//==========
		public CdaMseReferralSectionLinkdocsForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public override string Caption
		{
			// Fixed caption meaning "Linked documents".
			get { return "Связанные документы"; }
		}

		#endregion
		//==========
		protected override void CustomInitControls()
		{
			// The path and both link labels are set before Connect, so the list view is fully
			// configured when it is connected.
			CdaMseReferralLinkdocsDocsDbcListView2.SetDataPath(new Path(CDA_MSE_REFERRAL_SECTION_LINKDOCS.sicCdaMseReferralLinkdocsDocs));
			CdaMseReferralLinkdocsDocsDbcListView2.SetAddButton(AddLinkLabel);
			CdaMseReferralLinkdocsDocsDbcListView2.SetDelButton(DeleteLinkLabel);
			Connect(CdaMseReferralLinkdocsDocsDbcListView2);
		}

		#region Cleanup

		#region Designer generated code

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaMseReferralLinkdocsDocsLabel = new System.Windows.Forms.Label();
			this.CdaMseReferralLinkdocsDocsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaMseReferralLinkdocsDocsLabel
			// 
			this.CdaMseReferralLinkdocsDocsLabel.AutoSize = true;
			this.CdaMseReferralLinkdocsDocsLabel.Location = new System.Drawing.Point(4, 6);
			this.CdaMseReferralLinkdocsDocsLabel.Name = "CdaMseReferralLinkdocsDocsLabel";
			this.CdaMseReferralLinkdocsDocsLabel.Size = new System.Drawing.Size(126, 13);
			this.CdaMseReferralLinkdocsDocsLabel.TabIndex = 6;
			this.CdaMseReferralLinkdocsDocsLabel.Text = "Связанные документы:";
			// 
			// CdaMseReferralLinkdocsDocsDbcListView2
			// 
			this.CdaMseReferralLinkdocsDocsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaMseReferralLinkdocsDocsDbcListView2.CanOpenObjects = true;
			this.CdaMseReferralLinkdocsDocsDbcListView2.ForceReadOnly = false;
			this.CdaMseReferralLinkdocsDocsDbcListView2.FullRowSelect = true;
			this.CdaMseReferralLinkdocsDocsDbcListView2.GridLines = true;
			this.CdaMseReferralLinkdocsDocsDbcListView2.HideSelection = false;
			this.CdaMseReferralLinkdocsDocsDbcListView2.Location = new System.Drawing.Point(7, 23);
			this.CdaMseReferralLinkdocsDocsDbcListView2.Name = "CdaMseReferralLinkdocsDocsDbcListView2";
			this.CdaMseReferralLinkdocsDocsDbcListView2.OwnerDraw = true;
			this.CdaMseReferralLinkdocsDocsDbcListView2.SelectedObject = null;
			this.CdaMseReferralLinkdocsDocsDbcListView2.ShowItemToolTips = true;
			this.CdaMseReferralLinkdocsDocsDbcListView2.Size = new System.Drawing.Size(509, 297);
			this.CdaMseReferralLinkdocsDocsDbcListView2.StyleType = null;
			this.CdaMseReferralLinkdocsDocsDbcListView2.TabIndex = 7;
			this.CdaMseReferralLinkdocsDocsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMseReferralLinkdocsDocsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(358, 6);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
			this.AddLinkLabel.TabIndex = 8;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить (ins)";
			// 
			// DeleteLinkLabel
			// 
			this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteLinkLabel.AutoSize = true;
			this.DeleteLinkLabel.Location = new System.Drawing.Point(443, 6);
			this.DeleteLinkLabel.Name = "DeleteLinkLabel";
			this.DeleteLinkLabel.Size = new System.Drawing.Size(73, 13);
			this.DeleteLinkLabel.TabIndex = 8;
			this.DeleteLinkLabel.TabStop = true;
			this.DeleteLinkLabel.Text = "Удалить (del)";
			// 
			// CdaMseReferralSectionLinkdocsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CdaMseReferralLinkdocsDocsDbcListView2);
			this.Controls.Add(this.CdaMseReferralLinkdocsDocsLabel);
			this.Controls.Add(this.AddLinkLabel);
			this.Controls.Add(this.DeleteLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(522, 326);
			this.Name = "CdaMseReferralSectionLinkdocsForm";
			this.Size = new System.Drawing.Size(522, 326);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

		#endregion
	}
}
