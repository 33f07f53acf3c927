/*
 * Edits an FRMO_educationSpec object and decides which of its three grouped link boxes the user
 * may fill. CustomInitControls binds four link boxes to the object's properties with SetDataPath
 * and Connect. Initialize then loads the IdEHR of the linked education type's educationType and
 * disables boxes according to that value. If no education type is linked, it warns the user,
 * disables all three grouped boxes and does not call base.Initialize. The education type box is
 * disabled at design time, so on this form it only displays the value.
 */
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class FrmoeducationspecForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox EhrRusD4NAIDHC4GVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusP1IIICJM13VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusLs9r0q4vr4VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox FrmoEducationTypeVCLibLinkBox;
		private System.Windows.Forms.Label FrmoEducationTypeLabel;
		private System.Windows.Forms.GroupBox groupBox1;

	//--------------------------------------------------------------------------

		private AKUZ.Entities.FRMO_educationSpec Frmoeducationspec
		{
			// Casts DataObjectAtPath, so the form must be bound to an FRMO_educationSpec or this
			// getter throws InvalidCastException.
			get { return (AKUZ.Entities.FRMO_educationSpec) DataObjectAtPath; }
		}

	//--------------------------------------------------------------------------
public FrmoeducationspecForm()
{
	InitializeComponent();
}
//--------------------------------------------------------------------------

protected override void CustomInitControls()
{
	EhrRusD4NAIDHC4GVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationSpec.sipEhrRusD4NAIDHC4G);
	Connect(EhrRusD4NAIDHC4GVCLibLinkBox);

	EhrRusP1IIICJM13VCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationSpec.sipEhrRusP1IIICJM13);
	Connect(EhrRusP1IIICJM13VCLibLinkBox);

	EhrRusLs9r0q4vr4VCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationSpec.sipEhrRusLs9r0q4vr4);
	Connect(EhrRusLs9r0q4vr4VCLibLinkBox);

	FrmoEducationTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_educationSpec.sipFrmoEducationType);
	Connect(FrmoEducationTypeVCLibLinkBox);
}

public override void Initialize()
{
	// base.Initialize runs only on this branch.
	if (this.Frmoeducationspec.FrmoEducationType != null)
	{
		base.Initialize();
		// Gets the linked type by primary key from the same apartment and asks its fetch to
		// include educationType.IdEHR, so the comparisons below read a loaded value.
		AKUZ.Entities.FRMO_educationType frmoedtype = (AKUZ.Entities.FRMO_educationType)Frmoeducationspec.FrmoEducationType.Apartment.GetInstance("AKUZ.FRMO_educationType", Frmoeducationspec.FrmoEducationType.PrimaryKey);
		frmoedtype.FetchAttributes.Add(new Path(AKUZ.Entities.FRMO_educationType.sipeducationType, EHR.Entities.EHR_RUS_3NGT4IJ7V9.siaIdEHR));
		frmoedtype.Fetch(false);
		// One box stays enabled per known value: 1, 2 or 4 leaves only the D4NAIDHC4G box, 5 only
		// P1IIICJM13, and 6 only Ls9r0q4vr4. Any other value leaves all three enabled.
		if (Frmoeducationspec.FrmoEducationType.educationType.IdEHR.Value == 1 || Frmoeducationspec.FrmoEducationType.educationType.IdEHR.Value == 2 || Frmoeducationspec.FrmoEducationType.educationType.IdEHR.Value == 4)
		{
			EhrRusLs9r0q4vr4VCLibLinkBox.Enabled = false;
			EhrRusP1IIICJM13VCLibLinkBox.Enabled = false;
		}
		if (Frmoeducationspec.FrmoEducationType.educationType.IdEHR.Value == 5)
		{
			EhrRusD4NAIDHC4GVCLibLinkBox.Enabled = false;
			EhrRusLs9r0q4vr4VCLibLinkBox.Enabled = false;
		}
		if (Frmoeducationspec.FrmoEducationType.educationType.IdEHR.Value == 6)
		{
			EhrRusD4NAIDHC4GVCLibLinkBox.Enabled = false;
			EhrRusP1IIICJM13VCLibLinkBox.Enabled = false;
		}
	}
	else
	{
		// The warning asks the user to fill the education level field, which is read-only on this
		// form.
		System.Windows.Forms.MessageBox.Show("Необходимо заполнить поле \"Уровень образования\"", "Отсутсвует значение поля \"Уровень образования\"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		EhrRusD4NAIDHC4GVCLibLinkBox.Enabled = false;
		EhrRusP1IIICJM13VCLibLinkBox.Enabled = false;
		EhrRusLs9r0q4vr4VCLibLinkBox.Enabled = false;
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
			this.FrmoEducationTypeLabel = new System.Windows.Forms.Label();
			this.EhrRusD4NAIDHC4GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusP1IIICJM13VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusLs9r0q4vr4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrmoEducationTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// FrmoEducationTypeLabel
			// 
			this.FrmoEducationTypeLabel.AutoSize = true;
			this.FrmoEducationTypeLabel.Location = new System.Drawing.Point(11, 11);
			this.FrmoEducationTypeLabel.Name = "FrmoEducationTypeLabel";
			this.FrmoEducationTypeLabel.Size = new System.Drawing.Size(156, 16);
			this.FrmoEducationTypeLabel.TabIndex = 0;
			this.FrmoEducationTypeLabel.Text = "Уровень образования:";
			// 
			// EhrRusD4NAIDHC4GVCLibLinkBox
			// 
			this.EhrRusD4NAIDHC4GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD4NAIDHC4GVCLibLinkBox.EnteredText = "";
			this.EhrRusD4NAIDHC4GVCLibLinkBox.Location = new System.Drawing.Point(17, 26);
			this.EhrRusD4NAIDHC4GVCLibLinkBox.Name = "EhrRusD4NAIDHC4GVCLibLinkBox";
			this.EhrRusD4NAIDHC4GVCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusD4NAIDHC4GVCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusP1IIICJM13VCLibLinkBox
			// 
			this.EhrRusP1IIICJM13VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusP1IIICJM13VCLibLinkBox.EnteredText = "";
			this.EhrRusP1IIICJM13VCLibLinkBox.Location = new System.Drawing.Point(17, 51);
			this.EhrRusP1IIICJM13VCLibLinkBox.Name = "EhrRusP1IIICJM13VCLibLinkBox";
			this.EhrRusP1IIICJM13VCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusP1IIICJM13VCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusLs9r0q4vr4VCLibLinkBox
			// 
			this.EhrRusLs9r0q4vr4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusLs9r0q4vr4VCLibLinkBox.EnteredText = "";
			this.EhrRusLs9r0q4vr4VCLibLinkBox.Location = new System.Drawing.Point(17, 76);
			this.EhrRusLs9r0q4vr4VCLibLinkBox.Name = "EhrRusLs9r0q4vr4VCLibLinkBox";
			this.EhrRusLs9r0q4vr4VCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusLs9r0q4vr4VCLibLinkBox.TabIndex = 2;
			// 
			// FrmoEducationTypeVCLibLinkBox
			// 
			this.FrmoEducationTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmoEducationTypeVCLibLinkBox.Enabled = false;
			this.FrmoEducationTypeVCLibLinkBox.EnteredText = "";
			this.FrmoEducationTypeVCLibLinkBox.Location = new System.Drawing.Point(30, 30);
			this.FrmoEducationTypeVCLibLinkBox.Name = "FrmoEducationTypeVCLibLinkBox";
			this.FrmoEducationTypeVCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.FrmoEducationTypeVCLibLinkBox.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.EhrRusP1IIICJM13VCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusD4NAIDHC4GVCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusLs9r0q4vr4VCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(13, 62);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(606, 112);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Специальность";
			// 
			// FrmoeducationspecForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.FrmoEducationTypeLabel);
			this.Controls.Add(this.FrmoEducationTypeVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(647, 190);
			this.MinimumSize = new System.Drawing.Size(647, 190);
			this.Name = "FrmoeducationspecForm";
			this.Size = new System.Drawing.Size(647, 190);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
