/*
 * A data-bound editor panel for a CDA_SECTION_EDUCATION_REC object with three bound controls: a
 * list of CDA_EDUCATION_PATIENT_REC children, a text box for siaAdressEduc and a link box for
 * sipEhrRusJ5PHS5F9RA. CustomInitControls sets each control's data path and connects it to the
 * form. Adding to the list goes through the OnAdd handler, which opens a picker of
 * EHR.EHR_RUS_U9FHUTNT16 records and appends one child per chosen record.
 */
#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI;

#endregion

namespace AKUZ.Client
{
/// <summary>
/// Форма, отоброажающая детальное состояние объекта <see cref="CDA_SECTION_EDUCATION_REC"/>.
/// </summary>
public class CdaSectionEducationRecForm : AKUZDataForm {
    private IContainer components;
    private DbcListView2 CdaEducationPatientRecsDbcListView2;
    private DbcTextBox AdressEducDbcTextBox;
    private VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
    private Label CdaEducationPatientRecsLabel;
    private Label AdressEducLabel;
    private Label EhrRusJ5PHS5F9RALabel;

    private CDA_SECTION_EDUCATION_REC CdaSectionEducationRec { get { return ((CDA_SECTION_EDUCATION_REC)DataObjectAtPath); } }
	public CdaSectionEducationRecForm() {InitializeComponent();}

	protected override void CustomInitControls()
	{
		// The collection is bound through a Path object, while the two scalar fields pass their
		// field constants directly.
		CdaEducationPatientRecsDbcListView2.SetDataPath(new Path(CDA_SECTION_EDUCATION_REC.sicCdaEducationPatientRecs));
		Connect(CdaEducationPatientRecsDbcListView2);
        AdressEducDbcTextBox.SetDataPath(CDA_SECTION_EDUCATION_REC.siaAdressEduc);
		Connect(AdressEducDbcTextBox);
        EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(CDA_SECTION_EDUCATION_REC.sipEhrRusJ5PHS5F9RA);
        Connect(EhrRusJ5PHS5F9RAVCLibLinkBox);
    }

    private void CdaEducationPatientRecsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
        // The reference book root found here becomes a hidden filter below, so the picker offers
        // only records whose sipEhrRusRefBooks matches it.
        var refBookRoot = GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_EDUCATION_PATIENT_REC", "EhrRusU9FHUTNT16");
        var obj = PriteTra.Processes.UI.OpenListProcess.Run(new StandardListFormParameters {
            Entity = "EHR.EHR_RUS_U9FHUTNT16",
            AutoSelectNewObject = true,
            MultiSelect = true,
            Caption = "Выберите уровень образования",
            HiddenFilterLexem = new Criterion(
                new Path(EHR_RUS_U9FHUTNT16.sipEhrRusRefBooks),
                new ConstOperand(refBookRoot))
        }, true);
        // With MultiSelect on, the result may come back as a QueryResult holding several records;
        // any other result is tried as a single record.
        var qr = obj as QueryResult;
        if (qr != null)
        {
            if (qr != null && qr.Count > 0)
            {
                foreach (BaseObject entity in qr)
                {
                    var ehrRusRecord = (EHR_RUS_U9FHUTNT16)entity;
                    ((CDA_EDUCATION_PATIENT_REC)CdaSectionEducationRec.CdaEducationPatientRecs.AddNewChild()).
                        EhrRusU9FHUTNT16 = ehrRusRecord;
                }
                // Marking the form dirty and refreshing it shows the new rows and flags unsaved
                // changes; an empty selection skips both.
                SetDirty();
                RefreshData();
            }
        }
        else
        {
            // A null result or one of another type adds nothing and leaves the form unchanged.
            var ehrRusRecord = obj as EHR_RUS_U9FHUTNT16;
            if (ehrRusRecord != null)
            {
                ((CDA_EDUCATION_PATIENT_REC)CdaSectionEducationRec.CdaEducationPatientRecs.AddNewChild()).
                    EhrRusU9FHUTNT16 = ehrRusRecord;
                SetDirty();
                RefreshData();
            }
        }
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
        this.components = new Container();
        this.CdaEducationPatientRecsLabel = new Label();
        this.AdressEducLabel = new Label();
        this.EhrRusJ5PHS5F9RALabel = new Label();
        this.CdaEducationPatientRecsDbcListView2 = new DbcListView2();
        this.AdressEducDbcTextBox = new DbcTextBox();
        this.EhrRusJ5PHS5F9RAVCLibLinkBox = new VCLibLinkBox();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        ((ISupportInitialize)(this.presetProvider)).BeginInit();
        this.SuspendLayout();
        //
        // CdaEducationPatientRecsLabel
        //
        this.CdaEducationPatientRecsLabel.AutoSize = true;
        this.CdaEducationPatientRecsLabel.BackColor = Color.Transparent;
        this.CdaEducationPatientRecsLabel.Location = new Point(12, 12);
        this.CdaEducationPatientRecsLabel.Name = "CdaEducationPatientRecsLabel";
        this.CdaEducationPatientRecsLabel.Size = new Size(128, 13);
        this.CdaEducationPatientRecsLabel.TabIndex = 2;
        this.CdaEducationPatientRecsLabel.Text = "Образование пациента:";
        //
        // AdressEducLabel
        //
        this.AdressEducLabel.AutoSize = true;
        this.AdressEducLabel.BackColor = Color.Transparent;
        this.AdressEducLabel.Location = new Point(6, 121);
        this.AdressEducLabel.Name = "AdressEducLabel";
        this.AdressEducLabel.Size = new Size(355, 13);
        this.AdressEducLabel.TabIndex = 4;
        this.AdressEducLabel.Text = "Адрес образовательной организации, в которой обучается пациент:";
        //
        // EhrRusJ5PHS5F9RALabel
        //
        this.EhrRusJ5PHS5F9RALabel.AutoSize = true;
        this.EhrRusJ5PHS5F9RALabel.BackColor = Color.Transparent;
        this.EhrRusJ5PHS5F9RALabel.Location = new Point(12, 187);
        this.EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
        this.EhrRusJ5PHS5F9RALabel.Size = new Size(186, 13);
        this.EhrRusJ5PHS5F9RALabel.TabIndex = 6;
        this.EhrRusJ5PHS5F9RALabel.Text = "Субъекты Российской Федерации:";
        //
        // CdaEducationPatientRecsDbcListView2
        //
        this.CdaEducationPatientRecsDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.CdaEducationPatientRecsDbcListView2.CanOpenObjects = true;
        this.CdaEducationPatientRecsDbcListView2.ForceReadOnly = false;
        this.CdaEducationPatientRecsDbcListView2.FullRowSelect = true;
        this.CdaEducationPatientRecsDbcListView2.GridLines = true;
        this.CdaEducationPatientRecsDbcListView2.HideSelection = false;
        this.CdaEducationPatientRecsDbcListView2.Location = new Point(237, 12);
        this.CdaEducationPatientRecsDbcListView2.Name = "CdaEducationPatientRecsDbcListView2";
        this.CdaEducationPatientRecsDbcListView2.OwnerDraw = true;
        this.CdaEducationPatientRecsDbcListView2.SelectedObject = null;
        this.CdaEducationPatientRecsDbcListView2.ShowItemToolTips = true;
        this.CdaEducationPatientRecsDbcListView2.Size = new Size(247, 75);
        this.CdaEducationPatientRecsDbcListView2.StyleType = null;
        this.CdaEducationPatientRecsDbcListView2.TabIndex = 0;
        this.CdaEducationPatientRecsDbcListView2.UseCompatibleStateImageBehavior = false;
        this.CdaEducationPatientRecsDbcListView2.View = View.Details;
        this.CdaEducationPatientRecsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.CdaEducationPatientRecsDbcListView2_OnAdd);
        //
        // AdressEducDbcTextBox
        //
        this.AdressEducDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.AdressEducDbcTextBox.Location = new Point(9, 146);
        this.AdressEducDbcTextBox.Name = "AdressEducDbcTextBox";
        this.AdressEducDbcTextBox.Size = new Size(481, 20);
        this.AdressEducDbcTextBox.TabIndex = 1;
        //
        // EhrRusJ5PHS5F9RAVCLibLinkBox
        //
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new Point(240, 187);
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new Size(247, 20);
        this.EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 2;
        //
        // CdaSectionEducationRecForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
        this.Controls.Add(this.CdaEducationPatientRecsLabel);
        this.Controls.Add(this.CdaEducationPatientRecsDbcListView2);
        this.Controls.Add(this.AdressEducLabel);
        this.Controls.Add(this.AdressEducDbcTextBox);
        this.Controls.Add(this.EhrRusJ5PHS5F9RALabel);
        this.Controls.Add(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
        this.FetchMode = FetchMode.Default;
        this.Name = "CdaSectionEducationRecForm";
        this.Size = new Size(490, 235);
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        ((ISupportInitialize)(this.presetProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
