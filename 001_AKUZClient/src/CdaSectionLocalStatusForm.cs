/*
 * Edits the local-status text of a section entity in a multiline text box with both scroll bars.
 * The box is anchored on all sides, so it grows with the panel. CustomInitControls binds the box
 * to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionLocalStatusForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox LocalStatusDbcTextBox;
private System.Windows.Forms.Label LocalStatusLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_LOCAL_STATUS CdaSectionLocalStatus
{
	// Throws InvalidCastException if the object at the path is of another entity type.
	get{ return (AKUZ.Entities.CDA_SECTION_LOCAL_STATUS)DataObjectAtPath; }
}


public CdaSectionLocalStatusForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	LocalStatusDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_LOCAL_STATUS.siaLocalStatus);
	Connect(LocalStatusDbcTextBox);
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
	// Runs whether or not disposing is true, after this form's own container has been released.
	base.Dispose( disposing );
}

#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
	this.LocalStatusLabel = new System.Windows.Forms.Label();
	this.LocalStatusDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// LocalStatusLabel
	// 
	this.LocalStatusLabel.AutoSize = true;
	this.LocalStatusLabel.BackColor = System.Drawing.Color.Transparent;
	this.LocalStatusLabel.Location = new System.Drawing.Point(13, 13);
	this.LocalStatusLabel.Name = "LocalStatusLabel";
	this.LocalStatusLabel.Size = new System.Drawing.Size(92, 13);
	this.LocalStatusLabel.TabIndex = 4;
	this.LocalStatusLabel.Text = "Местный статус:";
	// 
	// LocalStatusDbcTextBox
	// 
	this.LocalStatusDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.LocalStatusDbcTextBox.Location = new System.Drawing.Point(16, 41);
	this.LocalStatusDbcTextBox.Multiline = true;
	this.LocalStatusDbcTextBox.Name = "LocalStatusDbcTextBox";
	this.LocalStatusDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
	this.LocalStatusDbcTextBox.Size = new System.Drawing.Size(458, 76);
	this.LocalStatusDbcTextBox.TabIndex = 5;
	// 
	// CdaSectionLocalStatusForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.LocalStatusLabel);
	this.Controls.Add(this.LocalStatusDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionLocalStatusForm";
	this.Size = new System.Drawing.Size(490, 131);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
