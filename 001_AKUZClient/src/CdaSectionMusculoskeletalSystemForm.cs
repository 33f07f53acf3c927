/*
 * Edits the musculoskeletal-system text of a section entity in a multiline text box anchored on
 * all four sides, without scroll bars, under a caption label. The constructor lays out the
 * controls. CustomInitControls then binds the box to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionMusculoskeletalSystemForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox MusculoskeletalSystemDbcTextBox;
private System.Windows.Forms.Label MusculoskeletalSystemLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_SYSTEM CdaSectionMusculoskeletalSystem
{
	// This is a direct cast of the inherited data object, so a different entity type there throws
	// InvalidCastException.
	get{ return (AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_SYSTEM)DataObjectAtPath; }
}


public CdaSectionMusculoskeletalSystemForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	MusculoskeletalSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_MUSCULOSKELETAL_SYSTEM.siaMusculoskeletalSystem);
	Connect(MusculoskeletalSystemDbcTextBox);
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
	this.MusculoskeletalSystemLabel = new System.Windows.Forms.Label();
	this.MusculoskeletalSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// MusculoskeletalSystemLabel
	// 
	this.MusculoskeletalSystemLabel.AutoSize = true;
	this.MusculoskeletalSystemLabel.BackColor = System.Drawing.Color.Transparent;
	this.MusculoskeletalSystemLabel.Location = new System.Drawing.Point(15, 15);
	this.MusculoskeletalSystemLabel.Name = "MusculoskeletalSystemLabel";
	this.MusculoskeletalSystemLabel.Size = new System.Drawing.Size(167, 13);
	this.MusculoskeletalSystemLabel.TabIndex = 4;
	this.MusculoskeletalSystemLabel.Text = "Опорно-двигательная система:";
	// 
	// MusculoskeletalSystemDbcTextBox
	// 
	this.MusculoskeletalSystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.MusculoskeletalSystemDbcTextBox.Location = new System.Drawing.Point(18, 42);
	this.MusculoskeletalSystemDbcTextBox.Multiline = true;
	this.MusculoskeletalSystemDbcTextBox.Name = "MusculoskeletalSystemDbcTextBox";
	this.MusculoskeletalSystemDbcTextBox.Size = new System.Drawing.Size(453, 77);
	this.MusculoskeletalSystemDbcTextBox.TabIndex = 5;
	// 
	// CdaSectionMusculoskeletalSystemForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.MusculoskeletalSystemLabel);
	this.Controls.Add(this.MusculoskeletalSystemDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionMusculoskeletalSystemForm";
	this.Size = new System.Drawing.Size(490, 135);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
