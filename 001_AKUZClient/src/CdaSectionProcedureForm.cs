/*
 * Binds a form to a procedure section and lets the user add procedures to it. CustomInitControls
 * loads six possible parent-document links and points the patient label at the patient name
 * through the first link that is set. It then binds the list view to one of two procedure
 * collections, chosen by the form context. The add handler picks its collection with the same
 * context test, so the two tests must change together. It edits a clone of the section and merges
 * the clone back only after the child form returns an object.
 */
using System.Windows.Forms;
using STOR.Displaying;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Front.UI;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.SDProcessing;
using PriteTra.Templates;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Common.Reporting;
using PriteTra.UI.DBC;
using PriteTra.XML;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

namespace AKUZ.Client
{
  public partial class CdaSectionProcedureForm : AKUZDataForm
  {
    /// <summary>
    /// The explicit cast throws InvalidCastException if the object at the data path is of another
    /// type.
    /// </summary>
    private CDA_SECTION_PROCEDURE CdaSectionProcedure { get => (CDA_SECTION_PROCEDURE)DataObjectAtPath; }


    public CdaSectionProcedureForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Специализированная инициализация контролов
    /// формы
    /// </summary>

    protected override void CustomInitControls()
    {
      CDA_SECTION_PROCEDURE procedure = CdaSectionProcedure;

      // All six links are named before Fetch so that the null checks which follow test loaded
      // values.
      procedure.FetchAttributes = new PathsCollection
      {
        CDA_SECTION_PROCEDURE.sipCdaHospitalEpicris,
        CDA_SECTION_PROCEDURE.sipCdaMaterinityEpicris,
        CDA_SECTION_PROCEDURE.sipCdaOnkoAmbulanceEpicrisis,
        CDA_SECTION_PROCEDURE.sipCdaOnkoInpatientTreatment,
        CDA_SECTION_PROCEDURE.sipCdaTeleconsultation,
        CDA_SECTION_PROCEDURE.sipVimisHospitalEpicrisis
      };
      CdaSectionProcedure.Fetch(false);


      // Links are tried in a fixed order: hospital, maternity, onko ambulance, onko inpatient,
      // teleconsultation, then VIMIS hospital. Each path runs from the link through the card note,
      // ambulance card and patient to FIO. If no link is set, the label gets no path before
      // Connect.
      if (CdaSectionProcedure.CdaHospitalEpicris != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipCdaHospitalEpicris
          , CDA_HOSPITAL_EPICRIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionProcedure.CdaMaterinityEpicris != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipCdaMaterinityEpicris
          , CDA_MATERINITY_EPICRIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionProcedure.CdaOnkoAmbulanceEpicrisis != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipCdaOnkoAmbulanceEpicrisis
          , CDA_ONKO_AMBULANCE_EPICRISIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionProcedure.CdaOnkoInpatientTreatment != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipCdaOnkoInpatientTreatment
          , CDA_ONKO_INPATIENT_TREATMENT.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionProcedure.CdaTeleconsultation != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipCdaTeleconsultation
          , CDA_TELECONSULTATION.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionProcedure.VimisHospitalEpicrisis != null)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sipVimisHospitalEpicrisis
          , VIMIS_HOSPITAL_EPICRISIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      Connect(PatientLabel);

      // With context "needEhrForm" the form validates with TeleconsultationContext and lists
      // teleconsultation procedures by date, description and EHR name. Any other context lists
      // regular procedures by date, service, post and their posts collection.
      if (this.Context == "needEhrForm")
      {
        ValidationContext = new TeleconsultationContext();
        CdaProceduresDbcListView2.SetDataPath(CDA_SECTION_PROCEDURE.sicCdaProcedureTeles);
        CdaProceduresDbcListView2.Attributes = new PathsList()
        {
          new Path(CDA_PROCEDURE_TELE.siaProcedureDate),
          new Path(CDA_PROCEDURE_TELE.siaProcedureDescription),
          new Path(CDA_PROCEDURE_TELE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR),
        };
      }
      else
      {
        CdaProceduresDbcListView2.SetDataPath(new Path(CDA_SECTION_PROCEDURE.sicCdaProcedures));
        CdaProceduresDbcListView2.Attributes = new PathsList()
        {
          new Path(CDA_PROCEDURE.siaProcedureDate),
          new Path(CDA_PROCEDURE.sipMedicalService, BaseObject.SSDisplayName),
          new Path(CDA_PROCEDURE.sipPost, BaseObject.SSDisplayName),
          new Path(CDA_PROCEDURE.sicCdaProcedurePosts),
        };
      }
      Connect(CdaProceduresDbcListView2);


    }

    /// <summary>
    /// The new child is added to a clone rather than to the section itself, and the form opened for
    /// that child decides whether the clone is merged back.
    /// </summary>
    private void CdaProceduresDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
    {
      CDA_SECTION_PROCEDURE clone = CdaSectionProcedure.Clone() as CDA_SECTION_PROCEDURE;

      BaseObject bo = null;
      if (this.Context == "needEhrForm")
      {
        bo = clone.CdaProcedureTeles.AddNewChild();
      }
      else
      {
        bo = clone.CdaProcedures.AddNewChild();
      }

      // The current Context is passed on to the child form. A null result leaves the section as it
      // was, and the clone is dropped.
      bo = OpenFormProcess.Run(bo, true, this.Context, this, null) as BaseObject;
      if (bo != null)
      {
        // An overwrite merge copies the clone, with its new child, into the section; the form is
        // then marked dirty and its data refreshed.
        CdaSectionProcedure.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
        SetDirty();
        RefreshData();
      }
    }
  }
}
