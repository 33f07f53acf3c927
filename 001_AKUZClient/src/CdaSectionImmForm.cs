/*
 * Shows an immunization section record, bound to a CDA_SECTION_IMM, with a patient name label and
 * an editable grid of its vaccine entries. CustomInitControls first fetches the seven links by
 * which a section can belong to a parent document in one batch. It then takes the first link that
 * has a value and binds the patient label through that document's card note, ambulance card and
 * patient. Next it builds the grid columns, adding a dose column and a validation context only for
 * one context string or for a maternity epicris parent. Designer code lays out the four controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Extensions;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.UI;
using VCLib.WinForms.Controls;
using VMP.Client;

// ReSharper disable once CheckNamespace
namespace AKUZ.Client
{
    /// <summary>
    /// Data binding is driven by AKUZDataForm: controls get paths relative to the form's data
    /// object and are then passed to Connect.
    /// </summary>
    public class CdaSectionImmForm : AKUZDataForm
    {
        /// <summary>
        /// A plain cast, so a data object of any other non-null type throws InvalidCastException
        /// instead of yielding null.
        /// </summary>
        CDA_SECTION_IMM CdaSectionImm { get { return (CDA_SECTION_IMM)DataObjectAtPath; } }


        /// <summary>
        /// Holds the link step chosen in CustomInitControls; it keeps its default null when none of
        /// the seven link fields has a value.
        /// </summary>
        Step stepToCda;
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcDataGridView CdaVaccinesDbcListView2;
        private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
        private System.Windows.Forms.Label CdaVaccinesLabel;
        private PriteTra.UI.DbcLabel PatientLabel;
        public CdaSectionImmForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            {
                // All seven links are fetched together so that the HasValue checks below read
                // loaded values rather than unfetched fields.
                PathsCollection paths = new PathsCollection();
                paths.Add(CDA_SECTION_IMM.sipCdaHospitalEpicris);
                paths.Add(CDA_SECTION_IMM.sipCdaMaterinityEpicris);
                paths.Add(CDA_SECTION_IMM.sipCdaMatherinityHospDischargeEpicrisisRenmezo);
                paths.Add(CDA_SECTION_IMM.sipCdaOnkoAmbulanceEpicrisis);
                paths.Add(CDA_SECTION_IMM.sipCdaOnkoInpatientTreatment);
                paths.Add(CDA_SECTION_IMM.sipVimisCdaConsultationDocument);
                paths.Add(CDA_SECTION_IMM.sipVimisHospitalEpicrisis);
                CdaSectionImm.FetchAttributes = paths;
                CdaSectionImm.Fetch(false);
            }

            // The order of this else-if chain is a priority order: if, say, both
            // CdaHospitalEpicris and VimisHospitalEpicrisis are set, the hospital epicris link
            // wins. Every branch appends the same card note, ambulance card, patient, FIO chain
            // after its link. If no link is set, the label gets no data path here.
            if (CdaSectionImm.Fields["CdaHospitalEpicris"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipCdaHospitalEpicris;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipCdaHospitalEpicris,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["CdaMaterinityEpicris"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipCdaMaterinityEpicris;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipCdaMaterinityEpicris,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["CdaMatherinityHospDischargeEpicrisisRenmezo"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipCdaMatherinityHospDischargeEpicrisisRenmezo;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipCdaMatherinityHospDischargeEpicrisisRenmezo,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["CdaOnkoAmbulanceEpicrisis"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipCdaOnkoAmbulanceEpicrisis;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipCdaOnkoAmbulanceEpicrisis,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["CdaOnkoInpatientTreatment"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipCdaOnkoInpatientTreatment;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipCdaOnkoInpatientTreatment,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["VimisCdaConsultationDocument"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipVimisCdaConsultationDocument;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipVimisCdaConsultationDocument,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }
            else if (CdaSectionImm.Fields["VimisHospitalEpicrisis"].HasValue)
            {
                stepToCda = CDA_SECTION_IMM.sipVimisHospitalEpicrisis;
                PatientLabel.SetDataPath(new Path(
                   CDA_SECTION_IMM.sipVimisHospitalEpicrisis,
                        CDA_HOSPITAL_EPICRIS.sipCardNote,
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siacFIO));
            }

            // Connected only after its path is set, so the label binds to the path chosen above.
            Connect(PatientLabel);

            // Grid rows are CDA_VACCINE items of the section's vaccine collection, so every column
            // path below starts from a vaccine rather than from the section.
            CdaVaccinesDbcListView2.SetDataPath(new Path(CDA_SECTION_IMM.sicCdaVaccines));

            // Date column, edited with a VCLibDateBox.
            CdaVaccinesDbcListView2.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(CDA_VACCINE.siaVaccinationDate), new Path(CDA_VACCINE.siaVaccinationDate), typeof(VCLibDateBox), (DbcDataGridView.InitializeDataControl)null, (DbcDataGridView.DetachDataControl)null)
            {
                HeaderText = "Дата вакцинации",
                Width = 100
            });

            // Displays the name two steps away, on the linked EHR record, while the data path
            // given to the VCLibLinkBox is the link step itself.
            CdaVaccinesDbcListView2.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(new Step[2]
            {
                CDA_VACCINE.sipEhrRusEjqdjjqaqj, 
                EHR_RUS_EJQDJJQAQJ.siaNameEHR
            }), new Path((Step)CDA_VACCINE.sipEhrRusEjqdjjqaqj), typeof(VCLibLinkBox), (DbcDataGridView.InitializeDataControl)null, (DbcDataGridView.DetachDataControl)null)
            {
                HeaderText = "Препарат",
                Width = 200,

            });

            // Free-text comments column, edited with a DbcTextBox.
            CdaVaccinesDbcListView2.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(CDA_VACCINE.siaComments), new Path(CDA_VACCINE.siaComments), typeof(DbcTextBox), (DbcDataGridView.InitializeDataControl)null, (DbcDataGridView.DetachDataControl)null)
            {
                HeaderText = "Комментарии",
                Width = 200
            });

            // Either condition is enough, so a section whose chosen parent is a
            // CDA_MATERINITY_EPICRIS gets four columns even under another form context, while
            // other sections get three. The validation context is replaced only in this case.
            if (Context == "CdaMatherinityHospDischargeEpicrisisRenmezoFormContext" || CdaSectionImm.GetAttribute(stepToCda) is CDA_MATERINITY_EPICRIS)
            {
                // The dose column is added after the three shared columns, so it always appears
                // last.
                CdaVaccinesDbcListView2.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(CDA_VACCINE.siaDoze), new Path(CDA_VACCINE.siaDoze), typeof(DbcNumBox), (DbcDataGridView.InitializeDataControl)null, (DbcDataGridView.DetachDataControl)null)
                {
                    HeaderText = "Доза",
                    Width = 50
                });

                // The validation context is set in the same branch as the dose column, so the
                // extra validation applies only where that column is present.
                this.ValidationContext = new CdaMatherinityHospDischargeEpicrisisRenmezoContext();
            }

            // Connected after every column has been added, so the grid is bound with its full
            // column set.
            Connect(CdaVaccinesDbcListView2);
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, not during
        /// finalization, and always calls the base Dispose afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
            CdaVaccinesLabel = new System.Windows.Forms.Label();
            CdaVaccinesDbcListView2 = new PriteTra.UI.DbcDataGridView();
            PatientLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CdaVaccinesDbcListView2)).BeginInit();
            SuspendLayout();
            // 
            // CdaSectionLinkDiagnosissLabel
            // 
            CdaSectionLinkDiagnosissLabel.AutoSize = true;
            CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(12, 10);
            CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
            CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
            CdaSectionLinkDiagnosissLabel.TabIndex = 0;
            CdaSectionLinkDiagnosissLabel.Text = "Пациент";
            // 
            // CdaVaccinesLabel
            // 
            CdaVaccinesLabel.AutoSize = true;
            CdaVaccinesLabel.BackColor = System.Drawing.Color.Transparent;
            CdaVaccinesLabel.Location = new System.Drawing.Point(12, 36);
            CdaVaccinesLabel.Name = "CdaVaccinesLabel";
            CdaVaccinesLabel.Size = new System.Drawing.Size(68, 13);
            CdaVaccinesLabel.TabIndex = 8;
            CdaVaccinesLabel.Text = "Вакцинация";
            // 
            // CdaVaccinesDbcListView2
            // 
            CdaVaccinesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            CdaVaccinesDbcListView2.Context = null;
            CdaVaccinesDbcListView2.DataObject = null;
            CdaVaccinesDbcListView2.ForceEditable = false;
            CdaVaccinesDbcListView2.ForceReadOnly = false;
            CdaVaccinesDbcListView2.Location = new System.Drawing.Point(133, 30);
            CdaVaccinesDbcListView2.Name = "CdaVaccinesDbcListView2";
            CdaVaccinesDbcListView2.ParentControl = null;
            CdaVaccinesDbcListView2.Size = new System.Drawing.Size(605, 191);
            CdaVaccinesDbcListView2.StyleType = null;
            CdaVaccinesDbcListView2.TabIndex = 9;
            // 
            // PatientLabel
            // 
            PatientLabel.AutoSize = true;
            PatientLabel.BackColor = System.Drawing.Color.Transparent;
            PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PatientLabel.Location = new System.Drawing.Point(130, 10);
            PatientLabel.Name = "PatientLabel";
            PatientLabel.Size = new System.Drawing.Size(66, 13);
            PatientLabel.TabIndex = 10;
            PatientLabel.Text = "dbcLabel1";
            // 
            // CdaSectionImmForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Controls.Add(PatientLabel);
            Controls.Add(CdaSectionLinkDiagnosissLabel);
            Controls.Add(CdaVaccinesLabel);
            Controls.Add(CdaVaccinesDbcListView2);
            FetchMode = PriteTra.UI.FetchMode.Default;
            MinimumSize = new System.Drawing.Size(741, 225);
            Name = "CdaSectionImmForm";
            Size = new System.Drawing.Size(741, 225);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CdaVaccinesDbcListView2)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
