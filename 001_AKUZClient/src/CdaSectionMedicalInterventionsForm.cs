/*
 * Edits the medical-interventions text of a section entity in a multiline, scrollable text box.
 * The box is anchored only top, left and right, so it widens with the panel but keeps its 72-pixel
 * height. CustomInitControls binds it to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionMedicalInterventionsForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox MedicalInterventionsDbcTextBox;
private System.Windows.Forms.Label MedicalInterventionsLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_MEDICAL_INTERVENTIONS CdaSectionMedicalInterventions
{
	get{ return (AKUZ.Entities.CDA_SECTION_MEDICAL_INTERVENTIONS)DataObjectAtPath; }
}


public CdaSectionMedicalInterventionsForm()
	: base()
{
	// Runs after the base constructor, which must already supply errorProvider and presetProvider
	// for the BeginInit calls.
	InitializeComponent();
}

protected override void CustomInitControls()
{
	MedicalInterventionsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_MEDICAL_INTERVENTIONS.siaMedicalInterventions);
	Connect(MedicalInterventionsDbcTextBox);
}

/// <summary> 
/// Clean up any resources being used.
/// </summary>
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
	this.MedicalInterventionsLabel = new System.Windows.Forms.Label();
	this.MedicalInterventionsDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// MedicalInterventionsLabel
	// 
	this.MedicalInterventionsLabel.AutoSize = true;
	this.MedicalInterventionsLabel.BackColor = System.Drawing.Color.Transparent;
	this.MedicalInterventionsLabel.Location = new System.Drawing.Point(15, 18);
	this.MedicalInterventionsLabel.Name = "MedicalInterventionsLabel";
	this.MedicalInterventionsLabel.Size = new System.Drawing.Size(162, 13);
	this.MedicalInterventionsLabel.TabIndex = 4;
	this.MedicalInterventionsLabel.Text = "Медицинские вмешательства:";
	// 
	// MedicalInterventionsDbcTextBox
	// 
	this.MedicalInterventionsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.MedicalInterventionsDbcTextBox.Location = new System.Drawing.Point(18, 40);
	this.MedicalInterventionsDbcTextBox.Multiline = true;
	this.MedicalInterventionsDbcTextBox.Name = "MedicalInterventionsDbcTextBox";
	this.MedicalInterventionsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
	this.MedicalInterventionsDbcTextBox.Size = new System.Drawing.Size(428, 72);
	this.MedicalInterventionsDbcTextBox.TabIndex = 5;
	// 
	// CdaSectionMedicalInterventionsForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.MedicalInterventionsLabel);
	this.Controls.Add(this.MedicalInterventionsDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionMedicalInterventionsForm";
	this.Size = new System.Drawing.Size(463, 129);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
