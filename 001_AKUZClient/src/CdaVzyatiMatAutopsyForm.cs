/*
 * Defines an AKUZDataForm editor panel with a date box, two link boxes and a list view, each
 * paired with a label. InitializeComponent builds and positions the controls. CustomInitControls
 * then binds each control to a path on a CDA_VZYATI_MAT_AUTOPSY entity and registers it with
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public class CdaVzyatiMatAutopsyForm : AKUZDataForm
	{	
		#region Designer
		/// <summary>
		/// Created by InitializeComponent and disposed only when Dispose runs with disposing true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox DataIssledVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox VzyatiMaterDlyaGistolIssledVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaSvedenMatAutopsyDbcListView2;
		private System.Windows.Forms.Label DataIssledLabel;
		private System.Windows.Forms.Label VzyatiMaterDlyaGistolIssledLabel;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label CdaSvedenMatAutopsyLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Windows Forms designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DataIssledLabel = new System.Windows.Forms.Label();
			this.VzyatiMaterDlyaGistolIssledLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.CdaSvedenMatAutopsyLabel = new System.Windows.Forms.Label();
			this.DataIssledVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaSvedenMatAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DataIssledLabel
			// 
			this.DataIssledLabel.AutoSize = true;
			this.DataIssledLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataIssledLabel.Location = new System.Drawing.Point(12, 10);
			this.DataIssledLabel.Name = "DataIssledLabel";
			this.DataIssledLabel.Size = new System.Drawing.Size(111, 13);
			this.DataIssledLabel.TabIndex = 0;
			this.DataIssledLabel.Text = "Дата исследования:";
			// 
			// VzyatiMaterDlyaGistolIssledLabel
			// 
			this.VzyatiMaterDlyaGistolIssledLabel.AutoSize = true;
			this.VzyatiMaterDlyaGistolIssledLabel.BackColor = System.Drawing.Color.Transparent;
			this.VzyatiMaterDlyaGistolIssledLabel.Location = new System.Drawing.Point(12, 35);
			this.VzyatiMaterDlyaGistolIssledLabel.Name = "VzyatiMaterDlyaGistolIssledLabel";
			this.VzyatiMaterDlyaGistolIssledLabel.Size = new System.Drawing.Size(108, 13);
			this.VzyatiMaterDlyaGistolIssledLabel.TabIndex = 2;
			this.VzyatiMaterDlyaGistolIssledLabel.Text = "Взятые материалы:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 60);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 4;
			this.DivisionLabel.Text = "Отделение:";
			// 
			// CdaSvedenMatAutopsyLabel
			// 
			this.CdaSvedenMatAutopsyLabel.AutoSize = true;
			this.CdaSvedenMatAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSvedenMatAutopsyLabel.Location = new System.Drawing.Point(12, 85);
			this.CdaSvedenMatAutopsyLabel.Name = "CdaSvedenMatAutopsyLabel";
			this.CdaSvedenMatAutopsyLabel.Size = new System.Drawing.Size(363, 13);
			this.CdaSvedenMatAutopsyLabel.TabIndex = 6;
			this.CdaSvedenMatAutopsyLabel.Text = "Сведения о материалах (флаконах), доставленных для исследования:";
			// 
			// DataIssledVCLibDateBox
			// 
			this.DataIssledVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataIssledVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataIssledVCLibDateBox.EditTextInShortDateFromat = true;
			this.DataIssledVCLibDateBox.Location = new System.Drawing.Point(140, 9);
			this.DataIssledVCLibDateBox.Name = "DataIssledVCLibDateBox";
			this.DataIssledVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DataIssledVCLibDateBox.TabIndex = 1;
			// 
			// VzyatiMaterDlyaGistolIssledVCLibLinkBox
			// 
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.EnteredText = "";
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.Location = new System.Drawing.Point(140, 35);
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.Name = "VzyatiMaterDlyaGistolIssledVCLibLinkBox";
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.TabIndex = 3;
			// 
			// DivisionVCLibLinkBox
			// 
			this.DivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionVCLibLinkBox.EnteredText = "";
			this.DivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(140, 60);
			this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
			this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
			this.DivisionVCLibLinkBox.TabIndex = 5;
			// 
			// CdaSvedenMatAutopsyDbcListView2
			// 
			this.CdaSvedenMatAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSvedenMatAutopsyDbcListView2.CanOpenObjects = true;
			this.CdaSvedenMatAutopsyDbcListView2.ForceReadOnly = false;
			this.CdaSvedenMatAutopsyDbcListView2.FullRowSelect = true;
			this.CdaSvedenMatAutopsyDbcListView2.GridLines = true;
			this.CdaSvedenMatAutopsyDbcListView2.HideSelection = false;
			this.CdaSvedenMatAutopsyDbcListView2.Location = new System.Drawing.Point(15, 104);
			this.CdaSvedenMatAutopsyDbcListView2.Name = "CdaSvedenMatAutopsyDbcListView2";
			this.CdaSvedenMatAutopsyDbcListView2.SelectedObject = null;
			this.CdaSvedenMatAutopsyDbcListView2.ShowItemToolTips = true;
			this.CdaSvedenMatAutopsyDbcListView2.Size = new System.Drawing.Size(458, 120);
			this.CdaSvedenMatAutopsyDbcListView2.StyleType = null;
			this.CdaSvedenMatAutopsyDbcListView2.TabIndex = 7;
			this.CdaSvedenMatAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSvedenMatAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVzyatiMatAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DataIssledLabel);
			this.Controls.Add(this.DataIssledVCLibDateBox);
			this.Controls.Add(this.VzyatiMaterDlyaGistolIssledLabel);
			this.Controls.Add(this.VzyatiMaterDlyaGistolIssledVCLibLinkBox);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionVCLibLinkBox);
			this.Controls.Add(this.CdaSvedenMatAutopsyLabel);
			this.Controls.Add(this.CdaSvedenMatAutopsyDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaVzyatiMatAutopsyForm";
			this.Size = new System.Drawing.Size(490, 244);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Casts the base form's DataObjectAtPath; a null object yields null, while an object of
		/// another type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY CdaVzyatiMatAutopsy			
		{
			get
			{
				return (AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY)DataObjectAtPath;
			}
		}

		public CdaVzyatiMatAutopsyForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{

			// Each control receives its entity path before it is passed to Connect, and all four
			// controls keep this set-path-then-connect order.
			this.DataIssledVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY.siaDataIssled);
			this.Connect(this.DataIssledVCLibDateBox);
			this.VzyatiMaterDlyaGistolIssledVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY.sipVzyatiMaterDlyaGistolIssled);
			this.Connect(this.VzyatiMaterDlyaGistolIssledVCLibLinkBox);
			this.DivisionVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY.sipDivision);
			this.Connect(this.DivisionVCLibLinkBox);
			this.CdaSvedenMatAutopsyDbcListView2.SetDataPath(AKUZ.Entities.CDA_VZYATI_MAT_AUTOPSY.sicCdaSvedenMatAutopsy);
			this.Connect(this.CdaSvedenMatAutopsyDbcListView2);

		}
	}
}
