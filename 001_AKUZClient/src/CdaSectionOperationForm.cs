/*
 * Binds a form to the operation section found at its data path. CustomInitControls loads the
 * section's hospital and maternity epicrisis links, points the patient label at the patient name
 * reached through whichever link has a value, and lists the section's operations. Each control
 * gets its data path before it is passed to Connect.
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
using STOR.Client;

namespace AKUZ.Client
{
  public partial class CdaSectionOperationForm : AKUZDataForm
  {
    /// <summary>
    /// The explicit cast throws InvalidCastException if the object at the data path is of another
    /// type.
    /// </summary>
    private CDA_SECTION_OPERATION CdaSectionOperation { get => (CDA_SECTION_OPERATION)DataObjectAtPath; }

    public CdaSectionOperationForm()
    {
      InitializeComponent();
    }
  
    /// <summary>
    /// Специализированная инициализация контролов
    /// формы
    /// </summary>
  
    protected override void CustomInitControls()
    {
      CDA_SECTION_OPERATION operation = CdaSectionOperation;

      // Naming both epicrisis links before Fetch means the fetch covers the two fields tested just
      // below.
      operation.FetchAttributes = new PathsCollection
      {
        CDA_SECTION_OPERATION.sipCdaHospitalEpicris,
        CDA_SECTION_OPERATION.sipCdaMaterinityEpicris
      };
      CdaSectionOperation.Fetch(false);
      
      // The maternity link is tested first, so if both links have values the label follows the
      // maternity record; if neither has one, no path is set before Connect.
      if (CdaSectionOperation.Fields["CdaMaterinityEpicris"].HasValue)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_OPERATION.sipCdaMaterinityEpicris
          , CDA_MATERINITY_EPICRIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      else if (CdaSectionOperation.Fields["CdaHospitalEpicris"].HasValue)
      {
        PatientLabel.SetDataPath(new Path(CDA_SECTION_OPERATION.sipCdaHospitalEpicris
          , CDA_HOSPITAL_EPICRIS.sipCardNote
          , AMBULANCE_CARD_RECORD.sipAmbulanceCard
          , AMBULANCE_CARD.sipPatient
          , PATIENT.siacFIO));
      }
      Connect(PatientLabel);

      CdaOperationsDbcListView2.SetDataPath(new Path(CDA_SECTION_OPERATION.sicCdaOperations));
      // Attribute order matches the Дата and Наименование columns: operation date, then the
      // display name of the medical service.
      CdaOperationsDbcListView2.Attributes = new PathsList()
      {
        new Path(CDA_OPERATION.siaOperationDate),
        new Path(CDA_OPERATION.sipMedicalService, BaseObject.SSDisplayName),
      };
      Connect(CdaOperationsDbcListView2);
    }
  }
}
