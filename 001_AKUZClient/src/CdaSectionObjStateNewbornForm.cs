/*
 * A panel derived from AKUZDataForm that edits one collection field of a
 * CDA_SECTION_OBJ_STATE_NEWBORN record through a single list view. The constructor builds the
 * label and list view in InitializeComponent, and the CustomInitControls override then binds the
 * list view to the sicCdaCodingApgarScoreOnes path and hands it to Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Services;
using AKUZ.Entities;
using STOR.Client;
using VCLib.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	public class CdaSectionObjStateNewbornForm : AKUZDataForm
	{

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Casts the base's DataObjectAtPath to this form's entity type: a null passes through as
		/// null, and an object of any other type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_OBJ_STATE_NEWBORN CdaSectionObjStateNewborn {
			get { return (CDA_SECTION_OBJ_STATE_NEWBORN) DataObjectAtPath; }
		}

		private PriteTra.UI.DbcListView2 CdaCodingApgarScoreOnesDbcListView2;
		private System.Windows.Forms.Label CdaCodingApgarScoreOnesLabel;

		public CdaSectionObjStateNewbornForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CdaCodingApgarScoreOnesDbcListView2.SetDataPath(new Path(CDA_SECTION_OBJ_STATE_NEWBORN.sicCdaCodingApgarScoreOnes));
			Connect(CdaCodingApgarScoreOnesDbcListView2);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaCodingApgarScoreOnesLabel = new System.Windows.Forms.Label();
			this.CdaCodingApgarScoreOnesDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// CdaCodingApgarScoreOnesLabel
			//
			this.CdaCodingApgarScoreOnesLabel.AutoSize = true;
			this.CdaCodingApgarScoreOnesLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaCodingApgarScoreOnesLabel.Location = new System.Drawing.Point(16, 53);
			this.CdaCodingApgarScoreOnesLabel.Name = "CdaCodingApgarScoreOnesLabel";
			this.CdaCodingApgarScoreOnesLabel.Size = new System.Drawing.Size(181, 13);
			this.CdaCodingApgarScoreOnesLabel.TabIndex = 2;
			this.CdaCodingApgarScoreOnesLabel.Text = "Шкала Апгар, баллов на 1 минуте:";
			//
			// CdaCodingApgarScoreOnesDbcListView2
			//
			this.CdaCodingApgarScoreOnesDbcListView2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaCodingApgarScoreOnesDbcListView2.CanOpenObjects = true;
			this.CdaCodingApgarScoreOnesDbcListView2.ForceReadOnly = false;
			this.CdaCodingApgarScoreOnesDbcListView2.FullRowSelect = true;
			this.CdaCodingApgarScoreOnesDbcListView2.GridLines = true;
			this.CdaCodingApgarScoreOnesDbcListView2.HideSelection = false;
			this.CdaCodingApgarScoreOnesDbcListView2.Location = new System.Drawing.Point(242, 19);
			this.CdaCodingApgarScoreOnesDbcListView2.Name = "CdaCodingApgarScoreOnesDbcListView2";
			this.CdaCodingApgarScoreOnesDbcListView2.OwnerDraw = true;
			this.CdaCodingApgarScoreOnesDbcListView2.SelectedObject = null;
			this.CdaCodingApgarScoreOnesDbcListView2.ShowItemToolTips = true;
			this.CdaCodingApgarScoreOnesDbcListView2.Size = new System.Drawing.Size(224, 89);
			this.CdaCodingApgarScoreOnesDbcListView2.StyleType = null;
			this.CdaCodingApgarScoreOnesDbcListView2.TabIndex = 0;
			this.CdaCodingApgarScoreOnesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaCodingApgarScoreOnesDbcListView2.View = System.Windows.Forms.View.Details;
			//
			// CdaSectionObjStateNewbornForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaCodingApgarScoreOnesLabel);
			this.Controls.Add(this.CdaCodingApgarScoreOnesDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionObjStateNewbornForm";
			this.Size = new System.Drawing.Size(490, 135);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
