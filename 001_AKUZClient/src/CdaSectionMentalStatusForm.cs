/*
 * Edits the mental-status text of a section entity in a multiline, scrollable text box. The box
 * has no Anchor set, so it keeps its 350 by 76 size when the 388 by 135 panel is resized.
 * CustomInitControls binds the box to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionMentalStatusForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox MentalStatusDbcTextBox;
private System.Windows.Forms.Label MentalStatusLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_MENTAL_STATUS CdaSectionMentalStatus
{
	get{ return (AKUZ.Entities.CDA_SECTION_MENTAL_STATUS)DataObjectAtPath; }
}


public CdaSectionMentalStatusForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	MentalStatusDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_MENTAL_STATUS.siaMentalStatus);
	Connect(MentalStatusDbcTextBox);
}

/// <summary> 
/// Clean up any resources being used.
/// </summary>
protected override void Dispose( bool disposing )
{
	if( disposing )
	{
		// InitializeComponent here never assigns components, so the null check skips it.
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
	this.MentalStatusLabel = new System.Windows.Forms.Label();
	this.MentalStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// MentalStatusLabel
	// 
	this.MentalStatusLabel.AutoSize = true;
	this.MentalStatusLabel.BackColor = System.Drawing.Color.Transparent;
	this.MentalStatusLabel.Location = new System.Drawing.Point(16, 15);
	this.MentalStatusLabel.Name = "MentalStatusLabel";
	this.MentalStatusLabel.Size = new System.Drawing.Size(112, 13);
	this.MentalStatusLabel.TabIndex = 6;
	this.MentalStatusLabel.Text = "Психический статус:";
	// 
	// MentalStatusDbcTextBox
	// 
	this.MentalStatusDbcTextBox.Location = new System.Drawing.Point(19, 44);
	this.MentalStatusDbcTextBox.Multiline = true;
	this.MentalStatusDbcTextBox.Name = "MentalStatusDbcTextBox";
	this.MentalStatusDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
	this.MentalStatusDbcTextBox.Size = new System.Drawing.Size(350, 76);
	this.MentalStatusDbcTextBox.TabIndex = 7;
	// 
	// CdaSectionMentalStatusForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.MentalStatusLabel);
	this.Controls.Add(this.MentalStatusDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionMentalStatusForm";
	this.Size = new System.Drawing.Size(388, 135);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
