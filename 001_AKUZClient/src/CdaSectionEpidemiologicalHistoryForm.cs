/*
 * A data-bound editor panel for a CDA_SECTION_EPIDEMIOLOGICAL_HISTORY object. The designer code
 * lays out one label and one multiline text box, and CustomInitControls binds that box to the
 * object's siaEpiAnam field and connects it to the form's data handling.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.UI;

#endregion

namespace AKUZ.Client
{

/// <summary>
/// Форма, отоброажающая детальное состояние объекта <see cref="CDA_SECTION_EPIDEMIOLOGICAL_HISTORY"/>.
/// </summary>
public class CdaSectionEpidemiologicalHistoryForm : AKUZDataForm {
    private IContainer components;
    private DbcTextBox EpiAnamDbcTextBox;
    private Label EpiAnamLabel;

    /// <summary>
    /// Casts whatever object the form's data path points at, so an object of any other type throws
    /// InvalidCastException here.
    /// </summary>
    private CDA_SECTION_EPIDEMIOLOGICAL_HISTORY CdaSectionEpidemiologicalHistory { get { return ((CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)DataObjectAtPath); } }
	public CdaSectionEpidemiologicalHistoryForm() {InitializeComponent();}

	protected override void CustomInitControls()
	{
        EpiAnamDbcTextBox.SetDataPath(CDA_SECTION_EPIDEMIOLOGICAL_HISTORY.siaEpiAnam);
		Connect(EpiAnamDbcTextBox);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.EpiAnamLabel = new Label();
        this.EpiAnamDbcTextBox = new DbcTextBox();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        ((ISupportInitialize)(this.presetProvider)).BeginInit();
        this.SuspendLayout();
        //
        // EpiAnamLabel
        //
        this.EpiAnamLabel.AutoSize = true;
        this.EpiAnamLabel.BackColor = Color.Transparent;
        this.EpiAnamLabel.Location = new Point(3, 32);
        this.EpiAnamLabel.Name = "EpiAnamLabel";
        this.EpiAnamLabel.Size = new Size(166, 13);
        this.EpiAnamLabel.TabIndex = 2;
        this.EpiAnamLabel.Text = "Эпидемиологический анамнез:";
        //
        // EpiAnamDbcTextBox
        //
        this.EpiAnamDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.EpiAnamDbcTextBox.Location = new Point(187, 13);
        this.EpiAnamDbcTextBox.Multiline = true;
        this.EpiAnamDbcTextBox.Name = "EpiAnamDbcTextBox";
        this.EpiAnamDbcTextBox.Size = new Size(300, 59);
        this.EpiAnamDbcTextBox.TabIndex = 0;
        //
        // CdaSectionEpidemiologicalHistoryForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
        this.Controls.Add(this.EpiAnamLabel);
        this.Controls.Add(this.EpiAnamDbcTextBox);
        this.FetchMode = FetchMode.Default;
        this.Name = "CdaSectionEpidemiologicalHistoryForm";
        this.Size = new Size(490, 85);
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        ((ISupportInitialize)(this.presetProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
