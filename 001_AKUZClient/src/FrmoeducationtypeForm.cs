/*
 * Edits an FRMO_educationType object: its educationType link, a list of its FrmoEducationSpecs and
 * its FrmoEoDepart link. CustomInitControls binds these three controls to the object with
 * SetDataPath and Connect. The educationType box is locked as soon as it holds a value, both when
 * the form initializes and after each edit, so once chosen it cannot be changed here. The
 * department box is disabled at design time and only shows its value.
 */
using System;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class FrmoeducationtypeForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox educationTypeVCLibLinkBox;
		private PriteTra.UI.DbcListView2 FrmoEducationSpecsDbcListView2;
		private PriteTra.UI.VCLibLinkBox FrmoEoDepartVCLibLinkBox;
		private System.Windows.Forms.Label educationTypeLabel;
		private System.Windows.Forms.Label FrmoEducationSpecsLabel;
		private System.Windows.Forms.Label FrmoEoDepartLabel;

	//--------------------------------------------------------------------------

		private AKUZ.Entities.FRMO_educationType Frmoeducationtype
		{
			get { return (AKUZ.Entities.FRMO_educationType) DataObjectAtPath; }
		}

	//--------------------------------------------------------------------------
public FrmoeducationtypeForm()
{
	InitializeComponent();
}
//--------------------------------------------------------------------------

protected override void CustomInitControls()
{
	educationTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationType.sipeducationType);
	Connect(educationTypeVCLibLinkBox);

	// The collection member is wrapped in a new Path before binding, while the single-value links
	// pass their static path directly.
	FrmoEducationSpecsDbcListView2.SetDataPath(new Path(AKUZ.Entities.FRMO_educationType.sicFrmoEducationSpecs));
	FrmoEducationSpecsDbcListView2.FormContext = @"frmo";
	Connect(FrmoEducationSpecsDbcListView2);

	FrmoEoDepartVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationType.sipFrmoEoDepart);
	Connect(FrmoEoDepartVCLibLinkBox);
}

public override void Initialize() {
	// Base initialization runs before the lock check, so the bound value is read after the base
	// class has set the form up.
	base.Initialize ();
	if (this.Frmoeducationtype.educationType != null) {
		educationTypeVCLibLinkBox.Enabled = false;
	}
}
/// <summary>
/// Wired to OnEdited in InitializeComponent. If an edit leaves the value null, the box stays
/// enabled so the user can try again.
/// </summary>
void educationTypeVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
{
	if (this.Frmoeducationtype.educationType != null)
	{
		educationTypeVCLibLinkBox.Enabled = false;
	}
}
//--------------------------------------------------------------------------
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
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
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.educationTypeLabel = new System.Windows.Forms.Label();
			this.FrmoEducationSpecsLabel = new System.Windows.Forms.Label();
			this.FrmoEoDepartLabel = new System.Windows.Forms.Label();
			this.educationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrmoEducationSpecsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoEoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// educationTypeLabel
			// 
			this.educationTypeLabel.AutoSize = true;
			this.educationTypeLabel.Location = new System.Drawing.Point(12, 10);
			this.educationTypeLabel.Name = "educationTypeLabel";
			this.educationTypeLabel.Size = new System.Drawing.Size(123, 13);
			this.educationTypeLabel.TabIndex = 0;
			this.educationTypeLabel.Text = "Уровень образования:";
			// 
			// FrmoEducationSpecsLabel
			// 
			this.FrmoEducationSpecsLabel.AutoSize = true;
			this.FrmoEducationSpecsLabel.Location = new System.Drawing.Point(12, 56);
			this.FrmoEducationSpecsLabel.Name = "FrmoEducationSpecsLabel";
			this.FrmoEducationSpecsLabel.Size = new System.Drawing.Size(88, 13);
			this.FrmoEducationSpecsLabel.TabIndex = 2;
			this.FrmoEducationSpecsLabel.Text = "Специальность:";
			// 
			// FrmoEoDepartLabel
			// 
			this.FrmoEoDepartLabel.AutoSize = true;
			this.FrmoEoDepartLabel.Location = new System.Drawing.Point(12, 207);
			this.FrmoEoDepartLabel.Name = "FrmoEoDepartLabel";
			this.FrmoEoDepartLabel.Size = new System.Drawing.Size(173, 13);
			this.FrmoEoDepartLabel.TabIndex = 4;
			this.FrmoEoDepartLabel.Text = "Структурное подразделение ОУ:";
			// 
			// educationTypeVCLibLinkBox
			// 
			this.educationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.educationTypeVCLibLinkBox.EnteredText = "";
			this.educationTypeVCLibLinkBox.Location = new System.Drawing.Point(15, 26);
			this.educationTypeVCLibLinkBox.Name = "educationTypeVCLibLinkBox";
			this.educationTypeVCLibLinkBox.Size = new System.Drawing.Size(507, 20);
			this.educationTypeVCLibLinkBox.TabIndex = 1;
			this.educationTypeVCLibLinkBox.OnEdited += new System.EventHandler(this.educationTypeVCLibLinkBox_OnEdited);
			// 
			// FrmoEducationSpecsDbcListView2
			// 
			this.FrmoEducationSpecsDbcListView2.CanOpenObjects = true;
			this.FrmoEducationSpecsDbcListView2.ForceReadOnly = false;
			this.FrmoEducationSpecsDbcListView2.FullRowSelect = true;
			this.FrmoEducationSpecsDbcListView2.GridLines = true;
			this.FrmoEducationSpecsDbcListView2.HideSelection = false;
			this.FrmoEducationSpecsDbcListView2.Location = new System.Drawing.Point(15, 75);
			this.FrmoEducationSpecsDbcListView2.Name = "FrmoEducationSpecsDbcListView2";
			this.FrmoEducationSpecsDbcListView2.OwnerDraw = true;
			this.FrmoEducationSpecsDbcListView2.SelectedObject = null;
			this.FrmoEducationSpecsDbcListView2.ShowItemToolTips = true;
			this.FrmoEducationSpecsDbcListView2.Size = new System.Drawing.Size(507, 120);
			this.FrmoEducationSpecsDbcListView2.StyleType = null;
			this.FrmoEducationSpecsDbcListView2.TabIndex = 3;
			this.FrmoEducationSpecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoEducationSpecsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoEoDepartVCLibLinkBox
			// 
			this.FrmoEoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoEoDepartVCLibLinkBox.Enabled = false;
			this.FrmoEoDepartVCLibLinkBox.EnteredText = "";
			this.FrmoEoDepartVCLibLinkBox.Location = new System.Drawing.Point(15, 226);
			this.FrmoEoDepartVCLibLinkBox.Name = "FrmoEoDepartVCLibLinkBox";
			this.FrmoEoDepartVCLibLinkBox.Size = new System.Drawing.Size(507, 20);
			this.FrmoEoDepartVCLibLinkBox.TabIndex = 5;
			// 
			// FrmoeducationtypeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.educationTypeLabel);
			this.Controls.Add(this.educationTypeVCLibLinkBox);
			this.Controls.Add(this.FrmoEducationSpecsLabel);
			this.Controls.Add(this.FrmoEducationSpecsDbcListView2);
			this.Controls.Add(this.FrmoEoDepartLabel);
			this.Controls.Add(this.FrmoEoDepartVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(543, 261);
			this.MinimumSize = new System.Drawing.Size(543, 261);
			this.Name = "FrmoeducationtypeForm";
			this.Size = new System.Drawing.Size(543, 261);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
