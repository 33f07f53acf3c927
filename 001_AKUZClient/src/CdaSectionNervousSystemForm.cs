/*
 * Edits the nervous-system and sense-organs text of a section entity in a multiline, scrollable
 * text box anchored on all sides. After the constructor has built the controls, CustomInitControls
 * binds the box to its entity member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionNervousSystemForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcTextBox NervousSystemDbcTextBox;
private System.Windows.Forms.Label NervousSystemLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_NERVOUS_SYSTEM CdaSectionNervousSystem
{
	get{ return (AKUZ.Entities.CDA_SECTION_NERVOUS_SYSTEM)DataObjectAtPath; }
}


public CdaSectionNervousSystemForm()
	: base()
{
	InitializeComponent();
}

protected override void CustomInitControls()
{
	NervousSystemDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_NERVOUS_SYSTEM.siaNervousSystem);
	Connect(NervousSystemDbcTextBox);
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
	// Called regardless of disposing, so the base form releases its resources after this form's
	// container.
	base.Dispose( disposing );
}

#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
	this.NervousSystemLabel = new System.Windows.Forms.Label();
	this.NervousSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// NervousSystemLabel
	// 
	this.NervousSystemLabel.AutoSize = true;
	this.NervousSystemLabel.BackColor = System.Drawing.Color.Transparent;
	this.NervousSystemLabel.Location = new System.Drawing.Point(15, 18);
	this.NervousSystemLabel.Name = "NervousSystemLabel";
	this.NervousSystemLabel.Size = new System.Drawing.Size(185, 13);
	this.NervousSystemLabel.TabIndex = 6;
	this.NervousSystemLabel.Text = "Нервная система и органы чувств:";
	// 
	// NervousSystemDbcTextBox
	// 
	this.NervousSystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.NervousSystemDbcTextBox.Location = new System.Drawing.Point(18, 43);
	this.NervousSystemDbcTextBox.Multiline = true;
	this.NervousSystemDbcTextBox.Name = "NervousSystemDbcTextBox";
	this.NervousSystemDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
	this.NervousSystemDbcTextBox.Size = new System.Drawing.Size(453, 78);
	this.NervousSystemDbcTextBox.TabIndex = 7;
	// 
	// CdaSectionNervousSystemForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.NervousSystemLabel);
	this.Controls.Add(this.NervousSystemDbcTextBox);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionNervousSystemForm";
	this.Size = new System.Drawing.Size(490, 135);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
