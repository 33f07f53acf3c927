/*
 * Shows the linked-document entries of a section entity in a details-view list with grid lines,
 * full-row selection and openable items. The constructor lays out the controls. CustomInitControls
 * then binds the list to the collection member and passes it to Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using FIAS.Client.Common;

namespace AKUZ.Client
{
public class CdaSectionLinkedDocumentsForm : AKUZDataForm
{
private System.ComponentModel.IContainer components;
private PriteTra.UI.DbcListView2 CdaLinkedDocumentsInfosDbcListView2;
private System.Windows.Forms.Label CdaLinkedDocumentsInfosLabel;

/// <summary>
/// Открываемый объект
/// </summary>
private AKUZ.Entities.CDA_SECTION_LINKED_DOCUMENTS CdaSectionLinkedDocuments
{
	get{ return (AKUZ.Entities.CDA_SECTION_LINKED_DOCUMENTS)DataObjectAtPath; }
}

public CdaSectionLinkedDocumentsForm()
	: base()
{
	// InitializeComponent calls BeginInit on the inherited errorProvider and presetProvider, so
	// the base constructor must already have created them.
	InitializeComponent();
}

protected override void CustomInitControls()
{
	CdaLinkedDocumentsInfosDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_LINKED_DOCUMENTS.sicCdaLinkedDocumentsInfos);
	Connect(CdaLinkedDocumentsInfosDbcListView2);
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
			// Disposes the Container made in InitializeComponent, along with anything added to it.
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
	this.components = new System.ComponentModel.Container();
	this.CdaLinkedDocumentsInfosLabel = new System.Windows.Forms.Label();
	this.CdaLinkedDocumentsInfosDbcListView2 = new PriteTra.UI.DbcListView2();
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
	this.SuspendLayout();
	// 
	// CdaLinkedDocumentsInfosLabel
	// 
	this.CdaLinkedDocumentsInfosLabel.AutoSize = true;
	this.CdaLinkedDocumentsInfosLabel.BackColor = System.Drawing.Color.Transparent;
	this.CdaLinkedDocumentsInfosLabel.Location = new System.Drawing.Point(14, 20);
	this.CdaLinkedDocumentsInfosLabel.Name = "CdaLinkedDocumentsInfosLabel";
	this.CdaLinkedDocumentsInfosLabel.Size = new System.Drawing.Size(184, 13);
	this.CdaLinkedDocumentsInfosLabel.TabIndex = 4;
	this.CdaLinkedDocumentsInfosLabel.Text = "Сведения о связанном документе:";
	// 
	// CdaLinkedDocumentsInfosDbcListView2
	// 
	this.CdaLinkedDocumentsInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	| System.Windows.Forms.AnchorStyles.Left) 
	| System.Windows.Forms.AnchorStyles.Right)));
	this.CdaLinkedDocumentsInfosDbcListView2.CanOpenObjects = true;
	this.CdaLinkedDocumentsInfosDbcListView2.ForceReadOnly = false;
	this.CdaLinkedDocumentsInfosDbcListView2.FullRowSelect = true;
	this.CdaLinkedDocumentsInfosDbcListView2.GridLines = true;
	this.CdaLinkedDocumentsInfosDbcListView2.HideSelection = false;
	this.CdaLinkedDocumentsInfosDbcListView2.Location = new System.Drawing.Point(17, 46);
	this.CdaLinkedDocumentsInfosDbcListView2.Name = "CdaLinkedDocumentsInfosDbcListView2";
	this.CdaLinkedDocumentsInfosDbcListView2.SelectedObject = null;
	this.CdaLinkedDocumentsInfosDbcListView2.ShowItemToolTips = true;
	this.CdaLinkedDocumentsInfosDbcListView2.Size = new System.Drawing.Size(431, 99);
	this.CdaLinkedDocumentsInfosDbcListView2.StyleType = null;
	this.CdaLinkedDocumentsInfosDbcListView2.TabIndex = 5;
	this.CdaLinkedDocumentsInfosDbcListView2.UseCompatibleStateImageBehavior = false;
	this.CdaLinkedDocumentsInfosDbcListView2.View = System.Windows.Forms.View.Details;
	// 
	// CdaSectionLinkedDocumentsForm
	// 
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
	this.Controls.Add(this.CdaLinkedDocumentsInfosLabel);
	this.Controls.Add(this.CdaLinkedDocumentsInfosDbcListView2);
	this.FetchMode = PriteTra.UI.FetchMode.Default;
	this.Name = "CdaSectionLinkedDocumentsForm";
	this.Size = new System.Drawing.Size(464, 159);
	((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();
}
#endregion

}
}
