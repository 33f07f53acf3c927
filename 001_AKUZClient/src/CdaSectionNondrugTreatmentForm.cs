/*
 * Edits the non-drug treatment text of a section entity in a multiline text box, anchored on all
 * sides and without scroll bars, under a caption label. The constructor lays out the controls.
 * CustomInitControls then binds the box to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionNondrugTreatmentForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox NonDrugTreatmentDbcTextBox;
private System.Windows.Forms.Label NonDrugTreatmentLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT CdaSectionNondrugTreatment
{
    get
    {
        // The cast throws InvalidCastException if the object at the path is another entity type.
        return (AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT)DataObjectAtPath;
    }
}

public CdaSectionNondrugTreatmentForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	NonDrugTreatmentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NONDRUG_TREATMENT.siaNonDrugTreatment);
	Connect(NonDrugTreatmentDbcTextBox);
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
	this.NonDrugTreatmentLabel = new System.Windows.Forms.Label();
	this.NonDrugTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// NonDrugTreatmentLabel
	// 
	this.NonDrugTreatmentLabel.AutoSize = true;
	this.NonDrugTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
	this.NonDrugTreatmentLabel.Location = new System.Drawing.Point(14, 17);
	this.NonDrugTreatmentLabel.Name = "NonDrugTreatmentLabel";
	this.NonDrugTreatmentLabel.Size = new System.Drawing.Size(161, 13);
	this.NonDrugTreatmentLabel.TabIndex = 4;
	this.NonDrugTreatmentLabel.Text = "Немедикаментозное лечение:";
	// 
	// NonDrugTreatmentDbcTextBox
	// 
	this.NonDrugTreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.NonDrugTreatmentDbcTextBox.Location = new System.Drawing.Point(17, 42);
	this.NonDrugTreatmentDbcTextBox.Multiline = true;
	this.NonDrugTreatmentDbcTextBox.Name = "NonDrugTreatmentDbcTextBox";
	this.NonDrugTreatmentDbcTextBox.Size = new System.Drawing.Size(455, 79);
	this.NonDrugTreatmentDbcTextBox.TabIndex = 5;
	// 
	// CdaSectionNondrugTreatmentForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.NonDrugTreatmentLabel);
	this.Controls.Add(this.NonDrugTreatmentDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionNondrugTreatmentForm";
	this.Size = new System.Drawing.Size(490, 135);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
