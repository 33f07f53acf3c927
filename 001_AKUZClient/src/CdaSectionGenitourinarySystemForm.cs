/*
 * Edits one text member of a genitourinary-system section entity through a multiline text box,
 * anchored on all sides, under a caption label. The constructor lays out the controls.
 * CustomInitControls then binds the box to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionGenitourinarySystemForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox GenitourinarySystemDbcTextBox;
private System.Windows.Forms.Label GenitourinarySystemLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_GENITOURINARY_SYSTEM CdaSectionGenitourinarySystem
{
	// This is a direct cast, so an object of another type at the path throws InvalidCastException.
	get{ return (AKUZ.Entities.CDA_SECTION_GENITOURINARY_SYSTEM)DataObjectAtPath; }
}


public CdaSectionGenitourinarySystemForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	GenitourinarySystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_GENITOURINARY_SYSTEM.siaGenitourinarySystem);
	Connect(GenitourinarySystemDbcTextBox);
}

/// <summary> 
/// Clean up any resources being used.
/// </summary>
protected override void Dispose( bool disposing )
{
	if( disposing )
	{
		// InitializeComponent here never creates a container, so this field stays null and is
		// skipped.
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
	this.GenitourinarySystemLabel = new System.Windows.Forms.Label();
	this.GenitourinarySystemDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// GenitourinarySystemLabel
	// 
	this.GenitourinarySystemLabel.AutoSize = true;
	this.GenitourinarySystemLabel.BackColor = System.Drawing.Color.Transparent;
	this.GenitourinarySystemLabel.Location = new System.Drawing.Point(14, 15);
	this.GenitourinarySystemLabel.Name = "GenitourinarySystemLabel";
	this.GenitourinarySystemLabel.Size = new System.Drawing.Size(124, 13);
	this.GenitourinarySystemLabel.TabIndex = 4;
	this.GenitourinarySystemLabel.Text = "Мочеполовая система:";
	// 
	// GenitourinarySystemDbcTextBox
	// 
	this.GenitourinarySystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.GenitourinarySystemDbcTextBox.Location = new System.Drawing.Point(17, 41);
	this.GenitourinarySystemDbcTextBox.Multiline = true;
	this.GenitourinarySystemDbcTextBox.Name = "GenitourinarySystemDbcTextBox";
	this.GenitourinarySystemDbcTextBox.Size = new System.Drawing.Size(455, 78);
	this.GenitourinarySystemDbcTextBox.TabIndex = 5;
	// 
	// CdaSectionGenitourinarySystemForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.GenitourinarySystemLabel);
	this.Controls.Add(this.GenitourinarySystemDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionGenitourinarySystemForm";
	this.Size = new System.Drawing.Size(490, 135);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
